/*
 * Drives the questionnaire form through its real UI. The constructor seeds a dictamen under a
 * fresh RFC and starts a timer that answers dialogs. Abrir opens frmMain and takes the
 * questionnaire as its only MDI child. Each test then sets controls looked up by field name,
 * invokes click handlers by name and reads the stored rows back through DAL Select calls.
 * Responder, fired by the timer while a handler waits on a modal dialog, logs each message box or
 * error form into mensajes and answers Yes, so tests can assert the exact message sequence. Abrir
 * must run before the instance C and Run overloads, which use form, and before Dispose, which
 * closes main.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.CuestionarioInicial;
using Torrazo.DAL;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    /// <summary>
    /// Cuestionario inicial (issue 7): the form opened from frmMain's menu as an MDI child on an open
    /// dictamen of 2019, its handlers run, the rows read back through the DAL. Message boxes are
    /// answered Yes by a timer, which also checks the first person in frmPopUpRelacionar.
    /// </summary>
    public class CuestionarioInicialTests : IDisposable
    {
        /// <summary>
        /// The Cuestionario helper's dates belong to this year's dictamen; a start date in 2018 is
        /// what makes the rejection test fail validation.
        /// </summary>
        const int Anio = 2019;
        /// <summary>
        /// "CIS" plus the first 9 hex digits of a new Guid, upper-cased, gives a 12-character RFC
        /// unique to this test instance, so rows saved by one test are never read by another.
        /// </summary>
        readonly string rfc = "CIS" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
        /// <summary>
        /// Filled in the order dialogs appear; error forms are stored with an "ERROR " prefix so
        /// Dispose can find them.
        /// </summary>
        readonly List<string> mensajes = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread through the message loop that a modal dialog
        /// keeps running, so Responder can answer a dialog while the handler that opened it is
        /// still blocked; it polls every 50 ms.
        /// </summary>
        readonly Timer dialogos = new Timer { Interval = 50 };
        /// <summary>
        /// Both are set by Abrir and stay null until it runs.
        /// </summary>
        frmMain main;
        frmCuestionarioInicial form;

        public CuestionarioInicialTests()
        {
            // The dictamen and its identification data are seeded before any form opens, for the
            // same RFC and year that Abrir passes to AbrirDictamen.
            Dictamen.Insert(rfc, Anio);
            CPIdentificacionContribuyente.Insert(rfc, "EMPRESA DE PRUEBA", "", "", "", "CALLE", "1", "", "1", "CENTRO", "50000", "", "", Anio);
            // Starting the timer here means dialogs raised while Abrir loads the form are answered
            // and logged too.
            dialogos.Tick += Responder;
            dialogos.Start();
        }

        public void Dispose()
        {
            // Stopping the timer first keeps Responder from running while the forms close.
            dialogos.Stop();
            main.Close();
            // This check runs for every test, so an error form fails it even when the test's own
            // assertions only looked at specific messages.
            Assert.DoesNotContain(mensajes, m => m.StartsWith("ERROR"));
        }

        /// <summary>
        /// Single both picks the form and fails if the menu handler opened no MDI child or more
        /// than one. DoEvents lets the load events finish, and Assert.Empty requires that loading
        /// raised no dialog, so each test starts with an empty log.
        /// </summary>
        void Abrir()
        {
            main = new frmMain();
            main.Show();
            main.AbrirDictamen(rfc, Anio);
            // The menu handler is called by name, with the dictamen already open in frmMain.
            Run(main, "mnuCuestionarioInicial_Click");
            form = (frmCuestionarioInicial)main.MdiChildren.Single();
            Application.DoEvents();
            Assert.Empty(mensajes);
        }

        void Responder(object sender, EventArgs e)
        {
            // OpenForms is copied to a list first because answering a dialog closes it and would
            // change the collection during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // The Visible check skips a relate popup that is not showing. In the next
                // condition && binds tighter than ||, so any frmError is logged and answered even
                // when it is not modal, while a MessageBoxForm counts only when modal.
                if (f is frmPopUpRelacionar && f.Visible)
                {
                    C<CheckedListBox>(f, "clbPersonas").SetItemChecked(0, true);
                    C<Button>(f, "btnAceptar").PerformClick();
                }
                else if (f.Modal && f.GetType().Name == "MessageBoxForm" || f is Clases.frmError)
                {
                    // An error form is logged as "ERROR " plus its txtDetalle text, and a message
                    // box by its msgbox_text field, both read through TestSupport.Field.
                    mensajes.Add(f is Clases.frmError ? "ERROR " + C<TextBox>(f, "txtDetalle").Text : C<string>(f, "msgbox_text"));
                    // Setting DialogResult on a modal form closes it and returns that value to the
                    // waiting caller, so every confirmation is accepted.
                    f.DialogResult = DialogResult.Yes;
                }
            }
        }

        /// <summary>
        /// The static lookup serves frmMain's controls and the dialogs; the instance overload below
        /// reads from form, so it only works after Abrir.
        /// </summary>
        static T C<T>(object o, string name) { return Field<T>(o, name); }

        T C<T>(string name) { return C<T>(form, name); }

        /// <summary>
        /// The handler gets a null sender and EventArgs.Empty; the DoEvents afterwards lets the
        /// events it queued run before the test asserts.
        /// </summary>
        static void Run(object o, string handler)
        {
            TestSupport.Run(o, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        void Run(string handler) { Run(form, handler); }

        /// <summary>
        /// Fills the general-data fields used by the save tests. tipo names the taxpayer-type radio
        /// button to check, and inicio is the only variable date, parsed by DateTime.Parse. The
        /// dictamen period always ends 2019-12-31 and the previous period spans 2018.
        /// </summary>
        void Cuestionario(string tipo, string inicio)
        {
            C<RadioButton>(tipo).Checked = true;
            C<TextBox>("txtCiaDescripcionServicios").Text = "Servicios de consultoría";
            C<DateTimePicker>("dtCiaFIEjercicioDictamina").Value = DateTime.Parse(inicio);
            C<DateTimePicker>("dtCiaFFEjercicioDictamina").Value = new DateTime(2019, 12, 31);
            C<DateTimePicker>("dtCiaFIEjercicioAnterior").Value = new DateTime(2018, 1, 1);
            C<DateTimePicker>("dtCiaFFEjercicioAnterior").Value = new DateTime(2018, 12, 31);
            C<MaskedTextBox>("txtCiaFolioPresentacion").Text = "123456719";
            C<MaskedTextBox>("txtCiaPromedioTrabajadores").Text = "250";
            C<TextBox>("txtCiaPromedioRemuneraciones").Text = "150000";
        }

        /// <summary>
        /// Single throws unless the table has exactly one row, so each read also asserts that
        /// exactly one row was saved.
        /// </summary>
        static DataRow Fila(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void GuardaCuestionarioComoSujetoDirectoYHabilitaLaInformacionCuantitativa()
        {
            Abrir();
            Cuestionario("rdCtcDescripcionSujetoDirecto", "2019-01-01");
            // After choosing sujeto directo, the personas tab is absent from the tab control while
            // the establishments tab stays.
            TabControl tabs = C<TabControl>("tabGroupMain");
            Assert.False(tabs.TabPages.Contains(C<TabPage>("tabPersonasFisicasJuridicas")));
            Assert.True(tabs.TabPages.Contains(C<TabPage>("tabEstablecimientos")));
            // csdCve is stored from the combo's SelectedValue, so the 2 set here comes back in
            // row["csdCve"].
            C<ComboBox>("cmbCsdDescripcion").SelectedValue = 2;

            Run("btnSaveCuestionarioInicial_Click");

            Assert.Equal(new[] { "Información guardada exitosamente" }, mensajes);
            DataRow row = Fila(CIAutoevaluacion.Select(rfc, Anio));
            Assert.Equal("SD", row["ctcCve"]);
            Assert.Equal(2, row["csdCve"]);
            // The test never touches the presentation-type radio buttons, so "OB" checks the
            // form's initial choice.
            Assert.Equal("OB", row["ciaTipoPresentacion"]);
            Assert.Equal(new DateTime(2019, 1, 1), row["ciaFIEjercicioDictamina"]);
            // Saving as SD switches frmMain's menus: annex A is enabled and B is not.
            Assert.True(C<ToolStripMenuItem>(main, "mnuInformacionCuantitativaA").Enabled);
            Assert.False(C<ToolStripMenuItem>(main, "mnuInformacionCuantitativaB").Enabled);
        }

        [Fact]
        public void GuardaUnaPresentacionOpcionalSinFolioNiEjercicioAnterior()
        {
            Abrir();
            Cuestionario("rdCtcDescripcionSujetoDirecto", "2019-01-01");
            // Checking Contrato, typing a folio and then checking Ninguna must clear
            // txtCiaFolioArt58, as the blank Text asserts.
            C<RadioButton>("rdCcpDescripcionContrato").Checked = true;
            C<MaskedTextBox>("txtCiaFolioArt58").Text = "1234567890";
            C<RadioButton>("rdCcpDescripcionNinguna").Checked = true;
            Assert.Equal("", C<MaskedTextBox>("txtCiaFolioArt58").Text);
            // Choosing the optional presentation disables the supuesto combo, and the save then
            // stores csdCve 0.
            C<RadioButton>("rdCiaTipoPresentacionOpcional").Checked = true;
            Assert.False(C<ComboBox>("cmbCsdDescripcion").Enabled);
            // Resetting the previous-year period makes the save store 1900-01-01 as its start, as
            // asserted below.
            Run("btnResetEFAnterior_Click");

            Run("btnSaveCuestionarioInicial_Click");

            Assert.Equal(new[] { "Información guardada exitosamente" }, mensajes);
            DataRow row = Fila(CIAutoevaluacion.Select(rfc, Anio));
            Assert.Equal("OP", row["ciaTipoPresentacion"]);
            Assert.Equal(0, row["csdCve"]);
            Assert.Equal("NING", row["ccpCve"]);
            Assert.Equal(new DateTime(1900, 1, 1), row["ciaFIEjercicioAnterior"]);
        }

        [Fact]
        public void RechazaUnaFechaDeInicioFueraDelEjercicio()
        {
            Abrir();
            // A start of June 2018 lies outside the 2019 fiscal year.
            Cuestionario("rdCtcDescripcionSujetoDirecto", "2018-06-01");

            Run("btnSaveCuestionarioInicial_Click");

            // The expected text ends with a space, and Assert.Equal compares it exactly; the
            // zero-row check confirms the rejected save wrote nothing.
            Assert.Equal(new[] { "La fecha de inicio debe corresponder al año del ejercicio fiscal que se dictamina. " }, mensajes);
            Assert.Equal(0, CIAutoevaluacion.Select(rfc, Anio).Tables[0].Rows.Count);
        }

        [Fact]
        public void GuardaLaContinuacionYBloqueaLaOpinionProfesionalSinOpinion()
        {
            Abrir();
            // The continuation tab's combos are set by string SelectedValue and come back as the
            // same strings in cissCve and ctoCve.
            C<ComboBox>("cmbCissDescripcion").SelectedValue = "1";
            C<TextBox>("txtCiacRegistro").Text = "Y1234567";
            C<MaskedTextBox>("txtCiacNumeroTrabajadoresEstado").Text = "40";
            C<MaskedTextBox>("txtCiacTrabajadoresNumero").Text = "45";
            C<TextBox>("txtCiacTrabajadoresIngresos").Text = "900000";
            C<RadioButton>("rdCiacSaldosFinalesSi").Checked = true;
            C<ComboBox>("cmbCtoDescripcion").SelectedValue = "5";
            // Opinión profesional is disabled before anything is saved; the test does not check it
            // again after saving.
            Assert.False(C<ToolStripMenuItem>(main, "mnuOpinionProfesional").Enabled);

            Run("btnContinuacion_Click");

            Assert.Equal(new[] { "Información guardada exitosamente" }, mensajes);
            DataRow row = Fila(CIAutoevaluacionContinuacion.Select(rfc, Anio));
            Assert.Equal("1", row["cissCve"]);
            Assert.Equal("Y1234567", row["ciacRegistro"]);
            // Trim lets a value stored with padding still compare equal to "45".
            Assert.Equal("45", row["ciacTrabajadoresNumero"].ToString().Trim());
            // The Sí radio button is stored as "SI".
            Assert.Equal("SI", row["ciacSaldosFinales"]);
            Assert.Equal("5", row["ctoCve"]);
        }

        [Fact]
        public void AgregaModificaYEliminaPersonasDelRetenedor()
        {
            Abrir();
            // Retenedor is chosen first so the personas tab is present to select.
            C<RadioButton>("rdCtcDescripcionRetened").Checked = true;
            C<TabControl>("tabGroupMain").SelectedTab = C<TabPage>("tabPersonasFisicasJuridicas");
            Application.DoEvents();
            // Each pass fills one person and runs Add; with no row being edited, Add inserts and
            // shows one save message.
            foreach (string persona in new[] { "AAA010101AA1", "BBB010101BB2" })
            {
                C<TextBox>("txtCipNombreRazonSocial").Text = "Persona " + persona;
                C<TextBox>("txtCipRFC").Text = persona;
                C<TextBox>("txtCipCalle").Text = "Hidalgo";
                C<TextBox>("txtCipNumeroExt").Text = "10";
                C<TextBox>("txtCipColonia").Text = "Centro";
                C<MaskedTextBox>("txtCipCP").Text = "50000";
                C<TextBox>("txtCipMunicipio").Text = "Toluca";
                C<ComboBox>("cmbCipEntidadFederativa").SelectedValue = 15;
                Run("btnActionCIPersonaAdd_Click");
            }
            DataGridView grid = C<DataGridView>("gvCIPersona");
            Assert.Equal(2, grid.Rows.Count);

            // CurrentCell picks the row that the edit and delete handlers act on.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            Run("btnActionCIPersonaEdit_Click");
            // The name typed as "Persona ..." is reloaded upper-case, so the stored name is
            // upper-case.
            Assert.Equal("PERSONA AAA010101AA1", C<TextBox>("txtCipNombreRazonSocial").Text);
            C<TextBox>("txtCipNombreRazonSocial").Text = "Persona modificada";
            // After Edit, Add updates the loaded person. It first asks for confirmation and then
            // shows the save message, which is why the confirmation sits between saves in the
            // expected list.
            Run("btnActionCIPersonaAdd_Click");
            grid.CurrentCell = grid.Rows[1].Cells[2];
            // Delete also asks for confirmation, which Responder answers Yes.
            Run("btnActionCIPersonaDelete_Click");

            Assert.Equal(new[] { "Información guardada exitosamente", "Información guardada exitosamente",
                "Confirme la modificación del contribuyente, ya que repercutirá en la información cuantitativa", "Información guardada exitosamente",
                "Confirme la eliminación del contribuyente, ya que repercutirá en la información cuantitativa" }, mensajes);
            // One person remains after deleting the second row, and it holds the modified name.
            DataRow row = Fila(CIPersona.SelectByDRFC(rfc, Anio));
            Assert.Equal("PERSONA MODIFICADA", row["cipNombreRazonSocial"]);
            // SelectedValue was set to the int 15, and cefCve comes back as the string "15".
            Assert.Equal("15", Fila(CIPersona.Select((int)row["cipID"]))["cefCve"]);
        }

        [Fact]
        public void AgregaUnEstablecimientoConSuPersonaRelacionadaYLoElimina()
        {
            // The person and a questionnaire answered SR are inserted through the DAL before
            // Abrir, so the form loads them instead of capturing them.
            int cipID = CIPersona.Insert(rfc, "PERSONA RETENIDA", "AAA010101AA1", "HIDALGO", "10", "", "", "", "CENTRO", "50000", "TOLUCA", "15", "0", Anio, "");
            CIAutoevaluacion.Insert(rfc, "SERVICIOS", "SR", Anio, "2019-01-01", "2019-12-31", "2018/01/01", "2018/12/31", "1234567/19", "250", "150000", "NING", "", "OB", "3", Anio);
            Abrir();
            C<TabControl>("tabGroupMain").SelectedTab = C<TabPage>("tabEstablecimientos");
            Application.DoEvents();
            C<TextBox>("txtCieCalle").Text = "Morelos";
            C<TextBox>("txtCieNumeroExt").Text = "5";
            C<TextBox>("txtCieColonia").Text = "Centro";
            // SelectedIndex 3 picks the fourth entry of whatever list the municipality combo
            // loaded.
            C<ComboBox>("cmbCieMunicipio").SelectedIndex = 3;
            C<MaskedTextBox>("txtCieCP").Text = "50000";
            C<TextBox>("txtCieEntreCalle1").Text = "Juárez";
            C<TextBox>("txtCieEntreCalle2").Text = "Allende";
            C<MaskedTextBox>("txtCieRegistroEstatal").Text = "12345678901";
            // Responder answers the relate popup by checking its first person, the only one
            // seeded, so the list then holds one entry.
            Run("btnCieRelacionar_Click");
            Assert.Equal(1, C<ListBox>("lstCIPersonasEstablecimientos").Items.Count);

            Run("btnActionCIEstablecimietosAdd_Click");

            // Add stores the establishment and a link row to the related person; the link is read
            // back by the new cieID and must point at the seeded cipID.
            DataRow est = Fila(CIEstablecimientos.GetDirecciones(rfc, Anio));
            Assert.Equal("12345678901", est["cieRegistroEstatal"]);
            Assert.Equal(cipID, Fila(CIPersonasPorEstablecimientos.SelectByCieID((int)est["cieID"]))["cipID"]);
            DataGridView grid = C<DataGridView>("gvCIEstablecimientos");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Run("btnActionCIEstablecimietosEdit_Click");
            // Edit reloads the related persons into the list as DataRowView items carrying
            // PersonaNombre.
            Assert.Equal("PERSONA RETENIDA", ((DataRowView)C<ListBox>("lstCIPersonasEstablecimientos").Items[0])["PersonaNombre"]);
            Run("btnActionCIEstablecimietosDelete_Click");

            // Assert.Contains only checks that this message was logged; both the establishment and
            // its link row must be gone afterwards.
            Assert.Contains("Establecimiento eliminado exitosamente", mensajes);
            Assert.Equal(0, CIEstablecimientos.GetDirecciones(rfc, Anio).Tables[0].Rows.Count);
            Assert.Equal(0, CIPersonasPorEstablecimientos.SelectByCieID((int)est["cieID"]).Tables[0].Rows.Count);
        }

        [Fact]
        public void GuardaElSupuestoDelRetenedorEnLaUltimaPestana()
        {
            // The seeded questionnaire values make the dependent-data tab show the panel for
            // supuesto 3.
            CIAutoevaluacion.Insert(rfc, "SERVICIOS", "AC", Anio, "2019-01-01", "2019-12-31", "2018/01/01", "2018/12/31", "1234567/19", "250", "150000", "NING", "", "OB", "3", Anio);
            Abrir();
            C<TabControl>("tabGroupMain").SelectedTab = C<TabPage>("tabDatosDependientes");
            Application.DoEvents();
            Assert.True(C<Panel>("pnlCIDatosPendientesCidpSup3").Visible);
            // Choosing erogaciones stores cidpSup3 "NO" and cidpSup3Erogaciones "SI", while the
            // unrelated fusion date is stored as 1900-01-01.
            C<RadioButton>("rdCidpSup3Erogaciones").Checked = true;

            Run("btnSaveSupuestoDictamina_Click");

            Assert.Equal(new[] { "Información guardada exitosamente" }, mensajes);
            DataRow row = Fila(CIDatosPendientes.Select(rfc, Anio));
            Assert.Equal("NO", row["cidpSup3"]);
            Assert.Equal("SI", row["cidpSup3Erogaciones"]);
            Assert.Equal(new DateTime(1900, 1, 1), row["cidpSup8FechaFusion"]);
        }

        [Fact]
        public void ControladoraNoCausanteEligeElSupuestoControladoraAunEnPresentacionOpcional()
        {
            Abrir();
            // The starting state, sujeto directo with optional presentation, is what the switch
            // below has to override.
            C<RadioButton>("rdCtcDescripcionSujetoDirecto").Checked = true;
            C<RadioButton>("rdCiaTipoPresentacionOpcional").Checked = true;

            // DoEvents lets the change handlers run: the controladora choice forces the supuesto
            // combo to CONTROLADORA and re-checks the obligated presentation.
            C<RadioButton>("rdCtcDescripcionControladoraNoCausante").Checked = true;
            Application.DoEvents();

            Assert.Equal("CONTROLADORA", C<ComboBox>("cmbCsdDescripcion").Text);
            Assert.True(C<RadioButton>("rdCiaTipoPresentacionObligado").Checked);
        }

        [Fact]
        public void GuardaYRecargaLaFusionQueLaValidacionPedia()
        {
            // falta is the validation line that must appear before the fusion data is captured and
            // disappear after it is saved.
            const string falta = "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial).";
            CIAutoevaluacion.Insert(rfc, "SERVICIOS", "SD", Anio, "2019-01-01", "2019-12-31", "2018/01/01", "2018/12/31", "1234567/19", "250", "150000", "NING", "", "OB", "8", Anio);
            Abrir();
            Run(main, "mnuValidar_Click");
            // mensajes.Single also requires that validation report everything in one message.
            Assert.Contains(falta, mensajes.Single());
            mensajes.Clear();
            C<TabControl>("tabGroupMain").SelectedTab = C<TabPage>("tabDatosDependientes");
            C<RadioButton>("rdCccDescripcionFusionante").Checked = true;
            C<TextBox>("txtCipfDenominacionRazonSocial").Text = "Fusionada Uno";
            C<TextBox>("txtCipfRFC").Text = "FUS010101AA1";
            // Adding the merged company and then saving supuesto 8 each show a save message, which
            // gives the two expected below.
            Run("btnCIPersonaFusionadaAdd_Click");
            C<DateTimePicker>("dtCidpSup8FechaFusion").Value = new DateTime(2019, 5, 10);
            C<RadioButton>("rdCidpSup8SurgioOtraPersonaSi").Checked = true;
            Run("btnSaveSupuesto8_Click");

            Assert.Equal(new[] { "Información guardada exitosamente", "Información guardada exitosamente" }, mensajes);
            DataRow row = Fila(CIDatosPendientes.Select(rfc, Anio));
            Assert.Equal("Fusionante", row["cidpSup8Caracter"]);
            Assert.Equal(new DateTime(2019, 5, 10), row["cidpSup8FechaFusion"]);
            mensajes.Clear();
            // Closing frmMain and calling Abrir again builds a fresh form, so the checks below
            // read stored data instead of leftover control state; Dispose then closes the second
            // frmMain.
            main.Close();
            Abrir();
            C<TabControl>("tabGroupMain").SelectedTab = C<TabPage>("tabDatosDependientes");
            Application.DoEvents();
            // On reload the fusion panel is visible, and the date, the radio button and the merged
            // company's RFC in the grid come back as saved.
            Assert.True(C<Control>("panelOpcFusionada").Visible);
            Assert.Equal(new DateTime(2019, 5, 10), C<DateTimePicker>("dtCidpSup8FechaFusion").Value);
            Assert.True(C<RadioButton>("rdCidpSup8SurgioOtraPersonaSi").Checked);
            Assert.Equal("FUS010101AA1", C<DataGridView>("gvCIPersonaFusionada").Rows[0].Cells[1].Value);
            Run(main, "mnuValidar_Click");
            Assert.DoesNotContain(falta, mensajes.Single());
        }
    }
}
