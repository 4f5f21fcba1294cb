// *****************************************************************
// Archivo: frmInformacionCuantitativaB.cs
// Descripción: Interfaz gráfica que permite Actualizar a nivel B la Información Cuantitativa del Dictamen Fiscal.
// *****************************************************************
using System;
using System.Windows.Forms;
using FlexCell;
using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaB : Form
    {
        #region ValidateCellsA3
        /// <summary>
        /// Validates the twelve monthly rows of A3R text boxes and combos, January through
        /// December, and runs the add, edit and delete actions for the records shown in gvA3Ret
        /// through ICAnexo3Retenedor, plus key filters for the three amount boxes of the entry row.
        /// The field ica3rCve ties the buttons together: when it is empty the entry row inserts a
        /// new record, and when it holds a key the next Add click updates that record. Edit sets
        /// the key, loads the stored record into the entry row, relabels Add as "Guardar" and
        /// disables Delete; the update branch of Add clears the key and restores both buttons.
        /// ValidateCellsA3 stops at the first month that fails and lets parse exceptions reach its
        /// caller, while each of the six event handlers catches exceptions and passes them to
        /// Utils.ShowError.
        /// </summary>
        private bool ValidateCellsA3()
        {
            // Working values for the month being checked. Each month's block reassigns all three
            // before using them, so no value carries over from one month to the next.
            Decimal MontoHistorico;
            Decimal MontoCompensado;
            Decimal SaldoAplicar;

            // A month is checked only when its historic amount box is non-empty. With that box
            // blank, the month's other boxes and combos are neither validated nor reset, whatever
            // they hold.
            if (!txtA3RMontoHistoricoEnero.Text.Equals(String.Empty))
            {
                // Decimal.Parse uses the current culture and throws FormatException on text it
                // cannot read. There is no catch in this method, so the exception goes to
                // whichever handler called it.
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoEnero.Text);
                // Blank compensated or pending boxes count as zero, so a month with only a
                // historic amount fails the sum check unless that amount is zero or less.
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);
                
                if (!txtA3RMontoCompensadoEnero.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoEnero.Text);
                
                if (!txtA3RSaldoAplicarEnero.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarEnero.Text);
                
                // The compensated amount plus the pending balance must reach the historic amount,
                // and equality passes. For example, historic 1000 with compensated 600 and pending
                // 300 gives 900 < 1000 and fails, while 600 and 400 give exactly 1000 and pass.
                if((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de enero debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    // Returning at the first failing month means later months are not checked and
                    // only one message is shown per call.
                    return false;
                }
                
                // The two combos are required only when something was actually compensated. A zero
                // or negative compensated amount takes the else branch.
                if (MontoCompensado > 0)
                {
                    // Index 0 counts as no choice made.
                    if (cmbA3RAplicacionEnero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de enero. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    // The period combo is checked only after the application combo passes, so a
                    // user who left both empty sees the application message first.
                    if (cmbA3RPeriodoEnero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de enero. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    // Without a compensated amount, both combos are reset to index 0. Validating
                    // therefore changes the form: a choice left over from an earlier amount is
                    // cleared rather than reported.
                    cmbA3RAplicacionEnero.SelectedIndex = 0;
                    cmbA3RPeriodoEnero.SelectedIndex = 0;
                }
            }

            // February applies January's rules to its own controls. For example, historic 500 with
            // compensated 0 and pending 500 sums to 500 and passes, and because nothing was
            // compensated both February combos are reset.
            if (!txtA3RMontoHistoricoFebrero.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoFebrero.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoFebrero.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoFebrero.Text);

                if (!txtA3RSaldoAplicarFebrero.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarFebrero.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de febrero debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionFebrero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de febrero. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoFebrero.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de febrero", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionFebrero.SelectedIndex = 0;
                    cmbA3RPeriodoFebrero.SelectedIndex = 0;
                }
            }

            // March is reached only when January and February either passed or were skipped
            // because their historic boxes were blank.
            if (!txtA3RMontoHistoricoMarzo.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoMarzo.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoMarzo.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoMarzo.Text);

                if (!txtA3RSaldoAplicarMarzo.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarMarzo.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de marzo debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionMarzo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de marzo. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoMarzo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de marzo", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionMarzo.SelectedIndex = 0;
                    cmbA3RPeriodoMarzo.SelectedIndex = 0;
                }
            }

            // In April, compensated 200 with a blank pending box (read as 0) against historic 250
            // fails because 200 < 250.
            if (!txtA3RMontoHistoricoAbril.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoAbril.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoAbril.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoAbril.Text);

                if (!txtA3RSaldoAplicarAbril.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarAbril.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de abril debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionAbril.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de abril. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    // As in every month, the period combo is examined only after the application
                    // combo has a choice.
                    if (cmbA3RPeriodoAbril.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de abril", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionAbril.SelectedIndex = 0;
                    cmbA3RPeriodoAbril.SelectedIndex = 0;
                }
            }

            // Like each month, May parses its historic box first, so non-numeric text there throws
            // before the other May boxes are read.
            if (!txtA3RMontoHistoricoMayo.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoMayo.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoMayo.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoMayo.Text);

                if (!txtA3RSaldoAplicarMayo.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarMayo.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de mayo debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionMayo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de mayo. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoMayo.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de mayo", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionMayo.SelectedIndex = 0;
                    cmbA3RPeriodoMayo.SelectedIndex = 0;
                }
            }

            // In June, a compensated amount of 0.01 is above zero, so even that small amount makes
            // both June combos required.
            if (!txtA3RMontoHistoricoJunio.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoJunio.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoJunio.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoJunio.Text);

                if (!txtA3RSaldoAplicarJunio.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarJunio.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de junio debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionJunio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de junio. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoJunio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de junio", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionJunio.SelectedIndex = 0;
                    cmbA3RPeriodoJunio.SelectedIndex = 0;
                }
            }

            // In July, historic 0 with both other boxes blank passes the sum check (0 < 0 is
            // false) and resets the July combos.
            if (!txtA3RMontoHistoricoJulio.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoJulio.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoJulio.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoJulio.Text);

                if (!txtA3RSaldoAplicarJulio.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarJulio.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de julio debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionJulio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de julio. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoJulio.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de julio", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionJulio.SelectedIndex = 0;
                    cmbA3RPeriodoJulio.SelectedIndex = 0;
                }
            }

            // August repeats the same sum check, combo requirement and combo reset on the August
            // controls.
            if (!txtA3RMontoHistoricoAgosto.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoAgosto.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoAgosto.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoAgosto.Text);

                if (!txtA3RSaldoAplicarAgosto.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarAgosto.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de agosto debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionAgosto.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de agosto. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoAgosto.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de agosto. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionAgosto.SelectedIndex = 0;
                    cmbA3RPeriodoAgosto.SelectedIndex = 0;
                }
            }

            // In September, compensated 100 and pending 900 against historic 1000 pass at exactly
            // 1000. The combos are then required because 100 > 0.
            if (!txtA3RMontoHistoricoSeptiembre.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoSeptiembre.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoSeptiembre.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoSeptiembre.Text);

                if (!txtA3RSaldoAplicarSeptiembre.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarSeptiembre.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de septiembre debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionSeptiembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de septiembre. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoSeptiembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de septiembre", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionSeptiembre.SelectedIndex = 0;
                    cmbA3RPeriodoSeptiembre.SelectedIndex = 0;
                }
            }

            // October follows the same rules. A negative compensated amount is not rejected by
            // this check, but it is treated like zero for the combos.
            if (!txtA3RMontoHistoricoOctubre.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoOctubre.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoOctubre.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoOctubre.Text);

                if (!txtA3RSaldoAplicarOctubre.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarOctubre.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de octubre debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionOctubre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de octubre. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoOctubre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de octubre", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionOctubre.SelectedIndex = 0;
                    cmbA3RPeriodoOctubre.SelectedIndex = 0;
                }
            }

            // In November, compensated 300 with pending 0 against historic 300 passes, and both
            // November combos must then hold a choice.
            if (!txtA3RMontoHistoricoNoviembre.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoNoviembre.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoNoviembre.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoNoviembre.Text);

                if (!txtA3RSaldoAplicarNoviembre.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarNoviembre.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de noviembre debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionNoviembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de noviembre. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }

                    if (cmbA3RPeriodoNoviembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de noviembre", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionNoviembre.SelectedIndex = 0;
                    cmbA3RPeriodoNoviembre.SelectedIndex = 0;
                }
            }

            // December is the last block. A failure here still leaves in place any combo resets
            // already applied to earlier months.
            if (!txtA3RMontoHistoricoDiciembre.Text.Equals(String.Empty))
            {
                MontoHistorico = Decimal.Parse(txtA3RMontoHistoricoDiciembre.Text);
                MontoCompensado = new Decimal(0);
                SaldoAplicar = new Decimal(0);

                if (!txtA3RMontoCompensadoDiciembre.Text.Equals(String.Empty))
                    MontoCompensado = Decimal.Parse(txtA3RMontoCompensadoDiciembre.Text);

                if (!txtA3RSaldoAplicarDiciembre.Text.Equals(String.Empty))
                    SaldoAplicar = Decimal.Parse(txtA3RSaldoAplicarDiciembre.Text);

                if ((MontoCompensado + SaldoAplicar) < MontoHistorico)
                {
                    MessageBox.Show("El monto compensado u obtenido en devolución y/o el saldo por aplicar del mes de diciembre debe ser igual o mayor al monto histórico.", TextosGenerales.MessageBoxTitleText);
                    return false;
                }

                if (MontoCompensado > 0)
                {
                    if (cmbA3RAplicacionDiciembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique la aplicación efectuada al pago indebido del mes de diciembre. ", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                    if (cmbA3RPeriodoDiciembre.SelectedIndex.Equals(0))
                    {
                        MessageBox.Show("Indique el periodo del ejercicio fiscal dictaminado en el que se realizó la aplicación o devolución del mes de diciembre.", TextosGenerales.MessageBoxTitleText);
                        return false;
                    }
                }
                else
                {
                    cmbA3RAplicacionDiciembre.SelectedIndex = 0;
                    cmbA3RPeriodoDiciembre.SelectedIndex = 0;
                }
            }
            // Reached only when each month with a historic amount has passed. Months whose
            // historic box is blank never cause a false result.
            return true;
        }
        #endregion

        #region Botones
        /// <summary>
        /// Saves the entry row. It inserts a new record when ica3rCve is empty, or updates the
        /// record under that key otherwise, then resets the entry row and reloads the grid.
        /// </summary>
        private void btnActionA3RetAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved or cleared unless ValidateA3RAdd returns true.
                if (ValidateA3RAdd())
                {
                    String ap, pe;

                    // An empty key means insert mode. Any non-empty key sends the save to Update
                    // instead.
                    if (ica3rCve.Equals(string.Empty))
                    {
                        ap = cmbA3RAplicacionEfectuadaAdd.SelectedItem.ToString();
                        pe = cmbA3RPeriodoEjercicioAdd.SelectedItem.ToString();

                        // The placeholder is stored as an empty string. The Edit handler maps an
                        // empty stored value back to index 0.
                        if (ap == "-Seleccione-")
                            ap = "";

                        if (pe == "-Seleccione-")
                            pe = "";

                        // The new key is "O" plus the first five characters of a GUID's default
                        // text form. Those characters are hex digits, which allows 16^5 =
                        // 1,048,576 values. The origin period is stored as the month and year
                        // items joined by '-', which the Edit handler later splits.
                        ICAnexo3Retenedor.Insert(
                            frmMain.Session.CurrentRFC,
                            frmMain.Session.CurrentEjercicioFiscal,
                            "O" + Guid.NewGuid().ToString().Substring(0, 5),
                            cmbA3RMesAdd.SelectedItem.ToString() + "-" + cmbA3RAnioAdd.SelectedItem.ToString(),
                            txtA3RMontoHistoricoAdd.Text,
                            txtA3RMontoCompensadoAdd.Text,
                            txtA3RSaldoAplicarAdd.Text,
                            ap,
                            pe);

                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // The placeholder is mapped to an empty string in the same way as in the
                        // insert branch.
                        ap = cmbA3RAplicacionEfectuadaAdd.SelectedItem.ToString();
                        pe = cmbA3RPeriodoEjercicioAdd.SelectedItem.ToString();

                        if (ap == "-Seleccione-")
                            ap = "";

                        if (pe == "-Seleccione-")
                            pe = "";

                        // Update reuses the key in ica3rCve, so the edited values are written
                        // against the record that the Edit handler loaded.
                        ICAnexo3Retenedor.Update(
                            frmMain.Session.CurrentRFC,
                            frmMain.Session.CurrentEjercicioFiscal,
                            ica3rCve,
                            cmbA3RMesAdd.SelectedItem.ToString() + "-" + cmbA3RAnioAdd.SelectedItem.ToString(),
                            txtA3RMontoHistoricoAdd.Text,
                            txtA3RMontoCompensadoAdd.Text,
                            txtA3RSaldoAplicarAdd.Text,
                            ap,
                            pe);

                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);

                        // This leaves edit mode. Clearing the key makes the next click insert
                        // again, and the button label and Delete state return to what they were
                        // before the Edit handler changed them.
                        ica3rCve = String.Empty;
                        btnActionA3RetAdd.Text = "Agregar";
                        btnActionA3RetDelete.Enabled = true;
                    }

                    // Both branches reset the entry row to its empty state before the grid reload
                    // shows the saved record.
                    cmbA3RMesAdd.SelectedIndex = 0;
                    cmbA3RAnioAdd.SelectedIndex = 0;
                    txtA3RMontoHistoricoAdd.Clear();
                    txtA3RMontoCompensadoAdd.Clear();
                    txtA3RSaldoAplicarAdd.Clear();
                    cmbA3RAplicacionEfectuadaAdd.SelectedIndex = 0;
                    cmbA3RPeriodoEjercicioAdd.SelectedIndex = 0;

                    // The grid is reloaded only after a successful save. An exception from Insert
                    // or Update skips both the reset and the reload and goes to ShowError, leaving
                    // the entry row as typed.
                    RefreshDataGridA3R();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the selected grid record into the entry row and switches the Add button into
        /// update mode.
        /// </summary>
        private void btnActionA3RetEdit_Click(object sender, EventArgs e)
        {
            System.Data.DataSet ds;
            String pOrigina=String.Empty; 

            try
            {
                // When no whole row is selected, the key comes from column 0 of the row that holds
                // the first selected cell, so clicking any cell of a row is enough.
                if (gvA3Ret.SelectedRows.Count.Equals(0))
                {
                    if (gvA3Ret.SelectedCells.Count>0)
                        ica3rCve = gvA3Ret.Rows[gvA3Ret.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    else
                    {
                        // At this point neither a row nor a cell is selected, so the handler shows
                        // a message and returns without touching ica3rCve or the form.
                        if (gvA3Ret.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por modificar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }

                        MessageBox.Show("Seleccione alguna fila para editar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                    ica3rCve = gvA3Ret.SelectedRows[0].Cells[0].Value.ToString();

                // The record is read back by the key plus the session's RFC and fiscal year, so
                // the entry row gets the stored values rather than the grid's displayed text.
                ds = ICAnexo3Retenedor.SelectByDRFCIca3rCve(
                    frmMain.Session.CurrentRFC, 
                    ica3rCve,
                    frmMain.Session.CurrentEjercicioFiscal);
                
                // If the key has no match, only a message is shown, and the entry row and the
                // buttons stay as they were.
                if (ds.Tables[0].Rows.Count.Equals(0))
                    MessageBox.Show("Los datos que busca no se encuentra en sistema", TextosGenerales.MessageBoxTitleText);
                else
                {
                    txtA3RMontoHistoricoAdd.Text = (String)ds.Tables[0].Rows[0]["ica3rMontoHistorico"].ToString();
                    txtA3RMontoCompensadoAdd.Text = (String)ds.Tables[0].Rows[0]["ica3rMontoCompensado"].ToString();
                    txtA3RSaldoAplicarAdd.Text = (String)ds.Tables[0].Rows[0]["ica3rSaldoPorAplicar"].ToString();

                    // An empty stored value maps back to index 0. This is the reverse of the Add
                    // handler turning "-Seleccione-" into an empty string.
                    if (ds.Tables[0].Rows[0]["ica3rAplicacionEfectuada"].ToString().Equals(string.Empty))
                        cmbA3RAplicacionEfectuadaAdd.SelectedIndex = 0;
                    else
                        cmbA3RAplicacionEfectuadaAdd.SelectedItem = ds.Tables[0].Rows[0]["ica3rAplicacionEfectuada"].ToString();

                    if (ds.Tables[0].Rows[0]["ica3rPeriodo"].ToString().Equals(string.Empty))
                        cmbA3RPeriodoEjercicioAdd.SelectedIndex = 0;
                    else
                        cmbA3RPeriodoEjercicioAdd.SelectedItem = ds.Tables[0].Rows[0]["ica3rPeriodo"].ToString();

                    // The origin period was saved as month-year. For a stored "Marzo-2011", the
                    // month combo gets "Marzo" and the year combo gets "2011". A value without '-'
                    // makes index 1 throw, which the catch reports.
                    pOrigina = (String)ds.Tables[0].Rows[0]["ica3rPeriodoOrigina"].ToString();
                    cmbA3RMesAdd.SelectedItem = pOrigina.Split('-')[0];
                    cmbA3RAnioAdd.SelectedItem = pOrigina.Split('-')[1];
                    // These two changes put the form in edit mode. The update branch of the Add
                    // handler restores them after saving.
                    btnActionA3RetAdd.Text="Guardar";
                    btnActionA3RetDelete.Enabled=false;
                }
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Deletes the selected grid record after a Yes/No confirmation, then reloads the grid and
        /// empties the entry row.
        /// </summary>
        private void btnActionA3RetDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Key selection works as in the Edit handler: a selected row first, otherwise the
                // row of the first selected cell.
                if (gvA3Ret.SelectedRows.Count.Equals(0))
                {
                    if (gvA3Ret.SelectedCells.Count>0)
                        ica3rCve = gvA3Ret.Rows[gvA3Ret.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    else                        
                    {
                        if (gvA3Ret.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información para eliminar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        
                        MessageBox.Show("Seleccione un renglón de datos para borrar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                    ica3rCve = gvA3Ret.SelectedRows[0].Cells[0].Value.ToString();

                // The cell-0 value must be non-empty before anything is deleted. With an empty
                // key, the handler goes straight to clearing the entry row.
                if (!ica3rCve.Equals(String.Empty))
                {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        "Confirme si desea eliminar la información seleccionada", 
                        TextosGenerales.MessageBoxTitleText, 
                        System.Windows.Forms.MessageBoxButtons.YesNo, 
                        System.Windows.Forms.MessageBoxIcon.Question);
                    
                    // Any answer but Yes returns here, before the clearing below, so the entry row
                    // and ica3rCve keep their current values.
                    if (dr != System.Windows.Forms.DialogResult.Yes)
                        return;

                    // The delete uses the same RFC, key and fiscal year combination that the Edit
                    // handler uses for its lookup.
                    ICAnexo3Retenedor.DeleteByDRFCIca3Cve(
                        frmMain.Session.CurrentRFC, 
                        ica3rCve,
                        frmMain.Session.CurrentEjercicioFiscal);

                    RefreshDataGridA3R();
                }

                // Reached after a delete or with an empty key. Resetting ica3rCve makes the next
                // Add click insert a new record.
                cmbA3RMesAdd.SelectedIndex = 0;
                cmbA3RAnioAdd.SelectedIndex = 0;
                txtA3RMontoHistoricoAdd.Clear();
                txtA3RMontoCompensadoAdd.Clear();
                txtA3RSaldoAplicarAdd.Clear();
                cmbA3RAplicacionEfectuadaAdd.SelectedIndex = 0;
                cmbA3RPeriodoEjercicioAdd.SelectedIndex = 0;
                ica3rCve = String.Empty;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        #endregion

        #region TextBox

        /// <summary>
        /// Filters keys for the historic amount box of the entry row. The text the box would hold
        /// with the key appended is passed to A3CheckTextBox, and a true result sets Handled, which
        /// stops the key from reaching the box.
        /// </summary>
        private void txtA3MontoHistoricoAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The candidate text appends the key at the end regardless of the caret position
                // or any selection, so it can differ from what the box would actually hold.
                e.Handled = A3CheckTextBox(txtA3RMontoHistoricoAdd.Text + e.KeyChar.ToString());

                // Backspace is always let through, overriding the check result, so a value can
                // still be shortened.
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                    e.Handled = false;

                // Space is always rejected. Because this check comes last, it wins over the
                // earlier check result.
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                    e.Handled = true;

            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Same filter as the historic box, applied to the compensated amount box of the entry row:
        /// the appended candidate goes to A3CheckTextBox, Backspace is always allowed and Space
        /// always blocked.
        /// </summary>
        private void txtA3MontoCompensadoAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A true result from A3CheckTextBox suppresses the key. Only the two overrides
                // below can change that outcome.
                e.Handled = A3CheckTextBox(txtA3RMontoCompensadoAdd.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                    e.Handled = false;

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                    e.Handled = true;
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }

        /// <summary>
        /// Same filter applied to the pending-balance box of the entry row, with the same Backspace
        /// and Space overrides after the check.
        /// </summary>
        private void txtA3SaldoAplicarAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The candidate text is built from the pending-balance box's current text plus the
                // typed character, appended at the end.
                e.Handled = A3CheckTextBox(txtA3RSaldoAplicarAdd.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                    e.Handled = false;

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                    e.Handled = true;
            }
            catch (Exception exc)
            {
                Utils.ShowError(exc);
            }
        }
        #endregion
    }
}
