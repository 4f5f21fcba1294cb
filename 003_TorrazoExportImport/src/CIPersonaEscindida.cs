/*
 * Exports the CIPersonaEscindida rows for a given dEjercicioFiscal and dRFC to an XML file, and
 * loads such a file back into a list. SelectSerialized writes the DataContractSerializer form of
 * the matches, or an empty ArrayOfCIPersonaEscindida root when there are none. DesSerialized reads
 * either shape. For example, two matching rows give a root with two child elements and a list of
 * count 2 on reading, while no match gives an empty root and an empty list.
 */
namespace Torrazo.ExportImport
{
    using Torrazo.LinqDAL;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;

    public class CIPersonaEscindida
    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
        {
            // The root element name and both namespace declarations must match what the serializer
            // expects for List<CIPersonaEscindida>, or DesSerialized rejects the file.
            string oCarga_ES2 = "<ArrayOfCIPersonaEscindida xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIPersonaEscindida>";
            StreamWriter writerES2;
            FileStream FileES2;
            List<Torrazo.LinqDAL.CIPersonaEscindida> ES2;
         
            DataContractSerializer serES2 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaEscindida>));
            TorrazoDBDataContext db = new TorrazoDBDataContext();
            try
            {
                var rquery = from oCIPersonaEscindida in db.CIPersonaEscindidas
                             where (oCIPersonaEscindida.dEjercicioFiscal.Equals(dEjercicioFiscal) && oCIPersonaEscindida.dRFC.Equals(dRFC))
                             select oCIPersonaEscindida;

                // Count() is only a branch test. The rows themselves are fetched by ToList below.
                if (rquery.Count() > 0)
                {
                    ES2 = rquery.ToList<Torrazo.LinqDAL.CIPersonaEscindida>();
                    FileES2 = new FileStream(FilePathAndName, FileMode.Create);
                    serES2.WriteObject(FileES2, ES2);
                    FileES2.Close();

                }
                else
                {

                    // WriteLine adds a newline after the root element, which XML parsing ignores
                    // as trailing whitespace.
                    writerES2 = File.CreateText(FilePathAndName);
                    writerES2.WriteLine(oCarga_ES2);
                    writerES2.Close();
                }

            }
            finally
            {
                if (db != null) ((IDisposable)db).Dispose();

            }
        }

          public static List<Torrazo.LinqDAL.CIPersonaEscindida> DesSerialized(string FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            // FileMode.Open throws if the file does not exist, so the export must have run first.
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIPersonaEscindida>));

            // With verification on, a root element of any other name or namespace makes ReadObject
            // throw instead of returning a list.
            List<Torrazo.LinqDAL.CIPersonaEscindida> rset418 = (List<Torrazo.LinqDAL.CIPersonaEscindida>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
        }
       



    }
}
