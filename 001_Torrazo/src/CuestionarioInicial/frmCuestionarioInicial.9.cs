/*
 * Handles the dependent-data part of the initial questionnaire form. It edits and deletes rows in
 * the escindida grid, confirms option changes that wipe captured data, and saves pending-data rows
 * for the liquidation date and the controlling company. A combo box drives a switch that adds or
 * removes the dependent tab and shows one panel in it, and currency text boxes are reformatted on
 * focus changes. Reads and writes go through CIPersonaEscindida, CIPersonalEscindentes and
 * CIDatosPendientes, each scoped by frmMain.Session.CurrentRFC and CurrentEjercicioFiscal. Every
 * save first runs a Select and then calls Update if a row exists or Insert if not. The edit
 * handler leaves shared state behind: the PublicEscindida id, the add button relabeled "Guardar"
 * and the delete button disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.DAL;
using System.Globalization;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        /// <summary>
        /// Loads one escindida record into the RFC and name text boxes for editing. The record id
        /// comes from column 0 of the selected row, or, when the user selected by cell, from column
        /// 0 of the row that holds the first selected cell. After the lookup the add button is
        /// relabeled and delete is disabled. This happens even when the lookup finds no rows.
        /// </summary>
        private void btnActionCIPersonalEscindidaEdit_Click(object sender, EventArgs e)
        {
            // Receives the lookup result for the selected id; only table 0 and its first row are
            // read.
            DataSet ds;
            // Holds the id read from column 0 of the grid; it stays 0 until a selection is
            // resolved.
            int rowSelect = 0;
            try
            {
                //Ejecutar el query
                if (this.gvCIPersonalEscindida.SelectedRows.Count.Equals(0))
                {
                    //Aquí significaria que selecciono por celdas
                    if (this.gvCIPersonalEscindida.SelectedCells.Count > 0)
                    {
                        // Cell selection: any cell of a row identifies that row, because only the
                        // RowIndex of the first selected cell is used. The cast to int fails if
                        // column 0 does not hold a boxed int, and the catch below reports it.
                        rowSelect = (int)this.gvCIPersonalEscindida.Rows[this.gvCIPersonalEscindida.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        //aquí si no selecciono nada
                        if (this.gvCIPersonalEscindida.SelectedCells.Count.Equals(0))
                        {

                            // Reached when neither rows nor cells are selected, which in practice
                            // means the grid has nothing to pick.
                            MessageBox.Show("No existe información por modificar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        MessageBox.Show("Seleccione información para modificar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }

                }
                else
                {
                    // Full-row selection: with several rows selected, only the first entry of
                    // SelectedRows is edited.
                    rowSelect = (int)this.gvCIPersonalEscindida.SelectedRows[0].Cells[0].Value;
                }

                // PublicEscindida is a form-level field, so the id stays available to other
                // handlers after this method returns.
                PublicEscindida = rowSelect;
                // Fetches the stored record by the grid id. Zero rows means the grid row has no
                // matching database row any more.
                ds = CIPersonaEscindida.Select(PublicEscindida);
                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("La información que busca no se encuentra en la base de datos", TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    // The columns use the cipea prefix while the text boxes use cipee; both boxes
                    // are filled from the first returned row.
                    this.txtCipeeRFC.Text = ds.Tables[0].Rows[0]["cipeaRFC"].ToString();
                    this.txtCipeeDenominacionRazonSocial.Text = ds.Tables[0].Rows[0]["cipeaDenominacionRazonSocial"].ToString();

                }
                // Switches the panel into edit mode: the add button now reads "Guardar", and
                // delete is disabled so the row being edited cannot be removed meanwhile.
                this.btnActionCIPersonalEscindidaAdd.Text = "Guardar";
                this.btnActionCIPersonalEscindidaDelete.Enabled = false;

            }
            catch (Exception ex)
            {
                // Any failure, including the int cast of column 0 or a data-layer exception, is
                // shown through Utils.ShowError instead of escaping the click event.
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Deletes the selected escindida record. It resolves the id the same way the edit handler
        /// does, asks for confirmation, deletes scoped by session RFC, id and fiscal year, reloads
        /// the grid and clears the form's input controls.
        /// </summary>
        private void btnActionCIPersonalEscindidaDelete_Click(object sender, EventArgs e)
        {
            // Answer to the Yes/No confirmation dialog; only Yes lets the delete go ahead.
            DialogResult preg;
            // Id taken from column 0 of the selected row; a value of 0 skips the delete entirely.
            int rowSelect = 0;
            try
            {
                //Ejecutar el query
                if (this.gvCIPersonalEscindida.SelectedRows.Count.Equals(0))
                {
                    //Aquí significaria que selecciono por celdas
                    if (this.gvCIPersonalEscindida.SelectedCells.Count > 0)
                    {
                        // Same cell-based resolution as in the edit handler: column 0 of the row
                        // holding the first selected cell.
                        rowSelect = (int)this.gvCIPersonalEscindida.Rows[this.gvCIPersonalEscindida.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        //aquí si no selecciono nada
                        if (this.gvCIPersonalEscindida.SelectedCells.Count.Equals(0))
                        {

                            // Shown when nothing at all is selected; the method returns before
                            // touching any controls.
                            MessageBox.Show("No existe información por eliminar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        MessageBox.Show("Seleccione información  para borrar", TextosGenerales.MessageBoxTitleText);
                        return;
                    }

                }
                else
                {
                    // Row-based selection: only the first selected row is deleted, even if several
                    // are highlighted.
                    rowSelect = (int)this.gvCIPersonalEscindida.SelectedRows[0].Cells[0].Value;
                }

                // An id of 0 skips both the prompt and the delete but still falls through to
                // ClearControls. For example, a row whose column 0 holds 0 just clears the inputs.
                if (!rowSelect.Equals(0))
                {
                    // Confirmation comes before any data change. Answering No returns early, so
                    // ClearControls does not run and the user's input stays.
                    preg = MessageBox.Show("Confirme si desea eliminar la información seleccionada", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (preg != DialogResult.Yes) return;
                    // The delete is narrowed by CurrentRFC and CurrentEjercicioFiscal as well as
                    // the id, so it only touches records of the active taxpayer and year.
                    CIPersonaEscindida.Delete(frmMain.Session.CurrentRFC, rowSelect, frmMain.Session.CurrentEjercicioFiscal);


                    // Reloads the escindida grid so the removed row disappears before the controls
                    // are cleared.
                    RefreshEscindida();

                }
                // Resets text boxes, combos and button states for every panel ClearControls
                // covers, not only the escindida one.
                ClearControls();
            }
            catch (Exception ex)
            {
                // Database or cast errors are reported in a message box and leave the grid as it
                // was before the failing step.
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Checks whether data from the previous option is stored, and if so asks to wipe it.
        /// SupChanged becomes true when the pending-data row has a non-empty
        /// cidpeeDenominacionRazonSocial or cidpeeRFC, or when any CIPersonaEscindida row exists
        /// for the RFC and year. Example: a pending row with both columns empty plus two escindida
        /// rows gives true, so the prompt appears. No pending row gives false without checking the
        /// escindida table.
        /// </summary>
        private void ConfirmSup9Escindida()
        {
            DialogResult preg;
            DataSet ds;
            // The initial true is always overwritten before it is read; every branch below assigns
            // it.
            Boolean SupChanged = true;
            // The whole check-then-delete sequence sits in one try, so a failure partway may leave
            // some of the data already deleted.
            try
            {

                //esta condición la usamos si cambiaron de opóción en el radio button
                ds = CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                // A missing pending-data row means nothing was captured under the earlier option,
                // so the escindida lookup below is skipped.
                if (!ds.Tables[0].Rows.Count.Equals(0))
                {
                    // Both stored fields empty means no escindida name or RFC was saved in the
                    // pending-data row.
                    if (ds.Tables[0].Rows[0]["cidpeeDenominacionRazonSocial"].ToString().Equals(String.Empty) && ds.Tables[0].Rows[0]["cidpeeRFC"].ToString().Equals(String.Empty))
                    {

                        // No stored name or RFC so far; the escindida table check below can still
                        // turn this back to true.
                        SupChanged = false;
                    }
                    else
                    {
                        // At least one of the two fields holds text, so there is captured data the
                        // user would lose.
                        SupChanged = true;

                    }

                    //Aquí hacemos el llamado a la tabla de CiPersonaEscindida por si lo tienen capturado
                    ds = CIPersonaEscindida.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                    // Rows in the escindida table force the prompt, even when the pending-data
                    // fields are both empty.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The escindida lookup only runs inside the branch where a pending-data
                        // row exists.
                        SupChanged = true;
                    }

                }
                else
                {
                    // No pending row for this RFC and year, so nothing is prompted or deleted.
                    SupChanged = false;
                }

                // Only true reaches the prompt; false leaves everything untouched without a
                // dialog.
                if (SupChanged)
                {
                    //Eliminar toda la información capturada en el supuesto anterior

                    preg = MessageBox.Show("Confirme el cambio de opción ya que se eilimará la información referente al supuesto anterior", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes deletes every escindida row and blanks the pending-data row. No keeps
                    // all stored data as it is.
                    if (preg.Equals(DialogResult.Yes))
                    {

                        //lo enviamos a borrar la ultima tabla si es que se capturo
                        CIPersonaEscindida.DeleteAll(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        //limpiamos los controles en los datos de la tabla
                        CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty
                            , string.Empty, string.Empty, false, String.Empty, String.Empty, String.Empty, String.Empty, false, string.Empty,
                            String.Empty, string.Empty, String.Empty, string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);

                        // Clears the two on-screen fields so they match the blanked pending-data
                        // row just written.
                        txtCidpeesDenominacionRazonSocial.Text = string.Empty;
                        // Same clearing for the RFC box. The grid refresh that follows then shows
                        // an empty list.
                        txtcidpeesRFC.Text = string.Empty;

                        //y lo recargamos para que no se muestre nada
                        RefreshEscindida();


                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any of the lookups, the delete or the update are reported here; the
                // user sees a message instead of a crash.
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Wipes stored escindente rows when the user switches options. If any rows exist for the
        /// session RFC and year, it asks for confirmation, deletes them all and reloads the
        /// escindente grid. With no rows it does nothing and shows no dialog.
        /// </summary>
        private void ConfirmSup9Escindente()
        {
            DialogResult preg;
            DataSet ds;

            try
            {

                //aquí hacemos y llamada a la tabla del CIPersonaEscindente
                ds = CIPersonalEscindentes.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                // Only existing escindente rows trigger the prompt; an empty result skips straight
                // past the delete.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    preg = MessageBox.Show("Confirme el cambió de opción ya que se eliminará la información agregada hasta el momento", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Any answer other than Yes leaves the stored rows and the grid unchanged.
                    if (preg != DialogResult.Yes)
                    {
                        return;
                    }
                    // Removes all escindente rows for the RFC and year in one call, not just a
                    // selected one.
                    CIPersonalEscindentes.DeleteAll(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                    // Reloads the escindente grid so it reflects the now-empty table.
                    RefreshEscindente();
                }


            }
            catch (Exception ex)
            {
                // A failed lookup or delete is shown to the user; the grid keeps whatever it
                // displayed before.
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Saves the escision-date data through SaveDatosDependientesEscendida. Any exception is
        /// shown through Utils.ShowError.
        /// </summary>
        private void btnSaveSup9FechaEscision_Click(object sender, EventArgs e)
        {
            try
            {

                // The save routine is called from here as its entry point for this button.
                SaveDatosDependientesEscendida();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Saves the liquidation date to the pending-data row, updating an existing row or
        /// inserting a new one. The picker value goes into its slot formatted "yyyy-MM-dd". The
        /// other two date slots get the literal "1900-01-01", the text slots get empty strings and
        /// both flags false, so saving this option blanks the other options' stored fields. Returns
        /// true only if the write completed without an exception.
        /// </summary>
        private bool SaveDatosSup10()
        {
            // Stays false when the Select or the write throws; the catch below does not change it.
            bool value = false;
            try
            {

                // The existence check and the write are separate calls. The row count decides
                // between Update and Insert.
                if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    // Update path. Formatting with "yyyy-MM-dd" gives a fixed year-month-day
                    // string no matter the current culture's short date pattern.
                    CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty
                          , string.Empty, "1900-01-01", false, String.Empty, String.Empty, String.Empty, "1900-01-01", false, string.Empty,
                          String.Empty, string.Empty, dtCidpSup10FechaLiquidacion.Value.ToString("yyyy-MM-dd"), String.Empty, String.Empty, frmMain.Session.CurrentEjercicioFiscal);

                    // The success message follows the write; the user sees no message if the write
                    // threw.
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    value = true;

                }
                else
                {
                    // Insert path with the same argument layout as the update above, used when no
                    // pending-data row exists yet for this RFC and year.
                    CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty
                         , string.Empty, "1900-01-01", false, String.Empty, String.Empty, String.Empty, "1900-01-01", false, string.Empty,
                         String.Empty, string.Empty, dtCidpSup10FechaLiquidacion.Value.ToString("yyyy-MM-dd"), String.Empty, String.Empty, frmMain.Session.CurrentEjercicioFiscal);

                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    value = true;
                }


            }
            catch (Exception ex)
            {
                // Reports the failure and leaves value false for the caller.
                Utils.ShowError(ex);
            }
            // The two click handlers shown here discard this result.
            return value;
        }
        /// <summary>
        /// Saves the controlling-company name and RFC through SaveDatosSupuesto11. The bool result
        /// is not used, and that method shows its own validation messages.
        /// </summary>
        private void btnSaveSup10_Click(object sender, EventArgs e)
        {
            // SaveDatosSupuesto11 catches its own exceptions, so this outer try only covers
            // failures outside it.
            try
            {
                //Y enviamos a guardar los datos a la tabla que pertenece
                SaveDatosSupuesto11();
            }
            catch (Exception ex)
            {
                // Shown only for exceptions that escape the called method.
                Utils.ShowError(ex);
            }

        }
        /// <summary>
        /// Saves the liquidation date through SaveDatosSup10; its success flag is ignored here.
        /// </summary>
        private void btnSavesupuesto10Fecha_Click(object sender, EventArgs e)
        {
            // SaveDatosSup10 already shows its own success or error message, so nothing more is
            // done with its outcome.
            try
            {
                //Mandamos los datos a guardar en la tabla correspondiente
                SaveDatosSup10();

            }
            catch (Exception ex)
            {
                // Reached only if something escapes SaveDatosSup10's own catch.
                Utils.ShowError(ex);
            }

        }
        /// <summary>
        /// Validates the controlling-company inputs in a fixed order: name required, name format
        /// via Utils.IsNombre, no leading space, RFC required, RFC length of exactly 12 after
        /// trimming, and RFC format via Utils.IsRFC. The first failing check shows its message,
        /// moves focus to the faulty box and returns false, so later checks do not run.
        /// </summary>
        private Boolean ValidaSup11()
        {
            // Whitespace-only input counts as empty because of the Trim.
            if (txtCidpSup11DenominacionRazonSocial.Text.Trim().Equals(string.Empty))
            {

                // Message for the empty-name case; focus moves to the name box below.
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", TextosGenerales.MessageBoxTitleText);
                this.txtCidpSup11DenominacionRazonSocial.Focus();
                return false;
            }
            else if (!Utils.IsNombre(txtCidpSup11DenominacionRazonSocial.Text.Trim()))
            {
                // IsNombre gets the trimmed text, so leading or trailing spaces cannot make this
                // check fail.
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                this.txtCidpSup11DenominacionRazonSocial.Focus();
                return false;
            }
            else if (txtCidpSup11DenominacionRazonSocial.Text.Substring(0, 1).Equals(" "))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                this.txtCidpSup11DenominacionRazonSocial.Focus();
                return false;
            }
            else if (txtCidpSup11RFCControladora.Text.Trim().Equals(string.Empty))
            {
                // Checked only after the name passed, so name problems are reported first.
                MessageBox.Show("El RFC es un dato requerido", TextosGenerales.MessageBoxTitleText);
                this.txtCidpSup11RFCControladora.Focus();
                return false;
            }
            else if (txtCidpSup11RFCControladora.Text.Trim().Length != 12)
            {
                MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", TextosGenerales.MessageBoxTitleText);
                // Removes every space from the RFC box before refocusing, so an entry that was too
                // long only because of inner spaces comes back ready to retry.
                this.txtCidpSup11RFCControladora.Text = txtCidpSup11RFCControladora.Text.Replace(" ", "");
                this.txtCidpSup11RFCControladora.Focus();
                return false;
            }
            else if (!Utils.IsRFC(txtCidpSup11RFCControladora.Text.Trim()))
            {
                // Format check runs last, on the trimmed text, after the length is already known
                // to be 12.
                MessageBox.Show("El RFC tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                this.txtCidpSup11RFCControladora.Focus();
                return false;
            }

            // All six checks passed.
            return true;
        }
        /// <summary>
        /// Validates and then upserts the controlling-company data into the pending-data row. The
        /// name and RFC are uppercased into the last two text slots, all three date slots get
        /// "1900-01-01", and the other text slots are emptied, replacing other options' stored
        /// values. Returns true only when validation passed and the write completed.
        /// </summary>
        private bool SaveDatosSupuesto11()
        {
            // Stays false if validation fails, since ValidaSup11 has already shown its message, or
            // if the write throws.
            bool value = false;
            try
            {

                // On validation failure nothing is written and no success message appears.
                if (ValidaSup11())
                {
                    // Existence lookup keyed by session RFC and fiscal year; one or more rows
                    // means update, none means insert.
                    if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                    {

                        // Update path. ToUpper runs on the text as typed; only the validation used
                        // the trimmed value.
                        CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty
                            , string.Empty, "1900-01-01", false, String.Empty, String.Empty, String.Empty, "1900-01-01", false, string.Empty,
                            String.Empty, string.Empty, "1900-01-01", txtCidpSup11DenominacionRazonSocial.Text.ToString().ToUpper(),
                            txtCidpSup11RFCControladora.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        // Confirmation appears only after Update returns without throwing.
                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                        value = true;
                    }
                    else
                    {
                        //Aqui no existe así que mandamos a insertar
                        CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty
                            , string.Empty, "1900-01-01", false, String.Empty, String.Empty, String.Empty, "1900-01-01", false, string.Empty,
                            String.Empty, string.Empty, "1900-01-01", txtCidpSup11DenominacionRazonSocial.Text.ToString().ToUpper(),
                            txtCidpSup11RFCControladora.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        // Same confirmation for the insert path.
                        MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                        value = true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any data-layer error is shown and the method returns false.
                Utils.ShowError(ex);
            }
            return value;
        }

        //aquí se limpan los dtgrids y los controles de los datos pendientes
        private void ClearControls()
        {
            // Resets the person, establishment, fusion and escindida inputs. It clears the text
            // boxes, sets each combo to index 0, empties the dsCIPersonas table and puts the
            // add/edit/delete buttons on those panels back into add mode. Setting SelectedIndex to
            // 0 needs each combo to hold at least one item.
            txtCipNombreRazonSocial.Clear();
            txtCipRFC.Clear();
            txtCipCalle.Clear();
            txtCipNumeroExt.Clear();
            txtCipNumeroInt.Clear();
            txtCipMunicipio.Clear();
            txtCipColonia.Clear();
            txtCipCP.Clear();
            // Index 0 is the first item of the state combo, whatever text it holds.
            this.cmbCipEntidadFederativa.SelectedIndex = 0;
            txtCipEntreCalle1.Clear();
            txtCipEntreCalle2.Clear();
            txtPaisExtranjero.Clear();
            // Same reset to the first item for the foreign-country combo.
            this.cmbPaisExtranjero.SelectedIndex = 0;

            txtCieCalle.Clear();
            txtCieNumeroExt.Clear();
            txtCieNumeroInt.Clear();
            txtCieColonia.Clear();
            txtCieCP.Clear();
            txtCieEntreCalle1.Clear();
            txtCieEntreCalle2.Clear();
            txtCieRegistroEstatal.Clear();
            // The municipality combo is reset to its first item like the others.
            cmbCieMunicipio.SelectedIndex = 0;

            // Clearing the rows and then assigning the table as DataSource again rebinds the list
            // to the now-empty table.
            this.dsCIPersonas.Tables[0].Rows.Clear();
            this.lstCIPersonasEstablecimientos.DataSource = dsCIPersonas.Tables[0];
            // "Agregar" marks add mode, replacing the "Guardar" label that an edit leaves on the
            // button.
            this.btnActionCIPersonaAdd.Text = "Agregar";
            // Re-enables delete and edit, which an edit in progress disables.
            this.btnActionCIPersonaDelete.Enabled = true;
            this.btnActionCIPersonaEdit.Enabled = true;

            // Same add-mode reset for the establishment panel's buttons.
            this.btnActionCIEstablecimietosAdd.Text = "Agregar";
            this.btnActionCIEstablecimietosDelete.Enabled = true;
            this.btnActionCIEstablecimietosEdit.Enabled = true;

            // Fusion panels: only their add labels and delete buttons are reset here; their edit
            // buttons are not touched.
            this.btnCIPersonaFusionadaAdd.Text = "Agregar";
            this.btnActionCIPersonaFusionadaDelete.Enabled = true;
            this.btnCIPersonaFusionanteAdd.Text = "Agregar";
            this.btnCIPersonaFusionanteDelete.Enabled = true;

            // Clears the RFC and name boxes for the controlled, fused, merging, escindente and
            // escindida entries.
            this.txtCicRFC.Clear();
            this.txtCicDenominacionRazonSocial.Clear();
            this.txtCipfRFC.Clear();
            this.txtCipfDenominacionRazonSocial.Clear();
            this.txtCipfDenominacionRazonSocialFusionante.Clear();
            this.txtCipfRFCFusionante.Clear();
            this.txtCipeDenominacionRazonSocial.Clear();
            this.txtcipeRFC.Clear();
            this.txtCipeeDenominacionRazonSocial.Clear();
            this.txtCipeeRFC.Clear();
        }
        //Aquí se limpian todos los paneles de la ultima pestaña
        private void ClearPantalla()
        {
            // Hides every panel of the dependent tab except pnlCIDatosPendientesCidpSup4. Each
            // switch case in ShowHidePanelsLastTab that shows another panel sets Sup4 hidden
            // itself.
            pnlCIDatosPendientesCidpSup3.Visible = false;
            pnlCIControlada.Visible = false;
            pnlCIDatosPendientesCidpSup8.Visible = false;
            panelOpcFusionada.Visible = false;
            pnlCIPersonaFusionante.Visible = false;
            pnlCIPersonaEscindida.Visible = false;
            pnlCidpSup9FechaEscision.Visible = false;
            pnlCIPersonalEscindente.Visible = false;
            pnlCidpSup10FechaLiquidacion.Visible = false;
            pnlCidpSup11RFCControladora.Visible = false;
        }

        private void ClearFechas()
        {
            // Limits all three date pickers to the range from the literal start date up to today.
            // The literal has 01 in both its day and month parts, so DateTime.Parse reads it the
            // same in day-first and month-first cultures. DateTimePicker moves its Value into the
            // new range if it falls outside.
            this.dtCidpSup8FechaFusion.MinDate = DateTime.Parse("01/01/2006");
            this.dtCidpSup8FechaFusion.MaxDate = DateTime.Today;

            // Same range for the escision-date picker.
            this.dtCidpSup9FechaEscision.MinDate = DateTime.Parse("01/01/2006");
            this.dtCidpSup9FechaEscision.MaxDate = DateTime.Today;

            // Same range for the liquidation-date picker.
            this.dtCidpSup10FechaLiquidacion.MinDate = DateTime.Parse("01/01/2006");
            this.dtCidpSup10FechaLiquidacion.MaxDate = DateTime.Today;
        }

        /// <summary>
        /// Each time the selected description changes, the dependent tab and its panels are
        /// recomputed from the new text.
        /// </summary>
        private void cmbCsdDescripcion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                //Aquí llamamos a la función y nos ubicamos sobre la ultima tab
                ShowHidePanelsLastTab();
            }
            catch (Exception ex)
            {
                // Reports errors from adding or removing tab pages or refreshing grids during the
                // panel switch.
                Utils.ShowError(ex);
            }
        }

        //Función para cambiar los valores de la pestaña Dependientes
        private void ShowHidePanelsLastTab()
        {
            //solo aqui se ponen los panesles en invisible
            ClearPantalla();
            // Matching uses the exact trimmed combo text, so any change to the combo's item
            // strings must be mirrored in these case labels. Text that matches no case leaves
            // every panel hidden by ClearPantalla and the tab as it was.
            switch (cmbCsdDescripcion.Text.Trim().ToString())
            {
                // This case removes the dependent tab, like the other cases that need no dependent
                // data.
                case "0":
                    // Remove takes the page out of tabGroupMain; the page object stays referenced
                    // by the form field, so later cases can add it back.
                    tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    break;
                // Options that need no dependent data remove the tab.
                case "PAGAR REMUNERACIONES A MÁS DE 200 TRABAJADORES EN PROMEDIO MENSUAL":
                    { 
                    //Aquí removemos la pestaña
                      tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    }
                    break;
                // Same removal for the other remuneration option.
                case "PAGAR REMUNERACIONES SUPERIORES A $400,000.00 EN PROMEDIO MENSUAL":
                    { 
                    //Aquí me remueve la ultima pestaña de la forma principal
                        tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    }
                    break;
                // Options that need dependent data re-add the tab only if it is missing. The
                // re-added page goes to the end of the tab order.
                case "RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION":
                    { 
                        // Contains checks whether the page is currently a child of the tab
                        // control, which keeps the page from being added twice.
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        // Date ranges are reset on each selection that keeps the tab, so Today is
                        // read again.
                        ClearFechas();
                        this.pnlCIDatosPendientesCidpSup3.Visible = true;
                        // Every primary panel is moved to the same spot (41, 28), so whichever one
                        // is visible sits in the same place.
                        this.pnlCIDatosPendientesCidpSup3.Location = new Point(41, 28);
                        //ocultamos los demás
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;
                    }
                    break;
                // Shows the Sup4 panel at the shared spot and hides every other panel.
                case "FORMAR PARTE DE LA ADMINISTRACIÓN PÚBLICA ESTATAL O MUNICIPAL":
                    {
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        // Date ranges are reset here as in the other cases that keep the tab.
                        ClearFechas();
                        this.pnlCIDatosPendientesCidpSup4.Visible = true;
                        // Sup4 takes the shared top-left spot because ClearPantalla does not hide
                        // it.
                        this.pnlCIDatosPendientesCidpSup4.Location = new Point(41, 28);
                        //ocultamos los demás
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;


                    }
                    break;
                // Another option that needs no dependent data, so the tab is removed.
                case "ENTIDAD DE LA ADMINISTRACIÓN PÚBLICA FEDERAL DEL ÁMBITO PARAESTATAL":
                    { 
                    //Aquí removemos la última pestaña de la forma principal
                    tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    }
                    break;
                // Same removal for this option.
                case "INTEGRANTE DEL SISTEMA FINANCIERO":
                    { 
                    //Aquí removemos la pestaña
                    tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    }
                    break;
                // Shows the pnlCIControlada panel at the shared spot and hides the rest.
                case "CONTROLADORA":
                    {
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        // Resets the date ranges before showing the panel, as the other
                        // tab-keeping cases do.
                        ClearFechas();
                        this.pnlCIControlada.Visible = true;
                        this.pnlCIControlada.Location = new Point(41, 28);
                        //se ponen los demas en false
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;

                       
                    }
                    break;
                // Shows the fusion panel, then chooses a sub-panel at (115, 210) from the radio
                // state at the moment the combo changed. Checked rdCccDescripcionFusionante shows
                // panelOpcFusionada and refreshes its grid; otherwise pnlCIPersonaFusionante is
                // shown and refreshed.
                case "POR FUSIONARSE":
                    {
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        this.pnlCIDatosPendientesCidpSup8.Visible = true;
                        this.pnlCIDatosPendientesCidpSup8.Location = new Point(41, 28);

                        ClearFechas();
                        // Reads the radio state at the moment the combo changes; switching the
                        // radio later is not handled in this method.
                        if (rdCccDescripcionFusionante.Checked)
                        {
                            this.pnlCIPersonaFusionante.Visible = false;
                            this.panelOpcFusionada.Visible = true;
                            this.panelOpcFusionada.Location = new Point(115, 210);
                            // Loads the fused-company grid for the sub-panel now shown.
                            RefreshGvFusionada();
                        }
                        else
                        {
                            this.pnlCIPersonaFusionante.Visible = true;
                            this.panelOpcFusionada.Visible = false;
                            this.pnlCIPersonaFusionante.Location = new Point(115, 210);
                            // Loads the merging-company grid for the other branch.
                            RefreshGvFusionante();
                        }
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;
                    }
                    break;
                // Shows the escision-date panel, then one sub-panel at (120, 210) chosen by the
                // radio. As written, checked rdCccDescripcionEscindente shows
                // pnlCIPersonaEscindida and calls RefreshEscindente; the other branch shows
                // pnlCIPersonalEscindente and calls RefreshEscindida.
                case "POR ESCINDIRSE":
                    {
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        this.pnlCidpSup9FechaEscision.Visible = true;
                        this.pnlCidpSup9FechaEscision.Location = new Point(41, 28);

                        ClearFechas();
                        // The radio state at the time of the combo change decides which sub-panel
                        // appears.
                        if (rdCccDescripcionEscindente.Checked)
                        {
                            this.pnlCIPersonalEscindente.Visible = false;
                            this.pnlCIPersonaEscindida.Visible = true;
                            this.pnlCIPersonaEscindida.Location = new Point(120, 210);
                            RefreshEscindente();
                        }
                        else
                        {
                            this.pnlCIPersonaEscindida.Visible = false;
                            this.pnlCIPersonalEscindente.Visible = true;
                            this.pnlCIPersonalEscindente.Location = new Point(120, 210);
                            // Refresh paired with the escindente-panel branch.
                            RefreshEscindida();
                        }
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;

                    }
                    break;
                // Shows only the liquidation-date panel; its picker is what SaveDatosSup10 stores.
                case "POR LIQUIDARSE":
                    {

                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }

                        this.pnlCidpSup10FechaLiquidacion.Visible = true;
                        this.pnlCidpSup10FechaLiquidacion.Location = new Point(41, 28);
                        // ClearFechas also caps this picker at today.
                        ClearFechas();
                       
                        //ocultamos los demás
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup11RFCControladora.Visible = false;
                    }
                    break;
                // Shows only the controlling-company panel, whose two text boxes
                // SaveDatosSupuesto11 validates and stores.
                case "CONTROLADA":
                    {
                        if (!tabGroupMain.Contains(this.tabDatosDependientes))
                        {
                            this.tabGroupMain.TabPages.Add(tabDatosDependientes);
                        }
                        this.pnlCidpSup11RFCControladora.Visible = true;
                        this.pnlCidpSup11RFCControladora.Location = new Point(41, 28);
                        // Resets all three pickers even though this panel uses none of them.
                        ClearFechas();
                       
                        //ocultamos los demás
                        this.pnlCidpSup9FechaEscision.Visible = false;
                        this.pnlCIControlada.Visible = false;
                        this.pnlCIDatosPendientesCidpSup4.Visible = false;
                        this.pnlCIDatosPendientesCidpSup3.Visible = false;
                        this.pnlCIDatosPendientesCidpSup8.Visible = false;
                        this.panelOpcFusionada.Visible = false;
                        this.pnlCIPersonaFusionante.Visible = false;
                        this.pnlCIPersonaEscindida.Visible = false;
                        this.pnlCIPersonalEscindente.Visible = false;
                        this.pnlCidpSup10FechaLiquidacion.Visible = false;
                    }
                    break;
            }

        }
        //Funciones/procedimientos extra:
        private void txtCiaPromedioRemuneraciones_Leave(object sender, EventArgs e)
        {
            // On leaving the box, numeric text is reformatted with the "c" format of the current
            // culture. For example 1500 becomes 1,500.00 with the culture's currency symbol and
            // separators. Empty text is left alone, and non-numeric text triggers a message and
            // clears the box.
            if (!this.txtCiaPromedioRemuneraciones.Text.Equals(String.Empty))
            {
                if (Utils.IsNumeric(txtCiaPromedioRemuneraciones.Text))
                {
                    // The parse uses default number styles, so text already carrying a currency
                    // symbol depends on Utils.IsNumeric having accepted it.
                    decimal cantidadDecimal = decimal.Parse(txtCiaPromedioRemuneraciones.Text);

                    // Zero is left as typed, so "0" or "0.00" is not turned into currency text.
                    if (!cantidadDecimal.Equals(0))
                    {
                        txtCiaPromedioRemuneraciones.Text = decimal.Parse(txtCiaPromedioRemuneraciones.Text).ToString("c");
                    }
                }
                else
                {
                    // Invalid input is wiped so a malformed value does not stay in the box.
                    MessageBox.Show("El promedio mensual de remuneraciones tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                    txtCiaPromedioRemuneraciones.Text = "";
                }
            }
        }

        private void txtCiaPromedioRemuneraciones_Enter(object sender, EventArgs e)
        {
            // Stays 0 when the box is empty, in which case the text is not touched.
            decimal cantidad = 0;
            if (txtCiaPromedioRemuneraciones.Text != string.Empty)
            {
                // Undoes the Leave formatting so the user edits a plain number.
                // NumberStyles.Currency accepts the culture's symbol and group separators, so
                // "$1,500.00" parses to 1500.00, and decimal keeps the scale, giving "1500.00".
                cantidad = decimal.Parse(txtCiaPromedioRemuneraciones.Text.Trim(), NumberStyles.Currency);
                txtCiaPromedioRemuneraciones.Text = cantidad.ToString();
            }
            
        }

        private void txtCiacTrabajadoresIngresos_Enter(object sender, EventArgs e)
        {
            decimal cantidad = 0;
            // Same Enter behavior as the remuneration box: a zero default that is only replaced
            // when the box has text.
            if (txtCiacTrabajadoresIngresos.Text != string.Empty)
            {
                // Strips the currency formatting applied on Leave; 1,500.00 with symbol becomes
                // 1500.00.
                cantidad = decimal.Parse(txtCiacTrabajadoresIngresos.Text.Trim(), NumberStyles.Currency);
                txtCiacTrabajadoresIngresos.Text = cantidad.ToString();
            }
            
        }

        private void txtCiacTrabajadoresIngresos_Leave(object sender, EventArgs e)
        {
            // Same Leave rule as the remuneration box: an empty box is skipped, nonzero numbers
            // become currency, invalid text is cleared.
            if(!(txtCiacTrabajadoresIngresos.Text==string.Empty))
            {
            if (Utils.IsNumeric(txtCiacTrabajadoresIngresos.Text))
            {
                decimal cantidadDecimal = decimal.Parse(txtCiacTrabajadoresIngresos.Text);

                // A zero amount is left unformatted, like the remuneration box.
                if (!cantidadDecimal.Equals(0))
                {
                    txtCiacTrabajadoresIngresos.Text = decimal.Parse(txtCiacTrabajadoresIngresos.Text).ToString("c");
                }
            }
            else
            {
                // This box's message uses a literal title string instead of
                // TextosGenerales.MessageBoxTitleText.
                MessageBox.Show("El monto de los ingresos de los trabajadores declarados a nivel federal tiene formato incorrecto.", "Torrazo, aplicación de escritorio");
                txtCiacTrabajadoresIngresos.Text = "";
            }}
        }

        private void txtCiacAsimiladosIngresos_Enter(object sender, EventArgs e)
        {
            // Same Enter conversion for the assimilated-income box.
            decimal cantidad = 0;
            if (txtCiacAsimiladosIngresos.Text != string.Empty)
            {
                // Currency-style parse, so text formatted on Leave converts back cleanly.
                cantidad = decimal.Parse(txtCiacAsimiladosIngresos.Text.Trim(), NumberStyles.Currency);
                txtCiacAsimiladosIngresos.Text = cantidad.ToString();
            }
            
        }

        private void txtCiacAsimiladosIngresos_Leave(object sender, EventArgs e)
        {
            // Same Leave rule for the assimilated-income box.
            if (!(txtCiacAsimiladosIngresos.Text == string.Empty))
            {
                if (Utils.IsNumeric(txtCiacAsimiladosIngresos.Text))
                {
                    decimal cantidadDecimal = decimal.Parse(txtCiacAsimiladosIngresos.Text);

                    // Zero stays as typed; any other value is shown in currency format.
                    if (!cantidadDecimal.Equals(0))
                    {
                        txtCiacAsimiladosIngresos.Text = decimal.Parse(txtCiacAsimiladosIngresos.Text).ToString("c");
                    }
                }
                else
                {
                    // Message with its own literal title; the box is cleared right after.
                    MessageBox.Show("El monto de los ingresos de los asimilados a salarios tiene formato incorrecto.", "Torrazo, aplicación de escritorio");
                    txtCiacAsimiladosIngresos.Text = "";
                }
            }
        }

        private void txtCiaPromedioRemuneraciones_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true makes the text box drop the keystroke. Here the decision
            // comes from the form's own returnhandle with three flags and two empty character
            // strings, not from Utils.returnhandle.
            e.Handled = returnhandle(e.KeyChar, false, false, true, "", "");
        }

        private void txtCicRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The RFC boxes pass three true flags, a punctuation character list and a single space
            // to Utils.returnhandle, and the returned bool decides whether the key is dropped.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’", " ");
        }

        private void txtcipeRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filtering as the other RFC boxes.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’", " ");
        }

        private void txtCipeeRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same arguments as the other RFC boxes.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’", " ");
        }

        private void txtCidpSup11RFCControladora_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the other RFC filters, except the character list also ends with a space.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ ", " ");
        }

        private void txtCieNumeroExt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The street-number boxes add accented vowels to the character list and pass an empty
            // string as the last argument.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCieNumeroInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the exterior-number box.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

    }
}
