/*
 * Saves one RFC's ICAnexo4Retenedor rows for a given fiscal year as DataContract XML, and loads
 * such a file back. The query filters directly on the table's own dRFC and dEjercicioFiscal
 * columns. If no row matches, SelectSerialized writes a literal empty-list element instead, and
 * DesSerialized reads that file as an empty list, the same way it reads a populated export.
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
    public class ICAnexo4Retenedor
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            // Hand-written equivalent of serializing an empty List<ICAnexo4Retenedor>; the root
            // name and namespace must match that contract for DesSerialized to accept it.
            string strBlankSerialization = "<ArrayOfICAnexo4Retenedor xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo4Retenedor>";
            FileStream oFileStream;
            StreamWriter oStreamWriter;

            DataContractSerializer oCPPSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo4Retenedor>));

            using (TorrazoDBDataContext oDC = new TorrazoDBDataContext())
            {
                // The string parameter is compared with Equals and the year with ==, so both must
                // match exactly.
                var oICAnexo4RetenedorQuery = from oICAnexo4Retenedors in oDC.ICAnexo4Retenedors
                                              where ((oICAnexo4Retenedors.dRFC.Equals(dRFC)) && (oICAnexo4Retenedors.dEjercicioFiscal == dEjercicioFiscal))
                                              select oICAnexo4Retenedors;

                if ((oICAnexo4RetenedorQuery.Count() > 0))
                {
                    List<Torrazo.LinqDAL.ICAnexo4Retenedor> oRetenedorList = oICAnexo4RetenedorQuery.ToList();

                    // An existing file is truncated and replaced; a failure after this point can
                    // leave a partly written file.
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

        public static List<Torrazo.LinqDAL.ICAnexo4Retenedor> DesSerialized(string FilePathAndName)
        {
            FileStream oFileStream = new FileStream(FilePathAndName, FileMode.Open);
            var quotas = new XmlDictionaryReaderQuotas();
            // Lifts only the string-length limit, so large text columns deserialize; depth and
            // array limits stay at their defaults.
            quotas.MaxStringContentLength = Int32.MaxValue;
            XmlDictionaryReader  oXmlDictionaryReader = XmlDictionaryReader.CreateTextReader(oFileStream, quotas);

            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo4Retenedor>));
            List<Torrazo.LinqDAL.ICAnexo4Retenedor> oICAnexo4RetenedorList = new List<Torrazo.LinqDAL.ICAnexo4Retenedor>();
            // Verifying the object name makes a file exported for another entity type fail here
            // instead of yielding a wrong list.
            oICAnexo4RetenedorList = (List<Torrazo.LinqDAL.ICAnexo4Retenedor>)ser.ReadObject(oXmlDictionaryReader, true);
            
            oXmlDictionaryReader.Close();
            oFileStream.Close();

            return oICAnexo4RetenedorList;
        }
    }
}
