/*
 * Reads a catalogue table through two stored procedures: one returns every row and takes no
 * parameters, the other looks up a single entry by its string key cefCve. Both create a fresh
 * Database on each call and pass database errors straight back to the caller.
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
    public class CatEntidadesFederativas
    {
        #region SelectAll

        /// <summary>
        /// With no input, every caller gets the same result until the table changes; the DataSet is
        /// built anew on each call, not cached.
        /// </summary>
        public static DataSet SelectAll()
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CatEntidadesFederativasSelectAll");

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Select

        /// <summary>
        /// Obtiene un registro de la tabla: CatEntidadesFederativas
        /// </summary>
        /// <param name="cefCve">PK (tabla: CatEntidadesFederativas, columna: cefCve)</param>
        /// <returns>Registro(s) de la tabla: CatEntidadesFederativas</returns>
        public static DataSet Select(string cefCve)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CatEntidadesFederativasSelect");

                database.AddInParameter(selectCommand, "cefCve", DbType.String, cefCve);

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
