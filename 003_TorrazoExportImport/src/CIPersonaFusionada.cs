/*
 * Writes the CIPersonaFusionada rows for a given dRFC and dEjercicioFiscal to an XML file with
 * DataContractSerializer, and loads such a file back as a list. When the query finds nothing,
 * SelectSerialized writes a literal empty root element, so the file always exists for the matching
 * DesSerialized call. Import depends on export's contract type List of
 * Torrazo.LinqDAL.CIPersonaFusionada, because both sides build their serializer from it.
 */
namespace Torrazo.ExportImport
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using Torrazo.LinqDAL;

    public class CIPersonaFusionada
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Matches what WriteObject produces for an empty list of this type: root name
            // ArrayOfCIPersonaFusionada in the Torrazo.LinqDAL contract namespace.
            string ArrayOfCIPersonaFusionada = "<ArrayOfCIPersonaFusionada xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIPersonaFusionada>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaFusionada>));
            using (TorrazoDBDataContext DB = new TorrazoDBDataContext())
            {
                // Rows are selected only when both the fiscal year and dRFC are equal. The query
                // is deferred until Count or ToList runs it.
                var lCIPersonaFusionada = from oCIPersonaFusionada in DB.CIPersonaFusionadas
                                          where oCIPersonaFusionada.dEjercicioFiscal.Equals(dEjercicioFiscal) && oCIPersonaFusionada.dRFC.Equals(dRFC)
                                          select oCIPersonaFusionada;
                if (lCIPersonaFusionada.Count() > 0)
                {
                    // Materialises the rows while DB is still open. The using block disposes the
                    // context after this.
                    var data = lCIPersonaFusionada.ToList();
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else
                {

                    // File.CreateText replaces any existing content. WriteLine adds a trailing
                    // newline after the root, which the XML reader accepts.
                    StreamWriter sw = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfCIPersonaFusionada);
                    sw.Close();

                }
            }
        }

        public static List<Torrazo.LinqDAL.CIPersonaFusionada> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            // The default quota limits string content length, so this raises it to Int32.MaxValue
            // for files with long values.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaFusionada>));

            List<Torrazo.LinqDAL.CIPersonaFusionada> deserializedPerson =
                            (List<Torrazo.LinqDAL.CIPersonaFusionada>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
