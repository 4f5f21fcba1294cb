/*
 * Writes and reads one group of values per call through CPRepresentanteLegalInsert,
 * CPRepresentanteLegalUpdate and CPRepresentanteLegalSelect. The values are seventeen strings,
 * among them cprlRFC, cprlCURP, address fields with a cmCve key and cprlFechaDesignacionPoder,
 * each tied to dRFC and a fiscal year. Every method creates its own Database from the default
 * configuration, binds its arguments by name and executes, keeping no state. Insert and Update
 * share an identical list of eighteen parameters, seventeen strings followed by the fiscal year as
 * Int32, so a change to one procedure's parameters has to be mirrored in the other method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    /// <summary>
    /// Static-only, with no fields, so callers need no instance.
    /// </summary>
    public class CPRepresentanteLegal
    {

        /// <summary>
        /// Nothing is returned and the ExecuteNonQuery row count is dropped, so a procedure that
        /// writes no row still looks like success here. dRFC and cprlRFC are two separate string
        /// parameters, and passing one in the other's place compiles without error.
        /// </summary>
        public static void Insert(string dRFC , string cprlNombre , string cprlRFC , string cprlCURP , string cprlTelefono , string cprlCorreoElectronico , string cprlCalle , string cprlNoExt , string cprlNoInt , string cmCve , string cprlColonia , string cprlCP , string cprlRefEntreCalle1 , string cprlRefEntreCalle2 , string cprlNumeroInstrumentoNotarial , string cprlNumeroNotaria , string cprlFechaDesignacionPoder, int dEjercicioFiscal )
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CPRepresentanteLegalInsert");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "cprlNombre", DbType.String, cprlNombre);
                db.AddInParameter(cmd, "cprlRFC", DbType.String, cprlRFC);
                db.AddInParameter(cmd, "cprlCURP", DbType.String, cprlCURP);
                db.AddInParameter(cmd, "cprlTelefono", DbType.String, cprlTelefono);
                db.AddInParameter(cmd, "cprlCorreoElectronico", DbType.String, cprlCorreoElectronico);
                db.AddInParameter(cmd, "cprlCalle", DbType.String, cprlCalle);
                db.AddInParameter(cmd, "cprlNoExt", DbType.String, cprlNoExt);
                db.AddInParameter(cmd, "cprlNoInt", DbType.String, cprlNoInt);
                // cmCve is bound under the same parameter name that CatMunicipio.Select takes as
                // its only key.
                db.AddInParameter(cmd, "cmCve", DbType.String, cmCve);
                db.AddInParameter(cmd, "cprlColonia", DbType.String, cprlColonia);
                db.AddInParameter(cmd, "cprlCP", DbType.String, cprlCP);
                db.AddInParameter(cmd, "cprlRefEntreCalle1", DbType.String, cprlRefEntreCalle1);
                db.AddInParameter(cmd, "cprlRefEntreCalle2", DbType.String, cprlRefEntreCalle2);
                db.AddInParameter(cmd, "cprlNumeroInstrumentoNotarial", DbType.String, cprlNumeroInstrumentoNotarial);
                db.AddInParameter(cmd, "cprlNumeroNotaria", DbType.String, cprlNumeroNotaria);
                // The date travels as DbType.String, so its format is whatever text the caller
                // supplies. Only the fiscal year below is bound as Int32.
                db.AddInParameter(cmd, "cprlFechaDesignacionPoder", DbType.String, cprlFechaDesignacionPoder);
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
        /// Takes the same eighteen arguments in the same order as Insert and sends them to
        /// CPRepresentanteLegalUpdate. Which existing row is changed is left to the procedure, and
        /// no count of affected rows is returned.
        /// </summary>
        public static void Update(string dRFC, string cprlNombre, string cprlRFC, string cprlCURP, string cprlTelefono, string cprlCorreoElectronico, string cprlCalle, string cprlNoExt, string cprlNoInt, string cmCve, string cprlColonia, string cprlCP, string cprlRefEntreCalle1, string cprlRefEntreCalle2, string cprlNumeroInstrumentoNotarial, string cprlNumeroNotaria, string cprlFechaDesignacionPoder, int dEjercicioFiscal)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CPRepresentanteLegalUpdate");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "cprlNombre", DbType.String, cprlNombre);
                db.AddInParameter(cmd, "cprlRFC", DbType.String, cprlRFC);
                db.AddInParameter(cmd, "cprlCURP", DbType.String, cprlCURP);
                db.AddInParameter(cmd, "cprlTelefono", DbType.String, cprlTelefono);
                db.AddInParameter(cmd, "cprlCorreoElectronico", DbType.String, cprlCorreoElectronico);
                db.AddInParameter(cmd, "cprlCalle", DbType.String, cprlCalle);
                db.AddInParameter(cmd, "cprlNoExt", DbType.String, cprlNoExt);
                db.AddInParameter(cmd, "cprlNoInt", DbType.String, cprlNoInt);
                db.AddInParameter(cmd, "cmCve", DbType.String, cmCve);
                db.AddInParameter(cmd, "cprlColonia", DbType.String, cprlColonia);
                db.AddInParameter(cmd, "cprlCP", DbType.String, cprlCP);
                db.AddInParameter(cmd, "cprlRefEntreCalle1", DbType.String, cprlRefEntreCalle1);
                db.AddInParameter(cmd, "cprlRefEntreCalle2", DbType.String, cprlRefEntreCalle2);
                db.AddInParameter(cmd, "cprlNumeroInstrumentoNotarial", DbType.String, cprlNumeroInstrumentoNotarial);
                db.AddInParameter(cmd, "cprlNumeroNotaria", DbType.String, cprlNumeroNotaria);
                db.AddInParameter(cmd, "cprlFechaDesignacionPoder", DbType.String, cprlFechaDesignacionPoder);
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
        /// Reads back by dRFC and fiscal year, the same pair that Insert and Update carry.
        /// </summary>
        public static DataSet Select(string dRFC, int dEjercicioFiscal)
        {
            // Any exception from creating the database or running the procedure is caught and
            // rethrown, so callers receive the same exception object.
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("CPRepresentanteLegalSelect");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure

                DataSet response;
                // ExecuteDataSet returns a new DataSet holding one table per result set of
                // CPRepresentanteLegalSelect, and that DataSet is passed back to the caller as is.
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }
    }
}
