/*
 * Validates, saves and lists the data this form collects about the authorized public accountant,
 * the persons who received services, and supporting documentation, each scoped to the session's
 * current RFC and fiscal year from frmMain.Session. Each save path first runs a Valida method,
 * which stops at the first failing field, shows a message, focuses that control and returns false;
 * the DAL classes are called only when it returns true. Single-record sections (accountant data,
 * document delivery office) select by RFC and year, then update or insert. List sections bind
 * grids whose hidden first column holds the row id; the Edit buttons load a row into the inputs
 * and store its id in PublicCppID or PublicCppruID, so the next Add click updates instead of
 * inserting. Radio buttons show or hide the persons and documentation tabs, and KeyPress and Click
 * handlers filter keystrokes and select text in input boxes.
 */
using System;
using System.Data;
using System.Security;
using System.Collections.Generic;
using System.Windows.Forms;
using Convert = System.Convert;
using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.CartaPresentacion
{
    public partial class frmCartaPresentacion : Form
    {
        /// <summary>
        /// Checks the accountant section in a fixed order: name, RFC, CURP, registration number,
        /// then the declaration check box. At the first failure it shows a message, moves focus
        /// there and returns false, so the user sees one problem at a time. Empty RFC, CURP and
        /// registration number pass these checks; an unticked declaration box never does.
        /// </summary>
        private bool ValidaContadorPublico()
        {
            #region VALIDA NOMBRE
            // The length and leading-space checks apply only when the trimmed name is not empty.
            if (!txtCpcaNombre.Text.Trim().Equals(string.Empty))
            {
                if (txtCpcaNombre.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Debe ingresar al menos 5 caracteres para Nombre. ", TextosGenerales.MessageBoxTitleText);
                    txtCpcaNombre.Focus();
                    return false;
                }
                // This reads the raw text, not the trimmed one. For example, " JUAN PEREZ" trims
                // to 10 characters and passes the length test, but its first character is a space,
                // so it is rejected here.
                if (txtCpcaNombre.Text.Substring(0, 1).Equals(" "))
                {
                    MessageBox.Show("El nombre tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                    txtCpcaNombre.Focus();
                    return false;
                }
            }
            // This check sits outside the non-empty block, so an empty name still reaches
            // Utils.IsNombre, and its result decides whether an empty name passes.
            if (!Utils.IsNombre(txtCpcaNombre.Text.Trim()))
            {
                MessageBox.Show("El nombre tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpcaNombre.Focus();
                return false;
            }
            #endregion

            #region VALIDA RFC
            if (!txtCpcaRFC.Text.Trim().Equals(string.Empty))
            {
                // The trimmed length must be exactly 13, and the raw text may hold no space
                // anywhere. For example, "ABCD123456XY1 " trims to 13 characters but still fails
                // because of the trailing space.
                if (txtCpcaRFC.Text.Trim().Length != 13 || txtCpcaRFC.Text.Contains(" "))
                {
                    MessageBox.Show("El RFC no es válido, debe ser a 13 dígitos", TextosGenerales.MessageBoxTitleText);
                    // Spaces are stripped before focusing the box, so the corrected value is ready
                    // for the next attempt.
                    txtCpcaRFC.Text = txtCpcaRFC.Text.Replace(" ", "");
                    txtCpcaRFC.Focus();
                    return false;
                }
            }
            // The format check runs only on non-empty input that has already passed the length
            // test above.
            if (!txtCpcaRFC.Text.Trim().Equals(string.Empty))
            {
                if (!Utils.IsRFC(txtCpcaRFC.Text.Trim()))
                {
                    MessageBox.Show("El RFC tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                    txtCpcaRFC.Focus();
                    return false;
                }
            }
            #endregion

            #region VALIDA CURP
            // This tests the untrimmed text, so a box holding only spaces enters the block and
            // fails the length test (trimmed length 0). The Replace then empties it, after which
            // it passes.
            if (!txtCpcaCURP.Text.Equals(string.Empty))
            {
                // The CURP must be exactly 18 characters after trimming, with no spaces; no format
                // check follows for this field.
                if (txtCpcaCURP.Text.Trim().Length != 18 || txtCpcaCURP.Text.Contains(" "))
                {
                    MessageBox.Show("La CURP no es válida, debe ser a 18 dígitos", TextosGenerales.MessageBoxTitleText);
                    txtCpcaCURP.Text = txtCpcaCURP.Text.Replace(" ", "");
                    txtCpcaCURP.Focus();
                    return false;
                }
            }
            #endregion

            #region VALIDA NO REG AUTORIZACION
            // This comparison runs before the length check, so this exact 8-character value is
            // refused even though its length is valid.
            if (txtCpcaNoRegAut.Text.Trim().Equals("00000000"))
            {
                MessageBox.Show("El número de registro de autorización no es válido.", TextosGenerales.MessageBoxTitleText);
                txtCpcaNoRegAut.Focus();
                return false;
            }
            if (!txtCpcaNoRegAut.Text.Trim().Equals(string.Empty))
            {
                // Length is measured on the untrimmed text, so surrounding spaces count toward the
                // required 8 characters; no digit check is made here.
                if (txtCpcaNoRegAut.Text.Length != 8)
                {
                    MessageBox.Show("El número de registro de autorización no es válido, debe ser a 8 dígitos", TextosGenerales.MessageBoxTitleText);
                    txtCpcaNoRegAut.Focus();
                    return false;
                }
            }
            #endregion

            #region VALIDA CHECK MANIFESTO VERDAD
            // The declaration box is required no matter what the other fields contain.
            if (!ckCpcaManifiestoVerdad.Checked)
            {
                MessageBox.Show("Debe manifestar que no existe impedimento legal para formular dictamen",TextosGenerales.MessageBoxTitleText);
                ckCpcaManifiestoVerdad.Focus();
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Saves the accountant section after validation passes. It returns true once the DAL call
        /// returns and false when validation fails. There is no try/catch here, so DAL exceptions
        /// propagate to the caller.
        /// </summary>
        private bool SaveContadorPublico()
        {
            bool bolResul = false;

            if (ValidaContadorPublico())
            {
                // There is one record per session RFC and fiscal year: if the select returns any
                // row, that record is updated; otherwise a new one is inserted.
                if (CPContadorAutorizado.Select(frmMain.Session.CurrentRFC,frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
                {
                    // Name, RFC and CURP are upper-cased, while the registration number is stored
                    // as typed. Each Yes/No pair is stored as the Checked state of its Si button
                    // only, so a No answer is saved as false.
                    CPContadorAutorizado.Update(frmMain.Session.CurrentRFC, txtCpcaNombre.Text.ToString().ToUpper(), txtCpcaRFC.Text.ToString().ToUpper(), txtCpcaCURP.Text.ToString().ToUpper(), txtCpcaNoRegAut.Text, ckCpcaManifiestoVerdad.Checked, rdCpcaPrestoServicioSi.Checked, rdCpcaTieneDocComprobatoriaSi.Checked, frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    bolResul = true;
                }
                else
                {
                    CPContadorAutorizado.Insert(frmMain.Session.CurrentRFC, txtCpcaNombre.Text.ToString().ToUpper(), txtCpcaRFC.Text.ToString().ToUpper(), txtCpcaCURP.Text.ToString().ToUpper(),
                    txtCpcaNoRegAut.Text, ckCpcaManifiestoVerdad.Checked, rdCpcaPrestoServicioSi.Checked, rdCpcaTieneDocComprobatoriaSi.Checked, frmMain.Session.CurrentEjercicioFiscal);
                    
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    bolResul = true;
                }
            }
            
            return bolResul;
        }
        /// <summary>
        /// This handler does not read Checked, so it removes the persons tab whenever this button's
        /// state changes, in either direction; the Si handler puts the tab back when Si is
        /// selected.
        /// </summary>
        private void rdCpcaPrestoServicioNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tabGroupMain.TabPages.Remove(tabPersonasFisicasJuridicas);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        private void rdCpcaPrestoServicioSi_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The page is inserted only when missing, so selecting Si repeatedly never adds it
                // twice. Index 3 places it as the fourth tab.
                if (!tabGroupMain.Contains(tabPersonasFisicasJuridicas))
                {
                    tabGroupMain.TabPages.Insert(3, tabPersonasFisicasJuridicas);
                }
                // The fiscal year is formatted as a day-first string, so the parse relies on the
                // current culture reading dd/MM/yyyy; a parse failure ends in the catch. For
                // example, year 2015 gives an end date of 31/12/2015 and, two years back, a start
                // of 31/12/2013.
                DateTime dtFinEjercicioFiscal = DateTime.Parse(string.Format("31/12/{0}", frmMain.Session.CurrentEjercicioFiscal));
                DateTime dtInicioEjercicioFiscal = dtFinEjercicioFiscal.AddYears(-2);

                // The range is set before Value, so the new value is checked against the new
                // limits. With year 2015, both pickers allow 01/01/2005 through 31/12/2016.
                this.dtCppFechaInicial.MaxDate = dtFinEjercicioFiscal.AddYears(1);
                this.dtCppFechaInicial.MinDate = DateTime.Parse("01/01/2005");
                this.dtCppFechaInicial.Value = dtInicioEjercicioFiscal;

                this.dtCppFechaFinal.MaxDate = dtFinEjercicioFiscal.AddYears(1);
                this.dtCppFechaFinal.MinDate = DateTime.Parse("01/01/2005");
                this.dtCppFechaFinal.Value = dtFinEjercicioFiscal;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Like the persons handler, this runs on both transitions and removes the documentation
        /// tab either way.
        /// </summary>
        private void rdCpcaTieneDocComprobatoriaNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tabGroupMain.TabPages.Remove(tabDocumentacionComprobatorias);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        private void rdCpcaTieneDocComprobatoriaSi_CheckedChanged(object sender, EventArgs e)
        {
                try
                {
                    if (!tabGroupMain.Contains(tabDocumentacionComprobatorias))
                    {
                        // The page is appended at the end rather than at a fixed index, so its
                        // position depends on which other tabs are present at that moment.
                        tabGroupMain.TabPages.Add(tabDocumentacionComprobatorias);
                    }
                }
                catch (Exception ex)
                {
                    Utils.ShowError(ex);
                }
        }

        /// <summary>
        /// Validates a person entry before it is added or updated. The RFC is required, must be 12
        /// or 13 characters and must pass the format check. The service description is required,
        /// must pass the format check and must have at least 5 characters. Both dates must be
        /// present, with the start not after the end. Like ValidaContadorPublico, it stops at the
        /// first failure.
        /// </summary>
        private bool ValidaPersonas()
        {
            #region VALIDA RFC
            if (txtCppRFC.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El RFC es un dato requerido", TextosGenerales.MessageBoxTitleText);
                txtCppRFC.Focus();
                return false;
            }
            // Either 12 or 13 trimmed characters is accepted. Inner spaces count toward the
            // length, and spaces are stripped from the box only when this length test fails.
            if (!txtCppRFC.Text.Trim().Equals(string.Empty) && txtCppRFC.Text.Trim().Length != 13 && txtCppRFC.Text.Trim().Length != 12)
            {
                MessageBox.Show("El RFC no es válido. Solo puede ser de 12 o 13 dígitos", TextosGenerales.MessageBoxTitleText);
                txtCppRFC.Text = txtCppRFC.Text.Replace(" ", "");
                txtCppRFC.Focus();
                return false;
            }
            if (!txtCppRFC.Text.Trim().Equals(string.Empty))
            {
                if (!Utils.IsRFC(txtCppRFC.Text.Trim()))
                {
                    MessageBox.Show("El RFC tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                    txtCppRFC.Focus();
                    return false;
                }
            }
            #endregion

            #region VALIDA SERVICIOS PROPROCIONADOS
            if (txtCppServiciosProporcionados.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("La descripción de los servicios es un dato requerido", TextosGenerales.MessageBoxTitleText);
                txtCppServiciosProporcionados.Focus();
                return false;
            }
            // The format check comes before the length check, so a short description with invalid
            // characters gets the format message first.
            if (!Utils.IsNombre(txtCppServiciosProporcionados.Text.Trim()))
            {
                MessageBox.Show("La descripción de los servicios proporcionados tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCppServiciosProporcionados.Focus();
                return false;
            }
            if (txtCppServiciosProporcionados.Text.Trim().Length < 5)
            {
                MessageBox.Show("Debe ingresar al menos 5 caracteres para la descripción de los servicios. ", TextosGenerales.MessageBoxTitleText);
                txtCppServiciosProporcionados.Focus();
                return false;
            }
            #endregion

            #region VALIDA FECHAS
            if (dtCppFechaInicial.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("La fecha inicial es un dato requerido", TextosGenerales.MessageBoxTitleText);
                dtCppFechaInicial.Focus();
                return false;
            }

            if (dtCppFechaFinal.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("La fecha final es un dato requerido.", TextosGenerales.MessageBoxTitleText);
                dtCppFechaFinal.Focus();
                return false;
            }

            // Equal dates pass; only a start strictly after the end fails, for example a start of
            // 01/03/2015 with an end of 28/02/2015.
            if (dtCppFechaInicial.Value > dtCppFechaFinal.Value)
            {
                MessageBox.Show("La fecha final debe ser mayor a la inicial.", TextosGenerales.MessageBoxTitleText);
                dtCppFechaInicial.Focus();
                return false;
            }
            #endregion
            return true;
        }
        private bool SavePersonasRevision()
        {
            bool blnResul = false;

            if (rdCpcaPrestoServicioSi.Checked)
            {
                blnResul = true;
            }
            else
            {
                blnResul = true;
            }
            return blnResul;
        }
        /// <summary>
        /// Rebinds the persons grid to the rows for the session RFC and fiscal year and sets
        /// headers by position. The query must therefore return at least five columns in the order
        /// id, RFC, services, start, end. Column 0 is hidden but stays bound, because the Edit and
        /// Delete handlers read the row id from it.
        /// </summary>
        private void RefreshGvCPPersonas()
        {
            gvCPPersonas.DataSource = CPPersonas.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];

            gvCPPersonas.Columns[0].HeaderText = "ID";
            gvCPPersonas.Columns[0].Width = 5;

            gvCPPersonas.Columns[1].HeaderText = "RFC";
            gvCPPersonas.Columns[1].Width = 130;

            gvCPPersonas.Columns[2].HeaderText = "Servicios proporcionados";
            gvCPPersonas.Columns[2].Width = 240;

            gvCPPersonas.Columns[3].HeaderText = "Fecha Inicial";
            gvCPPersonas.Columns[3].Width = 98;

            gvCPPersonas.Columns[4].HeaderText = "Fecha Final";
            gvCPPersonas.Columns[4].Width = 98;

            gvCPPersonas.Columns[0].Visible = false;
        }
        /// <summary>
        /// Adds or updates a person once ValidaPersonas passes. A PublicCppID of 0 means add mode;
        /// a non-zero value, set by btnActionCppEdit_Click, sends the entry to Update for that id
        /// instead.
        /// </summary>
        private void btnActionCppAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaPersonas())
                {
                    if (PublicCppID.Equals(0))
                    {
                        // Dates are passed as yyyy-MM-dd strings, regardless of how the pickers
                        // display them.
                        CPPersonas.Insert(frmMain.Session.CurrentRFC, txtCppRFC.Text.ToString().ToUpper(),
                            txtCppServiciosProporcionados.Text.ToString().ToUpper(),
                            dtCppFechaInicial.Value.ToString("yyyy-MM-dd"),
                            dtCppFechaFinal.Value.ToString("yyyy-MM-dd"),frmMain.Session.CurrentEjercicioFiscal);
                    }
                    else 
                    {
                        CPPersonas.Update(PublicCppID, frmMain.Session.CurrentRFC, txtCppRFC.Text.ToString().ToUpper(),
                            txtCppServiciosProporcionados.Text.ToString().ToUpper(),
                            dtCppFechaInicial.Value.ToString("yyyy-MM-dd"),
                            dtCppFechaFinal.Value.ToString("yyyy-MM-dd"),frmMain.Session.CurrentEjercicioFiscal);
                        // Returns the form to add mode: clears the edit id, restores the button
                        // caption and re-enables Delete, which the Edit handler disabled.
                        PublicCppID = 0;
                        btnActionCppAdd.Text = "Agregar";
                        btnActionCppDelete.Enabled = true;
                    }
                    
                    // Inputs are cleared and the grid rebound only after a successful save; any
                    // exception along the way is shown by Utils.ShowError instead.
                    ClearControls();
                    RefreshGvCPPersonas();
                    MessageBox.Show("Información guardada exitosamente.", TextosGenerales.MessageBoxTitleText);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Deletes the selected person from the grid, after the user confirms.
        /// </summary>
        private void btnActionCppDelete_Click(object sender, EventArgs e)
        {
            DialogResult check;
            int iCppIdPersona = 0;
            try
            {
                // The id comes from a fully selected row first, otherwise from the row of the
                // first selected cell; with nothing selected, the user is told there is nothing to
                // delete. The int cast requires column 0 to hold a boxed int.
                if (gvCPPersonas.SelectedRows.Count.Equals(0))
                {
                    if (gvCPPersonas.SelectedCells.Count > 0)
                    {
                        iCppIdPersona = (int)gvCPPersonas.Rows[gvCPPersonas.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvCPPersonas.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por eliminar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione persona para borrar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    iCppIdPersona = (int)gvCPPersonas.SelectedRows[0].Cells[0].Value;
                }
                // An id of 0 skips the delete, but the inputs are still cleared below.
                if (!iCppIdPersona.Equals(0))
                {

                    check = MessageBox.Show("Confirme si desea eliminar la información seleccionada", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Any answer other than Yes returns right away, leaving both the grid and the
                    // inputs untouched.
                    if (check != DialogResult.Yes) return;

                    // The delete is scoped to the session RFC and fiscal year as well as the row
                    // id.
                    CPPersonas.Delete(frmMain.Session.CurrentRFC, iCppIdPersona,frmMain.Session.CurrentEjercicioFiscal);

                    RefreshGvCPPersonas();
                }
                ClearControls();
            }
            catch (Exception Ex)
            {
                Utils.ShowError(Ex);
            }
        }
        /// <summary>
        /// Loads the selected person into the inputs and switches the Add button to update mode.
        /// </summary>
        private void btnActionCppEdit_Click(object sender, EventArgs e)
        {
            int iCppIdPersona = 0;
            try
            {
                if (gvCPPersonas.SelectedRows.Count.Equals(0))
                {
                    if (gvCPPersonas.SelectedCells.Count > 0)
                    {
                        iCppIdPersona = (int)gvCPPersonas.Rows[gvCPPersonas.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvCPPersonas.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por modificar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione persona para editar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    iCppIdPersona = (int)gvCPPersonas.SelectedRows[0].Cells[0].Value;
                }
                // The id is stored before the lookup, so even when no row comes back, the next Add
                // click updates this id and the button still changes to "Guardar".
                PublicCppID = iCppIdPersona;
                
                DataSet ds = CPPersonas.Select(PublicCppID);
                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("La persona que busca no se encuentra en la base de datos", TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    #region Cargar Persona
                    txtCppRFC.Text = ds.Tables[0].Rows[0]["cppRFC"].ToString();
                    txtCppServiciosProporcionados.Text = ds.Tables[0].Rows[0]["cppServiciosProporcionados"].ToString();
                    // The direct DateTime casts need non-null date columns, and a value outside
                    // the picker's MinDate..MaxDate is also rejected; both cases end in
                    // Utils.ShowError.
                    dtCppFechaInicial.Value = (DateTime)ds.Tables[0].Rows[0]["cppFechaInicial"];
                    dtCppFechaFinal.Value = (DateTime)ds.Tables[0].Rows[0]["cppFechaFinal"];
                    #endregion
                }
                btnActionCppAdd.Text = "Guardar";
                // Delete is disabled while editing, so the row being edited cannot be removed; the
                // update branch of btnActionCppAdd_Click enables it again.
                btnActionCppDelete.Enabled = false;
            }
            catch (Exception Ex)
            {
                Utils.ShowError(Ex);
            }
        }

        /// <summary>
        /// Validates a documentation entry: first the description, then the observations. Each is
        /// required, must pass Utils.IsNombre and must have at least 5 trimmed characters, checked
        /// in that order, stopping at the first failure.
        /// </summary>
        private bool ValidaDocumentacion()
        {

            #region VALIDA DESCRIPCION
            if (txtCppDescripcion.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("La descripción de la documentación es un dato requerido", TextosGenerales.MessageBoxTitleText);
                txtCppDescripcion.Focus();
                return false;
            }
            if (!Utils.IsNombre(txtCppDescripcion.Text.Trim()))
            {
                MessageBox.Show("La descripcion de la documentación tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCppDescripcion.Focus();
                return false;
            }
            if (txtCppDescripcion.Text.Trim().Length < 5)
            {
                MessageBox.Show("Debe ingresar al menos 5 caracteres para la descripción de la documentación. ", TextosGenerales.MessageBoxTitleText);
                txtCppDescripcion.Focus();
                return false;
            }
            #endregion

            #region VALIDA OBSERVACION
            if (txtCppObservacion.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Las observaciones son un dato requerido", TextosGenerales.MessageBoxTitleText);
                txtCppObservacion.Focus();
                return false;
            }
            if (!Utils.IsNombre(txtCppObservacion.Text.Trim()))
            {
                MessageBox.Show("Las observaciones tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCppObservacion.Focus();
                return false;
            }
            if (txtCppObservacion.Text.Trim().Length < 5)
            {
                MessageBox.Show("Debe ingresar al menos 5 caracteres para observaciones pertinentes. ", TextosGenerales.MessageBoxTitleText);
                txtCppObservacion.Focus();
                return false;
            }
            #endregion
            return true;
        }
        /// <summary>
        /// Saves the delivery office only when Si is selected for supporting documentation, and
        /// then returns true. Otherwise it writes nothing and returns false. Exceptions from the
        /// save propagate to the caller.
        /// </summary>
        private bool SaveDocumentacionRevision()
        {
            bool bRes = false;

            if (rdCpcaTieneDocComprobatoriaSi.Checked)
            {
                SaveDelegacionDocumentacion();
                bRes = true;
            }
            return bRes;
        }
        /// <summary>
        /// Rebinds the documentation grid for the session RFC and fiscal year, with headers set by
        /// position, so at least four columns are expected. The id and dRFC columns are hidden; the
        /// Edit and Delete handlers still read the id from column 0.
        /// </summary>
        private void RefreshGvDocumentacionComprobatoria()
        {
            gvDocComprobatoria.DataSource = CPPrueba.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];

            gvDocComprobatoria.Columns[0].HeaderText = "ID";
            gvDocComprobatoria.Columns[0].Width = 50;

            gvDocComprobatoria.Columns[1].HeaderText = "dRFC";
            gvDocComprobatoria.Columns[1].Width = 100;

            gvDocComprobatoria.Columns[2].HeaderText = "Descripción";
            gvDocComprobatoria.Columns[2].Width = 250;

            gvDocComprobatoria.Columns[3].HeaderText = "Observaciones";
            gvDocComprobatoria.Columns[3].Width = 310;

            gvDocComprobatoria.Columns[0].Visible = false;
            gvDocComprobatoria.Columns[1].Visible = false;

        }
        /// <summary>
        /// The boolean result is ignored; only exceptions from the save are reported, through
        /// Utils.ShowError.
        /// </summary>
        private void btnDocumentosComprobatorios_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDocumentacionRevision();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Documentation counterpart of btnActionCppAdd_Click: a PublicCppruID of 0 inserts, a
        /// non-zero id set by the Edit handler updates that row, and upper-cased text is stored.
        /// </summary>
        private void btnActionCpdAdd_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (ValidaDocumentacion())
                {
                    if (PublicCppruID.Equals(0))
                    {
                        CPPrueba.Insert(frmMain.Session.CurrentRFC, txtCppDescripcion.Text.ToString().ToUpper(),
                            txtCppObservacion.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                    }
                    else
                    {
                        CPPrueba.Update(PublicCppruID, frmMain.Session.CurrentRFC, txtCppDescripcion.Text.ToString().ToUpper(),
                            txtCppObservacion.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                        // Leaves edit mode: clears the id, restores the caption and re-enables
                        // Delete.
                        PublicCppruID = 0;
                        btnActionCpdAdd.Text = "Agregar";
                        btnActionCpdDelete.Enabled = true;
                    }
                    
                    ClearControls();                   
                    RefreshGvDocumentacionComprobatoria(); 
                    MessageBox.Show("Información guardada exitosamente.", TextosGenerales.MessageBoxTitleText);
                }               
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Deletes the selected document after confirmation, resolving the id from a selected row
        /// or from the first selected cell, just as the persons delete does.
        /// </summary>
        private void btnActionCpdDelete_Click_1(object sender, EventArgs e)
        {
            DialogResult check;
            int iCpruIdDoc = 0;
            try
            {
                if (gvDocComprobatoria.SelectedRows.Count.Equals(0))
                {
                    if (gvDocComprobatoria.SelectedCells.Count > 0)
                    {
                        iCpruIdDoc = (int)gvDocComprobatoria.Rows[gvDocComprobatoria.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvDocComprobatoria.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por eliminar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione el documento para borrar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    iCpruIdDoc = (int)gvDocComprobatoria.SelectedRows[0].Cells[0].Value;
                }
                // An id of 0 skips the delete, but the inputs are still cleared below.
                if (!iCpruIdDoc.Equals(0))
                {

                    check = MessageBox.Show("Confirme si desea eliminar la información seleccionada", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (check != DialogResult.Yes) return;

                    CPPrueba.Delete(frmMain.Session.CurrentRFC, iCpruIdDoc,frmMain.Session.CurrentEjercicioFiscal);

                    RefreshGvDocumentacionComprobatoria();
                }
                ClearControls();
            }
            catch (Exception Ex)
            {
                Utils.ShowError(Ex);
            }
        }
        /// <summary>
        /// Loads the selected document's description and observation into the inputs and switches
        /// Add to update mode, disabling Delete until the update is saved.
        /// </summary>
        private void btnActionCpdEdit_Click_1(object sender, EventArgs e)
        {
            int iCpruIdDoc = 0;
            try
            {
                if (gvDocComprobatoria.SelectedRows.Count.Equals(0))
                {
                    if (gvDocComprobatoria.SelectedCells.Count > 0)
                    {
                        iCpruIdDoc = (int)gvDocComprobatoria.Rows[gvDocComprobatoria.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else
                    {
                        if (gvDocComprobatoria.SelectedCells.Count.Equals(0))
                        {
                            MessageBox.Show("No existe información por modificar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione el documento para modificar", TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    iCpruIdDoc = (int)gvDocComprobatoria.SelectedRows[0].Cells[0].Value;
                }
                // The id is stored before the lookup, so the form enters edit mode even when the
                // row is not found.
                PublicCppruID = iCpruIdDoc;               

                DataSet ds = CPPrueba.Select(PublicCppruID);
                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("El documento comprobatorio que busca no se encuentra en la base de datos", TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    #region Cargar Documentacion
                    txtCppDescripcion.Text = ds.Tables[0].Rows[0]["cppDescripcion"].ToString();
                    txtCppObservacion.Text = ds.Tables[0].Rows[0]["cppObservacion"].ToString();                    
                    #endregion
                }
                btnActionCpdAdd.Text = "Guardar";
                btnActionCpdDelete.Enabled = false;
            }
            catch (Exception Ex)
            {
                Utils.ShowError(Ex);
            }
        }

        /// <summary>
        /// Maps the first checked of rbCdCve1 through rbCdCve5 to "1" through "5"; any other state,
        /// including none checked, yields "6". It then writes that value as the single delivery
        /// record for the session RFC and fiscal year.
        /// </summary>
        private void SaveDelegacionDocumentacion()
        {
            string sDelegacionOficina = string.Empty;

            if (rbCdCve1.Checked)
            {
                sDelegacionOficina = "1";
            }
            else if (rbCdCve2.Checked)
            {
                sDelegacionOficina = "2";
            }
            else if (rbCdCve3.Checked)
            {
                sDelegacionOficina = "3";
            }
            else if (rbCdCve4.Checked)
            {
                sDelegacionOficina = "4";
            }
            else if (rbCdCve5.Checked)
            {
                sDelegacionOficina = "5";
            }
            else
            {
                sDelegacionOficina = "6";
            }

            // If a record already exists for this RFC and year it is updated, otherwise inserted;
            // both paths show the same success message.
            if (CPPruebaEntrega.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
            {
                CPPruebaEntrega.Update(frmMain.Session.CurrentRFC, sDelegacionOficina, frmMain.Session.CurrentEjercicioFiscal);
                MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
            }
            else
            {
                CPPruebaEntrega.Insert(frmMain.Session.CurrentRFC, sDelegacionOficina, frmMain.Session.CurrentEjercicioFiscal);
                MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
            }
        }

        /// <summary>
        /// Setting e.Handled to true stops the TextBox from inserting the character; the value
        /// comes from Utils.returnhandle with this field's allowed-character lists. The three
        /// number fields share the same list, which includes an underscore.
        /// </summary>
        private void txtCpicNoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’_ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }
        private void txtCprlNoExt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’_ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }
        private void txtCprlNoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’_ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }
        /// <summary>
        /// The RFC-style boxes (this one and txtCprlRFC, txtCpcaRFC, txtDRFC) pass "&amp;@" and " "
        /// instead of the free-text list.
        /// </summary>
        private void txtCppRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&@", " ");
        }
        private void txtCprlRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&@", " ");
        }
        private void txtCpcaRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&@", " ");
        }
        private void txtCppServiciosProporcionados_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This list has no underscore, and this is the only handler here that passes the extra
            // trailing true argument.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "", true);
        }
        private void txtCppDescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The description and name boxes use the same list as the services box, but without
            // the trailing argument.
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }
        private void txtCpcaNombre_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }
        private void txtDRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Utils.returnhandle(e.KeyChar, true, true, true, "&@", " ");
        }
        private void txtCpcaNoRegAut_Click_1(object sender, EventArgs e)
        {
            // Selects the whole registration number on click, so typing replaces the value instead
            // of inserting into it.
            txtCpcaNoRegAut.SelectionStart = 0;
            txtCpcaNoRegAut.SelectionLength = txtCpcaNoRegAut.Text.Length;
        }
        private void txtCprlTelefono_Click(object sender, EventArgs e)
        {
            // This only moves the caret to the start; unlike the postal code and registration
            // number boxes, it selects nothing.
            txtCprlTelefono.SelectionStart = 0;
        }
        private void txtCprlCP_Click(object sender, EventArgs e)
        {
            txtCprlCP.SelectionStart = 0;
            txtCprlCP.SelectionLength = txtCprlCP.Text.Length;
        }
        /// <summary>
        /// KeyPress fires before the pressed key is inserted, and e.Handled stays false. So spaces
        /// already in the box are removed, but a space typed with this key is still inserted and is
        /// only removed on the next key press.
        /// </summary>
        private void txtCpicTelefono_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtCpicTelefono.Text.Contains(" "))
            {
                txtCpicTelefono.Text = txtCpicTelefono.Text.Replace(" ", "");
            }
        }
    }
}
