/*
 * Exports the LinqDAL CIPersonaFusionada1 rows of one RFC and fiscal year to an XML file and reads
 * them back. The class name and the entity type differ, and the file's root element follows the
 * entity type: ArrayOfCIPersonaFusionada1.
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
    public class CIPersonaFusionadas
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            // This root name and the Torrazo.LinqDAL datacontract namespace must stay in step with
            // the contract of List<CIPersonaFusionada1>. ReadObject checks the root, so a mismatch
            // makes it reject a file from an empty export.
            String EmptyDataContract = "<ArrayOfCIPersonaFusionada1 xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIPersonaFusionada1>";
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaFusionada1>));
            List<Torrazo.LinqDAL.CIPersonaFusionada1> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                var result = oDLContext.CIPersonaFusionada1s.Where(oContainer => oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal));
                // When at least one row matches, the serializer output replaces the file;
                // otherwise the else branch writes the fixed empty element.
                if (result.Count() > 0)
                {
                    oObjs = result.ToList();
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
        public static List<Torrazo.LinqDAL.CIPersonaFusionada1> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.CIPersonaFusionada1> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaFusionada1>));
            // The cast holds because the serializer was built for the same list type. A file whose
            // root does not match that contract makes ReadObject throw before the cast is reached.
            oObjs = (List<Torrazo.LinqDAL.CIPersonaFusionada1>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
