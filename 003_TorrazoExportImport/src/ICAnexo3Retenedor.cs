/*
 * Writes the ICAnexo3Retenedor rows of one RFC and fiscal year to an XML file via
 * DataContractSerializer, and reads that file back into a list. SelectSerialized filters on the
 * table's own RFC and year columns; if none match it writes an empty root element so DesSerialized
 * returns an empty list.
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
    public class ICAnexo3Retenedor
    {
        public static void SelectSerialized(string dRFC, Int32 dEjercicioFiscal, string FilePathAndName)
        {
            StreamWriter oSW;
            FileStream fs;
            List<Torrazo.LinqDAL.ICAnexo3Retenedor> oRecordSet;

            string sNullString;
            // Identical to DataContractSerializer's output for an empty list of this type, so it
            // reads back as Count 0.
            sNullString = "<ArrayOfICAnexo3Retenedor " +
                          "xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" " +
                          "xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                          "</ArrayOfICAnexo3Retenedor>";
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo3Retenedor>));
            using (Torrazo.LinqDAL.TorrazoDBDataContext oDataContext =
                             new Torrazo.LinqDAL.TorrazoDBDataContext())
            {
                var oRecords = from oContainer in oDataContext.ICAnexo3Retenedors
                               where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                               select oContainer;

                // Counting here and listing next are two separate database queries.
                if (oRecords.Count() > 0)
                {
                    oRecordSet = oRecords.ToList<Torrazo.LinqDAL.ICAnexo3Retenedor>();
                    // Any existing file at this path is overwritten.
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

        public static List<Torrazo.LinqDAL.ICAnexo3Retenedor> DesSerialized(string FilePathAndName)
        {
            // FileMode.Open fails if the export file is missing.
            FileStream fs = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas Quotas = new XmlDictionaryReaderQuotas();
            // Lifts the default 8192-character cap so long text fields read without error.
            Quotas.MaxStringContentLength = int.MaxValue;
            XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, Quotas);
            DataContractSerializer ser =
            new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo3Retenedor>));

            // The true flag makes ReadObject reject a root element that does not match this list
            // type.
            List<Torrazo.LinqDAL.ICAnexo3Retenedor> oRecordSet = (List<Torrazo.LinqDAL.ICAnexo3Retenedor>)ser.ReadObject(reader, true);
            reader.Close();
            fs.Close();
            return oRecordSet;
        }
    }
}
