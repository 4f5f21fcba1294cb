/*
 * Loads the combo catalogs and the saved questionnaire for the session's RFC and fiscal year, then
 * adds or removes tab pages and enables controls according to the chosen taxpayer type. Load runs
 * LoadCatalogs before TryLoadInfo, because TryLoadInfo picks saved values by matching keys against
 * the items of combos that must already be bound. TryLoadInfo reads three record sets into the
 * controls and then applies the layout for whichever type radio ends up checked. The type radio
 * handlers call the same ControlRadioTipoContribuyentee, and the helpers Dictamina, Opcional and
 * Seccion11 keep the Art. 58 folio box and the dictamen combo in step with their related radios.
 * Handlers pass exceptions to Utils.ShowError instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.DAL;


namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {

        #region Form

        /// <summary>
        /// Holds one two-column string table, PersonaID and PersonaNombre, which LoadCatalogs adds
        /// each time it runs; in this code that happens once, from Load.
        /// </summary>
        System.Data.DataSet dsCIPersonas = new System.Data.DataSet();

        public frmCuestionarioInicial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load and catch both live in one try, so a failure inside LoadCatalogs is shown to the
        /// user and TryLoadInfo is skipped, leaving the form with partly bound catalogs and no
        /// saved data.
        /// </summary>
        private void frmCuestionarioInicial_Load(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                // The label first copies whatever the text box holds; LoadCatalogs overwrites both
                // when an identification row exists, so this value only remains when there is
                // none.
                lblEjercicioFCI.Text = txtCiaEjercicioFiscal.Text;
                CurrentTab = tabCuestionarioInicial;

                // Must precede TryLoadInfo: the saved csdCve, cissCve and ctoCve are found by
                // scanning the combos' Items, which are empty until these DataSource assignments
                // run.
                LoadCatalogs();
                TryLoadInfo();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void LoadCatalogs()
        {
            System.Data.DataSet ds;

            // Only the first returned row is used; with zero rows the name label stays as designed
            // and the fiscal year fields keep the values set in Load.
            ds = CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblCINameContribuyente.Text = ds.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                lblEjercicioFCI.Text = ds.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
                txtCiaEjercicioFiscal.Text = ds.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
            }

            
            //Cat de Supuesto de Dictamen
            cmbCsdDescripcion.DataSource = CatSupuestoDictamina.SelectByEjercicioFiscal(frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            // TryLoadInfo and the CNC branch of ControlRadioTipoContribuyentee look up items by
            // this ID column, comparing it as a string to the stored csdCve or to "7".
            cmbCsdDescripcion.ValueMember = "ID";
            cmbCsdDescripcion.DisplayMember = "csdDescripcion";

            //Configuar Controles
            dtCiacFechaAlta.MaxDate = DateTime.Today;
            

            System.Data.DataTable dt = dsCIPersonas.Tables.Add();
            dt.Columns.Add("PersonaID", Type.GetType("System.String"));
            dt.Columns.Add("PersonaNombre", Type.GetType("System.String"));

            dtCiacFechaRegistro.MaxDate = DateTime.Today;
            //cmbCissDescripcion
            cmbCissDescripcion.DataSource = CatInstitucionSegSocial.SelectAll().Tables[0];
            cmbCissDescripcion.ValueMember = "cissCve";
            cmbCissDescripcion.DisplayMember = "cissDescripcion";
            // Runs right after the institution combo is bound so it sees the first catalog item as
            // the current selection.
            ShowIntitucion();

            cmbCtoDescripcion.DataSource = CatTipoOpinion.SelectAll().Tables[0];
            cmbCtoDescripcion.ValueMember = "ctoCve";
            cmbCtoDescripcion.DisplayMember = "ctoDescripcion";

            //Domicilio Del CONTRIBUYENTE >> CONTROLADORA > Datos de establecimiento
            cmbCipEntidadFederativa.DataSource = CatEntidadesFederativas.SelectAll().Tables[0];
            cmbCipEntidadFederativa.DisplayMember = "cefDescripcion";
            cmbCipEntidadFederativa.ValueMember = "ID";

            //Datos de domicilio en el Extranjero
            cmbPaisExtranjero.DataSource = CatPaisExtranjero.SelectAll().Tables[0];
            cmbPaisExtranjero.DisplayMember = "cpDescripcion";
            cmbPaisExtranjero.ValueMember = "ID";

            cmbCieMunicipio.DataSource = CatMunicipio.SelectAll().Tables[0];
            cmbCieMunicipio.DisplayMember = "cmDescripcion";
            cmbCieMunicipio.ValueMember = "ID";

            // Applies the Art. 58 folio rule to the radios' initial state; TryLoadInfo later sets
            // the box's Enabled again from the saved ccpCve.
            Dictamina();

        }

        /// <summary>
        /// Each block only runs when its query returns rows; with none, controls keep their
        /// designer or catalog defaults and only the type layout and final enabling steps at the
        /// end run.
        /// </summary>
        private void TryLoadInfo()
        {
            System.Data.DataSet ds;
            ds = CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            String aux = String.Empty;

            // If no autoevaluation row exists, no taxpayer type radio is checked here, so none of
            // the ControlRadioTipoContribuyentee calls near the end runs for that reason.
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtCiaDescripcionServicios.Text = ds.Tables[0].Rows[0]["ciaDescripcionServicios"].ToString();

                aux = ds.Tables[0].Rows[0]["ctcCve"].ToString();
                // A code outside SD, SR, AC and CNC (including an empty one) leaves the type
                // radios as they were.
                switch (aux)
                {
                    case "SD":
                        rdCtcDescripcionSujetoDirecto.Checked = true;
                        break;
                    case "SR":
                        rdCtcDescripcionRetened.Checked = true;
                        break;
                    case "AC":
                        rdCtcDescripcionAmbosCasos.Checked = true;
                        break;
                    case "CNC":
                        rdCtcDescripcionControladoraNoCausante.Checked = true;
                        break;
                }

                // A stored 1900-01-01 is treated as "no date" and the picker keeps its current
                // value; a DBNull in this column would make the cast throw InvalidCastException.
                if (((DateTime)ds.Tables[0].Rows[0]["ciaFIEjercicioDictamina"]).ToString("yyyy-MM-dd").Equals("1900-01-01"))
                {

                } else
                {
                    dtCiaFIEjercicioDictamina.Value = (DateTime)ds.Tables[0].Rows[0]["ciaFIEjercicioDictamina"];
                }
                if (((DateTime)ds.Tables[0].Rows[0]["ciaFFEjercicioDictamina"]).ToString("yyyy-MM-dd").Equals("1900-01-01"))
                {

                }else
                {
                    dtCiaFFEjercicioDictamina.Value = (DateTime)ds.Tables[0].Rows[0]["ciaFFEjercicioDictamina"];
                }
                


                // These two dates are assigned without the 1900 check used above, so whatever is
                // stored, a 1900 value included, is shown as is.
                dtCiaFIEjercicioAnterior.Value = (DateTime)ds.Tables[0].Rows[0]["ciaFIEjercicioAnterior"];
                dtCiaFFEjercicioAnterior.Value = (DateTime)ds.Tables[0].Rows[0]["ciaFFEjercicioAnterior"];

                txtCiaEjercicioFiscal.Text = ds.Tables[0].Rows[0]["ciaEjercicioFiscal"].ToString();
                txtCiaFolioPresentacion.Text = ds.Tables[0].Rows[0]["ciaFolioPresentacion"].ToString();
                txtCiaPromedioTrabajadores.Text = ds.Tables[0].Rows[0]["ciaPromedioTrabajadores"].ToString();
                txtCiaPromedioRemuneraciones.Text = ds.Tables[0].Rows[0]["ciaPromedioRemuneraciones"].ToString();

                aux = ds.Tables[0].Rows[0]["ccpCve"].ToString();
                switch (aux)
                {
                    case "CONT":
                        rdCcpDescripcionContrato.Checked = true;
                        break;
                    case "PROP":
                        rdCcpDescripcionProporcion.Checked = true;
                        break;
                    case "AMBC":
                        rdCcpDescripcionAmbosCasos.Checked = true;
                        break;
                    case "NING":
                        rdCcpDescripcionNinguna.Checked = true;
                        break;
                }

                // With NING the folio box is disabled, but the stored folio text is still loaded
                // into it just below.
                if (aux.Equals("NING"))
                {
                    txtCiaFolioArt58.Enabled = false;
                }
                else
                {
                    txtCiaFolioArt58.Enabled = true;
                }

                txtCiaFolioArt58.Text = ds.Tables[0].Rows[0]["ciaFolioArt58"].ToString();

                aux = ds.Tables[0].Rows[0]["ciaTipoPresentacion"].ToString();
                switch (aux)
                {
                    case "OB":
                        rdCiaTipoPresentacionObligado.Checked = true;
                        break;
                    case "OP":
                        rdCiaTipoPresentacionOpcional.Checked = true;
                        break;
                }

                // Every item is compared, so if several share the same ID the last match is
                // selected; with no match the combo keeps its current selection.
                foreach (System.Data.DataRowView drv in cmbCsdDescripcion.Items)
                {
                    if (drv["ID"].ToString().Equals(ds.Tables[0].Rows[0]["csdCve"].ToString()))
                    {
                        cmbCsdDescripcion.SelectedItem = drv;
                    }
                }
                
            }

            // The continuation record drives the second tab's fields and, through csdCve, whether
            // the dependents tab stays.
            ds = CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds.Tables[0].Rows.Count > 0)
            {

                // The MaxDate of today set in LoadCatalogs applies here as well, to this date and
                // to ciacFechaAlta below.
                dtCiacFechaRegistro.Value = (DateTime)ds.Tables[0].Rows[0]["ciacFechaRegistro"];
                foreach (System.Data.DataRowView drv in cmbCissDescripcion.Items)
                {
                    if (drv["cissCve"].ToString().Equals(ds.Tables[0].Rows[0]["cissCve"].ToString()))
                    {
                        cmbCissDescripcion.SelectedItem = drv;
                    }
                }
                dtCiacFechaAlta.Value = (DateTime)ds.Tables[0].Rows[0]["ciacFechaAlta"];
                txtCiacOtraInstitucion.Text = ds.Tables[0].Rows[0]["ciacOtraInstitucion"].ToString();
                txtCiacRegistro.Text= ds.Tables[0].Rows[0]["ciacRegistro"].ToString();
                txtCiacNumeroTrabajadoresEstado.Text=ds.Tables[0].Rows[0]["ciacNumeroTrabajadoresEstado"].ToString();
                txtCiacTrabajadoresNumero.Text=ds.Tables[0].Rows[0]["ciacTrabajadoresNumero"].ToString();
                txtCiacTrabajadoresIngresos.Text= ds.Tables[0].Rows[0]["ciacTrabajadoresIngresos"].ToString();
                txtCiacAsimiladosNumero.Text= ds.Tables[0].Rows[0]["ciacAsimiladosNumero"].ToString();
                txtCiacAsimiladosIngresos.Text= ds.Tables[0].Rows[0]["ciacAsimiladosIngresos"].ToString();
            

                // Any value other than "SI", empty text included, selects the No radio; the
                // obligation flag below follows the same rule.
                if(ds.Tables[0].Rows[0]["ciacSaldosFinales"].ToString().Equals("SI"))
                {
                    rdCiacSaldosFinalesSi.Checked =true;
                }
                else
                {
                    rdCiacSaldosFinalesNo.Checked=true;
                }

                if (ds.Tables[0].Rows[0]["ciacEstaObligado"].ToString().Equals("SI"))
                {
                    rdCiacEstaObligadoSi.Checked=true;
                }
                else
                {
                    rdciacEstaObligadoNo.Checked =true;
                }
                foreach (System.Data.DataRowView drv in cmbCtoDescripcion.Items)
                {
                    if (drv["ctoCve"].ToString().Equals(ds.Tables[0].Rows[0]["ctoCve"].ToString()))
                    {
                        cmbCtoDescripcion.SelectedItem = drv;
                    }
                }

                //try to delete tab: Datos personas dependientes
                ds = CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                // Re-reads the autoevaluation record; a csdCve of "0" removes the dependents tab,
                // which then also skips its grid refresh and the dependents data block below. This
                // only happens when a continuation row exists.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    aux = ds.Tables[0].Rows[0]["csdCve"].ToString();
                    if (aux.Equals("0"))
                    {
                        tabGroupMain.TabPages.Remove(tabDatosDependientes);
                    }
                }
                
            }

            // Each grid is refreshed only if its tab is currently in the control, whether as
            // designed or after the removal above.
            if (tabGroupMain.Contains(tabPersonasFisicasJuridicas))
            {
                RefreshGvPersonas();
            }
            if (tabGroupMain.Contains(tabEstablecimientos))
            {
                RefreshGvEstablecimientos();
            }
            if (tabGroupMain.Contains(tabDatosDependientes))
            {
                RefreshGvControladora();
            }

            //Load Datos personas dependientes

            ds = CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // Dependents data is only loaded while that tab is still present and a row exists.
            if (tabGroupMain.Contains(tabDatosDependientes) && ds.Tables[0].Rows.Count > 0)
            {
                //Sección 3.- PROPORCIÓN DE EROGACIONES
                if (ds.Tables[0].Rows[0]["cidpSup3"].ToString().Equals("SI"))
                {
                    rdCidpSup3.Checked = true;
                }
                else
                {
                    rdCidpSup3Erogaciones.Checked = true;
                }

                //Sección 4.- ADMINISTRACIÓN PÚBLICA Y FIDEICOMISOS
                if (ds.Tables[0].Rows[0]["cidpSup4"].ToString().Equals("Municipal"))
                {
                    rdCidpSup4AdministracionMunicipio.Checked = true;
                }
                else
                {
                    rdCidpSup4AdministracionEstatal.Checked = true;
                }

                //Sección 8.- FUSIÓN DE PERSONAS MORALES COMO CONTROLADORA SUJETOS DICTAMINADOS PERSONAS MORALES DIFERENTES AL CAUSANTE
                if (((DateTime)ds.Tables[0].Rows[0]["cidpSup8FechaFusion"]).Year.Equals(1900))
                {
                    dtCidpSup8FechaFusion.Value = DateTime.Parse("2006-01-01");
                }
                else
                {
                    dtCidpSup8FechaFusion.Value = (DateTime)ds.Tables[0].Rows[0]["cidpSup8FechaFusion"];
                }
                
                // Unboxed directly to bool, so a DBNull here throws InvalidCastException; the
                // section 9 flag below is read the same way.
                if((bool)ds.Tables[0].Rows[0]["cidpSup8SurgioOtraPersona"])
                {
                    rdCidpSup8SurgioOtraPersonaSi.Checked = true;
                }
                else
                {
                    rdCidpSup8SurgioOtraPersonaNo.Checked = true;
                }
                // Any value other than "Fusionante" selects the Fusionada radio; section 9
                // likewise falls back to Escindente.
                if(ds.Tables[0].Rows[0]["cidpSup8Caracter"].ToString().Equals("Fusionante"))
                {
                    rdCccDescripcionFusionante.Checked = true;
                }
                else
                {
                    rdCccDescripcionFusionada.Checked = true;
                }

                // Section 8's text boxes are filled from the cidpf columns and section 9's below
                // from the cidpee columns.
                txtCidpeeDenominacionRazonSocial.Text = ds.Tables[0].Rows[0]["cidpfDenominacionRazonSocial"].ToString();
                txtCidpeeRFC.Text = ds.Tables[0].Rows[0]["cidpfRFC"].ToString();


                //Sección 9.- ESCICIÓN DE PERSONAS MORALES COMO CONTROLADORA SUJETOS DICTAMINADOS PERSONAS MORALES DIFERENTES AL CAUSANTE
                if (((DateTime)ds.Tables[0].Rows[0]["cidpSup9FechaEscision"]).Year.Equals(1900))
                {
                    dtCidpSup9FechaEscision.Value = DateTime.Parse("2006-01-01");
                }
                else
                {
                    dtCidpSup9FechaEscision.Value = (DateTime)ds.Tables[0].Rows[0]["cidpSup9FechaEscision"];
                }
                
                if ((bool)ds.Tables[0].Rows[0]["cidpSup9Desaparecion"])
                {
                    rdCidpSup9DesaparecionSi.Checked = true;
                }
                else
                {
                    rdCidpSup9DesaparecionNo.Checked = true;
                }
                if (ds.Tables[0].Rows[0]["cidpSup9Caracter"].ToString().Equals("Escindida"))
                {
                    rdCccDescripcionEscindida.Checked = true;
                }
                else
                {
                    rdCccDescripcionEscindente.Checked = true;
                }

                txtCidpeesDenominacionRazonSocial.Text = ds.Tables[0].Rows[0]["cidpeeDenominacionRazonSocial"].ToString();
                txtcidpeesRFC.Text = ds.Tables[0].Rows[0]["cidpeeRFC"].ToString();

                //Sección 10.- EXTINCIÓN DE LA CONTROLADORA COMO CONTROLADORA SUJETOS DICTAMINADOS PERSONAS MORALES DIFERENTES AL CAUSANTE
                if (((DateTime)ds.Tables[0].Rows[0]["cidpSup10FechaLiquidacion"]).Year.Equals(1900))
                {
                    dtCidpSup10FechaLiquidacion.Value = DateTime.Parse("2006-01-01");
                }
                else
                {
                    dtCidpSup10FechaLiquidacion.Value = (DateTime)ds.Tables[0].Rows[0]["cidpSup10FechaLiquidacion"];
                }

                //SECCIÓN 11.- DATOS DE LA CONTROLADORA
                txtCidpSup11DenominacionRazonSocial.Text = ds.Tables[0].Rows[0]["cidpSup11DenominacionRazonSocial"].ToString();
                txtCidpSup11RFCControladora.Text = ds.Tables[0].Rows[0]["cidpSup11RFCControladora"].ToString();

            }

            // Re-applies the tab layout for the checked type after all data is loaded; each radio
            // is tested on its own and nothing runs when none is checked.
            if (rdCtcDescripcionSujetoDirecto.Checked)
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.SD);
            }
            if (rdCtcDescripcionRetened.Checked)
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.SR);
            }
            if (rdCtcDescripcionAmbosCasos.Checked)
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.AC);
            }
            if (rdCtcDescripcionControladoraNoCausante.Checked)
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.CNC);
            }
            // Decides the dictamen combo last, overriding what ControlRadioTipoContribuyentee set:
            // enabled only when the type is not CNC and Obligado is checked. For example SD with
            // Opcional ends disabled.
            if (rdCtcDescripcionControladoraNoCausante.Checked)
            {
                cmbCsdDescripcion.Enabled = false;
            }
            else if (rdCiaTipoPresentacionObligado.Checked)
            {
                cmbCsdDescripcion.Enabled = true;
            }
            else
            {
                cmbCsdDescripcion.Enabled = false;
            }

            // Runs after the tab set and enabling are settled.
            ShowHidePanelsLastTab();
        }

        private void tabGroupMain_Selected(object sender, TabControlEventArgs e)
        {
            
        }

        #endregion

        #region Events

        /// <summary>
        /// Only moves the caret to the start of the folio text on click.
        /// </summary>
        private void txtCiaFolioPresentacion_Click(object sender, EventArgs e)
        {
            txtCiaFolioPresentacion.SelectionStart = 0;
        }

        /// <summary>
        /// Selects the whole text on click so typing replaces the value; the remunerations box
        /// below does the same.
        /// </summary>
        private void txtCiaPromedioTrabajadores_Click(object sender, EventArgs e)
        {
            txtCiaPromedioTrabajadores.SelectionStart = 0;
            txtCiaPromedioTrabajadores.SelectionLength = txtCiaPromedioTrabajadores.Text.Length;
        }

        private void txtCiaPromedioRemuneraciones_Click(object sender, EventArgs e)
        {
            txtCiaPromedioRemuneraciones.SelectionStart = 0;
            txtCiaPromedioRemuneraciones.SelectionLength = txtCiaPromedioRemuneraciones.Text.Length;
        }

        /// <summary>
        /// Save errors are shown to the user and not rethrown, so the form stays open after a
        /// failed save.
        /// </summary>
        private void btnSaveCuestionarioInicial_Click(object sender, EventArgs e)
        {
            try
            {
                SaveCuestionarioInicial();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Checked is not tested, so this runs both when the radio becomes checked and when it
        /// becomes unchecked; the layout that remains is the one from whichever type handler runs
        /// last.
        /// </summary>
        private void rdCtcDescripcionAmbosCasos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.AC);
                // Runs after the layout because each branch that calls it enables the dictamen
                // combo; Opcional disables it again when Opcional presentation is checked.
                Opcional();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void rdCtcDescripcionRetened_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.SR);
                Opcional();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void rdCtcDescripcionSujetoDirecto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.SD);
                Opcional();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Opcional is not called here, since the CNC branch disables the dictamen combo itself.
        /// </summary>
        private void rdCtcDescripcionControladoraNoCausante_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente.CNC);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        #endregion

        /// <summary>
        /// Shows the tabs for a taxpayer type at fixed positions (continuation at 1, persons at 2,
        /// establishments at 3), with Contains guards so a page is never inserted twice or removed
        /// when absent. For example, going from AC to SD removes the persons tab and keeps
        /// establishments.
        /// </summary>
        private void ControlRadioTipoContribuyentee(EnumsCuestionarioInicial.TipoContribuyente ValorRadio)
        {
            switch (ValorRadio)
            {
                //Sujeto directo
                case EnumsCuestionarioInicial.TipoContribuyente.SD:
                    // Agregar tab ContinuacionCI
                    if (!tabGroupMain.Contains(tabContinuacion))
                    {
                        tabGroupMain.TabPages.Insert(1, tabContinuacion);
                    }
                    //eliminiar tab Persona dependientes si existe en la colección
                    if (tabGroupMain.Contains(tabPersonasFisicasJuridicas))
                    {
                        tabGroupMain.TabPages.Remove(tabPersonasFisicasJuridicas);
                    }
                    //agregar tab de Sujetos dictaminados
                    if (!tabGroupMain.Contains(tabEstablecimientos))
                    {
                        tabGroupMain.TabPages.Insert(3, tabEstablecimientos);
                    }

                    // Refreshed even when the tab was already present, so the grid reflects
                    // current data after any type change.
                    RefreshGvEstablecimientos();

                    // Re-enables the averages and IVA prorate radios that the CNC branch turns
                    // off.
                    Seccion11(true);
                    //Sección 1.- CASOS EN QUE NO SE PRESENTA DICTAMEN DEL EJERCICIO
                    

                    rdCiaTipoPresentacionObligado.Enabled = true;
                    rdCiaTipoPresentacionOpcional.Enabled = true;
                    cmbCsdDescripcion.Enabled = true;

                    txtCiaFolioPresentacion.Enabled = true;
                    // Only SD disables the relate and unrelate buttons; SR and AC enable them.
                    btnCieRelacionar.Enabled = false;
                    btnCieDeleteRelacionar.Enabled = false;
                    break;

                //Retenedora
                case EnumsCuestionarioInicial.TipoContribuyente.SR:
                    // Agregar tab ContinuacionCI
                    if (!tabGroupMain.Contains(tabContinuacion))
                    {
                        tabGroupMain.TabPages.Insert(1, tabContinuacion);
                    }
                    //agregar tab Persona dependientes si no existe en la colección
                    if (!tabGroupMain.Contains(tabPersonasFisicasJuridicas))
                    {
                        tabGroupMain.TabPages.Insert(2, tabPersonasFisicasJuridicas);
                    }
                    RefreshGvPersonas();
                    //agregar tab de Sujetos dictaminados
                    if (!tabGroupMain.Contains(tabEstablecimientos))
                    {
                        tabGroupMain.TabPages.Insert(3, tabEstablecimientos);
                    }
                    RefreshGvEstablecimientos();

                    
                    //Sección 1.- CASOS EN QUE NO SE PRESENTA DICTAMEN DEL EJERCICIO
                    Seccion11(true);
                    rdCiaTipoPresentacionObligado.Enabled = true;
                    rdCiaTipoPresentacionOpcional.Enabled = true;
                    cmbCsdDescripcion.Enabled = true;
                    btnCieRelacionar.Enabled = true;
                    btnCieDeleteRelacionar.Enabled = true;
                    break;

                //Ambos casos
                case EnumsCuestionarioInicial.TipoContribuyente.AC:
                    // Agregar tab ContinuacionCI
                    if (!tabGroupMain.Contains(tabContinuacion))
                    {
                        tabGroupMain.TabPages.Insert(1, tabContinuacion);
                    }
                    //agregar tab Persona dependientes si no existe en la colección
                    if (!tabGroupMain.Contains(tabPersonasFisicasJuridicas))
                    {
                        tabGroupMain.TabPages.Insert(2, tabPersonasFisicasJuridicas);
                    }
                    RefreshGvPersonas();

                    //agregar tab de Sujetos dictaminados
                    if (!tabGroupMain.Contains(tabEstablecimientos))
                    {
                        tabGroupMain.TabPages.Insert(3, tabEstablecimientos);
                    }
                    RefreshGvEstablecimientos();
                    
                    Seccion11(true);
                    //Sección 1.- CASOS EN QUE NO SE PRESENTA DICTAMEN DEL EJERCICIO
                    rdCiaTipoPresentacionObligado.Enabled = true;
                    rdCiaTipoPresentacionOpcional.Enabled = true;
                    cmbCsdDescripcion.Enabled = true;
                    btnCieRelacionar.Enabled = true;
                    btnCieDeleteRelacionar.Enabled = true;
                    break;

                //Controladora no causante
                case EnumsCuestionarioInicial.TipoContribuyente.CNC:
                    //eliminar tab Continuación CI
                    if (tabGroupMain.Contains(tabContinuacion))
                    {
                        // CNC removes all three optional tabs, leaving none of their grids
                        // visible.
                        tabGroupMain.TabPages.Remove(tabContinuacion);
                    }
                    //eliminiar tab Persona dependientes si existe en la colección
                    if (tabGroupMain.Contains(tabPersonasFisicasJuridicas))
                    {
                        tabGroupMain.TabPages.Remove(tabPersonasFisicasJuridicas);
                    }
                    //eliminar tab Sujetos Dictaminados si existe en la colección
                    if (tabGroupMain.Contains(tabEstablecimientos))
                    {
                        tabGroupMain.TabPages.Remove(tabEstablecimientos);
                    }


                    //Sección 1.- CASOS EN QUE NO SE PRESENTA DICTAMEN DEL EJERCICIO, se pide desactivar la sección
                    Seccion11(false);
                    
                    // Picks the catalog row whose ID is "7"; if none matches, the selection is
                    // unchanged.
                    foreach (System.Data.DataRowView drv in cmbCsdDescripcion.Items)
                    {
                        if (drv["ID"].ToString().Equals("7"))
                        {
                            cmbCsdDescripcion.SelectedItem = drv;
                        }
                    }
                    

                    rdCiaTipoPresentacionObligado.Enabled = false;
                    rdCiaTipoPresentacionOpcional.Enabled = false;
                    cmbCsdDescripcion.Enabled = false;

                    // If Opcional was checked, switches to Obligado and selects the eighth item by
                    // position; a catalog with fewer than eight rows makes SelectedIndex throw
                    // ArgumentOutOfRangeException.
                    if (rdCiaTipoPresentacionOpcional.Checked)
                    {
                        rdCiaTipoPresentacionOpcional.Checked = false;
                        rdCiaTipoPresentacionObligado.Checked = true;

                        if (rdCiaTipoPresentacionObligado.Checked)
                        {
                            cmbCsdDescripcion.Enabled = false;
                        }

                        cmbCsdDescripcion.SelectedIndex = 7;
                    }

                    //Sección 10.- PRORRATEO DE ACREDITAMIENTO DE IVA
                    rdCcpDescripcionNinguna.Checked = true;

                    // Clears the fields that CNC disables so their old values are not kept in the
                    // form.
                    txtCiaFolioPresentacion.Text = String.Empty;
                    txtCiaPromedioTrabajadores.Text = String.Empty;
                    txtCiaPromedioRemuneraciones.Text = String.Empty;
                    txtCiaFolioArt58.Text = String.Empty;
                    break;
                    
            }
        }

        /// <summary>
        /// Turns the worker averages and IVA prorate radios on or off together. The Art. 58 folio
        /// box follows only the Ninguna radio, whatever Enable is: for example Seccion11(false)
        /// with Contrato checked leaves the box enabled. Unlike Dictamina, it never clears the
        /// folio text.
        /// </summary>
        private void Seccion11(bool Enable)
        {
            txtCiaPromedioTrabajadores.Enabled = Enable;
            txtCiaPromedioRemuneraciones.Enabled = Enable;

            rdCcpDescripcionContrato.Enabled = Enable;
            rdCcpDescripcionProporcion.Enabled = Enable;
            rdCcpDescripcionAmbosCasos.Enabled = Enable;
            rdCcpDescripcionNinguna.Enabled = Enable;

            if (rdCcpDescripcionNinguna.Checked)
            {
                txtCiaFolioArt58.Enabled = false;
            }
            else
            {
                txtCiaFolioArt58.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on any change of the Obligado radio, including when it is unchecked; when Opcional
        /// becomes checked its own handler disables the combo.
        /// </summary>
        private void rdCiaTipoPresentacionObligado_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cmbCsdDescripcion.Enabled = true;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Also runs when Opcional becomes unchecked, so switching to Obligado resets the combo to
        /// its first item too; with an empty catalog SelectedIndex 0 throws and the error is shown.
        /// </summary>
        private void rdCiaTipoPresentacionOpcional_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cmbCsdDescripcion.Enabled = false;
                cmbCsdDescripcion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Reapplies the Art. 58 folio rule whenever the Ninguna radio changes state.
        /// </summary>
        private void rdCcpDescripcionNinguna_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            { 
                Dictamina();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        #region HelperMethods

        /// <summary>
        /// Ninguna clears and disables the Art. 58 folio; any other choice enables it and keeps
        /// whatever text it already has.
        /// </summary>
        private void Dictamina()
        {
            if (rdCcpDescripcionNinguna.Checked)
            {
                txtCiaFolioArt58.Clear();
                txtCiaFolioArt58.Enabled = false;
            }
            else
            {
                txtCiaFolioArt58.Enabled = true;
            }
        }

        /// <summary>
        /// Only ever disables the dictamen combo; enabling is left to the type layout and the
        /// Obligado handler.
        /// </summary>
        private void Opcional()
        {
            if (rdCiaTipoPresentacionOpcional.Checked)
            {
                cmbCsdDescripcion.Enabled = false;
            }
        }

        #endregion


    }
}
