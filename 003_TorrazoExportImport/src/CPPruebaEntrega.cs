/*
 * Serializes the CPPruebaEntrega rows that belong to one dRFC and dEjercicioFiscal into an XML
 * file, and turns that file back into a list of entities. Export and import are paired.
 * SelectSerialized either writes the matching rows or writes a literal empty array element, and
 * DesSerialized reads either form through a serializer built for List of
 * Torrazo.LinqDAL.CPPruebaEntrega.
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
    
    public class CPPruebaEntrega
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Hand-written empty array in the serializer's own root name and namespace. It lets an
            // export with no rows still round-trip to an empty list.
            string ArrayOfCPPruebaEntrega = "<ArrayOfCPPruebaEntrega xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCPPruebaEntrega>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPruebaEntrega>));
            using (var DB = new TorrazoDBDataContext())
            {
                var lCPPruebaEntrega = from oContainer in DB.CPPruebaEntregas
                                       where oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal)
                                       select oContainer;
                // Count() runs one query and ToList runs it again. Rows added between the two
                // calls would be included in the file.
                if (lCPPruebaEntrega.Count() > 0)
                {
                    var data = lCPPruebaEntrega.ToList();
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    // WriteObject writes the whole list as a single root element in the
                    // Torrazo.LinqDAL data contract namespace.
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else 
                {
                    
                    StreamWriter sw  = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfCPPruebaEntrega);
                    sw.Close();
                    
                }
            }
        }

        public static List<Torrazo.LinqDAL.CPPruebaEntrega> DesSerialized(string FilePathAndName)
        {
            // FileMode.Open expects the file to exist already, so a missing path throws here
            // before any reading starts.
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            // Raises the maximum string content length above its default so that long string
            // fields deserialize.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPruebaEntrega>));

            List<Torrazo.LinqDAL.CPPruebaEntrega> deserializedPerson =
                            (List<Torrazo.LinqDAL.CPPruebaEntrega>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
