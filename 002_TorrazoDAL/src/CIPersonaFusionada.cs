/*
 * Wraps the CIPersonaFusionada* stored procedures as static calls. Each method gets the default
 * Database from DatabaseFactory.CreateDatabase(), builds a stored-procedure command and binds its
 * arguments as named parameters. It then either executes the command or returns the DataSet it
 * produces. No state is kept between calls, so callers hold the cipfID returned by Insert and pass
 * it back to Update, Select and Delete. The list query and DeleteAll are scoped only by the dRFC
 * and dEjercicioFiscal pair.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    public class CIPersonaFusionada
    {
        public static int Insert(string dRFC, string cipfRFC, string cipfDenominacionRazonSocial, int dEjercicioFiscal)
        {
            // Declared outside the try because the output parameter is read after it. The catch
            // always rethrows, so both variables are assigned whenever the return line is reached.
            Database dba;
            DbCommand cmd;

            try
            {
                dba = DatabaseFactory.CreateDatabase();
                cmd = dba.GetStoredProcCommand("CIPersonaFusionadaInsert");
                // The procedure fills cipfID, an Int32 output parameter of size 4, with the key of
                // the row it creates, and Insert returns that value to the caller.
                dba.AddOutParameter(cmd, "cipfID", DbType.Int32, 4);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "cipfRFC", DbType.String, cipfRFC);
                dba.AddInParameter(cmd, "cipfDenominacionRazonSocial", DbType.String, cipfDenominacionRazonSocial);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                // Rethrows to the caller; nothing is logged or undone here, so a failed insert
                // surfaces as the exception from ExecuteNonQuery.
                throw er;
            }

            // Read only after ExecuteNonQuery has completed. If the procedure leaves cipfID as
            // DBNull, the (int) cast throws InvalidCastException instead of returning a value.
            return (int)dba.GetParameterValue(cmd, "cipfID");
        }
        
        /// <summary>
        /// Passes the key cipfID with every editable value. The result of ExecuteNonQuery is
        /// discarded, so the caller is not told whether any row matched.
        /// </summary>
        public static void Update(int cipfID, string dRFC, string cipfRFC, string cipfDenominacionRazonSocial, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaUpdate");
                dba.AddInParameter(cmd, "cipfID", DbType.Int32, cipfID);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "cipfRFC", DbType.String, cipfRFC);
                dba.AddInParameter(cmd, "cipfDenominacionRazonSocial", DbType.String, cipfDenominacionRazonSocial);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns the DataSet exactly as the procedure fills it. No row count is checked here, so
        /// callers must inspect Tables before reading a row.
        /// </summary>
        public static DataSet Select(int cipfID)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaSelect");
                dba.AddInParameter(cmd, "cipfID", DbType.Int32, cipfID);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns the rows for one dRFC in one dEjercicioFiscal. The same pair scopes DeleteAll,
        /// so this query shows what DeleteAll would act on.
        /// </summary>
        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaSelectByDRFC");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Uses the same scope as SelectByDRFC, with cipfRFC passed as a third parameter.
        /// </summary>
        public static DataSet SelectBydRFCAndCipfRFC(string dRFC, string cipfRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaSelectByDRFCAndCipfRFC");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "cipfRFC", DbType.String, cipfRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Passes dRFC and dEjercicioFiscal alongside the single key cipfID, so the procedure
        /// receives both the row key and its owning scope.
        /// </summary>
        public static void Delete(string dRFC, int cipfID, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaDelete");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "cipfID", DbType.Int32, cipfID);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Takes no cipfID, only the dRFC and year pair, so it acts on that scope as a whole rather
        /// than on one row like Delete.
        /// </summary>
        public static void DeleteAll(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("CIPersonaFusionadaDeleteAll");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
