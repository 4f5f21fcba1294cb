/*
 * Serializes the LinqDAL CIPersonalEscindente rows for an RFC and fiscal year into an XML file,
 * and deserializes such a file into a list. SelectSerialized always creates or overwrites the
 * file. DesSerialized opens it and fails if it is missing.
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
    public class CIPersonalEscindente
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            String EmptyDataContract = "<ArrayOfCIPersonalEscindente xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIPersonalEscindente>";
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonalEscindente>));
            List<Torrazo.LinqDAL.CIPersonalEscindente> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                // The year is compared first, then the RFC. Because && requires both to match,
                // this order does not change which rows are exported.
                var result = oDLContext.CIPersonalEscindentes.Where(oCIPersonalEscindente => oCIPersonalEscindente.dEjercicioFiscal.Equals(dEjercicioFiscal) && oCIPersonalEscindente.dRFC.Equals(dRFC));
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
                    // Writes the empty-list element followed by a line break. The serializer
                    // branch writes no trailing newline, and the XML reader ignores whitespace
                    // after the root either way.
                    StreamWriter oStreamWriter = File.CreateText(FilePathAndName);
                    oStreamWriter.WriteLine(EmptyDataContract);
                    oStreamWriter.Close();
                }
            }

        }
        public static List<Torrazo.LinqDAL.CIPersonalEscindente> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.CIPersonalEscindente> oObjs;
            // FileMode.Open throws if the path does not exist, so an export must run before this
            // import.
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonalEscindente>));
            // ReadObject with verifyObjectName set to true rejects any file whose root is not the
            // List<CIPersonalEscindente> contract element.
            oObjs = (List<Torrazo.LinqDAL.CIPersonalEscindente>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
