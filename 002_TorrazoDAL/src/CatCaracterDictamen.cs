/*
 * Returns the result sets of the parameterless stored procedure CatCaracterDictamenSelectAll as a
 * DataSet, creating a new Database from the default configuration on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CatCaracterDictamen
    {
        public static DataSet SelectAll()
        {

            // No filter is passed, so the content is whatever the procedure returns, and failures
            // are rethrown to the caller.
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatCaracterDictamenSelectAll");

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
    }
}
