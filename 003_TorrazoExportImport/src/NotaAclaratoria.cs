/*
 * Exports the NotaAclaratoria rows for one RFC and fiscal year to an XML file with
 * DataContractSerializer, and reads such a file back into a list. When no rows match, the export
 * writes an empty-array document instead, so the import finds a root element to parse either way.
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
    public class NotaAclaratoria
    {
        public static void SelectSerialized(String dRFC, Int32 dEjercicioFiscal, String FilePathAndName)
        {
            StreamWriter myStreamWriter;
            FileStream myFileStream;
            List<Torrazo.LinqDAL.NotaAclaratoria> qNotaAclaratoriaList;
            // DesSerialized reads this back as an empty list only while its root name and
            // namespaces match what the serializer expects for List of NotaAclaratoria.
            String defaultXml = "<ArrayOfNotaAclaratoria xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfNotaAclaratoria>";
            DataContractSerializer myDataObjectSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.NotaAclaratoria>));
            using (TorrazoDBDataContext dc = new TorrazoDBDataContext()){
                var notaAclaratorias = from oContainer in dc.NotaAclaratorias where oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal) select oContainer;
                // Count() runs its own query, and ToList then queries the rows again.
                if (notaAclaratorias.Count() > 0)
                {
                    qNotaAclaratoriaList = notaAclaratorias.ToList();
                    // FileMode.Create replaces any existing file at this path.
                    myFileStream = new FileStream(FilePathAndName, FileMode.Create);
                    myDataObjectSerializer.WriteObject(myFileStream, qNotaAclaratoriaList);
                    myFileStream.Close();
                }else { 
                    // Sin notas aclaratorias el archivo debe quedar vacío: un XML válido por default.
                    myStreamWriter = File.CreateText(FilePathAndName);
                    myStreamWriter.WriteLine(defaultXml);
                    myStreamWriter.Close();                   
                }
            }
        }

        public static List<Torrazo.LinqDAL.NotaAclaratoria> DesSerialized(String FilePathAndName)
        {
            FileStream myFileStream = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReaderQuotas myXmlDictionaryReaderQuotas =  new  XmlDictionaryReaderQuotas();
            // Lifts the reader's default limit on text length, so long string fields can be read.
            myXmlDictionaryReaderQuotas.MaxStringContentLength =  int.MaxValue;
            XmlDictionaryReader myXmlDictionaryReader = XmlDictionaryReader.CreateTextReader(myFileStream, myXmlDictionaryReaderQuotas);
            DataContractSerializer myDataObjectSerializer = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.NotaAclaratoria>));
            // Passing true makes ReadObject check that the root element matches the list type, and
            // it fails otherwise.
            List<Torrazo.LinqDAL.NotaAclaratoria> NotaAclaratorias = (List<Torrazo.LinqDAL.NotaAclaratoria>)myDataObjectSerializer.ReadObject(myXmlDictionaryReader, true);
            myXmlDictionaryReader.Close();
            myFileStream.Close();
            return NotaAclaratorias;
        }
    }
}
