/*
 * Validates and saves the two screens of an initial questionnaire for the session's current RFC
 * and fiscal year. Each save method runs its validator first. On the first broken rule the
 * validator shows one message, focuses the control and returns false. Only then does the save read
 * the form and update or insert one record, choosing by whether a select for the same RFC and year
 * returns rows. The first save also resets AnexoGenerico state per subject type, may delete
 * related person records and asks the parent frmMain to recheck quantitative data. The
 * opinion-type combo is bound to the shared dsDescripcion dataset that EliminaOpcion reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Win32;

using Torrazo;
using Torrazo.Clases;
using Torrazo.Integracion;

using Torrazo.DAL;

namespace Torrazo.CuestionarioInicial {
    public partial class frmCuestionarioInicial : System.Windows.Forms.Form {
 

        #region CuestionarioInicial

        /// <summary>
        /// Checks the first questionnaire screen in a fixed order and stops at the first failure,
        /// showing a message and moving focus there; it returns true only when every rule passes.
        /// Several checks call int.Parse or decimal.Parse on raw text, so an empty or non-numeric
        /// year, folio or worker count throws instead of returning false, and the caller must
        /// handle that.
        /// </summary>
        private bool ValidaCuestionarioInicial() 
        {
            // Holds the fiscal year under review minus one, the year both previous-year dates must
            // fall in.
            int iEjercicioFiscalUno = 0;

            // The description is optional: an empty or blank text skips the check, and any other
            // text must be accepted by Utils.IsNombre.
            if (!txtCiaDescripcionServicios.Text.Trim().Equals(string.Empty) && !Utils.IsNombre(txtCiaDescripcionServicios.Text.Trim()))
            {
                MessageBox.Show("La descripción de los servicios tiene formato incorrecto.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiaDescripcionServicios.Focus();
                return false;
            }

            // The start/end order of the dictated year is not checked when the controlling
            // non-taxpayer option is chosen. Equal dates pass, since only a start strictly after
            // the end is rejected.
            if (!rdCtcDescripcionControladoraNoCausante.Checked)
            {
                if (dtCiaFIEjercicioDictamina.Value > dtCiaFFEjercicioDictamina.Value)
                {
                    MessageBox.Show("La fecha de término del ejercicio fiscal a dictaminar debe ser mayor a la de inicio",
                                    TextosGenerales.MessageBoxTitleText);
                    dtCiaFIEjercicioDictamina.Focus();
                    return false;
                }
            }

            // The article 58 Bis folio is only required when the contract, proportion or both
            // option is chosen; with the none option it may stay empty.
            if (rdCcpDescripcionContrato.Checked || rdCcpDescripcionProporcion.Checked || rdCcpDescripcionAmbosCasos.Checked)
            {
                // Trim runs before the empty test, so a folio made only of spaces counts as
                // missing.
                if (txtCiaFolioArt58.Text.Trim().ToString().Equals(string.Empty))
                {
                    MessageBox.Show("El folio de presentación de la declaración anual informativa a que se refiere el artículo 58 Bis del Código, es un dato requerido.",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiaFolioArt58.Focus();
                    return false;
                }
                else
                {
                    // decimal.Parse throws on text that is not a number, and a value of zero or
                    // less, such as 0, is rejected here.
                    if (decimal.Parse(txtCiaFolioArt58.Text) <= 0)
                    {
                        MessageBox.Show("El folio de presentación de la declaración anual informativa a que se refiere el artículo 58 Bis del Código, no es válido.",
                                        TextosGenerales.MessageBoxTitleText);
                        txtCiaFolioArt58.Focus();
                        return false;
                    }
                }
            }

            // The presentation folio is read as seven characters, a separator at position 7 and
            // two more characters, ten in all. For example 0000000/22 fails the first check and
            // 1234567/00 fails the second, while 1234567/22 passes both.
            if (txtCiaFolioPresentacion.Text.Trim().Length == 10)
            {
                if (txtCiaFolioPresentacion.Text != "       /")
                {
                    if (txtCiaFolioPresentacion.Text.Substring(0, 7).ToString().Equals("0000000"))
                    {
                        MessageBox.Show("El folio de presentación del aviso de dictamen no es válido. ",
                                        TextosGenerales.MessageBoxTitleText);
                        txtCiaFolioPresentacion.Focus();
                        return false;
                    }

                    if (txtCiaFolioPresentacion.Text.Substring(8, 2).ToString().Equals("00"))
                    {
                        MessageBox.Show("El folio de presentación del aviso de dictamen no es válido. ",
                                        TextosGenerales.MessageBoxTitleText);
                        txtCiaFolioPresentacion.Focus();
                        return false;
                    }

                }
            }
            else if (txtCiaFolioPresentacion.Text.Trim().Length > 1)
            {
                // A folio whose trimmed text is not ten characters long is only accepted when it
                // has at most one character, such as a lone separator, so an empty mask passes
                // while a partly typed folio is rejected.
                MessageBox.Show("El folio del aviso de dictamen debe ser a 9 dígitos.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiaFolioPresentacion.Focus();
                return false;
            }

            // Both dictated dates must fall in the year typed in txtCiaEjercicioFiscal; with 2022,
            // a start of 2022-01-01 and an end of 2022-12-31 pass, while a start in 2021 fails
            // here. These checks run whether or not the date pickers are enabled.
            if (int.Parse(txtCiaEjercicioFiscal.Text) != dtCiaFIEjercicioDictamina.Value.Year)
            {
                MessageBox.Show("La fecha de inicio debe corresponder al año del ejercicio fiscal que se dictamina. ",
                                TextosGenerales.MessageBoxTitleText);
                dtCiaFIEjercicioDictamina.Focus();
                return false;
            }
            
            if (int.Parse(txtCiaEjercicioFiscal.Text) != dtCiaFFEjercicioDictamina.Value.Year)
            {
                MessageBox.Show("La fecha de término debe corresponder al año del ejercicio fiscal que se dictamina. ",
                                TextosGenerales.MessageBoxTitleText);
                dtCiaFFEjercicioDictamina.Focus();
                return false;
            }

            // With 2022 typed as the fiscal year this gives 2021, and the previous-year dates
            // below must both fall in 2021.
            iEjercicioFiscalUno = int.Parse(txtCiaEjercicioFiscal.Text);
            iEjercicioFiscalUno = iEjercicioFiscalUno - 1;

            // A value of 1900-01-01 in both previous-year pickers means no previous year was
            // given, and the three checks below are skipped; if either picker differs from it, all
            // three apply. Parsing 01/01/1900 gives the same date whether the culture reads day or
            // month first.
            if(dtCiaFIEjercicioAnterior.Value != DateTime.Parse("01/01/1900") || dtCiaFFEjercicioAnterior.Value != DateTime.Parse("01/01/1900"))
            {
                if (iEjercicioFiscalUno != dtCiaFIEjercicioAnterior.Value.Year)
                {
                    MessageBox.Show("La fecha de inicio del ejercicio fiscal inmediato anterior no corresponde al año anterior al ejercicio fiscal a dictaminar. ",
                                    TextosGenerales.MessageBoxTitleText);
                    dtCiaFIEjercicioAnterior.Focus();
                    return false;
                }
                if (iEjercicioFiscalUno != dtCiaFFEjercicioAnterior.Value.Year)
                {
                    MessageBox.Show("La fecha de término del ejercicio fiscal inmediato anterior no corresponde al año anterior al ejercicio fiscal a dictaminar.",
                                    TextosGenerales.MessageBoxTitleText);
                    dtCiaFFEjercicioAnterior.Focus();
                    return false;
                }
                // Only a start strictly later than the end fails; equal previous-year dates pass.
                if (dtCiaFIEjercicioAnterior.Value > dtCiaFFEjercicioAnterior.Value)
                {
                    MessageBox.Show("La fecha de término del ejercicio fiscal anterior al que se dictamina debe ser mayor a la inicial. ",
                                    TextosGenerales.MessageBoxTitleText);
                    dtCiaFIEjercicioDictamina.Focus();
                    return false;
                }
            }

            // The worker average is optional; when present it must parse as an integer above zero,
            // and non-numeric text throws from int.Parse.
            if (!txtCiaPromedioTrabajadores.Text.Trim().ToString().Equals(string.Empty))
            {
                if (int.Parse(txtCiaPromedioTrabajadores.Text.ToString()) <= 0)
                {
                    MessageBox.Show("El promedio mensual de trabajadores debe ser mayor a cero",
                                    TextosGenerales.MessageBoxTitleText);                    
                    txtCiaPromedioTrabajadores.Focus();
                    return false;
                }
            }

            // Only the exact texts 0, 00 and 000 are treated as a zero remuneration average here;
            // an empty text skips the check.
            if (!txtCiaPromedioRemuneraciones.Text.Equals(string.Empty))
            {
                if (txtCiaPromedioRemuneraciones.Text.Equals("0") || txtCiaPromedioRemuneraciones.Text.Equals("00") || txtCiaPromedioRemuneraciones.Text.Equals("000"))
                {
                    MessageBox.Show("El promedio mensual de remuneraciones debe ser mayor a cero",
                                    TextosGenerales.MessageBoxTitleText);                    
                    txtCiaPromedioRemuneraciones.Focus();
                    return false;
                }
            }

            // The allowed combinations depend on RFC length, which the RFC uses to tell
            // individuals (13 characters) from legal entities (12). With 13 characters the
            // supuesto must be one of the three listed texts and then must also agree with the
            // taxpayer type; an RFC of any other length skips both blocks.
            if (frmMain.Session.CurrentRFC.Length == 13)
            {
                if ((!cmbCsdDescripcion.Text.Trim().ToString().Equals("PAGAR REMUNERACIONES A MÁS DE 200 TRABAJADORES EN PROMEDIO MENSUAL") && (!cmbCsdDescripcion.Text.Trim().ToString().Equals("PAGAR REMUNERACIONES SUPERIORES A $400,000.00 EN PROMEDIO MENSUAL")) && (!cmbCsdDescripcion.Text.Trim().ToString().Equals("RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION"))))
                {
                    MessageBox.Show("El supuesto por el que se dictamina corresponde a una persona jurídica colectiva, favor de verificarlo.",
                                    TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                // A direct subject may not use the withholding supuesto, and a withholder must use
                // it unless the optional presentation type is checked. The comparisons use the
                // trimmed combo text, so these strings must match the catalog text exactly,
                // accents and punctuation included.
                if (rdCtcDescripcionSujetoDirecto.Checked == true && cmbCsdDescripcion.Text.Trim().ToString().Equals("RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION"))
                {
                    MessageBox.Show("El supuesto por el que se dictamina no corresponde al Tipo de contribuyente seleccionado, favor de verificarlo.",
                                    TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                else if (rdCtcDescripcionRetened.Checked == true && !cmbCsdDescripcion.Text.Trim().ToString().Equals("RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION") && rdCiaTipoPresentacionOpcional.Checked == false)
                {
                    MessageBox.Show("El supuesto por el que se dictamina no corresponde al Tipo de contribuyente seleccionado, favor de verificarlo.",
                                    TextosGenerales.MessageBoxTitleText);
                    return false;
                }
            }
            // A 12-character RFC skips the list check above and only applies the same two
            // taxpayer-type rules, in the reverse order.
            if(frmMain.Session.CurrentRFC.Length == 12)
            {
                if (rdCtcDescripcionRetened.Checked == true && !cmbCsdDescripcion.Text.Trim().ToString().Equals("RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION") && rdCiaTipoPresentacionOpcional.Checked == false)
                {
                    MessageBox.Show("El supuesto por el que se dictamina no corresponde al Tipo de contribuyente seleccionado, favor de verificarlo.",
                                    TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                else if (rdCtcDescripcionSujetoDirecto.Checked == true && cmbCsdDescripcion.Text.Trim().ToString().Equals("RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION"))
                {
                    MessageBox.Show("El supuesto por el que se dictamina no corresponde al Tipo de contribuyente seleccionado, favor de verificarlo.",
                                    TextosGenerales.MessageBoxTitleText);
                    return false;
                }
            }
            // Reaching here means every rule above passed.
            return true;
        }

        /// <summary>
        /// Saves the first questionnaire screen and returns true only when validation passed and
        /// the record was written; a validation failure returns false without writing anything, and
        /// exceptions from parsing or data calls reach the caller. Steps run in a fixed order:
        /// subject-type state and deletions first, then the record, then the optional-type update
        /// and the parent refresh.
        /// </summary>
        private bool SaveCuestionarioInicial()
        {
            bool blnSave = false;

            // These three codes stay empty when none of their radio buttons is checked, and are
            // then saved empty.
            string strTipoEntidad = string.Empty;
            string contratoProporciono = string.Empty;
            string tipoPresentacion = string.Empty;

            // Dictated dates default to 1900-01-01 and keep that value when their picker is
            // disabled.
            string strFechaInicialDictamina = "1900-01-01";
            string strFechaFinalDictamina = "1900-01-01";
            
            // Previous-year dates stay empty unless their picker text is a full ten-character
            // date.
            string strFechaInicial = string.Empty;
            string strFechaFinal = string.Empty;
            
            // The picker texts are split on slashes before validation runs; the parts are only
            // used below when the text is ten characters long.
            string strAux1 = dtCiaFIEjercicioAnterior.Text;
            string[] strVec1 = strAux1.Split('/');

            string strAux2 = dtCiaFFEjercicioAnterior.Text;
            string[] strVec2 = strAux2.Split('/');

            // AnexoGenerico is built for the session's RFC and fiscal year before validation, but
            // its state is only changed after validation passes.
            AnexoGenerico anexoGenerico = new AnexoGenerico(Torrazo.frmMain.Session.CurrentRFC, Torrazo.frmMain.Session.CurrentEjercicioFiscal);
            
            if (ValidaCuestionarioInicial())
            {
                // For a direct subject, related persons are deleted first; then the SR state is
                // set with true and the SD state with false. The withholder case passes the
                // opposite pair, the both-cases option passes false for both, and the controlling
                // non-taxpayer option leaves AnexoGenerico untouched. The codes are passed with
                // their trailing space as written.
                if (rdCtcDescripcionSujetoDirecto.Checked)
                {
                    strTipoEntidad = EnumsCuestionarioInicial.TipoContribuyente.SD.ToString();
                    CIEstablecimientos.DeleteRelatedPersonas(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                    anexoGenerico.dTipoSujeto = "SR ";
                    anexoGenerico.SetStateByTipoSujeto(true);
                    anexoGenerico.dTipoSujeto = "SD ";
                    anexoGenerico.SetStateByTipoSujeto(false);
                }
                if (rdCtcDescripcionRetened.Checked)
                {
                    strTipoEntidad = EnumsCuestionarioInicial.TipoContribuyente.SR.ToString();
                    anexoGenerico.dTipoSujeto = "SR ";
                    anexoGenerico.SetStateByTipoSujeto(false);
                    anexoGenerico.dTipoSujeto = "SD ";
                    anexoGenerico.SetStateByTipoSujeto(true);
                }
                if (rdCtcDescripcionAmbosCasos.Checked)
                {
                    strTipoEntidad = EnumsCuestionarioInicial.TipoContribuyente.AC.ToString();
                    anexoGenerico.dTipoSujeto = "SR ";
                    anexoGenerico.SetStateByTipoSujeto(false);
                    anexoGenerico.dTipoSujeto = "SD ";
                    anexoGenerico.SetStateByTipoSujeto(false);
                }
                if (rdCtcDescripcionControladoraNoCausante.Checked)
                {
                    strTipoEntidad = EnumsCuestionarioInicial.TipoContribuyente.CNC.ToString();
                }
                // These are the contract/proportion radio buttons, separate from the taxpayer-type
                // both-cases button above; if more than one were checked, the later assignment
                // would win.
                if (rdCcpDescripcionContrato.Checked)
                {
                    contratoProporciono = EnumsCuestionarioInicial.ContratoProporciono.CONT.ToString();
                }
                if (rdCcpDescripcionProporcion.Checked)
                {
                    contratoProporciono = EnumsCuestionarioInicial.ContratoProporciono.PROP.ToString();
                }
                if (rdCcpDescripcionAmbosCasos.Checked)
                {
                    contratoProporciono = EnumsCuestionarioInicial.ContratoProporciono.AMBC.ToString();
                }
                if (rdCcpDescripcionNinguna.Checked)
                {
                    contratoProporciono = EnumsCuestionarioInicial.ContratoProporciono.NING.ToString();
                }
                // Choosing the optional type here also makes the method call
                // CIAutoevaluacion.UpdateTipoSup after the record is written.
                if (rdCiaTipoPresentacionObligado.Checked)
                {
                    tipoPresentacion = EnumsCuestionarioInicial.TipoPresentacion.OB.ToString();
                }
                if (rdCiaTipoPresentacionOpcional.Checked)
                {
                    tipoPresentacion = EnumsCuestionarioInicial.TipoPresentacion.OP.ToString();
                }
                // Saved in the form yyyy-MM-dd, which a custom format string keeps the same under
                // any culture.
                if (dtCiaFIEjercicioDictamina.Enabled)
                {
                    System.DateTime strFechaInicialDictaminaAux = dtCiaFIEjercicioDictamina.Value;
                    strFechaInicialDictamina = strFechaInicialDictaminaAux.ToString("yyyy-MM-dd");
                }
                if (dtCiaFFEjercicioDictamina.Enabled)
                {
                    strFechaFinalDictamina = dtCiaFFEjercicioDictamina.Value.ToString("yyyy-MM-dd");
                }
                // The previous-year text is rebuilt by reversing its three slash-separated parts,
                // so 31/12/2021 becomes 2021/12/31; it keeps slashes, unlike the yyyy-MM-dd form
                // of the dictated dates.
                if (dtCiaFIEjercicioAnterior.Text.Trim().Length == 10 && dtCiaFIEjercicioAnterior.Text.Trim() != "/  /")
                {
                    strFechaInicial = strVec1[2] + "/" + strVec1[1] + "/" + strVec1[0];
                }
                if (dtCiaFFEjercicioAnterior.Text.Trim().Length == 10 && dtCiaFFEjercicioAnterior.Text.Trim() != "/  /")
                {
                    strFechaFinal = strVec2[2] + "/" + strVec2[1] + "/" + strVec2[0];
                }

                // For a direct subject, withholder persons are also deleted when CIPersona already
                // has rows for this RFC and year. Like the earlier deletion it runs before the
                // record is written, and nothing in this method restores those rows if the write
                // below throws.
                if (rdCtcDescripcionSujetoDirecto.Checked && CIPersona.SelectAllByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    ICAnexo1Retenedor.DeletePersonasSR(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                }

                // Update or insert is chosen by whether a record already exists for this RFC and
                // fiscal year; both calls take the same arguments in the same order, so a new
                // field must be added to both. The description is saved in upper case, and
                // cmbCsdDescripcion must have a selected value, since ToString on a null
                // SelectedValue throws.
                if (CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    //Se Actualiza el CIAutoevaluacion
                    CIAutoevaluacion.Update(frmMain.Session.CurrentRFC
                                          , txtCiaDescripcionServicios.Text.ToString().ToUpper()
                                          , strTipoEntidad
                                          , int.Parse(txtCiaEjercicioFiscal.Text.ToString())
                                          , strFechaInicialDictamina
                                          , strFechaFinalDictamina
                                          , strFechaInicial
                                          , strFechaFinal
                                          , txtCiaFolioPresentacion.Text
                                          , txtCiaPromedioTrabajadores.Text
                                          , txtCiaPromedioRemuneraciones.Text
                                          , contratoProporciono                                     
                                          , txtCiaFolioArt58.Text
                                          , tipoPresentacion
                                          , cmbCsdDescripcion.SelectedValue.ToString()
                                          , frmMain.Session.CurrentEjercicioFiscal
                                          );

                    // The success message appears before UpdateTipoSup and the parent refresh, so
                    // an error in those later steps follows an already shown success message.
                    MessageBox.Show("Información guardada exitosamente",
                        TextosGenerales.MessageBoxTitleText);
                    blnSave = true;
                }
                else
                {
                    //Se inserta en el CIAutoevaluacion
                    CIAutoevaluacion.Insert(frmMain.Session.CurrentRFC
                                          , txtCiaDescripcionServicios.Text.ToString().ToUpper()
                                          , strTipoEntidad
                                          , int.Parse(txtCiaEjercicioFiscal.Text.ToString())
                                          , strFechaInicialDictamina
                                          , strFechaFinalDictamina
                                          , strFechaInicial
                                          , strFechaFinal
                                          , txtCiaFolioPresentacion.Text
                                          , txtCiaPromedioTrabajadores.Text
                                          , txtCiaPromedioRemuneraciones.Text
                                          , contratoProporciono
                                          , txtCiaFolioArt58.Text
                                          , tipoPresentacion
                                          , cmbCsdDescripcion.SelectedValue.ToString()
                                          , frmMain.Session.CurrentEjercicioFiscal
                                          );

                    MessageBox.Show("Información guardada exitosamente",
                        TextosGenerales.MessageBoxTitleText);
                    blnSave = true;
                }

                // Runs only after the insert or update above has completed, for the same RFC and
                // fiscal year.
                if (rdCiaTipoPresentacionOpcional.Checked)
                {
                    CIAutoevaluacion.UpdateTipoSup(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                }

                // The form must be hosted with a frmMain as parent: the cast throws for any other
                // parent, and a missing parent leaves formPadre null. The refresh runs only on the
                // validated path, after the record is written.
                frmMain formPadre = (frmMain)this.ParentForm;
                formPadre.CheckInformacionCuantitativa();

            }

            // False only when validation failed; a write that completes always sets it to true.
            return blnSave;

        }

        #endregion

        /// <summary>
        /// Any exception from the save, including int.Parse failures inside validation or data
        /// errors, is caught and shown through Utils.ShowError instead of leaving the event
        /// handler. The boolean result is not used.
        /// </summary>
        private void btnContinuacion_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveContinuacionCuestionario();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Sets which institution fields are editable from the selected social-security value.
        /// Values 0 and 5 disable and clear the other-institution, registration and worker-count
        /// fields and disable the date, leaving its text as it was. Value 4 enables all four,
        /// clears them and sets the date to today. Any other value enables registration, worker
        /// count and date, sets the date to today and leaves the other-institution box disabled and
        /// empty. A null SelectedValue throws on ToString.
        /// </summary>
        private void ShowIntitucion()
        {
            switch (cmbCissDescripcion.SelectedValue.ToString())
            {
                case "0":
                    txtCiacOtraInstitucion.Enabled = false;
                    dtCiacFechaAlta.Enabled = false;
                    txtCiacRegistro.Enabled = false;
                    txtCiacNumeroTrabajadoresEstado.Enabled = false;
                    txtCiacOtraInstitucion.Text = "";
                    txtCiacRegistro.Text = "";
                    txtCiacNumeroTrabajadoresEstado.Text = "";
                    break;

                case "5":
                    txtCiacOtraInstitucion.Enabled = false;
                    dtCiacFechaAlta.Enabled = false;
                    txtCiacRegistro.Enabled = false;
                    txtCiacNumeroTrabajadoresEstado.Enabled = false;
                    txtCiacOtraInstitucion.Text = "";
                    txtCiacRegistro.Text = "";
                    txtCiacNumeroTrabajadoresEstado.Text = "";
                    break;

                case "4":
                    txtCiacOtraInstitucion.Enabled = true;
                    dtCiacFechaAlta.Enabled = true;
                    txtCiacRegistro.Enabled = true;
                    txtCiacNumeroTrabajadoresEstado.Enabled = true;
                    txtCiacOtraInstitucion.Text = "";
                    dtCiacFechaAlta.Text = DateTime.Now.ToShortDateString();
                    txtCiacRegistro.Text = "";
                    txtCiacNumeroTrabajadoresEstado.Text = "";
                    break;

                // The other-institution box is enabled and then disabled, so it ends disabled
                // here; only value 4 leaves it editable.
                default:
                    txtCiacOtraInstitucion.Enabled = true;
                    dtCiacFechaAlta.Enabled = true;
                    txtCiacRegistro.Enabled = true;
                    txtCiacNumeroTrabajadoresEstado.Enabled = true;
                    txtCiacOtraInstitucion.Enabled = false;
                    dtCiacFechaAlta.Text = DateTime.Now.ToShortDateString();
                    txtCiacOtraInstitucion.Text = "";
                    txtCiacRegistro.Text = "";
                    txtCiacNumeroTrabajadoresEstado.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Re-applies the field states whenever the institution changes, and shows any error
        /// instead of letting it leave the event.
        /// </summary>
        private void cmbCissDescripcion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ShowIntitucion();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Only acts when the dependents tab is not in tabGroupMain. Opinion type 5 calls
        /// BlockUnblockOpinionProfesional with false and any other value calls it with true; the
        /// parent must be a frmMain and the combo must have a selected value, or an exception is
        /// raised and shown.
        /// </summary>
        private void cmbCtoDescripcion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!tabGroupMain.Contains(tabDatosDependientes))
                {
                    frmMain formPadre = (frmMain)this.ParentForm;

                    if (cmbCtoDescripcion.SelectedValue.ToString().Equals("5"))
                    {
                        formPadre.BlockUnblockOpinionProfesional(false);
                    }
                    else
                    {
                        formPadre.BlockUnblockOpinionProfesional(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        #region ContinuacionCuestionario

        /// <summary>
        /// Checks the continuation screen in order and stops at the first failure with a message
        /// and focus; it returns true only when all rules pass. Numeric fields go through
        /// int.Parse, so non-numeric text throws, which btnContinuacion_Click catches and shows.
        /// </summary>
        private bool ValidaContinuacionCuestionario()
        {
            // A registration date later than the current moment is rejected.
            if (dtCiacFechaRegistro.Value > DateTime.Now)
            {
                MessageBox.Show("La fecha de registro no puede exceder a la fecha actual",
                                TextosGenerales.MessageBoxTitleText);
                dtCiacFechaRegistro.Focus();
                return false;                
            }

            // Value 4 needs a typed institution name: blank text fails as required, and a name
            // starting with a space, such as " ABC", fails as badly formatted.
            if (cmbCissDescripcion.SelectedValue.ToString().Equals("4"))
            {
                if (!txtCiacOtraInstitucion.Text.Trim().Equals(string.Empty))
                {
                    if (txtCiacOtraInstitucion.Text.Substring(0, 1).Equals(" "))
                    {
                        MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.",
                                        TextosGenerales.MessageBoxTitleText);
                        txtCiacOtraInstitucion.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("La denominación de la institución de seguridad social es un dato requerido",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacOtraInstitucion.Focus();
                    return false;
                }
            }

            // For any institution other than 0 and 5, a non-blank registration must be longer than
            // two characters. For example " A" is non-blank but only two characters long, so it
            // fails.
            if (!cmbCissDescripcion.SelectedValue.ToString().Equals("5") && !cmbCissDescripcion.SelectedValue.ToString().Equals("0"))
            {
                if (!txtCiacRegistro.Text.Trim().Equals(string.Empty))
                {
                    if (txtCiacRegistro.Text.Length <= 2 || txtCiacRegistro.Text == "  ")
                    {
                        MessageBox.Show("El registro que le designó la institución de seguridad social no es válido",
                                        TextosGenerales.MessageBoxTitleText);
                        // Spaces are stripped after the message, so " A" is left as "A" when focus
                        // returns to the box.
                        txtCiacRegistro.Text = txtCiacRegistro.Text.Replace(" ", "");
                        txtCiacRegistro.Focus();
                        return false;
                    }
                }
            }

            // An empty insured-worker count is allowed; a value of zero is rejected.
            if (!txtCiacNumeroTrabajadoresEstado.Text.Trim().Equals(string.Empty))
            {
                if (int.Parse(txtCiacNumeroTrabajadoresEstado.Text) == 0)
                {
                    MessageBox.Show("El número de trabajadores asegurados no es válido",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacNumeroTrabajadoresEstado.Focus();
                    return false;
                }
            }

            // Number and income of federal workers go together. With a number but no income this
            // branch always fails: zero reports that the number must be above zero, and any other
            // number reports the income as required.
            if (!txtCiacTrabajadoresNumero.Text.Trim().Equals(string.Empty) && txtCiacTrabajadoresIngresos.Text.Trim().Equals(string.Empty))
            {
                if (int.Parse(txtCiacTrabajadoresNumero.Text) == 0)
                {
                    MessageBox.Show("El número de los trabajadores declarados a nivel federal debe ser mayor a cero.",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacTrabajadoresNumero.Focus();
                    return false;
                }
                else
                {
                    MessageBox.Show("Los ingresos de los trabajadores declarados a nivel federal son un dato requerido.",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacTrabajadoresIngresos.Focus();
                    return false;
                }
            }

            // Income typed without a number is rejected whatever the income value is.
            if (!txtCiacTrabajadoresIngresos.Text.Trim().Equals(string.Empty) && txtCiacTrabajadoresNumero.Text.Trim().Equals(string.Empty))
			{
	            MessageBox.Show("El número de los trabajadores declarados a nivel federal es un dato requerido.",
        	                        TextosGenerales.MessageBoxTitleText);
               txtCiacTrabajadoresNumero.Focus();
               return false;
			}

            // Reached only when both fields are filled or both are empty, so this catches a zero
            // number entered together with an income.
            if (!txtCiacTrabajadoresNumero.Text.Trim().Equals(string.Empty) && int.Parse(txtCiacTrabajadoresNumero.Text.Trim()) == 0)
            {
                MessageBox.Show("El número de los trabajadores declarados a nivel federal debe ser mayor a cero.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiacTrabajadoresNumero.Focus();
                return false;
            }

            // Same pairing as for workers, applied to the number and income of those assimilated
            // to salaries.
            if (!txtCiacAsimiladosNumero.Text.Trim().Equals(string.Empty) && txtCiacAsimiladosIngresos.Text.Trim().Equals(string.Empty))
            {
                if (int.Parse(txtCiacAsimiladosNumero.Text.Trim()) == 0)
                {
                    MessageBox.Show("El número de los asimilados a salarios declarados a nivel federal debe ser mayor a cero. ",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacAsimiladosNumero.Focus();
                    return false;
                }
                else
                {
                    MessageBox.Show("Los ingresos de los asimilados a salarios declarados a nivel federal son un dato requerido.",
                                    TextosGenerales.MessageBoxTitleText);
                    txtCiacAsimiladosIngresos.Focus();
                    return false;
                }
            }
            
            if (!txtCiacAsimiladosIngresos.Text.Trim().Equals(string.Empty) && txtCiacAsimiladosNumero.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El número de los asimilados a salarios declarados a nivel federal es un dato requerido.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiacAsimiladosNumero.Focus();
                return false;
            }

            // As with workers, reached only when both fields are filled or both are empty, and it
            // rejects a zero number given with an income.
            if (!txtCiacAsimiladosNumero.Text.Trim().Equals(string.Empty) && int.Parse(txtCiacAsimiladosNumero.Text.Trim()) == 0)
            {
                MessageBox.Show("El número de los asimilados a salarios declarados a nivel federal debe ser mayor a cero.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiacAsimiladosNumero.Focus();
                return false;
            }

            // Only the exact text 0 is rejected as a zero income; an empty income is handled by
            // the pairing rules above.
            if (txtCiacTrabajadoresIngresos.Text.ToString().Equals("0"))
            {
                MessageBox.Show("El monto de los ingresos de los trabajadores declarados a nivel federal, debe ser mayor a cero.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiacTrabajadoresIngresos.Focus();
                return false;
            }

            if (txtCiacAsimiladosIngresos.Text.ToString().Equals("0"))
            {
                MessageBox.Show("El monto de los ingresos de los asimilados a salarios declarados a nivel federal, debe ser mayor a cero.",
                                TextosGenerales.MessageBoxTitleText);
                txtCiacAsimiladosIngresos.Focus();
                return false;
            }

            // Every continuation rule passed.
            return true;
        }

        /// <summary>
        /// Saves the continuation screen and returns true only when validation passed and the
        /// record was written. The two yes/no answers are read before validation; each is SI only
        /// when its Si button is checked, and NO otherwise, including when neither button is
        /// checked. Unlike the first screen, nothing here refreshes the parent form.
        /// </summary>
        private bool SaveContinuacionCuestionario()
        {
            bool blnSave = false;

            string estaObligado = string.Empty;
            string saldosFinales = string.Empty;

            if (rdCiacSaldosFinalesSi.Checked)
            {
                saldosFinales = "SI";
            }
            else
            {
                saldosFinales = "NO";
            }

            if (rdCiacEstaObligadoSi.Checked)
            {
                estaObligado = "SI";
            }
            else
            {
                estaObligado = "NO";
            }

            if (ValidaContinuacionCuestionario())
            {
                // Update or insert is chosen by whether a continuation record exists for this RFC
                // and fiscal year; both calls share the same argument order, so a new field must
                // go into both. Dates are saved as yyyy-MM-dd and the institution name and
                // registration in upper case; both combos need a selected value, since ToString on
                // null throws.
                if (CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    //Se Actualiza el CIAutoevaluacionContinuacion
                    CIAutoevaluacionContinuacion.Update(frmMain.Session.CurrentRFC
                                                      , dtCiacFechaRegistro.Value.ToString("yyyy-MM-dd")
                                                      , cmbCissDescripcion.SelectedValue.ToString()
                                                      , dtCiacFechaAlta.Value.ToString("yyyy-MM-dd")
                                                      , txtCiacOtraInstitucion.Text.ToString().ToUpper()
                                                      , txtCiacRegistro.Text.ToString().ToUpper()
                                                      , txtCiacNumeroTrabajadoresEstado.Text
                                                      , txtCiacTrabajadoresNumero.Text
                                                      , txtCiacTrabajadoresIngresos.Text
                                                      , txtCiacAsimiladosNumero.Text
                                                      , txtCiacAsimiladosIngresos.Text
                                                      , saldosFinales
                                                      , estaObligado
                                                      , cmbCtoDescripcion.SelectedValue.ToString()
                                                      , frmMain.Session.CurrentEjercicioFiscal
                                                      );

                    MessageBox.Show("Información guardada exitosamente",
                        TextosGenerales.MessageBoxTitleText);
                    blnSave = true;
                }
                else
                {
                    //Se inserta en el CIAutoevaluacionContinuacion
                    CIAutoevaluacionContinuacion.Insert(frmMain.Session.CurrentRFC
                                                      , dtCiacFechaRegistro.Value.ToString("yyyy-MM-dd")
                                                      , cmbCissDescripcion.SelectedValue.ToString()
                                                      , dtCiacFechaAlta.Value.ToString("yyyy-MM-dd")
                                                      , txtCiacOtraInstitucion.Text.ToString().ToUpper()
                                                      , txtCiacRegistro.Text.ToString().ToUpper()
                                                      , txtCiacNumeroTrabajadoresEstado.Text
                                                      , txtCiacTrabajadoresNumero.Text
                                                      , txtCiacTrabajadoresIngresos.Text
                                                      , txtCiacAsimiladosNumero.Text
                                                      , txtCiacAsimiladosIngresos.Text
                                                      , saldosFinales
                                                      , estaObligado
                                                      , cmbCtoDescripcion.SelectedValue.ToString()
                                                      , frmMain.Session.CurrentEjercicioFiscal
                                                      );

                    MessageBox.Show("Información guardada exitosamente",
                        TextosGenerales.MessageBoxTitleText);
                    blnSave = true;
                }

            }

            return blnSave;
        }

        /// <summary>
        /// Binds the opinion-type combo to the freshly reloaded catalog, minus the row whose ID
        /// equals Opcion. It binds the shared dsDescripcion field that EliminaOpcion has just
        /// replaced, not its return value, so EliminaOpcion must run first.
        /// </summary>
        private void FillComboTipoOpinion(string Opcion)
        {
            EliminaOpcion(Opcion);
            // DataSource is set first, then ValueMember and DisplayMember, so the combo's values
            // come from the ID column and its shown text from ctoDescripcion.
            this.cmbCtoDescripcion.DataSource = dsDescripcion.Tables[0];
            this.cmbCtoDescripcion.ValueMember = "ID";
            this.cmbCtoDescripcion.DisplayMember = "ctoDescripcion";
        }

        /// <summary>
        /// Reloads the whole catalog into dsDescripcion on every call, discarding any earlier
        /// removal, then marks the first row whose ID matches Opcion as deleted. An empty Opcion
        /// removes nothing. Deleted rows are left out of the table's default view, so a combo bound
        /// to the table no longer lists that option; the loop stops at the first match, so only one
        /// row is removed.
        /// </summary>
        private DataSet EliminaOpcion(string Opcion)
        {
            dsDescripcion = CatTipoOpinion.SelectAll();
            if (!Opcion.Equals(string.Empty))
            {
                foreach (DataRow dr in dsDescripcion.Tables[0].Rows)
                {
                    if (dr["ID"].ToString().Equals(Opcion))
                    {
                        dr.Delete();
                        break;
                    }

                }
            }

            return dsDescripcion;
        }

        /// <summary>
        /// Restores the saved opinion type: it reads ctoCve from the first continuation row for
        /// this RFC and year and selects the combo item whose ID matches. With no saved row, or no
        /// matching item, the selection is left as it was. Both branches run the same loop, so the
        /// dependents-tab test does not change the result.
        /// </summary>
        private void RefillComboTipoOpinion()
        {
            DataSet dsTipoOpinionSelect = CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            if (dsTipoOpinionSelect.Tables[0].Rows.Count > 0)
            {
                if (tabGroupMain.Contains(tabDatosDependientes))
                {
                    // Every item is checked, so if several items share the ID the last one stays
                    // selected.
                    foreach (DataRowView drv in cmbCtoDescripcion.Items)
                    {
                        if (drv["ID"].ToString().Equals(dsTipoOpinionSelect.Tables[0].Rows[0]["ctoCve"].ToString()))
                        {
                            cmbCtoDescripcion.SelectedItem = drv;
                        }
                    }
                }
                else
                {
                    foreach (DataRowView drvAux in cmbCtoDescripcion.Items)
                    {
                        if (drvAux["ID"].ToString().Equals(dsTipoOpinionSelect.Tables[0].Rows[0]["ctoCve"].ToString()))
                        {
                            cmbCtoDescripcion.SelectedItem = drvAux;
                        }
                    }
                }

            }
        }

        #endregion

        /// <summary>
        /// Selects the whole text on click so typing replaces the insured-worker count instead of
        /// inserting into it.
        /// </summary>
        private void txtCiacNumeroTrabajadoresEstado_Click(object sender, System.EventArgs e)
        {
            txtCiacNumeroTrabajadoresEstado.SelectionStart = 0;
            txtCiacNumeroTrabajadoresEstado.SelectionLength = txtCiacNumeroTrabajadoresEstado.Text.Length;
        }

        /// <summary>
        /// Same whole-text selection on click for the federal worker count.
        /// </summary>
        private void txtCiacTrabajadoresNumero_Click(object sender, System.EventArgs e)
        {
            txtCiacTrabajadoresNumero.SelectionStart = 0;
            txtCiacTrabajadoresNumero.SelectionLength = txtCiacTrabajadoresNumero.Text.Length;
        }

        /// <summary>
        /// Same whole-text selection on click for the federal worker income.
        /// </summary>
        private void txtCiacTrabajadoresIngresos_Click(object sender, System.EventArgs e)
        {
            txtCiacTrabajadoresIngresos.SelectionStart = 0;
            txtCiacTrabajadoresIngresos.SelectionLength = txtCiacTrabajadoresIngresos.Text.Length;
        }
    }
}
