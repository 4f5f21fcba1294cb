/*
 * Runs Anexos 1, 2, 3, 5 and 6 of the quantitative-information form through its UI. The
 * constructor does all the setup for each test: it seeds a 2018 dictamen whose questionnaire is SD
 * with two establishments, starts the dialog timer, opens the form as frmMain's only MDI child and
 * empties the log. Responder answers frmConceptoAdd with the current concepto, hands
 * frmAnualDirecto to alVerAnual before closing it, and logs message boxes and error forms and
 * answers them Yes. Most tests start from CapturarAnexo1Enero, whose saved January amount feeds
 * the later annexes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.DAL;
using Torrazo.InformacionCuantitativa;
using Xunit;

namespace Torrazo.Tests
{
    /// <summary>
    /// Información cuantitativa A (issue 8): the form opened from frmMain's menu on a dictamen whose
    /// questionnaire says SD with two establishments, its handlers run, the rows read back through the DAL.
    /// Message boxes and dialogs are answered by a timer (Yes, or the concept text in frmConceptoAdd).
    /// </summary>
    public class InformacionCuantitativaATests : IDisposable
    {
        const int Anio = 2018;
        /// <summary>
        /// Same scheme as the questionnaire tests but with an "ICA" prefix: a 12-character RFC
        /// unique to this instance.
        /// </summary>
        readonly string rfc = "ICA" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
        readonly List<string> mensajes = new List<string>();
        readonly Timer dialogos = new Timer { Interval = 50 };
        readonly frmMain main;
        readonly frmInformacionCuantitativaA form;
        /// <summary>
        /// These are the ids returned by the inserts. Tests save without choosing an establishment
        /// and read cie1 back, so the form starts on the first one.
        /// </summary>
        readonly int cie1, cie2;
        /// <summary>
        /// Responder types this into frmConceptoAdd; a test changes it before triggering an add.
        /// </summary>
        string concepto = "BONO DE PRUEBA";
        /// <summary>
        /// While this is null, Responder leaves frmAnualDirecto alone.
        /// </summary>
        Action<Form> alVerAnual;

        public InformacionCuantitativaATests()
        {
            Dictamen.Insert(rfc, Anio);
            CIAutoevaluacion.Insert(rfc, "Servicios", "SD", Anio, "2018-01-01", "2018-12-31", "", "", "", "", "", "", "", "", "0", Anio);
            cie1 = CIEstablecimientos.Insert(rfc, "Calle Uno", "1", "", "1", "Centro", "50000", "", "", "REC1", Anio);
            cie2 = CIEstablecimientos.Insert(rfc, "Calle Dos", "2", "", "2", "Centro", "50000", "", "", "REC2", Anio);
            dialogos.Tick += Responder;
            dialogos.Start();
            main = new frmMain();
            main.Show();
            main.AbrirDictamen(rfc, Anio);
            Run(main, "mnuInformacionCuantitativaA_Click");
            form = (frmInformacionCuantitativaA)main.MdiChildren.Single();
            Application.DoEvents();
            // Any error shown while opening fails here, and the log is then emptied so tests see
            // only their own messages.
            Assert.DoesNotContain(mensajes, m => m.StartsWith("ERROR"));
            mensajes.Clear();
        }

        public void Dispose()
        {
            dialogos.Stop();
            main.Close();
            // No screen error (frmError) may have shown on the way.
            Assert.DoesNotContain(mensajes, m => m.StartsWith("ERROR"));
        }

        void Responder(object sender, EventArgs e)
        {
            // OpenForms is copied to a list because closing dialogs inside the loop would change
            // the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is frmConceptoAdd)
                {
                    ((frmConceptoAdd)f).Concepto = concepto;
                    // Setting OK closes the modal concept dialog and returns that result to the
                    // handler that opened it.
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is frmAnualDirecto && alVerAnual != null)
                {
                    // The callback reads the grid while the form is still open; Close then lets
                    // the handler that opened it continue.
                    alVerAnual(f);
                    f.Close();
                }
                else if (f.Modal && f.GetType().Name == "MessageBoxForm" || f is Clases.frmError)
                {
                    // Error forms are logged as "ERROR " plus txtDetalle, and message boxes by
                    // msgbox_text, as in the questionnaire tests.
                    mensajes.Add(f is Clases.frmError ? "ERROR " + TestSupport.Field<TextBox>(f, "txtDetalle").Text : TestSupport.Field<string>(f, "msgbox_text"));
                    f.DialogResult = DialogResult.Yes;
                }
            }
        }

        T C<T>(string name) { return TestSupport.Field<T>(form, name); }

        /// <summary>
        /// Unlike the questionnaire tests' Run, no DoEvents follows the handler.
        /// </summary>
        static void Run(object o, string handler) { TestSupport.Run(o, handler, null, EventArgs.Empty); }

        /// <summary>
        /// DoEvents lets the events raised by changing the tab run before the test reads the page.
        /// </summary>
        void Tab(string page)
        {
            TabControl tabs = C<TabControl>("tabGroupMainInformacionCuantitativa");
            tabs.SelectedTab = C<TabPage>(page);
            Application.DoEvents();
        }

        /// <summary>Types into a grid cell as the user does: enter the cell, write, leave it (LeaveCell).</summary>
        static void Type(FlexCell.Grid g, int row, int col, string text)
        {
            g.Cell(row, col).SetFocus();
            g.Cell(row, col).Text = text;
            // Cell (0,0) lies outside the data rows and columns the tests type into, so focusing
            // it leaves the edited cell.
            g.Cell(0, 0).SetFocus();
        }

        /// <summary>
        /// Returns the first row matching the DataTable.Select filter as text, or null when none
        /// matches, so a missing row shows up as a failed Equal instead of an index exception.
        /// </summary>
        static string Valor(DataTable t, string filtro, string columna)
        {
            DataRow[] r = t.Select(filtro);
            return r.Length == 0 ? null : r[0][columna].ToString();
        }

        [Fact]
        public void Anexo1_SavesMonthsAndAddedConcept_AndReloadsThem()
        {
            // As the reads below show, columns 1 and 2 of g1 are saved under grid keys M1 and M2,
            // and row 2 holds the G1_01 amounts.
            FlexCell.Grid g1 = C<FlexCell.Grid>("g1");
            Type(g1, 1, 1, "3");
            Type(g1, 2, 1, "1000");
            Type(g1, 1, 2, "4");
            Type(g1, 2, 2, "2000");
            // cmG1mAdd opens frmConceptoAdd, which Responder fills with concepto; the new concept
            // row lands just before the grid's last row.
            Run(form, "cmG1mAdd_Click");
            int fila = g1.Rows - 2;
            Assert.Equal("BONO DE PRUEBA", g1.Cell(fila, 0).Text);
            Type(g1, fila, 1, "500");
            Run(form, "btnAnexo1Save_Click");
            Assert.Contains("Información guardada exitosamente", mensajes);

            DataTable a1 = ICAnexo1.SelectByCieID(cie1).Tables[0];
            Assert.Equal("1000", Valor(a1, "ica1ConceptoCve = 'G1_01' AND ica1GridCve = 'M1'", "ica1GridValor"));
            // G1_BI for M1 is 1000 from G1_01 plus 500 from the added concept, giving 1500; M2
            // holds only the 2000 typed for G1_01.
            Assert.Equal("1500", Valor(a1, "ica1ConceptoCve = 'G1_BI' AND ica1GridCve = 'M1'", "ica1GridValor"));
            Assert.Equal("2000", Valor(a1, "ica1ConceptoCve = 'G1_BI' AND ica1GridCve = 'M2'", "ica1GridValor"));
            // The added concept is stored under a generated key starting G1_OTRO_ and keeps its
            // description.
            Assert.Equal("BONO DE PRUEBA", Valor(a1, "ica1ConceptoCve LIKE 'G1_OTRO_%' AND ica1GridCve = 'M1'", "ica1ConceptoDescripcion"));

            ComboBox cmb = C<ComboBox>("cmbA1CieID");
            // Switching to the second establishment shows empty cells, and switching back reloads
            // the saved values, including the added concept row.
            cmb.SelectedValue = cie2;
            Assert.Equal(string.Empty, g1.Cell(2, 1).Text);
            cmb.SelectedValue = cie1;
            Assert.Equal("1000", g1.Cell(2, 1).Text);
            Assert.Equal("BONO DE PRUEBA", g1.Cell(g1.Rows - 2, 0).Text);
            Assert.Equal("500", g1.Cell(g1.Rows - 2, 1).Text);
        }

        /// <summary>
        /// Shared setup: saves a January amount in Anexo 1 for the first establishment, then moves
        /// to Anexo 2 with the first month selected.
        /// </summary>
        void CapturarAnexo1Enero(string monto)
        {
            FlexCell.Grid g1 = C<FlexCell.Grid>("g1");
            Type(g1, 1, 1, "2");
            Type(g1, 2, 1, monto);
            Run(form, "btnAnexo1Save_Click");
            Tab("tabAnexo2");
            C<ComboBox>("cmbA2Meses").SelectedIndex = 0;
        }

        [Fact]
        public void Anexo2_SavesMonth_AndShowsItInTheAnnualSummary()
        {
            CapturarAnexo1Enero("10000");
            FlexCell.Grid gp = C<FlexCell.Grid>("gPrincipal");
            // The form fills column 6 from the January amount captured in Anexo 1.
            Assert.Equal("250", gp.Cell(1, 6).Text);
            // Column 10 is stored as ica2ImpuestoPagado and column 12 as ica2FolioOperacionPago.
            Type(gp, 1, 10, "250");
            Type(gp, 1, 12, "12345");
            // Clearing drops the message from the Anexo 1 save, so the assertion sees only this
            // save.
            mensajes.Clear();
            Run(form, "btnAnexo2Save_Click");
            Assert.Contains("Información guardada exitosamente", mensajes);
            DataTable a2 = ICAnexo2.SelectByCieIDAndIca2MesNumero(cie1, 1).Tables[0];
            Assert.Equal("250", a2.Rows[0]["ica2ImpuestoPagado"].ToString());
            Assert.Equal("12345", a2.Rows[0]["ica2FolioOperacionPago"].ToString());

            var filas = new List<string>();
            // Collects the registration, the address, column 4 and column 10 of each row after the
            // header. REC2 had nothing captured, so it shows zeros, and the TOTAL row sums both
            // establishments: 10000 and 250.
            alVerAnual = f =>
            {
                FlexCell.Grid g = TestSupport.Field<FlexCell.Grid>(f, "oGrid");
                for (int r = 1; r < g.Rows; r++)
                    filas.Add(g.Cell(r, 1).Text + "|" + g.Cell(r, 3).Text + "|" + g.Cell(r, 4).Text + "|" + g.Cell(r, 10).Text);
            };
            Run(form, "btnA2VerAnual_Click");
            Assert.Equal(new[] { "REC1|Calle Uno 1, COL. Centro, C.P. 50000|10000|250", "REC2|Calle Dos 2, COL. Centro, C.P. 50000|0|0", "|TOTAL|10000|250" }, filas);
        }

        [Fact]
        public void Anexo2_TaxPaidWithoutFolio_IsRefused()
        {
            CapturarAnexo1Enero("10000");
            Type(C<FlexCell.Grid>("gPrincipal"), 1, 10, "250");
            mensajes.Clear();
            Run(form, "btnAnexo2Save_Click");
            // Tax paid without a folio yields exactly one message naming establishment No. 1, and
            // the expected substring includes its double space. The refused save leaves
            // ica2ImpuestoPagado empty in the stored row.
            Assert.Contains("El folio del acuse de la declaración  electrónica, es requerido en el establecimiento No. 1", mensajes.Single());
            Assert.Equal(string.Empty, ICAnexo2.SelectByCieIDAndIca2MesNumero(cie1, 1).Tables[0].Rows[0]["ica2ImpuestoPagado"].ToString());
        }

        [Fact]
        public void Anexo3_SavesMonthlyTable_AndAddsAndDeletesOtherPeriodRows()
        {
            // Paying 300 where 250 was due leaves an undue payment of 50 in January.
            CapturarAnexo1Enero("10000");
            FlexCell.Grid gp = C<FlexCell.Grid>("gPrincipal");
            Type(gp, 1, 10, "300");
            Type(gp, 1, 12, "777");
            Run(form, "btnAnexo2Save_Click");
            Tab("tabAnexo3");
            Assert.Equal("50", C<TextBox>("txtA3MontoHistoricoEnero").Text);
            // The full undue 50 is compensated. Period index 2 is stored as "Febrero", as asserted
            // below.
            C<TextBox>("txtA3MontoCompensadoEnero").Text = "50";
            C<ComboBox>("cmbA3AplicacionEnero").SelectedIndex = 1;
            C<ComboBox>("cmbA3PeriodoEnero").SelectedIndex = 2;
            mensajes.Clear();
            Run(form, "btnA3Save_Click");
            Assert.Contains("Información guardada exitosamente", mensajes);
            DataTable a3 = ICAnexo3.SelectByDRFC(rfc, Anio).Tables[0];
            Assert.Equal("50", Valor(a3, "ica3Cve = 'M1'", "ica3MontoCompensado"));
            Assert.Equal("Febrero", Valor(a3, "ica3Cve = 'M1'", "ica3Periodo"));

            // The month and year of an other-period row are joined as "Marzo-2016" in
            // ica3PeriodoOrigina, and the grid total shows its 900.
            C<ComboBox>("cmbA3MesAdd").SelectedItem = "Marzo";
            C<ComboBox>("cmbA3AnioAdd").SelectedItem = "2016";
            C<TextBox>("txtA3MontoHistoricoAdd").Text = "900";
            C<TextBox>("txtA3SaldoAplicarAdd").Text = "900";
            Run(form, "btnA3Add_Click");
            DataTable otros = ICAnexo3.SelectByDRFCOtros(rfc, Anio).Tables[0];
            Assert.Equal("Marzo-2016", otros.Rows.Cast<DataRow>().Single()["ica3PeriodoOrigina"]);
            Assert.Equal("900", C<TextBox>("txtA3GridTMontoHistorico").Text);

            DataGridView gv = C<DataGridView>("gvA3");
            // CurrentCell selects the row that btnA3Delete removes; it was the only other-period
            // row, so none remain.
            gv.CurrentCell = gv.Rows[0].Cells[1];
            Run(form, "btnA3Delete_Click");
            Assert.Empty(ICAnexo3.SelectByDRFCOtros(rfc, Anio).Tables[0].Rows);
        }

        [Fact]
        public void Anexo5_AddsAnAccountRowToTheRemuneration()
        {
            CapturarAnexo1Enero("10000");
            Tab("tabAnexo5");
            ComboBox rem = C<ComboBox>("cmbA5Remuneraciones");
            rem.SelectedValue = "G1_01";
            C<TextBox>("txtA5CuentaSubcuenta").Text = "6010";
            C<TextBox>("txtA5ReferenciaContable").Text = "POL-1";
            C<TextBox>("txtA5SaldoAjustado").Text = "9000";
            // An adjusted balance of 9000 against the 10000 January amount of G1_01 gives a
            // determined difference of 10000 - 9000 = 1000, shown in the form and stored in
            // ICAnexo5.
            Run(form, "btnA5Add_Click");
            DataRow fila = ICAnexo5Detalle.SelectByDRFCAndIca1ConceptoCve(rfc, Anio, "G1_01").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("6010", fila["ica5dCuenta"]);
            Assert.Equal("9000", fila["ica5dSaldoAjustado"]);
            Assert.Equal("1000", C<TextBox>("txtA5DiferenciasDeterminadas").Text);
            Assert.Equal("1000", ICAnexo5.Select(rfc, Anio, "G1_01").Tables[0].Rows[0]["ica5DiferenciasDeterminadas"]);
        }

        [Fact]
        public void Anexo6_SavesThePreviousYearAmounts()
        {
            CapturarAnexo1Enero("10000");
            Tab("tabAnexo6");
            FlexCell.Grid g1A6 = C<FlexCell.Grid>("g1A6");
            // Column 1 of g1A6 shows the current year's 10000 from Anexo 1, and column 2 takes the
            // previous year's 8000.
            Assert.Equal("10000", g1A6.Cell(1, 1).Text);
            Type(g1A6, 1, 2, "8000");
            concepto = "OTRO PAGO";
            // concepto is changed first because Responder answers this handler's frmConceptoAdd
            // with it.
            Run(form, "toolStripMenuItem4_Click");
            mensajes.Clear();
            Run(form, "btnSave_Click");
            Assert.Contains("Información guardada exitosamente", mensajes);
            DataTable a6 = ICAnexo6.SelectByDRFC(rfc, Anio).Tables[0];
            Assert.Equal("8000", Valor(a6, "ica6ConceptoCve = 'G1_01'", "ica6Fiscal2006"));
            // The variation is 10000 - 8000 = 2000, and the 8000 is stored in the column named
            // ica6Fiscal2006.
            Assert.Equal("2000", Valor(a6, "ica6ConceptoCve = 'G1_01'", "ica6VariacionPesos"));
            Assert.Equal("OTRO PAGO", Valor(a6, "ica6ConceptoCve LIKE 'G1_O_%'", "ica6ConceptoDescripcion"));
        }
    }
}
