/*
 * Writes the CIEstablecimientos rows for one RFC and fiscal year to an XML file with
 * DataContractSerializer, and reads such a file back into a list. When no row matches,
 * SelectSerialized writes a fixed empty root element, so DesSerialized still gets a readable
 * document and returns an empty list.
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
    public class CIEstablecimientos
    {
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, string FilePathAndName)
        {
            StreamWriter oSW;
            FileStream fs;
            List<Torrazo.LinqDAL.CIEstablecimientos> oRecordSet;

            string sNullString;
            // Same root name and namespace DataContractSerializer emits for an empty List of this
            // type, so the file reads back as zero items.
            sNullString = "<ArrayOfCIEstablecimientos " +
                          "xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" " +
                          "xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                          "</ArrayOfCIEstablecimientos>";

            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIEstablecimientos>));
            using (Torrazo.LinqDAL.TorrazoDBDataContext oDataContext =
                             new Torrazo.LinqDAL.TorrazoDBDataContext())
            {
                var oRecords = from oContainer in oDataContext.CIEstablecimientos
                               where (oContainer.dRFC.Equals(dRFC) 
                               && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                               select oContainer;

                // Count and ToList each send their own query to the database.
                if (oRecords.Count() > 0)
                {
                    oRecordSet = oRecords.ToList();
                    // FileMode.Create replaces any file already at this path.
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

        public static List<Torrazo.LinqDAL.CIEstablecimientos> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas Quotas = new XmlDictionaryReaderQuotas();
            // The default quota caps string content at 8192 characters; this lifts it so long text
            // fields load.
            Quotas.MaxStringContentLength = int.MaxValue;
            XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, Quotas);
            DataContractSerializer ser =
            new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIEstablecimientos>));

            // Passing true makes ReadObject check the root element name and namespace, so a file
            // for another type throws.
            List<Torrazo.LinqDAL.CIEstablecimientos> oRecordSet = (List<Torrazo.LinqDAL.CIEstablecimientos>)ser.ReadObject(reader, true);
            reader.Close();
            fs.Close();
            return oRecordSet;
        }
    }
}
