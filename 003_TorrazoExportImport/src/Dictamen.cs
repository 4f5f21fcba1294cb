/*
 * Copies the LinqDAL Dictamen rows for one RFC and fiscal year into an XML file, and reads that
 * file back into a List<Dictamen>. Both directions use DataContractSerializer for the same list
 * type, so a file from SelectSerialized is the input DesSerialized expects.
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
    public class Dictamen
    {

        /// <summary>
        /// The data context lives only for this call: it is created, queried and disposed here, and
        /// nothing is returned to the caller.
        /// </summary>
        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            String EmptyDataContract = "<ArrayOfDictamen xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfDictamen>";
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.Dictamen>));
            List<Torrazo.LinqDAL.Dictamen> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                // The query is built here but not run yet; it runs on Count() and again on
                // ToList().
                var result = oDLContext.Dictamens.Where(oContainer => oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal));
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
                    // File.CreateText writes UTF-8 text, so the empty file can be read by the same
                    // XML text reader as the serializer output.
                    StreamWriter oStreamWriter = File.CreateText(FilePathAndName);
                    oStreamWriter.WriteLine(EmptyDataContract);
                    oStreamWriter.Close();
                }
            }

        }
        public static List<Torrazo.LinqDAL.Dictamen> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.Dictamen> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.Dictamen>));
            // Returns the list as read. An export with no rows comes back as an empty list when
            // the fixed root element matches the contract.
            oObjs = (List<Torrazo.LinqDAL.Dictamen>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
