// Issue 12: the .dic2 package (Exportar / Importar) and the .env2 submission file (Generar archivo
// de envío) run from the main window's menu.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Torrazo.Herramientas;
using Torrazo.LinqDAL;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    public class PaqueteDictamenTests
    {
        const string Rfc = "PAQ040101AB1"; const int Year = 2020;

        [Fact]
        public void ExportedPackageImportedAfterTheDictamenWasDeletedBringsItsRowsBackUnderNewKeys()
        {
            Fill();
            var main = new frmMain();
            main.Show();
            // The package gets the .dic2 extension, and number and message only receive Delete's
            // out values.
            string package = Path.GetTempPath() + Guid.NewGuid() + ".dic2", number, message;
            Answer(package, () => Click(main, "mnuExportar_Click"));
            int oldCie, oldCip;
            using (var db = new TorrazoDBDataContext())
            {
                oldCie = db.CIEstablecimientos.Single(e => e.dRFC == Rfc).cieID;
                // Keys from before the delete, which are compared with the imported rows' keys
                // below.
                oldCip = db.CIPersonas.Single(p => p.dRFC == Rfc).cipID;
            }
            DAL.Dictamen.Delete(Rfc, Year, out number, out message);
            // Cleared so the assertion after the import proves the import set the current RFC.
            frmMain.Session.CurrentRFC = null;

            Answer(package, () => Click(main, "mnuImportar_Click"));
            Assert.Equal(Rfc, frmMain.Session.CurrentRFC);
            using (var db = new TorrazoDBDataContext())
            {
                Assert.Equal("RULL700101AB2", db.CPContadorAutorizados.Single(c => c.dRFC == Rfc).cpcaRFC);
                Assert.Equal("Paquetes SA", db.CPIdentificacionContribuyentes.Single(c => c.dRFC == Rfc).cpicNombreRazonSocial);
                int cie = db.CIEstablecimientos.Single(e => e.dRFC == Rfc && e.cieCalle == "Reforma").cieID;
                int cip = db.CIPersonas.Single(p => p.dRFC == Rfc && p.cipNombreRazonSocial == "Ana Pérez").cipID;
                // New identity values show the import inserts fresh rows. The link row and annex
                // row must then point at those new keys.
                Assert.NotEqual(oldCie, cie);
                Assert.NotEqual(oldCip, cip);
                Assert.Equal(cip, db.CIPersonasPorEstablecimientos.Single(x => x.cieID == cie).cipID);
                Assert.Equal("1500", db.ICAnexo1s.Single(a => a.cieID == cie).ica1GridValor);
            }
            main.Close();
        }

        [Fact]
        public void SubmissionFileHoldsTheRowsAndTheAccountantAndIsRefusedWithoutAnAccountant()
        {
            Fill();
            var main = new frmMain();
            main.Show();
            // No extension is given. The program adds .env2, as the read below expects.
            string file = Path.GetTempPath() + Guid.NewGuid();
            Answer(file, () => Click(main, "mnuGenerarEnvio_Click"));
            string xml = File.ReadAllText(file + ".env2");
            // The root element carries the RFC, the fiscal year and the accountant's RFC from
            // Fill.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\" ?> <Dictamen RFC=\"PAQ040101AB1\" EjercicioFiscal=\"2020\" ContadorRFC=\"RULL700101AB2\">", xml);
            Assert.Contains("<cpicNombreRazonSocial>Paquetes SA</cpicNombreRazonSocial>", xml);
            Assert.Contains("<ica1GridValor>1500</ica1GridValor>", xml);
            main.Close();

            Sql("DELETE FROM CPContadorAutorizado WHERE dRFC = @r", new MySqlParameter("@r", Rfc));
            // Assert.Throws requires exactly System.Exception with this message once the
            // accountant row is gone.
            Assert.Equal("Contador autorizado no encontrado", Assert.Throws<Exception>(() => ExportImport.Main.SaveToSend(Rfc, Year)).Message);
        }

        /// <summary>A dictamen with rows in the Carta, the questionnaire and annex 1 (annex 1 by plain SQL: its procedures come with issue 8).</summary>
        static void Fill()
        {
            OpenDictamen(Rfc, Year);
            DAL.CPIdentificacionContribuyente.Insert(Rfc, "Paquetes SA", "", "", "", "", "", "", "", "", "", "", "", Year);
            DAL.CPContadorAutorizado.Insert(Rfc, "Luis Ruiz", "RULL700101AB2", "", "", true, true, true, Year);
            int cie = DAL.CIEstablecimientos.Insert(Rfc, "Reforma", "", "", "", "", "", "", "", "", Year);
            DAL.CIPersonasPorEstablecimientos.Insert(cie, DAL.CIPersona.Insert(Rfc, "Ana Pérez", "", "", "", "", "", "", "", "", "", "", "", Year, ""));
            // The values follow the table's column order: establishment key, concept key,
            // description, grid key, value, order.
            Sql("INSERT INTO ICAnexo1 VALUES (@e, 'A1', 'Ventas', 'G1', '1500', 1)", new MySqlParameter("@e", cie));
        }

        /// <summary>
        /// Runs an action and answers the dialog it opens as a user would: the path is typed into a
        /// file dialog's empty name box and accepted, or set in frmImportDictamen and continued.
        /// </summary>
        static void Answer(string path, Action action)
        {
            // Only the first matching dialog is filled. Later forms get Messages' default OK.
            bool answered = false;
            Messages(action, DialogResult.OK, form =>
            {
                if (answered)
                    return;
                if (form is frmImportDictamen)
                {
                    answered = true;
                    Field<TextBox>(form, "txtDictamenPath").Text = path;
                    Run(form, "btnAction_Click", null, EventArgs.Empty);
                }
                else if (form.GetType().DeclaringType == typeof(CommonDialog))
                {
                    // A form whose type is nested in CommonDialog is treated as the file dialog.
                    // Its first combo box with empty text takes the path, and its accept button
                    // confirms.
                    answered = true;
                    form.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = path;
                    ((Button)form.AcceptButton).PerformClick();
                }
            });
        }
    }
}
