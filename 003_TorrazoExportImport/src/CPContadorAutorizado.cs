/*
 * Saves the CPContadorAutorizado rows selected by dRFC and dEjercicioFiscal to an XML file and
 * restores them from it. SelectSerialized opens a TorrazoDBDataContext and filters on both
 * columns. It writes either the serialized list or, when the filter finds nothing, a hand-written
 * empty root carrying the serializer's own element name and namespaces. DesSerialized pairs with
 * it by deserializing the same List<CPContadorAutorizado> type from the file.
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
    using System.Collections;public class CPContadorAutorizado

    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
          {
              // This string stands in for serializing an empty list. Reading it back yields a
              // CPContadorAutorizado list with no items, not null.
              string oCarga_R58 = "<ArrayOfCPContadorAutorizado xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCPContadorAutorizado>";
              StreamWriter writerR58;
              FileStream FileR58;
              List<Torrazo.LinqDAL.CPContadorAutorizado> R58;
              DataContractSerializer ser58c = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPContadorAutorizado>));
              TorrazoDBDataContext db = new TorrazoDBDataContext();
              try
              {
                  var rquery = from oContainer in db.CPContadorAutorizados
                               where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                               select oContainer;

                  // Any existing file at FilePathAndName is replaced in both branches:
                  // FileMode.Create truncates it, and File.CreateText overwrites it.
                  if (rquery.Count() > 0)
                  {
                      R58 = rquery.ToList<Torrazo.LinqDAL.CPContadorAutorizado>();
                      FileR58 = new FileStream(FilePathAndName, FileMode.Create);
                      ser58c.WriteObject(FileR58, R58);
                      FileR58.Close();

                  }
                  else
                  {

                      writerR58 = File.CreateText(FilePathAndName);
                      writerR58.WriteLine(oCarga_R58);
                      writerR58.Close();
                  }

              }
              finally
              {
                  // The finally block disposes the data context even when the query or a file
                  // operation throws.
                  if (db != null) ((IDisposable)db).Dispose();

              }


          }



          public static List<Torrazo.LinqDAL.CPContadorAutorizado> DesSerialized(string FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            // The default string-content limit is lifted to Int32.MaxValue for long text values.
            // The other quotas are left at their defaults.
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CPContadorAutorizado>));

            // The true argument checks the root element name and namespace before reading, so only
            // files of this type's shape are accepted.
            List<Torrazo.LinqDAL.CPContadorAutorizado> rset418 = (List<Torrazo.LinqDAL.CPContadorAutorizado>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
        }

    }
   
}
