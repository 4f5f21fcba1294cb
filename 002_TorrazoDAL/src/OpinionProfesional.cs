/*
 * Saves and reads the professional opinion texts for one taxpayer dRFC and fiscal year through
 * three stored procedures, in the same way as the fiscal report data. Insert and Update take
 * identical arguments and differ only in the procedure called, so choosing between them is the
 * caller's task, and Select reveals whether a row exists. Each method uses its own default
 * Database and rethrows any exception.
 */
namespace Torrazo.DAL {
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// OpinionProfesional Data Access Layer class
    /// </summary>
    public class OpinionProfesional {
        /// <summary>
        /// Insert record to database
        /// </summary>
        /// <param name="dRFC"></param>
        /// <param name="opContribuyente"></param>
        /// <param name="opCPAutorizado"></param>
        /// <param name="opOpinionProfesional"></param>
        /// <param name="dEjercicioFiscal"></param>
        public static void Insert( string dRFC, string opContribuyente, string opCPAutorizado, string opOpinionProfesional, int dEjercicioFiscal ) {
            // This adds a row without looking for an existing one for the same dRFC and year. Any
            // duplicate handling is up to OpinionProfesionalInsert or the table.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("OpinionProfesionalInsert");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "opContribuyente", System.Data.DbType.String, opContribuyente);
                db.AddInParameter(cmd, "opCPAutorizado", System.Data.DbType.String, opCPAutorizado);
                // The opinion text and the two party fields go as strings exactly as given, and a
                // null argument is sent as a database NULL.
                db.AddInParameter(cmd, "opOpinionProfesional", System.Data.DbType.String, opOpinionProfesional);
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
        /// <param name="opContribuyente"></param>
        /// <param name="opCPAutorizado"></param>
        /// <param name="opOpinionProfesional"></param>
        /// <param name="dEjercicioFiscal"></param>
        public static void Update( string dRFC, string opContribuyente, string opCPAutorizado, string opOpinionProfesional, int dEjercicioFiscal ) {
            // OpinionProfesionalUpdate picks the row by dRFC and year. The discarded row count
            // means an update that matches nothing raises no error here.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("OpinionProfesionalUpdate");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "opContribuyente", System.Data.DbType.String, opContribuyente);
                db.AddInParameter(cmd, "opCPAutorizado", System.Data.DbType.String, opCPAutorizado);
                db.AddInParameter(cmd, "opOpinionProfesional", System.Data.DbType.String, opOpinionProfesional);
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
            // The result is never null. A taxpayer and year with no opinion yields a DataSet with
            // no rows, or with no tables if the procedure selects nothing.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("OpinionProfesionalSelect");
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
