/*
 * Saves and reads the fiscal report texts for one taxpayer dRFC and fiscal year through three
 * stored procedures. Insert and Update bind the same five values and differ only in the procedure
 * they run. The caller must pick the right one, and Select can show whether a row already exists.
 * Each method builds its own Database and rethrows any exception.
 */
namespace Torrazo.DAL {
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// InformeFiscal Data Access Layer class
    /// </summary>
    public class InformeFiscal {
        /// <summary>
        /// Insert record to database
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="ifContribuyente"></param>
        /// <param name="ifCPAutorizado"></param>
        /// <param name="ifInforme"></param>
        /// <param name="dEjercicioFiscal"></param>
        public static void Insert( string dRFC, string ifContribuyente, string ifCPAutorizado, string ifInforme, int dEjercicioFiscal ) {
            // This adds a new report row without checking for an existing one, so any uniqueness
            // rule for dRFC and year lives in InformeFiscalInsert or the table.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("InformeFiscalInsert");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "ifContribuyente", System.Data.DbType.String, ifContribuyente);
                db.AddInParameter(cmd, "ifCPAutorizado", System.Data.DbType.String, ifCPAutorizado);
                // The taxpayer, authorised accountant and report texts are passed unchanged as
                // strings, and a null becomes a database NULL.
                db.AddInParameter(cmd, "ifInforme", System.Data.DbType.String, ifInforme);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                db.ExecuteNonQuery(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }

        /// <summary>
        /// Update record to database
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="ifContribuyente"></param>
        /// <param name="ifCPAutorizado"></param>
        /// <param name="ifInforme"></param>
        /// <param name="dEjercicioFiscal"></param>
        public static void Update( string dRFC, string ifContribuyente, string ifCPAutorizado, string ifInforme, int dEjercicioFiscal ) {
            // The rows changed are the ones InformeFiscalUpdate matches on dRFC and year. The row
            // count is discarded, so an update that matches nothing goes unreported.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("InformeFiscalUpdate");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "ifContribuyente", System.Data.DbType.String, ifContribuyente);
                db.AddInParameter(cmd, "ifCPAutorizado", System.Data.DbType.String, ifCPAutorizado);
                db.AddInParameter(cmd, "ifInforme", System.Data.DbType.String, ifInforme);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                db.ExecuteNonQuery(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }

        /// <summary>
        /// Selects by dRFC and dEjercicioFiscal
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="dEjercicioFiscal"></param>
        /// <returns></returns>
        public static DataSet Select( string dRFC, int dEjercicioFiscal ) {
            // ExecuteDataSet always returns a DataSet object, so a missing report shows up as no
            // rows or no tables rather than as null.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("InformeFiscalSelect");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }
    }
}
