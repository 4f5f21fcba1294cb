/*
 * Stores and reads one identification and address record per dRFC and fiscal year through three
 * stored procedures. Each method opens the default configured database, adds its values as named
 * parameters and runs the procedure. No generated ID comes back, so dRFC with dEjercicioFiscal are
 * the only identifying values callers pass. Insert and Update take the same fourteen values in the
 * same order, and nothing here chooses between them. The caller must therefore know whether a
 * record already exists, for instance by calling Select first.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.SqlClient;

namespace Torrazo.DAL
{
	public class CPIdentificacionContribuyente
	{
		#region Public methods

		/// <summary>
		/// Every field, including cpicCP, cpicTelefono and cmCve, is sent as DbType.String, so
		/// leading zeros and formatting reach the database exactly as typed.
		/// </summary>
		public static void Insert(string dRFC, string cpicNombreRazonSocial, string cpicCURP, string cpicTelefono, string cpicCorreoElectronico, string cpicCalle, string cpicNoExt, string cpicNoInt, string cmCve, string cpicColonia, string cpicCP, string cpicRefEntreCalle1, string cpicRefEntreCalle2, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPIdentificacionContribuyenteInsert");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cpicNombreRazonSocial", DbType.String, cpicNombreRazonSocial);
				db.AddInParameter(cmd, "cpicCURP", DbType.String, cpicCURP);
				db.AddInParameter(cmd, "cpicTelefono", DbType.String, cpicTelefono);
				db.AddInParameter(cmd, "cpicCorreoElectronico", DbType.String, cpicCorreoElectronico);
				db.AddInParameter(cmd, "cpicCalle", DbType.String, cpicCalle);
				db.AddInParameter(cmd, "cpicNoExt", DbType.String, cpicNoExt);
				db.AddInParameter(cmd, "cpicNoInt", DbType.String, cpicNoInt);
				db.AddInParameter(cmd, "cmCve", DbType.String, cmCve);
				db.AddInParameter(cmd, "cpicColonia", DbType.String, cpicColonia);
				db.AddInParameter(cmd, "cpicCP", DbType.String, cpicCP);
				db.AddInParameter(cmd, "cpicRefEntreCalle1", DbType.String, cpicRefEntreCalle1);
				db.AddInParameter(cmd, "cpicRefEntreCalle2", DbType.String, cpicRefEntreCalle2);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				// Throws the caught exception object on to the caller, so provider and procedure
				// errors surface directly.
				throw ex;
			}
		}

		/// <summary>
		/// Sends dRFC and dEjercicioFiscal with the other twelve values. Because this record has no
		/// ID, those two are the only identifying values the code supplies, and the row count is
		/// discarded.
		/// </summary>
		public static void Update(string dRFC, string cpicNombreRazonSocial, string cpicCURP, string cpicTelefono, string cpicCorreoElectronico, string cpicCalle, string cpicNoExt, string cpicNoInt, string cmCve, string cpicColonia, string cpicCP, string cpicRefEntreCalle1, string cpicRefEntreCalle2, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPIdentificacionContribuyenteUpdate");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "cpicNombreRazonSocial", DbType.String, cpicNombreRazonSocial);
				db.AddInParameter(cmd, "cpicCURP", DbType.String, cpicCURP);
				db.AddInParameter(cmd, "cpicTelefono", DbType.String, cpicTelefono);
				db.AddInParameter(cmd, "cpicCorreoElectronico", DbType.String, cpicCorreoElectronico);
				db.AddInParameter(cmd, "cpicCalle", DbType.String, cpicCalle);
				db.AddInParameter(cmd, "cpicNoExt", DbType.String, cpicNoExt);
				db.AddInParameter(cmd, "cpicNoInt", DbType.String, cpicNoInt);
				db.AddInParameter(cmd, "cmCve", DbType.String, cmCve);
				db.AddInParameter(cmd, "cpicColonia", DbType.String, cpicColonia);
				db.AddInParameter(cmd, "cpicCP", DbType.String, cpicCP);
				db.AddInParameter(cmd, "cpicRefEntreCalle1", DbType.String, cpicRefEntreCalle1);
				db.AddInParameter(cmd, "cpicRefEntreCalle2", DbType.String, cpicRefEntreCalle2);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				db.ExecuteNonQuery(cmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the procedure's result sets as a DataSet. Passing the same dRFC and year that
		/// were given to Insert reads that record back.
		/// </summary>
		public static DataSet Select(string dRFC, int dEjercicioFiscal) 
		{
			try
			{
				Database db = DatabaseFactory.CreateDatabase();

				DbCommand cmd = db.GetStoredProcCommand("CPIdentificacionContribuyenteSelect");  

				db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
				db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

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
