/*
 * Keeps the A3 section's twelve monthly rows consistent and limits typing in their amount boxes to
 * whole numbers. UpdateA3Cells goes through January to December. A month whose historic amount
 * passes isMontoHistoricoInvalido is added to the totals and has its compensated box, balance box
 * and two combos enabled. Any other month has those controls cleared, disabled and reset.
 * Afterwards the three total boxes are rewritten. The KeyPress handlers pass the text a box would
 * have after the key to A3CheckTextBox, which rejects anything that is not a 64-bit integer, and
 * then let editing and clipboard control keys through. A3CheckTextBoxFormat is a separate helper
 * that blanks non-numeric text and rounds numeric text to a whole number.
 */
using System;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.Integracion;
using System.Net.Mail;
using FlexCell;
using System.Data.SqlClient;
using Torrazo.ExportImport;
using Torrazo.DAL;


namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaB : Form
    {
        /// <summary>
        /// Recomputes the three column totals from zero on every call, so calling it after any edit
        /// never counts a month twice. Example: January has historic 100, compensated 40 and
        /// balance 60. February's historic amount is rejected. March has historic 50, a blank
        /// compensated box and balance 50. The totals come out as 150, 40 and 110, and February's
        /// dependent boxes are emptied rather than counted.
        /// </summary>
        private void UpdateA3Cells()
        {
            // The running sums start at zero on each call. Decimal addition keeps the scale of its
            // inputs, so 1.50 plus 2 is later written back as 3.50.
            Decimal montoHTotal = 0;
            Decimal montoCompTotal = 0;
            Decimal aplicarTotal = 0;

            // A month counts only when isMontoHistoricoInvalido returns false for its historic
            // text. That text is then read with decimal.Parse in the current culture, which throws
            // on text it cannot read, and nothing in this method catches it.
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoEnero.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoEnero.Text);
                // A blank compensated or balance box is skipped rather than parsed, so an enabled
                // month with only a historic amount still adds to the historic total. Non-blank
                // text must parse as a decimal. Otherwise the update stops part-way: earlier
                // months are already enabled or cleared, and the totals keep their previous
                // values.
                if (!txtA3RMontoCompensadoEnero.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoEnero.Text);
                }
                if (!txtA3RSaldoAplicarEnero.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarEnero.Text);
                }
                // The dependent inputs follow the historic amount and are editable exactly while
                // the month has an accepted historic value.
                txtA3RMontoCompensadoEnero.Enabled = true;
                txtA3RSaldoAplicarEnero.Enabled = true;
                cmbA3RAplicacionEnero.Enabled = true;
                cmbA3RPeriodoEnero.Enabled = true;
            }
            else
            {
                // A rejected month has its dependent values wiped. Old compensated or balance
                // figures therefore do not come back when the historic amount is later accepted
                // again.
                txtA3RMontoCompensadoEnero.Clear();
                txtA3RMontoCompensadoEnero.Enabled = false;
                txtA3RSaldoAplicarEnero.Clear();
                txtA3RSaldoAplicarEnero.Enabled = false;
                cmbA3RAplicacionEnero.Enabled = false;
                // Setting SelectedIndex to 0 needs at least one item in the combo, otherwise
                // ArgumentOutOfRangeException is thrown. Changing the index can raise that combo's
                // SelectedIndexChanged event while this method is still running.
                cmbA3RAplicacionEnero.SelectedIndex = 0;
                cmbA3RPeriodoEnero.Enabled = false;
                cmbA3RPeriodoEnero.SelectedIndex = 0;
            }
            // February to December repeat the January block with their own controls. A change to
            // the per-month rule must be made in all twelve blocks, or the months will handle
            // their amounts differently.
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoFebrero.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoFebrero.Text);
                if (!txtA3RMontoCompensadoFebrero.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoFebrero.Text);
                }
                if (!txtA3RSaldoAplicarFebrero.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarFebrero.Text);
                }
                txtA3RMontoCompensadoFebrero.Enabled = true;
                txtA3RSaldoAplicarFebrero.Enabled = true;
                cmbA3RAplicacionFebrero.Enabled = true;
                cmbA3RPeriodoFebrero.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoFebrero.Clear();
                txtA3RMontoCompensadoFebrero.Enabled = false;
                txtA3RSaldoAplicarFebrero.Clear();
                txtA3RSaldoAplicarFebrero.Enabled = false;
                cmbA3RAplicacionFebrero.Enabled = false;
                cmbA3RAplicacionFebrero.SelectedIndex = 0;
                cmbA3RPeriodoFebrero.Enabled = false;
                cmbA3RPeriodoFebrero.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoMarzo.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoMarzo.Text);
                if (!txtA3RMontoCompensadoMarzo.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoMarzo.Text);
                }
                if (!txtA3RSaldoAplicarMarzo.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarMarzo.Text);
                }
                txtA3RMontoCompensadoMarzo.Enabled = true;
                txtA3RSaldoAplicarMarzo.Enabled = true;
                cmbA3RAplicacionMarzo.Enabled = true;
                cmbA3RPeriodoMarzo.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoMarzo.Clear();
                txtA3RMontoCompensadoMarzo.Enabled = false;
                txtA3RSaldoAplicarMarzo.Clear();
                txtA3RSaldoAplicarMarzo.Enabled = false;
                cmbA3RAplicacionMarzo.Enabled = false;
                cmbA3RAplicacionMarzo.SelectedIndex = 0;
                cmbA3RPeriodoMarzo.Enabled = false;
                cmbA3RPeriodoMarzo.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoAbril.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoAbril.Text);
                if (!txtA3RMontoCompensadoAbril.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoAbril.Text);
                }
                if (!txtA3RSaldoAplicarAbril.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarAbril.Text);
                }
                txtA3RMontoCompensadoAbril.Enabled = true;
                txtA3RSaldoAplicarAbril.Enabled = true;
                cmbA3RAplicacionAbril.Enabled = true;
                cmbA3RPeriodoAbril.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoAbril.Clear();
                txtA3RMontoCompensadoAbril.Enabled = false;
                txtA3RSaldoAplicarAbril.Clear();
                txtA3RSaldoAplicarAbril.Enabled = false;
                cmbA3RAplicacionAbril.Enabled = false;
                cmbA3RAplicacionAbril.SelectedIndex = 0;
                cmbA3RPeriodoAbril.Enabled = false;
                cmbA3RPeriodoAbril.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoMayo.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoMayo.Text);
                if (!txtA3RMontoCompensadoMayo.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoMayo.Text);
                }
                if (!txtA3RSaldoAplicarMayo.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarMayo.Text);
                }
                txtA3RMontoCompensadoMayo.Enabled = true;
                txtA3RSaldoAplicarMayo.Enabled = true;
                cmbA3RAplicacionMayo.Enabled = true;
                cmbA3RPeriodoMayo.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoMayo.Clear();
                txtA3RMontoCompensadoMayo.Enabled = false;
                txtA3RSaldoAplicarMayo.Clear();
                txtA3RSaldoAplicarMayo.Enabled = false;
                cmbA3RAplicacionMayo.Enabled = false;
                cmbA3RAplicacionMayo.SelectedIndex = 0;
                cmbA3RPeriodoMayo.Enabled = false;
                cmbA3RPeriodoMayo.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoJunio.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoJunio.Text);
                if (!txtA3RMontoCompensadoJunio.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoJunio.Text);
                }
                if (!txtA3RSaldoAplicarJunio.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarJunio.Text);
                }
                txtA3RMontoCompensadoJunio.Enabled = true;
                txtA3RSaldoAplicarJunio.Enabled = true;
                cmbA3RAplicacionJunio.Enabled = true;
                cmbA3RPeriodoJunio.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoJunio.Clear();
                txtA3RMontoCompensadoJunio.Enabled = false;
                txtA3RSaldoAplicarJunio.Clear();
                txtA3RSaldoAplicarJunio.Enabled = false;
                cmbA3RAplicacionJunio.Enabled = false;
                cmbA3RAplicacionJunio.SelectedIndex = 0;
                cmbA3RPeriodoJunio.Enabled = false;
                cmbA3RPeriodoJunio.SelectedIndex = 0;
            }
            // July follows the same pattern. Its values join the same three running sums, so the
            // months are added in calendar order, but the order does not change the result.
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoJulio.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoJulio.Text);
                if (!txtA3RMontoCompensadoJulio.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoJulio.Text);
                }
                if (!txtA3RSaldoAplicarJulio.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarJulio.Text);
                }
                txtA3RMontoCompensadoJulio.Enabled = true;
                txtA3RSaldoAplicarJulio.Enabled = true;
                cmbA3RAplicacionJulio.Enabled = true;
                cmbA3RPeriodoJulio.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoJulio.Clear();
                txtA3RMontoCompensadoJulio.Enabled = false;
                txtA3RSaldoAplicarJulio.Clear();
                txtA3RSaldoAplicarJulio.Enabled = false;
                cmbA3RAplicacionJulio.Enabled = false;
                cmbA3RAplicacionJulio.SelectedIndex = 0;
                cmbA3RPeriodoJulio.Enabled = false;
                cmbA3RPeriodoJulio.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoAgosto.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoAgosto.Text);
                if (!txtA3RMontoCompensadoAgosto.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoAgosto.Text);
                }
                if (!txtA3RSaldoAplicarAgosto.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarAgosto.Text);
                }
                txtA3RMontoCompensadoAgosto.Enabled = true;
                txtA3RSaldoAplicarAgosto.Enabled = true;
                cmbA3RAplicacionAgosto.Enabled = true;
                cmbA3RPeriodoAgosto.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoAgosto.Clear();
                txtA3RMontoCompensadoAgosto.Enabled = false;
                txtA3RSaldoAplicarAgosto.Clear();
                txtA3RSaldoAplicarAgosto.Enabled = false;
                cmbA3RAplicacionAgosto.Enabled = false;
                cmbA3RAplicacionAgosto.SelectedIndex = 0;
                cmbA3RPeriodoAgosto.Enabled = false;
                cmbA3RPeriodoAgosto.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoSeptiembre.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoSeptiembre.Text);
                if (!txtA3RMontoCompensadoSeptiembre.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoSeptiembre.Text);
                }
                if (!txtA3RSaldoAplicarSeptiembre.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarSeptiembre.Text);
                }
                txtA3RMontoCompensadoSeptiembre.Enabled = true;
                txtA3RSaldoAplicarSeptiembre.Enabled = true;
                cmbA3RAplicacionSeptiembre.Enabled = true;
                cmbA3RPeriodoSeptiembre.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoSeptiembre.Clear();
                txtA3RMontoCompensadoSeptiembre.Enabled = false;
                txtA3RSaldoAplicarSeptiembre.Clear();
                txtA3RSaldoAplicarSeptiembre.Enabled = false;
                cmbA3RAplicacionSeptiembre.Enabled = false;
                cmbA3RAplicacionSeptiembre.SelectedIndex = 0;
                cmbA3RPeriodoSeptiembre.Enabled = false;
                cmbA3RPeriodoSeptiembre.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoOctubre.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoOctubre.Text);
                if (!txtA3RMontoCompensadoOctubre.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoOctubre.Text);
                }
                if (!txtA3RSaldoAplicarOctubre.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarOctubre.Text);
                }
                txtA3RMontoCompensadoOctubre.Enabled = true;
                txtA3RSaldoAplicarOctubre.Enabled = true;
                cmbA3RAplicacionOctubre.Enabled = true;
                cmbA3RPeriodoOctubre.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoOctubre.Clear();
                txtA3RMontoCompensadoOctubre.Enabled = false;
                txtA3RSaldoAplicarOctubre.Clear();
                txtA3RSaldoAplicarOctubre.Enabled = false;
                cmbA3RAplicacionOctubre.Enabled = false;
                cmbA3RAplicacionOctubre.SelectedIndex = 0;
                cmbA3RPeriodoOctubre.Enabled = false;
                cmbA3RPeriodoOctubre.SelectedIndex = 0;
            }
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoNoviembre.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoNoviembre.Text);
                if (!txtA3RMontoCompensadoNoviembre.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoNoviembre.Text);
                }
                if (!txtA3RSaldoAplicarNoviembre.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarNoviembre.Text);
                }
                txtA3RMontoCompensadoNoviembre.Enabled = true;
                txtA3RSaldoAplicarNoviembre.Enabled = true;
                cmbA3RAplicacionNoviembre.Enabled = true;
                cmbA3RPeriodoNoviembre.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoNoviembre.Clear();
                txtA3RMontoCompensadoNoviembre.Enabled = false;
                txtA3RSaldoAplicarNoviembre.Clear();
                txtA3RSaldoAplicarNoviembre.Enabled = false;
                cmbA3RAplicacionNoviembre.Enabled = false;
                cmbA3RAplicacionNoviembre.SelectedIndex = 0;
                cmbA3RPeriodoNoviembre.Enabled = false;
                cmbA3RPeriodoNoviembre.SelectedIndex = 0;
            }
            // December is the last month added. Nothing after this block reads the per-month boxes
            // again.
            if (!isMontoHistoricoInvalido(txtA3RMontoHistoricoDiciembre.Text))
            {
                montoHTotal += decimal.Parse(txtA3RMontoHistoricoDiciembre.Text);
                if (!txtA3RMontoCompensadoDiciembre.Text.Equals(string.Empty))
                {
                    montoCompTotal += decimal.Parse(txtA3RMontoCompensadoDiciembre.Text);
                }
                if (!txtA3RSaldoAplicarDiciembre.Text.Equals(string.Empty))
                {
                    aplicarTotal += decimal.Parse(txtA3RSaldoAplicarDiciembre.Text);
                }
                txtA3RMontoCompensadoDiciembre.Enabled = true;
                txtA3RSaldoAplicarDiciembre.Enabled = true;
                cmbA3RAplicacionDiciembre.Enabled = true;
                cmbA3RPeriodoDiciembre.Enabled = true;
            }
            else
            {
                txtA3RMontoCompensadoDiciembre.Clear();
                txtA3RMontoCompensadoDiciembre.Enabled = false;
                txtA3RSaldoAplicarDiciembre.Clear();
                txtA3RSaldoAplicarDiciembre.Enabled = false;
                cmbA3RAplicacionDiciembre.Enabled = false;
                cmbA3RAplicacionDiciembre.SelectedIndex = 0;
                cmbA3RPeriodoDiciembre.Enabled = false;
                cmbA3RPeriodoDiciembre.SelectedIndex = 0;
            }
            // The totals are written only after all twelve months are processed, using
            // decimal.ToString in the current culture. A parse failure in any month therefore
            // leaves all three totals unchanged.
            txtA3RMontoHistoricoImporteTotal.Text = montoHTotal.ToString();
            txtA3RMontoCompensadoImporteTotal.Text = montoCompTotal.ToString();
            txtA3RSaldoAplicarImporteTotal.Text = aplicarTotal.ToString();
        }

        /// <summary>
        /// Returns true when the text is not a valid long. The KeyPress handlers assign this to
        /// e.Handled, which suppresses the key. Int64.TryParse with its default style accepts
        /// leading or trailing whitespace and a leading sign. It fails on empty text, letters,
        /// decimal points and values beyond 9223372036854775807. Example: "12" plus "3" gives
        /// "123", the method returns false and the key is allowed. "12" plus "." gives "12.", the
        /// method returns true and the key is blocked.
        /// </summary>
        private bool A3CheckTextBox(string something)
        {
            // castedValue only receives the parsed number. Only the success flag decides the
            // result.
            long castedValue = 0;
            if (!Int64.TryParse(something, out castedValue))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Turns a box's text into a whole-number string. Text that Utils.IsNumeric rejects becomes
        /// empty. Accepted text is parsed as a double in the invariant culture and rounded to zero
        /// decimal places.
        /// </summary>
        private void A3CheckTextBoxFormat(TextBox someTextBox)
        {
            // Returning right after clearing keeps the empty text from reaching the parse and
            // rounding below.
            if (!Torrazo.Clases.Utils.IsNumeric(someTextBox.Text))
            {
                someTextBox.Text = "";
                return;
            }
            double valorFlotante;
            // NumberStyles.Any with the invariant culture reads '.' as the decimal point and ','
            // as a group separator, so "1,234.6" becomes 1234.6. The TryParse result is not
            // checked: if parsing fails, valorFlotante is 0 and the box is set to "0".
            Double.TryParse(Convert.ToString(someTextBox.Text), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out valorFlotante);
            // Math.Round with no mode rounds halves to the even neighbour: 2.5 becomes 2, 3.5
            // becomes 4 and 2.6 becomes 3.
            someTextBox.Text = Math.Round(valorFlotante, 0).ToString();
        }


        /// <summary>
        /// Filters keys in January's compensated box. It tests the text as it would read with the
        /// typed character appended at the end, whatever the caret position.
        /// </summary>
        private void txtA3RMontoCompensadoEnero_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting e.Handled to true discards the key. A control character such as
                // backspace makes the appended string unparsable, so this line alone would block
                // it. The overrides below run afterwards, and the last one that matches wins.
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoEnero.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                // Space must be blocked by hand because Int64.TryParse accepts trailing
                // whitespace, so "12 " would otherwise pass the check above.
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                // 8, 22, 24 and 3 are the ASCII control codes for Backspace, Ctrl+V, Ctrl+X and
                // Ctrl+C. They are let through so that deleting and the clipboard shortcuts keep
                // working. Other control keys, such as Ctrl+A (code 1), stay blocked by the first
                // check.
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the filter is passed to Utils.ShowError and does not escape the
                // key event. e.Handled keeps whatever value was last assigned before the throw.
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// February's compensated box uses the same filter. It reads the box through its field
        /// rather than through sender, so the handler only makes sense on that control.
        /// </summary>
        private void txtA3RMontoCompensadoFebrero_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoFebrero.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// March's compensated box. A typed '-' is always rejected, because a minus at the end of
        /// the text never forms a valid long under the default integer style: both "-" and "12-"
        /// fail.
        /// </summary>
        private void txtA3RMontoCompensadoMarzo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoMarzo.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// April's compensated box. A digit is refused once the resulting value would pass
        /// long.MaxValue (9223372036854775807), since TryParse reports overflow as a failure
        /// instead of throwing.
        /// </summary>
        private void txtA3RMontoCompensadoAbril_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoAbril.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// May's compensated box. Decimal points and group separators are rejected, so typed values
        /// stay whole numbers even though UpdateA3Cells reads these boxes with decimal.Parse.
        /// </summary>
        private void txtA3RMontoCompensadoMayo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoMayo.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// June's compensated box. Ctrl+A and any other control code missing from the final
        /// override stay blocked, because its character makes the candidate text unparsable.
        /// </summary>
        private void txtA3RMontoCompensadoJunio_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoJunio.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// July's compensated box. e.Handled only decides whether this one typed character is
        /// inserted, so text placed in the box another way is not checked here.
        /// </summary>
        private void txtA3RMontoCompensadoJulio_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoJulio.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// August's compensated box. TryParse reports bad input through its return value rather
        /// than an exception, so the catch mainly guards the surrounding property and conversion
        /// calls.
        /// </summary>
        private void txtA3RMontoCompensadoAgosto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoAgosto.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// September's compensated box. The outcome depends on the order of the rules: the validity
        /// check first, then backspace, then space, then the control codes, each able to overwrite
        /// the one before.
        /// </summary>
        private void txtA3RMontoCompensadoSeptiembre_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoSeptiembre.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// October's compensated box. Once a valid number is typed, trailing spaces are refused by
        /// the explicit space rule, and leading spaces fail because the test appends at the end.
        /// </summary>
        private void txtA3RMontoCompensadoOctubre_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoOctubre.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// November's compensated box. An empty box accepts any single digit, since "0" to "9" each
        /// parse as a long.
        /// </summary>
        private void txtA3RMontoCompensadoNoviembre_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoNoviembre.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// December's compensated box, the last of the twelve compensated-amount filters. It keeps
        /// the same rule order as the others.
        /// </summary>
        private void txtA3RMontoCompensadoDiciembre_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoDiciembre.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// The balance-to-apply boxes use the same rules as the compensated boxes, starting here
        /// with January. A change to the allowed keys has to be repeated in every handler to keep
        /// the columns alike.
        /// </summary>
        private void txtA3RSaldoAplicarEnero_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarEnero.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// February's balance box. Its text is read by UpdateA3Cells only while February's historic
        /// amount is accepted, but typing is filtered here whenever the box is enabled.
        /// </summary>
        private void txtA3RSaldoAplicarFebrero_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarFebrero.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// March's balance box. Backspace is allowed twice over, through Keys.Back and through code
        /// 8, and both give the same result.
        /// </summary>
        private void txtA3RSaldoAplicarMarzo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarMarzo.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// April's balance box. A key that is blocked leaves the text unchanged, so the box never
        /// gains a character that fails the long test.
        /// </summary>
        private void txtA3RSaldoAplicarAbril_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarAbril.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// May's balance box. As in every handler, errors go to Utils.ShowError rather than
        /// interrupting keyboard input.
        /// </summary>
        private void txtA3RSaldoAplicarMayo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarMayo.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
                if ((e.KeyChar == 8) || (e.KeyChar == 22) || (e.KeyChar == 24) || (e.KeyChar == 3))
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
    }
}
