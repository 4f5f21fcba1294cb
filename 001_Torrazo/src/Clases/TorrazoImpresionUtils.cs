/*
 * Turns report data into HTML text by running XSLT stylesheets over XML documents. Every annex
 * method asks PrintingUtils for an XmlDocument and passes it to ejecutaTransformacion with a fixed
 * stylesheet file name. The document is keyed by a cieID, or by RFC and fiscal year, with a month
 * added for the two monthly annex 2 forms. ejecutaTransformacion returns the transformed output as
 * a string. The stylesheets are read from the ExternalReferences folder under the application's
 * startup path, so those files have to sit there at run time. GetMonthName stands apart and only
 * formats a month name.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Security.Cryptography;
using Torrazo.DAL;

namespace Torrazo.Clases
{
    class TorrazoImpresionUtils
    {
        public static string GetMonthName(int month, bool abbrev)
        {
            // Year 1900 and day 1 are fixed so only the month matters. A month outside 1 to 12
            // makes the DateTime constructor throw ArgumentOutOfRangeException. The name comes
            // from the current culture, and abbrev selects the short form.
            DateTime d = new DateTime(1900, month, 1);
            if (abbrev)
                return d.ToString("MMM");
            else
                return d.ToString("MMMM");
        }

        public static string ejecutaTransformacion(XmlDocument xmlDoc, string xsltDoc)
        {
            // The document is serialized to text and parsed again into an XPathDocument, the
            // read-only store that XslCompiledTransform reads from.
            string xml = xmlDoc.OuterXml;

            StringBuilder sb = new StringBuilder();
            StringReader reader = new StringReader(xml);
            StringWriter writer = new StringWriter(sb);
            try
            {
                XPathDocument doc = new XPathDocument(reader);
                XslCompiledTransform xslt = new XslCompiledTransform();
                // The XmlTextWriter writes through the StringWriter into sb, so the whole result
                // is built in memory.
                XmlTextWriter xwriter = new XmlTextWriter(writer);

                // The stylesheet is loaded and compiled again on every call. A missing or invalid
                // file surfaces here as an exception from Load.
                xslt.Load(Application.StartupPath + "\\ExternalReferences\\" + xsltDoc);
                // No XsltArgumentList is passed, so the stylesheets receive no parameters and
                // depend only on the input XML.
                xslt.Transform(doc, null, xwriter);
                // Close flushes the writer and closes any open elements, so it has to happen
                // before sb is read.
                xwriter.Close();

                return sb.ToString();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public static string GetAnexo1GravadasHTML(int cieID)
        {
            string html = "";
            // The same two steps, fetch the XML from PrintingUtils and then transform it, repeat
            // in every annex method below.
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo1Gravados(cieID);
            html = ejecutaTransformacion(xmlData, "TransAnexo1Gravada.xslt");

            return html;
        }

        public static string GetAnexo1NoGravadasHTML(int cieID)
        {
            string html = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo1NoGravados(cieID);
            html = ejecutaTransformacion(xmlData, "TransAnexo1NoGravada.xslt");

            return html;
        }

        public static string GetAnexo1RetenedorGravadasHTML(int cieID)
        {
            string html = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo1RetGravados(cieID);
            html = ejecutaTransformacion(xmlData, "TransAnexo1RetGravada.xslt");

            return html;
        }

        public static string GetAnexo1RetenedorNoGravadasHTML(int cieID)
        {
            string html = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo1RetNoGravados(cieID);
            html = ejecutaTransformacion(xmlData, "TransAnexo1RetNoGravada.xslt");

            return html;
        }

        public static string getAnexo2(int mes, string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            // mes selects the month within EjercicioFiscal. The annual variants and annexes 3, 4
            // and 6 take only RFC and year.
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo2(mes, RFC, EjercicioFiscal);
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo2.xslt");

            return strAnexo2;

        }
        public static string getAnexo2Retenedor(int mes, string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo2Retenedor(mes, RFC, EjercicioFiscal);
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo2Ret.xslt");

            return strAnexo2;

        }


        public static string getAnexo2AnualData(string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo2Anual(RFC, EjercicioFiscal);
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo2Anual.xslt");

            return strAnexo2;

        }

        public static string getAnexo2RetenedorAnualData(string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo2RetenedorAnual(RFC, EjercicioFiscal);
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo2RetAnual.xslt");

            return strAnexo2;
        }

        public static string getAnexo3EjercicioActual(string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo3EjercicioActual(RFC, EjercicioFiscal);
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo3EjercicioActual.xslt");

            return strAnexo2;
        }

        public static string getAnexo3RetEjercicioActual(string RFC, int EjercicioFiscal)
        {
            string strAnexo2 = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo3RetEjercicioActual(RFC, EjercicioFiscal);
            // Uses the same stylesheet as getAnexo3EjercicioActual and differs only in the XML
            // source, so that stylesheet has to handle both inputs.
            strAnexo2 = ejecutaTransformacion(xmlData, "TransAnexo3EjercicioActual.xslt");

            return strAnexo2;
        }


        public static string getAnexo4(string RFC, int EjercicioFiscal)
        {
            string strAnexo = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo4(RFC, EjercicioFiscal);
            strAnexo = ejecutaTransformacion(xmlData, "TransAnexo4.xslt");

            return strAnexo;

        }

        public static string getAnexo4Retenedor(string RFC, int EjercicioFiscal)
        {
            string strAnexo = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo4Retenedor(RFC, EjercicioFiscal);
            // Shares TransAnexo4.xslt with getAnexo4; only the PrintingUtils source differs.
            strAnexo = ejecutaTransformacion(xmlData, "TransAnexo4.xslt");

            return strAnexo;

        }


        public static string getAnexo6(string RFC, int EjercicioFiscal)
        {
            string strAnexo = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo6(RFC, EjercicioFiscal);
            // Annex 6 has separate stylesheets for this data and for the data of
            // getAnexo6NoGravados.
            strAnexo = ejecutaTransformacion(xmlData, "TransAnexo6Gravados.xslt");

            return strAnexo;

        }

        public static string getAnexo6NoGravados(string RFC, int EjercicioFiscal)
        {
            string strAnexo = "";
            XmlDocument xmlData = PrintingUtils.GetXMLAnexo6NoGravados(RFC, EjercicioFiscal);
            strAnexo = ejecutaTransformacion(xmlData, "TransAnexo6NoGravados.xslt");

            return strAnexo;

        }

    }
}
