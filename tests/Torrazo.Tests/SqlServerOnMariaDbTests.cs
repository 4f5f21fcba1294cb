// Issue 4: the program's T-SQL paths (LINQ to SQL of 003/005, XmlGenerate's XML readers, the
// printing "Execute" texts) running on MariaDB through the SQL Server stand-in.
using System.IO;
using System.Linq;
using Torrazo.LinqDAL;
using Xunit;

namespace Torrazo.Tests
{
    public class SqlServerOnMariaDbTests
    {
        [Fact]
        public void ImportOfAnExportWritesTheSameRowsBackUnderNewIdentities()
        {
            const string rfc = "SQL040101IM4"; const int year = 2020;
            string errorId, errorMessage, exported, reexported;
            // Deleting first lets the test run again on the same database. The out values are
            // ignored.
            Torrazo.DAL.Dictamen.Delete(rfc, year, out errorId, out errorMessage);
            Torrazo.DAL.Dictamen.Insert(rfc, year);
            using (var db = new TorrazoDBDataContext())
            {
                var est = new CIEstablecimientos { dRFC = rfc, dEjercicioFiscal = year, cieCalle = "Reforma", cieNumeroExt = "10", cieNumeroInt = "", cmCve = "001", cieColonia = "Centro", cieCP = "06000", cieEntreCalle1 = "", cieEntreCalle2 = "", cieRegistroEstatal = "R-1" };
                var per = new CIPersona { dRFC = rfc, dEjercicioFiscal = year, cipNombreRazonSocial = "Ana Pérez", cipRFC = "PEAA800101AB1", cipCalle = "Juárez", cipNumeroExt = "5", cipNumeroInt = "", cipMunicipio = "Centro", cipColonia = "Centro", cipCP = "86000", cipEntreCalle1 = "", cipEntreCalle2 = "", cefCve = "27", cpCve = "", cipOtroPais = "" };
                db.CIEstablecimientos.InsertOnSubmit(est);
                db.CIPersonas.InsertOnSubmit(per);
                // The first SubmitChanges fills est.cieID and per.cipID with identity values,
                // which the link row and annex row below need.
                db.SubmitChanges();
                db.CIPersonasPorEstablecimientos.InsertOnSubmit(new CIPersonasPorEstablecimientos { cieID = est.cieID, cipID = per.cipID });
                // The ampersand checks that export and import escape and unescape XML text,
                // asserted below as &amp;.
                db.ICAnexo1s.InsertOnSubmit(new ICAnexo1 { cieID = est.cieID, ica1ConceptoCve = "A1", ica1ConceptoDescripcion = "Ventas & servicios", ica1GridCve = "G1", ica1GridValor = "1500", ica1Orden = 1 });
                db.SubmitChanges();
            }
            Torrazo.ExportImport.Main.Export(rfc, year, Path.GetTempPath(), out exported);
            Torrazo.DAL.Dictamen.Delete(rfc, year, out errorId, out errorMessage);
            Torrazo.ExportImport.Main.Import(exported);
            // Exporting the imported rows again gives a second folder to compare with the first.
            Torrazo.ExportImport.Main.Export(rfc, year, Path.GetTempPath(), out reexported);

            // Files joins each file name and its content in name order, so one string comparison
            // covers the whole export.
            string before = Files(exported), after = Files(reexported);
            foreach (string key in new[] { "cieID", "cipID" })
            {
                string oldKey = Key(exported, key), newKey = Key(reexported, key);
                Assert.NotEqual(oldKey, newKey);
                // Every old key in the first export is replaced with the new one, so only identity
                // changes are forgiven. For example, cieID 7 becoming 9 turns "<cieID>7<" into
                // "<cieID>9<" in every file.
                before = before.Replace("<" + key + ">" + oldKey + "<", "<" + key + ">" + newKey + "<");
            }
            Assert.Contains("Ventas &amp; servicios", after);
            Assert.Equal(before, after);
        }

        static string Files(string folder)
        {
            return string.Concat(Directory.GetFiles(folder).OrderBy(f => f).Select(f => Path.GetFileName(f) + File.ReadAllText(f)));
        }

        static string Key(string folder, string key)
        {
            string xml = File.ReadAllText(folder + (key == "cieID" ? "\\CIEstablecimientos.xml" : "\\CIPersona.xml"));
            // The start skips "<key>", which is the key plus two angle brackets; "<cieID>" is 5 +
            // 2 = 7 characters. Only the first occurrence is read.
            int start = xml.IndexOf("<" + key + ">") + key.Length + 2;
            return xml.Substring(start, xml.IndexOf('<', start) - start);
        }

        [Fact]
        public void XmlGenerateReturnsTheInnerXmlOfTheFragmentItsProcedureBuilds()
        {
            const string rfc = "SQL040101NA1";
            using (var db = new TorrazoDBDataContext())
            {
                // Earlier rows for this RFC are removed so the test can run again.
                db.NotaAclaratorias.DeleteAllOnSubmit(db.NotaAclaratorias.Where(n => n.dRFC == rfc));
                db.NotaAclaratorias.InsertOnSubmit(new NotaAclaratoria { dRFC = rfc, dEjercicioFiscal = 2020, naContribuyente = "Díaz & Hijos", naCPAutorizado = "Luis <CP>", naNotaAclaratoria = "Sin notas" });
                db.SubmitChanges();
            }
            // The expected string shows &, < and > escaped in the attributes.
            Assert.Equal("<NotaAclaratoria dRFC=\"SQL040101NA1\" dEjercicioFiscal=\"2020\" naContribuyente=\"Díaz &amp; Hijos\" naCPAutorizado=\"Luis &lt;CP&gt;\" naNotaAclaratoria=\"Sin notas\" />",
                Torrazo.DAL.XmlGenerate.NotaAclaratoria(rfc));
        }

        [Fact]
        public void PrintingRunsItsExecuteTextWithTheRfcParameter()
        {
            const string rfc = "SQL040101PR1";
            using (var db = new TorrazoDBDataContext())
            {
                db.ICAnexo4s.DeleteAllOnSubmit(db.ICAnexo4s.Where(a => a.dRFC == rfc));
                // Months are inserted as 2 then 1, but the expected XML lists 1 then 2, so the
                // output is ordered by month. The 2019 row is left out by the year.
                db.ICAnexo4s.InsertAllOnSubmit(new[] { 2, 1 }.Select(m => new ICAnexo4 { dRFC = rfc, dEjercicioFiscal = 2020, ica4MesNumero = m, ica4Total = (m * 100).ToString() }));
                db.ICAnexo4s.InsertOnSubmit(new ICAnexo4 { dRFC = rfc, dEjercicioFiscal = 2019, ica4MesNumero = 1, ica4Total = "7" });
                db.SubmitChanges();
            }
            Assert.Equal("<ElementosAnexo><ICAnexo4 ica4MesNumero=\"1\" ica4Total=\"100\" /><ICAnexo4 ica4MesNumero=\"2\" ica4Total=\"200\" /></ElementosAnexo>",
                Torrazo.DAL.PrintingUtils.GetXMLAnexo4(rfc, 2020).OuterXml);
        }
    }
}
