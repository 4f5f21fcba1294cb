/*
 * Wraps five stored procedures for records identified by cicID and also looked up by the dRFC and
 * dEjercicioFiscal pair, optionally narrowed by cicRFC. Each static method creates the configured
 * default database through Enterprise Library, builds a stored-procedure command, binds its
 * arguments as named parameters and runs it. No state is shared between calls, so they may be made
 * in any order. Insert returns the key the procedure reports, the reads return the procedure's
 * result as a DataSet, and failures are rethrown to the caller.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CIControlada
    {
        /// <summary>
        /// Returns the cicID that CIControladaInsert writes into its output parameter, so the
        /// caller gets the new key without a second query. No argument is validated here.
        /// </summary>
        public static int Insert(string dRFC, string cicRFC, string cicDenominacionRazonSocial, int dEjercicioFiscal)
        {
            // Declared outside the try so both are still in scope for the GetParameterValue call
            // that follows it.
            Database dbAplicacionDictamen;
            DbCommand cmdAplicacionDictamen;
            try
            {
                // With no name given, CreateDatabase uses the default database from the
                // application's configuration. A missing or bad entry throws here, before any
                // command exists.
                dbAplicacionDictamen = DatabaseFactory.CreateDatabase();

                cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaInsert");

                // Declared as an output Int32 of size 4, the byte width of an int. Its value can
                // only be read after the command has run.
                dbAplicacionDictamen.AddOutParameter(cmdAplicacionDictamen, "cicID", DbType.Int32, 4);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicRFC", DbType.String, cicRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicDenominacionRazonSocial", DbType.String, cicDenominacionRazonSocial);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // ExecuteNonQuery opens and closes its own connection, so no connection outlives
                // this call.
                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);                
            }
            catch (Exception ex)
            {
                // Any failure, from configuration, parameter binding or the procedure itself, goes
                // to the caller, and the return below is then never reached.
                throw ex;
            }

            // The output value comes back as object. If the procedure leaves cicID unset, the
            // value is DBNull and this cast throws InvalidCastException outside the try.
            return (int)dbAplicacionDictamen.GetParameterValue(cmdAplicacionDictamen, "cicID");
        }

        /// <summary>
        /// Sends the same fields as Insert plus cicID. Nothing is returned, so a cicID that matches
        /// no row is not reported by this method.
        /// </summary>
        public static void Update(int cicID, string dRFC, string cicRFC, string cicDenominacionRazonSocial, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaUpdate");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicID", DbType.Int32, cicID);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicRFC", DbType.String, cicRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicDenominacionRazonSocial", DbType.String, cicDenominacionRazonSocial);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                //DATOS
                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ExecuteDataSet fills a new DataSet that stays usable after the connection closes.
        /// Callers should check its tables and rows, because a lookup that matches nothing raises
        /// no error here.
        /// </summary>
        public static DataSet Select(int cicID)
        {
            Database dbAplicacionDictamen;
            DbCommand cmdAplicacionDictamen;

            try
            {
                dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaSelect");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicID", DbType.Int32, cicID);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the records for one dRFC and dEjercicioFiscal pair, with both values passed to the
        /// procedure as filters.
        /// </summary>
        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaSelectByDRFC");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds cicRFC to the two filters of SelectByDRFC and returns the procedure's DataSet in
        /// the same way.
        /// </summary>
        public static DataSet SelectByDRFCAndCicRFC(string dRFC, string cicRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaSelectByDRFCAndCicRFC");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicRFC", DbType.String, cicRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes dRFC and dEjercicioFiscal alongside cicID, so the procedure receives the owning
        /// pair as well as the key. The order starts with dRFC, unlike Update, so positional
        /// callers must match this signature.
        /// </summary>
        public static void Delete(string dRFC, int cicID, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CIControladaDelete");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cicID", DbType.Int32, cicID);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
