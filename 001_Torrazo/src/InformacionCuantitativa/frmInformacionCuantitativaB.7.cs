/*
 * Filters keystrokes and reacts to text edits in the monthly "A3R" inputs of this form, and saves
 * them. KeyPress handlers build the text a keystroke would produce and ask A3CheckTextBox whether
 * to reject it. They then apply fixed overrides for a few character codes. TextChanged handlers
 * run A3CheckTextBoxFormat on the edited box and then UpdateA3Cells, so the dependent cells are
 * recalculated after each edit. Saving runs ValidateCellsA3, calls Verificado on an
 * Integracion.Anexo3 for the session's RFC and fiscal year, and only then rewrites the stored rows
 * through SaveA3R. Every handler catches exceptions and reports them with Utils.ShowError, so none
 * escapes the event.
 */
using System;
using System.Windows.Forms;
using Torrazo.Clases;

namespace Torrazo.InformacionCuantitativa
{
	public partial class frmInformacionCuantitativaB : Form
	{

        /// <summary>
        /// Decides whether the typed character reaches the June balance box. In WinForms, setting
        /// e.Handled to true swallows the key, so a true result here means the key is rejected.
        /// </summary>
        private void txtA3RSaldoAplicarJunio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
                // The candidate is the current text with the key appended at the end, so
                // A3CheckTextBox judges the value as if the character were typed last, wherever
                // the caret is.
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarJunio.Text + e.KeyChar);
				
