/*
 * Handles the merger and spin-off sections of the initial questionnaire form. It validates name
 * and RFC text boxes, then adds, edits and deletes rows in three per-taxpayer lists, and saves the
 * spin-off answers into the pending-data record. Every read and write is scoped by the session's
 * current RFC and fiscal year from frmMain.Session. Add handlers first make sure a pending-data
 * row exists for that scope, seeding it with empty strings, false flags and a fixed placeholder
 * date, before inserting list rows. Edit handlers load a row and store its ID in a form field,
 * which switches the matching Add button into update mode until a successful save resets the field
 * to zero. Grids are rebound after changes, and their hidden first column holds the row ID that
 * the edit and delete handlers read back.
 */
using Torrazo.Clases;
using Torrazo.DAL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        #region Persona Fusionante

        /// <summary>
        /// Checks the merging person's name and then the RFC, stopping at the first failure. A
        /// failure shows a message, moves focus to the offending box and returns false, so the user
        /// fixes one field at a time.
        /// </summary>
        private bool ValidaPersonaFusionante()
        {
            if (txtCipfDenominacionRazonSocialFusionante.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfDenominacionRazonSocialFusionante.Focus();
                return false;

            }
            if (!Torrazo.Clases.Utils.IsNombre(txtCipfDenominacionRazonSocialFusionante.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfDenominacionRazonSocialFusionante.Focus();
                return false;
            }
            // IsNombre receives the trimmed text, so a leading space would pass it; this test on
            // the raw text rejects that case. Substring(0, 1) cannot fail here because the empty
            // check above guarantees at least one non-space character.
            if (txtCipfDenominacionRazonSocialFusionante.Text.Substring(0, 1) == " ")
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfDenominacionRazonSocialFusionante.Focus();
                return false;
            }

            if (txtCipfRFCFusionante.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El RFC es un dato requerido", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfRFCFusionante.Focus();
                return false;
            }
            // Length is measured after trimming, so outer spaces don't count. For example, twelve
            // characters typed with one space between them trim to 13 characters and fail. The box
            // is then rewritten without spaces, leaving 12, so a second click can get past this
            // check.
            if (txtCipfRFCFusionante.Text.Trim().Length != 12)
            {
                MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfRFCFusionante.Text = txtCipfRFCFusionante.Text.Replace(" ", "");
                txtCipfRFCFusionante.Focus();
                return false;
            }
            // Only reached with exactly 12 trimmed characters; the pattern test itself is left to
            // Utils.IsRFC.
            if (!Utils.IsRFC(txtCipfRFCFusionante.Text.Trim()))
            {
                MessageBox.Show("El RFC tiene formato incorrecto." , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipfRFCFusionante.Focus();
                return false;
            }

            return true;

        }


        /// <summary>
        /// Adds or updates one merging person depending on PublicFID. Zero means add mode; any
        /// other value is the ID loaded by the Edit handler.
        /// </summary>
        private void btnCIPersonaFusionanteAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaPersonaFusionante())
                {
                    if (PublicFID == 0)
                    {
                        // Ensures the pending-data parent row exists for this RFC and year before
                        // a list row is added. The placeholder date and empty fields leave its
                        // other sections blank.
                        if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count == 0)
                        {
                            CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty,"1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                        }
                        // The duplicate check runs only in add mode and is keyed by taxpayer RFC,
                        // typed RFC and year. Returning here skips both ClearControls and the grid
                        // refresh, so the user's input stays on screen.
                        if (CIPersonaFusionadas.SelectBydRFCAndCipfRFC(frmMain.Session.CurrentRFC, txtCipfRFCFusionante.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("El RFC que intenta agregar ya existe en la lista", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        // RFC and name are stored upper-cased.
                        CIPersonaFusionadas.Insert(frmMain.Session.CurrentRFC, txtCipfRFCFusionante.Text.ToString().ToUpper(), txtCipfDenominacionRazonSocialFusionante.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // Update mode writes over the loaded row, then leaves edit mode. It zeroes
                        // PublicFID, restores the 'Agregar' caption and re-enables Delete, which
                        // the Edit handler disabled.
                        CIPersonaFusionadas.Update(PublicFID, frmMain.Session.CurrentRFC, txtCipfRFCFusionante.Text.ToString().ToUpper(), txtCipfDenominacionRazonSocialFusionante.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        PublicFID = 0;
                        btnCIPersonaFusionanteAdd.Text = "Agregar";
                        btnCIPersonaFusionanteDelete.Enabled = true;

                    }
                    // Cleared only after a save; a failed validation keeps the typed values for
                    // correction.
                    ClearControls();
                }
                // Runs even when validation fails, so after any click that completes the grid
                // shows the stored list.
                RefreshGvFusionante();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the selected merging person into the text boxes and switches the Add button to
        /// update mode. The row ID comes from column 0 of the first selected row, or of the row
        /// holding the first selected cell when no whole row is selected. The cast expects that
        /// cell to hold an int.
        /// </summary>
        private void btnCIPersonaFusionanteEdit_Click(object sender, EventArgs e)
        {
            DataSet dt;
            Int32 IDPersonaFusionante = 0;
            try
            {

                if (gvCIPersonaFusionante.SelectedRows.Count == 0)
                {
                    if (gvCIPersonaFusionante.SelectedCells.Count > 0)
                    {
                        // Handles cell-only selection, such as when the user has clicked a single
                        // cell rather than the row header.
                        IDPersonaFusionante = (int)gvCIPersonaFusionante.Rows[gvCIPersonaFusionante.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        // With neither rows nor cells selected, a message says there is nothing to
                        // modify and the handler stops before touching PublicFID.
                        if (gvCIPersonaFusionante.SelectedCells.Count == 0)
                        {
                            MessageBox.Show("No existe información por modificar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione información para modificar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    IDPersonaFusionante = (int)gvCIPersonaFusionante.SelectedRows[0].Cells[0].Value;
                }

                // Setting PublicFID here is what puts the Add handler into update mode for this
                // ID.
                PublicFID = IDPersonaFusionante;
                dt = CIPersonaFusionadas.Select(PublicFID);
                if (dt.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La información que busca no se encuentra en la base de datos", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    txtCipfRFCFusionante.Text = dt.Tables[0].Rows[0]["cipfRFC"].ToString();
                    txtCipfDenominacionRazonSocialFusionante.Text = dt.Tables[0].Rows[0]["cipfDenominacionRazonSocial"].ToString();
                }
                // Delete stays disabled while editing, so the row being edited cannot be removed
                // before its update is saved; the Add handler re-enables it.
                btnCIPersonaFusionanteAdd.Text = "Guardar";
                btnCIPersonaFusionanteDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }

        }

        /// <summary>
        /// Deletes the selected merging person after a Yes/No confirmation, finding the ID the same
        /// way as the Edit handler.
        /// </summary>
        private void btnCIPersonaFusionanteDelete_Click(object sender, EventArgs e)
        {
            DialogResult ans;
            int IDPersonafusionante = 0;
            try
            {
                if (gvCIPersonaFusionante.SelectedRows.Count == 0)
                {
                    if (gvCIPersonaFusionante.SelectedCells.Count > 0)
                    {
                        IDPersonafusionante = (int)gvCIPersonaFusionante.Rows[gvCIPersonaFusionante.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvCIPersonaFusionante.SelectedCells.Count == 0)
                        {
                            MessageBox.Show("No existe información por eliminar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione información para borrar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    IDPersonafusionante = (int)gvCIPersonaFusionante.SelectedRows[0].Cells[0].Value;
                }

                // An ID of zero skips both the confirmation and the deletion, but the boxes are
                // still cleared below.
                if (IDPersonafusionante != 0)
                {
                    ans = MessageBox.Show("Confirme si desea eliminar la información seleccionada", Torrazo.Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ans != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                    // The delete is keyed by taxpayer RFC, row ID and year; the grid is refreshed
                    // only when a delete ran.
                    CIPersonaFusionadas.Delete(frmMain.Session.CurrentRFC, IDPersonafusionante, frmMain.Session.CurrentEjercicioFiscal);
                    RefreshGvFusionante();
                }
                // Clears the input boxes whether or not a row was deleted, except when the user
                // answered No, which returns first.
                ClearControls();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        #endregion
        
        
        /// <summary>
        /// Asks before wiping all merged-person rows for this RFC and year. With no such rows it
        /// neither asks nor deletes anything, and answering No leaves the data untouched.
        /// </summary>
        private void ConfirmSup8Fusionada() 
        {
            DialogResult ans;
            try
            {
                // Only the presence of rows matters here; their contents are never read.
                DataSet dt = CIPersonaFusionada.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    ans = MessageBox.Show("Confirme el cambio de opción ya que se eliminará la información referente al supuesto anterior", Torrazo.Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ans != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                    CIPersonaFusionada.DeleteAll(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                    RefreshGvFusionada();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Asks to wipe merging-person data only when some exists. With a pending row whose
        /// cidpfDenominacionRazonSocial and cidpfRFC are both empty and no list rows, the flag is
        /// false and no prompt appears. The same row with one list row gives true. With no pending
        /// row the flag is false and the list is never checked.
        /// </summary>
        private void ConfirmSup8Fusionante()
        {
            DialogResult ans;
            DataSet dt;
            bool IsExisteInformacion = true;
            try
            {
                // Only the first row of the returned table is inspected.
                dt = CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

                if (dt.Tables[0].Rows.Count != 0)
                {
                    if (dt.Tables[0].Rows[0]["cidpfDenominacionRazonSocial"].ToString() == string.Empty && dt.Tables[0].Rows[0]["cidpfRFC"].ToString() == string.Empty)
                    {
                        IsExisteInformacion = false;
                    }
                    else
                        IsExisteInformacion = true;

                    // List rows count as existing data even when both pending-data fields are
                    // empty.
                    dt = CIPersonaFusionadas.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        IsExisteInformacion = true;
                    }
                }
                else
                    IsExisteInformacion = false;


                if (IsExisteInformacion )
                {
                    ans = MessageBox.Show("Confirme el cambio de opción ya que se eliminará la información referente al supuesto anterior", Torrazo.Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // On Yes, deletes every merging person, then overwrites the pending row with
                    // empty strings and false flags. Its date fields become empty strings here,
                    // not the placeholder date used on insert. The two text boxes are emptied so
                    // the screen matches the cleared record.
                    if (ans.Equals(System.Windows.Forms.DialogResult.Yes))
                    {
                        CIPersonaFusionadas.DeleteAll(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                        txtCidpeeDenominacionRazonSocial.Text = string.Empty;
                        txtCidpeeRFC.Text = string.Empty;
                        RefreshGvFusionante();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Saves the spin-off answers into the pending-data record. It returns true only when the
        /// update or insert ran; validation failures and exceptions return false.
        /// </summary>
        private Boolean SaveDatosDependientesEscendida()
        {
            Boolean IsOk = false;
            Boolean ModoEscindente = false;
            var modoRadiobutton = string.Empty;

            try
            {
                // The mode text stored in the record is 'Escindida' when that radio is checked,
                // and 'Escindente' otherwise, including when neither radio is checked.
                if (rdCccDescripcionEscindida.Checked)
                {
                    modoRadiobutton = "Escindida";
                }
                else
                {
                    modoRadiobutton = "Escindente";
                }

                // The flag written next to the date is true only when rdCidpSup9DesaparecionSi is
                // checked; otherwise it stays false.
                if (rdCidpSup9DesaparecionSi.Checked)
                {
                    ModoEscindente = true;
                }

                // Name and RFC are validated only in 'Escindida' mode, with the same rules and
                // order as the list validators. In the other mode the boxes are saved as they
                // stand, possibly empty.
                if (modoRadiobutton == "Escindida")
                {
                    if (txtCidpeesDenominacionRazonSocial.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("La denominación o razón social es un dato requerido", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtCidpeesDenominacionRazonSocial.Focus();
                        return false;

                    }
                    if (!Torrazo.Clases.Utils.IsNombre(txtCidpeesDenominacionRazonSocial.Text.Trim()))
                    {
                        MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtCidpeesDenominacionRazonSocial.Focus();
                        return false;
                    }
                    if (txtCidpeesDenominacionRazonSocial.Text.Substring(0, 1) == " ")
                    {
                        MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtCidpeesDenominacionRazonSocial.Focus();
                        return false;
                    }

                    if (txtcidpeesRFC.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("El RFC es un dato requerido", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtcidpeesRFC.Focus();
                        return false;
                    }
                    if (txtcidpeesRFC.Text.Trim().Length != 12)
                    {
                        MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtcidpeesRFC.Text = txtcidpeesRFC.Text.Replace(" ", "");
                        txtcidpeesRFC.Focus();
                        return false;
                    }
                    if (!Torrazo.Clases.Utils.IsRFC(txtcidpeesRFC.Text.Trim()))
                    {
                        MessageBox.Show("El RFC tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        txtcidpeesRFC.Focus();
                        return false;
                    }
                }

                // Updates the existing pending row for this RFC and year, or inserts one. Either
                // way the leading fields and the last date slot are written as empty strings and
                // the placeholder date, so whatever they held is overwritten.
                if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    // The date from dtCidpSup9FechaEscision is formatted as a four-digit year,
                    // month and day joined by hyphens, the same text form as the placeholder.
                    CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty,"1900-01-01", false, string.Empty, string.Empty, string.Empty, dtCidpSup9FechaEscision.Value.ToString("yyyy-MM-dd"), ModoEscindente, modoRadiobutton, txtCidpeesDenominacionRazonSocial.Text.ToString().ToUpper(), txtcidpeesRFC.Text.ToString().ToUpper(), "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                    IsOk = true;
                }
                else
                {
                    CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, dtCidpSup9FechaEscision.Value.ToString("yyyy-MM-dd"), ModoEscindente, modoRadiobutton, txtCidpeesDenominacionRazonSocial.Text.ToString().ToUpper(), txtcidpeesRFC.Text.ToString().ToUpper(), "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                    IsOk = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown; IsOk stays false, so the caller can tell that
                // nothing was saved.
                Utils.ShowError(ex);
            }

            return IsOk;
        }

        /// <summary>
        /// When the 'Escindente' radio becomes checked, shows pnlCIPersonaEscindida at point 120,
        /// 210 of its container, rebinds its grid and hides pnlCIPersonalEscindente. Unchecking
        /// does nothing here; the other radio's handler puts its own panel at the same point, so
        /// only one panel occupies that spot at a time.
        /// </summary>
        private void rdCccDescripcionEscindente_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rdCccDescripcionEscindente.Checked)
            {
                pnlCIPersonaEscindida.Visible = true;
                pnlCIPersonaEscindida.Location = new Point(120, 210);
                RefreshEscindente();
                pnlCIPersonalEscindente.Visible = false;
            }
        }

        /// <summary>
        /// Binds the first table returned for this RFC and year to gvCIPersonaSurgidadelaFusion.
        /// The header and width settings assume the columns come in the order ID, RFC, name. Column
        /// 0 is hidden but still holds the ID that the edit and delete handlers read.
        /// </summary>
        private void RefreshEscindente()
        {
            gvCIPersonaSurgidadelaFusion.DataSource = CIPersonalEscindentes.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            gvCIPersonaSurgidadelaFusion.Columns[0].HeaderText = "ID";
            gvCIPersonaSurgidadelaFusion.Columns[0].Width = 100;
            gvCIPersonaSurgidadelaFusion.Columns[1].HeaderText = "RFC";
            gvCIPersonaSurgidadelaFusion.Columns[1].Width = 193;
            gvCIPersonaSurgidadelaFusion.Columns[2].HeaderText = "Denominación o razón social";
            gvCIPersonaSurgidadelaFusion.Columns[2].Width = 280;
            gvCIPersonaSurgidadelaFusion.Columns[0].Visible = false;
        }
        #region Persona Escindente

        /// <summary>
        /// Applies the same checks, in the same order, as the merging-person validator to
        /// txtCipeDenominacionRazonSocial and txtcipeRFC, including the raw leading-space test and
        /// the space-stripping rewrite on a wrong RFC length.
        /// </summary>
        private bool ValidaPersonaEscindente()
        {
            if (txtCipeDenominacionRazonSocial.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeDenominacionRazonSocial.Focus();
                return false;

            }
            if (!Torrazo.Clases.Utils.IsNombre(txtCipeDenominacionRazonSocial.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeDenominacionRazonSocial.Focus();
                return false;
            }
            if (txtCipeDenominacionRazonSocial.Text.Substring(0, 1) == " ")
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeDenominacionRazonSocial.Focus();
                return false;
            }


            if (txtcipeRFC.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El RFC es un dato requerido", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtcipeRFC.Focus();
                return false;
            }
            if (txtcipeRFC.Text.Trim().Length != 12)
            {
                MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtcipeRFC.Text = txtcipeRFC.Text.Replace(" ", "");
                txtcipeRFC.Focus();
                return false;
            }
            if (!Torrazo.Clases.Utils.IsRFC(txtcipeRFC.Text.Trim()))
            {
                MessageBox.Show("El RFC tiene formato incorrecto." , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtcipeRFC.Focus();
                return false;
            }
                

            return true;

        }

        /// <summary>
        /// Adds or updates a CIPersonalEscindentes row, using PublicEscindente as the mode switch,
        /// where zero means add. The pending-row check runs before the mode test, so it also runs
        /// in update mode.
        /// </summary>
        private void btnActionEscindenteAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaPersonaEscindente())
                {

                    if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count == 0)
                    {
                        CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                    }
                    if (PublicEscindente == 0)
                    {
                        // A duplicate RFC returns immediately, skipping ClearControls and the grid
                        // refresh so the typed values remain.
                        if (CIPersonalEscindentes.SelectBydRFCAndCipeeRFC(frmMain.Session.CurrentRFC, txtcipeRFC.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("El RFC que intenta agregar ya existe en la lista" , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        CIPersonalEscindentes.Insert(frmMain.Session.CurrentRFC, txtcipeRFC.Text.ToString().ToUpper(), txtCipeDenominacionRazonSocial.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamenete", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // Leaves edit mode after the update: PublicEscindente goes back to zero,
                        // the caption back to 'Agregar', and Delete is re-enabled.
                        CIPersonalEscindentes.Update(PublicEscindente, frmMain.Session.CurrentRFC, txtcipeRFC.Text.ToString().ToUpper(), txtCipeDenominacionRazonSocial.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        PublicEscindente = 0;
                        btnActionEscindenteAdd.Text = "Agregar";
                        btnActionEscindenteDelete.Enabled = true;
                    }
                    ClearControls();
                }
                // Rebinds even when validation failed.
                RefreshEscindente();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the selected row of gvCIPersonaSurgidadelaFusion, found by its hidden column-0 ID,
        /// into txtcipeRFC and txtCipeDenominacionRazonSocial. It sets PublicEscindente so that the
        /// next Add click updates that row.
        /// </summary>
        private void btnActionEscindenteEdit_Click(object sender, EventArgs e)
        {
            DataSet dt;
            Int32 IDPersonaEscindida = 0;
            try
            {
                if (gvCIPersonaSurgidadelaFusion.SelectedRows.Count == 0)
                {
                    if (gvCIPersonaSurgidadelaFusion.SelectedCells.Count > 0)
                    {
                        IDPersonaEscindida = (int)gvCIPersonaSurgidadelaFusion.Rows[gvCIPersonaSurgidadelaFusion.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvCIPersonaSurgidadelaFusion.SelectedCells.Count == 0)
                        {
                            MessageBox.Show("No existe información por modificar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione información para modificar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    IDPersonaEscindida = (int)gvCIPersonaSurgidadelaFusion.SelectedRows[0].Cells[0].Value;
                }

                PublicEscindente = IDPersonaEscindida;
                dt = CIPersonalEscindentes.Select(PublicEscindente);
                if (dt.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La información que busca no se encuentra en la base de datos" , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    // The column names cipeeRFC and cipeeDenominacionRazonSocial must match those
                    // returned by CIPersonalEscindentes.Select.
                    txtcipeRFC.Text = dt.Tables[0].Rows[0]["cipeeRFC"].ToString();
                    txtCipeDenominacionRazonSocial.Text = dt.Tables[0].Rows[0]["cipeeDenominacionRazonSocial"].ToString();
                }
                // Delete stays disabled until the edit is saved through the Add button.
                btnActionEscindenteAdd.Text = "Guardar";
                btnActionEscindenteDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }

        }

        /// <summary>
        /// Deletes the selected escindente row after confirmation, finding the ID the same way as
        /// the edit handler.
        /// </summary>
        private void btnActionEscindenteDelete_Click(object sender, EventArgs e)
        {
            DialogResult ans;
            int IDPersonaEscindida = 0;
            try
            {
                if (gvCIPersonaSurgidadelaFusion.SelectedRows.Count == 0)
                {
                    if (gvCIPersonaSurgidadelaFusion.SelectedCells.Count > 0)
                    {
                        IDPersonaEscindida = (int)gvCIPersonaSurgidadelaFusion.Rows[gvCIPersonaSurgidadelaFusion.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvCIPersonaSurgidadelaFusion.SelectedCells.Count == 0)
                        {
                            MessageBox.Show("No existe información  por eliminar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione información  para borrar", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    IDPersonaEscindida = (int)gvCIPersonaSurgidadelaFusion.SelectedRows[0].Cells[0].Value;
                }

                // A zero ID skips the deletion and confirmation; ClearControls still runs.
                if (IDPersonaEscindida != 0)
                {
                    ans = MessageBox.Show("Confirme si desea eliminar la información seleccionada", Torrazo.Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ans != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                    CIPersonalEscindentes.Delete(frmMain.Session.CurrentRFC, IDPersonaEscindida, frmMain.Session.CurrentEjercicioFiscal);
                    RefreshEscindente();
                }
                ClearControls();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        #endregion

        
        /// <summary>
        /// Mirrors the Escindente radio handler. It shows pnlCIPersonalEscindente at the same fixed
        /// point, rebinds gvCIPersonalEscindida and hides pnlCIPersonaEscindida.
        /// </summary>
        private void rdCccDescripcionEscindida_CheckedChanged(object sender, EventArgs e)
        {
            if (rdCccDescripcionEscindida.Checked)
            {
                pnlCIPersonalEscindente.Visible = true;
                pnlCIPersonalEscindente.Location = new Point(120, 210);
                RefreshEscindida();
                pnlCIPersonaEscindida.Visible = false;
            }
        }
        
        /// <summary>
        /// Uses the same binding and column layout as RefreshEscindente, against CIPersonaEscindida
        /// data; column 0 is the hidden ID.
        /// </summary>
        private void RefreshEscindida()
        {
            gvCIPersonalEscindida.DataSource = CIPersonaEscindida.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            gvCIPersonalEscindida.Columns[0].HeaderText = "ID";
            gvCIPersonalEscindida.Columns[0].Width = 100;
            gvCIPersonalEscindida.Columns[1].HeaderText = "RFC";
            gvCIPersonalEscindida.Columns[1].Width = 193;
            gvCIPersonalEscindida.Columns[2].HeaderText = "Denominación o razón social";
            gvCIPersonalEscindida.Columns[2].Width = 280;
            gvCIPersonalEscindida.Columns[0].Visible = false;
        }
        #region Persona Escindida

        /// <summary>
        /// Applies the same checks as the other validators to txtCipeeDenominacionRazonSocial and
        /// txtCipeeRFC, stopping at the first failure with focus on that box.
        /// </summary>
        private bool ValidaPersonaEscindida()
        {
            if (txtCipeeDenominacionRazonSocial.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeDenominacionRazonSocial.Focus();
                return false;

            }
            if (!Torrazo.Clases.Utils.IsNombre(txtCipeeDenominacionRazonSocial.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeDenominacionRazonSocial.Focus();
                return false;
            }
            if (txtCipeeDenominacionRazonSocial.Text.Substring(0, 1) == " ")
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeDenominacionRazonSocial.Focus();
                return false;
            }


            if (txtCipeeRFC.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El RFC es un dato requerido", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeRFC.Focus();
                return false;
            }
            if (txtCipeeRFC.Text.Trim().Length != 12)
            {
                MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeRFC.Text = txtCipeeRFC.Text.Replace(" ", "");
                txtCipeeRFC.Focus();
                return false;
            }
            if (!Torrazo.Clases.Utils.IsRFC(txtCipeeRFC.Text.Trim()))
            {
                MessageBox.Show("El RFC tiene formato incorrecto." , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                txtCipeeRFC.Focus();
                return false;
            }

            return true;

        }

        /// <summary>
        /// Adds or updates a CIPersonaEscindida row, with PublicEscindida as the mode switch. It
        /// first ensures the pending-data row exists, as the escindente handler does.
        /// </summary>
        private void btnActionCIPersonalEscindidaAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaPersonaEscindida())
                {
                    if (CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count == 0)
                    {
                        CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
                    }
                    if (PublicEscindida == 0)
                    {

                        // Looks up duplicates by taxpayer RFC, typed RFC and year, in add mode
                        // only; a match returns before clearing or refreshing.
                        if (CIPersonaEscindida.SelectBydRFCAndCipeaRFC(frmMain.Session.CurrentRFC, txtCipeeRFC.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("El RFC que intenta agregar ya existe en la lista" , Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }

                        CIPersonaEscindida.Insert(frmMain.Session.CurrentRFC, txtCipeeRFC.Text.ToString().ToUpper(), txtCipeeDenominacionRazonSocial.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamenete", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // The update path resets PublicEscindida, the 'Agregar' caption and the
                        // Delete button, restoring add mode.
                        CIPersonaEscindida.Update(PublicEscindida, frmMain.Session.CurrentRFC, txtCipeeRFC.Text.ToString().ToUpper(), txtCipeeDenominacionRazonSocial.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        MessageBox.Show("Información guardada exitosamente", Torrazo.Clases.TextosGenerales.MessageBoxTitleText);
                        PublicEscindida = 0;
                        btnActionCIPersonalEscindidaAdd.Text = "Agregar";
                        btnActionCIPersonalEscindidaDelete.Enabled = true;
                    }
                    ClearControls();
                }
                // Rebinds the grid after every click that reaches here, including one that failed
                // validation.
                RefreshEscindida();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        #endregion
    }
}
