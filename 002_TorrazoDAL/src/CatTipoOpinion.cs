/*
 * Reads one catalogue through three stored procedures: CatTipoOpinionSelectAll,
 * CatTipoOpinionSelect filtered by a ctoCve key, and
 * CatTipoOpinionSelectWithoutSinOpinionPorExcepcion. Each method builds its own Database and
 * command per call and returns the result sets as a new DataSet. ctoCve is also the parameter name
 * that CIAutoevaluacionContinuacion writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CatTipoOpinion
    {
        public static DataSet SelectAll()
        {

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatTipoOpinionSelectAll");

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
        /// Single-key lookup, and the ctoCve value is sent exactly as given.
        /// </summary>
        public static DataSet Select(string ctoCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatTipoOpinionSelect");

                // Add Parameters
                db.AddInParameter(cmd, "ctoCve", DbType.String, ctoCve);

                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Takes no arguments, like SelectAll. Which entries this listing leaves out is decided
        /// inside the stored procedure, so changing that filter means changing the procedure rather
        /// than this method.
        /// </summary>
        public static DataSet SelectWithoutSinOpinionPorExcepcion()
        {

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CatTipoOpinionSelectWithoutSinOpinionPorExcepcion");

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
