/*
 * Keeps the A3 monthly grid of the form consistent and filters what can be typed into it.
 * UpdateA3Cells walks the twelve months: a month whose MontoHistorico text is not "0" gets its
 * MontoCompensado and SaldoAplicar boxes and its Aplicacion and Periodo combo boxes enabled and
 * counted, while any other month has them cleared and disabled; it then writes the three column
 * totals. The KeyPress handlers on the MontoCompensado and SaldoAplicar boxes ask A3CheckTextBox
 * whether the box text with the new character appended still parses as a long, then apply fixed
 * overrides for Backspace, Space and a few control codes. A3CheckTextBoxFormat rewrites a box's
 * text as a rounded whole number. The methods share no state besides the form's controls.
 */
using System;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

using Torrazo.Clases;
using Torrazo.DAL;


namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the three totals from nothing on every call, and as a side effect sets each
        /// month's dependent controls to match its MontoHistorico text, so it can be run after any
        /// edit in the grid. Each month block decides, sums, then toggles its controls. The totals
        /// are written only after all twelve blocks run, so a parse exception in any month leaves
        /// the three total boxes unchanged, although the enabled state of earlier months has
        /// already been updated.
        /// </summary>
        private void UpdateA3Cells()
        {
        // Running sum of the MontoHistorico values of every month whose text is not "0"; starting
        // at zero means a grid with every month at "0" shows "0" as its total.
        decimal montomes = 0;
        // Sum of the MontoCompensado boxes, taken only from counted months and only when the box
        // is not empty.
        decimal montocompensado = 0;
        // Sum of the SaldoAplicar boxes under the same rule as montocompensado.
        decimal saldopormes = 0;

        // ENERO
        if (!txtA3MontoHistoricoEnero.Text.Equals("0"))
        {
            // The test compares text, not value: "0" skips the month, but "0.00" or "00" enter
            // this branch and add zero. Any text other than exactly "0" goes to decimal.Parse
            // under the current culture and must parse, or a FormatException leaves the method.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoEnero.Text);
            // A blank box adds nothing, so a month can count in the MontoHistorico total while its
            // MontoCompensado cell is still empty; non-empty text must parse as a decimal.
            if(!txtA3MontoCompensadoEnero.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoEnero.Text);
            }

            // SaldoAplicar is checked on its own, so either of the two boxes may be blank
            // independently of the other.
            if(!txtA3SaldoAplicarEnero.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarEnero.Text);
            }
            
            // Together with the else branch this keeps the rule that a month's four dependent
            // controls are editable exactly when its MontoHistorico text is not "0".
            txtA3MontoCompensadoEnero.Enabled = true;
            txtA3SaldoAplicarEnero.Enabled = true;
            cmbA3AplicacionEnero.Enabled = true;
            cmbA3PeriodoEnero.Enabled = true;
        }
        else
        {
            // Clearing before disabling means a skipped month holds no stale values, and since the
            // else branch never sums, a skipped month contributes nothing to any total;
            // re-enabling it later starts from empty boxes.
            txtA3MontoCompensadoEnero.Clear();
            txtA3MontoCompensadoEnero.Enabled = false;
            txtA3SaldoAplicarEnero.Clear();
            txtA3SaldoAplicarEnero.Enabled = false;
            // Resetting to index 0 needs each combo to hold at least one item; on an empty list
            // the assignment throws ArgumentOutOfRangeException.
            cmbA3AplicacionEnero.Enabled = false; cmbA3AplicacionEnero.SelectedIndex = 0;
            cmbA3PeriodoEnero.Enabled = false; cmbA3PeriodoEnero.SelectedIndex = 0;
        }

        // FEBRERO
        if (!txtA3MontoHistoricoFebrero.Text.Equals("0"))
        {
            // Example of accumulation: with Enero at "1500" and Febrero at "250.5" in a culture
            // using "." as decimal separator, montomes is 1750.5 after this line.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoFebrero.Text);
            if(!txtA3MontoCompensadoFebrero.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoFebrero.Text);
            }
            if(!txtA3SaldoAplicarFebrero.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarFebrero.Text);
            }
            
            txtA3MontoCompensadoFebrero.Enabled = true;
            txtA3SaldoAplicarFebrero.Enabled = true;
            cmbA3AplicacionFebrero.Enabled = true;
            cmbA3PeriodoFebrero.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoFebrero.Clear();
            txtA3MontoCompensadoFebrero.Enabled = false;
            txtA3SaldoAplicarFebrero.Clear();
            txtA3SaldoAplicarFebrero.Enabled = false;
            cmbA3AplicacionFebrero.Enabled = false; cmbA3AplicacionFebrero.SelectedIndex = 0;
            cmbA3PeriodoFebrero.Enabled = false; cmbA3PeriodoFebrero.SelectedIndex = 0;
        }

        // MARZO
        if (!txtA3MontoHistoricoMarzo.Text.Equals("0"))
        {
            // Each month repeats the Enero logic with its own controls; changing the rule for one
            // month without the others makes the totals count months differently.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoMarzo.Text);
            if (!txtA3MontoCompensadoMarzo.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoMarzo.Text);
            }
            if (!txtA3SaldoAplicarMarzo.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarMarzo.Text);
            }
            
            txtA3MontoCompensadoMarzo.Enabled = true;
            txtA3SaldoAplicarMarzo.Enabled = true;
            cmbA3AplicacionMarzo.Enabled = true;
            cmbA3PeriodoMarzo.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoMarzo.Clear();
            txtA3MontoCompensadoMarzo.Enabled = false;
            txtA3SaldoAplicarMarzo.Clear();
            txtA3SaldoAplicarMarzo.Enabled = false;
            cmbA3AplicacionMarzo.Enabled = false; cmbA3AplicacionMarzo.SelectedIndex = 0;
            cmbA3PeriodoMarzo.Enabled = false; cmbA3PeriodoMarzo.SelectedIndex = 0;
        }

        // ABRIL
        if (!txtA3MontoHistoricoAbril.Text.Equals("0"))
        {
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoAbril.Text);
            if (!txtA3MontoCompensadoAbril.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoAbril.Text);
            }
            if (!txtA3SaldoAplicarAbril.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarAbril.Text);
            }
            
            txtA3MontoCompensadoAbril.Enabled = true;
            txtA3SaldoAplicarAbril.Enabled = true;
            cmbA3AplicacionAbril.Enabled = true;
            cmbA3PeriodoAbril.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoAbril.Clear();
            txtA3MontoCompensadoAbril.Enabled = false;
            txtA3SaldoAplicarAbril.Clear();
            txtA3SaldoAplicarAbril.Enabled = false;
            cmbA3AplicacionAbril.Enabled = false; cmbA3AplicacionAbril.SelectedIndex = 0;
            cmbA3PeriodoAbril.Enabled = false; cmbA3PeriodoAbril.SelectedIndex = 0;
        }

        // MAYO
        if (!txtA3MontoHistoricoMayo.Text.Equals("0"))
        {
            // A month counts in montomes even when its two other boxes are blank, so the three
            // totals are not expected to add up to each other.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoMayo.Text);
            if (!txtA3MontoCompensadoMayo.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoMayo.Text);
            }
            if (!txtA3SaldoAplicarMayo.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarMayo.Text);
            }
            
            txtA3MontoCompensadoMayo.Enabled = true;
            txtA3SaldoAplicarMayo.Enabled = true;
            cmbA3AplicacionMayo.Enabled = true;
            cmbA3PeriodoMayo.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoMayo.Clear();
            txtA3MontoCompensadoMayo.Enabled = false;
            txtA3SaldoAplicarMayo.Clear();
            txtA3SaldoAplicarMayo.Enabled = false;
            cmbA3AplicacionMayo.Enabled = false; cmbA3AplicacionMayo.SelectedIndex = 0;
            cmbA3PeriodoMayo.Enabled = false; cmbA3PeriodoMayo.SelectedIndex = 0;
        }

        // JUNIO
        if (!txtA3MontoHistoricoJunio.Text.Equals("0"))
        {
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoJunio.Text);
            if (!txtA3MontoCompensadoJunio.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoJunio.Text);
            }
            if (!txtA3SaldoAplicarJunio.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarJunio.Text);
            }
            
            txtA3MontoCompensadoJunio.Enabled = true;
            txtA3SaldoAplicarJunio.Enabled = true;
            cmbA3AplicacionJunio.Enabled = true;
            cmbA3PeriodoJunio.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoJunio.Clear();
            txtA3MontoCompensadoJunio.Enabled = false;
            txtA3SaldoAplicarJunio.Clear();
            txtA3SaldoAplicarJunio.Enabled = false;
            cmbA3AplicacionJunio.Enabled = false; cmbA3AplicacionJunio.SelectedIndex = 0;
            cmbA3PeriodoJunio.Enabled = false; cmbA3PeriodoJunio.SelectedIndex = 0;
        }

        // JULIO
        if (!txtA3MontoHistoricoJulio.Text.Equals("0"))
        {
            // Month blocks are independent: a "0" in Julio disables only Julio's four controls and
            // leaves every other month's values in the totals.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoJulio.Text);
            if (!txtA3MontoCompensadoJulio.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoJulio.Text);
            }
            if (!txtA3SaldoAplicarJulio.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarJulio.Text);
            }
            
            txtA3MontoCompensadoJulio.Enabled = true;
            txtA3SaldoAplicarJulio.Enabled = true;
            cmbA3AplicacionJulio.Enabled = true;
            cmbA3PeriodoJulio.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoJulio.Clear();
            txtA3MontoCompensadoJulio.Enabled = false;
            txtA3SaldoAplicarJulio.Clear();
            txtA3SaldoAplicarJulio.Enabled = false;
            cmbA3AplicacionJulio.Enabled = false; cmbA3AplicacionJulio.SelectedIndex = 0;
            cmbA3PeriodoJulio.Enabled = false; cmbA3PeriodoJulio.SelectedIndex = 0;
        }

        // AGOSTO
        if (!txtA3MontoHistoricoAgosto.Text.Equals("0"))
        {
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoAgosto.Text);
            if (!txtA3MontoCompensadoAgosto.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoAgosto.Text);
            }
            if (!txtA3SaldoAplicarAgosto.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarAgosto.Text);
            }
            
            txtA3MontoCompensadoAgosto.Enabled = true;
            txtA3SaldoAplicarAgosto.Enabled = true;
            cmbA3AplicacionAgosto.Enabled = true;
            cmbA3PeriodoAgosto.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoAgosto.Clear();
            txtA3MontoCompensadoAgosto.Enabled = false;
            txtA3SaldoAplicarAgosto.Clear();
            txtA3SaldoAplicarAgosto.Enabled = false;
            cmbA3AplicacionAgosto.Enabled = false; cmbA3AplicacionAgosto.SelectedIndex = 0;
            cmbA3PeriodoAgosto.Enabled = false; cmbA3PeriodoAgosto.SelectedIndex = 0;
        }

        // SEPTIEMBRE
        if (!txtA3MontoHistoricoSeptiembre.Text.Equals("0"))
        {
            // Negative text such as "-100" is not "0", so it enters this branch and lowers
            // montomes by 100.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoSeptiembre.Text);
            if (!txtA3MontoCompensadoSeptiembre.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoSeptiembre.Text);
            }
            if (!txtA3SaldoAplicarSeptiembre.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarSeptiembre.Text);
            }
            
            txtA3MontoCompensadoSeptiembre.Enabled = true;
            txtA3SaldoAplicarSeptiembre.Enabled = true;
            cmbA3AplicacionSeptiembre.Enabled = true;
            cmbA3PeriodoSeptiembre.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoSeptiembre.Clear();
            txtA3MontoCompensadoSeptiembre.Enabled = false;
            txtA3SaldoAplicarSeptiembre.Clear();
            txtA3SaldoAplicarSeptiembre.Enabled = false;
            cmbA3AplicacionSeptiembre.Enabled = false; cmbA3AplicacionSeptiembre.SelectedIndex = 0;
            cmbA3PeriodoSeptiembre.Enabled = false; cmbA3PeriodoSeptiembre.SelectedIndex = 0;
        }

        // OCTUBRE
        if (!txtA3MontoHistoricoOctubre.Text.Equals("0"))
        {
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoOctubre.Text);
            if (!txtA3MontoCompensadoOctubre.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoOctubre.Text);
            }
            if (!txtA3SaldoAplicarOctubre.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarOctubre.Text);
            }
            
            txtA3MontoCompensadoOctubre.Enabled = true;
            txtA3SaldoAplicarOctubre.Enabled = true;
            cmbA3AplicacionOctubre.Enabled = true;
            cmbA3PeriodoOctubre.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoOctubre.Clear();
            txtA3MontoCompensadoOctubre.Enabled = false;
            txtA3SaldoAplicarOctubre.Clear();
            txtA3SaldoAplicarOctubre.Enabled = false;
            cmbA3AplicacionOctubre.Enabled = false; cmbA3AplicacionOctubre.SelectedIndex = 0;
            cmbA3PeriodoOctubre.Enabled = false; cmbA3PeriodoOctubre.SelectedIndex = 0;
        }

        // NOVIEMBRE
        if (!txtA3MontoHistoricoNoviembre.Text.Equals("0"))
        {
            // decimal.Parse tolerates surrounding white space, but the "0" test does not: " 0" is
            // counted here and adds zero.
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoNoviembre.Text);
            if (!txtA3MontoCompensadoNoviembre.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoNoviembre.Text);
            }
            if (!txtA3SaldoAplicarNoviembre.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarNoviembre.Text);
            }
            
            txtA3MontoCompensadoNoviembre.Enabled = true;
            txtA3SaldoAplicarNoviembre.Enabled = true;
            cmbA3AplicacionNoviembre.Enabled = true;
            cmbA3PeriodoNoviembre.Enabled = true;
        }
        else
        {
            txtA3MontoCompensadoNoviembre.Clear();
            txtA3MontoCompensadoNoviembre.Enabled = false;
            txtA3SaldoAplicarNoviembre.Clear();
            txtA3SaldoAplicarNoviembre.Enabled = false;
            cmbA3AplicacionNoviembre.Enabled = false; cmbA3AplicacionNoviembre.SelectedIndex = 0;
            cmbA3PeriodoNoviembre.Enabled = false; cmbA3PeriodoNoviembre.SelectedIndex = 0;
        }

        // DICIEMBRE
        if (!txtA3MontoHistoricoDiciembre.Text.Equals("0"))
        {
            montomes = montomes + decimal.Parse(txtA3MontoHistoricoDiciembre.Text);
            if (!txtA3MontoCompensadoDiciembre.Text.Equals(String.Empty))
            {
            montocompensado = montocompensado + decimal.Parse(txtA3MontoCompensadoDiciembre.Text);
            }
            if (!txtA3SaldoAplicarDiciembre.Text.Equals(String.Empty))
            {
            saldopormes = saldopormes + decimal.Parse(txtA3SaldoAplicarDiciembre.Text);
            }
            
            txtA3MontoCompensadoDiciembre.Enabled = true;
            txtA3SaldoAplicarDiciembre.Enabled = true;
            cmbA3AplicacionDiciembre.Enabled = true;
            cmbA3PeriodoDiciembre.Enabled = true;
        }
        else
        {
            // Diciembre is the last block; only after it are the totals written, so every month's
            // branch has already run by then.
            txtA3MontoCompensadoDiciembre.Clear();
            txtA3MontoCompensadoDiciembre.Enabled = false;
            txtA3SaldoAplicarDiciembre.Clear();
            txtA3SaldoAplicarDiciembre.Enabled = false;
            cmbA3AplicacionDiciembre.Enabled = false; cmbA3AplicacionDiciembre.SelectedIndex = 0;
            cmbA3PeriodoDiciembre.Enabled = false; cmbA3PeriodoDiciembre.SelectedIndex = 0;
        }

        // decimal addition keeps the larger scale of its operands and ToString uses the current
        // culture without rounding: "1500" plus "250.50" shows as "1750.50".
        txtA3MontoHistoricoImporteTotal.Text = montomes.ToString();
        // Totals are written even when zero, so a grid with every month disabled shows "0" in all
        // three total boxes.
        txtA3MontoCompensadoImporteTotal.Text = montocompensado.ToString();
        txtA3SaldoAplicarImporteTotal.Text = saldopormes.ToString();
        }//fin()a3

    /// <summary>
    /// Returns true when the text is not a valid long, so the result can be assigned straight to
    /// KeyPressEventArgs.Handled, where true drops the key. long.TryParse with its default style
    /// accepts a leading sign and surrounding white space and rejects decimal points, group
    /// separators and values outside the long range. Example: "12" plus "a" gives "12a", which
    /// fails, so true; "12" plus "3" gives "123", so false.
    /// </summary>
    private bool A3CheckTextBox(String something)
    {
        // Only whether parsing succeeds matters; the parsed value itself is not used.
        long newNumber = 0;
        if (!long.TryParse(something, out newNumber))
        {
            return true;
        }
        else
        {
            return false;
        }
    } //end CheckTextBox

    /// <summary>
    /// Normalises a box to a whole number: text that Utils.IsNumeric rejects is erased, other text
    /// is reparsed as a double and rounded to no decimals.
    /// </summary>
    private void A3CheckTextBoxFormat(System.Windows.Forms.TextBox someTextBox)
    {	
        if (!Torrazo.Clases.Utils.IsNumeric(someTextBox.Text))
        {
            someTextBox.Text = "";
        }
        else
        {
        double x;
        // Invariant culture with NumberStyles.Any treats "." as the decimal separator and "," as
        // the group separator, so "1,234.6" becomes 1234.6. If TryParse still fails, x is left at
        // 0 and the box shows "0".
        double.TryParse(Convert.ToString(someTextBox.Text), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out x);		
            // Math.Round(x, 0) rounds halves to even: 2.5 gives "2", 3.5 gives "4", 1234.6 gives
            // "1235"; ToString then uses the current culture.
            someTextBox.Text = Math.Round(x, 0).ToString();
        }
    }//fin()a3F


    /// <summary>
    /// The candidate text is the box's whole current text with the key appended at the end,
    /// regardless of caret position or selection. The later ifs override that verdict in order:
    /// Backspace is let through, Space is dropped, and the last test lets its listed codes through,
    /// so its result is final.
    /// </summary>
    private void txtA3MontoCompensadoEnero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            // Example: the box holds "450" and the user types "7": "4507" parses, Handled is false
            // and the key is kept; typing "." gives "450.", which fails, so the key is dropped.
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoEnero.Text + e.KeyChar.ToString());

            // Appending a Backspace character produces text that long.TryParse rejects, so without
            // this override the user could not delete characters.
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            // Space needs its own rule because long.TryParse accepts trailing white space: "450 "
            // parses, and without this line the space would be inserted.
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            // Code 8 repeats the Backspace case; the other three codes also fail the long test
            // when appended and would otherwise be dropped.
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            // Any exception is reported through Utils.ShowError, and e.Handled keeps the last
            // value assigned before the throw.
            Utils.ShowError(ex);
            return;
        }

    } //fin()c1

    /// <summary>
    /// Same filter as the Enero handler; it reads txtA3MontoCompensadoFebrero directly rather than
    /// the sender, so wiring it to another box would check the wrong text.
    /// </summary>
    private void txtA3MontoCompensadoFebrero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            // Because the key is always appended at the end, "+" or "-" lands either alone or
            // after digits, and both fail the long test, so a sign cannot be typed.
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoFebrero.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c2

    /// <summary>
    /// The long range caps input: with "922337203685477580" in the box, typing "8" gives
    /// 9223372036854775808, one above long.MaxValue, so the key is dropped while "7" is accepted.
    /// </summary>
    private void txtA3MontoCompensadoMarzo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoMarzo.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c3

    /// <summary>
    /// Leading zeros pass: "0" then "0" gives "00", which parses, so the box may hold "00";
    /// UpdateA3Cells then adds zero for it.
    /// </summary>
    private void txtA3MontoCompensadoAbril_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoAbril.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c4

    /// <summary>
    /// Every printable non-digit character fails the long test when appended at the end of the
    /// text, so apart from the overrides below only digits are added through typing.
    /// </summary>
    private void txtA3MontoCompensadoMayo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoMayo.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c5

    /// <summary>
    /// Tab, carriage return and the other white-space controls count as trailing white space for
    /// long.TryParse, so this handler does not drop them.
    /// </summary>
    private void txtA3MontoCompensadoJunio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoJunio.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }
    } //fin()c6

    /// <summary>
    /// The verdict depends on the text already in the box, so if txtA3MontoCompensadoJulio holds a
    /// non-integer such as "12.5", every printable key is dropped until that text is deleted with
    /// Backspace.
    /// </summary>
    private void txtA3MontoCompensadoJulio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoJulio.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }
    } //fin()c7

    /// <summary>
    /// The ifs are independent and only the last assignment to e.Handled counts, so a key matching
    /// none of them keeps the A3CheckTextBox verdict.
    /// </summary>
    private void txtA3MontoCompensadoAgosto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoAgosto.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c8

    /// <summary>
    /// A disabled text box receives no key presses, so this filter only runs while UpdateA3Cells
    /// leaves the Septiembre cells enabled.
    /// </summary>
    private void txtA3MontoCompensadoSeptiembre_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoSeptiembre.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c9

    /// <summary>
    /// Entering 25000 key by key passes at each step: "2", "25", "250", "2500" and "25000" all
    /// parse as long.
    /// </summary>
    private void txtA3MontoCompensadoOctubre_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoOctubre.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }
    } //fin()c10
    
    /// <summary>
    /// Digit strings accepted by this long filter are also valid input for decimal.Parse, which
    /// UpdateA3Cells uses to sum this box.
    /// </summary>
    private void txtA3MontoCompensadoNoviembre_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoNoviembre.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }
    } //fin()c11

    /// <summary>
    /// Pairs with the Diciembre block of UpdateA3Cells, which reads this box and totals it only
    /// while the Diciembre MontoHistorico text is not "0".
    /// </summary>
    private void txtA3MontoCompensadoDiciembre_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3MontoCompensadoDiciembre.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }
    } //fin()c12

    /// <summary>
    /// The SaldoAplicar filters apply the same rules as the MontoCompensado ones; nothing here
    /// compares the two boxes of the same month.
    /// </summary>
    private void txtA3SaldoAplicarEnero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarEnero.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c13

    /// <summary>
    /// On an empty box typing "0" gives "0", which parses, so a zero balance can be entered and
    /// later sums as zero.
    /// </summary>
    private void txtA3SaldoAplicarFebrero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarFebrero.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c14

    /// <summary>
    /// On an empty box Backspace is still marked as not handled; the text box then simply has
    /// nothing to delete.
    /// </summary>
    private void txtA3SaldoAplicarMarzo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarMarzo.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c15

    /// <summary>
    /// The handler only sets e.Handled and never changes the text; UpdateA3Cells picks up the new
    /// value only the next time it runs.
    /// </summary>
    private void txtA3SaldoAplicarAbril_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarAbril.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    }  //fin()c16

    /// <summary>
    /// e.KeyChar is a single UTF-16 code unit, so a character outside the basic plane arrives as
    /// two keys, each judged alone, and both halves fail the long test.
    /// </summary>
    private void txtA3SaldoAplicarMayo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarMayo.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c17

    /// <summary>
    /// The accepted range ends at long.MaxValue, about 9.2e18; twelve such months sum to about
    /// 1.1e20, well inside decimal's range of about 7.9e28, so the totals in UpdateA3Cells cannot
    /// overflow from typed values.
    /// </summary>
    private void txtA3SaldoAplicarJunio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        try
        {
            e.Handled = A3CheckTextBox(txtA3SaldoAplicarJunio.Text + e.KeyChar.ToString());

            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                e.Handled = false;
            }
            if (e.KeyChar.Equals(Convert.ToChar(System.Windows.Forms.Keys.Space)))
            {
                e.Handled = true;
            }
            if(e.KeyChar == 8 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 3)
            {
                e.Handled = false;
            }
        }
        catch (Exception ex)
        {
            Utils.ShowError(ex);
            return;
        }

    } //fin()c18
    }
}
