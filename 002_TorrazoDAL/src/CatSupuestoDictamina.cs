/*
 * Reads catalogue entries either by fiscal year through
 * CatSupuestoDictaminaSelectByEjercicioFiscal or by a single csdCve key through
 * CatSupuestoDictaminaSelect. Both methods create a Database from the default configuration on
 * every call, bind their one argument and return the procedure's result sets as a new DataSet,
 * rethrowing any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CatSupuestoDictamina
    {
        /// <summary>
        /// The year is bound as Int32, and every entry the procedure returns for it comes back in
        /// one DataSet, with no paging.
        /// </summary>
        public static DataSet SelectByEjercicioFiscal(int dEjercicioFiscal)
        {

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatSupuestoDictaminaSelectByEjercicioFiscal");

                // Add Parameters
                db.AddInParameter(cmd, "dEjercicioFiscal ", DbType.Int32, dEjercicioFiscal);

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


        public static DataSet Select(string csdCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatSupuestoDictaminaSelect");

                // Add Parameters
                db.AddInParameter(cmd, "csdCve", DbType.String, csdCve);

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
