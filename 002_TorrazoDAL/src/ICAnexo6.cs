/*
 * Stores, reads and checks anexo 6 concept rows for a taxpayer dRFC and fiscal year, calling one
 * stored procedure per method. The only ways to change stored rows are Insert, which adds one row,
 * and DeleteByDRFC, which removes the rows the procedure matches for a taxpayer and year. The read
 * methods differ only in the procedure they run, which sets filtering and sort order. The three
 * Valida methods return their check results as DataSets. Every call builds its own Database and
 * rethrows any exception.
 */
namespace Torrazo.DAL
{
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;
    
    public static class ICAnexo6
    {
        /// <summary>
        /// Both year figures, the variation in pesos and percent, and the ordering key ica6Orden
        /// are passed as strings without conversion. The variation is not computed here from the
        /// two figures, so the caller has to supply it.
        /// </summary>
        public static void Insert(string dRFC, int dEjercicioFiscal,
            string ica6ConceptoCve, string ica6ConceptoDescripcion, 
            string ica6Fiscal2007, string ica6Fiscal2006, 
            string ica6VariacionPesos, string ica6VariacionPorcentaje, 
            string ica6Orden)
        {
            try
            {
                Database     db  = DatabaseFactory.CreateDatabase();
                DbCommand   cmd =  db.GetStoredProcCommand("ICAnexo6Insert");
                db.AddInParameter(cmd, "dRFC",                       DbType.String, dRFC);
                db.AddInParameter(cmd, "ica6ConceptoCve",            DbType.String, ica6ConceptoCve);
                // This name carries an explicit @ prefix while the others do not. Enterprise
                // Library's SQL Server database keeps an existing @ and adds one otherwise, so
                // both forms reach the procedure's parameter.
                db.AddInParameter(cmd, "@dEjercicioFiscal",            DbType.Int32, dEjercicioFiscal);
                db.AddInParameter(cmd, "ica6ConceptoDescripcion",    DbType.String, ica6ConceptoDescripcion);
                db.AddInParameter(cmd, "ica6Fiscal2007",             DbType.String, ica6Fiscal2007);
                db.AddInParameter(cmd, "ica6Fiscal2006",             DbType.String, ica6Fiscal2006);
                db.AddInParameter(cmd, "ica6VariacionPesos",         DbType.String, ica6VariacionPesos);
                db.AddInParameter(cmd, "ica6VariacionPorcentaje",    DbType.String, ica6VariacionPorcentaje);
                db.AddInParameter(cmd, "ica6Orden",                  DbType.String, ica6Orden);
                // Each call adds one row. No check for an existing row with the same concept key
                // happens here.
                db.ExecuteNonQuery(cmd);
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
                // The year is bound as Int32 here but as Int16 in the two OrderByCve methods,
                // whose year must stay within -32768..32767.
                Database     db = DatabaseFactory.CreateDatabase();
	            DbCommand   cmd = db.GetStoredProcCommand("ICAnexo6SelectByDRFC");
	            db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
	            return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static DataSet SelectByDRFCOrderByCve(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // This takes the same inputs as SelectByDRFC. The ordering by concept key comes
                // from ICAnexo6SelectByDRFCOrderByCve, not from this code.
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo6SelectByDRFCOrderByCve");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int16, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public static DataSet SelectByDRFCOrderByCveOtros(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // This is identical to SelectByDRFCOrderByCve except for the procedure name. Which
                // rows it returns is defined in SQL.
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo6SelectByDRFCOrderByCveOtros");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int16, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        public static void DeleteByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // Which rows are deleted is decided by ICAnexo6DeleteByDRFC. The row count from
                // ExecuteNonQuery is dropped, so the caller cannot tell whether anything was
                // removed.
                Database     db = DatabaseFactory.CreateDatabase();
                DbCommand   cmd = db.GetStoredProcCommand("ICAnexo6DeleteByDRFC");
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene la información del anexo 6 (datos CNBV, datos Generales y Anexo 6).
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="dEjercicioFiscal"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetInfo(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // The combined CNBV, general and anexo 6 data come back as separate DataTables in
                // the procedure's output order.
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo6GetInfo");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ValidaAnexo6, ValidaRemOtrasAnexo6 and ValidaRemOtraG2Anexo6 take the same two inputs
        /// and differ only in the procedure they run. Each returns that procedure's rows for the
        /// caller to inspect.
        /// </summary>
        public static DataSet ValidaAnexo6( string dRFC, int dEjercicioFiscal ) {
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo6ValidarCantidad");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }
        public static DataSet ValidaRemOtrasAnexo6(string dRFC, int dEjercicioFiscal) {
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo6ValidarRemOtrasCantidad");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// This runs the G2 variant of the other-remuneration check,
        /// ICAnexo6ValidarRemOtrasCantidadG2.
        /// </summary>
        public static DataSet ValidaRemOtraG2Anexo6(string dRFC, int dEjercicioFiscal) {
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo6ValidarRemOtrasCantidadG2");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
