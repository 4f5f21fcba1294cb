/*
 * Exposes one static lookup that runs the CatEjercicioFiscalSelectActivo stored procedure with no
 * parameters on the default Enterprise Library database and hands back its rows as a DataSet,
 * rethrowing any failure.
 */
namespace Torrazo.DAL
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	
	/// <summary>
	/// Summary description for CatEjercicioFiscalSelectActivo.
	/// </summary>
	public class CatEjercicioFiscalSelectActivo
	{
	    public static DataSet SelectAll()
	    {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CatEjercicioFiscalSelectActivo");
                return database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
	    }
	}
}
