// Issue 11: Dictamen > Validar (DictamenValidador) and Generar XML (DictamenXMLEnvio) on the open
// dictamen.
using System;
using System.Xml;
using MySqlConnector;
using Torrazo.Clases;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    /// <summary>
    /// Both facts use 2020. One runs frmMain's mnuValidar_Click and reads the single message box
    /// that lists missing sections. The other calls DictamenXMLEnvio.Generate and queries the
    /// returned XmlDocument by XPath.
    /// </summary>
    public class ValidacionXmlTests
    {
        [Fact]
        public void ValidarListsTheMissingSectionsAndFollowsWhatTheCartaSaves()
        {
            const string rfc = "VAL040101AA1"; const int year = 2020;
            // TestSupport.OpenDictamen deletes any earlier dictamen for this RFC and year before
            // inserting, so reruns start empty, and it sets frmMain.Session to this RFC and year.
            OpenDictamen(rfc, year);
            // The form is never shown; only its handler is called.
            var main = new frmMain();

            string missing = Assert.Single(Click(main, "mnuValidar_Click"));
            Assert.Contains("Información que debe completar:", missing);
            // Each item is prefixed with a newline, so the check also requires that it begins its
            // own line.
            foreach (string line in new[] { "- Nombre (Representante legal)", "- Sección del contador público autorizado (Carta de presentación)",
                "- Apartado del Cuestionario inicial de autoevaluación fiscal", "- Información cuantitativa sobre la determinación y pago del impuesto.",
                "- Informe sobre la revisión de la situación fiscal del contribuyente", "- Fecha de designación legal del poder (Representante Legal)" })
                Assert.Contains(Environment.NewLine + line, missing);
            // Before any identification row exists, no "(Identificación del contribuyente)" item
            // is listed.
            Assert.DoesNotContain("(Identificación del contribuyente)", missing);

            // Identification saved with the blank phone mask; the accountant's section saved whole.
            DAL.CPIdentificacionContribuyente.Insert(rfc, "Valida SA", "", "(   )   -", "v@x.mx", "Reforma", "1", "", "1", "Centro", "06000", "Juárez", "Hidalgo", year);
            DAL.CPContadorAutorizado.Insert(rfc, "Luis Pérez", "PELL700101AB1", "PELL700101HDFRSS01", "123", true, false, false, year);

            string nl = Environment.NewLine;
            // The second message is derived from the first. The accountant line is removed, and "-
            // Teléfono (Identificación del contribuyente)" is inserted just before "- Nombre
            // (Representante legal)". This shows that the blank mask "(   )   -" counts as a
            // missing phone while the other items keep their order.
            Assert.Equal(missing.Replace(nl + "- Sección del contador público autorizado (Carta de presentación)", "")
                    .Replace(nl + "- Nombre (Representante legal)", nl + "- Teléfono (Identificación del contribuyente)" + nl + "- Nombre (Representante legal)"),
                Assert.Single(Click(main, "mnuValidar_Click")));
        }

        [Fact]
        public void GenerateWritesTheRowsOfEachSectionIntoItsElement()
        {
            const string rfc = "XML040101AA1"; const int year = 2020;
            OpenDictamen(rfc, year);
            // The "&" here and the "<" in the next row check that attribute values come back
            // unescaped.
            DAL.CPIdentificacionContribuyente.Insert(rfc, "Díaz & Hijos", "", "5555", "d@x.mx", "Reforma", "1", "", "1", "Centro", "06000", "A", "B", year);
            DAL.CPPersonas.Insert(rfc, "SERV010101AA1", "Auditoría <interna>", "2020-01-01", "2020-12-31", year);
            DAL.CIPersona.Insert(rfc, "Prestadora SA", "PRE010101AA1", "Uno", "2", "", "", "", "Roma", "06700", "Cuauhtémoc", "1", "1", year, "");
            // The returned id becomes the establishment key in the raw ICAnexo1 row.
            int cieID = DAL.CIEstablecimientos.Insert(rfc, "Madero", "5", "", "1", "Centro", "06000", "", "", "REG-9", year);
            // The positional VALUES list depends on the table's column order.
            Sql("INSERT INTO ICAnexo1 VALUES (@cieID, 'SUELDOS', 'Sueldos y salarios', '1', '1500', 1)", new MySqlParameter("@cieID", cieID));
            DAL.InformeFiscal.Insert(rfc, "Díaz & Hijos", "Luis Pérez", "Sin salvedades", year);

            XmlDocument xml = DictamenXMLEnvio.Generate(rfc);

            Assert.Equal("Díaz & Hijos", xml.SelectSingleNode("/Dictamen/CartaPresentacion/CPIdentificacionContribuyente/*/@cpicNombreRazonSocial").Value);
            Assert.Equal("Auditoría <interna>", xml.SelectSingleNode("/Dictamen/CartaPresentacion/CPPersonas/*/@cppServiciosProporcionados").Value);
            // The date '2020-12-31' is written as the date-time "2020-12-31T00:00:00".
            Assert.Equal("2020-12-31T00:00:00", xml.SelectSingleNode("/Dictamen/CartaPresentacion/CPPersonas/*/@cppFechaFinal").Value);
            Assert.Equal("PRE010101AA1", xml.SelectSingleNode("/Dictamen/CuestionarioInicial/CIPersona/*/@cipRFC").Value);
            Assert.Equal("REG-9", xml.SelectSingleNode("/Dictamen/CuestionarioInicial/CIEstablecimientos/*/@cieRegistroEstatal").Value);
            Assert.Equal("1500", xml.SelectSingleNode("/Dictamen/InformacionCuantitativa/AnexosEstablecimientos/ICAnexo1/*/@ica1GridValor").Value);
            Assert.Equal("Sin salvedades", xml.SelectSingleNode("/Dictamen/InformeFiscal/*/@ifInforme").Value);
            // No accountant row was inserted, so the section element is present but has no
            // children.
            Assert.Empty(xml.SelectSingleNode("/Dictamen/CartaPresentacion/CPContadorAutorizado").ChildNodes);
        }
    }
}
