/*
 * Moves LinqDAL ICAnexo5Detalle rows for an RFC and fiscal year out to a file as DataContract XML,
 * and brings such a file back as a list. The export queries a fresh data context and writes either
 * the serialized rows or a fixed empty root. The import opens the file, reads it with raised
 * quotas and verifies the root name.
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
    public class ICAnexo5Detalle
    {

        public static void SelectSerialized(string dRFC, int dEjercicioFiscal, String FilePathAndName)
        {
            String EmptyDataContract = "<ArrayOfICAnexo5Detalle xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo5Detalle>";
            // A single serializer for List<ICAnexo5Detalle> fixes the root and item element names
            // used in the file.
            DataContractSerializer oSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo5Detalle>));
            List<Torrazo.LinqDAL.ICAnexo5Detalle> oObjs;
            using (TorrazoDBDataContext oDLContext = new TorrazoDBDataContext())
            {
                var result = oDLContext.ICAnexo5Detalles.Where(oICAnexo5Detalles => oICAnexo5Detalles.dRFC.Equals(dRFC) && oICAnexo5Detalles.dEjercicioFiscal.Equals(dEjercicioFiscal));
                // One matching row is enough to take the serializer branch; zero rows take the
                // else branch.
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
        public static List<Torrazo.LinqDAL.ICAnexo5Detalle> DesSerialized(String FilePathAndName)
        {
            XmlDictionaryReaderQuotas myReaderQuotas = new XmlDictionaryReaderQuotas();
            myReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            List<Torrazo.LinqDAL.ICAnexo5Detalle> oObjs;
            FileStream oReadStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader jsonReader = XmlDictionaryReader.CreateTextReader(oReadStream, myReaderQuotas);
            DataContractSerializer oReadSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo5Detalle>));
            // The cast gives the result its type. Because the root name is checked, a file
            // exported for a different table throws here instead of returning the wrong list.
            oObjs = (List<Torrazo.LinqDAL.ICAnexo5Detalle>)oReadSerializer.ReadObject(jsonReader, true);
            jsonReader.Close();
            oReadStream.Close();
            return oObjs;
        }

    }
}
