/*
 * Validates and loads data on this form's annex tabs, working directly on the controls built in
 * InitializeComponent. The grid validators rewrite or clear cell text in place, one cell at a
 * time, so a pass leaves the checked cells holding only whole, non-negative numbers of at most 12
 * characters, or nothing. RefreshDataGridA3R and Anexo4Fill read through the data classes with the
 * RFC and fiscal year held in frmMain.Session, then push figures and totals into read-only text
 * boxes. ValidateA3RAdd checks the add-row inputs of Anexo 3, reports the first problem in a
 * message box and returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.InformacionCuantitativa
{
    // The withholding agent's counterparts of form A's ValidaGridAnexo2, ValidaCellG1G2,
    // ValidaCellPrincipal (A.8.cs), RefreshDataGridA3, ValidateA3Add and Anexo4Fill (A.7.cs),
    // written for B's controls, grid layout and procedures.
    public partial class frmInformacionCuantitativaB : Form
    {
        private void ValidaGridAnexo2()
        {
            int maxRows = 0;
            try
            {
                maxRows = gA2RetPrincipal.Rows;
                // Row 0 is the header. Only the typed columns 6, 7, 9 and 11 are checked, and
                // totals are not recalculated per cell.
                for (int r = 1; r <= maxRows - 1; r++)
                {
                    // Passing false keeps UpdateCalculosGridPrincipal from running for any cell,
                    // so this pass refreshes no totals.
                    ValidaCellPrincipal(r, 6, false);
                    ValidaCellPrincipal(r, 7, false);
                    ValidaCellPrincipal(r, 9, false);
                    ValidaCellPrincipal(r, 11, false);
                }
            }
            catch (Exception ex)
            {
                // An exception from any cell ends the whole pass, so the rows after it are not
                // checked.
                Utils.ShowError(ex);
            }
        }

        private void ValidaCellG1G2()
        {
            try
            {
                // Both grids stay disabled while the nested loops rewrite their cells and are
                // enabled again only after both loops finish.
                gA1Ret.Enabled = false;
                gA1Ret2.Enabled = false;

                // Grid 1: the paid amount (1), the workers (2) and every concept row above the
                // base row; grid 2: every concept row above its two total rows.
                for (int r = 1; r <= gA1Ret.Rows - 2; r++)
                {
                    // Only columns 1 to 12 are checked; with the 14 columns set in the designer,
                    // columns 0 and 13 are never visited.
                    for (int c = 1; c <= 12; c++)
                    {
                        validateCellG1(r, c, false);
                    }
                }

                // With the designer's starting count of 3 rows, the first loop visits only row 1
                // and this one visits none (1 to 0).
                for (int r = 1; r <= gA1Ret2.Rows - 3; r++)
                {
                    for (int c = 1; c <= 12; c++)
                    {
                        validateCellG2(r, c, false);
                    }
                }

                gA1Ret.Enabled = true;
                gA1Ret2.Enabled = true;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Clears a cell of columns 6, 7 or 9 that is not a whole number, is over 12 characters or
        /// is negative. The folio (column 11) keeps the typed text when it is a whole number.
        /// </summary>
        private void ValidaCellPrincipal(int Row, int Col, bool mustUpdateSumary)
        {
            string absoluteValue = "";
            long absNumber = 0;
            long value = 0;

            try
            {
                if (Col.Equals(6) || Col.Equals(7) || Col.Equals(9))
                {
                    if (Row > 0)
                    {
                        absoluteValue = gA2RetPrincipal.Cell(Row, Col).Text;
                        // TryParse accepts a leading sign and surrounding white space, and the
                        // length test uses the raw text, so " 42" becomes "42", "007" becomes "7",
                        // and a 13-digit entry is cleared.
                        if (long.TryParse(absoluteValue, out value) && absoluteValue.Length <= 12)
                        {
                            gA2RetPrincipal.Cell(Row, Col).Text = value.ToString();
                        }
                        else
                        {
                            gA2RetPrincipal.Cell(Row, Col).Text = string.Empty;
                        }
                        // A parsed negative such as "-5" is written back as "-5", so this check is
                        // what clears it; "-0" parses to 0, is written as "0" and is kept.
                        if (gA2RetPrincipal.Cell(Row, Col).Text.Contains("-"))
                        {
                            gA2RetPrincipal.Cell(Row, Col).Text = string.Empty;
                        }
                    }
                }
                // Unlike the numeric columns, the folio has no Row > 0 guard and keeps the text
                // exactly as typed, so "007" and " 42" stay unchanged; only the alignment is set
                // when it parses.
                if (Col.Equals(11))
                {
                    absoluteValue = gA2RetPrincipal.Cell(Row, Col).Text;
                    if (long.TryParse(absoluteValue, out absNumber) && absoluteValue.Length <= 12)
                    {
                        gA2RetPrincipal.Cell(Row, Col).Text = absoluteValue;
                        gA2RetPrincipal.Cell(Row, Col).Alignment = FlexCell.AlignmentEnum.RightTop;
                    }
                    else
                    {
                        gA2RetPrincipal.Cell(Row, Col).Text = string.Empty;
                    }
                    // Because the folio text is not rewritten, "-0" passes the parse here and is
                    // then cleared by this check.
                    if (gA2RetPrincipal.Cell(Row, Col).Text.Contains("-"))
                    {
                        gA2RetPrincipal.Cell(Row, Col).Text = string.Empty;
                    }
                }
                // Totals are recalculated only when the caller asks for it, as a single-cell edit
                // would; full passes pass false.
                if (mustUpdateSumary)
                {
                    UpdateCalculosGridPrincipal();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        //Refreshes DataGridView A3 (other periods)
        private void RefreshDataGridA3R()
        {
            decimal montoHistorico = 0;
            decimal montoCompensado = 0;
            decimal SaldoAplicar = 0;

            // The layout below indexes columns 0 to 6 of the first returned table; column 0,
            // titled Cve, is hidden.
            gvA3Ret.DataSource = ICAnexo3Retenedor.SelectByDRFCOtros(frmMain.Session.CurrentRFC
                , frmMain.Session.CurrentEjercicioFiscal).Tables[0];

            gvA3Ret.Columns[0].HeaderText = "Cve";
            gvA3Ret.Columns[1].HeaderText = "Período";
            gvA3Ret.Columns[1].Width = 120;
            gvA3Ret.Columns[2].HeaderText = "Monto histórico";
            gvA3Ret.Columns[2].Width = 100;
            gvA3Ret.Columns[3].HeaderText = "Monto compensado u obtenido en devolución";
            gvA3Ret.Columns[3].Width = 120;
            gvA3Ret.Columns[4].HeaderText = "Saldo por aplicar";
            gvA3Ret.Columns[4].Width = 130;
            gvA3Ret.Columns[5].HeaderText = "Aplicación efectuada";
            gvA3Ret.Columns[5].Width = 150;
            gvA3Ret.Columns[6].HeaderText = "Período de aplicación en el ejercicio";
            gvA3Ret.Columns[6].Width = 180;
            gvA3Ret.Columns[0].Visible = false;

            foreach (DataGridViewRow renglon in gvA3Ret.Rows)
            {
                // A DBNull cell turns into an empty string and is skipped rather than parsed.
                if (!renglon.Cells[2].Value.ToString().Equals(string.Empty))
                {
                    montoHistorico = montoHistorico + Decimal.Parse(renglon.Cells[2].Value.ToString());
                }
                if (!renglon.Cells[3].Value.ToString().Equals(string.Empty))
                {
                    montoCompensado = montoCompensado + Decimal.Parse(renglon.Cells[3].Value.ToString());
                }
                if (!renglon.Cells[4].Value.ToString().Equals(string.Empty))
                {
                    SaldoAplicar = SaldoAplicar + Decimal.Parse(renglon.Cells[4].Value.ToString());
                }
            }
            // The all-# format rounds to a whole number and prints nothing for zero, so an empty
            // grid leaves all three totals blank; for example 1234.6 shows as "1235".
            txtA3RGridTMontoHistorico.Text = montoHistorico.ToString("#########");
            txtA3RGridTMontoCompensado.Text = montoCompensado.ToString("#########");
            txtA3RGridTSaldoPorAplicar.Text = SaldoAplicar.ToString("#########");
        }

        /// <summary>
        /// Valida la inclusion de informacion dentro del Anexo 3 (otros períodos)
        /// </summary>
        private bool ValidateA3RAdd()
        {
            decimal montoHistorico = 0;
            decimal montoCompensado = 0;
            decimal SaldoAplicar = 0;
            // Checks run in this order, and the first one that fails shows its message and returns
            // false.
            if (txtA3RMontoHistoricoAdd.Text.Equals(string.Empty))
            {
                MessageBox.Show("El monto histórico es un dato requerido", TextosGenerales.MessageBoxTitleText);
                return false;
            }

            montoHistorico = Decimal.Parse(txtA3RMontoHistoricoAdd.Text);
            if (!txtA3RMontoCompensadoAdd.Text.Equals(string.Empty))
            {
                montoCompensado = Decimal.Parse(txtA3RMontoCompensadoAdd.Text);
            }
            if (!txtA3RSaldoAplicarAdd.Text.Equals(string.Empty))
            {
                SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarAdd.Text);
            }

            // A historic amount that parses but is zero or negative is still rejected.
            if (montoHistorico <= 0)
            {
                MessageBox.Show("Favor de revisar el monto histórico", TextosGenerales.MessageBoxTitleText);
                return false;
            }

            // For example, historic 1000 with 600 compensated and 300 to apply gives 900 and is
            // rejected; 400 to apply gives 1000 and passes.
            if ((montoCompensado + SaldoAplicar) < montoHistorico)
            {
                MessageBox.Show("El monto compensado u obtenido en devolución y/o "
                                + " saldo por aplicar debe ser igual o mayor al monto histórico"
                                , TextosGenerales.MessageBoxTitleText);
                return false;
            }

            if (montoCompensado > 0)
            {
                // Index 0 of both combos is the "-Seleccione-" placeholder, so a compensated
                // amount needs a real choice in each.
                if (cmbA3RAplicacionEfectuadaAdd.SelectedIndex.Equals(0))
                {
                    MessageBox.Show("Indique la aplicación efectuada al pago indebido."
                                , TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (cmbA3RPeriodoEjercicioAdd.SelectedIndex.Equals(0))
                {
                    MessageBox.Show("Indique el período del ejercicio fiscal dictaminado " +
                        "en que se realizó la compensación o devolución. "
                        , TextosGenerales.MessageBoxTitleText);
                    return false;
                }
            }
            else
            {
                // With nothing compensated, both combos are forced back to the placeholder; this
                // changes the form even though the method then returns true.
                cmbA3RAplicacionEfectuadaAdd.SelectedIndex = 0;
                cmbA3RPeriodoEjercicioAdd.SelectedIndex = 0;
            }

            return true;
        }

        //Fills Anexo_4 month by month
        private void Anexo4Fill()
        {
            // Array position i - 1 holds the box for month i, so this order must run from January
            // to December.
            TextBox[] meses = { txtA4M1, txtA4M2, txtA4M3, txtA4M4, txtA4M5, txtA4M6,
                                txtA4M7, txtA4M8, txtA4M9, txtA4M10, txtA4M11, txtA4M12 };
            DataSet ds;
            decimal Asum = 0;//sumatoria A

            ds = ICAnexo4Retenedor.GetInfo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            for (int i = 1; i <= 12; i++)
            {
                TextBox txtMes = meses[i - 1];
                // The same filter is run twice, and if a month appears more than once only its
                // first row is used.
                if (ds.Tables[0].Select(" ica4rMesNumero = " + i.ToString()).Length > 0)
                {
                    txtMes.Text = ds.Tables[0].Select(" ica4rMesNumero = " + i.ToString())[0]["ica4rTotal"].ToString();
                    // As in form A, a negative month is added to the total and shown as "0".
                    Asum = Asum + long.Parse(txtMes.Text);
                    if (long.Parse(txtMes.Text) < 0)
                    {
                        txtMes.Clear();
                    }
                }
                else
                {
                    txtMes.Clear();
                }
                // Both a missing month and a cleared negative end up as "0", so every month box
                // shows a number.
                if (txtMes.Text.Equals(string.Empty))
                {
                    txtMes.Text = "0";
                }
            }
            //asignando el total
            txtA4Total.Text = Convert.ToInt64(Asum).ToString("######0");
        }
    }
}
