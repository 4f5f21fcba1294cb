/*
 * Stores, reads and removes rows under a dRFC and dEjercicioFiscal pair, each row carrying a
 * cipfRFC and a cipfDenominacionRazonSocial and identified by an integer cipfID. Insert is the
 * only method that produces a cipfID, reading it from an output parameter after the procedure
 * runs; Update, Select and Delete take that id back as input. Each method opens its own Database
 * from configuration and calls one named stored procedure, so no state is shared between calls.
 * Every failure is rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CIPersonaFusionadas
    {
        public static int Insert(string dRFC, string cipfRFC, string cipfDenominacionRazonSocial, int dEjercicioFiscal)
        {
            int returnValue;

            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasInsert");

                // cipfID is declared as an Int32 output of size 4 bytes; the procedure has to
                // assign it, because the value is read back as the new row's id.
                database.AddOutParameter(dbCommand, "cipfID", DbType.Int32, 4);
                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "cipfRFC", DbType.String, cipfRFC);
                database.AddInParameter(dbCommand, "cipfDenominacionRazonSocial", DbType.String, cipfDenominacionRazonSocial);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(dbCommand);

                // Output values are populated only after execution, so this read must follow
                // ExecuteNonQuery. If the procedure leaves cipfID as DBNull, the unboxing cast
                // throws InvalidCastException, which the catch rethrows.
                returnValue = (int)database.GetParameterValue(dbCommand, "cipfID");
            }
            catch (Exception exception)
            {
                throw exception;
            }

            // returnValue is definitely assigned here, because every path that skips the
            // assignment leaves through the throw.
            return returnValue;
        }

        public static void Update(int cipfID, string dRFC, string cipfRFC, string cipfDenominacionRazonSocial, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasUpdate");

                // Here cipfID is an input, the id that Insert returned, not an output as it is in
                // Insert.
                database.AddInParameter(dbCommand, "cipfID", DbType.Int32, cipfID);
                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "cipfRFC", DbType.String, cipfRFC);
                database.AddInParameter(dbCommand, "cipfDenominacionRazonSocial", DbType.String, cipfDenominacionRazonSocial);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataSet Select(int cipfID)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasSelect");

                // Only cipfID is sent; no dRFC or dEjercicioFiscal narrows the lookup at this
                // level.
                database.AddInParameter(dbCommand, "cipfID", DbType.Int32, cipfID);

                DataSet dataSet = database.ExecuteDataSet(dbCommand);

                return dataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasSelectBydRFC");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                DataSet dataSet = database.ExecuteDataSet(dbCommand);

                return dataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataSet SelectBydRFCAndCipfRFC(string dRFC, string cipfRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                // Narrows the pair by cipfRFC, which lets a caller see whether that cipfRFC
                // already has a row under the pair. Nothing in this class stops Insert from adding
                // a second row with the same cipfRFC.
                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasSelectBydRFCAndCipfRFC");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "cipfRFC", DbType.String, cipfRFC);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

               DataSet dataSet = database.ExecuteDataSet(dbCommand);

                return dataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The parameter order differs from Update: dRFC comes first and cipfID second. Because
        /// cipfID and dEjercicioFiscal are both int, swapped arguments still compile: Delete(r, 7,
        /// 3) sends cipfID 7 and dEjercicioFiscal 3, while Delete(r, 3, 7) sends cipfID 3.
        /// </summary>
        public static void Delete(string dRFC, int cipfID, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasDelete");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "cipfID", DbType.Int32, cipfID);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Deletes by the pair alone, with no cipfID, so it reaches every row that
        /// CIPersonaFusionadasDeleteAll matches for that dRFC and dEjercicioFiscal.
        /// </summary>
        public static void DeleteAll(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIPersonaFusionadasDeleteAll");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
