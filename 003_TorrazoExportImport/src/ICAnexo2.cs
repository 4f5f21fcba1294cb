/*
 * Exports ICAnexo2 rows for the establishments of one RFC and fiscal year into an XML file, and
 * reads such a file back into a list. ICAnexo2 rows are found through a join on cieID with
 * CIEstablecimientos, where the RFC and year are filtered. When nothing matches, a fixed empty
 * root element is written so DesSerialized still yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Torrazo.LinqDAL;

namespace Torrazo.ExportImport
{
    public class ICAnexo2
    {
        public static void SelectSerialized(string dRFC, Int32 dEjercicioFiscal, string FilePathAndName)
        {
            StreamWriter oSW;
            FileStream fs;
            List<Torrazo.LinqDAL.ICAnexo2> oRecordSet;

            string sNullString;
            // Same element name and namespace DataContractSerializer uses for an empty list of
            // this type.
            sNullString = "<ArrayOfICAnexo2 " +
                          "xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" " +
                          "xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                          "</ArrayOfICAnexo2>";
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo2>));
            using (Torrazo.LinqDAL.TorrazoDBDataContext oDataContext
                        = new Torrazo.LinqDAL.TorrazoDBDataContext())
            {
                // Only ICAnexo2 is selected; the establishment serves just to apply the RFC and
                // year filter.
                var oICAnexo2Recs = from oICAnexo2 in oDataContext.ICAnexo2s
                                    join oCIEstablecimientos in oDataContext.CIEstablecimientos
                                          on oICAnexo2.cieID equals oCIEstablecimientos.cieID
                                    where (oCIEstablecimientos.dRFC.Equals(dRFC) &&
                                           oCIEstablecimientos.dEjercicioFiscal.Equals(dEjercicioFiscal))
                                    select oICAnexo2;

                // Count and ToList below each run a query.
                if (oICAnexo2Recs.Count() > 0)
                {
                    oRecordSet = oICAnexo2Recs.ToList<Torrazo.LinqDAL.ICAnexo2>();
                    // Replaces an existing file at this path.
                    fs = new FileStream(FilePathAndName, FileMode.Create);
                    ser.WriteObject(fs, oRecordSet);
                    fs.Close();
                }
                else
                {
                    oSW = File.CreateText(FilePathAndName);
                    oSW.WriteLine(sNullString);
                    oSW.Close();
                }
            }
        }

        public static List<Torrazo.LinqDAL.ICAnexo2> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas Quotas = new XmlDictionaryReaderQuotas();
            // Lets strings longer than the default 8192 characters be read.
            Quotas.MaxStringContentLength = int.MaxValue;
            XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, Quotas);
            DataContractSerializer ser =
            new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo2>));

            // Passing true checks the root element first, so a file for another type throws.
            List<Torrazo.LinqDAL.ICAnexo2> oRecordSet = (List<Torrazo.LinqDAL.ICAnexo2>)ser.ReadObject(reader, true);
            reader.Close();
            fs.Close();
            return oRecordSet;
        }
    }
}
