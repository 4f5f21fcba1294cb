/*
 * Runs three stored procedures for ICAnexo4 and returns their results as a DataSet, each scoped to
 * a dRFC and fiscal year. GetInfo and SelectByDRFCAndMes send these under the names dRFC and
 * dEjercicioFiscal, while CompletaDatosDirecto sends the same values as RFC and EjercicioFiscal.
 * The class is static, holds no state, and rethrows any database error.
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
    public static class ICAnexo4
    {

        #region GetInfo

        public static DataSet GetInfo(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand getInfoCommand = database.GetStoredProcCommand("ICAnexo4GetInfo");

                database.AddInParameter(getInfoCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(getInfoCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(getInfoCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        
        /// <summary>
        /// ica4MesNumero is a third filter beside dRFC and year.
        /// </summary>
        public static DataSet SelectByDRFCAndMes(string dRFC, int ica4MesNumero, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("ICAnexo4SelectByDRFCAndMes");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                // This parameter is added last, after dEjercicioFiscal, which differs from the
                // signature order. Each value is attached under its own parameter name.
                database.AddInParameter(selectCommand, "ica4MesNumero", DbType.Int32, ica4MesNumero);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataSet CompletaDatosDirecto(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("ICAnexo4CompletaDatos");

                // The procedure expects the names RFC and EjercicioFiscal, without the d prefix
                // used elsewhere. These strings must match the procedure's parameter names, so
                // copying the names from the other methods would no longer fit it.
                database.AddInParameter(selectCommand, "RFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "EjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
