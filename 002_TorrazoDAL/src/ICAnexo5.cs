/*
 * Reads, writes and validates anexo 5 concept rows keyed by the taxpayer dRFC, the fiscal year and
 * the concept key ica1ConceptoCve, calling one stored procedure per method through Enterprise
 * Library. Each method opens its own default Database and binds named input parameters. It then
 * runs the command without results, returns the DataSet, or reads a Boolean output parameter.
 * Nothing is cached between calls, and each catch rethrows the caught exception.
 */
namespace Torrazo.DAL
{
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;
    
    public static class ICAnexo5
    {
        /// <summary>
        /// Inserta o Actualiza registros
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="ica1ConceptoCve"></param>
        /// <param name="dEjercicioFiscal"></param>
        /// <param name="ica1ConceptoDescripcion"></param>
        /// <param name="ica5CifrasDictaminadas"></param>
        /// <param name="ica5SaldoFinal"></param>
        /// <param name="ica5DiferenciasDeterminadas"></param>
        /// <param name="ica5AclaracionesPertinentes"></param>
        public static void InsertOrUpdate(string dRFC, string ica1ConceptoCve, int dEjercicioFiscal, string ica1ConceptoDescripcion, string ica5CifrasDictaminadas, string ica5SaldoFinal, string ica5DiferenciasDeterminadas, string ica5AclaracionesPertinentes)
        {
            // The command runs through ExecuteNonQuery and its row count is discarded, so the
            // caller learns nothing about whether a row was inserted or updated.
            // ICAnexo5InsertOrUpdate makes that choice.
            try
            {
                Database     db = DatabaseFactory.CreateDatabase();
                DbCommand   cmd = db.GetStoredProcCommand("ICAnexo5InsertOrUpdate");
                db.AddInParameter(cmd, "dRFC",                        DbType.String, dRFC);
                db.AddInParameter(cmd, "ica1ConceptoCve",             DbType.String, ica1ConceptoCve);
                db.AddInParameter(cmd, "dEjercicioFiscal",            DbType.Int32, dEjercicioFiscal);
                db.AddInParameter(cmd, "ica1ConceptoDescripcion",     DbType.String, ica1ConceptoDescripcion);
                // Dictaminated figures, final balance and differences arrive as strings and are
                // not parsed here. They reach the procedure exactly as the caller formatted them,
                // and a null goes as database NULL.
                db.AddInParameter(cmd, "ica5CifrasDictaminadas",      DbType.String, ica5CifrasDictaminadas);
                db.AddInParameter(cmd, "ica5SaldoFinal",              DbType.String, ica5SaldoFinal);
                db.AddInParameter(cmd, "ica5DiferenciasDeterminadas", DbType.String, ica5DiferenciasDeterminadas);
                db.AddInParameter(cmd, "ica5AclaracionesPertinentes", DbType.String, ica5AclaracionesPertinentes);
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        public static DataSet Select(string dRFC, int dEjercicioFiscal, string ica1ConceptoCve)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo5Select");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                // The fiscal year is bound as Int16 here and in SelectByDRFC, but as Int32
                // elsewhere in this class. The value has to fit -32768..32767, which any
                // four-digit year does.
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int16, dEjercicioFiscal);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }      
        }

        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
	            DbCommand  cmd = db.GetStoredProcCommand("ICAnexo5SelectByDRFC");
	            db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                // As in Select, the year travels as Int16.
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int16, dEjercicioFiscal);
	            return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Obtiene todos los coneptos del anexo 5 bajo la forma
        /// 1) Datos de la CNBV 
        /// 2) Datos Generales
        /// 3) Anexo 5
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="dEjercicioFiscal"></param>
        /// <returns></returns>
        public static DataSet GetInfo(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // ICAnexo5GetInfo returns several result sets, and the DataSet keeps them as
                // separate DataTables in the order the procedure emits them.
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo5GetInfo");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This narrows GetInfo to one concept key. The argument order here is dRFC, key, year,
        /// while Select takes dRFC, year, key, so calls must not be swapped between them.
        /// </summary>
        public static DataSet GetInfoByDRFCIca1ConceptoCve(string dRFC, string ica1ConceptoCve, int dEjercicioFiscal)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo5GetInfoByDRFCIca1ConceptoCve");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This takes only dRFC with no fiscal year, unlike the rest of the class, and returns the
        /// Boolean the procedure writes to Resultado.
        /// </summary>
        public static Boolean ValidaRemuneraciones(string dRFC)
        {
            // db and cmd start as null and live outside the try so the output parameter can be
            // read after it. A thrown exception never reaches the return, because the catch
            // rethrows. A NULL Resultado fails the Boolean cast.
            Database db = null;
            DbCommand cmd = null;

            try
            {
                db = DatabaseFactory.CreateDatabase();
                cmd = db.GetStoredProcCommand("ICAnexo5ValidaPorRemuneraciones");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddOutParameter(cmd, "Resultado", System.Data.DbType.Boolean, 0x01);
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return (Boolean)db.GetParameterValue(cmd, "Resultado");
        }

        /// <summary>
        /// This returns the per-account remuneration check rows for the taxpayer and year as a
        /// DataSet and leaves their interpretation to the caller.
        /// </summary>
        public static System.Data.DataSet ValidaRemuneracionPorCuenta(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo5ValidaCuentaPorRemuneracion");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

     }
}
