/*
 * Exports the ICAnexo6 rows matching one dRFC and dEjercicioFiscal to an XML file, and reads such
 * a file back into entities. An export with no matching rows writes a literal empty array in the
 * serializer's format, so every exported file can be read by DesSerialized. Both methods depend on
 * the contract List of Torrazo.LinqDAL.ICAnexo6 for the root element name.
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

    public class ICAnexo6
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Root name and namespace match what WriteObject emits for an empty List of ICAnexo6,
            // so it round-trips to an empty list.
            string ArrayOfICAnexo6 = "<ArrayOfICAnexo6 xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo6>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo6>));
            using (var DB = new TorrazoDBDataContext())
            {
                var lICAnexo6 = from oContainer in DB.ICAnexo6s
                                where oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal)
                                select oContainer;
                // Count() and ToList each execute the query against the database.
                if (lICAnexo6.Count() > 0)
                {
                    var data = lICAnexo6.ToList();
                    // FileMode.Create truncates an existing export at this path.
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else
                {

                    StreamWriter sw = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfICAnexo6);
                    sw.Close();

                }
            }
        }

        public static List<Torrazo.LinqDAL.ICAnexo6> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            // Lifts the string length quota to Int32.MaxValue so that long text values do not stop
            // deserialization.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo6>));

            List<Torrazo.LinqDAL.ICAnexo6> deserializedPerson =
                            (List<Torrazo.LinqDAL.ICAnexo6>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
