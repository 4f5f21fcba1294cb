/*
 * Writes the LinqDAL CIControlada rows that match an RFC and a fiscal year to a file as
 * DataContract XML, and parses such a file back into a list. Export always leaves a file at the
 * given path, holding either the serialized rows or an empty root element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using Torrazo.LinqDAL;

namespace Torrazo.ExportImport
{
    public class CIControlada
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            String EmptyDataContract = "<ArrayOfCIControlada xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIControlada>";
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIControlada>));
            List<Torrazo.LinqDAL.CIControlada> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                // Both conditions must hold: a row is exported only when its dRFC equals the given
                // string and its dEjercicioFiscal equals the given year.
                var result = oDLContext.CIControladas.Where(oContainer => oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal));
                if (result.Count() > 0)
                {
                    oObjs = result.ToList();
                    // FileMode.Create truncates an existing file, so a repeated export replaces
                    // the earlier content instead of appending to it.
                    using (FileStream oWriteStream = new FileStream(FilePathAndName, FileMode.Create))
                    {
                        oSerializer.WriteObject(oWriteStream, oObjs);
                        oWriteStream.Close();
                    }
                }
                else
                {
                    StreamWriter oStreamWriter = File.CreateText(FilePathAndName);
                    oStreamWriter.WriteLine(EmptyDataContract);
                    oStreamWriter.Close();
                }
            }

        }
        public static List<Torrazo.LinqDAL.CIControlada> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.CIControlada> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIControlada>));
            // Passing true makes ReadObject check the root element's name and namespace against
            // the List<CIControlada> contract and throw if they differ. The empty-root text from
            // SelectSerialized is therefore accepted only when it matches that contract.
            oObjs = (List<Torrazo.LinqDAL.CIControlada>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
