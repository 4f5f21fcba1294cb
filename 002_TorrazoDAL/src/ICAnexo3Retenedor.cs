/*
 * Reads and writes one dRFC's entries for a fiscal year, each entry keyed by an ica3rCve code, and
 * runs checks over them, all through stored procedures. Every method opens the default configured
 * database and runs one procedure. A sequence such as DeleteByDRFCExeptoOtros followed by several
 * Insert calls is therefore not atomic. The amount and period fields go in as strings, leaving any
 * conversion to the procedures. The write and delete methods return nothing, the reads return
 * DataSets, and ValidaMontoHistorico turns the procedure's boolean output into a bool.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class ICAnexo3Retenedor
	{
		#region Public methods

		/// <summary>
		/// Unlike the insert methods in CIPersonalEscindentes and CPPersonas, no ID comes back.
		/// dRFC, year and ica3rCve, as supplied by the caller, are the only identifying values
		/// sent.
		/// </summary>
		public static void Insert(string dRFC, int dEjercicioFiscal, string ica3rCve, string ica3rPeriodoOrigina, string ica3rMontoHistorico, string ica3rMontoCompensado, string ica3rSaldoPorAplicar, string ica3rAplicacionEfectuada, string ica3rPeriodo) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorInsert");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				db.AddInParameter(cmd, "ica3rCve", DbType.String, ica3rCve);
				db.AddInParameter(cmd, "ica3rPeriodoOrigina", DbType.String, ica3rPeriodoOrigina);
				// Amounts such as ica3rMontoHistorico travel as DbType.String, so a value
				// formatted with a decimal comma reaches the procedure unchanged; nothing is
				// converted here.
				db.AddInParameter(cmd, "ica3rMontoHistorico", DbType.String, ica3rMontoHistorico);
				db.AddInParameter(cmd, "ica3rMontoCompensado", DbType.String, ica3rMontoCompensado);
				db.AddInParameter(cmd, "ica3rSaldoPorAplicar", DbType.String, ica3rSaldoPorAplicar);
				db.AddInParameter(cmd, "ica3rAplicacionEfectuada", DbType.String, ica3rAplicacionEfectuada);
				db.AddInParameter(cmd, "ica3rPeriodo", DbType.String, ica3rPeriodo);
				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				// Throws the same exception object on to the caller, so no failure is hidden.
				throw ex;
			}
		}

		/// <summary>
		/// Takes the same nine values in the same order as Insert; the caller decides which of the
		/// two applies.
		/// </summary>
		public static void Update(string dRFC, int dEjercicioFiscal, string ica3rCve, string ica3rPeriodoOrigina, string ica3rMontoHistorico, string ica3rMontoCompensado, string ica3rSaldoPorAplicar, string ica3rAplicacionEfectuada, string ica3rPeriodo) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorUpdate");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				db.AddInParameter(cmd, "ica3rCve", DbType.String, ica3rCve);
				db.AddInParameter(cmd, "ica3rPeriodoOrigina", DbType.String, ica3rPeriodoOrigina);
				db.AddInParameter(cmd, "ica3rMontoHistorico", DbType.String, ica3rMontoHistorico);
				db.AddInParameter(cmd, "ica3rMontoCompensado", DbType.String, ica3rMontoCompensado);
				db.AddInParameter(cmd, "ica3rSaldoPorAplicar", DbType.String, ica3rSaldoPorAplicar);
				db.AddInParameter(cmd, "ica3rAplicacionEfectuada", DbType.String, ica3rAplicacionEfectuada);
				db.AddInParameter(cmd, "ica3rPeriodo", DbType.String, ica3rPeriodo);
				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes the same three values as DeleteByDRFCIca3Cve but runs the ICAnexo3RetenedorDelete
		/// procedure instead.
		/// </summary>
		public static void Delete(string dRFC, string ica3rCve, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorDelete");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "ica3rCve", DbType.Int32, ica3rCve);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Sends only dRFC and year, so which entries remain is decided inside the procedure.
		/// SelectByDRFCOtros reads with the same two values.
		/// </summary>
		public static void DeleteByDRFCExeptoOtros(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorDeleteByDRFCExeptoOtros");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Removes by dRFC, code and year through its own procedure. The row count is discarded, so
		/// a code with no match raises nothing.
		/// </summary>
		public static void DeleteByDRFCIca3Cve(string dRFC, string ica3rCve, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorDeleteByDRFCIca3Cve");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "ica3rCve", DbType.String, ica3rCve);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns every result set the procedure yields for one dRFC and year, in whatever order
		/// the procedure gives them.
		/// </summary>
		public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorSelectByDRFC");  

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
		/// Takes the same parameters as SelectByDRFC; only the procedure differs, so any row order
		/// comes from it.
		/// </summary>
		public static DataSet SelectByDRFCOrderByMes(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorSelectByDRFCOrderByMes");  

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
		/// Uses the procedure with the same name stem as DeleteByDRFCIca3Cve to read the entries
		/// for one code. The year parameter is added before the code, unlike in the signature.
		/// </summary>
		public static DataSet SelectByDRFCIca3rCve(string dRFC, string ica3rCve, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorSelectByDRFCIca3Cve");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				db.AddInParameter(cmd, "ica3rCve", DbType.String, ica3rCve);

				return db.ExecuteDataSet(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Reads with the same dRFC and year that DeleteByDRFCExeptoOtros uses, through its own
		/// procedure.
		/// </summary>
		public static DataSet SelectByDRFCOtros(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorSelectByDRFCOtros");  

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
		/// Returns a DataSet from its own procedure for the dRFC and year. ValidaMontoHistorico
		/// runs a check on the same two values but returns only a bool.
		/// </summary>
		public static DataSet GetMontosHistoricos(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorGetMontosHistoricos");  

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
		/// Declares Resultado as a 1-byte boolean output, runs the procedure and casts what it
		/// wrote. If the procedure leaves Resultado unset, the DBNull value makes the cast throw,
		/// so the caller gets an exception rather than false.
		/// </summary>
		public static bool ValidaMontoHistorico(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("ICAnexo3RetenedorValidaMontoHistorico");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				db.AddOutParameter(cmd, "Resultado", DbType.Boolean, 1);

				db.ExecuteNonQuery(cmd);

				return (bool)db.GetParameterValue(cmd, "Resultado");
			}
			catch (Exception ex)
			{
				// Exceptions, including a failed cast of Resultado, reach the caller as the same
				// exception object.
				throw ex;
			}
		}
		#endregion
	}
}
