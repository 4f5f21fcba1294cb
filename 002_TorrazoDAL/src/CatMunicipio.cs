/*
 * Reads a catalogue through two stored procedures: CatMunicipioSelectAll with no arguments, and
 * CatMunicipioSelect with one cmCve key. Each call creates its own Database and returns the result
 * sets in a new DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CatMunicipio
    {
        public static DataSet SelectAll()
        {

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatMunicipioSelectAll");

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// The key is bound as a string under the name cmCve, the same name CPRepresentanteLegal
        /// uses for its address key. The value is passed on without trimming or checking.
        /// </summary>
        public static DataSet Select(string cmCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatMunicipioSelect");

                // Add Parameters
                db.AddInParameter(cmd, "cmCve", DbType.String, cmCve);

                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }
    }
}
