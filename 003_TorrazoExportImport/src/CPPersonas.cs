/*
 * Serializes the CPPersonas rows whose dRFC and dEjercicioFiscal match the arguments into an XML
 * file, and reads that file back. SelectSerialized writes DataContractSerializer output when rows
 * exist, or an empty ArrayOfCPPersonas element otherwise. As a result, the file always exists
 * afterwards and always deserializes. DesSerialized reads it through an XmlDictionaryReader whose
 * string-length quota is raised and returns the list.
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

    public class CPPersonas
    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
        {
            // The element name comes from the serializer's ArrayOf naming for List<CPPersonas>.
            // The namespace is its default URI plus Torrazo.LinqDAL, so the empty file reads back
            // as a list of count 0.
            string oCarga_RN260 = "<ArrayOfCPPersonas xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCPPersonas>";
         StreamWriter writerrn260;
         FileStream Filerrn260;
         List<Torrazo.LinqDAL.CPPersonas> rn260;

         DataContractSerializer serRN260 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPersonas>));
         TorrazoDBDataContext db = new TorrazoDBDataContext();
            try
            {
                var rquery = from oContainer in db.CPPersonas


                             where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                                 
                             select oContainer;

                // When this count is zero, no serializer output is produced and the fixed
                // empty-root string is written instead.
                if (rquery.Count() > 0)
                {
                    rn260 = rquery.ToList<Torrazo.LinqDAL.CPPersonas>();
                    Filerrn260 = new FileStream(FilePathAndName, FileMode.Create);
                    serRN260.WriteObject(Filerrn260, rn260);
                    Filerrn260.Close();

                }
                else
                {

                    writerrn260 = File.CreateText(FilePathAndName);
                    writerrn260.WriteLine(oCarga_RN260);
                    writerrn260.Close();
                }

            }
            finally
            {
                // The data context is disposed in every case, including when serialization throws.
                if (db != null) ((IDisposable)db).Dispose();

            }
        }

          public static List<Torrazo.LinqDAL.CPPersonas> DesSerialized(string FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            // Opening with FileMode.Open makes a missing file throw before any reading starts.
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPPersonas>));

            // With name verification on, a root other than ArrayOfCPPersonas in the expected
            // namespace throws rather than returning a wrong list.
            List<Torrazo.LinqDAL.CPPersonas> rset418 = (List<Torrazo.LinqDAL.CPPersonas>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
        }
       
    }


    
}
