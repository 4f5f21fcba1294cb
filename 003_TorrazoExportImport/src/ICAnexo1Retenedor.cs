/*
 * Writes the ICAnexo1Retenedor rows that belong to one RFC and fiscal year to an XML file, and
 * reads such a file back into a list. Unlike the other exporters, this one does not filter on the
 * table's own columns: it joins each row to its CIPersonas record through cipID and filters on the
 * person's RFC and year. When nothing matches, it writes a fixed empty-list document instead, so
 * DesSerialized can read either kind of output.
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
    public class ICAnexo1Retenedor
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Root name and namespace must stay what the serializer expects for
            // List<ICAnexo1Retenedor>, or reading this empty file back throws.
            string strBlankSerialization = "<ArrayOfICAnexo1Retenedor xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo1Retenedor>";
            FileStream oFileStream;
            StreamWriter oStreamWriter;

            DataContractSerializer oCPPSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo1Retenedor>));

            using (TorrazoDBDataContext oDC = new TorrazoDBDataContext())
            {
                // This is an inner join, so a row whose cipID has no CIPersonas record is never
                // exported. A row is emitted once for each matching person, so two persons with
                // the same cipID, RFC and year would export it twice.
                var res = from oICAnexo1Retenedors in oDC.ICAnexo1Retenedors
                          join oCIPersonas in oDC.CIPersonas
                          on oICAnexo1Retenedors.cipID equals oCIPersonas.cipID
                          where oCIPersonas.dRFC.Equals(dRFC) && oCIPersonas.dEjercicioFiscal.Equals(dEjercicioFiscal)
                          select oICAnexo1Retenedors;

                if ((res.Count() > 0))
                {
                    // This is an identity projection over the joined query; the list holds the
                    // same ICAnexo1Retenedor entities that res selects.
                    var oICAnexo1RetenedorQuery =
                    from o in res select o;

                    List<Torrazo.LinqDAL.ICAnexo1Retenedor> oRetenedorList = oICAnexo1RetenedorQuery.ToList();

                    // Create overwrites any existing file at this path rather than appending to
                    // it.
                    oFileStream = new System.IO.FileStream(FilePathAndName, System.IO.FileMode.Create);

                    oCPPSerializer.WriteObject(oFileStream, oRetenedorList);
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

        public static List<Torrazo.LinqDAL.ICAnexo1Retenedor> DesSerialized(string FilePathAndName)
        {
            FileStream oFileStream = new FileStream(FilePathAndName, FileMode.Open);
            var quotas = new XmlDictionaryReaderQuotas();
            // Without this, string content longer than the default quota would make ReadObject
            // fail.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader  oXmlDictionaryReader = XmlDictionaryReader.CreateTextReader(oFileStream, quotas);

            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo1Retenedor>));
            List<Torrazo.LinqDAL.ICAnexo1Retenedor> oICAnexo1RetenedorList = new List<Torrazo.LinqDAL.ICAnexo1Retenedor>();
            // The true argument makes ReadObject verify the root element against the list contract
            // before it builds the entities.
            oICAnexo1RetenedorList = (List<Torrazo.LinqDAL.ICAnexo1Retenedor>)ser.ReadObject(oXmlDictionaryReader, true);
            
            oXmlDictionaryReader.Close();
            oFileStream.Close();

            return oICAnexo1RetenedorList;
        }
    }
}
