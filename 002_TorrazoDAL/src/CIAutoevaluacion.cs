/*
 * Moves one record per dRFC and dEjercicioFiscal pair between callers and four stored procedures:
 * CIAutoevaluacionInsert, CIAutoevaluacionUpdate, CIAutoevaluacionSelect and
 * CIAutoevaluacionUpdateSupuesto. Every method builds its own Database from the default
 * configuration, attaches named input parameters to a stored-procedure command and runs it. No
 * connection or command state is shared between calls, so they can be made in any order the
 * procedures allow. Insert and Update send the same sixteen values and differ only in the
 * procedure they call. Any failure from configuration, connection or procedure reaches the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
	public class CIAutoevaluacion
	{

        public static void Insert(string dRFC, string ciaDescripcionServicios, string ctcCve, int ciaEjercicioFiscal, string ciaFIEjercicioDictamina, string ciaFFEjercicioDictamina, string ciaFIEjercicioAnterior, string ciaFFEjercicioAnterior, string ciaFolioPresentacion, string ciaPromedioTrabajadores, string ciaPromedioRemuneraciones, string ccpCve, string ciaFolioArt58, string ciaTipoPresentacion, string csdCve, int dEjercicioFiscal)
		{
			try
			{
				// CreateDatabase with no name resolves the default database entry from application
				// configuration, so a missing or bad entry throws here, before any parameter is
				// built.
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIAutoevaluacionInsert");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "ciaDescripcionServicios", DbType.String, ciaDescripcionServicios);
				database.AddInParameter(dbCommand, "ctcCve", DbType.String, ctcCve);
				// ciaEjercicioFiscal is a separate Int32 from the dEjercicioFiscal at the end of
				// the list; both are sent, and nothing here requires them to be equal.
				database.AddInParameter(dbCommand, "ciaEjercicioFiscal", DbType.Int32, ciaEjercicioFiscal);
				database.AddInParameter(dbCommand, "ciaFIEjercicioDictamina", DbType.String, ciaFIEjercicioDictamina);
				database.AddInParameter(dbCommand, "ciaFFEjercicioDictamina", DbType.String, ciaFFEjercicioDictamina);
				database.AddInParameter(dbCommand, "ciaFIEjercicioAnterior", DbType.String, ciaFIEjercicioAnterior);
				database.AddInParameter(dbCommand, "ciaFFEjercicioAnterior", DbType.String, ciaFFEjercicioAnterior);
				database.AddInParameter(dbCommand, "ciaFolioPresentacion", DbType.String, ciaFolioPresentacion);
				// The two averages travel as DbType.String, not as numbers, so any parsing or
				// numeric check has to happen in the procedure or the caller, not in this method.
				database.AddInParameter(dbCommand, "ciaPromedioTrabajadores", DbType.String, ciaPromedioTrabajadores);
				database.AddInParameter(dbCommand, "ciaPromedioRemuneraciones", DbType.String, ciaPromedioRemuneraciones);
				database.AddInParameter(dbCommand, "ccpCve", DbType.String, ccpCve);
				database.AddInParameter(dbCommand, "ciaFolioArt58", DbType.String, ciaFolioArt58);
				database.AddInParameter(dbCommand, "ciaTipoPresentacion", DbType.String, ciaTipoPresentacion);
				database.AddInParameter(dbCommand, "csdCve", DbType.String, csdCve);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				
				// The affected-row count that ExecuteNonQuery returns is discarded, so an insert
				// that touches no row is not reported to the caller.
				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				// The same exception object is rethrown with no handling added, so callers must
				// deal with database and configuration errors themselves.
				throw exception;
			}
		}

        public static void Update(string dRFC, string ciaDescripcionServicios, string ctcCve, int ciaEjercicioFiscal, string ciaFIEjercicioDictamina, string ciaFFEjercicioDictamina, string ciaFIEjercicioAnterior, string ciaFFEjercicioAnterior, string ciaFolioPresentacion, string ciaPromedioTrabajadores, string ciaPromedioRemuneraciones, string ccpCve, string ciaFolioArt58, string ciaTipoPresentacion, string csdCve, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				// Takes the same sixteen parameters as Insert and no separate key argument, so
				// which stored row changes is decided inside CIAutoevaluacionUpdate from the
				// values sent.
				DbCommand dbCommand = database.GetStoredProcCommand("CIAutoevaluacionUpdate");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "ciaDescripcionServicios", DbType.String, ciaDescripcionServicios);
				database.AddInParameter(dbCommand, "ctcCve", DbType.String, ctcCve);
				database.AddInParameter(dbCommand, "ciaEjercicioFiscal", DbType.Int32, ciaEjercicioFiscal);
				database.AddInParameter(dbCommand, "ciaFIEjercicioDictamina", DbType.String, ciaFIEjercicioDictamina);
				database.AddInParameter(dbCommand, "ciaFFEjercicioDictamina", DbType.String, ciaFFEjercicioDictamina);
				database.AddInParameter(dbCommand, "ciaFIEjercicioAnterior", DbType.String, ciaFIEjercicioAnterior);
				database.AddInParameter(dbCommand, "ciaFFEjercicioAnterior", DbType.String, ciaFFEjercicioAnterior);
				database.AddInParameter(dbCommand, "ciaFolioPresentacion", DbType.String, ciaFolioPresentacion);
				database.AddInParameter(dbCommand, "ciaPromedioTrabajadores", DbType.String, ciaPromedioTrabajadores);
				database.AddInParameter(dbCommand, "ciaPromedioRemuneraciones", DbType.String, ciaPromedioRemuneraciones);
				database.AddInParameter(dbCommand, "ccpCve", DbType.String, ccpCve);
				database.AddInParameter(dbCommand, "ciaFolioArt58", DbType.String, ciaFolioArt58);
				database.AddInParameter(dbCommand, "ciaTipoPresentacion", DbType.String, ciaTipoPresentacion);
				database.AddInParameter(dbCommand, "csdCve", DbType.String, csdCve);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
				
				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		public static DataSet Select(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CIAutoevaluacionSelect");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                // Filters by the dRFC and dEjercicioFiscal pair only. The DataSet is returned as
                // ExecuteDataSet builds it, with no row-count check, so callers must handle an
                // empty table.
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}


        /// <summary>
        /// Sends only the dRFC and dEjercicioFiscal pair to CIAutoevaluacionUpdateSupuesto, so
        /// every value it changes is worked out inside that procedure, and the method returns
        /// nothing that shows what changed.
        /// </summary>
        public static void UpdateTipoSup(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("CIAutoevaluacionUpdateSupuesto");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
