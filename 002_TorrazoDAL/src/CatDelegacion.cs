/*
 * Reads a lookup list either in full or by one integer key, cdCve. Each method runs its own stored
 * procedure on the default configured database.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CatDelegacion
	{
		#region Public methods

		/// <summary>
		/// The key is sent as Int32, unlike the string key that CatPaisExtranjero.Select sends.
		/// </summary>
		public static DataSet Select(int cdCve) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CatDelegacionSelect");  

				db.AddInParameter(cmd, "cdCve", DbType.Int32, cdCve);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static DataSet SelectAll() 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CatDelegacionSelectAll");  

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
