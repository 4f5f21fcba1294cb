/*
 * Loads, shows, checks and saves a taxpayer's presentation letter data, keyed on the session's
 * frmMain.Session.CurrentRFC and CurrentEjercicioFiscal. On Load the form binds the two
 * municipality combos and sets the date-picker ranges. TryLoadInfo then fills each tab from the
 * DAL Select calls and removes the persons and documentation tabs when the accountant's answers
 * are "No". Each save handler runs a validation method that stops at the first bad field. It then
 * calls Select to choose between Update and Insert. The catalogs must be bound before TryLoadInfo
 * runs, because the municipality matching walks the combo Items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.CartaPresentacion
{
    public partial class frmCartaPresentacion : System.Windows.Forms.Form
    {
        #region Initialization and control
        /// <summary>
        /// InitializeComponent creates every control the handlers below read; nothing is read from
        /// the database until the Load event fires.
        /// </summary>
        public frmCartaPresentacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from catalog binding or data loading is passed to Utils.ShowError, so a
        /// failure leaves the form open with whatever controls were filled before it.
        /// </summary>
        private void frmCartaPresentacion_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                // This copies the name box's current text into the title; TryLoadInfo replaces it
                // with the stored name when a taxpayer row exists.
                this.lblTituloPrincipalNombre.Text = txtCpicNombreRazonSocial.Text;

                //Seleccionar el TAB que se mostrara al abrir esta opcion
                this.CurrentTab = tabIdentificacionContribuyente;
                // LoadCatalogs must come first: the municipality loops in TryLoadInfo walk the
                // combo Items, which stay empty until DataSource is set.
                this.LoadCatalogs();
                this.TryLoadInfo();
            }
            catch (System.Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Binds both municipality combos with ID as ValueMember, so SelectedValue later gives the
        /// key passed to Update and Insert. It also fixes the date-picker ranges before any value
        /// is loaded into them.
        /// </summary>
        private void LoadCatalogs()
        {

            cmbIcMunicipios.DataSource = CatMunicipio.SelectAll().Tables[0];
            cmbIcMunicipios.DisplayMember = "cmDescripcion";
            cmbIcMunicipios.ValueMember = "ID";

            cmbCprlMunicipios.DataSource = CatMunicipio.SelectAll().Tables[0];
            cmbCprlMunicipios.DisplayMember = "cmDescripcion";
            cmbCprlMunicipios.ValueMember = "ID";

            // Keeps the power-of-attorney date from being picked in the future;
            // ValidaRepresentanteLegal repeats the check against DateTime.Now.
            dtCprlFechaDesignacionPoder.MaxDate = System.DateTime.Today;
            ResetFechas();

        }

        /// <summary>
        /// Refreshes only the title and fiscal-year labels from the stored taxpayer row; when no
        /// row exists both labels keep their current text.
        /// </summary>
        private void TryNameRazonsocial()
        {
            // Only the first row of the first table is used; any further rows for the same RFC and
            // year are ignored.
            DataSet dsCP = DAL.CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (dsCP.Tables[0].Rows.Count > 0)
            {
                lblTituloPrincipalNombre.Text = dsCP.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                lblEjercicioF.Text = dsCP.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
            }
        }

        /// <summary>
        /// Fills the taxpayer, legal representative, accountant and delivery-proof sections, each
        /// only when its Select returns at least one row. Sections without data keep their designer
        /// state. Text columns go through ToString, so a DBNull value shows as an empty string.
        /// </summary>
        private void TryLoadInfo()
        {

            DataSet dsCP = DAL.CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (dsCP.Tables[0].Rows.Count > 0)
            {
                lblEjercicioF.Text = dsCP.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
                lblTituloPrincipalNombre.Text = dsCP.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                txtCpicNombreRazonSocial.Text = dsCP.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                txtDRFC.Text = dsCP.Tables[0].Rows[0]["dRFC"].ToString();
                // The stored RFC is shown read-only. A 12-character RFC also locks the CURP box,
                // while a 13-character RFC leaves CURP editable, which matches the CURP check in
                // ValidaIdentificacionContribuyente.
                txtDRFC.Enabled = false;
                if (txtDRFC.Text.Trim().Length == 12)
                {
                    txtCpicCURP.Enabled = false;
                }
                txtCpicCURP.Text = dsCP.Tables[0].Rows[0]["cpicCURP"].ToString();
                txtCpicTelefono.Text = dsCP.Tables[0].Rows[0]["cpicTelefono"].ToString();
                txtCpicCorreoElectronico.Text = dsCP.Tables[0].Rows[0]["cpicCorreoElectronico"].ToString();
                txtCpicCalle.Text = dsCP.Tables[0].Rows[0]["cpicCalle"].ToString();
                txtCpicNoExt.Text = dsCP.Tables[0].Rows[0]["cpicNoExt"].ToString();
                txtCpicNoInt.Text = dsCP.Tables[0].Rows[0]["cpicNoInt"].ToString();

                // Matches catalog rows by comparing ID and cmCve as strings. The loop does not
                // break, so the last matching row wins. With no match, the combo keeps whatever
                // item it had selected.
                foreach (System.Data.DataRowView row in cmbIcMunicipios.Items)
                {
                    if (row["ID"].ToString().Equals(dsCP.Tables[0].Rows[0]["cmCve"].ToString()))
                    {
                        cmbIcMunicipios.SelectedItem = row;
                    }

                }

                txtCpicColonia.Text = dsCP.Tables[0].Rows[0]["cpicColonia"].ToString();
                txtCpicCP.Text = dsCP.Tables[0].Rows[0]["cpicCP"].ToString();
                txtCpicRefEntreCalle1.Text = dsCP.Tables[0].Rows[0]["cpicRefEntreCalle1"].ToString();
                txtCpicRefEntreCalle2.Text = dsCP.Tables[0].Rows[0]["cpicRefEntreCalle2"].ToString();
            }

            // dsCP is reused for each section's query, so each block below reads only the result
            // of the Select just above it.
            dsCP = CPRepresentanteLegal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (dsCP.Tables[0].Rows.Count > 0)
            {
                txtCprlNombre.Text = dsCP.Tables[0].Rows[0]["cprlNombre"].ToString();
                txtCprlRFC.Text = dsCP.Tables[0].Rows[0]["cprlRFC"].ToString();
                txtCprlCURP.Text = dsCP.Tables[0].Rows[0]["cprlCURP"].ToString();
                txtCprlTelefono.Text = dsCP.Tables[0].Rows[0]["cprlTelefono"].ToString();
                txtCprlCorreoElectronico.Text = dsCP.Tables[0].Rows[0]["cprlCorreoElectronico"].ToString();
                txtCprlCalle.Text = dsCP.Tables[0].Rows[0]["cprlCalle"].ToString();
                txtCprlNoExt.Text = dsCP.Tables[0].Rows[0]["cprlNoExt"].ToString();
                txtCprlNoInt.Text = dsCP.Tables[0].Rows[0]["cprlNoInt"].ToString();


                // Same string match as the taxpayer municipality, but against the representative's
                // own combo and its cmCve column.
                foreach (System.Data.DataRowView row in cmbCprlMunicipios.Items)
                {
                    if (row["ID"].ToString().Equals(dsCP.Tables[0].Rows[0]["cmCve"].ToString()))
                    {
                        cmbCprlMunicipios.SelectedItem = row;
                    }

                }


                txtCprlColonia.Text = dsCP.Tables[0].Rows[0]["cprlColonia"].ToString();
                txtCprlCP.Text = dsCP.Tables[0].Rows[0]["cprlCP"].ToString();
                txtCprlRefEntreCalle1.Text = dsCP.Tables[0].Rows[0]["cprlRefEntreCalle1"].ToString();
                txtCprlRefEntreCalle2.Text = dsCP.Tables[0].Rows[0]["cprlRefEntreCalle2"].ToString();
                txtCprlNumeroInstrumentoNotarial.Text = dsCP.Tables[0].Rows[0]["cprlNumeroInstrumentoNotarial"].ToString();
                txtCprlNumeroNotaria.Text = dsCP.Tables[0].Rows[0]["cprlNumeroNotaria"].ToString();

                // A stored date whose year is 1900 is treated as unset and shown as today. Any
                // other year is loaded as is, and it must fall within the picker's MaxDate of
                // today.
                if (!((System.DateTime)dsCP.Tables[0].Rows[0]["cprlFechaDesignacionPoder"]).Year.Equals(1900))
                {
                    dtCprlFechaDesignacionPoder.Value = (System.DateTime)dsCP.Tables[0].Rows[0]["cprlFechaDesignacionPoder"];
                }
                else
                {
                    dtCprlFechaDesignacionPoder.Value = System.DateTime.Today;
                }
            }
            dsCP = CPContadorAutorizado.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (dsCP.Tables[0].Rows.Count > 0)
            {
                txtCpcaNombre.Text = dsCP.Tables[0].Rows[0]["cpcaNombre"].ToString();
                txtCpcaRFC.Text = dsCP.Tables[0].Rows[0]["cpcaRFC"].ToString();
                txtCpcaCURP.Text = dsCP.Tables[0].Rows[0]["cpcaCURP"].ToString();
                txtCpcaNoRegAut.Text = dsCP.Tables[0].Rows[0]["cpcaNoRegAut"].ToString();
                // The checkbox is only ever set to true here; a stored false leaves it in its
                // current state.
                if ((bool)dsCP.Tables[0].Rows[0]["cpcaManifiestoVerdad"])
                {
                    ckCpcaManifiestoVerdad.Checked = true;
                }

                // One radio of each pair is always checked once an accountant row exists; the tab
                // removal at the end of this method reads these pairs.
                if ((bool)dsCP.Tables[0].Rows[0]["cpcaPrestoServicios"])
                {
                    rdCpcaPrestoServicioSi.Checked = true;
                }
                else
                {
                    rdCpcaPrestoServicioNo.Checked = true;
                }

                if ((bool)dsCP.Tables[0].Rows[0]["cpcaTieneDocComprobatoria"])
                {
                    rdCpcaTieneDocComprobatoriaSi.Checked = true;
                }
                else
                {
                    rdCpcaTieneDocComprobatoriaNo.Checked = true;
                }

            }


            // The grids are refreshed only while their tabs are still in the tab control. This
            // happens before the removals below, so a tab removed in this same call still gets its
            // grid filled.
            if (this.tabGroupMain.Contains(this.tabPersonasFisicasJuridicas))
            {
                RefreshGvCPPersonas();
            }

            if (this.tabGroupMain.Contains(this.tabDocumentacionComprobatorias))
            {
                RefreshGvDocumentacionComprobatoria();
            }

            dsCP = CPPruebaEntrega.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (dsCP.Tables[0].Rows.Count > 0)
            {
                // Values "1" to "6" check the matching delivery radio; any other value, including
                // an empty one, leaves all six as they were.
                switch (dsCP.Tables[0].Rows[0]["cdCve"].ToString())
                {
                    case "1": rbCdCve1.Checked = true;
                        break;
                    case "2": rbCdCve2.Checked = true;
                        break;
                    case "3": rbCdCve3.Checked = true;
                        break;
                    case "4": rbCdCve4.Checked = true;
                        break;
                    case "5": rbCdCve5.Checked = true;
                        break;
                    case "6": rbCdCve6.Checked = true;
                        break;
                }


            }

            // When no accountant row was loaded, neither "No" radio was set here, so the tabs stay
            // unless the designer checked one.
            if (rdCpcaPrestoServicioNo.Checked == true)
            {
                // Removing the tab from TabPages hides it for the rest of the form's life; the
                // Contains checks above then skip its grid refresh on any later call.
                tabGroupMain.TabPages.Remove(tabPersonasFisicasJuridicas);
            }

            if (rdCpcaTieneDocComprobatoriaNo.Checked == true)
            {
                tabGroupMain.TabPages.Remove(tabDocumentacionComprobatorias);
            }

        }

        #region Clear control and datagrids

        /// <summary>
        /// Puts the persons and documentation entry fields back into add mode by resetting the
        /// button captions to "Agregar" and re-enabling both delete buttons. The date pickers go
        /// back to their fiscal-year defaults through ResetFechas.
        /// </summary>
        private void ClearControls()
        {
            txtCppRFC.Clear();
            txtCppServiciosProporcionados.Clear();
            ResetFechas();
            txtCppDescripcion.Clear();
            txtCppObservacion.Clear();
            btnActionCpdAdd.Text = "Agregar";
            btnActionCpdDelete.Enabled = true;
            btnActionCppAdd.Text = "Agregar";
            btnActionCppDelete.Enabled = true;
        }

        #endregion

        #endregion

        #region Catalogs and events on controls

        #region Tabs events

        private void tabGroupMain_Selected2(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
        }

        /// <summary>
        /// The tab is found by its trimmed caption text, so changing that tab's Text stops this
        /// handler from enabling the delete button.
        /// </summary>
        private void tabGroupMain_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (tabGroupMain.SelectedTab.Text.Trim().Equals("Documentación comprobatoria que presentará"))
            {
                this.btnActionCpdDelete.Enabled = true;
            }
        }

        #endregion

        #region Tab identificación del contribuyente

        //Initialize date field
        private void ResetFechas()
        {
            // Builds December 31 of the fiscal year by parsing a day-first string, so parsing
            // relies on the current culture reading dd/MM/yyyy. For fiscal year 2019, the initial
            // date defaults to 31/12/2017, the final date to 31/12/2019, and both are capped at
            // 31/12/2020 with a floor of 01/01/2005.
            System.DateTime fecha = System.DateTime.Parse(String.Format("31/12/{0}", frmMain.Session.CurrentEjercicioFiscal));
            System.DateTime lowerDate = fecha.AddYears(-2);
            // MaxDate and MinDate are set before Value because a DateTimePicker throws when Value
            // falls outside its current range.
            dtCppFechaInicial.MaxDate = fecha.AddYears(1);
            dtCppFechaInicial.MinDate = System.DateTime.Parse("01/01/2005");
            dtCppFechaInicial.Value = lowerDate;

            dtCppFechaFinal.MaxDate = fecha.AddYears(1);
            dtCppFechaFinal.MinDate = System.DateTime.Parse("01/01/2005");
            dtCppFechaFinal.Value = fecha;
        }


        // Select all codigo postal text
        private void txtCpicCP_Click(object sender, System.EventArgs e)
        {
            // Selecting the whole text on click lets the user type over the masked postal code
            // instead of inserting into it.
            this.txtCpicCP.SelectionStart = 0;
            this.txtCpicCP.SelectionLength = this.txtCpicCP.Text.Length;
        }


        // Select all telephono text
        private void txtCpicTelefono_Click(object sender, System.EventArgs e)
        {
            this.txtCpicTelefono.SelectionStart = 0;
            this.txtCpicTelefono.SelectionLength = this.txtCpicTelefono.Text.Length;
        }

        /// <summary>
        /// Checks the taxpayer tab in a fixed order. On the first failing field it shows a message,
        /// focuses that control and returns false, so only one message appears per attempt.
        /// Optional fields are checked only when they are not empty.
        /// </summary>
        private bool ValidaIdentificacionContribuyente()
        {
            // Nombre, denominación o razón social
            if (txtCpicNombreRazonSocial.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", TextosGenerales.MessageBoxTitleText);
                txtCpicNombreRazonSocial.Focus();
                return false;
            }
            if (!Utils.IsNombre(txtCpicNombreRazonSocial.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpicNombreRazonSocial.Focus();
                return false;
            }
            // The trimmed-empty check above guarantees at least one character, so Substring is
            // safe here; it rejects a leading space that the trimmed checks would not see.
            if (txtCpicNombreRazonSocial.Text.Substring(0, 1).Equals(" "))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpicNombreRazonSocial.Focus();
                return false;
            }

            if (txtCpicNombreRazonSocial.Text.Trim().Length < 2)
            {
                MessageBox.Show("Debe ingresar al menos 2 caracteres para Nombre, denominación o razón social.", TextosGenerales.MessageBoxTitleText);
                txtCpicNombreRazonSocial.Focus();
                return false;
            }
            if (!Utils.IsNombre(txtCpicNombreRazonSocial.Text.Trim()))
            {
                MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpicNombreRazonSocial.Focus();
                return false;
            }

            // RFC
            if (txtDRFC.Text.Trim().Length < 12 || txtDRFC.Text.Trim().Length > 13)
            {
                MessageBox.Show("El RFC tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtDRFC.Focus();
                return false;
            }
            if (!Utils.IsRFC(txtDRFC.Text.Trim()))
            {
                MessageBox.Show("El RFC no es válido, debe ser a 12 o 13 dígitos", TextosGenerales.MessageBoxTitleText);
                this.txtDRFC.Text = this.txtDRFC.Text.Replace(" ", "");
                txtDRFC.Focus();
                return false;
            }

            // CURP
            if (txtDRFC.Text.Trim().Length == 13 && !txtCpicCURP.Text.Equals(string.Empty))
            {
                if (txtCpicCURP.Text.Trim().Length != 18 || txtCpicCURP.Text.Contains(" "))
                {
                    MessageBox.Show("La CURP no es válida, debe ser a 18 dígitos.", TextosGenerales.MessageBoxTitleText);
                    this.txtCpicCURP.Text = this.txtCpicCURP.Text.Replace(" ", "");
                    txtCpicCURP.Focus();
                    return false;
                }

            }




            // Teléfono
            if (txtCpicTelefono.Text.Trim().Length != 13 && txtCpicTelefono.Text.Trim() != "(   )   -" && !Utils.IsPhone(txtCpicTelefono.Text))
            {
                MessageBox.Show("El teléfono no es válido, debe de ser a 10 dígitos.", TextosGenerales.MessageBoxTitleText);
                this.txtCpicTelefono.Focus();
                return false;
            }
            // Character 1 is the first digit after "(", so an area code starting with 0 is
            // rejected. The unfilled mask has a space there and passes.
            if (txtCpicTelefono.Text.Substring(1, 1).Equals("0") || txtCpicTelefono.Text.Equals("(000)000-0000"))
            {
                MessageBox.Show("El teléfono no es válido", TextosGenerales.MessageBoxTitleText);
                txtCpicTelefono.Focus();
                return false;
            }

            // Email
            if (!txtCpicCorreoElectronico.Text.Equals(string.Empty) && !Utils.IsMail(txtCpicCorreoElectronico.Text))
            {
                MessageBox.Show("El correo electrónico no es válido", TextosGenerales.MessageBoxTitleText);
                txtCpicCorreoElectronico.Focus();
                return false;
            }

            // Descripción de la calle
            if (!txtCpicCalle.Text.Trim().Equals(string.Empty) && txtCpicCalle.Text.Trim().Length < 2)
            {
                MessageBox.Show("Debe ingresar al menos 2 caracteres para la descripción de la calle.", TextosGenerales.MessageBoxTitleText);
                txtCpicCalle.Focus();
                return false;
            }


            //CP
            if (txtCpicCP.Text.Length > 1 && !Utils.IsCP(txtCpicCP.Text))
            {
                MessageBox.Show("El código postal no es válido, debe ser a 5 dígitos.", TextosGenerales.MessageBoxTitleText);
                txtCpicCP.Focus();
                return false;
            }

            // No. exterior
            if (!txtCpicNoExt.Text.Trim().Equals(string.Empty) && !Utils.IsNombre(txtCpicNoExt.Text.Trim()))
            {
                MessageBox.Show("El número exterior tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpicNoExt.Focus();
                return false;
            }

            // No. interior
            if (!txtCpicNoInt.Text.Trim().Equals(string.Empty) && !Utils.IsNombre(txtCpicNoInt.Text.Trim()))
            {
                MessageBox.Show("El número interior tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCpicNoInt.Focus();
                return false;
            }





            return true;
        }

        /// <summary>
        /// Returns true after either write and false when validation fails. Database exceptions are
        /// not caught here and reach the click handler. Text fields are stored uppercased except
        /// the phone, email and postal code.
        /// </summary>
        private bool SaveInformacionContribuyente()
        {
            bool r = false;
            if (ValidaIdentificacionContribuyente() == true)
            {
                // The existing-row check decides between Update and Insert, so saving twice
                // updates the row created by the first save.
                DataSet dsCP = DAL.CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                if (dsCP.Tables[0].Rows.Count > 0)
                {
                    DAL.CPIdentificacionContribuyente.Update(frmMain.Session.CurrentRFC
                                                        , this.txtCpicNombreRazonSocial.Text.ToString().ToUpper()
                                                        , this.txtCpicCURP.Text.ToString().ToUpper()
                                                        , this.txtCpicTelefono.Text
                                                        , this.txtCpicCorreoElectronico.Text
                                                        , this.txtCpicCalle.Text.ToString().ToUpper()
                                                        , this.txtCpicNoExt.Text.ToUpper()
                                                        , this.txtCpicNoInt.Text.ToUpper()
                                                        , this.cmbIcMunicipios.SelectedValue.ToString()
                                                        , this.txtCpicColonia.Text.ToString().ToUpper()
                                                        , this.txtCpicCP.Text
                                                        , this.txtCpicRefEntreCalle1.Text.ToString().ToUpper()
                                                        , this.txtCpicRefEntreCalle2.Text.ToString().ToUpper()
                                                        , frmMain.Session.CurrentEjercicioFiscal);

                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    r = true;
                }
                else
                {
                    DAL.CPIdentificacionContribuyente.Insert(frmMain.Session.CurrentRFC
                                                            , this.txtCpicNombreRazonSocial.Text.ToString().ToUpper()
                                                            , this.txtCpicCURP.Text.ToString().ToUpper()
                                                            , this.txtCpicTelefono.Text
                                                            , this.txtCpicCorreoElectronico.Text
                                                            , this.txtCpicCalle.Text.ToString().ToUpper()
                                                            , this.txtCpicNoExt.Text.ToUpper()
                                                            , this.txtCpicNoInt.Text.ToUpper()
                                                            , this.cmbIcMunicipios.SelectedValue.ToString()
                                                            , this.txtCpicColonia.Text.ToString().ToUpper()
                                                            , this.txtCpicCP.Text
                                                            , this.txtCpicRefEntreCalle1.Text.ToString().ToUpper()
                                                            , this.txtCpicRefEntreCalle2.Text.ToString().ToUpper()
                                                            , frmMain.Session.CurrentEjercicioFiscal);


                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    r = true;
                }
            }
            return r;
        }

        /// <summary>
        /// TryNameRazonsocial runs even when validation failed, so the title always shows the
        /// stored name rather than unsaved edits.
        /// </summary>
        private void btnIdentificacionContribuyenteSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveInformacionContribuyente();
                TryNameRazonsocial();
            }
            catch (System.Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        #endregion

        #region Tab personsa fisicas o juridicas (representante legal)

        // Coloca el cursor al inicio del campo instrumento
        private void txtCprlNumeroInstrumentoNotarial_Click(object sender, System.EventArgs e)
        {
            // Only the caret is moved to the start; no text is selected, so typing fills the
            // masked field from its first position.
            this.txtCprlNumeroInstrumentoNotarial.SelectionStart = 0;
        }

        // Coloca el cursor al inicio del campo notaria
        private void txtCprlNumeroNotaria_Click(object sender, System.EventArgs e)
        {
            this.txtCprlNumeroNotaria.SelectionStart = 0;
        }

        /// <summary>
        /// Follows the same validate, Select, then Update-or-Insert path as
        /// SaveInformacionContribuyente, adding the notarial fields and the designation date.
        /// </summary>
        private bool SaveRepresentanteLegal()
        {
            bool r = false;
            if (ValidaRepresentanteLegal() == true)
            {

                DataSet dsCP = DAL.CPRepresentanteLegal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

                if (dsCP.Tables[0].Rows.Count > 0)
                {
                    DAL.CPRepresentanteLegal.Update(frmMain.Session.CurrentRFC
                                                    , txtCprlNombre.Text.ToString().ToUpper()
                                                    , txtCprlRFC.Text.ToString().ToUpper()
                                                    , txtCprlCURP.Text.ToString().ToUpper()
                                                    , txtCprlTelefono.Text
                                                    , txtCprlCorreoElectronico.Text
                                                    , txtCprlCalle.Text.ToString().ToUpper()
                                                    , txtCprlNoExt.Text.ToUpper()
                                                    , txtCprlNoInt.Text.ToUpper()
                                                    , cmbCprlMunicipios.SelectedValue.ToString()
                                                    , txtCprlColonia.Text.ToString().ToUpper()
                                                    , txtCprlCP.Text
                                                    , txtCprlRefEntreCalle1.Text.ToString().ToUpper()
                                                    , txtCprlRefEntreCalle2.Text.ToString().ToUpper()
                                                    , txtCprlNumeroInstrumentoNotarial.Text
                                                    , txtCprlNumeroNotaria.Text
                                                    , dtCprlFechaDesignacionPoder.Value.ToString("yyyy-MM-dd")
                                                    , frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    r = true;


                }
                else
                {
                    DAL.CPRepresentanteLegal.Insert(frmMain.Session.CurrentRFC
                                                , txtCprlNombre.Text.ToString().ToUpper()
                                                , txtCprlRFC.Text.ToString().ToUpper()
                                                , txtCprlCURP.Text.ToString().ToUpper()
                                                , txtCprlTelefono.Text
                                                , txtCprlCorreoElectronico.Text
                                                , txtCprlCalle.Text.ToString().ToUpper()
                                                , txtCprlNoExt.Text.ToUpper()
                                                , txtCprlNoInt.Text.ToUpper()
                                                , cmbCprlMunicipios.SelectedValue.ToString()
                                                , txtCprlColonia.Text.ToString().ToUpper()
                                                , txtCprlCP.Text
                                                , txtCprlRefEntreCalle1.Text.ToString().ToUpper()
                                                , txtCprlRefEntreCalle2.Text.ToString().ToUpper()
                                                , txtCprlNumeroInstrumentoNotarial.Text
                                                , txtCprlNumeroNotaria.Text
                                                , dtCprlFechaDesignacionPoder.Value.ToString("yyyy-MM-dd")
                                                , frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                    r = true;
                }

            }
            return r;
        }

        /// <summary>
        /// Checks the legal representative tab, stopping at the first failure with a message and
        /// focus. The name's length and leading-space checks apply only when it is not empty.
        /// Utils.IsNombre runs in every case, so that call decides whether an empty name passes.
        /// </summary>
        private bool ValidaRepresentanteLegal()
        {
            // Nombre, denominación o razón social
            if (!txtCprlNombre.Text.Trim().Equals(string.Empty))
            {
                if (txtCprlNombre.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Debe ingresar al menos 5 caracteres para Nombre. ", TextosGenerales.MessageBoxTitleText);
                    txtCprlNombre.Focus();
                    return false;
                }

                if (txtCprlNombre.Text.Substring(0, 1).Equals(" "))
                {
                    MessageBox.Show("El nombre tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                    txtCprlNombre.Focus();
                    return false;
                }
            }

            if (!Utils.IsNombre(txtCprlNombre.Text.Trim()))
            {
                MessageBox.Show("El nombre tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCprlNombre.Focus();
                return false;
            }


            // RFC
            if (!txtCprlRFC.Text.Trim().Equals(string.Empty))
            {
                // A non-empty representative RFC must be exactly 13 characters with no spaces,
                // which is the individual-person length this check requires.
                if (txtCprlRFC.Text.Trim().Length != 13 || txtCprlRFC.Text.Contains(" "))
                {
                    MessageBox.Show("El RFC no es válido. Solo puede ser de 13 dígitos", TextosGenerales.MessageBoxTitleText);
                    this.txtCprlRFC.Text = this.txtCprlRFC.Text.Replace(" ", "");
                    txtCprlRFC.Focus();
                    return false;
                }
            }
            if (!txtCprlRFC.Text.Trim().Equals(string.Empty) && !Utils.IsRFC(txtCprlRFC.Text.Trim()))
            {
                MessageBox.Show("El RFC tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCprlRFC.Focus();
                return false;
            }

            // CURP
            if (!txtCprlCURP.Text.Equals(string.Empty))
            {
                // The untrimmed text is compared with empty, so a CURP of only spaces reaches the
                // length check and fails it.
                if (txtCprlCURP.Text.Trim().Length != 18 || txtCprlCURP.Text.Contains(" "))
                {
                    MessageBox.Show("La CURP no es válida, debe ser a 18 dígitos", TextosGenerales.MessageBoxTitleText);
                    this.txtCprlCURP.Text = this.txtCprlCURP.Text.Replace(" ", "");
                    txtCprlCURP.Focus();
                    return false;
                }
            }



            // Teléfono
            if (txtCprlTelefono.Text.Trim().Length != 13 && txtCprlTelefono.Text.Trim() != "(   )   -" && !Utils.IsPhone(txtCprlTelefono.Text))
            {
                MessageBox.Show("El teléfono no es válido, debe de ser a 10 dígitos.", TextosGenerales.MessageBoxTitleText);
                txtCprlTelefono.Focus();
                return false;
            }
            // Same area-code and all-zero rejection as the taxpayer phone.
            if (txtCprlTelefono.Text.Substring(1, 1).Equals("0") || txtCprlTelefono.Text.Equals("(000)000-0000"))
            {
                MessageBox.Show("El teléfono no es válido", TextosGenerales.MessageBoxTitleText);
                this.txtCprlTelefono.Focus();
                return false;
            }

            // Email
            if (!txtCprlCorreoElectronico.Text.Equals(string.Empty) && !Utils.IsMail(txtCprlCorreoElectronico.Text))
            {
                MessageBox.Show("El correo electrónico no es válido", TextosGenerales.MessageBoxTitleText);
                txtCprlCorreoElectronico.Focus();
                return false;
            }

            // Descripción de la calle
            if (!txtCprlCalle.Text.Trim().Equals(string.Empty) && txtCprlCalle.Text.Trim().Length < 2)
            {
                MessageBox.Show("Debe ingresar al menos 2 caracteres para la descripción de la calle.", TextosGenerales.MessageBoxTitleText);
                txtCprlCalle.Focus();
                return false;
            }

            // No. exterior
            if (!txtCprlNoExt.Text.Trim().Equals(string.Empty) && !Utils.IsNombre(txtCprlNoExt.Text.Trim()))
            {
                MessageBox.Show("El número exterior tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                txtCprlNoExt.Focus();
                return false;
            }

            // No. interior
            if (!txtCprlNoInt.Text.Trim().Equals(string.Empty) && !Utils.IsNombre(txtCprlNoInt.Text.Trim()))
            {
                MessageBox.Show("El número interior tiene formato incorrecto.", TextosGenerales.MessageBoxTitleText);
                this.txtCprlNoInt.Focus();
                return false;
            }

            //CP
            if (txtCprlCP.Text.Length > 1 && !Utils.IsCP(txtCprlCP.Text))
            {
                MessageBox.Show("El código postal no es válido, debe ser a 5 dígitos", TextosGenerales.MessageBoxTitleText);
                txtCprlCP.Focus();
                return false;
            }

            // This repeats the picker's MaxDate of today, comparing against the current time.
            if (this.dtCprlFechaDesignacionPoder.Value > System.DateTime.Now)
            {
                MessageBox.Show("La fecha de designación legal no puede ser mayor al día actual", TextosGenerales.MessageBoxTitleText);
                dtCprlFechaDesignacionPoder.Focus();
                return false;
            }



            return true;
        }
        #endregion

        #region Tab documentación contador público (Contador autorizado/Autorizado)
        /// <summary>
        /// Any exception from the save is shown through Utils.ShowError; the boolean the save
        /// returns is not used.
        /// </summary>
        private void btnContadorPublico_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveContadorPublico();
            }
            catch (System.Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Saves the representative tab; validation messages come from ValidaRepresentanteLegal and
        /// database errors go to Utils.ShowError.
        /// </summary>
        private void btnRepresentanteLegal_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveRepresentanteLegal();
            }
            catch (System.Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        #endregion


        private void txtCpcaNoRegAut_Click(object sender, System.EventArgs e)
        {
            // Selecting the whole registration number on click lets the user replace it in one
            // step.
            this.txtCpcaNoRegAut.SelectionStart = 0;
            this.txtCpcaNoRegAut.SelectionLength = this.txtCpcaNoRegAut.Text.Length;
        }
        #endregion
    }
}
