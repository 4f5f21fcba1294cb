/*
 * Writes the CIAutoevaluacionContinuacion rows for one dRFC and dEjercicioFiscal to an XML file
 * with DataContractSerializer, and reads such a file back into a list. SelectSerialized queries
 * through a TorrazoDBDataContext and serializes the matching rows. When no row matches, it writes
 * an empty root element instead, so DesSerialized can read every file it produces. Both methods
 * use List<CIAutoevaluacionContinuacion>, which keeps the root element name the same on both
 * sides.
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

    public class CIAutoevaluacionContinuacion
    {
          public static  void SelectSerialized( string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
        {
            // This is what DataContractSerializer would emit for an empty list of this type. The
            // namespace is the serializer's default base URI plus the Torrazo.LinqDAL CLR
            // namespace, so DesSerialized accepts the file and returns a list with zero items.
            string oCarga_ES10 = "<ArrayOfCIAutoevaluacionContinuacion xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfCIAutoevaluacionContinuacion>";
         StreamWriter writerES10;
            FileStream FileES10;
         
         List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion> ES10;

         DataContractSerializer serES10 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion>));
         TorrazoDBDataContext db = new TorrazoDBDataContext();
            try
            {
                var rquery = from oContainer in db.CIAutoevaluacionContinuacions

                             where (oContainer.dRFC.Equals(dRFC) && oContainer.dEjercicioFiscal.Equals(dEjercicioFiscal))


                             select oContainer;

                // Both branches replace any file already at the path. FileMode.Create truncates
                // it, and File.CreateText overwrites it.
                if (rquery.Count() > 0)
                {
                    ES10 = rquery.ToList<Torrazo.LinqDAL.CIAutoevaluacionContinuacion>();
                    FileES10 = new FileStream(FilePathAndName, FileMode.Create);
                    serES10.WriteObject(FileES10, ES10);
                    FileES10.Close();

                }
                else
                {

                    writerES10 = File.CreateText(FilePathAndName);
                    writerES10.WriteLine(oCarga_ES10);
                    writerES10.Close();
                }

            }
            finally
            {
                // Disposing the context releases its connection whether the export finished or
                // threw.
                if (db != null) ((IDisposable)db).Dispose();

            }
        }

          public static List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion> DesSerialized(string FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            // Only the string-length quota is raised, so long text columns deserialize. Every
            // other reader quota keeps its default.
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
            XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion>));

            // The true argument makes ReadObject check that the root is
            // ArrayOfCIAutoevaluacionContinuacion in the expected namespace, so a file from a
            // different export fails here.
            List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion> rset418 = (List<Torrazo.LinqDAL.CIAutoevaluacionContinuacion>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
        }
       



    }

}
