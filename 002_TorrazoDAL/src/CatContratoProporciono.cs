/*
 * Loads a full lookup list from one parameterless stored procedure and returns it as a DataSet,
 * opening the default configured database on each call.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CatContratoProporciono
	{
		#region Public methods
		public static DataSet SelectAll() 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CatContratoProporcionoSelectAll");  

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
