/*
 * Exports the OpinionProfesional rows matching a dRFC and dEjercicioFiscal to XML, and reimports
 * them from that file. SelectSerialized serializes the matched list with DataContractSerializer,
 * or writes a literal empty ArrayOfOpinionProfesional root when nothing matches. DesSerialized
 * reverses the process for either file shape. For example, five matches produce five child
 * elements and a list of count 5 on reading, while no matches produce an empty list.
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
    using System.Collections;public class OpinionProfesional

    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
          {
              // The root name and the Torrazo.LinqDAL contract namespace copy what the serializer
              // writes for List<OpinionProfesional>, so the empty file passes DesSerialized's name
              // check.
              string oCarga_R8 = "<ArrayOfOpinionProfesional xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfOpinionProfesional>";
              StreamWriter writerR8;
              FileStream FileR8;
              List<Torrazo.LinqDAL.OpinionProfesional> R8;
              DataContractSerializer ser8c = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.OpinionProfesional>));
              TorrazoDBDataContext db = new TorrazoDBDataContext();
              try
              {
                  var rquery = from oContainer in db.OpinionProfesionals
                               where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))
                               select oContainer;

                  // A zero count selects the empty-root branch, so no serializer output is
                  // produced for an empty result.
                  if (rquery.Count() > 0)
                  {
                      R8 = rquery.ToList<Torrazo.LinqDAL.OpinionProfesional>();
                      FileR8 = new FileStream(FilePathAndName, FileMode.Create);
                      ser8c.WriteObject(FileR8, R8);
                      FileR8.Close();

                  }
                  else
                  {

                      // File.CreateText creates or overwrites the file, matching FileMode.Create
                      // in the other branch.
                      writerR8 = File.CreateText(FilePathAndName);
                      writerR8.WriteLine(oCarga_R8);
                      writerR8.Close();
                  }

              }
              finally
              {
                  // The finally block disposes the context on both success and failure.
                  if (db != null) ((IDisposable)db).Dispose();

              }
          }

          public static List<Torrazo.LinqDAL.OpinionProfesional> DesSerialized(string FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            // Raises only the string-length quota to Int32.MaxValue; depth, array and other limits
            // stay at their defaults.
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.OpinionProfesional>));

            // Name verification makes ReadObject throw on a root element that is not
            // ArrayOfOpinionProfesional in the expected namespace.
            List<Torrazo.LinqDAL.OpinionProfesional> rset418 = (List<Torrazo.LinqDAL.OpinionProfesional>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
        }

    }
   
}
