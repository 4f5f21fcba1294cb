/*
 * Reads a lookup list through two stored procedures. SelectAll returns every row that
 * CatInstitucionSegSocialSelectAll yields, and Select narrows by the string key cissCve; neither
 * method writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
	public class CatInstitucionSegSocial
	{
		public static DataSet SelectAll()
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CatInstitucionSegSocialSelectAll");

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		public static DataSet Select(string cissCve)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CatInstitucionSegSocialSelect");

				// cissCve is sent as DbType.String. A key with no match returns whatever the
				// procedure gives back, with no check here.
				database.AddInParameter(dbCommand, "cissCve", DbType.String, cissCve);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
	}
}
