/*
 * Reads the CatTipoContribuyente catalog through two stored procedures on the default Enterprise
 * Library database: SelectAll returns every row its procedure yields, and Select passes one ctcCve
 * key. Both return a DataSet and rethrow failures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
	/// <summary>
	/// Summary description for CatTipoContribuyente.
	/// </summary>
	public class CatTipoContribuyente
	{
		public static DataSet SelectAll() 
		{

			
			try
			{
				Database database = DatabaseFactory.CreateDatabase();
				System.Data.Common.DbCommand command = database.GetStoredProcCommand("CatTipoContribuyenteSelectAll");
				return database.ExecuteDataSet(command);
			}
			catch(Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// Filters by the single ctcCve key; no other criteria are applied here.
		/// </summary>
		public static DataSet Select(string ctcCve)
		{


			try
			{
				Database database = DatabaseFactory.CreateDatabase();
				System.Data.Common.DbCommand command = database.GetStoredProcCommand("CatTipoContribuyenteSelect");
				database.AddInParameter(command, "ctcCve", DbType.String, ctcCve);
				return database.ExecuteDataSet(command);
			}
			catch(Exception err)
			{
				throw err;
			}
		}
	}
}
