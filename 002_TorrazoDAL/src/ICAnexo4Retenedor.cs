/*
 * Read-only access to the ICAnexo4Retenedor procedures. Each method opens the default Database,
 * binds dRFC and the fiscal year (plus a month number in one case), and returns the DataSet the
 * procedure fills. The class is static and holds no state, so calls are independent.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    public static class ICAnexo4Retenedor
    {
        public static DataSet GetInfo(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo4RetenedorGetInfo");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                // The year is bound as Int16 here but as Int32 elsewhere; a four-digit year such
                // as 2015 fits within the Int16 limit of 32767.
                dba.AddInParameter(cmd, "dEjercicioFiscal",DbType.Int16, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);

            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Adds ica4rMesNumero to the usual dRFC and year scope, so the procedure receives the
        /// month as a plain integer.
        /// </summary>
        public static DataSet SelectByDRFCAndMes(string dRFC, int ica4rMesNumero, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo4RetenedorSelectByDRFCAndMes");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "ica4rMesNumero", DbType.Int32, ica4rMesNumero);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static DataSet CompletaDatosRetenedor(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo4RetCompletaDatos");
                // This procedure expects the names RFC and EjercicioFiscal, not dRFC and
                // dEjercicioFiscal, so renaming these parameters must match the procedure's
                // declaration.
                dba.AddInParameter(cmd, "RFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "EjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
