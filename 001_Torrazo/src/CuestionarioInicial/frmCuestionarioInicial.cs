/*
 * Builds the questionnaire form's five tabs of controls, wiring their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.DAL;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        /// <summary>
        /// Configuration stops partway through one radio button and continues in the three methods
        /// called at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabGroupMain = new System.Windows.Forms.TabControl();
            this.tabCuestionarioInicial = new System.Windows.Forms.TabPage();
            this.btnResetEFAnterior = new System.Windows.Forms.Button();
            this.txtCiaPromedioRemuneraciones = new System.Windows.Forms.TextBox();
            this.dtCiaFFEjercicioAnterior = new System.Windows.Forms.DateTimePicker();
            this.dtCiaFIEjercicioAnterior = new System.Windows.Forms.DateTimePicker();
            this.dtCiaFFEjercicioDictamina = new System.Windows.Forms.DateTimePicker();
            this.imgFolioPresentacion = new System.Windows.Forms.PictureBox();
            this.btnSaveCuestionarioInicial = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCiaFolioArt58 = new System.Windows.Forms.MaskedTextBox();
            this.txtCiaPromedioTrabajadores = new System.Windows.Forms.MaskedTextBox();
            this.txtCiaEjercicioFiscal = new System.Windows.Forms.TextBox();
            this.txtCiaFolioPresentacion = new System.Windows.Forms.MaskedTextBox();
            this.txtCiaDescripcionServicios = new System.Windows.Forms.TextBox();
            this.imgCsdDescripcion = new System.Windows.Forms.PictureBox();
            this.imgCiaPromedioRemuneraciones = new System.Windows.Forms.PictureBox();
            this.imgCiaPromedioTrabajadores = new System.Windows.Forms.PictureBox();
            this.imgCiaFFEjercicioDictamina = new System.Windows.Forms.PictureBox();
            this.imgCiaFIEjercicioDictamina = new System.Windows.Forms.PictureBox();
            this.imgCiaEjercicioFiscal = new System.Windows.Forms.PictureBox();
            this.imgCiaDescripcionServicios = new System.Windows.Forms.PictureBox();
            this.cmbCsdDescripcion = new System.Windows.Forms.ComboBox();
            this.dtCiaFIEjercicioDictamina = new System.Windows.Forms.DateTimePicker();
            this.lblCsdDescripcion = new System.Windows.Forms.Label();
            this.lblCiaTipoPresentacion = new System.Windows.Forms.Label();
            this.lblCiaFolioArt58 = new System.Windows.Forms.Label();
            this.lblCcpDescripcion = new System.Windows.Forms.Label();
            this.lblCiaPromedioRemuneraciones = new System.Windows.Forms.Label();
            this.lblCiaPromedioTrabajadores = new System.Windows.Forms.Label();
            this.lblCiaFolioPresentacion = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCiaFIEjercicioAnterior = new System.Windows.Forms.Label();
            this.lblCiaFFEjercicioAnterior = new System.Windows.Forms.Label();
            this.lblCiaFFEjercicioDictamina = new System.Windows.Forms.Label();
            this.lblCiaFIEjercicioDictamina = new System.Windows.Forms.Label();
            this.lblCiaEjercicioFiscal = new System.Windows.Forms.Label();
            this.lblCtcDescripcion = new System.Windows.Forms.Label();
            this.rdCIAutoevaluacionImpuestoSobreErogaciones = new System.Windows.Forms.RadioButton();
            this.lblCIAutoevaluacionContribucion = new System.Windows.Forms.Label();
            this.lblCiaDescripcionServicios = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdCcpDescripcionContrato = new System.Windows.Forms.RadioButton();
            this.rdCcpDescripcionProporcion = new System.Windows.Forms.RadioButton();
            this.rdCcpDescripcionAmbosCasos = new System.Windows.Forms.RadioButton();
            this.rdCcpDescripcionNinguna = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdCiaTipoPresentacionObligado = new System.Windows.Forms.RadioButton();
            this.rdCiaTipoPresentacionOpcional = new System.Windows.Forms.RadioButton();
            this.imgCiaTipoPresentacion = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdCtcDescripcionSujetoDirecto = new System.Windows.Forms.RadioButton();
            this.rdCtcDescripcionRetened = new System.Windows.Forms.RadioButton();
            this.rdCtcDescripcionAmbosCasos = new System.Windows.Forms.RadioButton();
            this.imgCtcDescripcion = new System.Windows.Forms.PictureBox();
            this.rdCtcDescripcionControladoraNoCausante = new System.Windows.Forms.RadioButton();
            this.tabContinuacion = new System.Windows.Forms.TabPage();
            this.txtCiacAsimiladosIngresos = new System.Windows.Forms.TextBox();
            this.txtCiacTrabajadoresIngresos = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtCiacFechaAlta = new System.Windows.Forms.DateTimePicker();
            this.dtCiacFechaRegistro = new System.Windows.Forms.DateTimePicker();
            this.btnContinuacion = new System.Windows.Forms.Button();
            this.txtCiacNumeroTrabajadoresEstado = new System.Windows.Forms.MaskedTextBox();
            this.txtCiacAsimiladosNumero = new System.Windows.Forms.MaskedTextBox();
            this.txtCiacTrabajadoresNumero = new System.Windows.Forms.MaskedTextBox();
            this.spaceCuestionario = new System.Windows.Forms.Label();
            this.lblSpace = new System.Windows.Forms.Label();
            this.cmbCtoDescripcion = new System.Windows.Forms.ComboBox();
            this.lblCiacTrabajadoresIngresos = new System.Windows.Forms.Label();
            this.lblCiacTrabajadoresNumero = new System.Windows.Forms.Label();
            this.lblCiacNumeroTrabajadoresEstadoAsimilados = new System.Windows.Forms.Label();
            this.lblCiacNumeroTrabajadoresEstadoTrabajadores = new System.Windows.Forms.Label();
            this.txtCiacRegistro = new System.Windows.Forms.TextBox();
            this.txtCiacOtraInstitucion = new System.Windows.Forms.TextBox();
            this.cmbCissDescripcion = new System.Windows.Forms.ComboBox();
            this.lblCtoDescripcion = new System.Windows.Forms.Label();
            this.lblCiacEstaObligado = new System.Windows.Forms.Label();
            this.lblCiacSaldosFinales = new System.Windows.Forms.Label();
            this.lblCiacNumeroTrabajadoresEstadoyAsimilados = new System.Windows.Forms.Label();
            this.lblCiacNumeroTrabajadoresEstado = new System.Windows.Forms.Label();
            this.lblCiacRegistro = new System.Windows.Forms.Label();
            this.lblCiacOtraInstitucion = new System.Windows.Forms.Label();
            this.lblCiacFechaAlta = new System.Windows.Forms.Label();
            this.lblCissDescripcion = new System.Windows.Forms.Label();
            this.lblCiacFechaRegistro = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdCiacSaldosFinalesNo = new System.Windows.Forms.RadioButton();
            this.rdCiacSaldosFinalesSi = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdCiacEstaObligadoSi = new System.Windows.Forms.RadioButton();
            this.rdciacEstaObligadoNo = new System.Windows.Forms.RadioButton();
            this.imgCiacSaldosFinales = new System.Windows.Forms.PictureBox();
            this.imgCtoDescripcion = new System.Windows.Forms.PictureBox();
            this.imgCiacNumeroTrabajadoresEstado = new System.Windows.Forms.PictureBox();
            this.imgCiacRegistro = new System.Windows.Forms.PictureBox();
            this.imgCiacOtraInstitucion = new System.Windows.Forms.PictureBox();
            this.imgCiacFechaAlta = new System.Windows.Forms.PictureBox();
            this.imgCiacFechaRegistro = new System.Windows.Forms.PictureBox();
            this.tabPersonasFisicasJuridicas = new System.Windows.Forms.TabPage();
            this.txtPaisExtranjero = new System.Windows.Forms.TextBox();
            this.lblOtro = new System.Windows.Forms.Label();
            this.spaceContribuyentes = new System.Windows.Forms.Label();
            this.cmbPaisExtranjero = new System.Windows.Forms.ComboBox();
            this.lblPaisExtranjero = new System.Windows.Forms.Label();
            this.txtCipMunicipio = new System.Windows.Forms.TextBox();
            this.gvCIPersona = new System.Windows.Forms.DataGridView();
            this.cmbCipEntidadFederativa = new System.Windows.Forms.ComboBox();
            this.txtCipCP = new System.Windows.Forms.MaskedTextBox();
            this.lblTituloContinuacion = new System.Windows.Forms.Label();
            this.Space = new System.Windows.Forms.Label();
            this.lblCipCP = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.txtCipColonia = new System.Windows.Forms.TextBox();
            this.txtCipEntreCalle2 = new System.Windows.Forms.TextBox();
            this.txtCipEntreCalle1 = new System.Windows.Forms.TextBox();
            this.txtCipNumeroInt = new System.Windows.Forms.TextBox();
            this.txtCipNumeroExt = new System.Windows.Forms.TextBox();
            this.txtCipCalle = new System.Windows.Forms.TextBox();
            this.txtCipRFC = new System.Windows.Forms.TextBox();
            this.txtCipNombreRazonSocial = new System.Windows.Forms.TextBox();
            this.lblCipNumeroInt = new System.Windows.Forms.Label();
            this.btnActionCIPersonaDelete = new System.Windows.Forms.Button();
            this.btnActionCIPersonaEdit = new System.Windows.Forms.Button();
            this.btnActionCIPersonaAdd = new System.Windows.Forms.Button();
            this.lblCipEntidadFederativa = new System.Windows.Forms.Label();
            this.lblCmDescripcionMunicipio = new System.Windows.Forms.Label();
            this.lblCipColonia = new System.Windows.Forms.Label();
            this.lblCipEntreCalle1 = new System.Windows.Forms.Label();
            this.lblCipNumeroExt = new System.Windows.Forms.Label();
            this.lblCipCalle = new System.Windows.Forms.Label();
            this.lblCIPersonaDomicilio = new System.Windows.Forms.Label();
            this.lblCipRFC = new System.Windows.Forms.Label();
            this.lblCipNombreRazonSocial = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.imgMexico = new System.Windows.Forms.PictureBox();
            this.imgCipEntidadFederativa = new System.Windows.Forms.PictureBox();
            this.imgCmDescripcionMunicipio = new System.Windows.Forms.PictureBox();
            this.imgCipCP = new System.Windows.Forms.PictureBox();
            this.imgCipNumeroExt = new System.Windows.Forms.PictureBox();
            this.imgCipCalle = new System.Windows.Forms.PictureBox();
            this.imgCipRFC = new System.Windows.Forms.PictureBox();
            this.imgCipNombreRazonSocial = new System.Windows.Forms.PictureBox();
            this.tabEstablecimientos = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCieDeleteRelacionar = new System.Windows.Forms.Button();
            this.lstCIPersonasEstablecimientos = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.txtCieRegistroEstatal = new System.Windows.Forms.MaskedTextBox();
            this.lblsapace = new System.Windows.Forms.Label();
            this.btnCieRelacionar = new System.Windows.Forms.Button();
            this.txtCieCP = new System.Windows.Forms.MaskedTextBox();
            this.cmbCieMunicipio = new System.Windows.Forms.ComboBox();
            this.lblCipNombreRazonSocialPrestadorTrabajadores = new System.Windows.Forms.Label();
            this.gvCIEstablecimientos = new System.Windows.Forms.DataGridView();
            this.lblY2 = new System.Windows.Forms.Label();
            this.txtCieColonia = new System.Windows.Forms.TextBox();
            this.txtCieEntreCalle2 = new System.Windows.Forms.TextBox();
            this.txtCieEntreCalle1 = new System.Windows.Forms.TextBox();
            this.txtCieNumeroInt = new System.Windows.Forms.TextBox();
            this.txtCieNumeroExt = new System.Windows.Forms.TextBox();
            this.txtCieCalle = new System.Windows.Forms.TextBox();
            this.lblCieCP = new System.Windows.Forms.Label();
            this.lblCieNumeroInt = new System.Windows.Forms.Label();
            this.btnActionCIEstablecimietosDelete = new System.Windows.Forms.Button();
            this.btnActionCIEstablecimietosEdit = new System.Windows.Forms.Button();
            this.btnActionCIEstablecimietosAdd = new System.Windows.Forms.Button();
            this.lblCieRegistroEstatal = new System.Windows.Forms.Label();
            this.lblCmDescripcionMunicipioEstablecimiento = new System.Windows.Forms.Label();
            this.lblCieColonia = new System.Windows.Forms.Label();
            this.lblCieEntreCalle1YVialidades = new System.Windows.Forms.Label();
            this.lblCieNumeroExt = new System.Windows.Forms.Label();
            this.lblCieCalle = new System.Windows.Forms.Label();
            this.lblCIEstablecimientosDomicilio = new System.Windows.Forms.Label();
            this.imgCieRegistroEstatal = new System.Windows.Forms.PictureBox();
            this.imgCieEntreCalle2 = new System.Windows.Forms.PictureBox();
            this.imgCieEntreCalle1 = new System.Windows.Forms.PictureBox();
            this.imgCmbCmDescripcionMunicipioEstablecimientos = new System.Windows.Forms.PictureBox();
            this.imgCieColonia = new System.Windows.Forms.PictureBox();
            this.imgCieCP = new System.Windows.Forms.PictureBox();
            this.imgCieNumeroExt = new System.Windows.Forms.PictureBox();
            this.imgCieCalle = new System.Windows.Forms.PictureBox();
            this.tabDatosDependientes = new System.Windows.Forms.TabPage();
            this.pnlCIPersonalEscindente = new System.Windows.Forms.GroupBox();
            this.lblTituloEscindida = new System.Windows.Forms.Label();
            this.lblCaso = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtcidpeesRFC = new System.Windows.Forms.TextBox();
            this.txtCidpeesDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.lblEncindida = new System.Windows.Forms.Label();
            this.lblEscindida = new System.Windows.Forms.Label();
            this.imgCipeeRFC = new System.Windows.Forms.PictureBox();
            this.imgCipeeDenominacionRazonSocial = new System.Windows.Forms.PictureBox();
            this.btnActionCIPersonalEscindidaDelete = new System.Windows.Forms.Button();
            this.btnActionCIPersonalEscindidaEdit = new System.Windows.Forms.Button();
            this.btnActionCIPersonalEscindidaAdd = new System.Windows.Forms.Button();
            this.txtCipeeRFC = new System.Windows.Forms.TextBox();
            this.lblCipeeRFC = new System.Windows.Forms.Label();
            this.txtCipeeDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.lblCipeeDenominacionRazonSocial = new System.Windows.Forms.Label();
            this.gvCIPersonalEscindida = new System.Windows.Forms.DataGridView();
            this.pnlCIPersonaEscindida = new System.Windows.Forms.GroupBox();
            this.lblTituloEscindente = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnActionEscindenteDelete = new System.Windows.Forms.Button();
            this.btnActionEscindenteEdit = new System.Windows.Forms.Button();
            this.btnActionEscindenteAdd = new System.Windows.Forms.Button();
            this.txtCipeDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtcipeRFC = new System.Windows.Forms.TextBox();
            this.lblPersona = new System.Windows.Forms.Label();
            this.gvCIPersonaSurgidadelaFusion = new System.Windows.Forms.DataGridView();
            this.pnlCIPersonaFusionante = new System.Windows.Forms.GroupBox();
            this.lblTitulo2Fusionadas = new System.Windows.Forms.Label();
            this.gvCIPersonaFusionante = new System.Windows.Forms.DataGridView();
            this.imgCidpeeRFC = new System.Windows.Forms.PictureBox();
            this.imgcidpeeDenominacionRazonSocial = new System.Windows.Forms.PictureBox();
            this.txtCidpeeDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.txtCidpeeRFC = new System.Windows.Forms.TextBox();
            this.lblCidpeeRFC = new System.Windows.Forms.Label();
            this.lblCidpeeDenominacionRazonSocial = new System.Windows.Forms.Label();
            this.btnCIPersonaFusionanteAdd = new System.Windows.Forms.Button();
            this.lblTituloFusionante = new System.Windows.Forms.Label();
            this.imgCipfRFCFusionante = new System.Windows.Forms.PictureBox();
            this.imgCipfDenominacionRazonSocialFusionante = new System.Windows.Forms.PictureBox();
            this.btnCIPersonaFusionanteDelete = new System.Windows.Forms.Button();
            this.btnCIPersonaFusionanteEdit = new System.Windows.Forms.Button();
            this.txtCipfRFCFusionante = new System.Windows.Forms.TextBox();
            this.lblcipfRFCFusionante = new System.Windows.Forms.Label();
            this.txtCipfDenominacionRazonSocialFusionante = new System.Windows.Forms.TextBox();
            this.lblCipfDenominacionRazonSocialFusionante = new System.Windows.Forms.Label();
            this.panelOpcFusionada = new System.Windows.Forms.GroupBox();
            this.lblFusionantes = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnActionCIPersonaFusionadaDelete = new System.Windows.Forms.Button();
            this.btnCIPersonaFusionadaEditar = new System.Windows.Forms.Button();
            this.btnCIPersonaFusionadaAdd = new System.Windows.Forms.Button();
            this.txtCipfRFC = new System.Windows.Forms.TextBox();
            this.lblRFCFusionante = new System.Windows.Forms.Label();
            this.txtCipfDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.lblFusionanteRazonSocial = new System.Windows.Forms.Label();
            this.gvCIPersonaFusionada = new System.Windows.Forms.DataGridView();
            this.lblSpacedep = new System.Windows.Forms.Label();
            this.pnlCidpSup11RFCControladora = new System.Windows.Forms.Panel();
            this.btnSaveSup10 = new System.Windows.Forms.Button();
            this.lblControladora = new System.Windows.Forms.Label();
            this.imgCidpSup11RFCControladora = new System.Windows.Forms.PictureBox();
            this.imgCidpSup11DenominacionRazonSocial = new System.Windows.Forms.PictureBox();
            this.txtCidpSup11RFCControladora = new System.Windows.Forms.TextBox();
            this.lblCidpSup11RFCControladora = new System.Windows.Forms.Label();
            this.txtCidpSup11DenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.lblCidpSup11DenominacionRazonSocial = new System.Windows.Forms.Label();
            this.pnlCidpSup10FechaLiquidacion = new System.Windows.Forms.Panel();
            this.dtCidpSup10FechaLiquidacion = new System.Windows.Forms.DateTimePicker();
            this.btnSavesupuesto10Fecha = new System.Windows.Forms.Button();
            this.lblLiquidación = new System.Windows.Forms.Label();
            this.imgCidpSup10FechaLiquidacion = new System.Windows.Forms.PictureBox();
            this.lblCidpSup10FechaLiquidacion = new System.Windows.Forms.Label();
            this.pnlCidpSup9FechaEscision = new System.Windows.Forms.Panel();
            this.dtCidpSup9FechaEscision = new System.Windows.Forms.DateTimePicker();
            this.btnSaveSup9FechaEscision = new System.Windows.Forms.Button();
            this.lblSupuesto9 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdCidpSup9DesaparecionSi = new System.Windows.Forms.RadioButton();
            this.rdCidpSup9DesaparecionNo = new System.Windows.Forms.RadioButton();
            this.imgCidpSup9FechaEscision = new System.Windows.Forms.PictureBox();
            this.rdCccDescripcionEscindida = new System.Windows.Forms.RadioButton();
            this.rdCccDescripcionEscindente = new System.Windows.Forms.RadioButton();
            this.lblCccDescripcionCaracter = new System.Windows.Forms.Label();
            this.lblCidpSup9Desaparecion = new System.Windows.Forms.Label();
            this.lblCidpSup9FechaEscision = new System.Windows.Forms.Label();
            this.pnlCIDatosPendientesCidpSup8 = new System.Windows.Forms.Panel();
            this.dtCidpSup8FechaFusion = new System.Windows.Forms.DateTimePicker();
            this.btnSaveSupuesto8 = new System.Windows.Forms.Button();
            this.imgFusion = new System.Windows.Forms.PictureBox();
            this.lblSupuesto8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdCidpSup8SurgioOtraPersonaSi = new System.Windows.Forms.RadioButton();
            this.rdCidpSup8SurgioOtraPersonaNo = new System.Windows.Forms.RadioButton();
            this.rdCccDescripcionFusionada = new System.Windows.Forms.RadioButton();
            this.rdCccDescripcionFusionante = new System.Windows.Forms.RadioButton();
            this.lblCccDescripcion = new System.Windows.Forms.Label();
            this.lblCidpSup8SurgioOtraPersona = new System.Windows.Forms.Label();
            this.lblCidpSup8FechaFusion = new System.Windows.Forms.Label();
            this.pnlCIControlada = new System.Windows.Forms.Panel();
            this.imgCicRFC = new System.Windows.Forms.PictureBox();
            this.imgCicDenominacionRazonSocial = new System.Windows.Forms.PictureBox();
            this.btnCIControladaDelete = new System.Windows.Forms.Button();
            this.btnCIControladaEdit = new System.Windows.Forms.Button();
            this.btnCIControladaAdd = new System.Windows.Forms.Button();
            this.txtCicRFC = new System.Windows.Forms.TextBox();
            this.txtCicDenominacionRazonSocial = new System.Windows.Forms.TextBox();
            this.lblCicRFC = new System.Windows.Forms.Label();
            this.lblCicDenominacionRazonSocial = new System.Windows.Forms.Label();
            this.gvCIControlada = new System.Windows.Forms.DataGridView();
            this.lblTitulo4 = new System.Windows.Forms.Label();
            this.pnlCIDatosPendientesCidpSup4 = new System.Windows.Forms.Panel();
            this.btnSupuesto4 = new System.Windows.Forms.Button();
            this.lblTituloSup4 = new System.Windows.Forms.Label();
            this.imgSup4 = new System.Windows.Forms.PictureBox();
            this.rdCidpSup4AdministracionEstatal = new System.Windows.Forms.RadioButton();
            this.rdCidpSup4AdministracionMunicipio = new System.Windows.Forms.RadioButton();
            this.lblCidpSup4Administracion = new System.Windows.Forms.Label();
            this.pnlCIDatosPendientesCidpSup3 = new System.Windows.Forms.Panel();
            this.btnSaveSupuestoDictamina = new System.Windows.Forms.Button();
            this.lblObligadoARetenerImpuestos = new System.Windows.Forms.Label();
            this.rdCidpSup3Erogaciones = new System.Windows.Forms.RadioButton();
            this.imgSup3 = new System.Windows.Forms.PictureBox();
            this.rdCidpSup3 = new System.Windows.Forms.RadioButton();
            this.lblCidpSup4 = new System.Windows.Forms.Label();
            this.lblCidpSup3 = new System.Windows.Forms.Label();
            this.lblSpaceEstablecimeinto = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTituloCuestionario = new System.Windows.Forms.Label();
            this.pxEdoMexico = new System.Windows.Forms.PictureBox();
            this.pxCompromiso = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pxFooterRight = new System.Windows.Forms.PictureBox();
            this.pxFooterLeft = new System.Windows.Forms.PictureBox();
            this.lblEjercicioFCI = new System.Windows.Forms.Label();
            this.lblEjercicioFiscalCI = new System.Windows.Forms.Label();
            this.lblNameContribuyente = new System.Windows.Forms.Label();
            this.lblCINameContribuyente = new System.Windows.Forms.Label();
            this.tabGroupMain.SuspendLayout();
            this.tabCuestionarioInicial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFolioPresentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCsdDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaPromedioRemuneraciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaPromedioTrabajadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaFFEjercicioDictamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaFIEjercicioDictamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaEjercicioFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaDescripcionServicios)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaTipoPresentacion)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCtcDescripcion)).BeginInit();
            this.tabContinuacion.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacSaldosFinales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCtoDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacNumeroTrabajadoresEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacOtraInstitucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacFechaAlta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacFechaRegistro)).BeginInit();
            this.tabPersonasFisicasJuridicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMexico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipEntidadFederativa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmDescripcionMunicipio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipNumeroExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipNombreRazonSocial)).BeginInit();
            this.tabEstablecimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIEstablecimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieRegistroEstatal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieEntreCalle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieEntreCalle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbCmDescripcionMunicipioEstablecimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieNumeroExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieCalle)).BeginInit();
            this.tabDatosDependientes.SuspendLayout();
            this.pnlCIPersonalEscindente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipeeRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipeeDenominacionRazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonalEscindida)).BeginInit();
            this.pnlCIPersonaEscindida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaSurgidadelaFusion)).BeginInit();
            this.pnlCIPersonaFusionante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaFusionante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpeeRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcidpeeDenominacionRazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipfRFCFusionante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipfDenominacionRazonSocialFusionante)).BeginInit();
            this.panelOpcFusionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaFusionada)).BeginInit();
            this.pnlCidpSup11RFCControladora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup11RFCControladora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup11DenominacionRazonSocial)).BeginInit();
            this.pnlCidpSup10FechaLiquidacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup10FechaLiquidacion)).BeginInit();
            this.pnlCidpSup9FechaEscision.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup9FechaEscision)).BeginInit();
            this.pnlCIDatosPendientesCidpSup8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFusion)).BeginInit();
            this.panel7.SuspendLayout();
            this.pnlCIControlada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCicRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCicDenominacionRazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIControlada)).BeginInit();
            this.pnlCIDatosPendientesCidpSup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSup4)).BeginInit();
            this.pnlCIDatosPendientesCidpSup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSup3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // tabGroupMain
            // 
            this.tabGroupMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabGroupMain.Controls.Add(this.tabCuestionarioInicial);
            this.tabGroupMain.Controls.Add(this.tabContinuacion);
            this.tabGroupMain.Controls.Add(this.tabPersonasFisicasJuridicas);
            this.tabGroupMain.Controls.Add(this.tabEstablecimientos);
            this.tabGroupMain.Controls.Add(this.tabDatosDependientes);
            this.tabGroupMain.Location = new System.Drawing.Point(0, 121);
            this.tabGroupMain.Name = "tabGroupMain";
            this.tabGroupMain.SelectedIndex = 0;
            this.tabGroupMain.Size = new System.Drawing.Size(885, 497);
            this.tabGroupMain.TabIndex = 0;
            this.tabGroupMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabGroupMain_Selected);
            // 
            // tabCuestionarioInicial
            // 
            this.tabCuestionarioInicial.AutoScroll = true;
            this.tabCuestionarioInicial.Controls.Add(this.btnResetEFAnterior);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaPromedioRemuneraciones);
            this.tabCuestionarioInicial.Controls.Add(this.dtCiaFFEjercicioAnterior);
            this.tabCuestionarioInicial.Controls.Add(this.dtCiaFIEjercicioAnterior);
            this.tabCuestionarioInicial.Controls.Add(this.dtCiaFFEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.imgFolioPresentacion);
            this.tabCuestionarioInicial.Controls.Add(this.btnSaveCuestionarioInicial);
            this.tabCuestionarioInicial.Controls.Add(this.label3);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaFolioArt58);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaPromedioTrabajadores);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaEjercicioFiscal);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaFolioPresentacion);
            this.tabCuestionarioInicial.Controls.Add(this.txtCiaDescripcionServicios);
            this.tabCuestionarioInicial.Controls.Add(this.imgCsdDescripcion);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaPromedioRemuneraciones);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaPromedioTrabajadores);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaFFEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaFIEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaEjercicioFiscal);
            this.tabCuestionarioInicial.Controls.Add(this.imgCiaDescripcionServicios);
            this.tabCuestionarioInicial.Controls.Add(this.cmbCsdDescripcion);
            this.tabCuestionarioInicial.Controls.Add(this.dtCiaFIEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.lblCsdDescripcion);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaTipoPresentacion);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFolioArt58);
            this.tabCuestionarioInicial.Controls.Add(this.lblCcpDescripcion);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaPromedioRemuneraciones);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaPromedioTrabajadores);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFolioPresentacion);
            this.tabCuestionarioInicial.Controls.Add(this.label6);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFIEjercicioAnterior);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFFEjercicioAnterior);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFFEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaFIEjercicioDictamina);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaEjercicioFiscal);
            this.tabCuestionarioInicial.Controls.Add(this.lblCtcDescripcion);
            this.tabCuestionarioInicial.Controls.Add(this.rdCIAutoevaluacionImpuestoSobreErogaciones);
            this.tabCuestionarioInicial.Controls.Add(this.lblCIAutoevaluacionContribucion);
            this.tabCuestionarioInicial.Controls.Add(this.lblCiaDescripcionServicios);
            this.tabCuestionarioInicial.Controls.Add(this.panel3);
            this.tabCuestionarioInicial.Controls.Add(this.panel4);
            this.tabCuestionarioInicial.Controls.Add(this.panel2);
            this.tabCuestionarioInicial.Location = new System.Drawing.Point(4, 22);
            this.tabCuestionarioInicial.Name = "tabCuestionarioInicial";
            this.tabCuestionarioInicial.Padding = new System.Windows.Forms.Padding(3);
            this.tabCuestionarioInicial.Size = new System.Drawing.Size(877, 471);
            this.tabCuestionarioInicial.TabIndex = 0;
            this.tabCuestionarioInicial.Text = "Cuestionario inicial de autoevaluación fiscal";
            this.tabCuestionarioInicial.UseVisualStyleBackColor = true;
            // 
            // btnResetEFAnterior
            // 
            this.btnResetEFAnterior.Location = new System.Drawing.Point(457, 260);
            this.btnResetEFAnterior.Name = "btnResetEFAnterior";
            this.btnResetEFAnterior.Size = new System.Drawing.Size(104, 22);
            this.btnResetEFAnterior.TabIndex = 10;
            this.btnResetEFAnterior.Text = "Aplicar";
            this.btnResetEFAnterior.UseVisualStyleBackColor = true;
            this.btnResetEFAnterior.Click += new System.EventHandler(this.btnResetEFAnterior_Click);
            // 
            // txtCiaPromedioRemuneraciones
            // 
            this.txtCiaPromedioRemuneraciones.Location = new System.Drawing.Point(457, 432);
            this.txtCiaPromedioRemuneraciones.MaxLength = 12;
            this.txtCiaPromedioRemuneraciones.Name = "txtCiaPromedioRemuneraciones";
            this.txtCiaPromedioRemuneraciones.Size = new System.Drawing.Size(128, 20);
            this.txtCiaPromedioRemuneraciones.TabIndex = 15;
            this.txtCiaPromedioRemuneraciones.Click += new System.EventHandler(this.txtCiaPromedioRemuneraciones_Click);
            this.txtCiaPromedioRemuneraciones.Leave += new System.EventHandler(this.txtCiaPromedioRemuneraciones_Leave);
            this.txtCiaPromedioRemuneraciones.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCiaPromedioRemuneraciones_KeyPress_1);
            this.txtCiaPromedioRemuneraciones.Enter += new System.EventHandler(this.txtCiaPromedioRemuneraciones_Enter);
            // 
            // dtCiaFFEjercicioAnterior
            // 
            this.dtCiaFFEjercicioAnterior.CustomFormat = "dd/MM/yyyy";
            this.dtCiaFFEjercicioAnterior.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCiaFFEjercicioAnterior.Location = new System.Drawing.Point(458, 329);
            this.dtCiaFFEjercicioAnterior.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtCiaFFEjercicioAnterior.Name = "dtCiaFFEjercicioAnterior";
            this.dtCiaFFEjercicioAnterior.Size = new System.Drawing.Size(103, 20);
            this.dtCiaFFEjercicioAnterior.TabIndex = 12;
            // 
            // dtCiaFIEjercicioAnterior
            // 
            this.dtCiaFIEjercicioAnterior.CustomFormat = "dd/MM/yyyy";
            this.dtCiaFIEjercicioAnterior.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCiaFIEjercicioAnterior.Location = new System.Drawing.Point(456, 297);
            this.dtCiaFIEjercicioAnterior.MaxDate = new System.DateTime(2019, 12, 31, 0, 0, 0, 0);
            this.dtCiaFIEjercicioAnterior.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtCiaFIEjercicioAnterior.Name = "dtCiaFIEjercicioAnterior";
            this.dtCiaFIEjercicioAnterior.Size = new System.Drawing.Size(105, 20);
            this.dtCiaFIEjercicioAnterior.TabIndex = 11;
            this.dtCiaFIEjercicioAnterior.Value = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            // 
            // dtCiaFFEjercicioDictamina
            // 
            this.dtCiaFFEjercicioDictamina.CustomFormat = "dd/MM/yyyy";
            this.dtCiaFFEjercicioDictamina.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCiaFFEjercicioDictamina.Location = new System.Drawing.Point(458, 227);
            this.dtCiaFFEjercicioDictamina.Name = "dtCiaFFEjercicioDictamina";
            this.dtCiaFFEjercicioDictamina.Size = new System.Drawing.Size(103, 20);
            this.dtCiaFFEjercicioDictamina.TabIndex = 9;
            // 
            // imgFolioPresentacion
            // 
            this.imgFolioPresentacion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgFolioPresentacion.Location = new System.Drawing.Point(590, 362);
            this.imgFolioPresentacion.Name = "imgFolioPresentacion";
            this.imgFolioPresentacion.Size = new System.Drawing.Size(7, 6);
            this.imgFolioPresentacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgFolioPresentacion.TabIndex = 58;
            this.imgFolioPresentacion.TabStop = false;
            // 
            // btnSaveCuestionarioInicial
            // 
            this.btnSaveCuestionarioInicial.Location = new System.Drawing.Point(868, 637);
            this.btnSaveCuestionarioInicial.Name = "btnSaveCuestionarioInicial";
            this.btnSaveCuestionarioInicial.Size = new System.Drawing.Size(102, 23);
            this.btnSaveCuestionarioInicial.TabIndex = 24;
            this.btnSaveCuestionarioInicial.Text = "Guardar cambios";
            this.btnSaveCuestionarioInicial.UseVisualStyleBackColor = true;
            this.btnSaveCuestionarioInicial.Click += new System.EventHandler(this.btnSaveCuestionarioInicial_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(428, 369);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "A1";
            // 
            // txtCiaFolioArt58
            // 
            this.txtCiaFolioArt58.Location = new System.Drawing.Point(457, 527);
            this.txtCiaFolioArt58.Mask = "0000000000";
            this.txtCiaFolioArt58.Name = "txtCiaFolioArt58";
            this.txtCiaFolioArt58.PromptChar = ' ';
            this.txtCiaFolioArt58.ResetOnPrompt = false;
            this.txtCiaFolioArt58.ResetOnSpace = false;
            this.txtCiaFolioArt58.Size = new System.Drawing.Size(100, 20);
            this.txtCiaFolioArt58.TabIndex = 20;
            this.txtCiaFolioArt58.Click += new System.EventHandler(this.txtCiaFolioArt58_Click);
            // 
            // txtCiaPromedioTrabajadores
            // 
            this.txtCiaPromedioTrabajadores.Location = new System.Drawing.Point(457, 395);
            this.txtCiaPromedioTrabajadores.Mask = "9999999";
            this.txtCiaPromedioTrabajadores.Name = "txtCiaPromedioTrabajadores";
            this.txtCiaPromedioTrabajadores.PromptChar = ' ';
            this.txtCiaPromedioTrabajadores.Size = new System.Drawing.Size(126, 20);
            this.txtCiaPromedioTrabajadores.TabIndex = 14;
            this.txtCiaPromedioTrabajadores.Click += new System.EventHandler(this.txtCiaPromedioTrabajadores_Click);
            // 
            // txtCiaEjercicioFiscal
            // 
            this.txtCiaEjercicioFiscal.Enabled = false;
            this.txtCiaEjercicioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCiaEjercicioFiscal.Location = new System.Drawing.Point(460, 156);
            this.txtCiaEjercicioFiscal.MaxLength = 5;
            this.txtCiaEjercicioFiscal.Name = "txtCiaEjercicioFiscal";
            this.txtCiaEjercicioFiscal.ReadOnly = true;
            this.txtCiaEjercicioFiscal.Size = new System.Drawing.Size(100, 20);
            this.txtCiaEjercicioFiscal.TabIndex = 7;
            // 
            // txtCiaFolioPresentacion
            // 
            this.txtCiaFolioPresentacion.AsciiOnly = true;
            this.txtCiaFolioPresentacion.Location = new System.Drawing.Point(457, 362);
            this.txtCiaFolioPresentacion.Mask = "0000000/00";
            this.txtCiaFolioPresentacion.Name = "txtCiaFolioPresentacion";
            this.txtCiaFolioPresentacion.PromptChar = ' ';
            this.txtCiaFolioPresentacion.ResetOnPrompt = false;
            this.txtCiaFolioPresentacion.ResetOnSpace = false;
            this.txtCiaFolioPresentacion.Size = new System.Drawing.Size(127, 20);
            this.txtCiaFolioPresentacion.TabIndex = 13;
            this.txtCiaFolioPresentacion.Click += new System.EventHandler(this.txtCiaFolioPresentacion_Click);
            // 
            // txtCiaDescripcionServicios
            // 
            this.txtCiaDescripcionServicios.Location = new System.Drawing.Point(252, 15);
            this.txtCiaDescripcionServicios.MaxLength = 500;
            this.txtCiaDescripcionServicios.Multiline = true;
            this.txtCiaDescripcionServicios.Name = "txtCiaDescripcionServicios";
            this.txtCiaDescripcionServicios.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCiaDescripcionServicios.Size = new System.Drawing.Size(394, 55);
            this.txtCiaDescripcionServicios.TabIndex = 1;
            this.txtCiaDescripcionServicios.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCiaDescripcionServicios_KeyPress);
            // 
            // imgCsdDescripcion
            // 
            this.imgCsdDescripcion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCsdDescripcion.Location = new System.Drawing.Point(966, 643);
            this.imgCsdDescripcion.Name = "imgCsdDescripcion";
            this.imgCsdDescripcion.Size = new System.Drawing.Size(7, 6);
            this.imgCsdDescripcion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCsdDescripcion.TabIndex = 51;
            this.imgCsdDescripcion.TabStop = false;
            this.imgCsdDescripcion.Visible = false;
            // 
            // imgCiaPromedioRemuneraciones
            // 
            this.imgCiaPromedioRemuneraciones.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaPromedioRemuneraciones.Location = new System.Drawing.Point(590, 432);
            this.imgCiaPromedioRemuneraciones.Name = "imgCiaPromedioRemuneraciones";
            this.imgCiaPromedioRemuneraciones.Size = new System.Drawing.Size(7, 6);
            this.imgCiaPromedioRemuneraciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaPromedioRemuneraciones.TabIndex = 48;
            this.imgCiaPromedioRemuneraciones.TabStop = false;
            // 
            // imgCiaPromedioTrabajadores
            // 
            this.imgCiaPromedioTrabajadores.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaPromedioTrabajadores.Location = new System.Drawing.Point(589, 395);
            this.imgCiaPromedioTrabajadores.Name = "imgCiaPromedioTrabajadores";
            this.imgCiaPromedioTrabajadores.Size = new System.Drawing.Size(7, 6);
            this.imgCiaPromedioTrabajadores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaPromedioTrabajadores.TabIndex = 47;
            this.imgCiaPromedioTrabajadores.TabStop = false;
            // 
            // imgCiaFFEjercicioDictamina
            // 
            this.imgCiaFFEjercicioDictamina.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaFFEjercicioDictamina.Location = new System.Drawing.Point(564, 231);
            this.imgCiaFFEjercicioDictamina.Name = "imgCiaFFEjercicioDictamina";
            this.imgCiaFFEjercicioDictamina.Size = new System.Drawing.Size(7, 6);
            this.imgCiaFFEjercicioDictamina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaFFEjercicioDictamina.TabIndex = 43;
            this.imgCiaFFEjercicioDictamina.TabStop = false;
            // 
            // imgCiaFIEjercicioDictamina
            // 
            this.imgCiaFIEjercicioDictamina.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaFIEjercicioDictamina.Location = new System.Drawing.Point(566, 191);
            this.imgCiaFIEjercicioDictamina.Name = "imgCiaFIEjercicioDictamina";
            this.imgCiaFIEjercicioDictamina.Size = new System.Drawing.Size(7, 6);
            this.imgCiaFIEjercicioDictamina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaFIEjercicioDictamina.TabIndex = 42;
            this.imgCiaFIEjercicioDictamina.TabStop = false;
            // 
            // imgCiaEjercicioFiscal
            // 
            this.imgCiaEjercicioFiscal.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaEjercicioFiscal.Location = new System.Drawing.Point(566, 156);
            this.imgCiaEjercicioFiscal.Name = "imgCiaEjercicioFiscal";
            this.imgCiaEjercicioFiscal.Size = new System.Drawing.Size(7, 6);
            this.imgCiaEjercicioFiscal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaEjercicioFiscal.TabIndex = 41;
            this.imgCiaEjercicioFiscal.TabStop = false;
            // 
            // imgCiaDescripcionServicios
            // 
            this.imgCiaDescripcionServicios.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCiaDescripcionServicios.Location = new System.Drawing.Point(652, 15);
            this.imgCiaDescripcionServicios.Name = "imgCiaDescripcionServicios";
            this.imgCiaDescripcionServicios.Size = new System.Drawing.Size(7, 6);
            this.imgCiaDescripcionServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCiaDescripcionServicios.TabIndex = 37;
            this.imgCiaDescripcionServicios.TabStop = false;
            // 
            // cmbCsdDescripcion
            // 
            this.cmbCsdDescripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCsdDescripcion.FormattingEnabled = true;
            this.cmbCsdDescripcion.Location = new System.Drawing.Point(456, 598);
            this.cmbCsdDescripcion.Name = "cmbCsdDescripcion";
            this.cmbCsdDescripcion.Size = new System.Drawing.Size(514, 21);
            this.cmbCsdDescripcion.TabIndex = 23;
            this.cmbCsdDescripcion.SelectedIndexChanged += new System.EventHandler(this.cmbCsdDescripcion_SelectedIndexChanged);
            // 
            // dtCiaFIEjercicioDictamina
            // 
            this.dtCiaFIEjercicioDictamina.CustomFormat = "dd/MM/yyyy";
            this.dtCiaFIEjercicioDictamina.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCiaFIEjercicioDictamina.Location = new System.Drawing.Point(457, 191);
            this.dtCiaFIEjercicioDictamina.MaxDate = new System.DateTime(2019, 12, 31, 0, 0, 0, 0);
            this.dtCiaFIEjercicioDictamina.MinDate = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dtCiaFIEjercicioDictamina.Name = "dtCiaFIEjercicioDictamina";
            this.dtCiaFIEjercicioDictamina.Size = new System.Drawing.Size(103, 20);
            this.dtCiaFIEjercicioDictamina.TabIndex = 8;
            this.dtCiaFIEjercicioDictamina.Value = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            // 
            // lblCsdDescripcion
            // 
            this.lblCsdDescripcion.AutoSize = true;
            this.lblCsdDescripcion.Location = new System.Drawing.Point(22, 606);
            this.lblCsdDescripcion.Name = "lblCsdDescripcion";
            this.lblCsdDescripcion.Size = new System.Drawing.Size(167, 13);
            this.lblCsdDescripcion.TabIndex = 21;
            this.lblCsdDescripcion.Text = "Supuesto por el que se dictamina:";
            // 
            // lblCiaTipoPresentacion
            // 
            this.lblCiaTipoPresentacion.AutoSize = true;
            this.lblCiaTipoPresentacion.Location = new System.Drawing.Point(22, 569);
            this.lblCiaTipoPresentacion.Name = "lblCiaTipoPresentacion";
            this.lblCiaTipoPresentacion.Size = new System.Drawing.Size(173, 13);
            this.lblCiaTipoPresentacion.TabIndex = 20;
            this.lblCiaTipoPresentacion.Text = "Tipo de presentación del dictamen:";
            // 
            // lblCiaFolioArt58
            // 
            this.lblCiaFolioArt58.AutoSize = true;
            this.lblCiaFolioArt58.Location = new System.Drawing.Point(21, 521);
            this.lblCiaFolioArt58.Name = "lblCiaFolioArt58";
            this.lblCiaFolioArt58.Size = new System.Drawing.Size(284, 26);
            this.lblCiaFolioArt58.TabIndex = 19;
            this.lblCiaFolioArt58.Text = "Folio de presentación de la declaración anual informativa a\r\n que se refiere el artículo 58 Bis del Código:";
            // 
            // lblCcpDescripcion
            // 
            this.lblCcpDescripcion.AutoSize = true;
            this.lblCcpDescripcion.Location = new System.Drawing.Point(21, 468);
            this.lblCcpDescripcion.Name = "lblCcpDescripcion";
            this.lblCcpDescripcion.Size = new System.Drawing.Size(414, 26);
            this.lblCcpDescripcion.TabIndex = 18;
            this.lblCcpDescripcion.Text = "Indique si durante el ejercicio fiscal que se dictamina contrató y/o proporcionó \r\ntrabajadores a terceros, cuyo trabajo personal se prestó dentro del territorio del Estado:";
            // 
            // lblCiaPromedioRemuneraciones
            // 
            this.lblCiaPromedioRemuneraciones.AutoSize = true;
            this.lblCiaPromedioRemuneraciones.Location = new System.Drawing.Point(22, 439);
            this.lblCiaPromedioRemuneraciones.Name = "lblCiaPromedioRemuneraciones";
            this.lblCiaPromedioRemuneraciones.Size = new System.Drawing.Size(358, 13);
            this.lblCiaPromedioRemuneraciones.TabIndex = 17;
            this.lblCiaPromedioRemuneraciones.Text = "Promedio mensual de remuneraciones del ejercicio fiscal que se dictamina:";
            // 
            // lblCiaPromedioTrabajadores
            // 
            this.lblCiaPromedioTrabajadores.AutoSize = true;
            this.lblCiaPromedioTrabajadores.Location = new System.Drawing.Point(21, 402);
            this.lblCiaPromedioTrabajadores.Name = "lblCiaPromedioTrabajadores";
            this.lblCiaPromedioTrabajadores.Size = new System.Drawing.Size(341, 13);
            this.lblCiaPromedioTrabajadores.TabIndex = 16;
            this.lblCiaPromedioTrabajadores.Text = "Promedio mensual de trabajadores del ejercicio fiscal que se dictamina:";
            // 
            // lblCiaFolioPresentacion
            // 
            this.lblCiaFolioPresentacion.AutoSize = true;
            this.lblCiaFolioPresentacion.Location = new System.Drawing.Point(22, 369);
            this.lblCiaFolioPresentacion.Name = "lblCiaFolioPresentacion";
            this.lblCiaFolioPresentacion.Size = new System.Drawing.Size(217, 13);
            this.lblCiaFolioPresentacion.TabIndex = 15;
            this.lblCiaFolioPresentacion.Text = "Folio de presentación del aviso de dictamen:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(22, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 36);
            this.label6.TabIndex = 14;
            this.label6.Text = "Si no se realizaron actividades generadoras del impuesto en el ejercicio  fiscal inmediato anterior al que se dictamina, presione el siguiente botón";
            // 
            // lblCiaFIEjercicioAnterior
            // 
            this.lblCiaFIEjercicioAnterior.AutoSize = true;
            this.lblCiaFIEjercicioAnterior.Location = new System.Drawing.Point(22, 304);
            this.lblCiaFIEjercicioAnterior.Name = "lblCiaFIEjercicioAnterior";
            this.lblCiaFIEjercicioAnterior.Size = new System.Drawing.Size(348, 13);
            this.lblCiaFIEjercicioAnterior.TabIndex = 14;
            this.lblCiaFIEjercicioAnterior.Text = "Fecha de inicio del ejercicio fiscal inmediato anterior al que se dictamina:";
            // 
            // lblCiaFFEjercicioAnterior
            // 
            this.lblCiaFFEjercicioAnterior.AutoSize = true;
            this.lblCiaFFEjercicioAnterior.Location = new System.Drawing.Point(22, 336);
            this.lblCiaFFEjercicioAnterior.Name = "lblCiaFFEjercicioAnterior";
            this.lblCiaFFEjercicioAnterior.Size = new System.Drawing.Size(358, 13);
            this.lblCiaFFEjercicioAnterior.TabIndex = 13;
            this.lblCiaFFEjercicioAnterior.Text = "Fecha de término del ejercicio fiscal inmediato anterior al que se dictamina:";
            // 
            // lblCiaFFEjercicioDictamina
            // 
            this.lblCiaFFEjercicioDictamina.AutoSize = true;
            this.lblCiaFFEjercicioDictamina.Location = new System.Drawing.Point(22, 234);
            this.lblCiaFFEjercicioDictamina.Name = "lblCiaFFEjercicioDictamina";
            this.lblCiaFFEjercicioDictamina.Size = new System.Drawing.Size(261, 13);
            this.lblCiaFFEjercicioDictamina.TabIndex = 12;
            this.lblCiaFFEjercicioDictamina.Text = "Fecha de término del ejercicio fiscal que se dictamina:";
            // 
            // lblCiaFIEjercicioDictamina
            // 
            this.lblCiaFIEjercicioDictamina.AutoSize = true;
            this.lblCiaFIEjercicioDictamina.Location = new System.Drawing.Point(22, 198);
            this.lblCiaFIEjercicioDictamina.Name = "lblCiaFIEjercicioDictamina";
            this.lblCiaFIEjercicioDictamina.Size = new System.Drawing.Size(251, 13);
            this.lblCiaFIEjercicioDictamina.TabIndex = 11;
            this.lblCiaFIEjercicioDictamina.Text = "Fecha de inicio del ejercicio fiscal que se dictamina:";
            // 
            // lblCiaEjercicioFiscal
            // 
            this.lblCiaEjercicioFiscal.AutoSize = true;
            this.lblCiaEjercicioFiscal.Location = new System.Drawing.Point(25, 163);
            this.lblCiaEjercicioFiscal.Name = "lblCiaEjercicioFiscal";
            this.lblCiaEjercicioFiscal.Size = new System.Drawing.Size(187, 13);
            this.lblCiaEjercicioFiscal.TabIndex = 9;
            this.lblCiaEjercicioFiscal.Text = "Ejercicio fiscal que se dictamina (año):";
            // 
            // lblCtcDescripcion
            // 
            this.lblCtcDescripcion.AutoSize = true;
            this.lblCtcDescripcion.Location = new System.Drawing.Point(25, 125);
            this.lblCtcDescripcion.Name = "lblCtcDescripcion";
            this.lblCtcDescripcion.Size = new System.Drawing.Size(113, 13);
            this.lblCtcDescripcion.TabIndex = 5;
            this.lblCtcDescripcion.Text = "Tipo de contribuyente:";
            // 
            // rdCIAutoevaluacionImpuestoSobreErogaciones
            // 
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.AutoSize = true;
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Checked = true;
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Location = new System.Drawing.Point(252, 84);
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Name = "rdCIAutoevaluacionImpuestoSobreErogaciones";
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Size = new System.Drawing.Size(421, 17);
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.TabIndex = 2;
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.TabStop = true;
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.Text = "Impuesto Sobre Erogaciones por Remuneraciones al Trabajo Personal";
            this.rdCIAutoevaluacionImpuestoSobreErogaciones.UseVisualStyleBackColor = true;
            // 
            // lblCIAutoevaluacionContribucion
            // 
            this.lblCIAutoevaluacionContribucion.AutoSize = true;
            this.lblCIAutoevaluacionContribucion.Location = new System.Drawing.Point(25, 88);
            this.lblCIAutoevaluacionContribucion.Name = "lblCIAutoevaluacionContribucion";
            this.lblCIAutoevaluacionContribucion.Size = new System.Drawing.Size(152, 13);
            this.lblCIAutoevaluacionContribucion.TabIndex = 3;
            this.lblCIAutoevaluacionContribucion.Text = "Contribución que se dictamina:";
            // 
            // lblCiaDescripcionServicios
            // 
            this.lblCiaDescripcionServicios.AutoSize = true;
            this.lblCiaDescripcionServicios.Location = new System.Drawing.Point(25, 29);
            this.lblCiaDescripcionServicios.Name = "lblCiaDescripcionServicios";
            this.lblCiaDescripcionServicios.Size = new System.Drawing.Size(191, 26);
            this.lblCiaDescripcionServicios.TabIndex = 1;
            this.lblCiaDescripcionServicios.Text = "Descripción de los servicios que presta\r\ny/o actividades que realiza:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdCcpDescripcionContrato);
            this.panel3.Controls.Add(this.rdCcpDescripcionProporcion);
            this.panel3.Controls.Add(this.rdCcpDescripcionAmbosCasos);
            this.panel3.Controls.Add(this.rdCcpDescripcionNinguna);
            this.panel3.Location = new System.Drawing.Point(457, 465);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(423, 46);
            this.panel3.TabIndex = 15;
            // 
            // rdCcpDescripcionContrato
            // 
            this.rdCcpDescripcionContrato.AutoSize = true;
            this.rdCcpDescripcionContrato.Location = new System.Drawing.Point(4, 12);
            this.rdCcpDescripcionContrato.Name = "rdCcpDescripcionContrato";
            this.rdCcpDescripcionContrato.Size = new System.Drawing.Size(65, 17);
            this.rdCcpDescripcionContrato.TabIndex = 16;
            this.rdCcpDescripcionContrato.Text = "Contrató";
            this.rdCcpDescripcionContrato.UseVisualStyleBackColor = true;
            // 
            // rdCcpDescripcionProporcion
            // 
            this.rdCcpDescripcionProporcion.AutoSize = true;
            this.rdCcpDescripcionProporcion.Location = new System.Drawing.Point(75, 12);
            this.rdCcpDescripcionProporcion.Name = "rdCcpDescripcionProporcion";
            this.rdCcpDescripcionProporcion.Size = new System.Drawing.Size(82, 17);
            this.rdCcpDescripcionProporcion.TabIndex = 17;
            this.rdCcpDescripcionProporcion.Text = "Proporcionó";
            this.rdCcpDescripcionProporcion.UseVisualStyleBackColor = true;
            // 
            // rdCcpDescripcionAmbosCasos
            // 
            this.rdCcpDescripcionAmbosCasos.AutoSize = true;
            this.rdCcpDescripcionAmbosCasos.Location = new System.Drawing.Point(163, 12);
            this.rdCcpDescripcionAmbosCasos.Name = "rdCcpDescripcionAmbosCasos";
            this.rdCcpDescripcionAmbosCasos.Size = new System.Drawing.Size(88, 17);
            this.rdCcpDescripcionAmbosCasos.TabIndex = 18;
            this.rdCcpDescripcionAmbosCasos.Text = "Ambos casos";
            this.rdCcpDescripcionAmbosCasos.UseVisualStyleBackColor = true;
            // 
            // rdCcpDescripcionNinguna
            // 
            this.rdCcpDescripcionNinguna.AutoSize = true;
            this.rdCcpDescripcionNinguna.Checked = true;
            this.rdCcpDescripcionNinguna.Location = new System.Drawing.Point(271, 12);
            this.rdCcpDescripcionNinguna.Name = "rdCcpDescripcionNinguna";
            this.rdCcpDescripcionNinguna.Size = new System.Drawing.Size(145, 17);
            this.rdCcpDescripcionNinguna.TabIndex = 19;
            this.rdCcpDescripcionNinguna.TabStop = true;
            this.rdCcpDescripcionNinguna.Text = "Ninguna de las anteriores";
            this.rdCcpDescripcionNinguna.UseVisualStyleBackColor = true;
            this.rdCcpDescripcionNinguna.CheckedChanged += new System.EventHandler(this.rdCcpDescripcionNinguna_CheckedChanged_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdCiaTipoPresentacionObligado);
            this.panel4.Controls.Add(this.rdCiaTipoPresentacionOpcional);
            this.panel4.Controls.Add(this.imgCiaTipoPresentacion);
            this.panel4.Location = new System.Drawing.Point(458, 551);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(305, 31);
            this.panel4.TabIndex = 21;
            // 
            // rdCiaTipoPresentacionObligado
            // 
            this.rdCiaTipoPresentacionObligado.AutoSize = true;
            this.rdCiaTipoPresentacionObligado.Checked = true;
            this.rdCiaTipoPresentacionObligado.Location = new System.Drawing.Point(4, 6);
            this.rdCiaTipoPresentacionObligado.Name = "rdCiaTipoPresentacionObligado";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
