/*
 * Runs stored procedures that each take a taxpayer RFC string, and hands the results back to
 * callers in one of two forms. The methods that return a DataSet use the default Enterprise
 * Library Database, and ExecuteDataSet manages the connection. The methods that return a string
 * open their own SqlServerOnMariaDb connection, named through the XMLConnectionString app setting,
 * and return the inner XML of the first node the procedure sends back. No state is shared between
 * calls: each method builds its own database object or connection and command, so callers may
 * invoke them in any order. NotaAclaratoria adds insert, update and select calls keyed by RFC plus
 * an Int32 fiscal year.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Xml;

namespace Torrazo.DAL
{
    /// <summary>
    /// Has only static methods and no fields. Each method runs exactly one stored procedure with
    /// the single parameter dRFC, then either returns the buffered DataSet or the procedure's XML
    /// as a string. A new section is added by copying one of the two patterns and changing the
    /// procedure name.
    /// </summary>
    public class XmlGenerate
    {
        #region Identificacion del Contribuyente
        /// <summary>
        /// Each result set the procedure emits becomes one table of the returned DataSet, in the
        /// order emitted. The RFC is not checked here, so a null or empty value goes to the
        /// procedure unchanged and the outcome depends on the procedure.
        /// </summary>
        public static DataSet IdentificadorContribuyente(string RFC)
        {
            try
            {
                // CreateDatabase with no name resolves the default database declared in the data
                // configuration. Every DataSet method here therefore targets that database,
                // independent of the XMLConnectionString setting that the string-returning methods
                // use.
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCpIdentificacionContribuyente");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                // ExecuteDataSet opens and closes the connection itself and fills the DataSet
                // completely before returning, so the caller holds no open connection afterwards.
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                // Rethrowing the caught object passes the same exception type up to the caller;
                // nothing is logged or wrapped on the way.
                throw ex;
            }
        }
        #endregion
        #region Representante Legal
        /// <summary>
        /// Same single-parameter DataSet pattern as IdentificadorContribuyente, but it calls the CP
        /// legal-representative procedure. Callers read the tables in whatever layout that
        /// procedure defines.
        /// </summary>
        public static DataSet RepresentanteLegal(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCPRepresentanteLegal");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Contador Autorizado
        /// <summary>
        /// Returns the DataSet from the CP authorized-accountant procedure. Like the other DataSet
        /// methods, it gives the caller whatever tables the procedure emits for the RFC, with no
        /// filtering or reshaping here.
        /// </summary>
        public static DataSet ContadorAutorizado(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCPContadorAutorizado");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Servicios Propios del Contribuyente
        /// <summary>
        /// Returns XML as text rather than a DataSet. It reaches its own connection through two
        /// levels of configuration: an app setting holding a name, then the connectionStrings entry
        /// with that name.
        /// </summary>
        public static string ServiciosPropContribuyente(string RFC)
        {
            // This value is the name of a connectionStrings entry, not the connection text itself,
            // and it is looked up on every call.
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            // ReadInnerXml overwrites this whenever execution gets that far. Any earlier failure
            // is rethrown, so this initial empty value never reaches the return on its own.
            string xmlResult = string.Empty;
            try
            {
                // When connectionStrings has no entry with the configured name, the indexer yields
                // null and ToString throws before any connection is tried. The using block closes
                // the connection on both the normal path and the exception path.
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    // The connection is opened before the command is built, and the command is
                    // attached to it through the Connection property just before execution. Both
                    // must be in place when ExecuteXmlReader runs.
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateCPPersonas";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    // Read moves onto the first node. ReadInnerXml then returns that node's
                    // children as text, without the node's own tags. For example, a stream of
                    // <Root><A/><B/></Root> yields "<A/><B/>".
                    sqlreader.Read();
                    // Only the first top-level node is consumed, and any sibling nodes after it
                    // are not read. The string is taken here, inside the using, because the reader
                    // depends on the connection that closes when the block ends.
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Documentacion Comprobatoria
        /// <summary>
        /// Paired by name with DocumentacionComprobatEntrega, but they call different procedures
        /// and return different shapes: this one returns an XML string, that one a DataSet. Both
        /// are keyed only by RFC.
        /// </summary>
        public static string DocumentacionComprobat(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateCPDocumentos";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    // An element with no children, such as <Root/>, gives an empty string here
                    // rather than null, so callers should test for empty text, not null.
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Documentacion Comprobatoria Forma de Entrega
        /// <summary>
        /// DataSet counterpart to DocumentacionComprobat. It calls a separate delivery procedure,
        /// so the two results come from two round trips and are not combined here.
        /// </summary>
        public static DataSet DocumentacionComprobatEntrega(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCPDocumentosEntrega");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Identificacion del Contribuyente
        #region Autoevaluacion
        /// <summary>
        /// Starts the CI group of procedures; this method and the following ones use the
        /// XmlGenerateCI prefix. The result is a buffered DataSet, so the connection is already
        /// closed when the caller reads it.
        /// </summary>
        public static DataSet Autoevaluacion(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIAutoevaluacion");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Autoevaluacion Continuacion
        /// <summary>
        /// Runs a separate procedure from Autoevaluacion. A caller that needs both results makes
        /// two calls, each on its own connection, and nothing here keeps the two reads consistent
        /// with each other.
        /// </summary>
        public static DataSet AutoevaluacionContinuacion(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIAutoevaluacionContinuacion");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Personas que Retienen Impuesto
        /// <summary>
        /// Calls XmlGenerateCIPersona, a different procedure from the XmlGenerateCPPersonas used by
        /// ServiciosPropContribuyente, although both follow the same read-first-node pattern.
        /// </summary>
        public static string PersonasRetieneImpuesto(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateCIPersona";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    // As in the other string methods, only the inner content of the first node is
                    // kept, so the procedure's XML must be wrapped in a single root for all of it
                    // to reach the caller.
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Establecimientos
        /// <summary>
        /// Returns the establishments procedure's XML as text. CIPersonasPorEstablecimientos
        /// returns related data as a DataSet instead, so callers combining them handle two
        /// different shapes.
        /// </summary>
        public static string Establecimientos(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateCIEstablecimiento";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Personas en el Establecimiento
        /// <summary>
        /// Takes no establishment key, only the RFC. Any split by establishment comes from the
        /// procedure's own result and is not applied as a filter here.
        /// </summary>
        public static DataSet CIPersonasPorEstablecimientos(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIPersonasPorEstablecimientos");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Entidad Controlada
        /// <summary>
        /// Same DataSet pattern for the CI controlled-entity procedure. An empty result is returned
        /// as it is and is not turned into null or an exception.
        /// </summary>
        public static DataSet CIControlada(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIControlada");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Persona Escindida
        /// <summary>
        /// Calls XmlGenerateCIPersonaEscindida. CIPersonalEscindente further down calls a
        /// separately named procedure, so the two are not interchangeable.
        /// </summary>
        public static DataSet CIPersonaEscindida(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIPersonaEscindida");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Personas Fusionadas
        /// <summary>
        /// Calls XmlGenerateCIPersonaFusionada. The next method, under the same region heading,
        /// calls the plural-named procedure instead.
        /// </summary>
        public static DataSet CIPersonaFusionada(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIPersonaFusionada");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Personas Fusionadas
        /// <summary>
        /// Differs from CIPersonaFusionada only in the procedure name, which ends in Fusionadas.
        /// Callers must pick the method that matches the procedure they need.
        /// </summary>
        public static DataSet CIPersonaFusionadas(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIPersonaFusionadas");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Persona Escindente
        /// <summary>
        /// Calls XmlGenerateCIPersonalEscindente. The procedure name and the method name both
        /// contain Personal, unlike CIPersonaEscindida.
        /// </summary>
        public static DataSet CIPersonalEscindente(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIPersonalEscindente");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Datos Pendientes
        /// <summary>
        /// Last DataSet method in the CI group. Everything below returns XML strings through the
        /// configured SqlServerOnMariaDb connection.
        /// </summary>
        public static DataSet DatosPendientes(string RFC)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                DbCommand dbCommand = db.GetStoredProcCommand("XmlGenerateCIDatosPendientes");
                db.AddInParameter(dbCommand, "dRFC", DbType.String, RFC);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo1
        /// <summary>
        /// Starts the establishment annex series, which runs from Anexo1 to Anexo6 plus
        /// Anexo5Detalle. Each method calls XmlGenerateICAnexoN without a suffix.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo1(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo1";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    // As in every string method here, the connection is opened for this single
                    // read and released by the using block. Calling several annex methods in a row
                    // therefore opens one connection per method.
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo2
        /// <summary>
        /// Uses the same pattern as AnexoEstablecimientoICAnexo1, against the second establishment
        /// annex procedure.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo2(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo2";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo3
        /// <summary>
        /// Third establishment annex. It differs from its neighbours only in the procedure name set
        /// on CommandText.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo3(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo3";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo4
        /// <summary>
        /// Fourth establishment annex, read as a single XML string from the first node of the
        /// result.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo4(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo4";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo5
        /// <summary>
        /// Fifth establishment annex. AnexoEstablecimientoICAnexo5Detalle reads a separate detail
        /// procedure, so getting both takes two calls.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo5(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo5";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo5 - Detalle
        /// <summary>
        /// The only annex with a separate detail procedure, XmlGenerateICAnexo5Detalle. It is keyed
        /// by RFC alone, like the summary method.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo5Detalle(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo5Detalle";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Establecimiento IC Anexo6
        /// <summary>
        /// Sixth and last establishment annex; there is no contributor-annex counterpart for this
        /// number.
        /// </summary>
        public static string AnexoEstablecimientoICAnexo6(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo6";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Contribuyentes IC Anexo1
        /// <summary>
        /// Calls XmlGenerateICAnexo1Retenedor, not the XmlGenerateICAnexo1 used by
        /// AnexoEstablecimientoICAnexo1. The two Anexo1 methods therefore return output from
        /// different procedures.
        /// </summary>
        public static string AnexoContribuyentesICAnexo1(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo1Retenedor";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Contribuyentes IC Anexo2
        /// <summary>
        /// Retenedor variant of annex 2, separate from AnexoEstablecimientoICAnexo2's procedure.
        /// </summary>
        public static string AnexoContribuyentesICAnexo2(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo2Retenedor";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Contribuyentes IC Anexo3
        /// <summary>
        /// Retenedor variant of annex 3. The pattern is unchanged: one connection, one read, inner
        /// XML of the first node.
        /// </summary>
        public static string AnexoContribuyentesICAnexo3(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo3Retenedor";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Anexo por Contribuyentes IC Anexo4
        /// <summary>
        /// Retenedor variant of annex 4, the last of the contributor annexes. There are no
        /// Retenedor variants for 5 or 6.
        /// </summary>
        public static string AnexoContribuyentesICAnexo4(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateICAnexo4Retenedor";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Nota Aclaratoria
        /// <summary>
        /// Reads through XmlGenerateNotaAclaratoria keyed by RFC alone. The NotaAclaratoria class
        /// below writes and reads with RFC plus fiscal year, and this method passes no year.
        /// </summary>
        public static string NotaAclaratoria(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateNotaAclaratoria";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Informe Fiscal
        /// <summary>
        /// Returns the XmlGenerateInformeFiscal output as text, using the same first-node rule as
        /// the other string methods.
        /// </summary>
        public static string InformeFiscal(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateInformeFiscal";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #region Opinion Profesional
        /// <summary>
        /// Last XML method in the class; it calls XmlGenerateOpinionProfesional with the RFC as its
        /// only parameter.
        /// </summary>
        public static string OpinionProfesional(string RFC)
        {
            string dbx = System.Configuration.ConfigurationManager.AppSettings["XMLConnectionString"];
            string xmlResult = string.Empty;
            try
            {
                using (SqlServerOnMariaDb.SqlConnection conexion = new SqlServerOnMariaDb.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[dbx].ToString()))
                {
                    conexion.Open();
                    SqlServerOnMariaDb.SqlCommand sqlcmdm = new SqlServerOnMariaDb.SqlCommand();
                    sqlcmdm.CommandType = CommandType.StoredProcedure;
                    sqlcmdm.CommandText = "XmlGenerateOpinionProfesional";
                    sqlcmdm.Parameters.AddWithValue("dRFC", RFC);
                    sqlcmdm.Connection = conexion;
                    System.Xml.XmlReader sqlreader;
                    sqlreader = sqlcmdm.ExecuteXmlReader();
                    sqlreader.Read();
                    xmlResult = sqlreader.ReadInnerXml();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return xmlResult;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Shares its name with the XmlGenerate.NotaAclaratoria method but lives in a different scope,
    /// so the two do not clash. This class holds three stored-procedure calls. Insert and Update
    /// take the same five values in the same order and differ only in the procedure called.
    /// </summary>
    public class NotaAclaratoria
    {
        /// <summary>
        /// The procedure decides what happens on a duplicate RFC and year. Any database error
        /// reaches the caller as the rethrown exception.
        /// </summary>
        public static void Insert(string dRFC, string naContribuyente, string naCPAutorizado, string naNotaAclaratoria, Int32 dEjercicioFiscal)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("NotaAclaratoriaInsert");
                db.AddInParameter(dbCommand, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(dbCommand, "naContribuyente", System.Data.DbType.String, naContribuyente);
                db.AddInParameter(dbCommand, "naCPAutorizado", System.Data.DbType.String, naCPAutorizado);
                db.AddInParameter(dbCommand, "naNotaAclaratoria", System.Data.DbType.String, naNotaAclaratoria);
                // The fiscal year is the only Int32 parameter. It is not range-checked here, so 0
                // or a negative year is sent unchanged.
                db.AddInParameter(dbCommand, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                // The affected-row count that ExecuteNonQuery returns is discarded, so this method
                // gives callers no signal of how many rows were written.
                db.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the same five values as Insert, in the same order, to NotaAclaratoriaUpdate. The
        /// procedure chooses which row they apply to.
        /// </summary>
        public static void Update(string dRFC, string naContribuyente, string naCPAutorizado, string naNotaAclaratoria, Int32 dEjercicioFiscal)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("NotaAclaratoriaUpdate");
                db.AddInParameter(dbCommand, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(dbCommand, "naContribuyente", System.Data.DbType.String, naContribuyente);
                db.AddInParameter(dbCommand, "naCPAutorizado", System.Data.DbType.String, naCPAutorizado);
                db.AddInParameter(dbCommand, "naNotaAclaratoria", System.Data.DbType.String, naNotaAclaratoria);
                db.AddInParameter(dbCommand, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                // Returns normally whenever the procedure raises no error, whether or not any row
                // matched, because the row count is not inspected.
                db.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Keyed by the same RFC and fiscal-year pair that Insert and Update send, so a caller can
        /// read back what it stored for that pair as a buffered DataSet.
        /// </summary>
        public static DataSet Select(string dRFC, Int32 dEjercicioFiscal)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("NotaAclaratoriaSelect");
                db.AddInParameter(dbCommand, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(dbCommand, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
