/*
 * Drives the Carta de presentación the way a user would. The test keeps a single frmMain, opens
 * the dictamen in it and reaches the Carta through the menu handler. It reaches controls through
 * their private field names, sets their values and runs the form's handlers by method name.
 * Click's result is compared with the messages the handler is expected to show. Each saved section
 * is read back with the matching DAL Select for Rfc and Year, and the Carta is then reopened to
 * check what it shows. A last fact checks the key filter in Utils without any form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.CartaPresentacion;
using Torrazo.Clases;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    /// <summary>
    /// The Carta de presentación (issue 6): opened from frmMain's menu on the open dictamen, its
    /// handlers run on typed-in values, the rows read back through the DAL.
    /// </summary>
    public class CartaPresentacionTests : IDisposable
    {
        /// <summary>
        /// Rfc and Year are the dictamen that every DAL read-back uses. Saved is the message each
        /// section's save handler reports, and the grid Add handlers report it with a trailing
        /// period.
        /// </summary>
        const string Rfc = "CAR800101AB1";
        const int Year = 2019;
        const string Saved = "Información guardada exitosamente";

        /// <summary>
        /// Open creates this window the first time it is called and reuses it on later calls.
        /// Dispose closes it, and xUnit builds a new class instance for each Fact, so no test sees
        /// another test's window.
        /// </summary>
        frmMain main;

        public void Dispose()
        {
            main?.Close();
        }

        /// <summary>Opens the Carta from the menu of the main window, on the dictamen of Rfc/Year.</summary>
        frmCartaPresentacion Open(bool fresh = true)
        {
            // Open(false) skips OpenDictamen, so a reopened Carta shows the rows saved earlier in
            // the same test.
            if (fresh)
                OpenDictamen(Rfc, Year);
            if (main == null)
            {
                main = new frmMain();
                main.Show();
            }
            // AbrirDictamen runs on every call, even when the window already exists. Single() then
            // requires exactly one MDI child, so a test must close the previous Carta before it
            // calls Open again.
            main.AbrirDictamen(Rfc, Year);
            Click(main, "mnuCartaPresentacion_Click");
            return (frmCartaPresentacion)main.MdiChildren.Single();
        }

        /// <summary>
        /// This is shorthand for TestSupport.Field. It takes a control by the name of its field, so
        /// a renamed field makes the test fail here.
        /// </summary>
        static T F<T>(object form, string name) { return Field<T>(form, name); }

        /// <summary>
        /// This reads the first row of the first table. If the Select found nothing, the row index
        /// throws and the test fails.
        /// </summary>
        static DataRow Row(DataSet ds) { return ds.Tables[0].Rows[0]; }

        [Fact]
        public void SavesTheIdentificationAndShowsItWhenReopened()
        {
            var carta = Open();
            F<TextBox>(carta, "txtCpicNombreRazonSocial").Text = "Comercial del Centro";
            F<TextBox>(carta, "txtDRFC").Text = Rfc;
            F<MaskedTextBox>(carta, "txtCpicTelefono").Text = "7221234567";
            F<TextBox>(carta, "txtCpicCorreoElectronico").Text = "contacto@centro.mx";
            F<TextBox>(carta, "txtCpicCalle").Text = "Hidalgo";
            F<TextBox>(carta, "txtCpicNoExt").Text = "12";
            F<ComboBox>(carta, "cmbIcMunicipios").SelectedIndex = 2;
            // The value is read after choosing index 2, so the check does not depend on which
            // catalogue entry sits there.
            string municipio = F<ComboBox>(carta, "cmbIcMunicipios").SelectedValue.ToString();
            Assert.Equal(new[] { Saved }, Click(carta, "btnIdentificacionContribuyenteSave_Click"));

            DataRow row = Row(DAL.CPIdentificacionContribuyente.Select(Rfc, Year));
            // The name is stored in upper case. The phone is stored with the mask's literals, so
            // 7221234567 becomes (722)123-4567. The e-mail keeps its case.
            Assert.Equal("COMERCIAL DEL CENTRO", row["cpicNombreRazonSocial"]);
            Assert.Equal("(722)123-4567", row["cpicTelefono"]);
            Assert.Equal("contacto@centro.mx", row["cpicCorreoElectronico"]);
            Assert.Equal(municipio, row["cmCve"]);

            carta.Close();
            carta = Open(false);
            Assert.Equal("COMERCIAL DEL CENTRO", F<TextBox>(carta, "txtCpicNombreRazonSocial").Text);
            // After reopening, the RFC box is disabled and the name and municipality are loaded
            // from the saved row.
            Assert.False(F<TextBox>(carta, "txtDRFC").Enabled);
            Assert.Equal(municipio, F<ComboBox>(carta, "cmbIcMunicipios").SelectedValue.ToString());
        }

        [Fact]
        public void RefusesAnInvalidEmailAndSavesNothing()
        {
            var carta = Open();
            F<TextBox>(carta, "txtCpicNombreRazonSocial").Text = "Comercial del Centro";
            F<TextBox>(carta, "txtDRFC").Text = Rfc;
            F<TextBox>(carta, "txtCpicCorreoElectronico").Text = "abc";
            // "abc" gets the e-mail message, and the zero-row Select shows that no other part of
            // the section was written.
            Assert.Equal(new[] { "El correo electrónico no es válido" }, Click(carta, "btnIdentificacionContribuyenteSave_Click"));
            Assert.Equal(0, DAL.CPIdentificacionContribuyente.Select(Rfc, Year).Tables[0].Rows.Count);
        }

        [Fact]
        public void SavesTheLegalRepresentative()
        {
            var carta = Open();
            F<TextBox>(carta, "txtCprlNombre").Text = "Ana López Ruiz";
            F<TextBox>(carta, "txtCprlRFC").Text = "LORA800101AB1";
            F<TextBox>(carta, "txtCprlCURP").Text = "LORA800101MMCPZN09";
            F<TextBox>(carta, "txtCprlCorreoElectronico").Text = "ana@centro.mx";
            F<DateTimePicker>(carta, "dtCprlFechaDesignacionPoder").Value = new DateTime(2015, 3, 2);
            Assert.Equal(new[] { Saved }, Click(carta, "btnRepresentanteLegal_Click"));

            DataRow row = Row(DAL.CPRepresentanteLegal.Select(Rfc, Year));
            Assert.Equal("ANA LÓPEZ RUIZ", row["cprlNombre"]);
            Assert.Equal("LORA800101AB1", row["cprlRFC"]);
            Assert.Equal(new DateTime(2015, 3, 2), row["cprlFechaDesignacionPoder"]);
        }

        [Fact]
        public void SavesTheAccountantAndItsAnswersShowOrHideTheTwoTabs()
        {
            var carta = Open();
            var tabs = F<TabControl>(carta, "tabGroupMain");
            var servicios = F<TabPage>(carta, "tabPersonasFisicasJuridicas");
            var documentos = F<TabPage>(carta, "tabDocumentacionComprobatorias");
            // Neither tab is in the control until the accountant's answers say yes.
            Assert.False(tabs.TabPages.Contains(servicios) || tabs.TabPages.Contains(documentos));

            F<TextBox>(carta, "txtCpcaNombre").Text = "Luis Pérez Gómez";
            F<TextBox>(carta, "txtCpcaRFC").Text = "PEGL800101AB1";
            F<MaskedTextBox>(carta, "txtCpcaNoRegAut").Text = "12345678";
            F<RadioButton>(carta, "rdCpcaPrestoServicioSi").Checked = true;
            F<RadioButton>(carta, "rdCpcaTieneDocComprobatoriaSi").Checked = true;
            // Checking the two Yes buttons adds both tabs at once, before anything is saved.
            Assert.True(tabs.TabPages.Contains(servicios) && tabs.TabPages.Contains(documentos));
            Assert.Equal(new[] { Saved }, Click(carta, "btnContadorPublico_Click"));

            DataRow row = Row(DAL.CPContadorAutorizado.Select(Rfc, Year));
            Assert.Equal("LUIS PÉREZ GÓMEZ", row["cpcaNombre"]);
            Assert.Equal("12345678", row["cpcaNoRegAut"]);
            // The two Yes answers are stored as true booleans alongside the upper-cased name.
            Assert.True((bool)row["cpcaPrestoServicios"] && (bool)row["cpcaTieneDocComprobatoria"]);

            F<RadioButton>(carta, "rdCpcaTieneDocComprobatoriaNo").Checked = true;
            // Answering No for documentation removes only its tab, and that answer is saved again.
            // The reopened Carta then shows the services tab without the documents tab, as loaded
            // from the stored answers.
            Assert.False(tabs.TabPages.Contains(documentos));
            Assert.Equal(new[] { Saved }, Click(carta, "btnContadorPublico_Click"));
            carta.Close();

            carta = Open(false);
            tabs = F<TabControl>(carta, "tabGroupMain");
            Assert.True(tabs.TabPages.Contains(F<TabPage>(carta, "tabPersonasFisicasJuridicas")));
            Assert.False(tabs.TabPages.Contains(F<TabPage>(carta, "tabDocumentacionComprobatorias")));
            Assert.Equal("PEGL800101AB1", F<TextBox>(carta, "txtCpcaRFC").Text);
        }

        [Fact]
        public void AddsEditsAndDeletesServiceProviders()
        {
            var carta = Open();
            F<RadioButton>(carta, "rdCpcaPrestoServicioSi").Checked = true;
            F<TabControl>(carta, "tabGroupMain").SelectedTab = F<TabPage>(carta, "tabPersonasFisicasJuridicas");
            var grid = F<DataGridView>(carta, "gvCPPersonas");
            // The services tab is selected first. Each provider is added with the same service
            // text, and each Add reports Saved with a period.
            foreach (string rfc in new[] { "PRO800101AB1", "SEGU800101AB2" })
            {
                F<TextBox>(carta, "txtCppRFC").Text = rfc;
                F<TextBox>(carta, "txtCppServiciosProporcionados").Text = "Asesoría contable";
                Assert.Equal(new[] { Saved + "." }, Click(carta, "btnActionCppAdd_Click"));
            }
            Assert.Equal(2, grid.Rows.Count);

            // With row 1 current, Edit loads that provider into the boxes. The next Add updates it
            // instead of inserting, since the count read back stays at 2.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Click(carta, "btnActionCppEdit_Click");
            Assert.Equal("SEGU800101AB2", F<TextBox>(carta, "txtCppRFC").Text);
            F<TextBox>(carta, "txtCppServiciosProporcionados").Text = "Auditoría de nómina";
            F<DateTimePicker>(carta, "dtCppFechaInicial").Value = new DateTime(2019, 1, 1);
            Click(carta, "btnActionCppAdd_Click");

            DataTable rows = DAL.CPPersonas.SelectByDRFC(Rfc, Year).Tables[0];
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("AUDITORÍA DE NÓMINA", rows.Rows[1]["cppServiciosProporcionados"]);
            Assert.Equal(new DateTime(2019, 1, 1), rows.Rows[1]["cppFechaInicial"]);
            // Only the start date was set, and the final date comes back as the last day of Year.
            Assert.Equal(new DateTime(2019, 12, 31), rows.Rows[1]["cppFechaFinal"]);

            grid.CurrentCell = grid.Rows[0].Cells[1];
            // With the first row current, the delete runs with DialogResult.Yes given to Click.
            // Only the second provider is left.
            Click(carta, "btnActionCppDelete_Click", DialogResult.Yes);
            rows = DAL.CPPersonas.SelectByDRFC(Rfc, Year).Tables[0];
            Assert.Equal("SEGU800101AB2", rows.Rows.Cast<DataRow>().Single()["cppRFC"]);
        }

        [Fact]
        public void AddsEditsAndDeletesSupportingDocuments()
        {
            var carta = Open();
            F<RadioButton>(carta, "rdCpcaTieneDocComprobatoriaSi").Checked = true;
            F<TabControl>(carta, "tabGroupMain").SelectedTab = F<TabPage>(carta, "tabDocumentacionComprobatorias");
            var grid = F<DataGridView>(carta, "gvDocComprobatoria");
            F<TextBox>(carta, "txtCppDescripcion").Text = "Nóminas del ejercicio";
            F<TextBox>(carta, "txtCppObservacion").Text = "Copias certificadas";
            // The description and observation are entered before saving, and the description comes
            // back upper-cased, as Edit shows.
            Assert.Equal(new[] { Saved + "." }, Click(carta, "btnActionCpdAdd_Click_1"));

            grid.CurrentCell = grid.Rows[0].Cells[2];
            Click(carta, "btnActionCpdEdit_Click_1");
            Assert.Equal("NÓMINAS DEL EJERCICIO", F<TextBox>(carta, "txtCppDescripcion").Text);
            F<TextBox>(carta, "txtCppObservacion").Text = "Originales";
            // The Add after Edit changes the single document rather than inserting a new one. The
            // stored observation is upper-cased.
            Click(carta, "btnActionCpdAdd_Click_1");
            Assert.Equal("ORIGINALES", Row(DAL.CPPrueba.SelectByDRFC(Rfc, Year))["cppObservacion"]);

            grid.CurrentCell = grid.Rows[0].Cells[2];
            // Deleting the only document with DialogResult.Yes leaves the Select empty.
            Click(carta, "btnActionCpdDelete_Click_1", DialogResult.Yes);
            Assert.Equal(0, DAL.CPPrueba.SelectByDRFC(Rfc, Year).Tables[0].Rows.Count);
        }

        [Fact]
        public void SavesTheDeliveryOfficeWhenDocumentationIsAnsweredYes()
        {
            var carta = Open();
            F<RadioButton>(carta, "rdCpcaTieneDocComprobatoriaSi").Checked = true;
            F<RadioButton>(carta, "rbCdCve3").Checked = true;
            Assert.Equal(new[] { Saved }, Click(carta, "btnDocumentosComprobatorios_Click"));
            // rbCdCve3 is stored as cdCve "3", and reopening checks that radio button again.
            Assert.Equal("3", Row(DAL.CPPruebaEntrega.Select(Rfc, Year))["cdCve"]);
            carta.Close();

            carta = Open(false);
            Assert.True(F<RadioButton>(carta, "rbCdCve3").Checked);
        }

        [Fact]
        public void KeyFilterLetsLettersDigitsListedAndEditingKeysThroughAndRefusesTheRest()
        {
            // A list of punctuation marks and accented vowels, passed as the allowed characters.
            const string texto = "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ";
            // returnhandle gives false for a key it lets through and true for one it refuses. With
            // these arguments, letters (including Ñ), digits, '&' and backspace pass. Space, '-',
            // 'é' and Enter are refused.
            Func<char, bool> rfc = c => Utils.returnhandle(c, true, true, true, "&@", " ");
            Assert.False(rfc('A') || rfc('z') || rfc('Ñ') || rfc('7') || rfc('&') || rfc('\b'));
            Assert.True(rfc(' ') && rfc('-') && rfc('é') && rfc('\r'));
            // With the first two flags false, even the letter 'a' is refused.
            Assert.True(Utils.returnhandle('a', false, false, true, "", ""));
            // Enter is refused even when texto is the allowed list. The extra true argument lets
            // both Enter and 'é' through.
            Assert.True(Utils.returnhandle('\r', true, true, true, texto, ""));
            Assert.False(Utils.returnhandle('\r', true, true, true, texto, "", true));
            Assert.False(Utils.returnhandle('é', true, true, true, texto, "", true));
        }
    }
}
