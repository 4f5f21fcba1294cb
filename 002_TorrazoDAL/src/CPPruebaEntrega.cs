/*
 * Calls three stored procedures that store, change and read a cdCve value for one dRFC and fiscal
 * year. No ID is generated or returned: the dRFC and dEjercicioFiscal pair is the only key passed,
 * so Update and Select reach what Insert wrote under the same pair. Each call creates its own
 * Database from the default configuration and rethrows any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Torrazo.DAL;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Torrazo.DAL
{
    public class CPPruebaEntrega
    {

        #region Insert

        /// <summary>
        /// Returns nothing, so a caller cannot tell from here whether data for the same dRFC and
        /// year already existed; Select answers that.
        /// </summary>
        public static void Insert(string dRFC, string cdCve, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand insertCommand = database.GetStoredProcCommand("CPPruebaEntregaInsert");

                database.AddInParameter(insertCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(insertCommand, "cdCve", DbType.String, cdCve);
                database.AddInParameter(insertCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(insertCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Takes the same three values as Insert, so the key pair identifies the data and cdCve
        /// carries the new value.
        /// </summary>
        public static void Update(string dRFC, string cdCve, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand updateCommand = database.GetStoredProcCommand("CPPruebaEntregaUpdate");

                database.AddInParameter(updateCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(updateCommand, "cdCve", DbType.String, cdCve);
                database.AddInParameter(updateCommand, "dEjercicioFiscal", DbType.String, dEjercicioFiscal);

                database.ExecuteNonQuery(updateCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Select

        /// <summary>
        /// Passes only the key pair; which columns come back is decided by the procedure.
        /// </summary>
        public static DataSet Select(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CPPruebaEntregaSelect");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
