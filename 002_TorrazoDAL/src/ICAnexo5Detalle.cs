/*
 * Maintains ICAnexo5Detalle rows through stored procedures. Rows are reached either by the ica5dID
 * the database generates on insert, or by dRFC and fiscal year, optionally narrowed by
 * ica1ConceptoCve. Insert returns the new ica5dID, which Update, Select and Delete then take as
 * their key; DeleteRemDetalle clears by dRFC and year instead. Every value except the ID and year
 * is sent as a string. Each method builds its own Database and command, and any exception is
 * thrown again to the caller.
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
    public static class ICAnexo5Detalle
    {

        #region Insert

        /// <summary>
        /// Returns the generated ica5dID; Update, Select and Delete find the row only by that
        /// value, so the caller must keep it.
        /// </summary>
        public static int Insert(string dRFC, int dEjercicioFiscal, string ica1ConceptoCve, string ica5dCuenta, string ica5dReferencia, string ica5dTipoCuenta, string ica5dSaldoAjustado)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand insertCommand = database.GetStoredProcCommand("ICAnexo5DetalleInsert");
                // An Int32 output parameter of 4 bytes; it is read back only after the command has
                // executed.
                database.AddOutParameter(insertCommand, "ica5dID", DbType.Int32, 4);

                database.AddInParameter(insertCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(insertCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                database.AddInParameter(insertCommand, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                database.AddInParameter(insertCommand, "ica5dCuenta", DbType.String, ica5dCuenta);
                database.AddInParameter(insertCommand, "ica5dReferencia", DbType.String, ica5dReferencia);
                database.AddInParameter(insertCommand, "ica5dTipoCuenta", DbType.String, ica5dTipoCuenta);
                // ica5dSaldoAjustado is passed as DbType.String, so a value like "1234.50" reaches
                // the procedure as text exactly as written; no parsing or culture formatting
                // happens here.
                database.AddInParameter(insertCommand, "ica5dSaldoAjustado", DbType.String, ica5dSaldoAjustado);

                database.ExecuteNonQuery(insertCommand);
                // If the procedure does not assign ica5dID, the value is DBNull and the int cast
                // throws InvalidCastException.
                return (int)database.GetParameterValue(insertCommand, "ica5dID");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Needs the ica5dID from Insert plus every other column, because all values are sent on
        /// each call. The affected-row count is discarded.
        /// </summary>
        public static void Update(int ica5dID, string dRFC, int dEjercicioFiscal, string ica1ConceptoCve, string ica5dCuenta, string ica5dReferencia, string ica5dTipoCuenta, string ica5dSaldoAjustado)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand updateCommand = database.GetStoredProcCommand("ICAnexo5DetalleUpdate");

                database.AddInParameter(updateCommand, "ica5dID", DbType.Int32, ica5dID);
                database.AddInParameter(updateCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(updateCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                database.AddInParameter(updateCommand, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                database.AddInParameter(updateCommand, "ica5dCuenta", DbType.String, ica5dCuenta);
                database.AddInParameter(updateCommand, "ica5dReferencia", DbType.String, ica5dReferencia);
                database.AddInParameter(updateCommand, "ica5dTipoCuenta", DbType.String, ica5dTipoCuenta);
                database.AddInParameter(updateCommand, "ica5dSaldoAjustado", DbType.String, ica5dSaldoAjustado);

                database.ExecuteNonQuery(updateCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Select

        public static DataSet Select(int ica5dID)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("ICAnexo5DetalleSelect");

                database.AddInParameter(selectCommand, "ica5dID", DbType.Int32, ica5dID);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectByDRFCAndIca1ConceptoCve

        /// <summary>
        /// Filters by dRFC, year and ica1ConceptoCve. The parameters are added in a different order
        /// from the signature, each under its own name.
        /// </summary>
        public static DataSet SelectByDRFCAndIca1ConceptoCve(string dRFC, int dEjercicioFiscal, string ica1ConceptoCve)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("ICAnexo5DetalleSelectByDRFCANDIca1ConceptoCve");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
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
        /// Removes by ica5dID only, without dRFC or year, unlike the dRFC-and-year removal in
        /// DeleteRemDetalle.
        /// </summary>
        public static void Delete(int ica5dID)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand deleteCommand = database.GetStoredProcCommand("ICAnexo5DetalleDelete");

                database.AddInParameter(deleteCommand, "ica5dID", DbType.Int32, ica5dID);

                database.ExecuteNonQuery(deleteCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRemDetalle
        /// <summary>
        /// Elimina el detalle de conceptos de remesas para una clave de sociedad y ejercicio fiscal
        /// </summary>
        public static void DeleteRemDetalle(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                // This procedure name starts with ICAnexo5 rather than ICAnexo5Detalle like the
                // others in the class; the string must match the database name exactly.
                DbCommand deleteCommand = database.GetStoredProcCommand("ICAnexo5DeleteRemDetalle");

                database.AddInParameter(deleteCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(deleteCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(deleteCommand);
            }
            catch (Exception ex)
            {
                // Rethrown like the other methods, so a failed delete reaches the caller.
                throw ex;
            }
        }

        #endregion

    }
}
