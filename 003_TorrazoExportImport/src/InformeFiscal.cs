/*
 * Writes the InformeFiscal rows for one dRFC and dEjercicioFiscal to an XML file, and reads such a
 * file back into a list. SelectSerialized runs the filtered query through a TorrazoDBDataContext.
 * It serializes the results, or, with no results, writes an empty root element under the
 * serializer's naming so the file remains readable. DesSerialized opens the file with a raised
 * string quota and deserializes List<InformeFiscal>, so an empty export comes back as an empty
 * list.
 */
namespace Torrazo.ExportImport
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;

    using Torrazo.LinqDAL;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    public class InformeFiscal
    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
        {
            // This must match the serializer's root for List<InformeFiscal> exactly, or
            // DesSerialized fails on files from the no-match branch.
            string oCarga_ES6 = "<ArrayOfInformeFiscal xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfInformeFiscal>";
         StreamWriter writerES6;
            FileStream FileES6;
         
         List<Torrazo.LinqDAL.InformeFiscal> ES6;

         DataContractSerializer serES6 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.InformeFiscal>));
         TorrazoDBDataContext db = new TorrazoDBDataContext();
            try
            {
                var rquery = from oContainer in db.InformeFiscals

                             where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))


                             select oContainer;

                // FileMode.Create and File.CreateText both replace any file already at the path.
                if (rquery.Count() > 0)
                {
                    ES6 = rquery.ToList<Torrazo.LinqDAL.InformeFiscal>();
                    FileES6 = new FileStream(FilePathAndName, FileMode.Create);
                    serES6.WriteObject(FileES6, ES6);
                    FileES6.Close();

                }
                else
                {

                    writerES6 = File.CreateText(FilePathAndName);
                    writerES6.WriteLine(oCarga_ES6);
                    writerES6.Close();
                }

            }
            finally
            {
                // The data context is always disposed, including when an exception leaves the try
                // block.
                if (db != null) ((IDisposable)db).Dispose();

            }
        }
          public static  List<Torrazo.LinqDAL.InformeFiscal> DesSerialized( string  FilePathAndName)
          {
              XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
              xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
              // FileMode.Open requires the file to exist already; otherwise this line throws.
              FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
              XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

              DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.InformeFiscal>));

              // The true argument rejects a root element with the wrong name or namespace instead
              // of reading it.
              List<Torrazo.LinqDAL.InformeFiscal> rset418 = (List<Torrazo.LinqDAL.InformeFiscal>)ser418.ReadObject(xdrrRN418B9c, true);

              xdrrRN418B9c.Close();
              ffmrRN418B9c.Close();

              return rset418;


          }
       



    }

}
