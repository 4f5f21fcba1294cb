/*
 * Adds users and looks them up by user name through two stored procedures, each call using its own
 * default Database and rethrowing any exception.
 */
namespace Torrazo.DAL {
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;

    public class Usuario {
        public static void Insert( string usrUserName, string usrPassword, string usrComentario ) {
            // User name, password and comment go to UsuarioInsert as given. Duplicate user names
            // are not checked here.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("UsuarioInsert");
                db.AddInParameter(cmd, "usrUserName", System.Data.DbType.String, usrUserName);
                db.AddInParameter(cmd, "usrPassword", System.Data.DbType.String, usrPassword);
                db.AddInParameter(cmd, "usrComentario", System.Data.DbType.String, usrComentario);
                db.ExecuteNonQuery(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }

        /// <summary>
        /// Select a row by username 
        /// </summary>
        /// <param name="usrUserName"></param>
        /// <returns></returns>
        public static DataSet Select( string usrUserName ) {
            // The lookup matches on usrUserName alone. An unknown name yields an empty result, not
            // null.
            try {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand cmd = db.GetStoredProcCommand("UsuarioSelect");
                db.AddInParameter(cmd, "usrUserName", System.Data.DbType.String, usrUserName);
                return db.ExecuteDataSet(cmd);
            }
            catch ( Exception ex ) {
                throw ex;
            }
        }
    }
}
