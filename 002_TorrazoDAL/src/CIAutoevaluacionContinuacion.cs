/*
 * Writes and reads a set of text values for a dRFC and fiscal year pair through the stored
 * procedures CIAutoevaluacionContinuacionInsert, CIAutoevaluacionContinuacionUpdate and
 * CIAutoevaluacionContinuacionSelect. Each static method creates a Database from the default
 * Enterprise Library configuration, wraps its procedure in a command, binds the arguments by
 * parameter name and runs it, so nothing is kept between calls. Insert and Update bind the same
 * fifteen values in the same order. Any exception from these steps is rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    /// <summary>
    /// Has only static methods and no fields, so each call is independent and the caller needs no
    /// instance, setup or disposal.
    /// </summary>
    public class CIAutoevaluacionContinuacion
    {
        /// <summary>
        /// Returns nothing, because the row count from ExecuteNonQuery is discarded, so success is
        /// signalled only by the absence of an exception. Every argument is forwarded as given,
        /// with no check here for null or empty values.
        /// </summary>
        public static void Insert(string dRFC, string ciacFechaRegistro, string cissCve, string ciacFechaAlta, string ciacOtraInstitucion, string ciacRegistro, string ciacNumeroTrabajadoresEstado, string ciacTrabajadoresNumero, string ciacTrabajadoresIngresos, string ciacAsimiladosNumero, string ciacAsimiladosIngresos, string ciacSaldosFinales, string ciacEstaObligado, string ctoCve, int dEjercicioFiscal)
        {
            // The try also covers CreateDatabase, so a missing or invalid connection configuration
            // surfaces here the same way as an error raised by the procedure.
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CIAutoevaluacionContinuacionInsert");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "ciacFechaRegistro", DbType.String, ciacFechaRegistro);
                db.AddInParameter(cmd, "cissCve", DbType.String, cissCve);
                db.AddInParameter(cmd, "ciacFechaAlta", DbType.String, ciacFechaAlta);
                db.AddInParameter(cmd, "ciacOtraInstitucion", DbType.String, ciacOtraInstitucion);
                db.AddInParameter(cmd, "ciacRegistro", DbType.String, ciacRegistro);
                db.AddInParameter(cmd, "ciacNumeroTrabajadoresEstado", DbType.String, ciacNumeroTrabajadoresEstado);
                db.AddInParameter(cmd, "ciacTrabajadoresNumero", DbType.String, ciacTrabajadoresNumero);
                db.AddInParameter(cmd, "ciacTrabajadoresIngresos", DbType.String, ciacTrabajadoresIngresos);
                db.AddInParameter(cmd, "ciacAsimiladosNumero", DbType.String, ciacAsimiladosNumero);
                db.AddInParameter(cmd, "ciacAsimiladosIngresos", DbType.String, ciacAsimiladosIngresos);
                db.AddInParameter(cmd, "ciacSaldosFinales", DbType.String, ciacSaldosFinales);
                db.AddInParameter(cmd, "ciacEstaObligado", DbType.String, ciacEstaObligado);
                db.AddInParameter(cmd, "ctoCve", DbType.String, ctoCve);
                // The fiscal year is the only value bound as Int32, and the other fourteen go as
                // DbType.String, so dates, counts and amounts reach the procedure as text
                // formatted by the caller.
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Takes and binds exactly the same arguments as Insert but runs
        /// CIAutoevaluacionContinuacionUpdate, and which row changes is decided inside that
        /// procedure. Because the two argument lists are identical, callers can pass the same
        /// values to either method.
        /// </summary>
        public static void Update(string dRFC, string ciacFechaRegistro, string cissCve, string ciacFechaAlta, string ciacOtraInstitucion, string ciacRegistro, string ciacNumeroTrabajadoresEstado, string ciacTrabajadoresNumero, string ciacTrabajadoresIngresos, string ciacAsimiladosNumero, string ciacAsimiladosIngresos, string ciacSaldosFinales, string ciacEstaObligado, string ctoCve, int dEjercicioFiscal)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CIAutoevaluacionContinuacionUpdate");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "ciacFechaRegistro", DbType.String, ciacFechaRegistro);
                db.AddInParameter(cmd, "cissCve", DbType.String, cissCve);
                db.AddInParameter(cmd, "ciacFechaAlta", DbType.String, ciacFechaAlta);
                db.AddInParameter(cmd, "ciacOtraInstitucion", DbType.String, ciacOtraInstitucion);
                db.AddInParameter(cmd, "ciacRegistro", DbType.String, ciacRegistro);
                db.AddInParameter(cmd, "ciacNumeroTrabajadoresEstado", DbType.String, ciacNumeroTrabajadoresEstado);
                db.AddInParameter(cmd, "ciacTrabajadoresNumero", DbType.String, ciacTrabajadoresNumero);
                db.AddInParameter(cmd, "ciacTrabajadoresIngresos", DbType.String, ciacTrabajadoresIngresos);
                db.AddInParameter(cmd, "ciacAsimiladosNumero", DbType.String, ciacAsimiladosNumero);
                db.AddInParameter(cmd, "ciacAsimiladosIngresos", DbType.String, ciacAsimiladosIngresos);
                db.AddInParameter(cmd, "ciacSaldosFinales", DbType.String, ciacSaldosFinales);
                db.AddInParameter(cmd, "ciacEstaObligado", DbType.String, ciacEstaObligado);
                db.AddInParameter(cmd, "ctoCve", DbType.String, ctoCve);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure

                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Filters by the same dRFC and fiscal year pair that the writes carry. ExecuteDataSet
        /// builds a new DataSet with one table per result set the procedure returns, so a caller
        /// reading Tables[0] relies on the procedure producing at least one result set.
        /// </summary>
        public static DataSet Select(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CIAutoevaluacionContinuacionSelect");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure

                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }
    }
}
