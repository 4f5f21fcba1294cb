/*
 * Keeps string pairs of csVariable and csValor in the database through three stored procedures.
 * Insert and Update send the same two strings and return nothing. Select takes only csVariable and
 * returns the procedure's DataSet, from which the caller reads the value. Every call opens the
 * default Database separately, so no cache sits between a write and a later read.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class ConfiguracionSistema
    {
        /// <summary>
        /// Whether an existing csVariable makes this call fail or adds a duplicate is left to
        /// ConfiguracionSistemaInsert. Nothing is checked here.
        /// </summary>
        public static void Insert(string csVariable, string csValor)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();

                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("ConfiguracionSistemaInsert");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "csVariable", DbType.String, csVariable);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "csValor", DbType.String, csValor);

                //DATOS
                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same two string parameters as Insert. Callers choosing between the two must
        /// know whether csVariable is already stored, which Select can show.
        /// </summary>
        public static void Update(string csVariable, string csValor)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("ConfiguracionSistemaUpdate");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "csVariable", DbType.String, csVariable);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "csValor", DbType.String, csValor);

                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The value is not unpacked here. Callers read it from the returned tables and must handle
        /// an empty result for an unknown csVariable.
        /// </summary>
        public static DataSet Select(string csVariable)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("ConfiguracionSistemaSelect");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "csVariable", DbType.String, csVariable);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
