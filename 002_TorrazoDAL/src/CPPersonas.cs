/*
 * Wraps seven stored procedures for a list of entries under a dRFC, each entry identified by a
 * generated cppID. Insert returns that ID through an output parameter, and Update, Select and
 * Delete take it back. Each method opens the default configured database per call. Clearing
 * entries with DeleteAll and re-adding them with Insert therefore happens in separate calls, not
 * in one transaction. SelectByDRFCAndCppRFC and DeleteAll send no fiscal year, unlike the other
 * methods that take dRFC.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CPPersonas
	{
		#region Public methods

		/// <summary>
		/// The two dates are passed as strings, so their format is whatever the caller supplies; no
		/// parsing happens here. The cppID output is read after execution and cast to int, which
		/// throws if the procedure leaves it null.
		/// </summary>
		public static int Insert(string dRFC, string cppRFC, string cppServiciosProporcionados, string cppFechaInicial, string cppFechaFinal, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasInsert");  

				db.AddOutParameter(cmd, "cppID", DbType.Int32, 4);
				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cppRFC", DbType.String, cppRFC);
				db.AddInParameter(cmd, "cppServiciosProporcionados", DbType.String, cppServiciosProporcionados);
				db.AddInParameter(cmd, "cppFechaInicial", DbType.String, cppFechaInicial);
				db.AddInParameter(cmd, "cppFechaFinal", DbType.String, cppFechaFinal);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);

				return (int)db.GetParameterValue(cmd, "cppID");
			}
			catch (Exception ex)
			{
				// Throws the same exception object on to the caller, so nothing is swallowed.
				throw ex;
			}
		}

		/// <summary>
		/// Receives the ID from Insert together with every column value and returns nothing. The
		/// caller cannot tell from here whether any row matched.
		/// </summary>
		public static void Update(int cppID, string dRFC, string cppRFC, string cppServiciosProporcionados, string cppFechaInicial, string cppFechaFinal, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasUpdate");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cppID", DbType.String, cppID);
				db.AddInParameter(cmd, "cppRFC", DbType.String, cppRFC);
				db.AddInParameter(cmd, "cppServiciosProporcionados", DbType.String, cppServiciosProporcionados);
				db.AddInParameter(cmd, "cppFechaInicial", DbType.String, cppFechaInicial);
				db.AddInParameter(cmd, "cppFechaFinal", DbType.String, cppFechaFinal);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Looks up one entry by the cppID that Insert returned.
		/// </summary>
		public static DataSet Select(int cppID) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasSelect");  

				db.AddInParameter(cmd, "cppID", DbType.Int32, cppID);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Lists the entries for one dRFC within one fiscal year.
		/// </summary>
		public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasSelectByDRFC");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Filters by dRFC and cppRFC only; no year parameter is added.
		/// </summary>
		public static DataSet SelectByDRFCAndCppRFC(string dRFC, string cppRFC) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasSelectByDRFCAndCppRFC");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cppRFC", DbType.String, cppRFC);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The row count from ExecuteNonQuery is discarded, so deleting an ID that does not exist
		/// raises nothing here.
		/// </summary>
		public static void Delete(string dRFC, int cppID, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasDelete");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cppID", DbType.Int32, cppID);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Sends only dRFC, so whatever the procedure removes for it goes in a single call, with no
		/// year given.
		/// </summary>
		public static void DeleteAll(string dRFC)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPPersonasDeleteAll");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		#endregion
	}
}