				// The three checks below run after the validator and override it, and the last
				// matching one wins. Keys.Back converts to character code 8, so backspace is
				// accepted even when the validator rejects the appended text.
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				// A space is always rejected, whatever A3CheckTextBox returned.
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				// These four character codes are always let through. Code 8 repeats the backspace
				// case above. Because this check runs last, none of them can be blocked by the
				// earlier steps.
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				// If A3CheckTextBox throws, e.Handled is never assigned and stays false, so the
				// key is accepted and the error is shown.
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same filtering as the June handler, applied to the July balance box.
		/// </summary>
		private void txtA3RSaldoAplicarJulio_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarJulio.Text + e.KeyChar);
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same filtering for the August balance box; only the box read to form the candidate text
		/// differs.
		/// </summary>
		private void txtA3RSaldoAplicarAgosto_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarAgosto.Text + e.KeyChar);
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same rules for September: validator first, then the backspace, space and control-code
		/// overrides in that order.
		/// </summary>
		private void txtA3RSaldoAplicarSeptiembre_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(txtA3RSaldoAplicarSeptiembre.Text + e.KeyChar);
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same filtering for the October balance box.
		/// </summary>
		private void txtA3RSaldoAplicarOctubre_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(txtA3RSaldoAplicarOctubre.Text + e.KeyChar);

				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;

				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same filtering for the November balance box.
		/// </summary>
		private void txtA3RSaldoAplicarNoviembre_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(txtA3RSaldoAplicarNoviembre.Text + e.KeyChar);
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Same filtering for the December balance box.
		/// </summary>
		private void txtA3RSaldoAplicarDiciembre_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				e.Handled = A3CheckTextBox(txtA3RSaldoAplicarDiciembre.Text + e.KeyChar);
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
					e.Handled = false;
				
				if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
					e.Handled = true;
				
				if (e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(22) || e.KeyChar == Convert.ToChar(24) || e.KeyChar == Convert.ToChar(3))
					e.Handled = false;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Runs on every change to the January compensated amount, including changes made in code,
		/// since TextChanged fires for those too. The format check comes first, so UpdateA3Cells
		/// sees the text after A3CheckTextBoxFormat has handled it.
		/// </summary>
		private void txtA3RMontoCompensadoEnero_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoEnero);
				// If the format check throws, this recalculation is skipped for that edit and the
				// error is shown instead.
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// February compensated amount: the same format-then-recalculate sequence as January.
		/// </summary>
		private void txtA3RMontoCompensadoFebrero_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoFebrero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// March compensated amount: the same sequence.
		/// </summary>
		private void txtA3RMontoCompensadoMarzo_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoMarzo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
        /// <summary>
        /// April compensated amount: the same sequence.
        /// </summary>
        private void txtA3RMontoCompensadoAbril_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoAbril);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// May compensated amount: the same sequence.
		/// </summary>
		private void txtA3RMontoCompensadoMayo_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoMayo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// June compensated amount: the same sequence.
		/// </summary>
		private void txtA3RMontoCompensadoJunio_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoJunio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RMontoCompensadoJulio_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoJulio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// August compensated amount: the same sequence.
		/// </summary>
		private void txtA3RMontoCompensadoAgosto_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoAgosto);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RMontoCompensadoSeptiembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoSeptiembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// October compensated amount: the same sequence.
		/// </summary>
		private void txtA3RMontoCompensadoOctubre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoOctubre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RMontoCompensadoNoviembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoNoviembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// December compensated amount, the last of the twelve compensated-amount handlers.
		/// </summary>
		private void txtA3RMontoCompensadoDiciembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RMontoCompensadoDiciembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// First of the twelve balance-to-apply handlers. They follow the compensated-amount
		/// pattern, so an edit in either column triggers the same UpdateA3Cells call.
		/// </summary>
		private void txtA3RSaldoAplicarEnero_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarEnero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarFebrero_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarFebrero);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarMarzo_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarMarzo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// April balance to apply: format check, then recalculation.
		/// </summary>
		private void txtA3RSaldoAplicarAbril_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarAbril);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarMayo_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarMayo);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarJunio_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarJunio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// July balance to apply: the same two steps in the same order.
		/// </summary>
		private void txtA3RSaldoAplicarJulio_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarJulio);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarAgosto_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarAgosto);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarSeptiembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarSeptiembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// October balance to apply: the same two steps.
		/// </summary>
		private void txtA3RSaldoAplicarOctubre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarOctubre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		private void txtA3RSaldoAplicarNoviembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarNoviembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// December balance to apply, the last of the TextChanged handlers.
		/// </summary>
		private void txtA3RSaldoAplicarDiciembre_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				A3CheckTextBoxFormat(txtA3RSaldoAplicarDiciembre);
				UpdateA3Cells();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Saves only when ValidateCellsA3 returns true. On false this method shows nothing, so any
		/// message about invalid cells would come from ValidateCellsA3 itself.
		/// </summary>
		private void btnA3Save_Click(object sender, EventArgs e)
		{
			try
			{
				if (ValidateCellsA3() == true)
				{
					// The Anexo3 object is built from the session's current RFC and fiscal year
					// plus the fixed arguments "SR" and an empty string. It is used here only to
					// call Verificado.
					Integracion.Anexo3 Anexo3 = new Integracion.Anexo3(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR", "");
					// Verificado runs before SaveA3R. If it throws, the catch below is reached and
					// SaveA3R is not called, so neither its delete nor its inserts run.
					Anexo3.Verificado();
					SaveA3R();
					// Reached only when both Verificado and SaveA3R finish without throwing.
					MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
				}
			}
			catch (Exception ex)
			{
				// Errors from validation, verification or any single insert all end here, and the
				// success message is then not shown.
				Utils.ShowError(ex);
			}
		}
		/// <summary>
		/// Writes the annex for the current RFC and fiscal year with one delete call followed by
		/// thirteen inserts. Twelve are monthly rows coded M1 to M12 with the upper-case month
		/// name, and the last is a total row coded MT.
		/// </summary>
		private void SaveA3R()
		{
			// The delete runs first and uses the same RFC and fiscal year that every insert below
			// passes.
			DAL.ICAnexo3Retenedor.DeleteByDRFCExeptoOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

			// Each row carries the historic, compensated and balance-to-apply texts exactly as the
			// boxes hold them, plus the selected items of that month's two combo boxes. If a combo
			// has no selection, SelectedItem is null, ToString throws, and the remaining inserts
			// do not run.
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M1", "ENERO", txtA3RMontoHistoricoEnero.Text, txtA3RMontoCompensadoEnero.Text, txtA3RSaldoAplicarEnero.Text, cmbA3RAplicacionEnero.SelectedItem.ToString(), cmbA3RPeriodoEnero.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M2", "FEBRERO", txtA3RMontoHistoricoFebrero.Text, txtA3RMontoCompensadoFebrero.Text, txtA3RSaldoAplicarFebrero.Text, cmbA3RAplicacionFebrero.SelectedItem.ToString(), cmbA3RPeriodoFebrero.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M3", "MARZO", txtA3RMontoHistoricoMarzo.Text, txtA3RMontoCompensadoMarzo.Text, txtA3RSaldoAplicarMarzo.Text, cmbA3RAplicacionMarzo.SelectedItem.ToString(), cmbA3RPeriodoMarzo.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M4", "ABRIL", txtA3RMontoHistoricoAbril.Text, txtA3RMontoCompensadoAbril.Text, txtA3RSaldoAplicarAbril.Text, cmbA3RAplicacionAbril.SelectedItem.ToString(), cmbA3RPeriodoAbril.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M5", "MAYO", txtA3RMontoHistoricoMayo.Text, txtA3RMontoCompensadoMayo.Text, txtA3RSaldoAplicarMayo.Text, cmbA3RAplicacionMayo.SelectedItem.ToString(), cmbA3RPeriodoMayo.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M6", "JUNIO", txtA3RMontoHistoricoJunio.Text, txtA3RMontoCompensadoJunio.Text, txtA3RSaldoAplicarJunio.Text, cmbA3RAplicacionJunio.SelectedItem.ToString(), cmbA3RPeriodoJunio.SelectedItem.ToString());
			// July onward follow the same argument order: code, month name, three amount texts,
			// then application and period selections.
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M7", "JULIO", txtA3RMontoHistoricoJulio.Text, txtA3RMontoCompensadoJulio.Text, txtA3RSaldoAplicarJulio.Text, cmbA3RAplicacionJulio.SelectedItem.ToString(), cmbA3RPeriodoJulio.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M8", "AGOSTO", txtA3RMontoHistoricoAgosto.Text, txtA3RMontoCompensadoAgosto.Text, txtA3RSaldoAplicarAgosto.Text, cmbA3RAplicacionAgosto.SelectedItem.ToString(), cmbA3RPeriodoAgosto.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M9", "SEPTIEMBRE", txtA3RMontoHistoricoSeptiembre.Text, txtA3RMontoCompensadoSeptiembre.Text, txtA3RSaldoAplicarSeptiembre.Text, cmbA3RAplicacionSeptiembre.SelectedItem.ToString(), cmbA3RPeriodoSeptiembre.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M10", "OCTUBRE", txtA3RMontoHistoricoOctubre.Text, txtA3RMontoCompensadoOctubre.Text, txtA3RSaldoAplicarOctubre.Text, cmbA3RAplicacionOctubre.SelectedItem.ToString(), cmbA3RPeriodoOctubre.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M11", "NOVIEMBRE", txtA3RMontoHistoricoNoviembre.Text, txtA3RMontoCompensadoNoviembre.Text, txtA3RSaldoAplicarNoviembre.Text, cmbA3RAplicacionNoviembre.SelectedItem.ToString(), cmbA3RPeriodoNoviembre.SelectedItem.ToString());
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "M12", "DICIEMBRE", txtA3RMontoHistoricoDiciembre.Text, txtA3RMontoCompensadoDiciembre.Text, txtA3RSaldoAplicarDiciembre.Text, cmbA3RAplicacionDiciembre.SelectedItem.ToString(), cmbA3RPeriodoDiciembre.SelectedItem.ToString());
			// The total row takes its three amounts from the Importe Total boxes and passes empty
			// strings for the application and period fields, because no combo box is read for it.
			DAL.ICAnexo3Retenedor.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "MT", "Importe Total", txtA3RMontoHistoricoImporteTotal.Text, txtA3RMontoCompensadoImporteTotal.Text, txtA3RSaldoAplicarImporteTotal.Text, "", "");
		}
	}
}
