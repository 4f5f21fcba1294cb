/*
 * Recalculates, checks, saves and reloads the rows of the gA2RetPrincipal grid, one row per key
 * held in each row's column-0 Tag, for the month selected in cmbA2RetMeses. Data rows run from 1
 * to Rows-2. Row 0 is skipped, and the last row, Rows-1, holds the totals that
 * UpdateCalculosGridPrincipal writes. The save handler runs ValidaGridAnexo2, CanSaveAnexo2 and
 * ValidaA2BeforeSave in that order, and only when both checks return true does it call
 * SaveAnexo2Retenedor and then the Anexo2 calls. Storage and lookup use the combo's SelectedIndex
 * plus one as the month number, so the month must be selected before saving or loading.
 */
namespace Torrazo.InformacionCuantitativa
{
    using Torrazo;
    using Torrazo.Clases;
    using Torrazo.DAL;
    using Torrazo.Integracion;
    using FlexCell;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmInformacionCuantitativaB : Form
    {
        /// <summary>
        /// Fills the derived columns 8 and 10 on every data row, writes column totals into the last
        /// row, and binds a per-folio summary table to gvA2RetFoliosAcumulados. Any conversion
        /// failure stops the rest of the work and is shown through Utils.ShowError, so rows after
        /// the failing one keep their old values.
        /// </summary>
        private void UpdateCalculosGridPrincipal()
        {
            // num to num5 hold the current row's values during the first pass. num6 to num12
            // accumulate the column totals and must start at zero.
            decimal num = 0M;
            decimal num2 = 0M;
            decimal num3 = 0M;
            decimal num4 = 0M;
            decimal num5 = 0M;
            decimal num6 = 0M;
            decimal num7 = 0M;
            decimal num8 = 0M;
            decimal num9 = 0M;
            decimal num10 = 0M;
            decimal num11 = 0M;
            decimal num12 = 0M;
            string text = string.Empty;
            string text2 = string.Empty;
            // The hashtable groups column-9 amounts by the folio text in column 11. The table
            // later exposes those groups as rows for the summary grid.
            DataTable table = new DataTable();
            Hashtable hashtable = new Hashtable();
            try
            {
                this.ValidaGridAnexo2();
                // The upper bound Rows-2 leaves out the totals row, so its own values never feed
                // back into the per-row results.
                for (int i = 1; i <= (this.gA2RetPrincipal.Rows - 2); i++)
                {
                    this.gA2RetPrincipal.Cell(i, 6).Alignment = AlignmentEnum.RightCenter;
                    if (this.gA2RetPrincipal.Cell(i, 6).Text.Equals(string.Empty))
                    {
                        num = 0M;
                    }
                    else
                    {
                        // A blank cell counts as zero, but non-numeric text throws a
                        // FormatException that lands in the catch below.
                        num = Convert.ToDecimal(this.gA2RetPrincipal.Cell(i, 6).Text);
                    }
                    this.gA2RetPrincipal.Cell(i, 7).Alignment = AlignmentEnum.RightCenter;
                    if (this.gA2RetPrincipal.Cell(i, 7).Text.Equals(string.Empty))
                    {
                        num2 = 0M;
                    }
                    else
                    {
                        num2 = Convert.ToDecimal(this.gA2RetPrincipal.Cell(i, 7).Text);
                    }
                    this.gA2RetPrincipal.Cell(i, 8).Alignment = AlignmentEnum.RightCenter;
                    // Column 5 has no blank check. An empty column 5 makes Convert.ToDecimal
                    // throw, and the method stops at that row. Example: col5=1000, col6=200,
                    // col7=50 gives num3=750.
                    num3 = (Convert.ToDecimal(this.gA2RetPrincipal.Cell(i, 5).Text) - num) - num2;
                    // Convert.ToInt64 rounds to the nearest whole number, with halves going to the
                    // even neighbour. The grid therefore shows integers while num3 keeps its
                    // fraction for the next step.
                    this.gA2RetPrincipal.Cell(i, 8).Text = Convert.ToInt64(num3).ToString();
                    this.gA2RetPrincipal.Cell(i, 8).BackColor = Color.FromArgb(240, 240, 240);
                    this.gA2RetPrincipal.Cell(i, 9).Alignment = AlignmentEnum.RightCenter;
                    if (this.gA2RetPrincipal.Cell(i, 9).Text.Equals(string.Empty))
                    {
                        num4 = 0M;
                    }
                    else
                    {
                        num4 = Convert.ToDecimal(this.gA2RetPrincipal.Cell(i, 9).Text);
                    }
                    this.gA2RetPrincipal.Cell(i, 10).Alignment = AlignmentEnum.RightCenter;
                    // Uses the unrounded num3, not the text just written to column 8. Continuing
                    // the example, col9=300 gives 750-300=450 in column 10.
                    num5 = num3 - num4;
                    this.gA2RetPrincipal.Cell(i, 10).Text = Convert.ToInt64(num5).ToString();
                    this.gA2RetPrincipal.Cell(i, 10).BackColor = Color.FromArgb(240, 240, 240);
                }
                // Locks the totals row against editing and clears the label cells that carry no
                // total.
                this.gA2RetPrincipal.Row(this.gA2RetPrincipal.Rows - 1).Locked = true;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 0).BackColor = Color.FromArgb(240, 240, 240);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 0).Text = string.Empty;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 1).BackColor = Color.FromArgb(240, 240, 240);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 1).Text = string.Empty;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 2).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 2).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 2).Text = "Importe Total";
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 2).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 4).BackColor = Color.FromArgb(240, 240, 240);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 4).Text = string.Empty;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 11).BackColor = Color.FromArgb(240, 240, 240);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 11).Text = string.Empty;
                // The second pass reads column 8 and column 10 after the first pass has rewritten
                // them, so their totals reflect the fresh results. Blank cells are skipped instead
                // of counted as zero.
                for (int j = 1; j <= (this.gA2RetPrincipal.Rows - 2); j++)
                {
                    if (!this.gA2RetPrincipal.Cell(j, 3).Text.Equals(string.Empty))
                    {
                        num6 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 3).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 5).Text.Equals(string.Empty))
                    {
                        num7 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 5).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 6).Text.Equals(string.Empty))
                    {
                        num8 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 6).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 7).Text.Equals(string.Empty))
                    {
                        num9 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 7).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 8).Text.Equals(string.Empty))
                    {
                        num10 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 8).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 9).Text.Equals(string.Empty))
                    {
                        num11 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 9).Text);
                    }
                    if (!this.gA2RetPrincipal.Cell(j, 10).Text.Equals(string.Empty))
                    {
                        num12 += Convert.ToDecimal(this.gA2RetPrincipal.Cell(j, 10).Text);
                    }
                    // Rows with a blank folio all fall into one shared group in the hashtable.
                    if (this.gA2RetPrincipal.Cell(j, 11).Text.Equals(string.Empty))
                    {
                        text = string.Empty;
                    }
                    else
                    {
                        text = this.gA2RetPrincipal.Cell(j, 11).Text;
                    }
                    text2 = this.gA2RetPrincipal.Cell(j, 9).Text;
                    if (text2.Equals(string.Empty))
                    {
                        // A blank column 9 adds zero, but the row still creates its folio group,
                        // so a folio with no amounts appears with 0.
                        text2 = "0";
                    }
                    // Adds to the running sum when the folio was already seen. Example: two rows
                    // with the same folio and column 9 values 100 and 50 give one entry of 150.
                    if (hashtable.ContainsKey(text))
                    {
                        hashtable[text] = Convert.ToDecimal(hashtable[text]) + Convert.ToDecimal(text2);
                    }
                    else
                    {
                        hashtable.Add(text, Convert.ToDecimal(text2));
                    }
                }
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 3).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 3).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 3).Alignment = AlignmentEnum.RightCenter;
                // Each total is rounded to an integer the same way as the per-row columns before
                // it is displayed.
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 3).Text = Convert.ToInt64(num6).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 5).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 5).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 5).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 5).Text = Convert.ToInt64(num7).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 6).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 6).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 6).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 6).Text = Convert.ToInt64(num8).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 7).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 7).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 7).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 7).Text = Convert.ToInt64(num9).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 8).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 8).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 8).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 8).Text = Convert.ToInt64(num10).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 9).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 9).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 9).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 9).Text = Convert.ToInt64(num11).ToString();
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 10).BackColor = Color.FromArgb(0, 0x75, 0x38);
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 10).ForeColor = Color.White;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 10).Alignment = AlignmentEnum.RightCenter;
                this.gA2RetPrincipal.Cell(this.gA2RetPrincipal.Rows - 1, 10).Text = Convert.ToInt64(num12).ToString();
                table.Columns.Add(new DataColumn("Folio del acuse de la declaración electrónica", Type.GetType("System.String")));
                table.Columns.Add(new DataColumn("Impuesto enterado", Type.GetType("System.Decimal")));
                // Hashtable enumeration order is not defined, so the summary rows have no
                // guaranteed order.
                foreach (string str3 in hashtable.Keys)
                {
                    DataRow row = table.NewRow();
                    row["Folio del acuse de la declaración electrónica"] = str3;
                    row["Impuesto enterado"] = Convert.ToDecimal(hashtable[str3].ToString());
                    table.Rows.Add(row);
                }
                // Replaces the summary grid's data source on every recalculation instead of
                // merging into it.
                this.gvA2RetFoliosAcumulados.DataSource = table;
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Saves only when CanSaveAnexo2 and ValidaA2BeforeSave both return true. Each check shows
        /// its own message box when it fails, so this handler adds nothing on failure.
        /// </summary>
        private void btnAnexo2Save_Click(object sender, EventArgs e)
        {
            try
            {
                this.ValidaGridAnexo2();
                if (this.CanSaveAnexo2())
                {
                    if (this.ValidaA2BeforeSave())
                    {
                        this.SaveAnexo2Retenedor();
                        // Read after saving; a null SelectedItem would throw here and be reported
                        // by the catch.
                        string text = this.cmbA2RetMeses.SelectedItem.ToString();
                        // The first Anexo2 is built with an empty fourth argument and gets both
                        // DisparaCambios and Verificado. The second is built with the uppercased
                        // month text and gets only Verificado.
                        Anexo2 anexo = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR", string.Empty);
                        anexo.DisparaCambios();
                        anexo.Verificado();
                        Anexo2 anexo2 = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR", text.ToUpper());
                        anexo2.Verificado();
                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    }
                }
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Writes one record per data row for the selected month through
        /// ICAnexo2Retenedor.InsertOrUpdate. It returns true whenever it finishes, and any database
        /// or conversion error propagates to the caller.
        /// </summary>
        public bool SaveAnexo2Retenedor()
        {
            int cipID = 0;
            // Zero-based combo index to one-based month, so index 0 becomes 1 and index 11 becomes
            // 12.
            int num2 = this.cmbA2RetMeses.SelectedIndex + 1;
            string ica2rCompensacion = string.Empty;
            string ica2rEstimulosFiscales = string.Empty;
            string ica2rImpuestoDeterminado = string.Empty;
            string ica2rImpuestoPagado = string.Empty;
            string ica2rDiferenciasDeterminadas = string.Empty;
            string ica2rFolioOperacionPago = string.Empty;
            string ica2rTotalImpuestoCobrar = string.Empty;
            string ica2rUltimaFechaFolio = string.Empty;
            // Moves focus to cell (0,0) before the grid cells are read.
            this.gA2RetPrincipal.Cell(0, 0).SetFocus();
            for (int i = 1; i <= (this.gA2RetPrincipal.Rows - 2); i++)
            {
                // The row key is kept in the Tag of column 0, not in its text. A null Tag converts
                // to 0.
                cipID = Convert.ToInt32(this.gA2RetPrincipal.Cell(i, 0).Tag);
                ica2rCompensacion = this.gA2RetPrincipal.Cell(i, 4).Text;
                ica2rEstimulosFiscales = this.gA2RetPrincipal.Cell(i, 5).Text;
                ica2rImpuestoDeterminado = this.gA2RetPrincipal.Cell(i, 6).Text;
                ica2rImpuestoPagado = this.gA2RetPrincipal.Cell(i, 7).Text;
                ica2rDiferenciasDeterminadas = this.gA2RetPrincipal.Cell(i, 8).Text;
                ica2rTotalImpuestoCobrar = this.gA2RetPrincipal.Cell(i, 9).Text;
                ica2rFolioOperacionPago = this.gA2RetPrincipal.Cell(i, 10).Text;
                ica2rUltimaFechaFolio = this.gA2RetPrincipal.Cell(i, 11).Text;

                // The cell text is passed as-is, including empty strings. The arguments go from
                // column 4 to column 11 in order, except that column 9 is passed before column 10.
                ICAnexo2Retenedor.InsertOrUpdate(cipID, num2, ica2rCompensacion, ica2rEstimulosFiscales, ica2rImpuestoDeterminado, ica2rImpuestoPagado, ica2rDiferenciasDeterminadas, ica2rTotalImpuestoCobrar,ica2rFolioOperacionPago, ica2rUltimaFechaFolio);
             }
        
            return true;
        }

        /// <summary>
        /// Collects every rule violation across all data rows into one message, so the user sees
        /// all problems at once. Returns true only when nothing was collected.
        /// </summary>
        private bool ValidaA2BeforeSave()
        {
            StringBuilder builder = new StringBuilder();
            this.ValidaGridAnexo2();
            for (int i = 1; i <= (this.gA2RetPrincipal.Rows - 2); i++)
            {
                long num2 = 0L;
                long num3 = 0L;
             
               if (!this.gA2RetPrincipal.Cell(i, 5).Text.Equals(string.Empty))
               {
                    // long.Parse rejects decimals and non-numeric text by throwing, and that
                    // exception reaches the save handler's catch instead of this message list.
                    num3 = long.Parse(this.gA2RetPrincipal.Cell(i, 5).Text.ToString());
               }

               if (!this.gA2RetPrincipal.Cell(i, 6).Text.Equals(string.Empty))
               {
                    num2 += long.Parse(this.gA2RetPrincipal.Cell(i, 6).Text.ToString());
               }
            
               if (!this.gA2RetPrincipal.Cell(i, 7).Text.Equals(string.Empty))
               {
                    num2 += long.Parse(this.gA2RetPrincipal.Cell(i, 7).Text.ToString());
               }
              
               // Flags the row when column 6 plus column 7 exceeds column 5. Example: col5=500,
               // col6=300, col7=250 gives 550>500, so an error is added. Blank cells count as
               // zero.
               if (num2 > num3)
               {
                     builder.Append(string.Format("\n-Las compensaciones y estímulos fiscales no deben ser superiores al impuesto determinado en el contribuyente No. {0}", this.gA2RetPrincipal.Cell(i, 0).Text.ToString()));
               } 
              
               if (!this.gA2RetPrincipal.Cell(i, 11).Text.Equals(string.Empty))
               {
                     // A column-11 value that parses to zero, such as "0" or "000", is treated as
                     // invalid. A blank column 11 is not checked here because CanSaveAnexo2 covers
                     // it.
                     if (long.Parse(this.gA2RetPrincipal.Cell(i, 11).Text.ToString()).Equals(0L))
                     {
                         builder.Append(string.Format("\n-El folio del acuse de la declaración electrónica no es válido en el contribuyente No. {0}", this.gA2RetPrincipal.Cell(i, 0).Text.ToString()));
                     }   
               }
            }
            
            if (builder.ToString().Equals(string.Empty))
            {
                return true;
            }
            
            MessageBox.Show(builder.ToString(), TextosGenerales.MessageBoxTitleText);
            return false;
        }

        /// <summary>
        /// Requires a column-11 value on every row whose column 9 is filled. Rows are reported by
        /// their grid index i, not by the column-0 text used in ValidaA2BeforeSave.
        /// </summary>
        private bool CanSaveAnexo2()
        {
            string str = string.Empty;
            StringBuilder builder = new StringBuilder();
            for (int i = 1; i <= (this.gA2RetPrincipal.Rows - 2); i++)
            {
                str = this.gA2RetPrincipal.Cell(i, 9).Text;
                if (!str.Equals(string.Empty) && this.gA2RetPrincipal.Cell(i, 11).Text.Equals(string.Empty))
                {
                    builder.Append("\n - El folio del acuse de la declaración  electrónica, es requerido en el contribuyente No." + i.ToString());
                }
            }
            if (!builder.ToString().Equals(string.Empty))
            {
                MessageBox.Show(builder.ToString(), TextosGenerales.MessageBoxTitleText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For each data row, looks up the stored record for that row's key and the selected month,
        /// and copies its first row into columns 6 to 11. Rows with no stored record keep whatever
        /// the grid already shows.
        /// </summary>
        private void TryLoadAnexo2Info()
        {
            DataSet set;
            int cipID = 0;
            int num2 = this.cmbA2RetMeses.SelectedIndex + 1;
            for (int i = 1; i <= (this.gA2RetPrincipal.Rows - 2); i++)
            {
                cipID = Convert.ToInt32(this.gA2RetPrincipal.Cell(i, 0).Tag);
                // Only Tables[0] is read; a result set with no tables would throw here.
                set = ICAnexo2Retenedor.SelectByCipIDAndIca2rMesNumero(cipID, num2);
                if (set.Tables[0].Rows.Count > 0)
                {
                    this.gA2RetPrincipal.Cell(i, 6).Text = set.Tables[0].Rows[0]["ica2rCompensacion"].ToString();
                    this.gA2RetPrincipal.Cell(i, 7).Text = set.Tables[0].Rows[0]["ica2rEstimulosFiscales"].ToString();
                    this.gA2RetPrincipal.Cell(i, 8).Text = set.Tables[0].Rows[0]["ica2rImpuestoDeterminado"].ToString();
                    this.gA2RetPrincipal.Cell(i, 9).Text = set.Tables[0].Rows[0]["ica2rImpuestoPagado"].ToString();
                    this.gA2RetPrincipal.Cell(i, 10).Text = set.Tables[0].Rows[0]["ica2rDiferenciasDeterminadas"].ToString();
                    // Column 11 is right-aligned only for rows that received stored data.
                    this.gA2RetPrincipal.Cell(i, 11).Text = set.Tables[0].Rows[0]["ica2rFolioOperacionPago"].ToString();
                    this.gA2RetPrincipal.Cell(i, 11).Alignment = AlignmentEnum.RightCenter;
                }
            }
        }

        /// <summary>
        /// Opens frmAnualIndirecto as a modal dialog, and any error during construction or display
        /// goes to Utils.ShowError.
        /// </summary>
        private void btnA2VerAnual_Click(object sender, EventArgs e)
        {
            try
            {
                frmAnualIndirecto indirecto = new frmAnualIndirecto();
                indirecto.ShowDialog();
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Sets each month index from 0 to 11 in turn and saves the current grid contents under it,
        /// runs that whole cycle a second time, and ends with the first month selected. The grid is
        /// not reloaded between months, so every month receives the same row values.
        /// </summary>
        private void RepeatedSaveAnexo2()
        {
            for (int i = 0; i <= 11; i++)
            {
                this.cmbA2RetMeses.SelectedIndex = i;
                this.SaveAnexo2Retenedor();
            }
            for (int j = 0; j <= 11; j++)
            {
                this.cmbA2RetMeses.SelectedIndex = j;
                this.SaveAnexo2Retenedor();
            }
            this.cmbA2RetMeses.SelectedIndex = 0;
        }  
    }
}
