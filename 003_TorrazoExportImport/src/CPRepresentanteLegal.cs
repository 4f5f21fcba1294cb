/*
 * Saves the CPRepresentanteLegal rows matching an RFC and fiscal year to an XML file through
 * DataContractSerializer, and restores a list from such a file. SelectSerialized filters the rows
 * and writes either the serialized list or, when none match, an empty root element that
 * DesSerialized can still read.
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
    public class CPRepresentanteLegal
    {
        public static void SelectSerialized(string dRFC, Int32 dEjercicioFiscal, string FilePathAndName)
        {
            StreamWriter oSW;
            FileStream fs;
            List<Torrazo.LinqDAL.CPRepresentanteLegal> oRecordSet;

            string sNullString;
            // Matches the empty-list output of DataContractSerializer for this type, so the reader
            // returns an empty list instead of failing.
            sNullString = "<ArrayOfCPRepresentanteLegal " +
                          "xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" " +
                          "xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                          "</ArrayOfCPRepresentanteLegal>";


            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPRepresentanteLegal>));
            using (Torrazo.LinqDAL.TorrazoDBDataContext oDataContext = new Torrazo.LinqDAL.TorrazoDBDataContext())
            {
                var oRecords = from oContainer in oDataContext.CPRepresentanteLegals
                               where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                               select oContainer;
                // Counting first and then listing queries the database twice.
                if (oRecords.Count() > 0)
                {
                    oRecordSet = oRecords.ToList<Torrazo.LinqDAL.CPRepresentanteLegal>();
                    // FileMode.Create truncates any earlier export at this path.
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

        public static List<Torrazo.LinqDAL.CPRepresentanteLegal> DesSerialized(string FilePathAndName)
        {
            FileStream fs = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas Quotas = new XmlDictionaryReaderQuotas();
            // Raised from the default 8192 characters so long strings do not break the read.
            Quotas.MaxStringContentLength = int.MaxValue;
            XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, Quotas);
            DataContractSerializer ser =
            new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPRepresentanteLegal>));

            // With true, a root element that does not match this list type raises an exception.
            List<Torrazo.LinqDAL.CPRepresentanteLegal> oRecordSet = (List<Torrazo.LinqDAL.CPRepresentanteLegal>)ser.ReadObject(reader, true);
            reader.Close();
            fs.Close();
            return oRecordSet;
        }
    }
}
