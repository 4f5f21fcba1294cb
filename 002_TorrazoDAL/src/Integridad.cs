/*
 * Keeps a per-declaration status record keyed by dRFC, dEjercicioFiscal, TipoSujeto, idAnexo and
 * idRemuneracion, each with a Boolean Estado. IntIniciarRegistro creates a record with Estado
 * false. The three IntActualizar* methods then set Estado at decreasing granularity: one record,
 * every record of one idAnexo, or every record of one TipoSujeto. IntExisteEstado and
 * IntGetEstadoAnexo read single records, and IntDictamenConDatosValidos and IntGetMensajesError
 * summarise a whole dRFC and year. Each method opens its own Database and rethrows any exception.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    public class Integridad
    {
        public static void IntIniciarRegistro(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idAnexo, string idRemuneracion)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntInsertarRegistro");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "idAnexo", DbType.String, idAnexo);
                // New records always start with Estado false. Only the IntActualizar* methods
                // write a value chosen by the caller.
                dba.AddInParameter(cmd, "Estado", DbType.Boolean, false);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);
                dba.AddInParameter(cmd, "idRemuneracion", DbType.String, idRemuneracion);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Targets a single record using all five key values. canSend becomes the new Estado.
        /// </summary>
        public static void IntActualizarEstado(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idAnexo, string idRemuneracion, bool canSend)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntUpdateRegistro");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "idAnexo", DbType.String, idAnexo);
                dba.AddInParameter(cmd, "Estado", DbType.Boolean, canSend);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);
                dba.AddInParameter(cmd, "idRemuneracion", DbType.String, idRemuneracion);
                
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Passes no idAnexo or idRemuneracion, so one call sets Estado for everything under the
        /// given TipoSujeto.
        /// </summary>
        public static void IntActualizarEstadoPorTipoSujeto(string dRFC, int dEjercicioFiscal, string TipoSujeto, bool canSend)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntUpdateRegistroByTipoSujeto");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "Estado", DbType.Boolean, canSend);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);

                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Passes idAnexo but no idRemuneracion, so every remuneration of that annex receives the
        /// same canSend value.
        /// </summary>
        public static void IntActualizarEstadoAnexoCompleto(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idAnexo, bool canSend)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntUpdateRegistroCompleto");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "idAnexo", DbType.String, idAnexo);
                dba.AddInParameter(cmd, "Estado", DbType.Boolean, canSend);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static Boolean IntGetEstadoAnexo(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idAnexo, string idRemuneracion)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntGetEstadoAnexo");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "idAnexo", DbType.String, idAnexo);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);
                dba.AddInParameter(cmd, "idRemuneracion", DbType.String, idRemuneracion);
                // ExecuteScalar returns the first column of the first row. If the procedure
                // returns no row, the unboxing cast throws NullReferenceException; if it returns
                // DBNull, the cast throws InvalidCastException.
                Boolean estado = (Boolean)dba.ExecuteScalar(cmd);
                return estado;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static Boolean IntDictamenConDatosValidos(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntValidacion");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                // The procedure's count is read as "number of problems". For example, 0 returns
                // true and 3 returns false. A non-int scalar makes the cast throw.
                int count = (int)dba.ExecuteScalar(cmd);
                return count == 0;
            }
            catch (Exception er)
            {
                throw er;
            }

        }

        public static Boolean IntExisteEstado(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idAnexo, string idRemuneracion)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntExisteRegistro");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "idAnexo", DbType.String, idAnexo);
                dba.AddInParameter(cmd, "dTipoSujeto", DbType.String, TipoSujeto);
                dba.AddInParameter(cmd, "idRemuneracion", DbType.String, idRemuneracion);
                // Any positive count means the record exists. For example, 1 returns true and 0
                // returns false, so duplicate records still report true.
                int count = (int)dba.ExecuteScalar(cmd);
                return count > 0;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static DataSet IntGetMensajesError(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("IntGetErrorMessages");
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                // Returns the messages for the whole dRFC and year pair in one DataSet, with no
                // filtering by TipoSujeto or idAnexo.
                DataSet ds = dba.ExecuteDataSet(cmd);
                return ds;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
