/*
 * Exports the CIPersonasPorEstablecimientos rows that belong to establishments of one RFC and
 * fiscal year into an XML file, and loads such a file back into a list. The rows have no RFC or
 * year of their own, so SelectSerialized reaches them through a join on cieID with
 * CIEstablecimientos. DesSerialized reads what SelectSerialized wrote, including the empty
 * document written when nothing matches.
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
    public class CIPersonasPorEstablecimientos
    {
        public static void SelectSerialized(string dRFC, Int32 dEjercicioFiscal, string FilePathAndName)
        {
            StreamWriter oSW;
            FileStream fs;
            List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos> oRecordSet;

            string sNullString;
            // Mirrors what DataContractSerializer would write for an empty list of this type, so
            // DesSerialized returns a list with Count 0.
            sNullString = "<ArrayOfCIPersonasPorEstablecimientos " +
                          "xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" " +
                          "xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                          "</ArrayOfCIPersonasPorEstablecimientos>";
            DataContractSerializer ser = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos>));
            using (Torrazo.LinqDAL.TorrazoDBDataContext oDataContext
                        = new Torrazo.LinqDAL.TorrazoDBDataContext())
            {
                // Filtering happens on the joined establishment; only the child entity is
                // selected, so the file holds no establishment data.
                var oCIPersonasPorEstablecimientosRecs = from oCIPersonasPorEstablecimientos in oDataContext.CIPersonasPorEstablecimientos
                                                         join oCIEstablecimientos in oDataContext.CIEstablecimientos
                                                               on oCIPersonasPorEstablecimientos.cieID equals oCIEstablecimientos.cieID
                                                         where (oCIEstablecimientos.dRFC.Equals(dRFC) 
                                                                && oCIEstablecimientos.dEjercicioFiscal.Equals(dEjercicioFiscal))
                                                         select oCIPersonasPorEstablecimientos;

                // The emptiness test and the ToList below are two separate database queries.
                if (oCIPersonasPorEstablecimientosRecs.Count() > 0)
                {
                    oRecordSet = oCIPersonasPorEstablecimientosRecs.ToList();
                    // Overwrites the target if it exists.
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

        public static List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos> DesSerialized(string FilePathAndName)
        {
            // FileMode.Open throws if the file does not exist.
            FileStream fs = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas Quotas = new XmlDictionaryReaderQuotas();
            // Without this, any string over the default 8192 characters would make reading fail.
            Quotas.MaxStringContentLength = int.MaxValue;
            XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, Quotas);
            DataContractSerializer ser =
            new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos>));

            // The true argument verifies the root element matches this list type before
            // deserializing.
            List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos> oRecordSet = (List<Torrazo.LinqDAL.CIPersonasPorEstablecimientos>)ser.ReadObject(reader, true);
            reader.Close();
            fs.Close();
            return oRecordSet;
        }
    }
}
