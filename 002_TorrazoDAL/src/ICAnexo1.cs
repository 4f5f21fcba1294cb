/*
 * Reads and writes ICAnexo1 concept rows through a family of stored procedures, most keyed by
 * cieID and a concept key, others by dRFC and fiscal year. Writes go one row per call through
 * InsertOrUpdate or InsertOrUpdateSubjectOthers, each sending a concept key, a description, a grid
 * key, a grid value as text and an ordering number. Reads return DataSets filtered by cieID,
 * concept key, description, or dRFC and year. Deletes run by cieID, through the Otros procedure,
 * or by concept key alone. Every method creates its own Database from the default configuration,
 * so no connection or transaction spans two calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    /// <summary>
    /// Holds no fields. cieID is bound as Int32 in every method except SelectByCieID, which takes a
    /// long and binds it as Int64.
    /// </summary>
    public class ICAnexo1
    {
        /// <summary>
        /// Whether a call adds a row or changes an existing one is decided inside
        /// ICAnexo1InsertOrUpdate from the values sent. This method forwards them and drops the
        /// ExecuteNonQuery row count, so callers cannot tell which happened.
        /// </summary>
        public static void InsertOrUpdate(int cieID, string ica1ConceptoCve, string ica1ConceptoDescripcion, string ica1GridCve, string ica1GridValor, int ica1Orden)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1InsertOrUpdate");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                db.AddInParameter(cmd, "ica1ConceptoDescripcion", DbType.String, ica1ConceptoDescripcion);
                db.AddInParameter(cmd, "ica1GridCve", DbType.String, ica1GridCve);
                db.AddInParameter(cmd, "ica1GridValor", DbType.String, ica1GridValor);
                // ica1Orden is bound as Int32 while ica1GridValor goes as a string, so numeric
                // grid values reach the procedure as text formatted by the caller.
                db.AddInParameter(cmd, "ica1Orden", DbType.Int32, ica1Orden);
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
        /// Works like InsertOrUpdate with an extra leading RealCieID, sent to
        /// ICAnexo1InsertOrUpdateSubjectOthers. RealCieID and cieID are both Int32 and sit next to
        /// each other, so passing them in swapped order compiles without warning. How the procedure
        /// uses each one is not decided here.
        /// </summary>
        public static void InsertOrUpdateSubjectOthers(int RealCieID, int cieID, string ica1ConceptoCve, string ica1ConceptoDescripcion, string ica1GridCve, string ica1GridValor, int ica1Orden)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1InsertOrUpdateSubjectOthers");

                // Add Parameters
                db.AddInParameter(cmd, "RealCieID", DbType.Int32, RealCieID);
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);
                db.AddInParameter(cmd, "ica1ConceptoDescripcion", DbType.String, ica1ConceptoDescripcion);
                db.AddInParameter(cmd, "ica1GridCve", DbType.String, ica1GridCve);
                db.AddInParameter(cmd, "ica1GridValor", DbType.String, ica1GridValor);
                db.AddInParameter(cmd, "ica1Orden", DbType.Int32, ica1Orden);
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
        /// SelectBycieIDAndica1ConceptoCve and SelectByAcumulado take the same two arguments with
        /// the same bindings and differ from this method only in the procedure they run.
        /// </summary>
        public static DataSet Select(int cieID, string ica1ConceptoCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1Select");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);               

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Binds cieID as Int64. An int argument widens to long implicitly, so callers holding the
        /// Int32 cieID used elsewhere can pass it unchanged.
        /// </summary>
        public static DataSet SelectByCieID(long cieID)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectByCieID");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int64, cieID);
            
                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter as SelectByCieID, but runs ICAnexo1SelectByCieIDOtros and binds the
        /// value as Int32.
        /// </summary>
        public static DataSet SelectByCieIDOtros(int cieID)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectByCieIDOtros");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Runs ICAnexo1DeleteByCieID and returns nothing. Because each method opens its own
        /// Database, a delete here and any later InsertOrUpdate calls are separate operations, and
        /// a failure between them leaves the earlier calls in effect.
        /// </summary>
        public static void DeleteByCieID(int cieID)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1DeleteByCieID");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);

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
        /// Same shape as DeleteByCieID, running ICAnexo1DeleteOtros for the given cieID.
        /// </summary>
        public static void DeleteOtros(int cieID)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1DeleteOtros");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);

                // Execute the stored procedure
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        public static DataSet SelectBycieIDAndica1ConceptoCve(int cieID, string ica1ConceptoCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectBycieIDAndica1ConceptoCve");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve); 

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }
        public static DataSet SelectByAcumulado(int cieID, string ica1ConceptoCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectByAcumulado");

                // Add Parameters
                db.AddInParameter(cmd, "cieID", DbType.Int32, cieID);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        

        /// <summary>
        /// These checks take dRFC and fiscal year instead of a cieID. The DataSet carries whatever
        /// ICAnexo1ValidaRemuneraciones returns, and interpreting it is left to the caller.
        /// </summary>
        public static DataSet ValidaRemuneraciones(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1ValidaRemuneraciones");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// The method name differs from the procedure it runs, ICAnexo1ValidaRemuneracionesOtras,
        /// which matters when tracing calls from the database back to this code.
        /// </summary>
        public static DataSet ValidaSDRemuneracionOtras(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1ValidaRemuneracionesOtras");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Execute the stored procedure

                DataSet response;
                response = db.ExecuteDataSet(cmd);
                return response;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }

        /// <summary>
        /// Only the concept key is sent, with no cieID or dRFC, so nothing from this method narrows
        /// the delete to one cieID.
        /// </summary>
        public static void DeleteByIca1ConceptoCve(string ica1ConceptoCve)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1DeleteByIca1ConceptoCve");

                // Add Parameters
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);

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
        /// Returns one description string rather than a DataSet. The procedure fills the
        /// ica1ConceptoDescripcion output parameter, which is read after ExecuteNonQuery completes.
        /// </summary>
        public static string SelectByConceptoCve(string dRFC, int dEjercicioFiscal, string ica1ConceptoCve)
        {
            string response = string.Empty;

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectByConceptoCve");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal ", DbType.Int32, dEjercicioFiscal);
                db.AddInParameter(cmd, "ica1ConceptoCve", DbType.String, ica1ConceptoCve);

                // Size 300 sets the output buffer, so ADO.NET cuts any longer value from the
                // procedure to 300 characters.
                db.AddOutParameter(cmd, "ica1ConceptoDescripcion", DbType.String, 300);


                // Execute the stored procedure
                db.ExecuteNonQuery(cmd);

                // Output values exist only after execution, so this read must stay after
                // ExecuteNonQuery. The cast expects the procedure to have set a string value.
                response = (string)db.GetParameterValue(cmd, "ica1ConceptoDescripcion");
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }

            return response;
        }

        /// <summary>
        /// Looks rows up by description text instead of by concept key, for the given dRFC and
        /// year.
        /// </summary>
        public static DataSet SelectByDescripcion(string dRFC, int dEjercicioFiscal, string ica1ConceptoDescripcion)
        {
            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1SelectByDescripcion");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "EjercicioFiscal", DbType.String, dEjercicioFiscal);
                db.AddInParameter(cmd, "ica1ConceptoDescripcion", DbType.String, ica1ConceptoDescripcion);

                // Execute the stored procedure                
                db.ExecuteNonQuery(cmd);

                return db.ExecuteDataSet(cmd); ;
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }
        }


        /// <summary>
        /// Returns the ICAnexo1InformacionCuantitativa result for a dRFC and year. Deciding whether
        /// information exists, for instance from a row count, is left to the caller.
        /// </summary>
        public static DataSet ExisteInformacionCuantitativa(string dRFC, int dEjercicioFiscal)
        {
            DataSet response;

            try
            {
                //Create Instance of Database
                Database db = DatabaseFactory.CreateDatabase();

                // Create command wrapper
                DbCommand cmd = db.GetStoredProcCommand("ICAnexo1InformacionCuantitativa");

                // Add Parameters
                db.AddInParameter(cmd, "dRFC", DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
            
                response = db.ExecuteDataSet(cmd);
               
            }
            catch (Exception ex)
            {
                // Throw the exception
                throw ex;
            }

            // response is assigned only inside try. The return compiles because the catch always
            // rethrows, so it is reached only after ExecuteDataSet succeeds.
            return response;
        }

    }
}
