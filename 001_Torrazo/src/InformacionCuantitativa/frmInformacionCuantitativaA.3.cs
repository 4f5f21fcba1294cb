/*
 * Handles the Anexo 2 and Anexo 3 parts of the quantitative-information form, moving values
 * between the gPrincipal grid or the month text boxes and combos and the ICAnexo2 and ICAnexo3
 * data calls. Anexo 2 works one month at a time, and that month is always cmbA2Meses.SelectedIndex
 * + 1. The save button validates the grid, writes every data row for the selected month and then
 * marks the annex with Anexo2 objects for the current RFC and fiscal year. Anexo 3 fills the
 * twelve month controls from two datasets, then calls UpdateA3Cells, RefreshDataGridA3 and SaveA3
 * in that order.
 */
#region Using Directives
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Torrazo;
using Torrazo.Clases;
using Torrazo.DAL;
using Torrazo.Integracion;
using FlexCell;
#endregion

namespace Torrazo.InformacionCuantitativa
{
	public partial class frmInformacionCuantitativaA : Form
	{
		#region Controles
		#region Anexo 2
		/// <summary>
		/// Runs the checks in a fixed order and stops at the first one that fails:
		/// ValidaGridAnexo2, then CanSaveAnexo2, then ValidaA2BeforeSave. Only when SaveAnexo2
		/// returns true are the Anexo2 marks made and the success message shown. Any exception
		/// along the way, including a parse error in the validators, is caught and shown through
		/// Utils.ShowError, so nothing after the failing step runs.
		/// </summary>
		private void btnAnexo2Save_Click(object sender, EventArgs e)
		{
			try
			{
				ValidaGridAnexo2();
				if (!CanSaveAnexo2())
				{
					return;
				}
				if (!ValidaA2BeforeSave())
				{
					return;
				}

				if (SaveAnexo2())
				{
					// The month name is read only after a successful save. The selected item's
					// text is upper-cased and passed as the month argument of the second Anexo2
					// object. If nothing is selected, SelectedItem is null, ToString throws, and
					// the catch below reports the error.
					string mesNombre = cmbA2Meses.SelectedItem.ToString();

					// The first object is built with an empty month and has both DisparaCambios
					// and Verificado called on it. The month-specific object below gets only
					// Verificado.
					Anexo2 anx2SD = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", "");
					anx2SD.DisparaCambios();
					anx2SD.Verificado();

					Anexo2 anx2mes = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", mesNombre.ToUpper());
					anx2mes.Verificado();

					MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
				}
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Writes one ICAnexo2.InsertOrUpdate call per grid data row, reading columns 5 to 12 as
		/// text and using the row's column-0 Tag as the establishment id. The return value is
		/// always true. Failures surface as exceptions from Convert.ToInt32 or the data call, and
		/// they go to the caller's catch.
		/// </summary>
		private bool SaveAnexo2()
		{
			int cieID = 0;
			// Combo index 0 gives month 1 and index 11 gives month 12. With no selection the index
			// is -1, which would give month 0.
			int ica2MesNumero = cmbA2Meses.SelectedIndex + 1;
			string ica2Compensacion = string.Empty;
			string ica2EstimulosFiscales = string.Empty;
			string ica2ImpuestoDeterminado = string.Empty;
			string ica2ImpuestoPagado = string.Empty;
			string ica2DiferenciasDeterminadas = string.Empty;
			string ica2FolioOperacionPago = string.Empty;
			string ica2Clave = string.Empty;
			string ica2Estatus = string.Empty;

			// Focus goes to the header cell before any texts are read, so no data cell holds focus
			// during the loop.
			gPrincipal.Cell(0, 0).SetFocus();
			// Data rows run from 1 to Rows - 2, which skips header row 0 and the grid's last row.
			// For example, with Rows = 5 only rows 1, 2 and 3 are saved. Every validator and
			// loader in this file uses the same range.
			for (int i = 1; i <= gPrincipal.Rows - 2; i++)
			{
				// The Tag of column 0 must hold a value Convert.ToInt32 accepts. A null Tag
				// converts to 0, while text that is not a number throws.
				cieID = Convert.ToInt32(gPrincipal.Cell(i, 0).Tag);
				ica2Compensacion = gPrincipal.Cell(i, 5).Text;
				ica2EstimulosFiscales = gPrincipal.Cell(i, 6).Text;
				ica2ImpuestoDeterminado = gPrincipal.Cell(i, 7).Text;
				ica2ImpuestoPagado = gPrincipal.Cell(i, 8).Text;
				ica2DiferenciasDeterminadas = gPrincipal.Cell(i, 9).Text;
				ica2FolioOperacionPago = gPrincipal.Cell(i, 10).Text;
				ica2Clave = gPrincipal.Cell(i, 11).Text;
				ica2Estatus = gPrincipal.Cell(i, 12).Text;
				ICAnexo2.InsertOrUpdate(cieID, ica2MesNumero, ica2Compensacion, ica2EstimulosFiscales, ica2ImpuestoDeterminado, ica2ImpuestoPagado, ica2DiferenciasDeterminadas, ica2FolioOperacionPago, ica2Clave, ica2Estatus);
			}
			return true;
		}

        /// <summary>
        /// Válida que la capturas esten correctas
        /// </summary>
        /// <returns></returns>
        private bool ValidaA2BeforeSave()
        {
            // Collects one line per failing row, so the user sees every problem in a single
            // message box instead of one at a time.
            System.Text.StringBuilder msg = new System.Text.StringBuilder();
            for (int i = 1; i <= gPrincipal.Rows - 2; i++)
            {
                #region Impuesto causado vs Estimulos y/o Compensaciones
                // Both counters start at 0, so an empty cell counts as zero. For example, column 6
                // empty with column 7 = 10 gives 10 > 0, and the row is reported.
                Int64 estimulos = 0;
                Int64 impuestoDeterminado = 0;

                if (!gPrincipal.Cell(i, 6).Text.Equals(string.Empty))
                {
                    // Int64.Parse throws on text that is not an integer, such as "1,500" or
                    // "12.5". That exception ends the validation and is shown by the save
                    // handler's catch.
                    impuestoDeterminado = Int64.Parse(gPrincipal.Cell(i, 6).Text);
                }

                if (!gPrincipal.Cell(i, 7).Text.Equals(string.Empty))
                {
                    estimulos += Int64.Parse(gPrincipal.Cell(i, 7).Text);
                }

                if (!gPrincipal.Cell(i, 8).Text.Equals(string.Empty))
                {
                    estimulos += Int64.Parse(gPrincipal.Cell(i, 8).Text);
                }

                // The sum of columns 7 and 8 is compared with column 6. For example, 300 + 250 =
                // 550 against 500 appends a message, while 550 against 550 passes because the test
                // is strictly greater.
                if (estimulos > impuestoDeterminado)
                {
                    msg.Append(string.Format("\n-Las compensaciones y estímulos fiscales no deben ser superiores al impuesto determinado en el establecimiento No. {0}", gPrincipal.Cell(i, 0).Text));
                }
                #endregion

                #region Clave de Operación de Pago
                // An empty column 12 is skipped here, because CanSaveAnexo2 already decides when
                // that cell is required. A value that parses to zero, such as "0" or "000", is
                // reported.
                if (!gPrincipal.Cell(i, 12).Text.Equals(string.Empty))
                {
                    if (Int64.Parse(gPrincipal.Cell(i, 12).Text).Equals(0))
                    {
                        msg.Append(string.Format("\n-El folio del acuse de la declaración electrónica no es válido en el establecimiento No. {0}", gPrincipal.Cell(i, 0).Text));
                    }
                }
                #endregion
            }

            #region Muestra el error
            // Validation passes only when no row appended any text.
            if (msg.ToString().Equals(string.Empty))
            {
                return true;
            }

            MessageBox.Show(msg.ToString(), TextosGenerales.MessageBoxTitleText);
            return false;
            #endregion
        }

		/// <summary>
		/// Verifica si puede guardar o no el anexo dos.
		/// </summary>
		/// <returns></returns>
		private bool CanSaveAnexo2()
		{
			// Requires column 12 whenever column 10 has text. A row with column 10 empty is never
			// checked.
			string valor = string.Empty;
			System.Text.StringBuilder faltantes = new System.Text.StringBuilder();
			for (int i = 1; i <= gPrincipal.Rows - 2; i++)
			{
				#region Validacion de Folio
				valor = gPrincipal.Cell(i, 10).Text;
				if (!valor.Equals(string.Empty))
				{
					if (gPrincipal.Cell(i, 12).Text.Equals(string.Empty))
					{
						// The establishment number in this message is the grid row index i.
						// ValidaA2BeforeSave uses the text of column 0 instead.
						faltantes.Append("\n - El folio del acuse de la declaración  electrónica, es requerido en el establecimiento No. " + i.ToString());
					}
				}
				#endregion
			}

			#region Muestra el error
			if (!faltantes.ToString().Equals(string.Empty))
			{
				MessageBox.Show(faltantes.ToString(), TextosGenerales.MessageBoxTitleText);
				return false;
			}
			return true;
			#endregion
		}

		/// <summary>
		/// Intenta cargar la información del anexo dos
		/// </summary>
		private void TryLoadAnexo2Info()
		{
			// Loads stored Anexo 2 values for the selected month into the grid, querying once per
			// data row by the column-0 Tag and the month number.
			DataSet dsAnexo2;
			int cieID = 0;
			int ica2MesNumero = cmbA2Meses.SelectedIndex + 1;

			for (int i = 1; i <= gPrincipal.Rows - 2; i++)
			{
				cieID = Convert.ToInt32(gPrincipal.Cell(i, 0).Tag);
				dsAnexo2 = ICAnexo2.SelectByCieIDAndIca2MesNumero(cieID, ica2MesNumero);
				// Only the first returned row is used. Rows with no stored data keep whatever
				// their cells already show, so text from a previously displayed month can remain.
				if (dsAnexo2.Tables[0].Rows.Count > 0)
				{
					// The loader writes to columns 7 to 12, while SaveAnexo2 reads columns 5 to
					// 12, so field names and column positions do not line up the same way in both
					// directions.
					gPrincipal.Cell(i, 7).Text = dsAnexo2.Tables[0].Rows[0]["ica2Compensacion"].ToString();
					gPrincipal.Cell(i, 8).Text = dsAnexo2.Tables[0].Rows[0]["ica2EstimulosFiscales"].ToString();
					gPrincipal.Cell(i, 9).Text = dsAnexo2.Tables[0].Rows[0]["ica2ImpuestoDeterminado"].ToString();
					gPrincipal.Cell(i, 10).Text = dsAnexo2.Tables[0].Rows[0]["ica2ImpuestoPagado"].ToString();
					gPrincipal.Cell(i, 11).Text = dsAnexo2.Tables[0].Rows[0]["ica2DiferenciasDeterminadas"].ToString();
					gPrincipal.Cell(i, 12).Text = dsAnexo2.Tables[0].Rows[0]["ica2FolioOperacionPago"].ToString();
					// Column 12 is right-aligned after it is filled. The alignment is set only for
					// rows that had stored data.
					gPrincipal.Cell(i, 12).Alignment = AlignmentEnum.RightTop;
				}
			}
		}

		private void btnA2VerAnual_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the annual view as a modal dialog, so this form waits until the user
				// closes it.
				frmAnualDirecto frmAnual = new frmAnualDirecto();
				frmAnual.ShowDialog();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Saves the grid under every month in turn by stepping cmbA2Meses through indexes 0 to 11.
		/// The same pass then runs a second time, and the combo is left on the first month. The
		/// combo needs at least 12 items, or setting index 11 throws ArgumentOutOfRangeException.
		/// </summary>
		private void RepeatedSaveAnexo2()
		{
			for (int index = 0; index <= 11; index++)
			{
				// Changing SelectedIndex raises the combo's SelectedIndexChanged event whenever
				// the index actually changes, so any handler attached to it runs before each
				// SaveAnexo2 call.
				cmbA2Meses.SelectedIndex = index;
				SaveAnexo2();
			}
			for (int index = 0; index <= 11; index++)
			{
				cmbA2Meses.SelectedIndex = index;
				SaveAnexo2();
			}
			cmbA2Meses.SelectedIndex = 0;
		}
		#endregion

		#region Anexo 3
		/// <summary>
		/// Fills the Anexo 3 month controls for the current RFC and fiscal year. Historic amounts
		/// come from the first dataset, matched by its Mes column. Compensated amount, balance,
		/// application and period come from a second dataset, matched by ica3Cve keys 'M1' through
		/// 'M12'.
		/// </summary>
		private void LoadAndFillAnexo3()
		{
			DataSet dsAnexo3 = ICAnexo3.GetMontosHistoricos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			string monto = string.Empty;
			// The historic-amount block runs only when the first table has rows. For any month
			// with no matching row, its text box keeps its previous text.
			if (dsAnexo3.Tables[0].Rows.Count > 0)
			{
				if (dsAnexo3.Tables[0].Select(" Mes = 1 ").Length > 0)
				{
					// Only the first row matching the month is used. Every ".00" in the text is
					// removed before converting, so "1500.00" becomes "1500". Text with other
					// decimals, such as "1500.50", stays as it is, and Convert.ToInt64 throws a
					// FormatException.
					monto = dsAnexo3.Tables[0].Select(" Mes = 1 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						// Converting and printing again normalises the number, so "0015" is shown
						// as "15".
						txtA3MontoHistoricoEnero.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						// A matching row with an empty Monto, such as a DBNull value whose
						// ToString is empty, is shown as "0".
						txtA3MontoHistoricoEnero.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 2 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 2 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoFebrero.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoFebrero.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 3 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 3 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoMarzo.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoMarzo.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 4 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 4 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoAbril.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoAbril.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 5 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 5 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoMayo.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoMayo.Text = "0";
					}
				}

				if (dsAnexo3.Tables[0].Select(" Mes = 6 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 6 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoJunio.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoJunio.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 7 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 7 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoJulio.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoJulio.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 8 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 8 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoAgosto.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoAgosto.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 9 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 9 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoSeptiembre.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoSeptiembre.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 10 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 10 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoOctubre.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoOctubre.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 11 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 11 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoNoviembre.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoNoviembre.Text = "0";
					}
				}
				if (dsAnexo3.Tables[0].Select(" Mes = 12 ").Length > 0)
				{
					monto = dsAnexo3.Tables[0].Select(" Mes = 12 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
					if (!monto.Equals(string.Empty))
					{
						txtA3MontoHistoricoDiciembre.Text = Convert.ToInt64(monto).ToString();
					}
					else
					{
						txtA3MontoHistoricoDiciembre.Text = "0";
					}
				}
			}
			// The second dataset is read even when the first one was empty. Select on an empty
			// table returns no rows, so every month block below is simply skipped.
			dsAnexo3 = ICAnexo3.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M1' ").Length > 0)
			{
				// Each month block runs the same Select four times and takes the first match each
				// time. Duplicate keys are therefore ignored past the first row.
				txtA3MontoCompensadoEnero.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M1' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarEnero.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M1' ")[0]["ica3SaldoPorAplicar"].ToString();
				// The two combos are set by SelectedItem, using the stored text, so a stored value
				// must match an item in the combo's list to be selected.
				cmbA3AplicacionEnero.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M1' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoEnero.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M1' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M2' ").Length > 0)
			{
				txtA3MontoCompensadoFebrero.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M2' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarFebrero.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M2' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionFebrero.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M2' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoFebrero.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M2' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M3' ").Length > 0)
			{
				txtA3MontoCompensadoMarzo.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M3' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarMarzo.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M3' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionMarzo.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M3' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoMarzo.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M3' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M4' ").Length > 0)
			{
				txtA3MontoCompensadoAbril.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M4' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarAbril.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M4' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionAbril.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M4' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoAbril.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M4' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M5' ").Length > 0)
			{
				txtA3MontoCompensadoMayo.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M5' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarMayo.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M5' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionMayo.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M5' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoMayo.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M5' ")[0]["ica3Periodo"].ToString();
			}

			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M6' ").Length > 0)
			{
				txtA3MontoCompensadoJunio.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M6' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarJunio.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M6' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionJunio.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M6' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoJunio.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M6' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M7' ").Length > 0)
			{
				txtA3MontoCompensadoJulio.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M7' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarJulio.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M7' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionJulio.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M7' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoJulio.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M7' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M8' ").Length > 0)
			{
				txtA3MontoCompensadoAgosto.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M8' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarAgosto.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M8' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionAgosto.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M8' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoAgosto.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M8' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M9' ").Length > 0)
			{
				txtA3MontoCompensadoSeptiembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M9' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarSeptiembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M9' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionSeptiembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M9' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoSeptiembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M9' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M10' ").Length > 0)
			{
				txtA3MontoCompensadoOctubre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M10' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarOctubre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M10' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionOctubre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M10' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoOctubre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M10' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M11' ").Length > 0)
			{
				txtA3MontoCompensadoNoviembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M11' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarNoviembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M11' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionNoviembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M11' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoNoviembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M11' ")[0]["ica3Periodo"].ToString();
			}
			if (dsAnexo3.Tables[0].Select(" ica3Cve = 'M12' ").Length > 0)
			{
				txtA3MontoCompensadoDiciembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M12' ")[0]["ica3MontoCompensado"].ToString();
				txtA3SaldoAplicarDiciembre.Text = dsAnexo3.Tables[0].Select(" ica3Cve = 'M12' ")[0]["ica3SaldoPorAplicar"].ToString();
				cmbA3AplicacionDiciembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M12' ")[0]["ica3AplicacionEfectuada"].ToString();
				cmbA3PeriodoDiciembre.SelectedItem = dsAnexo3.Tables[0].Select(" ica3Cve = 'M12' ")[0]["ica3Periodo"].ToString();
			}
			// Each load ends by calling UpdateA3Cells, RefreshDataGridA3 and SaveA3, in that
			// order, after every text box and combo has been filled, so every load is followed by
			// a call to SaveA3.
			UpdateA3Cells();
			RefreshDataGridA3();
			SaveA3();
		}
		#endregion
		#endregion
	}
}
