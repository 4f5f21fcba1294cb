/*
 * Wraps seven stored procedures for a set of entries, each keyed by a generated ID and scoped by
 * dRFC and a fiscal year. Every method opens the default configured database through the factory,
 * builds a stored-procedure command, adds its values as named parameters and runs it. Calls share
 * no state, and no two calls run in one transaction. Insert returns the new ID, which callers pass
 * back to Update, Select and Delete. The other reads and DeleteAll filter by dRFC and year
 * instead.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CIPersonalEscindentes
	{
		#region Public methods

		/// <summary>
		/// Declares cipeeID as a 4-byte output parameter, runs the insert, then reads back the
		/// value the procedure wrote. The procedure must set it, because a DBNull there makes the
		/// int cast throw.
		/// </summary>
		public static int Insert(string dRFC, string cipeeRFC, string cipeeDenominacionRazonSocial, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteInsert");  

				db.AddOutParameter(cmd, "cipeeID", DbType.Int32, 4);
				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cipeeRFC", DbType.String, cipeeRFC);
				db.AddInParameter(cmd, "cipeeDenominacionRazonSocial", DbType.String, cipeeDenominacionRazonSocial);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);

				return (int)db.GetParameterValue(cmd, "cipeeID");
			}
			catch (Exception ex)
			{
				// Throws the same exception object on to the caller, so a connection or procedure
				// error is not swallowed here.
				throw ex;
			}
		}

		/// <summary>
		/// Takes the ID returned by Insert plus every column value, so the procedure receives all
		/// fields and not only the changed ones.
		/// </summary>
		public static void Update(int cipeeID, string dRFC, string cipeeRFC, string cipeeDenominacionRazonSocial, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteUpdate");  

				db.AddInParameter(cmd, "cipeeID", DbType.Int32, cipeeID);
				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cipeeRFC", DbType.String, cipeeRFC);
				db.AddInParameter(cmd, "cipeeDenominacionRazonSocial", DbType.String, cipeeDenominacionRazonSocial);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The DataSet holds whatever result sets the procedure produces for this one ID.
		/// </summary>
		public static DataSet Select(int cipeeID) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteSelect");  

				db.AddInParameter(cmd, "cipeeID", DbType.Int32, cipeeID);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteSelectBydRFC");  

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
		/// Filters on cipeeRFC as well as dRFC and year, which is one more value than SelectByDRFC
		/// sends.
		/// </summary>
		public static DataSet SelectBydRFCAndCipeeRFC(string dRFC, string cipeeRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteSelectBydRFCAndCipeeRFC");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cipeeRFC", DbType.String, cipeeRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Sends dRFC and the year alongside the ID, and discards the row count, so deleting an ID
		/// that matches nothing raises no error here.
		/// </summary>
		public static void Delete(string dRFC, int cipeeID, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteDelete");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cipeeID", DbType.Int32, cipeeID);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Sends no ID, only dRFC and year, so everything the procedure removes for that pair goes
		/// in this single call.
		/// </summary>
		public static void DeleteAll(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CIPersonalEscindenteDeleteAll");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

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
