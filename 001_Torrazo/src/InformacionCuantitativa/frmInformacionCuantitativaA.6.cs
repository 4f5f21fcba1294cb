/*
 * Validates and saves the A3 section of a quantitative-information form. The section has twelve
 * sets of month-named amount boxes and combos, plus a separate add/edit panel whose records are
 * stored through ICAnexo3. ValidateCellsA3 walks the months from January to December and returns
 * false at the first month whose figures or combo choices break its rules, after showing a message
 * for that month. The add, edit and delete handlers share the ica3Cve field: an empty value makes
 * the add button insert a new record, while a key loaded by the edit handler makes the next add
 * click update that record. Each save or delete clears the panel and reloads the grid through
 * RefreshDataGridA3, and the key-press handlers filter what is typed into the panel's three amount
 * boxes.
 */
namespace Torrazo.InformacionCuantitativa
{
    using Torrazo.Clases;
    using Torrazo.DAL;
    using System;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmInformacionCuantitativaA : Form
    {
        /// <summary>
        /// Checks each month's A3 controls in calendar order and stops at the first failure. It
        /// shows that month's message and returns false; true means every month with a historical
        /// amount passed. A month whose historical box is blank is skipped entirely, even if its
        /// other boxes hold values. For a filled month, the compensated amount plus the balance to
        /// apply must be at least the historical amount, and a positive compensated amount also
        /// needs an application and a period chosen. Text that decimal.Parse cannot read throws out
        /// of this method, since nothing here catches it.
        /// </summary>
        private bool ValidateCellsA3()
        {
            // num holds the historical amount, num2 the compensated amount and num3 the balance to
            // apply; the same three variables are reused for every month below.
            decimal num = 0M;
            decimal num2 = 0M;
            decimal num3 = 0M;
            if (!this.txtA3MontoHistoricoEnero.Text.Equals(string.Empty))
            {
                // The historical amount is parsed first, so unparsable text in it throws before
                // January's other boxes are read.
                num = decimal.Parse(this.txtA3MontoHistoricoEnero.Text);
                // A blank compensated or balance box counts as 0, because the zero set above stays
                // in place when the box is empty.
                if (!this.txtA3MontoCompensadoEnero.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoEnero.Text);
                }
                if (!this.txtA3SaldoAplicarEnero.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarEnero.Text);
                }
                // Worked example: historical 1000, compensated 600 and balance 300 add up to 900,
                // which is below 1000, so January fails. With a balance of 400 the sum is 1000 and
                // the month passes, since equality is allowed.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de enero, debe ser igual o mayor al monto histórico. ", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // Only a positive compensated amount requires the two combos. A zero or empty
                // compensated amount goes to the else branch, even when the balance is positive.
                if (num2 > 0M)
                {
                    // Index 0 is treated as the unselected entry, so leaving the application combo
                    // on its first item fails the month.
                    if (this.cmbA3AplicacionEnero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de enero.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    // This fires exactly when the period combo is at index 0, because index 0
                    // already differs from 3 and 4.
                    if ((this.cmbA3PeriodoEnero.SelectedIndex.Equals(0) && (this.cmbA3PeriodoEnero.SelectedIndex != 3)) && (this.cmbA3PeriodoEnero.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de enero.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    // With nothing compensated, both combos are put back on their first entry, so
                    // this month shows no application or period even if one was picked earlier.
                    this.cmbA3AplicacionEnero.SelectedIndex = 0;
                    this.cmbA3PeriodoEnero.SelectedIndex = 0;
                }
            }
            // February is checked only after all of January passed or was skipped, so at most one
            // month's message appears per call.
            if (!this.txtA3MontoHistoricoFebrero.Text.Equals(string.Empty))
            {
                // Resetting num2 and num3 is needed because they may still hold January's values;
                // without it, a blank February box would be read as January's amount.
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoFebrero.Text);
                if (!this.txtA3MontoCompensadoFebrero.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoFebrero.Text);
                }
                if (!this.txtA3SaldoAplicarFebrero.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarFebrero.Text);
                }
                // Same sum rule as January: compensated plus balance must reach February's
                // historical amount.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de febrero, debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionFebrero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de febrero.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoFebrero.SelectedIndex.Equals(0) && (this.cmbA3PeriodoFebrero.SelectedIndex != 3)) && (this.cmbA3PeriodoFebrero.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de febrero.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    // Zero compensation in February clears February's combos only; other months
                    // keep their selections.
                    this.cmbA3AplicacionFebrero.SelectedIndex = 0;
                    this.cmbA3PeriodoFebrero.SelectedIndex = 0;
                }
            }
            // March repeats the checks against its own boxes and combos, and is reached only when
            // January and February raised no message.
            if (!this.txtA3MontoHistoricoMarzo.Text.Equals(string.Empty))
            {
                // The reset keeps March from inheriting February's or January's compensated and
                // balance figures when its own boxes are blank.
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoMarzo.Text);
                if (!this.txtA3MontoCompensadoMarzo.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoMarzo.Text);
                }
                if (!this.txtA3SaldoAplicarMarzo.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarMarzo.Text);
                }
                // Example for March: historical 500 with compensated 0 and balance 500 passes the
                // sum test, and because compensated is not positive the combos are then reset
                // instead of required.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de marzo, debe ser igual o mayor al monto histórico. ", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionMarzo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de marzo.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoMarzo.SelectedIndex.Equals(0) && (this.cmbA3PeriodoMarzo.SelectedIndex != 3)) && (this.cmbA3PeriodoMarzo.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de marzo.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionMarzo.SelectedIndex = 0;
                    this.cmbA3PeriodoMarzo.SelectedIndex = 0;
                }
            }
            // April block: the same order of checks, first the amount sum, then the application
            // combo, then the period combo.
            if (!this.txtA3MontoHistoricoAbril.Text.Equals(string.Empty))
            {
                // The reset is needed in every month after January, because the variables carry
                // the last values parsed for any earlier month.
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoAbril.Text);
                if (!this.txtA3MontoCompensadoAbril.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoAbril.Text);
                }
                if (!this.txtA3SaldoAplicarAbril.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarAbril.Text);
                }
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de abril, debe ser igual o mayor al monto histórico. ", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // Compensated exactly 0 counts as not positive, so April's combos are cleared
                // rather than validated.
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionAbril.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes abril", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoAbril.SelectedIndex.Equals(0) && (this.cmbA3PeriodoAbril.SelectedIndex != 3)) && (this.cmbA3PeriodoAbril.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de abril.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionAbril.SelectedIndex = 0;
                    this.cmbA3PeriodoAbril.SelectedIndex = 0;
                }
            }
            // May block; a blank May historical box skips May entirely, even if May's compensated
            // or balance box has text.
            if (!this.txtA3MontoHistoricoMayo.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoMayo.Text);
                if (!this.txtA3MontoCompensadoMayo.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoMayo.Text);
                }
                if (!this.txtA3SaldoAplicarMayo.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarMayo.Text);
                }
                // Example for May: historical 200, compensated 150 and a blank balance give 150,
                // below 200, so May fails before its combos are looked at.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de mayo, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionMayo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes mayo.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoMayo.SelectedIndex.Equals(0) && (this.cmbA3PeriodoMayo.SelectedIndex != 3)) && (this.cmbA3PeriodoMayo.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de mayo.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionMayo.SelectedIndex = 0;
                    this.cmbA3PeriodoMayo.SelectedIndex = 0;
                }
            }
            // June block: because the checks stop at the first failing month, a fault in June is
            // reported only once January to May are acceptable.
            if (!this.txtA3MontoHistoricoJunio.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoJunio.Text);
                if (!this.txtA3MontoCompensadoJunio.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoJunio.Text);
                }
                if (!this.txtA3SaldoAplicarJunio.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarJunio.Text);
                }
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de junio, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    // The application combo is checked before the period combo, so when both are
                    // unset only the application message appears.
                    if (this.cmbA3AplicacionJunio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes  junio. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoJunio.SelectedIndex.Equals(0) && (this.cmbA3PeriodoJunio.SelectedIndex != 3)) && (this.cmbA3PeriodoJunio.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de junio.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionJunio.SelectedIndex = 0;
                    this.cmbA3PeriodoJunio.SelectedIndex = 0;
                }
            }
            // July block: the same reset, parse and compare sequence runs against the July
            // controls.
            if (!this.txtA3MontoHistoricoJulio.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoJulio.Text);
                if (!this.txtA3MontoCompensadoJulio.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoJulio.Text);
                }
                if (!this.txtA3SaldoAplicarJulio.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarJulio.Text);
                }
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de julio, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // Only a positive July compensation makes the two July combos mandatory.
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionJulio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes julio", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoJulio.SelectedIndex.Equals(0) && (this.cmbA3PeriodoJulio.SelectedIndex != 3)) && (this.cmbA3PeriodoJulio.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de julio", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionJulio.SelectedIndex = 0;
                    this.cmbA3PeriodoJulio.SelectedIndex = 0;
                }
            }
            // August block; its combos may be reset as a side effect even when a later month fails
            // and the method returns false.
            if (!this.txtA3MontoHistoricoAgosto.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoAgosto.Text);
                if (!this.txtA3MontoCompensadoAgosto.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoAgosto.Text);
                }
                if (!this.txtA3SaldoAplicarAgosto.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarAgosto.Text);
                }
                // The comparison uses decimal arithmetic, so amounts such as 100.10 and 0.90 are
                // added exactly before being compared with the historical amount.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de agosto, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionAgosto.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes agosto.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoAgosto.SelectedIndex.Equals(0) && (this.cmbA3PeriodoAgosto.SelectedIndex != 3)) && (this.cmbA3PeriodoAgosto.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de agosto.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionAgosto.SelectedIndex = 0;
                    this.cmbA3PeriodoAgosto.SelectedIndex = 0;
                }
            }
            // September block: it follows the same structure, with its own text boxes and combos.
            if (!this.txtA3MontoHistoricoSeptiembre.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoSeptiembre.Text);
                if (!this.txtA3MontoCompensadoSeptiembre.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoSeptiembre.Text);
                }
                if (!this.txtA3SaldoAplicarSeptiembre.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarSeptiembre.Text);
                }
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de septiembre, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // A positive September compensation needs both the application and the period
                // combos moved off index 0.
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionSeptiembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes septiembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoSeptiembre.SelectedIndex.Equals(0) && (this.cmbA3PeriodoSeptiembre.SelectedIndex != 3)) && (this.cmbA3PeriodoSeptiembre.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de septiembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionSeptiembre.SelectedIndex = 0;
                    this.cmbA3PeriodoSeptiembre.SelectedIndex = 0;
                }
            }
            // October block: blank compensated and balance boxes leave num2 and num3 at the zeros
            // set here.
            if (!this.txtA3MontoHistoricoOctubre.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoOctubre.Text);
                if (!this.txtA3MontoCompensadoOctubre.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoOctubre.Text);
                }
                if (!this.txtA3SaldoAplicarOctubre.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarOctubre.Text);
                }
                // Example for October: historical 0 passes with any non-negative sum, because 0 is
                // not greater than the compensated amount plus the balance.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de octubre, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionOctubre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes octubre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoOctubre.SelectedIndex.Equals(0) && (this.cmbA3PeriodoOctubre.SelectedIndex != 3)) && (this.cmbA3PeriodoOctubre.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de octubre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionOctubre.SelectedIndex = 0;
                    this.cmbA3PeriodoOctubre.SelectedIndex = 0;
                }
            }
            // November block; it is reached only when no earlier month returned false.
            if (!this.txtA3MontoHistoricoNoviembre.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoNoviembre.Text);
                if (!this.txtA3MontoCompensadoNoviembre.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoNoviembre.Text);
                }
                if (!this.txtA3SaldoAplicarNoviembre.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarNoviembre.Text);
                }
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de noviembre, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // November combos are validated or cleared depending on whether the compensated
                // amount is above zero.
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionNoviembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes noviembre", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoNoviembre.SelectedIndex.Equals(0) && (this.cmbA3PeriodoNoviembre.SelectedIndex != 3)) && (this.cmbA3PeriodoNoviembre.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de noviembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    this.cmbA3AplicacionNoviembre.SelectedIndex = 0;
                    this.cmbA3PeriodoNoviembre.SelectedIndex = 0;
                }
            }
            // December is the last month checked; passing it leads straight to the true result.
            if (!this.txtA3MontoHistoricoDiciembre.Text.Equals(string.Empty))
            {
                num2 = 0M;
                num3 = 0M;
                num = decimal.Parse(this.txtA3MontoHistoricoDiciembre.Text);
                if (!this.txtA3MontoCompensadoDiciembre.Text.Equals(string.Empty))
                {
                    num2 = decimal.Parse(this.txtA3MontoCompensadoDiciembre.Text);
                }
                if (!this.txtA3SaldoAplicarDiciembre.Text.Equals(string.Empty))
                {
                    num3 = decimal.Parse(this.txtA3SaldoAplicarDiciembre.Text);
                }
                // Same rule for December: the compensated amount plus the balance must be at least
                // the historical amount.
                if (num2 + num3 < num)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o saldo por aplicar del mes de diciembre, debe ser igual o mayor al monto histórico", TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (num2 > 0M)
                {
                    if (this.cmbA3AplicacionDiciembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes diciembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if ((this.cmbA3PeriodoDiciembre.SelectedIndex.Equals(0) && (this.cmbA3PeriodoDiciembre.SelectedIndex != 3)) && (this.cmbA3PeriodoDiciembre.SelectedIndex != 4))
                    {
                        MessageBox.Show("Indique el período del ejercicio fiscal dictaminado en el que se realizó la compensación o devolución del mes de diciembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    // December's combos are cleared when nothing was compensated, as in every
                    // other month.
                    this.cmbA3AplicacionDiciembre.SelectedIndex = 0;
                    this.cmbA3PeriodoDiciembre.SelectedIndex = 0;
                }
            }
            // Reached only when every month was either skipped for a blank historical amount or
            // passed all its checks. Combos of passing months with no compensation may have been
            // reset along the way.
            return true;
        }

        /// <summary>
        /// Saves the add/edit panel when ValidateA3Add approves it. It inserts a new record when
        /// ica3Cve is empty and otherwise updates the record whose key the edit handler loaded. The
        /// month and year combos are stored together as one period string made of the month item, a
        /// hyphen and the year item, which btnA3Edit_Click later splits apart again. An exception
        /// anywhere in the save, such as a combo with no selected item, is caught and shown through
        /// Utils.ShowError, and the steps after it are skipped.
        /// </summary>
        private void btnA3Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateA3Add())
                {
                    string str;
                    string str2;
                    // An empty key means no record is being edited, so this path creates a new
                    // one.
                    if (this.ica3Cve.Equals(string.Empty))
                    {
                        // The placeholder "-Seleccione-" is stored as an empty string, which the
                        // edit handler maps back to index 0 when it loads the record.
                        str = this.cmbA3AplicacionEfectuadaAdd.SelectedItem.ToString();
                        str2 = this.cmbA3PeriodoEjercicioAdd.SelectedItem.ToString();
                        if (str == "-Seleccione-")
                        {
                            str = "";
                        }
                        if (str2 == "-Seleccione-")
                        {
                            str2 = "";
                        }
                        // The new key is "O" followed by the first five characters of a new Guid's
                        // text, which are hexadecimal digits. The three amounts are passed as the
                        // raw text of their boxes.
                        ICAnexo3.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "O" + Guid.NewGuid().ToString().Substring(0, 5), this.cmbA3MesAdd.SelectedItem.ToString() + "-" + this.cmbA3AnioAdd.SelectedItem.ToString(), this.txtA3MontoHistoricoAdd.Text, this.txtA3MontoCompensadoAdd.Text, this.txtA3SaldoAplicarAdd.Text, str, str2);
                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // Update path: the key came from btnA3Edit_Click, and the same
                        // placeholder-to-empty mapping is applied before saving.
                        str = this.cmbA3AplicacionEfectuadaAdd.SelectedItem.ToString();
                        str2 = this.cmbA3PeriodoEjercicioAdd.SelectedItem.ToString();
                        if (str == "-Seleccione-")
                        {
                            str = "";
                        }
                        if (str2 == "-Seleccione-")
                        {
                            str2 = "";
                        }
                        // The record keeps its key ica3Cve; its period, amounts and combo values
                        // are replaced with the panel's current contents.
                        ICAnexo3.Update(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, this.ica3Cve, this.cmbA3MesAdd.SelectedItem.ToString() + "-" + this.cmbA3AnioAdd.SelectedItem.ToString(), this.txtA3MontoHistoricoAdd.Text, this.txtA3MontoCompensadoAdd.Text, this.txtA3SaldoAplicarAdd.Text, str, str2);
                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                        // Clearing the key, restoring the "Agregar" caption and re-enabling Delete
                        // ends edit mode, so the next click inserts again.
                        this.ica3Cve = string.Empty;
                        this.btnA3Add.Text = "Agregar";
                        this.btnA3Delete.Enabled = true;
                    }
                    // Both paths put the combos back on their first entry and blank the amounts,
                    // then reload the grid so the saved row appears.
                    this.cmbA3MesAdd.SelectedIndex = 0;
                    this.cmbA3AnioAdd.SelectedIndex = 0;
                    this.txtA3MontoHistoricoAdd.Clear();
                    this.txtA3MontoCompensadoAdd.Clear();
                    this.txtA3SaldoAplicarAdd.Clear();
                    this.cmbA3AplicacionEfectuadaAdd.SelectedIndex = 0;
                    this.cmbA3PeriodoEjercicioAdd.SelectedIndex = 0;
                    this.RefreshDataGridA3();
                }
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Loads the selected grid row into the add/edit panel and switches the panel into edit
        /// mode. The key comes from the first cell of the first selected row or, when only cells
        /// are selected, from the row of the first selected cell. The record is then read again
        /// through ICAnexo3 for the current RFC and fiscal year rather than taken from the grid,
        /// and btnA3Add_Click later uses the key left in ica3Cve to update it.
        /// </summary>
        private void btnA3Edit_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            try
            {
                // Full-row selection is checked first; a plain cell selection is accepted when no
                // whole row is selected.
                if (this.gvA3.SelectedRows.Count.Equals(0))
                {
                    if (this.gvA3.SelectedCells.Count > 0)
                    {
                        this.ica3Cve = this.gvA3.Rows[this.gvA3.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    }
                    else if (this.gvA3.SelectedCells.Count.Equals(0))
                    {
                        // With no rows and no cells selected there is nothing to edit, so the
                        // handler returns before any lookup.
                        MessageBox.Show("No existe información para modificar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Seleccione alguna fila para modificar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                {
                    this.ica3Cve = this.gvA3.SelectedRows[0].Cells[0].Value.ToString();
                }
                // The lookup uses RFC, key and fiscal year, and only the first row of the first
                // table is used below.
                DataSet set = ICAnexo3.ICAnexo3SelectByDRFCIca3Cve(frmMain.Session.CurrentRFC, this.ica3Cve, frmMain.Session.CurrentEjercicioFiscal);
                // An empty result shows a message and leaves the panel fields and the button
                // caption unchanged.
                if (set.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("Los datos que busca no se encuentra en sistema", TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    this.txtA3MontoHistoricoAdd.Text = set.Tables[0].Rows[0]["ica3MontoHistorico"].ToString();
                    this.txtA3MontoCompensadoAdd.Text = set.Tables[0].Rows[0]["ica3MontoCompensado"].ToString();
                    this.txtA3SaldoAplicarAdd.Text = set.Tables[0].Rows[0]["ica3SaldoPorAplicar"].ToString();
                    // An empty stored application selects the placeholder at index 0, which
                    // matches how the add handler saved it.
                    if (set.Tables[0].Rows[0]["ica3AplicacionEfectuada"].ToString().Equals(string.Empty))
                    {
                        this.cmbA3AplicacionEfectuadaAdd.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbA3AplicacionEfectuadaAdd.SelectedItem = set.Tables[0].Rows[0]["ica3AplicacionEfectuada"].ToString();
                    }
                    // The period combo follows the same rule: an empty stored value goes back to
                    // index 0.
                    if (set.Tables[0].Rows[0]["ica3Periodo"].ToString().Equals(string.Empty))
                    {
                        this.cmbA3PeriodoEjercicioAdd.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbA3PeriodoEjercicioAdd.SelectedItem = set.Tables[0].Rows[0]["ica3Periodo"].ToString();
                    }
                    // The stored period is split on '-' into a month and a year. A value without a
                    // hyphen makes index 1 throw, and the catch below reports it.
                    str = set.Tables[0].Rows[0]["ica3PeriodoOrigina"].ToString();
                    this.cmbA3MesAdd.SelectedItem = str.Split(new char[] { '-' })[0];
                    this.cmbA3AnioAdd.SelectedItem = str.Split(new char[] { '-' })[1];
                    // Delete stays disabled while editing, so the delete handler cannot clear
                    // ica3Cve until the add handler saves the record.
                    this.btnA3Add.Text = "Guardar";
                    this.btnA3Delete.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Deletes the selected grid row's record after a Yes confirmation, finding the key the
        /// same way as the edit handler. The panel inputs and ica3Cve are then reset whether or not
        /// a row was deleted. The only exception is a No answer, which returns before the reset.
        /// </summary>
        private void btnA3Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Whole-row selection wins; otherwise the row of the first selected cell supplies
                // the key from its first column.
                if (this.gvA3.SelectedRows.Count.Equals(0))
                {
                    if (this.gvA3.SelectedCells.Count > 0)
                    {
                        this.ica3Cve = this.gvA3.Rows[this.gvA3.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    }
                    else if (this.gvA3.SelectedCells.Count.Equals(0))
                    {
                        // When nothing at all is selected, the handler returns with a message and
                        // leaves the panel untouched.
                        MessageBox.Show("No existe información por eliminar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Seleccione un renglón de datos para borrar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                {
                    this.ica3Cve = this.gvA3.SelectedRows[0].Cells[0].Value.ToString();
                }
                // An empty key read from the grid skips the confirmation and the delete, but the
                // panel is still reset.
                if (!this.ica3Cve.Equals(string.Empty))
                {
                    if (MessageBox.Show("Confirme si desea eliminar la información seleccionada", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    // The record is removed by RFC, key and fiscal year, and the grid is reloaded
                    // so the row disappears.
                    ICAnexo3.DeleteByDRFCIca3Cve(frmMain.Session.CurrentRFC, this.ica3Cve, frmMain.Session.CurrentEjercicioFiscal);
                    this.RefreshDataGridA3();
                }
                // The panel is cleared back to its first entries and blank amounts so no stale
                // values stay after the delete.
                this.cmbA3MesAdd.SelectedIndex = 0;
                this.cmbA3AnioAdd.SelectedIndex = 0;
                this.txtA3MontoHistoricoAdd.Clear();
                this.txtA3MontoCompensadoAdd.Clear();
                this.txtA3SaldoAplicarAdd.Clear();
                this.cmbA3AplicacionEfectuadaAdd.SelectedIndex = 0;
                this.cmbA3PeriodoEjercicioAdd.SelectedIndex = 0;
                // Clearing ica3Cve makes the add button insert again.
                this.ica3Cve = string.Empty;
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Filters typed characters for the historical amount box. A3CheckTextBox receives the text
        /// as it would look with the key appended at the end, and a true result sets Handled, which
        /// drops the key. Backspace is then always let through, overriding that result, and a space
        /// is always blocked.
        /// </summary>
        private void txtA3MontoHistoricoAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = this.A3CheckTextBox(this.txtA3MontoHistoricoAdd.Text + e.KeyChar.ToString());
                // Keys.Back converts to the backspace character, code 8, so deleting is allowed
                // even if the check rejects the text with that character appended.
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                // Keys.Space converts to the space character, code 32, which is blocked whatever
                // A3CheckTextBox returned.
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                // Any exception, including one from A3CheckTextBox, is shown, and Handled keeps
                // whatever value it had reached.
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Same filter as the historical amount box, applied to the compensated amount box using
        /// that box's own current text.
        /// </summary>
        private void txtA3MontoCompensadoAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = this.A3CheckTextBox(this.txtA3MontoCompensadoAdd.Text + e.KeyChar.ToString());
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

        /// <summary>
        /// Same filter for the balance-to-apply box; the three handlers cover the panel's three
        /// amount boxes.
        /// </summary>
        private void txtA3SaldoAplicarAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The candidate text always adds the key at the end of the current text,
                // regardless of where the caret is.
                e.Handled = this.A3CheckTextBox(this.txtA3SaldoAplicarAdd.Text + e.KeyChar.ToString());
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Utils.ShowError(exception);
            }
        }

    }
}
