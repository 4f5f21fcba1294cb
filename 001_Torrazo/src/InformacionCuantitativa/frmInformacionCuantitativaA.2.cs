/*
 * Manages two month-by-column grids of remuneration concepts (g1, g2) and a per-establishment grid
 * (gPrincipal) for one selected month. Edits in g1 and g2 are reduced to blank or non-negative
 * whole numbers, and then UpdateSumatoriasGrid1y2 rebuilds the row totals in column 13, each
 * grid's column totals and a combined row at the bottom of g2 (g1's totals plus g2's subtotal).
 * Context-menu handlers add, rename and delete concepts, checking every new name against both
 * grids. Deletes remove stored records by each row's column 1 Tag before removing the rows and
 * saving through btnAnexo1Save_Click. Picking a month rebuilds gPrincipal from the establishment
 * list and stored G1_BI values, and UpdateCalculosGridPrincipal then derives the computed columns,
 * the totals row and a table of paid amounts grouped by folio.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FlexCell;

using Torrazo.Clases;
using Torrazo.DAL;
using Torrazo.Integracion;
namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Normalizes one g1 cell after an edit. Row 1 and the rows below it use different limits,
        /// and column 0 is never touched. Row 1 never triggers a recalculation, while data rows do
        /// when mustUpdateSumary is true. Any exception is shown through Utils.ShowError and is not
        /// passed on.
        /// </summary>
        private void validateCellG1(int Row, int Col, bool mustUpdateSumary)
        {
            string valorCelda = "";
            long valor = 0;
            long resultado = 0;

            try
            {
                if (Col > 0 && Row.Equals(1))
                {
                    valorCelda = g1.Cell(Row, Col).Text;
                    // Text that is not a whole number clears the cell, and that includes empty
                    // text and decimals such as "12.5". Writing the parsed value back removes
                    // leading zeros and surrounding spaces, so "007" becomes "7".
                    if (long.TryParse(valorCelda, out valor))
                    {
                        resultado = valor;

                        // The length is measured on the parsed value, sign included. So
                        // "0001234567" becomes 1234567 and is kept, while 12345678 (8 characters)
                        // is cleared.
                        if (resultado.ToString().Length > 7)
                        {
                            g1.Cell(Row, Col).Text = string.Empty;
                        }
                        else
                        {
                            g1.Cell(Row, Col).Text = resultado.ToString();
                        }
                    }
                    else
                    {
                        g1.Cell(Row, Col).Text = string.Empty;
                    }

                    // A parsed negative keeps its minus sign, so this check is what rejects
                    // negatives. Because it runs after normalizing, "-5" ends up blank.
                    if (g1.Cell(Row, Col).Text.Contains("-"))
                    {
                        g1.Cell(Row, Col).Text = string.Empty;
                    }
                }

                if (Col > 0 && Row > 1)
                {
                    valorCelda = g1.Cell(Row, Col).Text;

                    // Here the limit applies to the raw text before parsing, unlike row 1. A
                    // 15-character "000000000000005" is cleared even though its value is 5.
                    if (long.TryParse(valorCelda, out valor) && valorCelda.Length <= 12)
                    {
                        g1.Cell(Row, Col).Text = valor.ToString();
                    }
                    else
                    {
                        g1.Cell(Row, Col).Text = string.Empty;
                    }

                    // After this step the cell is either blank or a non-negative integer. That is
                    // the only form the totals routine ever reads from a data row.
                    if (g1.Cell(Row, Col).Text.Contains("-"))
                    {
                        g1.Cell(Row, Col).Text = string.Empty;
                    }

                    // With the flag false, only the cell is normalized. Totals keep their old
                    // values until UpdateSumatoriasGrid1y2 runs again.
                    if (mustUpdateSumary)
                    {
                        this.UpdateSumatoriasGrid1y2();
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Validates the g2 cell being left and asks for the totals to be refreshed.
        /// </summary>
        private void g2_LeaveCell(object Sender, Grid.LeaveCellEventArgs e)
        {
            this.validateCellG2(e.Row, e.Col, true);
        }

        /// <summary>
        /// Applies g1's data-row rule to every g2 cell whose row and column are both above 0: the
        /// cell must be blank or a non-negative integer whose typed text is at most 12 characters.
        /// </summary>
        private void validateCellG2(int Row, int Col, bool mustUpdateSumary)
        {
            string valorCelda = "";
            long valor = 0;
            long resultado = 0;

            try
            {
                if (Col > 0 && Row > 0)
                {
                    valorCelda = g2.Cell(Row, Col).Text;

                    if (long.TryParse(valorCelda, out valor) && valorCelda.Length <= 12)
                    {
                        g2.Cell(Row, Col).Text = valor.ToString();
                    }
                    else
                    {
                        g2.Cell(Row, Col).Text = string.Empty;
                    }

                    if (g2.Cell(Row, Col).Text.Contains("-"))
                    {
                        g2.Cell(Row, Col).Text = string.Empty;
                    }

                    if (mustUpdateSumary)
                    {
                        this.UpdateSumatoriasGrid1y2();
                    }
                }

                // This recomputation runs for any cell position and any flag value. When the flag
                // is true it follows the one just above.
                this.UpdateSumatoriasGrid1y2();
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Recomputes every total in g1 and g2 from the text in month columns 1 to 12. In g1, row 1
        /// is formatted but never summed, data sits in rows 2 to Rows-2, and the totals row is
        /// Rows-1. In g2, data sits in rows 1 to Rows-3, the subtotal row is Rows-2 and the
        /// combined row is Rows-1. Column 13 holds the row totals in both grids. Text that does not
        /// parse as decimal counts as 0. The method has no try block, so errors reach the caller's
        /// catch.
        /// </summary>
        private void UpdateSumatoriasGrid1y2()
        {
            int i = 0;
            int j = 0;
            decimal c_suma1 = 0;
            decimal a_celda = 0;
            string sumaCelda = "";

            // Row totals for the g1 data rows. Example: months of 100, 200 and blank give 300 in
            // column 13.
            for (i = 2; i <= g1.Rows - 2; i++)
            {
                c_suma1 = 0;

                for (j = 1; j <= 12; j++)
                {
                    // A1FormatExecuted is only set at the end of this method. Alignment and the
                    // green total-column colors in g1 are therefore applied on the first run only,
                    // and g1 rows inserted later are not formatted here.
                    if (!A1FormatExecuted)
                    {
                        g1.Cell(1, j).Alignment = AlignmentEnum.RightCenter;
                        g1.Cell(i, j).Alignment = AlignmentEnum.RightCenter;
                    }

                    sumaCelda = g1.Cell(i, j).Text;

                    if (decimal.TryParse(sumaCelda, out a_celda))
                    {
                        c_suma1 += a_celda;
                    }
                }

                if (!A1FormatExecuted)
                {
                    g1.Cell(i, 13).Alignment = AlignmentEnum.RightCenter;
                }

                g1.Cell(i, 13).Text = c_suma1.ToString();

                if (!A1FormatExecuted)
                {
                    g1.Cell(i, 13).ForeColor = Color.White;
                    g1.Cell(i, 13).BackColor = Color.FromArgb(0, 117, 56);
                }
            }

            // Column totals for g1 go into its last row. With Rows = 5, the data rows are 2 and 3
            // and the totals land in row 4.
            for (j = 1; j <= 12; j++)
            {
                c_suma1 = 0;

                for (i = 2; i <= g1.Rows - 2; i++)
                {
                    sumaCelda = g1.Cell(i, j).Text;

                    if (decimal.TryParse(sumaCelda, out a_celda))
                    {
                        c_suma1 += a_celda;
                    }
                }

                if (!A1FormatExecuted)
                {
                    g1.Cell(g1.Rows - 1, j).Alignment = AlignmentEnum.RightCenter;
                }

                g1.Cell(g1.Rows - 1, j).Text = c_suma1.ToString();
            }

            // g1's grand total is summed from the totals row just written, so it equals the sum of
            // all row totals. Column totals of 300 and 50 give 350 at (Rows-1, 13).
            i = g1.Rows - 1;
            c_suma1 = 0;

            for (j = 1; j <= 12; j++)
            {
                sumaCelda = g1.Cell(i, j).Text;

                if (decimal.TryParse(sumaCelda, out a_celda))
                {
                    c_suma1 += a_celda;
                }
            }

            if (!A1FormatExecuted)
            {
                g1.Cell(g1.Rows - 1, 13).Alignment = AlignmentEnum.RightCenter;
            }

            g1.Cell(g1.Rows - 1, 13).Text = c_suma1.ToString();

            //ANEXO 1 SEGUNDA PARTE
            for (i = 1; i <= g2.Rows - 2; i++)
            {
                // This loop also covers g2's subtotal row at Rows-2. The column 13 value written
                // for it here is overwritten further down by the sum of the fresh subtotals.
                c_suma1 = 0;

                for (j = 1; j <= 12; j++)
                {
                    // Unlike in the g1 loop, the alignment of g2 month cells is reset on every
                    // run, not only the first.
                    g2.Cell(i, j).Alignment = AlignmentEnum.RightCenter;
                    sumaCelda = g2.Cell(i, j).Text;
                    if (decimal.TryParse(sumaCelda, out a_celda))
                    {
                        c_suma1 += a_celda;
                    }
                }

                if (!A1FormatExecuted)
                {
                    g2.Cell(i, 13).Alignment = AlignmentEnum.RightCenter;
                }

                g2.Cell(i, 13).Text = c_suma1.ToString();

                if (!A1FormatExecuted)
                {
                    g2.Cell(i, 13).ForeColor = Color.White;
                    g2.Cell(i, 13).BackColor = Color.FromArgb(0, 117, 56);
                }
            }

            for (j = 1; j <= 12; j++)
            {
                c_suma1 = 0;

                // The column sums stop at Rows-3. This keeps the subtotal row and the combined row
                // from being summed into themselves.
                for (i = 1; i <= g2.Rows - 3; i++)
                {
                    sumaCelda = g2.Cell(i, j).Text;
                    if (decimal.TryParse(sumaCelda, out a_celda))
                    {
                        c_suma1 += a_celda;
                    }
                }

                if (!A1FormatExecuted)
                {
                    g2.Cell(g2.Rows - 2, j).Alignment = AlignmentEnum.RightCenter;
                }

                g2.Cell(g2.Rows - 2, j).Text = c_suma1.ToString();
            }

            // g2's grand total comes from its subtotal row, in the same way as g1's.
            i = g2.Rows - 2;
            c_suma1 = 0;

            for (j = 1; j <= 12; j++)
            {
                sumaCelda = g2.Cell(i, j).Text;
                if (decimal.TryParse(sumaCelda, out a_celda))
                {
                    c_suma1 += a_celda;
                }
            }

            if (!A1FormatExecuted)
            {
                g2.Cell(g2.Rows - 2, 13).Alignment = AlignmentEnum.RightCenter;
            }

            g2.Cell(g2.Rows - 2, 13).Text = c_suma1.ToString();

            //Row Total
            for (j = 1; j <= 13; j++)
            {
                if (!A1FormatExecuted)
                {
                    g2.Cell(g2.Rows - 1, j).Alignment = AlignmentEnum.RightCenter;
                }

                // The combined row adds g1's totals row and g2's subtotal row column by column,
                // column 13 included. decimal.Parse has no fallback here; it works because every
                // cell it reads was just written from a decimal above. Example: 350 from g1 and 40
                // from g2 in column 13 give 390.
                g2.Cell(g2.Rows - 1, j).Text = Convert.ToString(decimal.Parse(g1.Cell(g1.Rows - 1, j).Text) + decimal.Parse(g2.Cell(g2.Rows - 2, j).Text));
            }

            // Marks the one-time formatting as done for every later run.
            A1FormatExecuted = true;
        }


        #region M1_Acctions

        /// <summary>
        /// Adds a concept row to g1 using the frmConceptoAdd dialog. Cancelling the dialog does
        /// nothing. If Utils.ExisteRemuneracion reports the name in g1 or g2, a message is shown
        /// and nothing is added, so every new name is checked against both grids.
        /// </summary>
        private void cmG1mAdd_Click(object sender, EventArgs e)
        {
            frmConceptoAdd concepto = new frmConceptoAdd();

            try
            {
                if (concepto.ShowDialog(this) == DialogResult.OK)
                {
                    if (!Utils.ExisteRemuneracion(g1, concepto.Concepto) && !Utils.ExisteRemuneracion(g2, concepto.Concepto))
                    {
                        // Inserting at Rows-1 places the row just above the totals row. After the
                        // insert, that row's index is Rows-2, which is where the name goes in
                        // column 0. The totals are not recomputed here.
                        g1.InsertRow(g1.Rows - 1, 1);
                        g1.Cell(g1.Rows - 2, 0).Text = concepto.Concepto;
                        g1.Row(g1.Rows - 2).AutoFit();
                    }
                    else
                    {
                        MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo.", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Renames the concept of the active g1 row after a confirmation, reusing the add dialog
        /// prefilled with the current name. Only cells whose Tag is empty or contains "OTRO"
        /// qualify; any other Tag gets a message instead. The new name is checked against both
        /// grids before it is written.
        /// </summary>
        private void cmG1mEdit_Click(object sender, EventArgs e)
        {
            frmConceptoAdd concepto = new frmConceptoAdd();
            DialogResult resultado;

            try
            {
                int row = g1.Rows;

                // The rule reads the Tag of the active cell, which may be in any column of the
                // row. The new name, however, always goes into column 0.
                if (g1.ActiveCell.Tag.ToString().Equals(string.Empty) || g1.ActiveCell.Tag.ToString().Contains("OTRO"))
                {
                    resultado = MessageBox.Show("Confirme la modificación de la remuneración, ya que también se modificará en los demás anexos 1 existentes", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado != DialogResult.Yes)
                    {
                        return;
                    }

                    // Cancelling the dialog after confirming leaves the name unchanged.
                    concepto.Concepto = g1.Cell(g1.ActiveCell.Row, 0).Text;
                    if (concepto.ShowDialog(this) == DialogResult.OK)
                    {
                        if (!Utils.ExisteRemuneracion(g1, concepto.Concepto) && !Utils.ExisteRemuneracion(g2, concepto.Concepto))
                        {
                            g1.Cell(g1.ActiveCell.Row, 0).Text = concepto.Concepto;
                            g1.Row(g1.ActiveCell.Row).AutoFit();
                        }
                        else
                        {
                            MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo.", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo.", TextosGenerales.MessageBoxTitleText);
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Deletes the selected g1 rows after a confirmation. The steps run in this order: stored
        /// records are removed through each row's column 1 Tag while the rows still exist; then
        /// Anexo1.DisparaCambios runs, followed by SetStatesAnexo2 for each month; then the grid
        /// rows are deleted; finally btnAnexo1Save_Click saves the reduced grid. Focus returns to
        /// cell (0, 0) whether or not anything was deleted.
        /// </summary>
        private void cmG1mDelete_Click(object sender, EventArgs e)
        {
            string mesSeleccionado;
            int recRow = 0;
            int fromRow = 0;
            bool canDeleteRow = true;

            try
            {
                int row = g1.Rows;
                fromRow = g1.Selection.FirstRow;
                recRow = g1.Selection.LastRow;

                // Permission follows the same empty-or-OTRO Tag rule as renaming, read from the
                // active cell. The first other Tag ends the check and blocks the whole deletion.
                for (int i = fromRow; i <= recRow; i++)
                {
                    if (g1.ActiveCell.Tag.ToString().Equals(string.Empty) || g1.ActiveCell.Tag.ToString().Contains("OTRO"))
                    {
                        canDeleteRow = true;
                    }
                    else
                    {
                        canDeleteRow = false;
                        break;
                    }
                }

                if (canDeleteRow)
                {
                    DialogResult resultado = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 1 existentes y se actualizará toda la información de este anexo.", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado != DialogResult.Yes)
                    {
                        return;
                    }

                    for (int i = fromRow; i <= recRow; i++)
                    {
                        // Rows whose column 1 Tag is empty skip the stored-record delete. Each
                        // tagged row passes its Tag to ICAnexo1.DeleteByIca1ConceptoCve as the
                        // key.
                        if (!g1.Cell(i, 1).Tag.Equals(string.Empty))
                        {
                            ICAnexo1.DeleteByIca1ConceptoCve(g1.Cell(i, 1).Tag);
                        }
                    }


                    // Anexo1 is built for the session's RFC and fiscal year with the "SD"
                    // argument. DisparaCambios runs only after the per-row deletes above.
                    Anexo1 anexo1 = new Anexo1(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD");
                    anexo1.DisparaCambios();

                    // Runs once for each of the 12 months. The name from Utils.MonthName is
                    // upper-cased before SetStatesAnexo2 receives it.
                    for (int mesInt = 1; mesInt <= 12; mesInt++)
                    {
                        mesSeleccionado = Utils.MonthName(mesInt).ToUpper();
                        this.SetStatesAnexo2(mesSeleccionado);
                    }

                    // The grid rows are removed only after their Tags were used above.
                    // btnAnexo1Save_Click is then called with a null sender and null event args.
                    g1.Selection.DeleteByRow();
                    btnAnexo1Save_Click(null, null);
                }
                else
                {
                    MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.", TextosGenerales.MessageBoxTitleText);
                }
                g1.Cell(0, 0).SetFocus();
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Adds a concept row to g2. Cancelling and the duplicate check against both grids work as
        /// in g1's add.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmConceptoAdd concepto = new frmConceptoAdd();

            try
            {
                if (concepto.ShowDialog(this) == DialogResult.OK)
                {
                    if (!Utils.ExisteRemuneracion(g1, concepto.Concepto) && !Utils.ExisteRemuneracion(g2, concepto.Concepto))
                    {
                        // Inserting at Rows-2 keeps the new row above both the subtotal row and
                        // the combined row. After the insert, its index is Rows-3.
                        g2.InsertRow(g2.Rows - 2, 1);
                        g2.Cell(g2.Rows - 3, 0).Text = concepto.Concepto;
                        g2.Row(g2.Rows - 3).AutoFit();
                    }
                    else
                    {
                        MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Renames the active g2 row using the same Tag rule, confirmation and duplicate check as
        /// g1's rename.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmConceptoAdd concepto = new frmConceptoAdd();
            DialogResult resultado;

            try
            {
                int row = g2.Rows;

                if (g2.ActiveCell.Tag.ToString().Equals(string.Empty) || g2.ActiveCell.Tag.ToString().Contains("OTRO"))
                {
                    resultado = MessageBox.Show("Confirme la modificación de la remuneración, ya que también se modificará en los demás anexos 1 existentes", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado != DialogResult.Yes)
                    {
                        return;
                    }

                    concepto.Concepto = g2.Cell(g2.ActiveCell.Row, 0).Text;
                    if (concepto.ShowDialog(this) == DialogResult.OK)
                    {
                        if (!Utils.ExisteRemuneracion(g1, concepto.Concepto) && !Utils.ExisteRemuneracion(g2, concepto.Concepto))
                        {
                            g2.Cell(g2.ActiveCell.Row, 0).Text = concepto.Concepto;
                            g2.Row(g2.ActiveCell.Row).AutoFit();
                        }
                        else
                        {
                            MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo.", TextosGenerales.MessageBoxTitleText);
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Deletes the selected g2 rows with the same permission check, confirmation, per-Tag
        /// stored delete, save and refocus as the g1 delete. It does not run the
        /// Anexo1.DisparaCambios and SetStatesAnexo2 steps.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            int recRow = 0;
            int fromRow = 0;
            bool canDeleteRow = true;

            try
            {
                int row = g2.Rows;

                fromRow = g2.Selection.FirstRow;
                recRow = g2.Selection.LastRow;

                for (int i = fromRow; i <= recRow; i++)
                {
                    if (g2.ActiveCell.Tag.ToString().Equals(string.Empty) || g2.ActiveCell.Tag.ToString().Contains("OTRO"))
                    {
                        canDeleteRow = true;
                    }
                    else
                    {
                        canDeleteRow = false;
                        break;
                    }
                }

                if (canDeleteRow)
                {
                    DialogResult resultado = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 1 existentes y se actualizará toda la información de este anexo.", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado != DialogResult.Yes)
                    {
                        return;
                    }

                    for (int i = fromRow; i <= recRow; i++)
                    {
                        if (!g2.Cell(i, 1).Tag.Equals(string.Empty))
                        {
                            ICAnexo1.DeleteByIca1ConceptoCve(g2.Cell(i, 1).Tag);
                        }
                    }

                    g2.Selection.DeleteByRow();
                    btnAnexo1Save_Click(null, null);
                }
                else
                {
                    MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.", TextosGenerales.MessageBoxTitleText);
                }
                g2.Cell(0, 0).SetFocus();
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }
        #endregion M1_Acctions

        #region Anexo2_EG

        /// <summary>
        /// Rebuilds gPrincipal for the month chosen in cmbA2Meses, one row per establishment
        /// returned by CIEstablecimientos.GetDirecciones for the session's RFC and fiscal year.
        /// Each row shows the registry, description and address, the stored G1_BI amount for that
        /// month in column 4, a fixed 2.5% in column 5 and the rounded product in column 6. With no
        /// month selected, the grid is only cleared.
        /// </summary>
        private void FillGPrincipal()
        {
            DataSet dsDirecciones = CIEstablecimientos.GetDirecciones(frmMain.Session.CurrentRFC,
                    frmMain.Session.CurrentEjercicioFiscal);

            int rowG1 = 0;
            decimal porcentajeEgreso = 2.5M;
            DataSet dsTemp;
            string importeEgreso = string.Empty;
            decimal egreso = 0;

            // Rows 2 onward are deleted, leaving rows 0 and 1. The later insert at index 1 pushes
            // the kept row 1 to the bottom, where UpdateCalculosGridPrincipal treats it as the
            // totals row.
            if (gPrincipal.Rows > 2)
            {
                gPrincipal.Range(2, 0, gPrincipal.Rows - 1, 12).BackColor = System.Drawing.Color.Red;
                gPrincipal.Range(2, 0, gPrincipal.Rows - 1, 12).DeleteByRow();
            }

            if (!this.cmbA2Meses.SelectedIndex.Equals(-1))
            {
                // All establishment rows are inserted at once before index 1. With 3
                // establishments and Rows = 2, data fills rows 1 to 3 and row 4 becomes the totals
                // row.
                this.gPrincipal.InsertRow(1, dsDirecciones.Tables[0].Rows.Count);

                foreach (DataRow dirRow in dsDirecciones.Tables[0].Rows)
                {
                    // Stored Anexo1 values are queried separately for each establishment, one call
                    // per row.
                    dsTemp = ICAnexo1.SelectByCieID((int)dirRow["cieID"]);
                    rowG1++;

                    // Column 0 keeps the cieID in its Tag and shows only the 1-based position as
                    // text. Columns 0 to 6 all get the same grey background.
                    this.gPrincipal.Cell(rowG1, 0).Tag = dirRow["cieID"].ToString();
                    this.gPrincipal.Cell(rowG1, 0).Text = rowG1.ToString();
                    this.gPrincipal.Cell(rowG1, 0).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);

                    this.gPrincipal.Cell(rowG1, 1).Text = dirRow["cieRegistroEstatal"].ToString();
                    this.gPrincipal.Cell(rowG1, 1).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);

                    this.gPrincipal.Cell(rowG1, 2).Text = dirRow["cmDescripcion"].ToString();
                    this.gPrincipal.Cell(rowG1, 2).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);

                    this.gPrincipal.Cell(rowG1, 3).Text = dirRow["Direccion"].ToString();
                    this.gPrincipal.Cell(rowG1, 3).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);

                    // The filter matches concept 'G1_BI' and grid key "M" plus the month number.
                    // The combo index is zero-based, so index 0 gives "M1" and index 11 gives
                    // "M12". If several records match, the first one is used; if none match, the
                    // amount is 0.
                    if (dsTemp.Tables[0].Select("cieID = " + dirRow["cieID"].ToString() + " AND ica1ConceptoCve = 'G1_BI' AND ica1GridCve = 'M" + Convert.ToString(this.cmbA2Meses.SelectedIndex + 1) + "'").Length > 0)
                    {
                        importeEgreso = dsTemp.Tables[0].Select("cieID = " + dirRow["cieID"].ToString() + " AND ica1ConceptoCve = 'G1_BI' AND ica1GridCve = 'M" + Convert.ToString(this.cmbA2Meses.SelectedIndex + 1) + "'")[0]["ica1GridValor"].ToString();
                    }
                    else
                    {
                        //No se capturó ese mes en el anexo 1
                        importeEgreso = "0";
                    }

                    this.gPrincipal.Cell(rowG1, 4).Text = importeEgreso;
                    this.gPrincipal.Cell(rowG1, 4).BackColor = Color.FromArgb(240, 240, 240);
                    this.gPrincipal.Cell(rowG1, 4).Alignment = AlignmentEnum.RightCenter;

                    this.gPrincipal.Cell(rowG1, 5).Text = porcentajeEgreso.ToString() + "%";
                    this.gPrincipal.Cell(rowG1, 5).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                    this.gPrincipal.Cell(rowG1, 5).Alignment = AlignmentEnum.RightCenter;

                    // Column 6 is 2.5% of the amount, rounded by Convert.ToInt64, which sends
                    // halves to the even integer: 1000 gives 25, 60 gives 1.5 and then 2, and 20
                    // gives 0.5 and then 0. A stored value that is not numeric makes
                    // Convert.ToDecimal throw, and filling stops at that row.
                    egreso = porcentajeEgreso * Convert.ToDecimal(importeEgreso) / 100;
                    this.gPrincipal.Cell(rowG1, 6).Text = Convert.ToInt64(egreso).ToString();
                    this.gPrincipal.Cell(rowG1, 6).BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                    this.gPrincipal.Cell(rowG1, 6).Alignment = AlignmentEnum.RightCenter;
                }
            }
        }

        /// <summary>
        /// Every month change enables the save button and the grid and rebuilds the rows.
        /// TryLoadAnexo2Info runs before UpdateCalculosGridPrincipal, so the calculations use
        /// whatever the load places into the freshly built rows.
        /// </summary>
        private void cmbA2Meses_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnAnexo2Save.Enabled = true;
                this.gPrincipal.Enabled = true;

                this.FillGPrincipal();

                this.TryLoadAnexo2Info();
                this.UpdateCalculosGridPrincipal();
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Derives the computed columns of gPrincipal for data rows 1 to Rows-2 and fills the
        /// totals row at Rows-1. It then binds a table of column 10 amounts, grouped by the folio
        /// in column 12, to gvAnexo2FoliosAcumulados. Empty cells in the input columns 7, 8 and 10
        /// count as 0.
        /// </summary>
        private void UpdateCalculosGridPrincipal()
        {
            decimal deduccionDecimal = 0;
            decimal pagosMensualesDecimal = 0;
            decimal impuestoDeterminadoDecimal = 0;
            decimal pagosProvisionalesDecimal = 0;
            decimal impuestoDiferenciaCargoDecimal = 0;

            decimal impuestoDeterminadoTotDecimal = 0;
            decimal deduccionTotalDecimal = 0;
            decimal pagosMensualesTotalDecimal = 0;
            decimal pagosMensualesTotal2Decimal = 0;
            decimal impuestoDeterminadoTot2Decimal = 0;
            decimal pagosProvisionalesTotal2Decimal = 0;
            decimal impuestoDiferenciaCargoTot2Decimal = 0;
            string folioAcuse = string.Empty;
            string impuestoPagado = string.Empty;
            DataTable dtFoliosDeclaracion = new DataTable();
            Hashtable hsFolios = new Hashtable();

            try
            {
                // ValidaGridAnexo2 runs first, so the conversions below read the grid after it.
                // Convert.ToDecimal throws on any non-numeric text left in columns 6, 7, 8 or 10,
                // and column 6 has no empty check.
                this.ValidaGridAnexo2();

                for (int r = 1; r <= gPrincipal.Rows - 2; r++)
                {
                    gPrincipal.Cell(r, 7).Alignment = AlignmentEnum.RightCenter;
                    if (gPrincipal.Cell(r, 7).Text.Equals(string.Empty))
                    {
                        deduccionDecimal = 0;
                    }
                    else
                    {
                        deduccionDecimal = Convert.ToDecimal(gPrincipal.Cell(r, 7).Text);
                    }

                    gPrincipal.Cell(r, 8).Alignment = AlignmentEnum.RightCenter;
                    if (gPrincipal.Cell(r, 8).Text.Equals(string.Empty))
                    {
                        pagosMensualesDecimal = 0;
                    }
                    else
                    {
                        pagosMensualesDecimal = Convert.ToDecimal(gPrincipal.Cell(r, 8).Text);
                    }

                    gPrincipal.Cell(r, 9).Alignment = AlignmentEnum.RightCenter;
                    // Column 9 is column 6 minus columns 7 and 8, rounded in the same way as
                    // column 6. Example: 25 - 5 - 10 gives 10.
                    impuestoDeterminadoDecimal = Convert.ToDecimal(gPrincipal.Cell(r, 6).Text) - deduccionDecimal - pagosMensualesDecimal;
                    gPrincipal.Cell(r, 9).Text = Convert.ToInt64(impuestoDeterminadoDecimal).ToString();
                    gPrincipal.Cell(r, 9).BackColor = Color.FromArgb(240, 240, 240);

                    gPrincipal.Cell(r, 10).Alignment = AlignmentEnum.RightCenter;
                    if (gPrincipal.Cell(r, 10).Text.Equals(string.Empty))
                    {
                        pagosProvisionalesDecimal = 0;
                    }
                    else
                    {
                        pagosProvisionalesDecimal = Convert.ToDecimal(gPrincipal.Cell(r, 10).Text);
                    }

                    gPrincipal.Cell(r, 11).Alignment = AlignmentEnum.RightCenter;
                    // Column 11 starts from the unrounded column 9 value and subtracts column 10:
                    // 10 - 4 gives 6. long.Parse only accepts decimal text without a fractional
                    // part, so a result such as 6.5, or one written as "6.0", throws and ends the
                    // whole recalculation in Utils.ShowError.
                    impuestoDiferenciaCargoDecimal = impuestoDeterminadoDecimal - pagosProvisionalesDecimal;
                    gPrincipal.Cell(r, 11).Text = long.Parse(impuestoDiferenciaCargoDecimal.ToString()).ToString();
                    gPrincipal.Cell(r, 11).BackColor = Color.FromArgb(240, 240, 240);
                   
                }

                // The last row is locked and its non-summed cells are cleared and greyed. Column 3
                // carries the "Importe Total" label in the same green used for the g1 and g2
                // totals.
                this.gPrincipal.Row(this.gPrincipal.Rows - 1).Locked = true;
                gPrincipal.Cell(gPrincipal.Rows - 1, 0).BackColor = Color.FromArgb(240, 240, 240);
                gPrincipal.Cell(gPrincipal.Rows - 1, 0).Text = string.Empty;
                gPrincipal.Cell(gPrincipal.Rows - 1, 1).BackColor = Color.FromArgb(240, 240, 240);
                gPrincipal.Cell(gPrincipal.Rows - 1, 1).Text = string.Empty;
                gPrincipal.Cell(gPrincipal.Rows - 1, 2).BackColor = Color.FromArgb(240, 240, 240);
                gPrincipal.Cell(gPrincipal.Rows - 1, 2).Text = string.Empty;
                gPrincipal.Cell(gPrincipal.Rows - 1, 3).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 3).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 3).Text = "Importe Total";
                gPrincipal.Cell(gPrincipal.Rows - 1, 5).BackColor = Color.FromArgb(240, 240, 240);
                gPrincipal.Cell(gPrincipal.Rows - 1, 5).Text = string.Empty;

                gPrincipal.Cell(gPrincipal.Rows - 1, 12).BackColor = Color.FromArgb(240, 240, 240);
                gPrincipal.Cell(gPrincipal.Rows - 1, 12).Text = string.Empty;

                // The second pass sums columns 4, 6, 7, 8, 9, 10 and 11 over the data rows,
                // skipping empty cells. Columns 9 and 11 are read back from the text written in
                // the first pass.
                for (int r = 1; r <= gPrincipal.Rows - 2; r++)
                {
                    if (!gPrincipal.Cell(r, 4).Text.Equals(string.Empty))
                    {
                        impuestoDeterminadoTotDecimal += Convert.ToDecimal(gPrincipal.Cell(r, 4).Text);
                    }

                    if (!gPrincipal.Cell(r, 6).Text.Equals(string.Empty))
                    {
                        deduccionTotalDecimal += Convert.ToDecimal(gPrincipal.Cell(r, 6).Text);
                    }

                    if (!gPrincipal.Cell(r, 7).Text.Equals(string.Empty))
                    {
                        pagosMensualesTotalDecimal += Convert.ToDecimal(gPrincipal.Cell(r, 7).Text);
                    }

                    if (!gPrincipal.Cell(r, 8).Text.Equals(string.Empty))
                    {
                        pagosMensualesTotal2Decimal += Convert.ToDecimal(gPrincipal.Cell(r, 8).Text);
                    }

                    if (!gPrincipal.Cell(r, 9).Text.Equals(string.Empty))
                    {
                        impuestoDeterminadoTot2Decimal += Convert.ToDecimal(gPrincipal.Cell(r, 9).Text);
                    }
                    if (!gPrincipal.Cell(r, 10).Text.Equals(string.Empty))
                    {
                        pagosProvisionalesTotal2Decimal += Convert.ToDecimal(gPrincipal.Cell(r, 10).Text);
                    }

                    if (!gPrincipal.Cell(r, 11).Text.Equals(string.Empty))
                    {
                        impuestoDiferenciaCargoTot2Decimal += Convert.ToDecimal(gPrincipal.Cell(r, 11).Text);
                    }

                    // Rows are grouped by the folio in column 12, and a blank folio forms its own
                    // group under the empty-string key. Example: folio A paying 100, folio A
                    // paying 50 and a blank folio paying 30 give A = 150 and "" = 30.
                    if (gPrincipal.Cell(r, 12).Text.Equals(string.Empty))
                    {
                        folioAcuse = string.Empty;
                    }
                    else
                    {
                        folioAcuse = gPrincipal.Cell(r, 12).Text;
                    }

                    impuestoPagado = gPrincipal.Cell(r, 10).Text;

                    if (impuestoPagado.Equals(string.Empty))
                    {
                        impuestoPagado = "0";
                    }

                    if (hsFolios.ContainsKey(folioAcuse))
                    {
                        hsFolios[folioAcuse] = Convert.ToDecimal(hsFolios[folioAcuse]) + Convert.ToDecimal(impuestoPagado);
                    }
                    else
                    {
                        hsFolios.Add(folioAcuse, Convert.ToDecimal(impuestoPagado));
                    }
                } 

                //Totales
                gPrincipal.Cell(gPrincipal.Rows - 1, 4).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 4).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 4).Alignment = AlignmentEnum.RightCenter;
                // The totals also go through long.Parse, so a fractional sum in any of these
                // columns fails the same way. A decimal amount in column 4 is one such case.
                // Column 5 of this row stays blank.
                gPrincipal.Cell(gPrincipal.Rows - 1, 4).Text = long.Parse(impuestoDeterminadoTotDecimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 6).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 6).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 6).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 6).Text = long.Parse(deduccionTotalDecimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 7).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 7).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 7).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 7).Text = long.Parse(pagosMensualesTotalDecimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 8).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 8).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 8).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 8).Text = long.Parse(pagosMensualesTotal2Decimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 9).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 9).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 9).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 9).Text = long.Parse(impuestoDeterminadoTot2Decimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 10).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 10).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 10).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 10).Text = long.Parse(pagosProvisionalesTotal2Decimal.ToString()).ToString();

                gPrincipal.Cell(gPrincipal.Rows - 1, 11).BackColor = Color.FromArgb(0, 117, 56);
                gPrincipal.Cell(gPrincipal.Rows - 1, 11).ForeColor = Color.White;
                gPrincipal.Cell(gPrincipal.Rows - 1, 11).Alignment = AlignmentEnum.RightCenter;
                gPrincipal.Cell(gPrincipal.Rows - 1, 11).Text = long.Parse(impuestoDiferenciaCargoTot2Decimal.ToString()).ToString();

                // Two columns are created: the folio as text and the paid amount as decimal. The
                // column names double as the keys used to fill each row below.
                dtFoliosDeclaracion.Columns.Add(new DataColumn("Folio del acuse de la declaración electrónica", System.Type.GetType("System.String")));
                dtFoliosDeclaracion.Columns.Add(new DataColumn("Impuesto pagado", System.Type.GetType("System.Decimal")));

                // One row is added per distinct folio. Hashtable enumeration has no defined order,
                // so the row order of the bound table is not fixed.
                foreach (string key in hsFolios.Keys)
                {
                    DataRow row = dtFoliosDeclaracion.NewRow();

                    row["Folio del acuse de la declaración electrónica"] = key;
                    row["Impuesto pagado"] = Convert.ToDecimal(hsFolios[key].ToString());

                    dtFoliosDeclaracion.Rows.Add(row);
                }

                // Each recalculation builds a new DataTable and replaces the previous data source
                // with it.
                gvAnexo2FoliosAcumulados.DataSource = dtFoliosDeclaracion;
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }
        #endregion Anexo2_EG
    }
}
