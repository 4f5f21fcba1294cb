/*
 * Stores and reads fields tied to a dRFC and dEjercicioFiscal pair: a name, cpcaRFC, cpcaCURP,
 * cpcaNoRegAut and three yes/no flags. As in CIControlada, every method builds a fresh Database
 * from the default configuration, binds its arguments to a stored procedure and runs it, with no
 * shared state between calls. There is no generated key. Insert and Update take identical argument
 * lists, and Select receives only the dRFC plus dEjercicioFiscal pair.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


namespace Torrazo.DAL
{
    public class CPContadorAutorizado
    {
        /// <summary>
        /// Returns nothing, so the caller cannot learn from this method whether a row was added. A
        /// second call with the same pair is handled however the procedure handles it.
        /// </summary>
        public static void Insert(string dRFC, string cpcaNombre, string cpcaRFC, string cpcaCURP, string cpcaNoRegAut,
            bool cpcaManifiestoVerdad, bool cpcaPrestoServicios, bool cpcaTieneDocComprobatoria, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();

                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CPContadorAutorizadoInsert");
               
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaNombre", DbType.String, cpcaNombre);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaRFC", DbType.String, cpcaRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaCURP", DbType.String, cpcaCURP);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaNoRegAut", DbType.String, cpcaNoRegAut);
                // The three flags are bound as DbType.Boolean, so the provider converts them to
                // its own boolean type.
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaManifiestoVerdad", DbType.Boolean, cpcaManifiestoVerdad);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaPrestoServicios", DbType.Boolean, cpcaPrestoServicios);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaTieneDocComprobatoria", DbType.Boolean, cpcaTieneDocComprobatoria);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                //DATOS
                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                // Rethrows whatever failed to the caller, including a missing connection
                // configuration at CreateDatabase.
                throw ex;
            }
        }

        /// <summary>
        /// There is no separate key argument. The procedure receives the same nine values it gets
        /// on insert.
        /// </summary>
        public static void Update(string dRFC, string cpcaNombre, string cpcaRFC, string cpcaCURP, string cpcaNoRegAut,
            bool cpcaManifiestoVerdad, bool cpcaPrestoServicios, bool cpcaTieneDocComprobatoria, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CPContadorAutorizadoUpdate");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaNombre", DbType.String, cpcaNombre);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaRFC", DbType.String, cpcaRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaCURP", DbType.String, cpcaCURP);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaNoRegAut", DbType.String, cpcaNoRegAut);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaManifiestoVerdad", DbType.Boolean, cpcaManifiestoVerdad);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaPrestoServicios", DbType.Boolean, cpcaPrestoServicios);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "cpcaTieneDocComprobatoria", DbType.Boolean, cpcaTieneDocComprobatoria);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                // Runs straight after binding and nothing is read back, so callers that want the
                // saved state must call Select.
                dbAplicacionDictamen.ExecuteNonQuery(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the procedure's DataSet for the pair. An empty result is not an error here, so
        /// callers should check for rows before reading fields.
        /// </summary>
        public static DataSet Select(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CPContadorAutorizadoSelect");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dRFC", DbType.String, dRFC);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
