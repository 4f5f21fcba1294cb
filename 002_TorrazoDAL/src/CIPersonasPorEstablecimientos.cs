/*
 * Maintains pairs of cieID and cipID integers through five stored procedures: inserting or
 * deleting one pair, listing by either id, and deleting every pair for a cieID. No method returns
 * a generated id, so callers must supply both ids themselves. Each call builds its own Database
 * from configuration and rethrows any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
	public class CIPersonasPorEstablecimientos
	{
		/// <summary>
		/// What happens when the same cieID and cipID pair is inserted twice is left to the
		/// procedure and the table; any error it raises reaches the caller.
		/// </summary>
		public static void Insert(int cieID, int cipID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIPersonasPorEstablecimientosInsert");

				database.AddInParameter(dbCommand, "cieID", DbType.Int32, cieID);
				database.AddInParameter(dbCommand, "cipID", DbType.Int32, cipID);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		public static DataSet SelectByCieID(int cieID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIPersonasPorEstablecimientosSelectByCieID");

				database.AddInParameter(dbCommand, "cieID", DbType.Int32, cieID);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Despite the name Select, this filters by cipID, the opposite side from SelectByCieID.
		/// </summary>
		public static DataSet Select(int cipID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIPersonasPorEstablecimientosSelect");

				database.AddInParameter(dbCommand, "cipID", DbType.Int32, cipID);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		public static void Delete(int cieID, int cipID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIPersonasPorEstablecimientosDelete");

				database.AddInParameter(dbCommand, "cieID", DbType.Int32, cieID);
				database.AddInParameter(dbCommand, "cipID", DbType.Int32, cipID);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Clears all pairs for one cieID in a single call, which leaves nothing of the old set
		/// behind before new pairs are added with Insert.
		/// </summary>
		public static void DeleteByCieID(int cieID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIPersonasPorEstablecimientosDeleteByCieID");

				database.AddInParameter(dbCommand, "cieID", DbType.Int32, cieID);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
	}
}
