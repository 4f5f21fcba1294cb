/*
 * Static wrappers over the ICAnexo1Retenedor* stored procedures. Each method opens the default
 * Database, binds its arguments, and then either executes the command for its effect or returns
 * the procedure's DataSet. Writes carry one concept and grid entry per call under a cipID, with
 * ica1rOrden as an integer ordering value. Reads come back by cipID, by concept key, or by dRFC
 * and fiscal year. Methods named Otros or SubjectOthers call a separate procedure set with the
 * same shape of arguments. No state is shared between methods, and every exception is rethrown to
 * the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    public class ICAnexo1Retenedor
    {
        /// <summary>
        /// Writes one entry. ica1rGridCve and ica1rGridValor are both bound as strings, so numeric
        /// amounts reach the procedure as text, and any conversion happens there or in the caller.
        /// One call handles a single grid value, so a full grid takes one call per cell.
        /// </summary>
        public static void InsertOrUpdate(int cipID, string ica1rConceptoCve, string ica1rConceptoDescripcion, string ica1rGridCve, string ica1rGridValor, int ica1rOrden)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorInsertOrUpdate");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                dba.AddInParameter(cmd, "ica1rConceptoDescripcion", DbType.String, ica1rConceptoDescripcion);
                dba.AddInParameter(cmd, "ica1rGridCve", DbType.String, ica1rGridCve);
                dba.AddInParameter(cmd, "ica1rGridValor", DbType.String, ica1rGridValor);
                dba.AddInParameter(cmd, "ica1rOrden", DbType.Int32, ica1rOrden);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Takes the same arguments as InsertOrUpdate plus RealCipID. The procedure therefore
        /// receives two separate identifiers, cipID and RealCipID, both supplied by the caller.
        /// </summary>
        public static void InsertOrUpdateSubjectOthers(int RealCipID, int cipID, string ica1rConceptoCve, string ica1rConceptoDescripcion, string ica1rGridCve, string ica1rGridValor, int ica1rOrden)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorInsertOrUpdateSubjectOthers");
                dba.AddInParameter(cmd, "RealCipID", DbType.Int32, RealCipID);
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                dba.AddInParameter(cmd, "ica1rConceptoDescripcion", DbType.String, ica1rConceptoDescripcion);
                dba.AddInParameter(cmd, "ica1rGridCve", DbType.String, ica1rGridCve);
                dba.AddInParameter(cmd, "ica1rGridValor", DbType.String, ica1rGridValor);
                dba.AddInParameter(cmd, "ica1rOrden", DbType.Int32, ica1rOrden);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns the rows matching the pair of cipID and ica1rConceptoCve.
        /// </summary>
        public static DataSet Select(int cipID, string ica1rConceptoCve)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelect");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Binds the same two values as Select (cipID and ica1rConceptoCve) but calls a different
        /// procedure. The CieID in the method name refers to the value bound as cipID.
        /// </summary>
        public static DataSet SelectByCieIDAndIca1ConceptoCve(int cipID, string ica1rConceptoCve)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelectByCieIDAndIca1ConceptoCve");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Takes the same arguments as Select but runs the Acumulado procedure. Its DataSet may
        /// differ in shape from Select's, so callers read columns according to this procedure.
        /// </summary>
        public static DataSet SelectByAcumulado(int cipID, string ica1rConceptoCve)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelectByAcumulado");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Takes only cipID, so it returns what the procedure holds for that cipID across all
        /// concept keys.
        /// </summary>
        public static DataSet SelectByCipID(int cipID)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelectByCipID");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Counterpart of SelectByCipID for the Otros procedure set, taking the same single cipID.
        /// </summary>
        public static DataSet SelectByCipIDOtros(int cipID)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelectByCipIDOtros");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Acts on every concept for the given cipID in one call. DeleteOtros takes the same
        /// argument but targets the separate Otros procedure.
        /// </summary>
        public static void ICAnexo1DeleteByCipID(int cipID)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorDeleteByCipID");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static void DeleteOtros(int cipID)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorDeleteOtros");
                dba.AddInParameter(cmd, "cipID", DbType.Int32, cipID);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Validation query scoped by dRFC and dEjercicioFiscal. It returns the procedure's DataSet
        /// unchanged and leaves interpreting the result to the caller.
        /// </summary>
        public static DataSet ValidaRemuneraciones(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorValidaRemuneraciones");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// The method name is shorter than the procedure it calls,
        /// ICAnexo1RetenedorValidaRemuneracionesOtras, which takes the same two arguments as
        /// ValidaRemuneraciones.
        /// </summary>
        public static DataSet ValidaRemOtras(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorValidaRemuneracionesOtras");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Passes only the concept key, with no cipID, dRFC or year, so any narrowing to one record
        /// set has to come from the procedure itself.
        /// </summary>
        public static void DeleteByIca1rConceptoCve(string ica1rConceptoCve)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorDeleteByIca1rConceptoCve");
                dba.AddInParameter(cmd, "ica1rConceptoCve", DbType.String, ica1rConceptoCve);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Looks up by free-text description instead of concept key. The year is sent under the
        /// parameter name EjercicioFiscal, without the d prefix that the other methods in this
        /// class use.
        /// </summary>
        public static DataSet SelectByDescripcion(string dRFC, int dEjercicioFiscal, string ica1ConceptoDescripcion)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorSelectByDescripcion");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "EjercicioFiscal", DbType.String, dEjercicioFiscal);
                dba.AddInParameter(cmd, "ica1rConceptoDescripcion", DbType.String, ica1ConceptoDescripcion);
                dba.ExecuteNonQuery(cmd);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Despite the name, this method returns a DataSet rather than a Boolean. The caller
        /// decides whether data exists by examining the tables that come back.
        /// </summary>
        public static DataSet ExisteInformacionCuantitativa(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorInformacionCuantitativa");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return dba.ExecuteDataSet(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Calls ICAnexo1RetenedorCPPersonaDelete for the dRFC and year pair. The command is
        /// executed only for its effect, and nothing is returned.
        /// </summary>
        public static void DeletePersonasSR(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database dba = DatabaseFactory.CreateDatabase();
                DbCommand cmd = dba.GetStoredProcCommand("ICAnexo1RetenedorCPPersonaDelete");
                dba.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                dba.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                dba.ExecuteNonQuery(cmd);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
