/*
 * Reads a lookup list either in full or by a single string key. Each method opens the default
 * configured database and runs one stored procedure.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CatPaisExtranjero
	{
		#region Public methods

		public static DataSet SelectAll() 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CatPaisExtranjeroSelectAll");  

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex) 
			{
				throw ex;
			}
		}

		/// <summary>
		/// Sends cpCve exactly as given; this method neither trims nor validates it.
		/// </summary>
		public static DataSet Select(string cpCve) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CatPaisExtranjeroSelect");  

				db.AddInParameter(cmd, "cpCve", DbType.String, cpCve);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
