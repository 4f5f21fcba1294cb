/*
 * Exports the ICAnexo2Retenedor rows tied to one dRFC and dEjercicioFiscal to an XML file, and
 * reads that file back into entities. ICAnexo2Retenedor rows are not filtered directly. They are
 * selected through a join to CIPersonas on cipID, and the persona row carries the dRFC and year.
 * As with the sibling exports, an empty result still yields a valid empty array file, so
 * DesSerialized can always parse what SelectSerialized wrote.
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

    public class ICAnexo2Retenedor
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Empty array with the same root name and namespace that the serializer uses for this
            // list type. It deserializes to an empty list.
            string ArrayOfICAnexo2Retenedor = "<ArrayOfICAnexo2Retenedor xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo2Retenedor>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo2Retenedor>));
            using (var DB = new TorrazoDBDataContext())
            {
                // The inner join drops retenedor rows whose cipID has no CIPersonas row. Each
                // retenedor row appears once for every persona row that shares its cipID and
                // passes the filter.
                var lICAnexo2Retenedor = from oICAnexo2Retenedors in DB.ICAnexo2Retenedors
                                         join oCIPersonas in DB.CIPersonas on oICAnexo2Retenedors.cipID equals oCIPersonas.cipID
                                         where oCIPersonas.dRFC.Equals(dRFC) && oCIPersonas.dEjercicioFiscal.Equals(dEjercicioFiscal)
                                         select oICAnexo2Retenedors;
                // Count() sends its own join query, and ToList runs the join again to load the
                // rows.
                if (lICAnexo2Retenedor.Count() > 0)
                {
                    var data = lICAnexo2Retenedor.ToList();
                    // FileMode.Create truncates any earlier export at this path.
                    FileStream writer = new FileStream(FilePathAndName, FileMode.Create);
                    serializer.WriteObject(writer, data);
                    writer.Close();
                }
                else
                {

                    StreamWriter sw = File.CreateText(FilePathAndName);
                    sw.WriteLine(ArrayOfICAnexo2Retenedor);
                    sw.Close();

                }
            }
        }

        public static List<Torrazo.LinqDAL.ICAnexo2Retenedor> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName,
                                        System.IO.FileMode.Open);
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            // Raises the string content limit to Int32.MaxValue so that long text values in rows
            // are accepted.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader reader =
                                XmlDictionaryReader.CreateTextReader(fs, quotas);
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo2Retenedor>));

            List<Torrazo.LinqDAL.ICAnexo2Retenedor> deserializedPerson =
                            (List<Torrazo.LinqDAL.ICAnexo2Retenedor>)ser.ReadObject(reader, true);

            reader.Close();
            fs.Close();
            return deserializedPerson;
        }
    }
}
