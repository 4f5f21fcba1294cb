/*
 * Moves LinqDAL CIPersona rows between the database and an XML file. SelectSerialized filters by
 * RFC and fiscal year and writes the list, and DesSerialized opens the file and returns the list
 * it holds. Neither method keeps state between calls.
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
    public class CIPersona
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            String EmptyDataContract = "<ArrayOfCIPersona xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIPersona>";
            // The serializer is built for List<CIPersona>, so the file's root is the collection
            // element and each row is one child of it.
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersona>));
            List<Torrazo.LinqDAL.CIPersona> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                var result = oDLContext.CIPersonas.Where(oContainer => oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal));
                if (result.Count() > 0)
                {
                    // ToList materializes the rows while the data context is still open, and the
                    // serializer then writes them inside the same using block.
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
        public static List<Torrazo.LinqDAL.CIPersona> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            // Raises the per-string limit to Int32.MaxValue so that long text fields do not stop
            // deserialization.
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.CIPersona> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            // The reader parses the file as XML text under the widened quotas. Both it and the
            // FileStream are closed only after ReadObject returns.
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersona>));
            oObjs = (List<Torrazo.LinqDAL.CIPersona>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
