/*
 * Produces annex data for printing as XML documents by running stored-procedure EXECUTE text
 * against the connection string named DataAccessTorrazoProduccion. Each public method formats its
 * own command, putting integer arguments straight into the text and passing any RFC as the @RFC
 * parameter built by ParametrosRFC, then hands off to the private GetXMLAnexo overload. That
 * overload opens a new connection on every call, reads the XML result of the command and copies it
 * under a single ElementosAnexo root in a new XmlDocument. No state is shared between calls.
 */
using System;
using System.Configuration;
using SqlServerOnMariaDb;

using System.Xml;
using System.Xml.XPath;

namespace Torrazo.DAL
{
	/// <summary>
	/// Summary description for PrintingUtils.
	/// </summary>
	public class PrintingUtils
	{
		public static XmlDocument GetXMLAnexo(string Comando)
		{
			return GetXMLAnexo(Comando, new SqlParameter[0]);
		}

		/// <summary>
		/// Builds its result by writing through a navigator on an empty document: PrependChild
		/// returns a writer whose output becomes the first child of the document, so the wrapper
		/// element becomes its root.
		/// </summary>
		private static XmlDocument GetXMLAnexo(string Comando, SqlParameter[] parametros)
		{
			XmlDocument mixedContents = new XmlDocument();
			XPathNavigator nav = mixedContents.CreateNavigator();
			string sAnexo = string.Empty;
			// create connection
			sAnexo = System.Configuration.ConfigurationManager.ConnectionStrings["DataAccessTorrazoProduccion"].ToString();
			try
			{
				using ( SqlConnection cn = new SqlConnection(sAnexo) )
				{
					cn.Open();
					SqlCommand cmd = new SqlCommand(String.Format(Comando),cn);
					// An empty array adds nothing, so the one-argument GetXMLAnexo sends the
					// command text with no parameters.
					cmd.Parameters.AddRange(parametros);
					// create xml
					using (XmlWriter w = nav.PrependChild())
					{
						// The start and end element enclose the copied nodes, so the root holds
						// everything the XML reader of the command yields, or is empty if it
						// yields nothing.
						w.WriteStartElement("ElementosAnexo");
						using (XmlReader sqlReader = cmd.ExecuteXmlReader())
						{
							// The second argument also copies default attributes from the reader;
							// the reader is disposed before the wrapper element is closed.
							w.WriteNode(sqlReader, true);
						}
						w.WriteEndElement();
						// Flushed before the using block disposes the writer, which is the point
						// where the written nodes are committed into mixedContents.
						w.Flush();
					}
				}
			}
			catch(Exception err)
			{
				throw err;
			}

			return mixedContents;

		}

		private static SqlParameter[] ParametrosRFC(string RFC)
		{
			return new SqlParameter[] { new SqlParameter("@RFC", (object)RFC ?? string.Empty) };
		}

        public static XmlDocument GetXMLAnexo1Gravados(int dcieID)
		{
            // dcieID is an int, so the command text depends only on its value: 15 gives "Execute
            // ICAnexo1GravadosImpresion 15". The three methods that follow build the same form
            // with other procedures.
            string sComando = String.Format("Execute ICAnexo1GravadosImpresion {0}", dcieID);
			return GetXMLAnexo(sComando);
		}

        public static XmlDocument GetXMLAnexo1NoGravados(int dcieID)
        {
            string sComando = String.Format("Execute ICAnexo1NoGravadosImpresion {0}", dcieID);
            return GetXMLAnexo(sComando);
        }

        public static XmlDocument GetXMLAnexo1RetGravados(int dcieID) {
            string sComando = String.Format("Execute ICAnexo1RetenedorGravadosImpresion {0}", dcieID);
            return GetXMLAnexo(sComando);
        }

        public static XmlDocument GetXMLAnexo1RetNoGravados( int dcieID ) {
            string sComando = String.Format( "Execute ICAnexo1RetenedorNoGravadosImpresion {0}", dcieID );
            return GetXMLAnexo( sComando );
        }

        public static XmlDocument GetXMLAnexo2( int mes , string RFC , int EjercicioFiscal ) {
            // Month and fiscal year are placed in the text on either side of the @RFC placeholder:
            // mes 3 gives "Execute ICAnexo2DirectosImpresion 3,@RFC, " followed by the year, and
            // the RFC value is bound separately.
            string sComando = String.Format( "Execute ICAnexo2DirectosImpresion {0},@RFC, {1}" , mes , EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        public static XmlDocument GetXMLAnexo2Retenedor( int mes , string RFC , int EjercicioFiscal ) {
            string sComando = String.Format( "Execute ICAnexo2RetenedorImpresion {0},@RFC, {1}" , mes , EjercicioFiscal );
            return GetXMLAnexo( sComando, ParametrosRFC(RFC) );
        }

        public static XmlDocument GetXMLAnexo2Anual(string RFC, int EjercicioFiscal ) {
            // Here the fiscal year is wrapped in single quotes, so it reaches the procedure as a
            // string literal, unlike the unquoted year in the other commands.
            string sComando = String.Format("Execute ICAnexo2GetAnualDataImpresion @RFC,'{0}'", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        public static XmlDocument GetXMLAnexo2RetenedorAnual(string RFC, int EjercicioFiscal) {
            string sComando = String.Format("Execute ICAnexo2RetenedorGetAnualDataImpresion @RFC,'{0}'", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        /// <summary>
        /// RFC placeholder first and fiscal year second, the same order the Anexo4 and Anexo6
        /// methods below use.
        /// </summary>
        public static XmlDocument GetXMLAnexo3EjercicioActual( string RFC , int EjercicioFiscal ) {
            string sComando = String.Format("Execute ICAnexo3PrintPagosIndebidosEjercicioActual @RFC, {0}", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        public static XmlDocument GetXMLAnexo3RetEjercicioActual(string RFC , int EjercicioFiscal)
        {
            string sComando = String.Format("Execute ICAnexo3RetPrintPagosIndebidosEjercicioActual @RFC, {0}", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        public static XmlDocument GetXMLAnexo4( string RFC , int EjercicioFiscal ) {
            string sComando = String.Format("Execute ICAnexo4DirectoImpresion @RFC, {0}", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        public static XmlDocument GetXMLAnexo4Retenedor( string RFC , int EjercicioFiscal ) {
            string sComando = String.Format( "Execute ICAnexo4RetendorImpresion @RFC, {0}" , EjercicioFiscal );
            return GetXMLAnexo( sComando, ParametrosRFC(RFC) );
        }

        public static XmlDocument GetXMLAnexo6( string RFC , int EjercicioFiscal ) {
            string sComando = String.Format("Execute ICAnexo6GravadosImpresion @RFC, {0}", EjercicioFiscal);
            return GetXMLAnexo(sComando, ParametrosRFC(RFC));
        }

        /// <summary>
        /// Takes the same arguments as GetXMLAnexo6 but calls the NoGravados procedure.
        /// </summary>
        public static XmlDocument GetXMLAnexo6NoGravados( string RFC , int EjercicioFiscal ) {
            string sComando = String.Format( "Execute ICAnexo6NoGravadosImpresion @RFC, {0}" , EjercicioFiscal );
            return GetXMLAnexo( sComando, ParametrosRFC(RFC) );
        }
	}
}
