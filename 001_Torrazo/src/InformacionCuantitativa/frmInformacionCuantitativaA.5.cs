/*
 * Restricts keystrokes in the monthly "saldo a aplicar" text boxes, reformats and recalculates the
 * A3 grid whenever any monthly "monto compensado" or "saldo a aplicar" box changes, and writes the
 * whole A3 grid to storage on save. Each KeyPress handler builds the text the box would hold, asks
 * A3CheckTextBox whether to block it, then lets a few editing keys through anyway. Each
 * TextChanged handler calls A3CheckTextBoxFormat on its own box and then UpdateA3Cells. The save
 * button checks the grid with ValidateCellsA3, calls SaveA3 to replace the stored rows for the
 * session's RFC and fiscal year, then marks the annex as verified.
 */
using System;
using System.Windows.Forms;

namespace Torrazo.InformacionCuantitativa
{
	public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filters keys typed into the July balance box. The later checks override the earlier
		/// result, so the order of the three if blocks decides which keys get through. Any
		/// exception is shown through Utils.ShowError and does not leave the handler.
		/// </summary>
		private void txtA3SaldoAplicarJulio_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// The candidate is the current text with the key appended at the end, whatever the
				// caret position. Setting Handled to true stops WinForms from inserting the key,
				// so a true return from A3CheckTextBox rejects the keystroke.
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarJulio.Text + e.KeyChar.ToString());
			
				// Backspace is accepted even when A3CheckTextBox rejects the candidate, because
				// the candidate is not the text that deleting would leave. Converting Keys.Back
				// gives character 8, which is allowed again below.
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				// Space is always blocked, even if A3CheckTextBox accepted it. Character 32 is not
				// in the allow list below, so nothing later reopens it.
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				// Character 8 is backspace, and 22, 24 and 3 are the control characters for
				// Ctrl+V, Ctrl+X and Ctrl+C. This check runs last, so these keys always reach the
				// box. The single | evaluates every comparison, which gives the same result as ||
				// here.
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				// Shows the error to the user and stops it from propagating into the WinForms
				// message loop. The keystroke then keeps whatever Handled value was set before the
				// failure.
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		
		/// <summary>
		/// Same key filter as the July handler, applied to the August balance box: A3CheckTextBox
		/// decides first, backspace and clipboard control keys are re-allowed, and space is
		/// blocked.
		/// </summary>
		private void txtA3SaldoAplicarAgosto_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarAgosto.Text + e.KeyChar.ToString());
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same key filter as the July handler, applied to the September balance box. The final
		/// allow list runs after the space check.
		/// </summary>
		private void txtA3SaldoAplicarSeptiembre_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarSeptiembre.Text + e.KeyChar.ToString());
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same key filter as the July handler, applied to the October balance box.
		/// </summary>
		private void txtA3SaldoAplicarOctubre_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarOctubre.Text + e.KeyChar.ToString());
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same key filter as the July handler, applied to the November balance box.
		/// </summary>
		private void txtA3SaldoAplicarNoviembre_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarNoviembre.Text + e.KeyChar.ToString());
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same key filter as the July handler, applied to the December balance box. Pasted text
		/// arrives through Ctrl+V, which this filter lets through unchecked, so the TextChanged
		/// handler below also handles it.
		/// </summary>
		private void txtA3SaldoAplicarDiciembre_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(this.txtA3SaldoAplicarDiciembre.Text + e.KeyChar.ToString());
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Back)))
				{
					e.Handled = false;
				}
			
				if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Space)))
				{
					e.Handled = true;
				}
			
				if ((e.KeyChar == 8 | e.KeyChar == 22 | e.KeyChar == 24 | e.KeyChar == 3))
				{
					e.Handled = false;
				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Runs on every change to the January compensated amount, whether typed, pasted or set
		/// from code. The format step comes before the recalculation.
		/// </summary>
		private void txtA3MontoCompensadoEnero_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Called first, so any change it makes to the text is in place before
				// UpdateA3Cells reads the grid. If it assigns a different Text, WinForms raises
				// this handler again.
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoEnero);
				// Recomputes the dependent A3 cells after each edit, so derived values follow the
				// latest input without a separate refresh.
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the January balance box. Any exception from
		/// either call goes to ShowError.
		/// </summary>
		private void txtA3SaldoAplicarEnero_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarEnero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same format-then-recalculate sequence for the February compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoFebrero_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoFebrero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the February balance box.
		/// </summary>
		private void txtA3SaldoAplicarFebrero_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarFebrero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same sequence for March compensated amount; each monthly box triggers a full
		/// UpdateA3Cells, not just its own row.
		/// </summary>
		private void txtA3MontoCompensadoMarzo_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoMarzo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarMarzo_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarMarzo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the April compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoAbril_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoAbril);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarAbril_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarAbril);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the May compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoMayo_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoMayo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarMayo_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarMayo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same format-then-recalculate sequence for the June compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoJunio_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoJunio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarJunio_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarJunio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the July compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoJulio_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoJulio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the July balance box. This box also has the
		/// KeyPress filter above.
		/// </summary>
		private void txtA3SaldoAplicarJulio_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarJulio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		private void txtA3MontoCompensadoAgosto_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoAgosto);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarAgosto_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarAgosto);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the September compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoSeptiembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoSeptiembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarSeptiembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarSeptiembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3MontoCompensadoOctubre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoOctubre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		private void txtA3SaldoAplicarOctubre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarOctubre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Same format-then-recalculate sequence for the November compensated amount.
		/// </summary>
		private void txtA3MontoCompensadoNoviembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoNoviembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		private void txtA3SaldoAplicarNoviembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarNoviembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		private void txtA3MontoCompensadoDiciembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3MontoCompensadoDiciembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same format-then-recalculate sequence for the December balance box, the last of the
		/// monthly handlers.
		/// </summary>
		private void txtA3SaldoAplicarDiciembre_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(this.txtA3SaldoAplicarDiciembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Saves only when ValidateCellsA3 returns true. If validation fails, nothing is written
		/// and no message appears here.
		/// </summary>
		private void btnA3Save_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (ValidateCellsA3())
				{
					// Runs before the verification step, so an exception inside SaveA3 jumps to
					// the catch. Verificado and the success message are then skipped, even though
					// earlier rows may already be written.
					SaveA3();
					// Builds the Anexo3 integration object from the session's current RFC and
					// fiscal year, with the literal "SD" and an empty string as its last two
					// arguments. Its Verificado call runs only after SaveA3 has returned.
					Torrazo.Integracion.Anexo3 oAnexo3 = new Torrazo.Integracion.Anexo3(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", "");
					oAnexo3.Verificado();
					// Shown only when validation, the save and the verification all complete
					// without an exception.
					System.Windows.Forms.MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);

				}
			}
			catch (Exception ex)
			{
				Torrazo.Clases.Utils.ShowError(ex);
			}
		}
		
		
		/// <summary>
		/// Rewrites the A3 rows for the session's RFC and fiscal year. It runs one delete, then
		/// twelve monthly inserts keyed M1 to M12 with upper-case Spanish month names, then a total
		/// row keyed MT. The box contents are passed as raw Text strings, so any numeric handling
		/// happens inside DAL.ICAnexo3.
		/// </summary>
		private void SaveA3()
		{
			// Runs before any insert, so the thirteen rows that follow replace whatever this
			// delete removed. If a later insert fails, the delete has already happened.
			DAL.ICAnexo3.DeleteByDRFCExeptoOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			
			// Each month's application and period combo boxes must have a selected item. Otherwise
			// SelectedItem is null, ToString throws, and the inserts for the remaining months do
			// not run.
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M1", "ENERO", this.txtA3MontoHistoricoEnero.Text, this.txtA3MontoCompensadoEnero.Text, this.txtA3SaldoAplicarEnero.Text, this.cmbA3AplicacionEnero.SelectedItem.ToString(), this.cmbA3PeriodoEnero.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M2", "FEBRERO", this.txtA3MontoHistoricoFebrero.Text, this.txtA3MontoCompensadoFebrero.Text, this.txtA3SaldoAplicarFebrero.Text, this.cmbA3AplicacionFebrero.SelectedItem.ToString(), this.cmbA3PeriodoFebrero.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M3", "MARZO", this.txtA3MontoHistoricoMarzo.Text, this.txtA3MontoCompensadoMarzo.Text, this.txtA3SaldoAplicarMarzo.Text, this.cmbA3AplicacionMarzo.SelectedItem.ToString(), this.cmbA3PeriodoMarzo.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M4", "ABRIL", this.txtA3MontoHistoricoAbril.Text, this.txtA3MontoCompensadoAbril.Text, this.txtA3SaldoAplicarAbril.Text, this.cmbA3AplicacionAbril.SelectedItem.ToString(), this.cmbA3PeriodoAbril.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M5", "MAYO", this.txtA3MontoHistoricoMayo.Text, this.txtA3MontoCompensadoMayo.Text, this.txtA3SaldoAplicarMayo.Text, this.cmbA3AplicacionMayo.SelectedItem.ToString(), this.cmbA3PeriodoMayo.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M6", "JUNIO", this.txtA3MontoHistoricoJunio.Text, this.txtA3MontoCompensadoJunio.Text, this.txtA3SaldoAplicarJunio.Text, this.cmbA3AplicacionJunio.SelectedItem.ToString(), this.cmbA3PeriodoJunio.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M7", "JULIO", this.txtA3MontoHistoricoJulio.Text, this.txtA3MontoCompensadoJulio.Text, this.txtA3SaldoAplicarJulio.Text, this.cmbA3AplicacionJulio.SelectedItem.ToString(), this.cmbA3PeriodoJulio.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M8", "AGOSTO", this.txtA3MontoHistoricoAgosto.Text, this.txtA3MontoCompensadoAgosto.Text, this.txtA3SaldoAplicarAgosto.Text, this.cmbA3AplicacionAgosto.SelectedItem.ToString(), this.cmbA3PeriodoAgosto.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M9", "SEPTIEMBRE", this.txtA3MontoHistoricoSeptiembre.Text, this.txtA3MontoCompensadoSeptiembre.Text, this.txtA3SaldoAplicarSeptiembre.Text, this.cmbA3AplicacionSeptiembre.SelectedItem.ToString(), this.cmbA3PeriodoSeptiembre.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M10", "OCTUBRE", this.txtA3MontoHistoricoOctubre.Text, this.txtA3MontoCompensadoOctubre.Text, this.txtA3SaldoAplicarOctubre.Text, this.cmbA3AplicacionOctubre.SelectedItem.ToString(), this.cmbA3PeriodoOctubre.SelectedItem.ToString());
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M11", "NOVIEMBRE", this.txtA3MontoHistoricoNoviembre.Text, this.txtA3MontoCompensadoNoviembre.Text, this.txtA3SaldoAplicarNoviembre.Text, this.cmbA3AplicacionNoviembre.SelectedItem.ToString(), this.cmbA3PeriodoNoviembre.SelectedItem.ToString());
			// December, key M12, is the last monthly row. The order M1 to M12 matches calendar
			// order.
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M12", "DICIEMBRE", this.txtA3MontoHistoricoDiciembre.Text, this.txtA3MontoCompensadoDiciembre.Text, this.txtA3SaldoAplicarDiciembre.Text, this.cmbA3AplicacionDiciembre.SelectedItem.ToString(), this.cmbA3PeriodoDiciembre.SelectedItem.ToString());
			
			// The total row reads the three total text boxes and passes empty strings for
			// application and period. Because of that it has no combo boxes and cannot throw on a
			// missing selection.
			DAL.ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "MT", "Importe Total", this.txtA3MontoHistoricoImporteTotal.Text, this.txtA3MontoCompensadoImporteTotal.Text, this.txtA3SaldoAplicarImporteTotal.Text, string.Empty, string.Empty);
		}
		
	}
	
}
