/*
 * Drives the withholding-agent form frmInformacionCuantitativaB through frmMain and checks what it
 * stores. Open builds the dictamen and two persons on its first call, shows frmMain, opens the
 * dictamen and clicks the menu item, then returns the one MDI child. Type and TypeMonth fill grid
 * cells and run the leave-cell handler inside Messages, which collects the message boxes shown.
 * Anexo1 reads a stored annex 1 value back by concept and cell keys. xUnit makes a new class
 * instance for each test, so persons and main are per test, and Dispose closes that test's main
 * window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.DAL;
using Torrazo.InformacionCuantitativa;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    /// <summary>
    /// Información cuantitativa B (issue 9), the withholding agent's annexes 1-4 and the annual
    /// summary: opened from frmMain's menu on a dictamen with two withheld persons, its handlers
    /// run on typed-in values, the rows read back through the DAL.
    /// </summary>
    public class InformacionCuantitativaBTests : IDisposable
    {
        const int Year = 2018;
        /// <summary>
        /// The single message every successful save shows. Tests compare it against the list that
        /// Click returns.
        /// </summary>
        const string Saved = "Información guardada exitosamente";

        frmMain main;
        /// <summary>
        /// Holds the cipID values from CIPersona.Insert, with "Persona Uno" at index 0. The tests
        /// expect the form's edits to land on persons[0].
        /// </summary>
        int[] persons;

        public void Dispose()
        {
            main?.Close();
        }

        frmInformacionCuantitativaB Open(string rfc)
        {
            // The dictamen and persons are created only on the first call. A test that closes and
            // reopens the form sees the same rows instead of new duplicates.
            if (persons == null)
            {
                OpenDictamen(rfc, Year);
                persons = new[] {
                    CIPersona.Insert(rfc, "Persona Uno", "PEUN800101AB1", "Juárez", "1", "", "", "", "Centro", "50000", "Toluca", "15", "", Year, ""),
                    CIPersona.Insert(rfc, "Persona Dos", "PEDO800101AB2", "Hidalgo", "2", "", "", "", "Centro", "50000", "Toluca", "15", "", Year, "") };
                main = new frmMain();
                main.Show();
            }
            // Runs on every call so the dictamen is current. Single() fails if an earlier form
            // instance is still open, which is why the first test closes it before reopening.
            main.AbrirDictamen(rfc, Year);
            Click(main, "mnuInformacionCuantitativaB_Click");
            return (frmInformacionCuantitativaB)main.MdiChildren.Single();
        }

        /// <summary>Types a text into a grid cell and leaves the cell.</summary>
        static void Type(Form form, string grid, string handler, int row, int col, string text)
        {
            Field<FlexCell.Grid>(form, grid).Cell(row, col).Text = text;
            // After the text is set, the handler is run by name with that row and column, so its
            // checks and totals see the new text. Messages answers any box it raises.
            Messages(() => Run(form, handler, null, new FlexCell.Grid.LeaveCellEventArgs(row, col)));
        }

        /// <summary>Paid amount, workers and the first concept of a month of annex 1.</summary>
        static void TypeMonth(Form form, int month, string amount, string workers)
        {
            // Column = month (1 is January). Row 1 is the paid amount and row 2 the workers, and
            // row 3 gets the same amount as the first concept. For example, TypeMonth(form, 1,
            // "40000", "3") fills column 1.
            Type(form, "gA1Ret", "g1_LeaveCell", 1, month, amount);
            Type(form, "gA1Ret", "g1_LeaveCell", 2, month, workers);
            Type(form, "gA1Ret", "g1_LeaveCell", 3, month, amount);
        }

        static string Anexo1(int cipID, string concepto, string celda)
        {
            // Indexing [0] throws when no row matches, so a missing row fails the test instead of
            // reading as empty. Cell keys such as M1 name a month column, and A names the yearly
            // column.
            return ICAnexo1Retenedor.SelectByCipID(cipID).Tables[0]
                .Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = '{1}'", concepto, celda))[0]["ica1rGridValor"].ToString();
        }

        [Fact]
        public void Anexo1OfAPersonIsSavedAndShownWhenReopened()
        {
            var form = Open("RET800101AN1");
            TypeMonth(form, 1, "40000", "3");
            Assert.Equal(new[] { Saved }, Click(form, "btnAnexo1Save_Click"));
            Assert.Equal("40000", Anexo1(persons[0], "G1_BI", "M1"));
            Assert.Equal("40000", Anexo1(persons[0], "G1_MCPA", "A"));   // the yearly value of row 1
            form.Close();

            // The reopened form reads the values from the database. Row 2, column 1 holds
            // January's workers, and the last row's column 13 holds the yearly value that follows
            // the twelve months.
            FlexCell.Grid g1 = Field<FlexCell.Grid>(Open("RET800101AN1"), "gA1Ret");
            Assert.Equal("3", g1.Cell(2, 1).Text);
            Assert.Equal("40000", g1.Cell(g1.Rows - 1, 13).Text);
        }

        [Fact]
        public void WorkersWithoutRemunerationsAreNotSaved()
        {
            var form = Open("RET800101AN2");
            Type(form, "gA1Ret", "g1_LeaveCell", 2, 1, "5");
            // Only the workers are typed, so the save is refused with one item for January, which
            // carries the list's leading newline and dash.
            Assert.Equal(new[] { "\n- El monto de remuneraciones es requerido en el mes de enero" }, Click(form, "btnAnexo1Save_Click"));
            // The row has to exist for Anexo1 to index it. Its empty value shows that the typed 5
            // was not written.
            Assert.Equal("", Anexo1(persons[0], "G1_NTC", "M1"));
        }

        [Fact]
        public void Anexo2OfAMonthIsSavedAndShownInAnnex4AndTheAnnualSummary()
        {
            var form = Open("RET800101AN3");
            TypeMonth(form, 2, "40000", "2");
            Click(form, "btnAnexo1Save_Click");
            TabControl tabs = Field<TabControl>(form, "tabGroupMainInformacionCuantitativa");
            Messages(() => tabs.SelectedTab = Field<TabPage>(form, "tabAnexo2"));
            // The saved row is read back as month 2, so index 1 here is February.
            Messages(() => Field<ComboBox>(form, "cmbA2RetMeses").SelectedIndex = 1);
            // February's 40000 typed in annex 1 gives 40000 × 0.025 = 1000 in column 5.
            Assert.Equal("1000", Field<FlexCell.Grid>(form, "gA2RetPrincipal").Cell(1, 5).Text);   // 2.5% of the base
            // Column 9 takes the tax paid and column 11 the payment folio.
            Type(form, "gA2RetPrincipal", "gPrincipal_LeaveCell", 1, 9, "900");
            Type(form, "gA2RetPrincipal", "gPrincipal_LeaveCell", 1, 11, "123456");
            Assert.Equal(new[] { Saved }, Click(form, "btnAnexo2Save_Click"));
            DataRow saved = ICAnexo2Retenedor.SelectByCipIDAndIca2rMesNumero(persons[0], 2).Tables[0].Rows[0];
            Assert.Equal("900", saved["ica2rImpuestoPagado"].ToString());
            // The stored difference is 1000 computed minus 900 paid.
            Assert.Equal("100", saved["ica2rDiferenciasDeterminadas"].ToString());
            Assert.Equal("123456", saved["ica2rFolioOperacionPago"].ToString());

            Messages(() => tabs.SelectedTab = Field<TabPage>(form, "tabAnexo4"));
            Assert.Equal("100", Field<TextBox>(form, "txtA4M2").Text);   // tax left to pay in February

            var anual = new frmAnualIndirecto();
            anual.Show();
            FlexCell.Grid oGrid = Field<FlexCell.Grid>(anual, "oGrid");
            Assert.Equal(4, oGrid.Rows);   // header, the two persons, the totals
            // Row 1 is persons[0]: columns 1, 3, 5, 9 and 10 hold the RFC, the base, the computed
            // tax, the tax paid and the difference.
            Assert.Equal(new[] { "PEUN800101AB1", "40000", "1000", "900", "100" },
                new[] { 1, 3, 5, 9, 10 }.Select(c => oGrid.Cell(1, c).Text));
            // The totals row's difference is 100 because the second person has no annex 2 values
            // to add.
            Assert.Equal("100", oGrid.Cell(3, 10).Text);
            anual.Close();
        }

        [Fact]
        public void Anexo3OtherPeriodRowIsAddedAndDeleted()
        {
            var form = Open("RET800101AN4");
            // The amounts match, since 1000 historic minus 600 compensated leaves the 400 balance.
            Field<TextBox>(form, "txtA3RMontoHistoricoAdd").Text = "1000";
            Field<TextBox>(form, "txtA3RMontoCompensadoAdd").Text = "600";
            Field<TextBox>(form, "txtA3RSaldoAplicarAdd").Text = "400";
            Field<ComboBox>(form, "cmbA3RAplicacionEfectuadaAdd").SelectedIndex = 1;
            Field<ComboBox>(form, "cmbA3RPeriodoEjercicioAdd").SelectedIndex = 3;
            Assert.Equal(new[] { Saved }, Click(form, "btnActionA3RetAdd_Click"));
            // Single() also checks that only the one added other-period row exists for this RFC
            // and year.
            DataRow row = ICAnexo3Retenedor.SelectByDRFCOtros("RET800101AN4", Year).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Enero-2000", row["ica3rPeriodoOrigina"].ToString());
            // After the add, the totals box above the grid shows the historic amount of the one
            // row.
            Assert.Equal("1000", Field<TextBox>(form, "txtA3RGridTMontoHistorico").Text);

            // The confirmation box is answered Yes, and a count of zero shows the added row was
            // removed.
            Click(form, "btnActionA3RetDelete_Click", DialogResult.Yes);
            Assert.Equal(0, ICAnexo3Retenedor.SelectByDRFCOtros("RET800101AN4", Year).Tables[0].Rows.Count);
        }
    }
}
