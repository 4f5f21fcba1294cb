/*
 * Wraps the CIPersonaEscindida stored procedures so callers can add, change, read and remove rows,
 * keyed either by the cipeaID the database generates or by the pair of dRFC and dEjercicioFiscal.
 * Every method is static and builds its own Database from the default Enterprise Library
 * configuration, plus its own stored-procedure command, so nothing is shared between calls. Insert
 * hands back the new ID, and Update, Select and Delete take that ID later. Exceptions are caught
 * only to be thrown again, so callers receive every database failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Torrazo.DAL;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Torrazo.DAL
{
    public class CIPersonaEscindida
    {
        #region Insert

        /// <summary>
        /// Returns the cipeaID that the procedure writes into its output parameter. A caller keeps
        /// it to reach the same row later through Select, Update or Delete.
        /// </summary>
        public static int Insert(string dRFC, string cipeaRFC, string cipeaDenominacionRazonSocial, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand insertCommand = database.GetStoredProcCommand("CIPersonaEscindidaInsert");
                // Declared as an output parameter of 4 bytes, which is the size of an Int32. Its
                // value exists only after the command has run.
                database.AddOutParameter(insertCommand, "cipeaID", DbType.Int32, 4);

                database.AddInParameter(insertCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(insertCommand, "cipeaRFC", DbType.String, cipeaRFC);
                database.AddInParameter(insertCommand, "cipeaDenominacionRazonSocial", DbType.String, cipeaDenominacionRazonSocial);
                database.AddInParameter(insertCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(insertCommand);
                // Read only after ExecuteNonQuery. If the procedure leaves cipeaID unset, the
                // value is DBNull and the int cast throws InvalidCastException, which then reaches
                // the caller.
                return (int)database.GetParameterValue(insertCommand, "cipeaID");
            }
            catch (Exception ex)
            {
                // Every failure, such as a missing procedure or a lost connection, is thrown on
                // unchanged; nothing is retried or undone here.
                throw ex;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Sends the existing cipeaID together with all new values. The affected-row count from
        /// ExecuteNonQuery is discarded, so an ID that matches no row is not reported.
        /// </summary>
        public static void Update(int cipeaID, string dRFC, string cipeaRFC, string cipeaDenominacionRazonSocial, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand updateCommand = database.GetStoredProcCommand("CIPersonaEscindidaUpdate");

                database.AddInParameter(updateCommand, "cipeaID", DbType.Int32, cipeaID);
                database.AddInParameter(updateCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(updateCommand, "cipeaRFC", DbType.String, cipeaRFC);
                database.AddInParameter(updateCommand, "cipeaDenominacionRazonSocial", DbType.String, cipeaDenominacionRazonSocial);
                database.AddInParameter(updateCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(updateCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Select

        /// <summary>
        /// Looks up by the generated ID alone; the DataSet holds whatever result sets the procedure
        /// returns.
        /// </summary>
        public static DataSet Select(int cipeaID)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CIPersonaEscindidaSelect");

                database.AddInParameter(selectCommand, "cipeaID", DbType.Int32, cipeaID);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectByDRFC

        /// <summary>
        /// Returns the rows for one dRFC and fiscal year, the same pair that DeleteAll clears.
        /// </summary>
        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CIPersonaEscindidaSelectBydRFC");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectBydRFCAndCipeaRFC

        /// <summary>
        /// Narrows the lookup to one cipeaRFC within a dRFC and year. A caller can inspect the
        /// result before Insert to avoid adding that cipeaRFC twice.
        /// </summary>
        public static DataSet SelectBydRFCAndCipeaRFC(string dRFC, string cipeaRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CIPersonaEscindidaSelectBydRFCAndCipeaRFC");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "cipeaRFC", DbType.String, cipeaRFC);
                database.AddInParameter(selectCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// The dRFC and year are sent alongside the ID, so the procedure receives the owner and
        /// period of the row; the number of deleted rows is not returned.
        /// </summary>
        public static void Delete(string dRFC, int cipeaID, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand deleteCommand = database.GetStoredProcCommand("CIPersonaEscindidaDelete");

                database.AddInParameter(deleteCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(deleteCommand, "cipeaID", DbType.Int32, cipeaID);
                database.AddInParameter(deleteCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(deleteCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteAll
        /// <summary>
        /// Delete registro de personas escindidas por clave de sociedad y ejercicio fiscal
        /// </summary>
        /// <param name="dRFC">Clave de sociedad</param>
        /// <param name="dEjercicioFiscal">Ejercicio Fiscal</param>
        public static void DeleteAll(string dRFC, int dEjercicioFiscal)
        {
            // Clears by dRFC and year in one call, instead of one Delete per cipeaID.
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand deleteCommand = database.GetStoredProcCommand("CIPersonaEscindidaDeleteAll");

                database.AddInParameter(deleteCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(deleteCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(deleteCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
