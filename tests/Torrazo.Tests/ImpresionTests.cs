/*
 * Checks the HTML fragments produced by the application's print helpers. Each test opens a
 * dictamen with TestSupport.OpenDictamen, seeds annex rows through the DAL, calls a static getter
 * of Torrazo.Clases.TorrazoImpresionUtils by name through Html, and asserts on literal substrings
 * of the markup. Any change to tags, spacing or number formatting in those getters breaks these
 * assertions.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    public class ImpresionTests
    {
        const string Rfc = "IMP010101AAA";

        /// <summary>
        /// Html resolves the type by its full name in frmMain's assembly, and GetMethod with only a
        /// name finds public methods. Invoke wraps any exception from the getter in
        /// TargetInvocationException, so the catch rethrows the inner one and the test reports the
        /// getter's own failure.
        /// </summary>
        static string Html(string getter, params object[] args)
        {
            Type utils = typeof(frmMain).Assembly.GetType("Torrazo.Clases.TorrazoImpresionUtils");
            try
            {
                return (string)utils.GetMethod(getter).Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        [Fact]
        public void AnnexesOneAndTwoPrintTheirAmountsAndAnAnnexWithoutRowsItsEmptyTable()
        {
            OpenDictamen(Rfc, 2019);
            int cieID = DAL.CIEstablecimientos.Insert(Rfc, "Hidalgo", "5", "", "1", "Centro", "50000", "", "", "REC-77", 2019);
            DAL.ICAnexo1.InsertOrUpdate(cieID, "G1_01", "SUELDOS Y SALARIOS", "M3", "12345.67", 1);
            DAL.ICAnexo1.InsertOrUpdate(cieID, "G2_02", "JUBILACIONES Y PENSIONES", "M3", "888", 2);
            DAL.ICAnexo2.InsertOrUpdate(cieID, 3, "2", "4321", "0", "0", "4321", "4321", "0", "F-1");
            DAL.ICAnexo2.InsertOrUpdate(cieID, 4, "2", "1000", "0", "0", "1000", "1000", "0", "F-2");

            string anexo1 = Html("GetAnexo1GravadasHTML", cieID);
            // Grid key M3 prints as the month "marzo".
            Assert.Contains("<td>SUELDOS Y SALARIOS</td><td>marzo</td><td>12345.67</td>", anexo1);
            // The 888 amount belongs to a G2 concept and must be absent from the Gravadas output.
            Assert.DoesNotContain("888", anexo1);

            string anual = Html("getAnexo2AnualData", Rfc, 2019);
            Assert.Contains("<td>REC-77</td>", anual);
            // The two Anexo 2 rows of REC-77 add up to 4321 + 1000 = 5321, printed with two
            // decimals.
            Assert.Contains("<td>5321.00</td>", anual);

            string anexo4 = Html("getAnexo4", Rfc, 2019);
            // No Anexo 4 rows were seeded, so the header row is followed straight by the closing
            // table tag.
            Assert.Contains("<th>Mes</th><th>Total</th></tr></table>", anexo4);
        }

        [Fact]
        public void AnnexThreeOfBothSubjectsPrintsTheMonthsInCalendarOrderThenTheOtherPeriodsAndTheTotal()
        {
            OpenDictamen(Rfc, 2019);
            string[] meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            for (int mes = 1; mes <= 12; mes++)
            {
                // Only months 1, 2, 10 and 12 get amounts of mes * 100 (100, 200, 1000 and 1200);
                // the rest get "0".
                string monto = mes == 1 || mes == 2 || mes == 10 || mes == 12 ? (mes * 100).ToString() : "0";
                // As strings, keys M1 to M12 sort M1, M10, M11, M12, M2, so a plain key sort does
                // not give the calendar order the test requires.
                DAL.ICAnexo3.Insert(Rfc, 2019, "M" + mes, meses[mes - 1], monto, "", "", "", "");
                DAL.ICAnexo3Retenedor.Insert(Rfc, 2019, "M" + mes, meses[mes - 1], monto, "", "", "", "");
            }
            DAL.ICAnexo3.Insert(Rfc, 2019, "Oa1b2c", "Marzo-2017", "50", "", "", "", "");
            DAL.ICAnexo3Retenedor.Insert(Rfc, 2019, "Oa1b2c", "Marzo-2017", "50", "", "", "", "");
            DAL.ICAnexo3.Insert(Rfc, 2019, "MT", "Importe Total", "2500", "", "", "", "");
            DAL.ICAnexo3Retenedor.Insert(Rfc, 2019, "MT", "Importe Total", "2500", "", "", "", "");

            foreach (string getter in new[] { "getAnexo3EjercicioActual", "getAnexo3RetEjercicioActual" })
            {
                string html = Html(getter, Rfc, 2019);
                // IndexOf gives each label's first position, or -1 when it is missing. Ascending
                // positions mean the twelve months in calendar order, then Marzo-2017, then
                // Importe Total, and both getters must meet this.
                int[] posiciones = meses.Concat(new[] { "Marzo-2017", "Importe Total" }).Select(t => html.IndexOf("<td>" + t + "</td>")).ToArray();
                Assert.DoesNotContain(-1, posiciones);
                Assert.Equal(posiciones.OrderBy(p => p), posiciones);
            }
        }
    }
}
