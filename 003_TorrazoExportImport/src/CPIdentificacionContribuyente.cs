/*
 * Exports the LinqDAL CPIdentificacionContribuyente records of a given RFC and fiscal year as
 * DataContract XML to a file path, and loads such a file back into a list. Export has two
 * outcomes: the serialized rows or an empty root element. Import reads either one through the same
 * list contract.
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
    public class CPIdentificacionContribuyente
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            // For an RFC and year with no rows, this string is the whole file content. It is the
            // root element ArrayOfCPIdentificacionContribuyente in the Torrazo.LinqDAL
            // datacontract namespace, with the schema-instance prefix declared.
            String EmptyDataContract = "<ArrayOfCPIdentificacionContribuyente xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCPIdentificacionContribuyente>";
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPIdentificacionContribuyente>));
            List<Torrazo.LinqDAL.CPIdentificacionContribuyente> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                var result = oDLContext.CPIdentificacionContribuyentes.Where(oContainer => oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal));
                // Count() > 0 is false for zero rows, so an empty result never reaches
                // WriteObject.
                if (result.Count() > 0)
                {
                    oObjs = result.ToList();
                    using (FileStream oWriteStream = new FileStream(FilePathAndName, FileMode.Create))
                    {
                        // Writes the list to the stream; the using block closes the stream even if
                        // serialization throws.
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
        public static List<Torrazo.LinqDAL.CPIdentificacionContribuyente> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            // Sets the per-string limit to Int32.MaxValue so that large text values do not exceed
            // the default 8192-character quota.
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.CPIdentificacionContribuyente> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPIdentificacionContribuyente>));
            oObjs = (List<Torrazo.LinqDAL.CPIdentificacionContribuyente>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
