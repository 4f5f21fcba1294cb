/*
 * Exports the CIDatosPendientes rows that match one dRFC and dEjercicioFiscal to an XML file, and
 * reads such a file back into a list. SelectSerialized writes a file whether or not rows match, so
 * DesSerialized can read the output of any export. Both methods use the same
 * DataContractSerializer contract, a List of Torrazo.LinqDAL.CIDatosPendientes, so the root
 * element name and namespace must agree on both sides.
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

    public class CIDatosPendientes
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Empty list in the form the serializer itself would write: root
            // ArrayOfCIDatosPendientes in the Torrazo.LinqDAL data contract namespace. Reading
            // this file back gives an empty list.
            string ArrayOfCIDatosPendientes = "<ArrayOfCIDatosPendientes xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIDatosPendientes>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIDatosPendientes>));
            using (var DB = new TorrazoDBDataContext())
            {
                var lCIDatosPendientes = from oContainer in DB.CIDatosPendientes
                                         where oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal)
                                         select oContainer;
                // Count() sends its own query to the database, and ToList below runs the query a
                // second time to fetch the rows.
                if (lCIDatosPendientes.Count() > 0)
                {
                    var data = lCIDatosPendientes.ToList();
                    // FileMode.Create overwrites any existing file at this path.
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else
                {

                    StreamWriter sw = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfCIDatosPendientes);
                    sw.Close();

                }
            }
        }

        public static List<Torrazo.LinqDAL.CIDatosPendientes> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            // Raises the string content quota to Int32.MaxValue so that long text values in a row
            // do not stop ReadObject.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIDatosPendientes>));

            List<Torrazo.LinqDAL.CIDatosPendientes> deserializedPerson =
                            (List<Torrazo.LinqDAL.CIDatosPendientes>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
