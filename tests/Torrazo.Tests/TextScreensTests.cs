/*
 * Each test sets up a dictamen for its own RFC in 2024 with a taxpayer identification row and,
 * optionally, an accountant row, then opens frmMain on it. It runs a menu handler to open an MDI
 * child screen, fills that screen's text box, and runs its save handler through TestSupport. The
 * message-box texts that Click returns are compared with the expected lines, and the stored row is
 * read back through the DAL. Saved text comes back uppercased, with the taxpayer and accountant
 * names copied from the Carta rows; without an accountant, saving is refused and no row is
 * written.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    /// <summary>
    /// Informe fiscal, Opinión profesional and Notas aclaratorias, opened from frmMain's menu on an
    /// open dictamen whose Carta has a taxpayer (and an accountant), saved through their own handlers.
    /// </summary>
    public class TextScreensTests
    {
        /// <summary>
        /// The same year is used for the inserts, AbrirDictamen and the DAL reads, so they all
        /// refer to one dictamen.
        /// </summary>
        const int Year = 2024;

        /// <summary>
        /// No Delete runs before the inserts, so each test passes an RFC that no other test uses.
        /// </summary>
        static frmMain OpenDictamen(string rfc, bool withAccountant)
        {
            DAL.Dictamen.Insert(rfc, Year);
            // The name "COMERCIAL " + rfc is what the save copies into ifContribuyente and
            // naContribuyente; the empty strings leave the other identification fields blank.
            DAL.CPIdentificacionContribuyente.Insert(rfc, "COMERCIAL " + rfc, "", "", "", "", "", "", "", "", "", "", "", Year);
            // Passing false leaves the Carta without an accountant, which is the case the refusal
            // test checks.
            if (withAccountant)
                DAL.CPContadorAutorizado.Insert(rfc, "JUAN PEREZ LOPEZ", "PELJ700101AB1", "", "123", true, true, true, Year);
            frmMain main = new frmMain();
            main.Show();
            main.AbrirDictamen(rfc, Year);
            return main;
        }

        static Form Screen(frmMain main, string menu, string textBox, string text)
        {
            Click(main, menu);
            // The menu handler is expected to leave its new screen as the active MDI child of
            // main.
            Form screen = main.ActiveMdiChild;
            // The private text box is found by field name, and its Text is set before the save
            // handler runs.
            Field<TextBox>(screen, textBox).Text = text;
            return screen;
        }

        [Fact]
        public void InformeFiscal_SavedFromItsScreen()
        {
            frmMain main = OpenDictamen("TXIF010101AA1", true);
            Form screen = Screen(main, "mnuInformeFiscal_Click", "txtIfInforme", "sin observaciones");
            // An exact one-element array means the save showed exactly this one message box.
            Assert.Equal(new[] { "Información guardada exitosamente." }, Click(screen, "btnSave_Click"));
            DataRow row = DAL.InformeFiscal.Select("TXIF010101AA1", Year).Tables[0].Rows[0];
            // The lowercase input "sin observaciones" is stored as "SIN OBSERVACIONES".
            Assert.Equal("SIN OBSERVACIONES", row["ifInforme"]);
            Assert.Equal("COMERCIAL TXIF010101AA1", row["ifContribuyente"]);
            Assert.Equal("JUAN PEREZ LOPEZ", row["ifCPAutorizado"]);
            main.Close();
        }

        [Fact]
        public void OpinionProfesional_SavedFromItsScreen()
        {
            frmMain main = OpenDictamen("TXOP010101AA1", true);
            Form screen = Screen(main, "mnuOpinionProfesional_Click", "txtOpOpinionProfesional", "opinión sin salvedades");
            Assert.Equal(new[] { "Información guardada exitosamente." }, Click(screen, "btnSave_Click"));
            DataRow row = DAL.OpinionProfesional.Select("TXOP010101AA1", Year).Tables[0].Rows[0];
            // The accented letter survives uppercasing: "opinión" is stored as "OPINIÓN".
            Assert.Equal("OPINIÓN SIN SALVEDADES", row["opOpinionProfesional"]);
            Assert.Equal("JUAN PEREZ LOPEZ", row["opCPAutorizado"]);
            main.Close();
        }

        [Fact]
        public void NotasAclaratorias_SavedFromItsScreen()
        {
            frmMain main = OpenDictamen("TXNA010101AA1", true);
            Form screen = Screen(main, "mnuNotasAclaratorias_Click", "txtNaNotaAclaratoria", "nota uno");
            Assert.Equal(new[] { "Información guardada exitosamente." }, Click(screen, "btnSave_Click"));
            DataRow row = DAL.NotaAclaratoria.Select("TXNA010101AA1", Year).Tables[0].Rows[0];
            Assert.Equal("NOTA UNO", row["naNotaAclaratoria"]);
            Assert.Equal("COMERCIAL TXNA010101AA1", row["naContribuyente"]);
            main.Close();
        }

        [Fact]
        public void InformeFiscal_WithoutAccountant_IsRefused()
        {
            frmMain main = OpenDictamen("TXSC010101AA1", false);
            Form screen = Screen(main, "mnuInformeFiscal_Click", "txtIfInforme", "sin observaciones");
            Assert.Equal(new[] { "El nombre del Contador Público Autorizado es un dato requerido en la carta de presentación" },
                Click(screen, "btnSave_Click"));
            // Zero rows for this RFC and year confirms that the refused save wrote nothing.
            Assert.Equal(0, DAL.InformeFiscal.Select("TXSC010101AA1", Year).Tables[0].Rows.Count);
            main.Close();
        }
    }
}
