/*
 * Exports the ICAnexo1 rows that belong to CIEstablecimientos rows with a given dRFC and
 * dEjercicioFiscal, and reads such an export back. ICAnexo1 rows are not filtered on their own
 * columns. They are selected through an inner join on cieID, with the filter applied to the
 * establishment. SelectSerialized writes the serialized list, or an empty ArrayOfICAnexo1 root
 * when the join finds nothing. DesSerialized deserializes either form into List<ICAnexo1>.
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
    public class ICAnexo1
 {
     public static void SelectSerialized(  string dRFC ,int  dEjercicioFiscal , string FilePathAndName)
     {
          // Same root name and namespaces the serializer produces for List<ICAnexo1>, so an empty
          // export still reads back, yielding zero items.
          string oCarga_RN418 = "<ArrayOfICAnexo1 xmlns=\"http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"></ArrayOfICAnexo1>";
         StreamWriter writerrn418;
         FileStream Filerrn418;
         List<Torrazo.LinqDAL.ICAnexo1> rn418;
         
         DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo1>));
         TorrazoDBDataContext db = new TorrazoDBDataContext();
            try
            {
                Table<Torrazo.LinqDAL.ICAnexo1> _ICAnexo1 = db.ICAnexo1s;
                Table<Torrazo.LinqDAL.CIEstablecimientos> _CIEstablecimientos = db.CIEstablecimientos;
                // Because this is an inner join, an ICAnexo1 row appears once for each matching
                // CIEstablecimientos row with the same cieID. Rows without a matching
                // establishment are dropped. For example, one ICAnexo1 row whose cieID matches two
                // qualifying establishments is written twice.
                var rquery = from oICAnexo1s in _ICAnexo1
                             join oCIEstablecimientos in _CIEstablecimientos on oICAnexo1s.cieID equals oCIEstablecimientos.cieID                              
                             where (oCIEstablecimientos.dRFC.Equals(dRFC) && oCIEstablecimientos.dEjercicioFiscal.Equals(dEjercicioFiscal))
                                 
                                select oICAnexo1s;

                // Any existing file is overwritten in both branches.
                if (rquery.Count() > 0)
                {
                    rn418 = rquery.ToList<Torrazo.LinqDAL.ICAnexo1>();
                    Filerrn418 = new FileStream(FilePathAndName, FileMode.Create);
                    ser418.WriteObject(Filerrn418, rn418);
                    Filerrn418.Close();

                }
                else
                {

                    writerrn418 = File.CreateText(FilePathAndName);
                    writerrn418.WriteLine(oCarga_RN418);
                    writerrn418.Close();
                }

            }
            finally
            {
                // The context is disposed whether the export succeeds or throws.
                if (db != null) ((IDisposable)db).Dispose();

            }

     }
    
        
          public static  List<Torrazo.LinqDAL.ICAnexo1> DesSerialized( string  FilePathAndName)
        {
            XmlDictionaryReaderQuotas xtReaderQuotasd9d = new XmlDictionaryReaderQuotas();
            // Raises only the string-content quota so large text fields are not rejected while
            // reading.
            xtReaderQuotasd9d.MaxStringContentLength = Int32.MaxValue;
            FileStream ffmrRN418B9c = new FileStream(FilePathAndName, FileMode.Open);
              XmlDictionaryReader xdrrRN418B9c = XmlDictionaryReader.CreateTextReader(ffmrRN418B9c, xtReaderQuotasd9d);

            DataContractSerializer ser418 = new DataContractSerializer(typeof(List<Torrazo.LinqDAL.ICAnexo1>));

            // Verifying the object name makes a file whose root is not ArrayOfICAnexo1 in the
            // Torrazo.LinqDAL contract namespace throw here.
            List<Torrazo.LinqDAL.ICAnexo1> rset418 = (List<Torrazo.LinqDAL.ICAnexo1>)ser418.ReadObject(xdrrRN418B9c, true);

            xdrrRN418B9c.Close();
            ffmrRN418B9c.Close();

            return rset418;
         }
     
    

    }
}
