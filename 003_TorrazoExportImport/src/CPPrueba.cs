/*
 * Exports the CPPrueba rows for one RFC and fiscal year to an XML file with
 * DataContractSerializer, and reads such a file back into a list. SelectSerialized writes the
 * matching rows, or a hand-built empty-list document when none match, so a successful call always
 * leaves a file that DesSerialized can read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torrazo.LinqDAL;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;

namespace Torrazo.ExportImport
{
    public class CPPrueba
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Used only when no rows match; DesSerialized accepts it only while this root name and
            // namespace match the serializer's contract for List<CPPrueba>, so keep the two in
            // step.
            string strBlankSerialization = "<ArrayOfCPPrueba xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCPPrueba>";
            FileStream oFileStream;
            StreamWriter oStreamWriter;

            DataContractSerializer oCPPSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPrueba>));
               
            using (TorrazoDBDataContext oDC = new TorrazoDBDataContext())
            {
                var oCPPQuery = from oCPPs in oDC.CPPruebas
                                where ((oCPPs.dRFC.Equals(dRFC)) && (oCPPs.dEjercicioFiscal == dEjercicioFiscal))
                                select oCPPs;

                if ((oCPPQuery.Count() > 0))
                {
                    List<Torrazo.LinqDAL.CPPrueba> oCPP = oCPPQuery.ToList();

                    // FileMode.Create truncates an existing file, so an earlier export at this
                    // path is replaced.
                    oFileStream = new System.IO.FileStream(FilePathAndName, System.IO.FileMode.Create);
                    oCPPSerializer.WriteObject(oFileStream, oCPP);
                    oFileStream.Close();
                }
                else
                {
                    oStreamWriter = File.CreateText(FilePathAndName);
                    oStreamWriter.WriteLine(strBlankSerialization);
                    oStreamWriter.Close();
                }
            }
        }

        public static List<Torrazo.LinqDAL.CPPrueba> DesSerialized(string FilePathAndName)
        {
            FileStream oFileStream = new FileStream(FilePathAndName, FileMode.Open);
            var quotas = new XmlDictionaryReaderQuotas();
            // Raised so long string fields pass the reader's string-length quota; the other quotas
            // keep their defaults.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader  oXmlDictionaryReader = XmlDictionaryReader.CreateTextReader(oFileStream, quotas);

            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPrueba>));
            List<Torrazo.LinqDAL.CPPrueba> oCPPList = new List<Torrazo.LinqDAL.CPPrueba>();
            // With true, the serializer checks the root element name and namespace and throws if
            // the file holds another type.
            oCPPList = (List<Torrazo.LinqDAL.CPPrueba>)ser.ReadObject(oXmlDictionaryReader, true);
            
            oXmlDictionaryReader.Close();
            oFileStream.Close();

            return oCPPList;
        }
    }
}
