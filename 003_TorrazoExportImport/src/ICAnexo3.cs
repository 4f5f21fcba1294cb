/*
 * Writes the ICAnexo3 rows that match a dRFC and dEjercicioFiscal to an XML file through
 * DataContractSerializer, and reads that file back as a list. When no rows match, a literal empty
 * array is written instead, so the file can always be read. DesSerialized has to use the same list
 * contract type as SelectSerialized for the root element name to match.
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

    public class ICAnexo3
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Same root name and namespace that WriteObject gives an empty List of ICAnexo3.
            // Reading it back returns zero items.
            string ArrayOfICAnexo3 = "<ArrayOfICAnexo3 xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo3>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo3>));
            using (var DB = new TorrazoDBDataContext())
            {
                var lICAnexo3 = from oContainer in DB.ICAnexo3s
                                where oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal)
                                select oContainer;
                // Count() and ToList each run the query against the database, so the filter
                // executes twice.
                if (lICAnexo3.Count() > 0)
                {
                    var data = lICAnexo3.ToList();
                    // Create mode overwrites a previous export with the same path.
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else
                {

                    StreamWriter sw = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfICAnexo3);
                    sw.Close();

                }
            }
        }

        public static List<Torrazo.LinqDAL.ICAnexo3> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            // The default quota caps string content length, so it is lifted to Int32.MaxValue to
            // allow long text fields.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo3>));

            List<Torrazo.LinqDAL.ICAnexo3> deserializedPerson =
                            (List<Torrazo.LinqDAL.ICAnexo3>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
