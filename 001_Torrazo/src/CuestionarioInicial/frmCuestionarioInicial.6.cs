/*
 * Validates, saves, loads and deletes taxpayer persons listed in gvCIPersona, and establishments
 * listed in gvCIEstablecimientos along with the persons linked to them. Each section runs on a
 * mode field: PublicCipID or PublicCieID at 0 means the Agregar button inserts, while the edit
 * handlers set it to the selected record's ID, relabel the button Guardar and disable deletion
 * until the next save or decline resets it. Persons linked to an establishment are staged in the
 * first table of dsCIPersonas, shown in lstCIPersonasEstablecimientos, and written to the link
 * store only when the establishment is saved. Every list, insert and delete is scoped by the
 * session's current RFC and fiscal year.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Torrazo.DAL;
using Torrazo.Integracion;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        /// <summary>
        /// Clicking selects the whole text, so a typed value replaces the old one instead of being
        /// inserted into it.
        /// </summary>
        private void txtCiacAsimiladosNumero_Click(object sender, System.EventArgs e)
        {
            txtCiacAsimiladosNumero.SelectionStart = 0;
            txtCiacAsimiladosNumero.SelectionLength = txtCiacAsimiladosNumero.Text.Length;
        }

        /// <summary>
        /// Same select-all behavior for the income box.
        /// </summary>
        private void txtCiacAsimiladosIngresos_Click(object sender, System.EventArgs e)
        {
            txtCiacAsimiladosIngresos.SelectionStart = 0;
            txtCiacAsimiladosIngresos.SelectionLength = txtCiacAsimiladosIngresos.Text.Length;
        }

        /// <summary>
        /// Checks the person fields in a fixed order and stops at the first failure, showing a
        /// message and moving focus to that control. It returns true only if every check passes,
        /// and callers save nothing on false.
        /// </summary>
        private bool ValidaPersonasFisicasJuridicas()
        {
            if ((txtCipNombreRazonSocial.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipNombreRazonSocial.Focus();
                return false;

            }

            // IsNombre receives the trimmed text, so it never sees a leading space. The next check
            // catches that case on the raw text.
            if (!Clases.Utils.IsNombre(txtCipNombreRazonSocial.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipNombreRazonSocial.Focus();
                return false;

            }

            // The first condition guarantees that Substring(0, 1) has a character to take.
            // Example: " ACME" trims to "ACME" and passes the two checks above, but it is rejected
            // here because its first raw character is a space.
            if (!txtCipNombreRazonSocial.Text.Trim().Equals(String.Empty) && txtCipNombreRazonSocial.Text.Substring(0, 1).Equals(" "))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipNombreRazonSocial.Focus();
                return false;

            }

            if (txtCipRFC.Text.Trim().Equals(String.Empty))
            {
                MessageBox.Show("El RFC es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipRFC.Focus();
                return false;

            }

            // Length is measured after trimming, but the space test uses the raw text, so a space
            // anywhere fails. Example: "ABC 123456789" trims to 13 characters but contains a
            // space. The message shows, and the box is rewritten as "ABC123456789" so the user can
            // retry at once.
            if (txtCipRFC.Text.Trim().Length < 12 || txtCipRFC.Text.Trim().Length > 13
               || txtCipRFC.Text.Contains(" "))
            {
                MessageBox.Show("El RFC no es válido, debe ser a 12 o 13 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipRFC.Text = txtCipRFC.Text.Replace(" ", "");
                txtCipRFC.Focus();
                return false;
            }

            // The format test only runs on input already known to be 12 or 13 characters with no
            // spaces.
            if (!Clases.Utils.IsRFC(txtCipRFC.Text.Trim()))
            {
                MessageBox.Show("El RFC tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipRFC.Focus();
                return false;

            }

            if ((txtCipCalle.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("La calle es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipCalle.Focus();
                return false;

            }

            if ((txtCipNumeroExt.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El número exterior es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipNumeroExt.Focus();
                return false;
            }

            if (!Clases.Utils.IsNombre(txtCipNumeroExt.Text.Trim()))
            {
                MessageBox.Show("El número exterior tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipNumeroExt.Focus();
                return false;

            }

            // The interior number is optional. Its format is checked only when something was
            // entered.
            if (!txtCipNumeroInt.Text.Trim().Equals(String.Empty))
            {
                if (!Clases.Utils.IsNombre(txtCipNumeroInt.Text.Trim()))
                {
                    MessageBox.Show("El número interior tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                    txtCipNumeroInt.Focus();
                    return false;
                }
            }

            if ((txtCipColonia.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("La colonia es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipColonia.Focus();
                return false;

            }

            // This runs before the required check so that an all-zero numeric code gets its own
            // message. An empty or non-numeric value skips it and falls to the checks below.
            // Example: "00000" is numeric and parses to 0, so it is rejected here. An empty value
            // passes here and is then caught as missing.
            if ((!txtCipCP.Text.Equals("")) && Clases.Utils.IsNumeric(txtCipCP.Text) && int.Parse(txtCipCP.Text) == 0)
            {
                MessageBox.Show("El código postal debe ser mayor a cero. ", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipCP.Focus();
                return false;

            }

            if ((txtCipCP.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El código o zona postal es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipCP.Focus();
                return false;
            }

            // IsCP is the last gate for the postal code, after the zero and empty cases are
            // handled.
            if (!Clases.Utils.IsCP(txtCipCP.Text))
            {
                MessageBox.Show("El código o zona postal no es válido, debe ser a 5 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipCP.Focus();
                return false;
            }


            if ((txtCipMunicipio.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El municipio o localidad es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCipMunicipio.Focus();
                return false;

            }

            // A combo value of 0 counts as nothing selected. The check passes only if a state is
            // chosen, a country is chosen, or the free-text country box has text.
            if (((cmbCipEntidadFederativa.SelectedValue.Equals(0) &&
                cmbPaisExtranjero.SelectedValue.Equals(0) && txtPaisExtranjero.Text.Equals(string.Empty)))) 
            {
                MessageBox.Show("La entidad federativa en México o en su caso el país extranjero, es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                cmbCipEntidadFederativa.Focus();
                return false;
            }

            // State and foreign country cannot both be set. Choosing both is rejected even though
            // each one alone is valid.
            if (!cmbCipEntidadFederativa.SelectedValue.Equals(0) && !cmbPaisExtranjero.SelectedValue.Equals(0))
            {
                MessageBox.Show("La entidad federativa en México únicamente debe señalarse cuando el domicilio del contribuyente no se encuentre en el extranjero, favor de verificarlo.", Clases.TextosGenerales.MessageBoxTitleText);
                cmbCipEntidadFederativa.Focus();
                return false;
            }

            // Value 196 is the one for which cmbPaisExtranjero_SelectedIndexChanged enables the
            // free-text box. With that value, the box must be filled.
            if (cmbPaisExtranjero.SelectedValue.Equals(196) && txtPaisExtranjero.Text.Equals(string.Empty))
            {
                MessageBox.Show("La denominación oficial del país extranjero es un dato requerido.", Clases.TextosGenerales.MessageBoxTitleText);
                cmbPaisExtranjero.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebinds the grid to the persons for the session RFC and fiscal year, then labels and
        /// sizes columns by position, so the column order follows the query's result. Columns 0 and
        /// 1 are hidden, but column 0 still holds the ID that the edit and delete handlers read
        /// through Cells[0].
        /// </summary>
        private void RefreshGvPersonas()
        {
            gvCIPersona.DataSource = CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            gvCIPersona.Columns[0].HeaderText = "ID";
            gvCIPersona.Columns[0].Width = 5;
            gvCIPersona.Columns[1].HeaderText = "RFC";
            gvCIPersona.Columns[1].Width = 5;
            gvCIPersona.Columns[2].HeaderText = "RFC";
            gvCIPersona.Columns[2].Width = 120;
            gvCIPersona.Columns[3].HeaderText = "Nombre, denominación o razón social";
            gvCIPersona.Columns[3].Width = 582;
            gvCIPersona.Columns[0].Visible = false;
            gvCIPersona.Columns[1].Visible = false;
        }

        private bool SavePersonasFisicasJuridicas()
        {
            return true;
        }

        /// <summary>
        /// Saves the person form. PublicCipID at 0 means insert. A nonzero value, set by
        /// btnActionCIPersonaEdit_Click, means update that record.
        /// </summary>
        private void btnActionCIPersonaAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidaPersonasFisicasJuridicas())
                {
                    if (PublicCipID.Equals(0))
                    {
                        // The duplicate RFC test runs only for inserts, within the session RFC and
                        // fiscal year. On a hit the method returns before ClearControls, so the
                        // entered data stays in the form.
                        if (CIPersona.SelectByDRFCAndCipRFC(frmMain.Session.CurrentRFC, txtCipRFC.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("El RFC que intenta agregar ya existe en la lista",Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }

                        // Text fields are stored in uppercase. Exterior and interior numbers,
                        // postal code and the free-text country are sent as typed, and combo
                        // values are passed as strings.
                        CIPersona.Insert(frmMain.Session.CurrentRFC, txtCipNombreRazonSocial.Text.ToString().ToUpper(), txtCipRFC.Text.ToString().ToUpper(),
                        txtCipCalle.Text.ToString().ToUpper(), txtCipNumeroExt.Text, txtCipNumeroInt.Text, txtCipEntreCalle1.Text.ToString().ToUpper(),
                        txtCipEntreCalle2.Text.ToString().ToUpper(), txtCipColonia.Text.ToString().ToUpper(), txtCipCP.Text,
                        txtCipMunicipio.Text.ToString().ToUpper(), cmbCipEntidadFederativa.SelectedValue.ToString(), cmbPaisExtranjero.SelectedValue.ToString(),
                        frmMain.Session.CurrentEjercicioFiscal, txtPaisExtranjero.Text);
                        MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
                    }
                    else
                    {
                        // Both answers leave edit mode: the ID goes back to 0, the button back to
                        // Agregar, and Delete is enabled again. Declining therefore drops the
                        // pending change instead of keeping the record open.
                        DialogResult result = MessageBox.Show("Confirme la modificación del contribuyente, ya que repercutirá en la información cuantitativa", Clases.TextosGenerales.MessageBoxTitleText,  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result.Equals(DialogResult.Yes))
                        {
                            CIPersona.Update(PublicCipID, frmMain.Session.CurrentRFC, txtCipNombreRazonSocial.Text.ToString().ToUpper(), txtCipRFC.Text.ToString().ToUpper(),
                            txtCipCalle.Text.ToString().ToUpper(), txtCipNumeroExt.Text, txtCipNumeroInt.Text, txtCipEntreCalle1.Text.ToString().ToUpper(),
                            txtCipEntreCalle2.Text.ToString().ToUpper(), txtCipColonia.Text.ToString().ToUpper(), txtCipCP.Text,
                            txtCipMunicipio.Text.ToString().ToUpper(), cmbCipEntidadFederativa.SelectedValue.ToString(), cmbPaisExtranjero.SelectedValue.ToString(), frmMain.Session.CurrentEjercicioFiscal, txtPaisExtranjero.Text); 
                            MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
                            PublicCipID = 0;
                            btnActionCIPersonaAdd.Text = "Agregar";
                            btnActionCIPersonaDelete.Enabled = true;
                        }
                        else
                        {
                            PublicCipID = 0;
                            btnActionCIPersonaAdd.Text = "Agregar";
                            btnActionCIPersonaDelete.Enabled = true;
                        }
                    }

                    // This runs after an insert, an update or a declined update alike, so in every
                    // case that passed validation the form is emptied and the grid reloaded.
                    ClearControls();
                    RefreshGvPersonas();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a grid value that cannot be cast, is
                // reported through ShowError. The mode fields stay as they were when the failure
                // occurred.
                Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the selected person into the form and switches to edit mode. A full-row selection
        /// is used when present. Otherwise the row of the first selected cell supplies the ID from
        /// column 0, whose value must be a boxed int for the cast to succeed.
        /// </summary>
        private void btnActionCIPersonaEdit_Click(object sender, System.EventArgs e)
        {
            DataSet ds;
            int cieId = 0;

            
            try
            {
                if (gvCIPersona.SelectedRows.Count.Equals(0))
                {
                    if (gvCIPersona.SelectedCells.Count > 0)
                    {
                        cieId = ((int)(gvCIPersona.Rows[gvCIPersona.SelectedCells[0].RowIndex].Cells[0].Value));
                    }
                    else
                    {
                        // Reached when neither a row nor a cell is selected, which is reported as
                        // nothing to modify.
                        if (gvCIPersona.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por modificar",Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione alguna persona para modificar", Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    cieId = ((int)(gvCIPersona.SelectedRows[0].Cells[0].Value));
                }

                // PublicCipID is set before the lookup. If the record is missing, it is reset to 0
                // so the Add button stays in insert mode.
                PublicCipID = cieId;
                ds = CIPersona.Select(PublicCipID);

                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("La persona que busca no se encuentra en la base de datos", Clases.TextosGenerales.MessageBoxTitleText);
                    PublicCipID = 0;
                    return;
                }

                // Fields are filled from the first returned row by column name.
                txtCipNombreRazonSocial.Text = ds.Tables[0].Rows[0]["cipNombreRazonSocial"].ToString();
                txtCipRFC.Text = ds.Tables[0].Rows[0]["cipRFC"].ToString();
                txtCipCalle.Text = ds.Tables[0].Rows[0]["cipCalle"].ToString();
                txtCipNumeroExt.Text = ds.Tables[0].Rows[0]["cipNumeroExt"].ToString();
                txtCipNumeroInt.Text = ds.Tables[0].Rows[0]["cipNumeroInt"].ToString();
                txtCipMunicipio.Text = ds.Tables[0].Rows[0]["cipMunicipio"].ToString();
                txtCipColonia.Text = ds.Tables[0].Rows[0]["cipColonia"].ToString();
                txtCipCP.Text = ds.Tables[0].Rows[0]["cipCP"].ToString();
                
                // Selects the combo item whose "ID" column matches the stored key, comparing both
                // as strings. If nothing matches, the combo keeps its current selection. If
                // several match, the last one wins.
                foreach (DataRowView row in cmbCipEntidadFederativa.Items)
                {
                    if (row["ID"].ToString().Equals(ds.Tables[0].Rows[0]["cefCve"].ToString()))
                    {
                        cmbCipEntidadFederativa.SelectedItem = row;
                    }

                }

                txtCipEntreCalle1.Text = ds.Tables[0].Rows[0]["cipEntreCalle1"].ToString();
                txtCipEntreCalle2.Text = ds.Tables[0].Rows[0]["cipEntreCalle2"].ToString();

                foreach (DataRowView row in cmbPaisExtranjero.Items)
                {
                    if (row["ID"].ToString().Equals(ds.Tables[0].Rows[0]["cpCve"].ToString()))
                    {
                        cmbPaisExtranjero.SelectedItem = row;
                    }

                }
                // Assigned after the country combo is set, because
                // cmbPaisExtranjero_SelectedIndexChanged clears this box every time it runs.
                txtPaisExtranjero.Text = ds.Tables[0].Rows[0]["cipOtroPais"].ToString();

                // Delete stays disabled while a record is being edited.
                // btnActionCIPersonaAdd_Click enables it again when the edit is saved or declined.
                btnActionCIPersonaAdd.Text = "Guardar";
                btnActionCIPersonaDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Gets the ID with the same row-or-cell selection rule as the edit handler. An ID of 0
        /// skips deletion but still clears the form. Declining the confirmation returns before
        /// ClearControls, so the form keeps its contents.
        /// </summary>
        private void btnActionCIPersonaDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult result;
            int cipId = 0;

            try
            {
                if (gvCIPersona.SelectedRows.Count.Equals(0))
                {
                    if (gvCIPersona.SelectedCells.Count > 0)
                    {
                        cipId = ((int)(gvCIPersona.Rows[gvCIPersona.SelectedCells[0].RowIndex].Cells[0].Value));
                    }
                    else
                    {
                        if (gvCIPersona.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por eliminar",Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione persona para borrar",Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }

                }
                else
                {
                    cipId = ((int)(gvCIPersona.SelectedRows[0].Cells[0].Value));
                }

                if (!cipId.Equals(0))
                {
                    result = MessageBox.Show("Confirme la eliminación del contribuyente, ya que repercutirá en la información cuantitativa", Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                        return;
                    // The delete is scoped by the session RFC and fiscal year as well as the ID.
                    // The grid is reloaded only when a deletion was attempted.
                    CIPersona.Delete(frmMain.Session.CurrentRFC, cipId, frmMain.Session.CurrentEjercicioFiscal);
                    RefreshGvPersonas();
                }
                
                ClearControls();
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Only moves the caret to the start. Unlike the other Click handlers, it selects nothing.
        /// </summary>
        private void txtCipCP_Click(object sender, System.EventArgs e)
        {
            txtCipCP.SelectionStart = 0;
            
        }

        /// <summary>
        /// The free-text country box is enabled only for value 196 and is emptied on every change,
        /// so text typed for one country never carries over to another. Any exception, such as
        /// SelectedValue being null while nothing is selected, is ignored; the box is then left
        /// disabled and not cleared.
        /// </summary>
        private void cmbPaisExtranjero_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            try
            {
                txtPaisExtranjero.Enabled = false;
                if (cmbPaisExtranjero.SelectedValue.ToString().Equals("196"))
                {
                    txtPaisExtranjero.Enabled = true;
                }
                txtPaisExtranjero.Clear();
            }
            catch { }
        }

        private int CpId
        {
            get { return cipId; }
            set { cipId = value; }
        }

        /// <summary>
        /// Opens the selection popup modally and, once it closes, merges the chosen persons into
        /// the staging table. A person whose ID is already staged is skipped, so picking ID 7
        /// twice, or picking a person already listed, yields one row.
        /// </summary>
        private void btnCieRelacionar_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopUpRelacionar form = new frmPopUpRelacionar();
                form.ShowDialog();
                
                if (form.dtPersonasSeleccionadas != null)
                {
                    foreach (DataRow dr in form.dtPersonasSeleccionadas.Rows)
                    {
                        // PersonaID is matched as a quoted string in the DataTable filter, which
                        // fits the string value stored when the row is added below.
                        if (dsCIPersonas.Tables[0].Select(string.Format("PersonaID = '{0}'", dr["cipID"].ToString())).Length.Equals(0))
                        {
                            DataRow row = dsCIPersonas.Tables[0].NewRow();
                            row["PersonaID"] = dr["cipID"].ToString();
                            row["PersonaNombre"] = dr["cipNombreRazonSocial"].ToString();
                            dsCIPersonas.Tables[0].Rows.Add(row);
                        }
                    }

                    // Binding the same table again refreshes the list. DisplayMember shows the
                    // name and ValueMember carries the ID.
                    lstCIPersonasEstablecimientos.DataSource = dsCIPersonas.Tables[0];
                    lstCIPersonasEstablecimientos.DisplayMember = "PersonaNombre";
                    lstCIPersonasEstablecimientos.ValueMember = "PersonaID";
                }    
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);   
            }
        }

        /// <summary>
        /// Removes the selected person from the staging table only. The stored links change when
        /// the establishment is saved.
        /// </summary>
        private void btnCieDeleteRelacionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstCIPersonasEstablecimientos.SelectedIndex > -1)
                {
                    DataRowView drv = (DataRowView)lstCIPersonasEstablecimientos.Items[lstCIPersonasEstablecimientos.SelectedIndex];
                    foreach (DataRow dr in dsCIPersonas.Tables[0].Rows)
                    {
                        if (dr["PersonaID"].Equals(drv["PersonaID"]))
                        {
                            // The loop stops right after Delete. For a row still in the Added
                            // state, Delete removes it from Rows, and continuing to enumerate a
                            // changed collection is not allowed.
                            dr.Delete();
                            break;
                        }

                    }

                    lstCIPersonasEstablecimientos.DataSource = dsCIPersonas.Tables[0];
                    lstCIPersonasEstablecimientos.DisplayMember = "PersonaNombre";
                    lstCIPersonasEstablecimientos.ValueMember = "PersonaID";
                }   

            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Uses the same first-failure pattern as ValidaPersonasFisicasJuridicas, for the
        /// establishment address plus the state registration and the municipality.
        /// </summary>
        private bool ValidaEstablecimientos()
        {
            // This empty test uses the raw text, so a street made only of spaces passes it, which
            // keeps Substring(0, 1) below safe. Such a value, for example two spaces, is then
            // rejected as wrong format because its first character is a space.
            if ((txtCieCalle.Text.Equals(string.Empty)))
            {
                MessageBox.Show("La calle es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieCalle.Focus();
                return false;

            }
            if (txtCieCalle.Text.Substring(0, 1).Equals(" "))
            {
                MessageBox.Show("La calle tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieCalle.Focus();
                return false;

            }

            if ((txtCieNumeroExt.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El número exterior es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieNumeroExt.Focus();
                return false;  
            }

            if (!Clases.Utils.IsNombre(txtCieNumeroExt.Text.Trim()))
            {
                MessageBox.Show("El número exterior tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieNumeroExt.Focus();
                return false;

            }

            if (!txtCieNumeroInt.Text.Trim().Equals(String.Empty))
            {
                if (!Clases.Utils.IsNombre(txtCieNumeroInt.Text.Trim()))
                {
                    MessageBox.Show("El número interior tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
                    txtCieNumeroInt.Focus();
                    return false;
                }
            }

            if ((txtCieColonia.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("La colonia es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieColonia.Focus();
                return false;

            }

            if ((txtCieCP.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("El código postal es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieCP.Focus();
                return false;
            }

            
            if (!Clases.Utils.IsCP(txtCieCP.Text))
            {
                MessageBox.Show("El código postal no es válido, debe ser a 5 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieCP.Focus();
                return false;
            }

            // Both cross-street references are required here, while the person validation does not
            // check them at all.
            if ((txtCieEntreCalle1.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("La referencia es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieEntreCalle1.Focus();
                return false;

            }

            if ((txtCieEntreCalle2.Text.Trim().Equals(String.Empty)))
            {
                MessageBox.Show("La referencia es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieEntreCalle2.Focus();
                return false;
            }

            if ((txtCieRegistroEstatal.Text.Trim().Equals(string.Empty)))
            {
                MessageBox.Show("El registro estatal un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieRegistroEstatal.Focus();
                return false;
            }

            // Any space fails, and the spaces are stripped from the box so the corrected value is
            // ready for the next attempt.
            if (txtCieRegistroEstatal.Text.Contains(" "))
            {
                MessageBox.Show("El registro estatal tiene formato incorrecto. ", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieRegistroEstatal.Text = txtCieRegistroEstatal.Text.Replace(" ","");
                txtCieRegistroEstatal.Focus();
                return false;
            }

            // The value must be exactly 11 characters. Spaces were already excluded, so trimming
            // changes nothing here.
            if (txtCieRegistroEstatal.Text.Trim().Length != 11)
            {
                MessageBox.Show("El registro estatal debe ser a 11 caracteres numéricos", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieRegistroEstatal.Focus();
                return false;
            }

            // long is used because 11 digits exceed int's maximum of 2147483647. Example:
            // "00000000000" is numeric and parses to 0, so it is rejected. An 11-character value
            // that is not numeric skips this check.
            if (Clases.Utils.IsNumeric(txtCieRegistroEstatal.Text) && long.Parse(txtCieRegistroEstatal.Text) == 0)
            {
                MessageBox.Show("El registro estatal debe ser mayor a cero. ", Clases.TextosGenerales.MessageBoxTitleText);
                txtCieRegistroEstatal.Focus();
                return false;

            }

            // A municipality value of 0 counts as not selected.
            if (cmbCieMunicipio.SelectedValue.Equals(0))
            {
                MessageBox.Show("El municipio es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                cmbCieMunicipio.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEstablecimientos()
        {
            return true;
        }

        /// <summary>
        /// Binds the establishments for the session RFC and fiscal year. Column 0 holds the ID that
        /// the edit handler reads, and it is hidden.
        /// </summary>
        private void RefreshGvEstablecimientos()
        {
            gvCIEstablecimientos.DataSource = CIEstablecimientos.GetDirecciones(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            gvCIEstablecimientos.Columns[0].HeaderText = "ID";
            gvCIEstablecimientos.Columns[0].Width = 100;
            gvCIEstablecimientos.Columns[1].HeaderText = "Registro Estatal";
            gvCIEstablecimientos.Columns[1].Width = 150;
            gvCIEstablecimientos.Columns[2].HeaderText = "Municipio";
            gvCIEstablecimientos.Columns[2].Width = 120;
            gvCIEstablecimientos.Columns[3].HeaderText = "Establecimiento";
            gvCIEstablecimientos.Columns[3].Width = 450;
            gvCIEstablecimientos.Columns[0].Visible = false;
        }

        /// <summary>
        /// Saves the establishment, then replaces its person links with the staged rows.
        /// PublicCieID at 0 means insert, and the ID returned by Insert is kept in PublicCieID so
        /// the links can be written for the new record.
        /// </summary>
        private void btnActionCIEstablecimietosAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidaEstablecimientos())
                {
                    if (PublicCieID.Equals(0))
                    {
                        PublicCieID = CIEstablecimientos.Insert(frmMain.Session.CurrentRFC, txtCieCalle.Text.ToString().ToUpper(), txtCieNumeroExt.Text.ToUpper(), txtCieNumeroInt.Text.ToUpper(),
                            cmbCieMunicipio.SelectedValue.ToString(), txtCieColonia.Text.ToString().ToUpper(), txtCieCP.Text, txtCieEntreCalle1.Text.ToString().ToUpper(),
                            txtCieEntreCalle2.Text.ToString().ToUpper(),txtCieRegistroEstatal.Text, frmMain.Session.CurrentEjercicioFiscal);

                        MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);

                        // Links are rebuilt, not merged: existing links for this ID are removed,
                        // then one link is inserted per staged row, with PersonaID parsed back
                        // from its string form. An empty staging table leaves the establishment
                        // with no links.
                        CIPersonasPorEstablecimientos.DeleteByCieID(PublicCieID);
                        
                        foreach (System.Data.DataRow row in dsCIPersonas.Tables[0].Rows)
                        {
                            CIPersonasPorEstablecimientos.Insert(PublicCieID, int.Parse(row["PersonaID"].ToString()));    
                            }
                        // Resetting to 0 after the links are written returns the form to insert
                        // mode.
                        PublicCieID = 0;
                    }
                    else
                    {
                        // Declining restores the buttons and insert mode without touching the
                        // stored links.
                        DialogResult result = MessageBox.Show("Confirme la modificación del establecimiento, ya que repercutirá en la información cuantitativa", Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result.Equals(DialogResult.Yes))
                        { 
                            CIEstablecimientos.Update(PublicCieID, frmMain.Session.CurrentRFC, txtCieCalle.Text.ToString().ToUpper(), txtCieNumeroExt.Text.ToUpper(), txtCieNumeroInt.Text.ToUpper(),
                            cmbCieMunicipio.SelectedValue.ToString(), txtCieColonia.Text.ToString().ToUpper(), txtCieCP.Text, txtCieEntreCalle1.Text.ToString().ToUpper(),
                            txtCieEntreCalle2.Text.ToString().ToUpper(), txtCieRegistroEstatal.Text, frmMain.Session.CurrentEjercicioFiscal);

                            MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);

                            btnActionCIEstablecimietosAdd.Text = "Agregar";
                            btnActionCIEstablecimietosDelete.Enabled = true;
                            btnActionCIEstablecimietosEdit.Enabled = true;
                            CIPersonasPorEstablecimientos.DeleteByCieID(PublicCieID);
                        
                            foreach (System.Data.DataRow row in dsCIPersonas.Tables[0].Rows)
                            {
                                CIPersonasPorEstablecimientos.Insert(PublicCieID, int.Parse(row["PersonaID"].ToString()));    
                            }

                            PublicCieID = 0;
                        }
                        else
                        {
                            btnActionCIEstablecimietosAdd.Text = "Agregar";
                            btnActionCIEstablecimietosDelete.Enabled = true;
                            btnActionCIEstablecimietosEdit.Enabled = true;
                            PublicCieID = 0;
                        }
                    }
                    
                    ClearControls();
                    RefreshGvEstablecimientos();
                }
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the selected establishment and its linked persons into the form and switches to
        /// edit mode. Edit and Delete stay disabled until btnActionCIEstablecimietosAdd_Click
        /// enables them again.
        /// </summary>
        private void btnActionCIEstablecimietosEdit_Click(object sender, System.EventArgs e)
        {
            DataSet ds;
            int cieId = 0;

            
            try
            {
                // This runs before the selection checks, so the form is emptied even when the
                // handler then returns because nothing is selected.
                ClearControls();
                if (gvCIEstablecimientos.SelectedRows.Count.Equals(0))
                {
                    if (gvCIEstablecimientos.SelectedCells.Count > 0)
                    {
                        cieId = ((int)(gvCIEstablecimientos.Rows[gvCIEstablecimientos.SelectedCells[0].RowIndex].Cells[0].Value));
                    }
                    else
                    {
                        if (gvCIEstablecimientos.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por modificar", Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione un establecimientos para modificar", Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    cieId = ((int)(gvCIEstablecimientos.SelectedRows[0].Cells[0].Value));
                }
               
                PublicCieID = cieId;
                ds = CIEstablecimientos.Select(PublicCieID);

                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("El establecimiento que busca no se encuentra en la base de datos", Clases.TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    txtCieCalle.Text = ds.Tables[0].Rows[0]["cieCalle"].ToString();
                    txtCieNumeroExt.Text = ds.Tables[0].Rows[0]["cieNumeroExt"].ToString();
                    txtCieNumeroInt.Text = ds.Tables[0].Rows[0]["cieNumeroInt"].ToString();
                    txtCieColonia.Text = ds.Tables[0].Rows[0]["cieColonia"].ToString();

                    // Uses the same key match as the person combos: the municipality item whose
                    // "ID" equals the stored key is selected, and the last match wins.
                    foreach (DataRowView row in cmbCieMunicipio.Items)
                    {
                        if (row["ID"].ToString().Equals(ds.Tables[0].Rows[0]["cmCve"].ToString()))
                        {
                            cmbCieMunicipio.SelectedItem = row;
                        }

                    }


                    txtCieCP.Text = ds.Tables[0].Rows[0]["cieCP"].ToString();
                    txtCieEntreCalle1.Text = ds.Tables[0].Rows[0]["cieEntreCalle1"].ToString();
                    txtCieEntreCalle2.Text = ds.Tables[0].Rows[0]["cieEntreCalle2"].ToString();
                    txtCieRegistroEstatal.Text = ds.Tables[0].Rows[0]["cieRegistroEstatal"].ToString();

                    // Each linked person is added to the staging table with the same PersonaID and
                    // PersonaNombre columns that btnCieRelacionar_Click uses. A later save
                    // therefore writes back the links shown in the list.
                    DataSet dsCip = CIPersonasPorEstablecimientos.SelectByCieID(PublicCieID);

                    foreach (DataRow dr in dsCip.Tables[0].Rows)
                    {
                        DataRow row = dsCIPersonas.Tables[0].NewRow();
                        row["PersonaID"] = dr["cipID"].ToString();
                        row["PersonaNombre"] = dr["cipNombreRazonSocial"].ToString();
                        dsCIPersonas.Tables[0].Rows.Add(row);
                        }

                    lstCIPersonasEstablecimientos.DataSource = dsCIPersonas.Tables[0];
                    lstCIPersonasEstablecimientos.DisplayMember = "PersonaNombre";
                    lstCIPersonasEstablecimientos.ValueMember = "PersonaID";
                }

                btnActionCIEstablecimietosAdd.Text = "Guardar";
                btnActionCIEstablecimietosEdit.Enabled = false;
                btnActionCIEstablecimietosDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }
    }
}
