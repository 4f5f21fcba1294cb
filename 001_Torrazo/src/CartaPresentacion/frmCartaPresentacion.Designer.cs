#pragma warning disable 1591

namespace Torrazo.CartaPresentacion
{
    partial class frmCartaPresentacion
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCartaPresentacion));
            this.tabGroupMain = new System.Windows.Forms.TabControl();
            this.tabIdentificacionContribuyente = new System.Windows.Forms.TabPage();
            this.cmbIcMunicipios = new System.Windows.Forms.ComboBox();
            this.btnIdentificacionContribuyenteSave = new System.Windows.Forms.Button();
            this.txtCpicCP = new System.Windows.Forms.MaskedTextBox();
            this.txtCpicTelefono = new System.Windows.Forms.MaskedTextBox();
            this.imgCpicCURP = new System.Windows.Forms.PictureBox();
            this.txtCpicCURP = new System.Windows.Forms.TextBox();
            this.lblCpicCURP = new System.Windows.Forms.Label();
            this.lblCpicSpacer = new System.Windows.Forms.Label();
            this.imgCpiTelefono = new System.Windows.Forms.PictureBox();
            this.imgDRFC = new System.Windows.Forms.PictureBox();
            this.imgCpicRefEntreCalle2 = new System.Windows.Forms.PictureBox();
            this.imgCpicRefEntreCalle1 = new System.Windows.Forms.PictureBox();
            this.imgCpicCP = new System.Windows.Forms.PictureBox();
            this.imgCpicColonia = new System.Windows.Forms.PictureBox();
            this.imgcmCve = new System.Windows.Forms.PictureBox();
            this.imgCpicNoExt = new System.Windows.Forms.PictureBox();
            this.txtCpicNoInt = new System.Windows.Forms.TextBox();
            this.imgCpicCalle = new System.Windows.Forms.PictureBox();
            this.imgCpicCorreoElectronico = new System.Windows.Forms.PictureBox();
            this.imgCpicNombreRazonSocial = new System.Windows.Forms.PictureBox();
            this.lblY = new System.Windows.Forms.Label();
            this.txtCpicRefEntreCalle2 = new System.Windows.Forms.TextBox();
            this.lblCpicNoInt = new System.Windows.Forms.Label();
            this.txtCpicColonia = new System.Windows.Forms.TextBox();
            this.txtCpicRefEntreCalle1 = new System.Windows.Forms.TextBox();
            this.txtCpicNoExt = new System.Windows.Forms.TextBox();
            this.txtCpicCalle = new System.Windows.Forms.TextBox();
            this.txtCpicCorreoElectronico = new System.Windows.Forms.TextBox();
            this.txtCpicNombreRazonSocial = new System.Windows.Forms.TextBox();
            this.txtDRFC = new System.Windows.Forms.TextBox();
            this.lblCpicRefEntreCalle = new System.Windows.Forms.Label();
            this.lblCpicCP = new System.Windows.Forms.Label();
            this.lblCpicColonia = new System.Windows.Forms.Label();
            this.lblcmCve = new System.Windows.Forms.Label();
            this.lblCpicNoExt = new System.Windows.Forms.Label();
            this.lblCpicCalle = new System.Windows.Forms.Label();
            this.lblCpicTitutlo1 = new System.Windows.Forms.Label();
            this.lblCpicCorreoElectronico = new System.Windows.Forms.Label();
            this.lblCpicTelefono = new System.Windows.Forms.Label();
            this.lblDRFC = new System.Windows.Forms.Label();
            this.lblCpicNombreRazonSocial = new System.Windows.Forms.Label();
            this.tabRepresentanteLegal = new System.Windows.Forms.TabPage();
            this.lblSpaceRepresentanteLegal = new System.Windows.Forms.Label();
            this.btnRepresentanteLegal = new System.Windows.Forms.Button();
            this.txtCprlTelefono = new System.Windows.Forms.MaskedTextBox();
            this.txtCprlNumeroNotaria = new System.Windows.Forms.MaskedTextBox();
            this.txtCprlNumeroInstrumentoNotarial = new System.Windows.Forms.MaskedTextBox();
            this.txtCprlCP = new System.Windows.Forms.MaskedTextBox();
            this.txtCprlNombre = new System.Windows.Forms.TextBox();
            this.lblCprlNombre = new System.Windows.Forms.Label();
            this.lblCpilSpacer = new System.Windows.Forms.Label();
            this.cmbCprlMunicipios = new System.Windows.Forms.ComboBox();
            this.lblCprY = new System.Windows.Forms.Label();
            this.dtCprlFechaDesignacionPoder = new System.Windows.Forms.DateTimePicker();
            this.txtCprlRefEntreCalle2 = new System.Windows.Forms.TextBox();
            this.txtCprlRefEntreCalle1 = new System.Windows.Forms.TextBox();
            this.txtCprlColonia = new System.Windows.Forms.TextBox();
            this.txtCprlNoInt = new System.Windows.Forms.TextBox();
            this.txtCprlNoExt = new System.Windows.Forms.TextBox();
            this.txtCprlCalle = new System.Windows.Forms.TextBox();
            this.txtCprlCorreoElectronico = new System.Windows.Forms.TextBox();
            this.txtCprlCURP = new System.Windows.Forms.TextBox();
            this.txtCprlRFC = new System.Windows.Forms.TextBox();
            this.lblCprlFechaDesignacionPoder = new System.Windows.Forms.Label();
            this.lblCprlNumeroNotaria = new System.Windows.Forms.Label();
            this.lblCprlNumeroInstrumentoNotarial = new System.Windows.Forms.Label();
            this.lbCprlTitulo2 = new System.Windows.Forms.Label();
            this.lblCprlRefEntreCalle = new System.Windows.Forms.Label();
            this.lblCprlNoInt = new System.Windows.Forms.Label();
            this.lblCprlCP = new System.Windows.Forms.Label();
            this.lblCprlColonia = new System.Windows.Forms.Label();
            this.lblCprlcmCve = new System.Windows.Forms.Label();
            this.lblCprlNoExt = new System.Windows.Forms.Label();
            this.lblCprlCalle = new System.Windows.Forms.Label();
            this.lblCprlTitulo1 = new System.Windows.Forms.Label();
            this.lblCprlCorreoElectronico = new System.Windows.Forms.Label();
            this.lblCprlTelefono = new System.Windows.Forms.Label();
            this.lblCprlCURP = new System.Windows.Forms.Label();
            this.lblCprlRFC = new System.Windows.Forms.Label();
            this.imgCprlNombre = new System.Windows.Forms.PictureBox();
            this.imgCprlFechaDesignacionPoder = new System.Windows.Forms.PictureBox();
            this.imgCprlNumeroInstrumentoNotarial = new System.Windows.Forms.PictureBox();
            this.imgCprlNumeroNotaria = new System.Windows.Forms.PictureBox();
            this.imgCprlRefEntreCalle2 = new System.Windows.Forms.PictureBox();
            this.imgCprlRefEntreCalle1 = new System.Windows.Forms.PictureBox();
            this.imgCprlCP = new System.Windows.Forms.PictureBox();
            this.imgCprlColonia = new System.Windows.Forms.PictureBox();
            this.imgCprlMunicipio = new System.Windows.Forms.PictureBox();
            this.imgCprlNoExt = new System.Windows.Forms.PictureBox();
            this.imgCprlCalle = new System.Windows.Forms.PictureBox();
            this.imgCprlCorreoElectronico = new System.Windows.Forms.PictureBox();
            this.imgCprlTelefono = new System.Windows.Forms.PictureBox();
            this.imgCprlCURP = new System.Windows.Forms.PictureBox();
            this.imgCprlRFC = new System.Windows.Forms.PictureBox();
            this.tabContadorPublico = new System.Windows.Forms.TabPage();
            this.lblSpaceContador = new System.Windows.Forms.Label();
            this.btnContadorPublico = new System.Windows.Forms.Button();
            this.rdCpcaTieneDocComprobatoriaNo = new System.Windows.Forms.RadioButton();
            this.plCpcaPrestoServicio = new System.Windows.Forms.Panel();
            this.rdCpcaPrestoServicioNo = new System.Windows.Forms.RadioButton();
            this.rdCpcaPrestoServicioSi = new System.Windows.Forms.RadioButton();
            this.rdCpcaTieneDocComprobatoriaSi = new System.Windows.Forms.RadioButton();
            this.txtCpcaNoRegAut = new System.Windows.Forms.MaskedTextBox();
            this.lblCpaTitulo1 = new System.Windows.Forms.Label();
            this.txtCpcaNombre = new System.Windows.Forms.TextBox();
            this.lblCpcaNombre = new System.Windows.Forms.Label();
            this.lblCpcaTieneDocComprobatoria = new System.Windows.Forms.Label();
            this.lblCpcaPrestoServicios = new System.Windows.Forms.Label();
            this.ckCpcaManifiestoVerdad = new System.Windows.Forms.CheckBox();
            this.lblCpcaManifiestoVerdad = new System.Windows.Forms.Label();
            this.txtCpcaCURP = new System.Windows.Forms.TextBox();
            this.txtCpcaRFC = new System.Windows.Forms.TextBox();
            this.lblCpcaNoRegAut = new System.Windows.Forms.Label();
            this.lblCpcaCURP = new System.Windows.Forms.Label();
            this.lblCpcaRFC = new System.Windows.Forms.Label();
            this.imgCpcaNombre = new System.Windows.Forms.PictureBox();
            this.imgCpcaNoRegAut = new System.Windows.Forms.PictureBox();
            this.imgCpcaCURP = new System.Windows.Forms.PictureBox();
            this.imgCpcaRFC = new System.Windows.Forms.PictureBox();
            this.tabPersonasFisicasJuridicas = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.dtCppFechaFinal = new System.Windows.Forms.DateTimePicker();
            this.imgServiciosProporcionados = new System.Windows.Forms.PictureBox();
            this.imgRFCServicios = new System.Windows.Forms.PictureBox();
            this.lblCppTitulo1 = new System.Windows.Forms.Label();
            this.SPACE = new System.Windows.Forms.Label();
            this.txtCppServiciosProporcionados = new System.Windows.Forms.TextBox();
            this.btnActionCppDelete = new System.Windows.Forms.Button();
            this.btnActionCppEdit = new System.Windows.Forms.Button();
            this.btnActionCppAdd = new System.Windows.Forms.Button();
            this.dtCppFechaInicial = new System.Windows.Forms.DateTimePicker();
            this.lblCpphasta = new System.Windows.Forms.Label();
            this.txtCppde = new System.Windows.Forms.Label();
            this.txtCppRFC = new System.Windows.Forms.TextBox();
            this.lblCppFecha = new System.Windows.Forms.Label();
            this.lblCppServiciosProporcionados = new System.Windows.Forms.Label();
            this.lblCppRFC = new System.Windows.Forms.Label();
            this.gvCPPersonas = new System.Windows.Forms.DataGridView();
            this.tabDocumentacionComprobatorias = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblSpaceDoc = new System.Windows.Forms.Label();
            this.btnDocumentosComprobatorios = new System.Windows.Forms.Button();
            this.lblTitulo1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCppObservacion = new System.Windows.Forms.TextBox();
            this.txtCppDescripcion = new System.Windows.Forms.TextBox();
            this.lblCppObservacion = new System.Windows.Forms.Label();
            this.lblCppDescripcion = new System.Windows.Forms.Label();
            this.gvDocComprobatoria = new System.Windows.Forms.DataGridView();
            this.btnActionCpdDelete = new System.Windows.Forms.Button();
            this.btnActionCpdEdit = new System.Windows.Forms.Button();
            this.btnActionCpdAdd = new System.Windows.Forms.Button();
            this.lblTitulo2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbCdCve3 = new System.Windows.Forms.RadioButton();
            this.rbCdCve4 = new System.Windows.Forms.RadioButton();
            this.lblCPCdClave2 = new System.Windows.Forms.Label();
            this.rbCdCve2 = new System.Windows.Forms.RadioButton();
            this.rbCdCve1 = new System.Windows.Forms.RadioButton();
            this.lblCPCdClave6 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion6 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion5 = new System.Windows.Forms.Label();
            this.lblCPCdClave4 = new System.Windows.Forms.Label();
            this.lblCPCdClave5 = new System.Windows.Forms.Label();
            this.rbCdCve6 = new System.Windows.Forms.RadioButton();
            this.rbCdCve5 = new System.Windows.Forms.RadioButton();
            this.lblCPCdClave3 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion2 = new System.Windows.Forms.Label();
            this.lblCPCdClave1 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion1 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion4 = new System.Windows.Forms.Label();
            this.lblCPCdDescripcion3 = new System.Windows.Forms.Label();
            this.imgCppObservacion = new System.Windows.Forms.PictureBox();
            this.imgCppDescripcion = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTituloTorrazo = new System.Windows.Forms.Label();
            this.pxEdoMexico = new System.Windows.Forms.PictureBox();
            this.pxCompromiso = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pxFooterRight = new System.Windows.Forms.PictureBox();
            this.pxFooterLeft = new System.Windows.Forms.PictureBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblTituloPrincipalDenominacion = new System.Windows.Forms.Label();
            this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblEjercicioFiscal = new System.Windows.Forms.Label();
            this.lblEjercicioF = new System.Windows.Forms.Label();
            this.tabGroupMain.SuspendLayout();
            this.tabIdentificacionContribuyente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCURP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpiTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicRefEntreCalle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicRefEntreCalle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcmCve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicNoExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicNombreRazonSocial)).BeginInit();
            this.tabRepresentanteLegal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlFechaDesignacionPoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNumeroInstrumentoNotarial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNumeroNotaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRefEntreCalle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRefEntreCalle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlMunicipio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNoExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCURP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRFC)).BeginInit();
            this.tabContadorPublico.SuspendLayout();
            this.plCpcaPrestoServicio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaNoRegAut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaCURP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaRFC)).BeginInit();
            this.tabPersonasFisicasJuridicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgServiciosProporcionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRFCServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCPPersonas)).BeginInit();
            this.tabDocumentacionComprobatorias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocComprobatoria)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCppObservacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCppDescripcion)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabGroupMain
            // 
            this.tabGroupMain.Controls.Add(this.tabIdentificacionContribuyente);
            this.tabGroupMain.Controls.Add(this.tabRepresentanteLegal);
            this.tabGroupMain.Controls.Add(this.tabContadorPublico);
            this.tabGroupMain.Controls.Add(this.tabPersonasFisicasJuridicas);
            this.tabGroupMain.Controls.Add(this.tabDocumentacionComprobatorias);
            this.tabGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabGroupMain.Location = new System.Drawing.Point(0, 137);
            this.tabGroupMain.Name = "tabGroupMain";
            this.tabGroupMain.SelectedIndex = 0;
            this.tabGroupMain.Size = new System.Drawing.Size(888, 519);
            this.tabGroupMain.TabIndex = 0;
            this.tabGroupMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabGroupMain_Selected);
            // 
            // tabIdentificacionContribuyente
            // 
            this.tabIdentificacionContribuyente.AutoScroll = true;
            this.tabIdentificacionContribuyente.Controls.Add(this.cmbIcMunicipios);
            this.tabIdentificacionContribuyente.Controls.Add(this.btnIdentificacionContribuyenteSave);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicCP);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicTelefono);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicCURP);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicCURP);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicCURP);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicSpacer);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpiTelefono);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgDRFC);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicRefEntreCalle2);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicRefEntreCalle1);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicCP);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicColonia);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgcmCve);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicNoExt);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicNoInt);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicCalle);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicCorreoElectronico);
            this.tabIdentificacionContribuyente.Controls.Add(this.imgCpicNombreRazonSocial);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblY);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicRefEntreCalle2);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicNoInt);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicColonia);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicRefEntreCalle1);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicNoExt);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicCalle);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicCorreoElectronico);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtCpicNombreRazonSocial);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtDRFC);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicRefEntreCalle);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicCP);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicColonia);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblcmCve);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicNoExt);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicCalle);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicTitutlo1);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicCorreoElectronico);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicTelefono);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblDRFC);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblCpicNombreRazonSocial);
            this.tabIdentificacionContribuyente.Location = new System.Drawing.Point(4, 22);
            this.tabIdentificacionContribuyente.Name = "tabIdentificacionContribuyente";
            this.tabIdentificacionContribuyente.Padding = new System.Windows.Forms.Padding(3);
            this.tabIdentificacionContribuyente.Size = new System.Drawing.Size(880, 493);
            this.tabIdentificacionContribuyente.TabIndex = 0;
            this.tabIdentificacionContribuyente.Text = "Identificación del Contribuyente";
            this.tabIdentificacionContribuyente.UseVisualStyleBackColor = true;
            // 
            // cmbIcMunicipios
            // 
            this.cmbIcMunicipios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIcMunicipios.FormattingEnabled = true;
            this.cmbIcMunicipios.Items.AddRange(new object[] {
            "Seleccione "});
            this.cmbIcMunicipios.Location = new System.Drawing.Point(358, 369);
            this.cmbIcMunicipios.Name = "cmbIcMunicipios";
            this.cmbIcMunicipios.Size = new System.Drawing.Size(228, 21);
            this.cmbIcMunicipios.TabIndex = 9;
            // 
            // btnIdentificacionContribuyenteSave
            // 
            this.btnIdentificacionContribuyenteSave.Location = new System.Drawing.Point(587, 556);
            this.btnIdentificacionContribuyenteSave.Name = "btnIdentificacionContribuyenteSave";
            this.btnIdentificacionContribuyenteSave.Size = new System.Drawing.Size(114, 23);
            this.btnIdentificacionContribuyenteSave.TabIndex = 14;
            this.btnIdentificacionContribuyenteSave.Text = "Guardar cambios";
            this.btnIdentificacionContribuyenteSave.UseVisualStyleBackColor = true;
            this.btnIdentificacionContribuyenteSave.Click += new System.EventHandler(this.btnIdentificacionContribuyenteSave_Click);
            // 
            // txtCpicCP
            // 
            this.txtCpicCP.Location = new System.Drawing.Point(358, 441);
            this.txtCpicCP.Mask = "50000";
            this.txtCpicCP.Name = "txtCpicCP";
            this.txtCpicCP.PromptChar = ' ';
            this.txtCpicCP.Size = new System.Drawing.Size(49, 20);
            this.txtCpicCP.TabIndex = 11;
            this.txtCpicCP.Click += new System.EventHandler(this.txtCpicCP_Click);
            // 
            // txtCpicTelefono
            // 
            this.txtCpicTelefono.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCpicTelefono.Location = new System.Drawing.Point(358, 157);
            this.txtCpicTelefono.Mask = "(900)000-0000";
            this.txtCpicTelefono.Name = "txtCpicTelefono";
            this.txtCpicTelefono.PromptChar = ' ';
            this.txtCpicTelefono.ResetOnPrompt = false;
            this.txtCpicTelefono.ResetOnSpace = false;
            this.txtCpicTelefono.Size = new System.Drawing.Size(108, 20);
            this.txtCpicTelefono.TabIndex = 4;
            this.txtCpicTelefono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpicTelefono_KeyPress);
            this.txtCpicTelefono.Click += new System.EventHandler(this.txtCpicTelefono_Click);
            // 
            // imgCpicCURP
            // 
            this.imgCpicCURP.Image = ((System.Drawing.Image)(resources.GetObject("imgCpicCURP.Image")));
            this.imgCpicCURP.Location = new System.Drawing.Point(592, 116);
            this.imgCpicCURP.Name = "imgCpicCURP";
            this.imgCpicCURP.Size = new System.Drawing.Size(7, 6);
            this.imgCpicCURP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicCURP.TabIndex = 42;
            this.imgCpicCURP.TabStop = false;
            // 
            // txtCpicCURP
            // 
            this.txtCpicCURP.Location = new System.Drawing.Point(358, 116);
            this.txtCpicCURP.MaxLength = 18;
            this.txtCpicCURP.Name = "txtCpicCURP";
            this.txtCpicCURP.Size = new System.Drawing.Size(228, 20);
            this.txtCpicCURP.TabIndex = 3;
            // 
            // lblCpicCURP
            // 
            this.lblCpicCURP.AutoSize = true;
            this.lblCpicCURP.Location = new System.Drawing.Point(136, 123);
            this.lblCpicCURP.Name = "lblCpicCURP";
            this.lblCpicCURP.Size = new System.Drawing.Size(40, 13);
            this.lblCpicCURP.TabIndex = 100;
            this.lblCpicCURP.Text = "CURP:";
            // 
            // lblCpicSpacer
            // 
            this.lblCpicSpacer.AutoSize = true;
            this.lblCpicSpacer.Location = new System.Drawing.Point(1, 720);
            this.lblCpicSpacer.Name = "lblCpicSpacer";
            this.lblCpicSpacer.Size = new System.Drawing.Size(10, 13);
            this.lblCpicSpacer.TabIndex = 39;
            this.lblCpicSpacer.Text = ".";
            // 
            // imgCpiTelefono
            // 
            this.imgCpiTelefono.Image = ((System.Drawing.Image)(resources.GetObject("imgCpiTelefono.Image")));
            this.imgCpiTelefono.Location = new System.Drawing.Point(472, 157);
            this.imgCpiTelefono.Name = "imgCpiTelefono";
            this.imgCpiTelefono.Size = new System.Drawing.Size(7, 6);
            this.imgCpiTelefono.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpiTelefono.TabIndex = 38;
            this.imgCpiTelefono.TabStop = false;
            // 
            // imgDRFC
            // 
            this.imgDRFC.Image = ((System.Drawing.Image)(resources.GetObject("imgDRFC.Image")));
            this.imgDRFC.Location = new System.Drawing.Point(592, 79);
            this.imgDRFC.Name = "imgDRFC";
            this.imgDRFC.Size = new System.Drawing.Size(7, 6);
            this.imgDRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgDRFC.TabIndex = 37;
            this.imgDRFC.TabStop = false;
            // 
            // imgCpicRefEntreCalle2
            // 
            this.imgCpicRefEntreCalle2.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpicRefEntreCalle2.Location = new System.Drawing.Point(592, 514);
            this.imgCpicRefEntreCalle2.Name = "imgCpicRefEntreCalle2";
            this.imgCpicRefEntreCalle2.Size = new System.Drawing.Size(7, 6);
            this.imgCpicRefEntreCalle2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicRefEntreCalle2.TabIndex = 36;
            this.imgCpicRefEntreCalle2.TabStop = false;
            // 
            // imgCpicRefEntreCalle1
            // 
            this.imgCpicRefEntreCalle1.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpicRefEntreCalle1.Location = new System.Drawing.Point(592, 488);
            this.imgCpicRefEntreCalle1.Name = "imgCpicRefEntreCalle1";
            this.imgCpicRefEntreCalle1.Size = new System.Drawing.Size(7, 6);
            this.imgCpicRefEntreCalle1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicRefEntreCalle1.TabIndex = 35;
            this.imgCpicRefEntreCalle1.TabStop = false;
            // 
            // imgCpicCP
            // 
            this.imgCpicCP.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpicCP.Location = new System.Drawing.Point(413, 441);
            this.imgCpicCP.Name = "imgCpicCP";
            this.imgCpicCP.Size = new System.Drawing.Size(7, 6);
            this.imgCpicCP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicCP.TabIndex = 34;
            this.imgCpicCP.TabStop = false;
            // 
            // imgCpicColonia
            // 
            this.imgCpicColonia.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpicColonia.Location = new System.Drawing.Point(592, 406);
            this.imgCpicColonia.Name = "imgCpicColonia";
            this.imgCpicColonia.Size = new System.Drawing.Size(7, 6);
            this.imgCpicColonia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicColonia.TabIndex = 33;
            this.imgCpicColonia.TabStop = false;
            // 
            // imgcmCve
            // 
            this.imgcmCve.Image = ((System.Drawing.Image)(resources.GetObject("imgcmCve.Image")));
            this.imgcmCve.Location = new System.Drawing.Point(592, 369);
            this.imgcmCve.Name = "imgcmCve";
            this.imgcmCve.Size = new System.Drawing.Size(7, 6);
            this.imgcmCve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgcmCve.TabIndex = 32;
            this.imgcmCve.TabStop = false;
            // 
            // imgCpicNoExt
            // 
            this.imgCpicNoExt.Image = ((System.Drawing.Image)(resources.GetObject("imgCpicNoExt.Image")));
            this.imgCpicNoExt.Location = new System.Drawing.Point(459, 333);
            this.imgCpicNoExt.Name = "imgCpicNoExt";
            this.imgCpicNoExt.Size = new System.Drawing.Size(7, 6);
            this.imgCpicNoExt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicNoExt.TabIndex = 31;
            this.imgCpicNoExt.TabStop = false;
            // 
            // txtCpicNoInt
            // 
            this.txtCpicNoInt.Location = new System.Drawing.Point(531, 333);
            this.txtCpicNoInt.MaxLength = 50;
            this.txtCpicNoInt.Name = "txtCpicNoInt";
            this.txtCpicNoInt.Size = new System.Drawing.Size(55, 20);
            this.txtCpicNoInt.TabIndex = 8;
            this.txtCpicNoInt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpicNoInt_KeyPress);
            // 
            // imgCpicCalle
            // 
            this.imgCpicCalle.Image = ((System.Drawing.Image)(resources.GetObject("imgCpicCalle.Image")));
            this.imgCpicCalle.Location = new System.Drawing.Point(592, 300);
            this.imgCpicCalle.Name = "imgCpicCalle";
            this.imgCpicCalle.Size = new System.Drawing.Size(7, 6);
            this.imgCpicCalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicCalle.TabIndex = 29;
            this.imgCpicCalle.TabStop = false;
            // 
            // imgCpicCorreoElectronico
            // 
            this.imgCpicCorreoElectronico.Image = ((System.Drawing.Image)(resources.GetObject("imgCpicCorreoElectronico.Image")));
            this.imgCpicCorreoElectronico.Location = new System.Drawing.Point(592, 201);
            this.imgCpicCorreoElectronico.Name = "imgCpicCorreoElectronico";
            this.imgCpicCorreoElectronico.Size = new System.Drawing.Size(7, 6);
            this.imgCpicCorreoElectronico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicCorreoElectronico.TabIndex = 28;
            this.imgCpicCorreoElectronico.TabStop = false;
            // 
            // imgCpicNombreRazonSocial
            // 
            this.imgCpicNombreRazonSocial.Image = ((System.Drawing.Image)(resources.GetObject("imgCpicNombreRazonSocial.Image")));
            this.imgCpicNombreRazonSocial.Location = new System.Drawing.Point(592, 39);
            this.imgCpicNombreRazonSocial.Name = "imgCpicNombreRazonSocial";
            this.imgCpicNombreRazonSocial.Size = new System.Drawing.Size(7, 6);
            this.imgCpicNombreRazonSocial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpicNombreRazonSocial.TabIndex = 25;
            this.imgCpicNombreRazonSocial.TabStop = false;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(622, 492);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(12, 13);
            this.lblY.TabIndex = 24;
            this.lblY.Text = "y";
            // 
            // txtCpicRefEntreCalle2
            // 
            this.txtCpicRefEntreCalle2.Location = new System.Drawing.Point(358, 511);
            this.txtCpicRefEntreCalle2.MaxLength = 100;
            this.txtCpicRefEntreCalle2.Name = "txtCpicRefEntreCalle2";
            this.txtCpicRefEntreCalle2.Size = new System.Drawing.Size(228, 20);
            this.txtCpicRefEntreCalle2.TabIndex = 13;
            // 
            // lblCpicNoInt
            // 
            this.lblCpicNoInt.AutoSize = true;
            this.lblCpicNoInt.Location = new System.Drawing.Point(478, 327);
            this.lblCpicNoInt.Name = "lblCpicNoInt";
            this.lblCpicNoInt.Size = new System.Drawing.Size(47, 26);
            this.lblCpicNoInt.TabIndex = 100;
            this.lblCpicNoInt.Text = "Número \r\ninterior:";
            // 
            // txtCpicColonia
            // 
            this.txtCpicColonia.Location = new System.Drawing.Point(358, 406);
            this.txtCpicColonia.MaxLength = 100;
            this.txtCpicColonia.Name = "txtCpicColonia";
            this.txtCpicColonia.Size = new System.Drawing.Size(228, 20);
            this.txtCpicColonia.TabIndex = 10;
            // 
            // txtCpicRefEntreCalle1
            // 
            this.txtCpicRefEntreCalle1.Location = new System.Drawing.Point(358, 485);
            this.txtCpicRefEntreCalle1.MaxLength = 100;
            this.txtCpicRefEntreCalle1.Name = "txtCpicRefEntreCalle1";
            this.txtCpicRefEntreCalle1.Size = new System.Drawing.Size(228, 20);
            this.txtCpicRefEntreCalle1.TabIndex = 12;
            // 
            // txtCpicNoExt
            // 
            this.txtCpicNoExt.Location = new System.Drawing.Point(358, 333);
            this.txtCpicNoExt.MaxLength = 50;
            this.txtCpicNoExt.Name = "txtCpicNoExt";
            this.txtCpicNoExt.Size = new System.Drawing.Size(95, 20);
            this.txtCpicNoExt.TabIndex = 7;
            // 
            // txtCpicCalle
            // 
            this.txtCpicCalle.Location = new System.Drawing.Point(358, 297);
            this.txtCpicCalle.MaxLength = 100;
            this.txtCpicCalle.Name = "txtCpicCalle";
            this.txtCpicCalle.Size = new System.Drawing.Size(228, 20);
            this.txtCpicCalle.TabIndex = 6;
            // 
            // txtCpicCorreoElectronico
            // 
            this.txtCpicCorreoElectronico.Location = new System.Drawing.Point(358, 201);
            this.txtCpicCorreoElectronico.MaxLength = 50;
            this.txtCpicCorreoElectronico.Name = "txtCpicCorreoElectronico";
            this.txtCpicCorreoElectronico.Size = new System.Drawing.Size(228, 20);
            this.txtCpicCorreoElectronico.TabIndex = 5;
            // 
            // txtCpicNombreRazonSocial
            // 
            this.txtCpicNombreRazonSocial.Location = new System.Drawing.Point(358, 39);
            this.txtCpicNombreRazonSocial.MaxLength = 200;
            this.txtCpicNombreRazonSocial.Name = "txtCpicNombreRazonSocial";
            this.txtCpicNombreRazonSocial.Size = new System.Drawing.Size(228, 20);
            this.txtCpicNombreRazonSocial.TabIndex = 1;
            // 
            // txtDRFC
            // 
            this.txtDRFC.Location = new System.Drawing.Point(358, 79);
            this.txtDRFC.MaxLength = 13;
            this.txtDRFC.Name = "txtDRFC";
            this.txtDRFC.Size = new System.Drawing.Size(228, 20);
            this.txtDRFC.TabIndex = 2;
            this.txtDRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDRFC_KeyPress);
            // 
            // lblCpicRefEntreCalle
            // 
            this.lblCpicRefEntreCalle.AutoSize = true;
            this.lblCpicRefEntreCalle.Location = new System.Drawing.Point(139, 492);
            this.lblCpicRefEntreCalle.Name = "lblCpicRefEntreCalle";
            this.lblCpicRefEntreCalle.Size = new System.Drawing.Size(141, 26);
            this.lblCpicRefEntreCalle.TabIndex = 100;
            this.lblCpicRefEntreCalle.Text = "Referencia (entre calles y/o \r\nvialidades principales):";
            // 
            // lblCpicCP
            // 
            this.lblCpicCP.AutoSize = true;
            this.lblCpicCP.Location = new System.Drawing.Point(139, 448);
            this.lblCpicCP.Name = "lblCpicCP";
            this.lblCpicCP.Size = new System.Drawing.Size(75, 13);
            this.lblCpicCP.TabIndex = 100;
            this.lblCpicCP.Text = "Código Postal:";
            // 
            // lblCpicColonia
            // 
            this.lblCpicColonia.AutoSize = true;
            this.lblCpicColonia.Location = new System.Drawing.Point(139, 413);
            this.lblCpicColonia.Name = "lblCpicColonia";
            this.lblCpicColonia.Size = new System.Drawing.Size(45, 13);
            this.lblCpicColonia.TabIndex = 100;
            this.lblCpicColonia.Text = "Colonia:";
            // 
            // lblcmCve
            // 
            this.lblcmCve.AutoSize = true;
            this.lblcmCve.Location = new System.Drawing.Point(136, 377);
            this.lblcmCve.Name = "lblcmCve";
            this.lblcmCve.Size = new System.Drawing.Size(55, 13);
            this.lblcmCve.TabIndex = 100;
            this.lblcmCve.Text = "Municipio:";
            // 
            // lblCpicNoExt
            // 
            this.lblCpicNoExt.AutoSize = true;
            this.lblCpicNoExt.Location = new System.Drawing.Point(136, 340);
            this.lblCpicNoExt.Name = "lblCpicNoExt";
            this.lblCpicNoExt.Size = new System.Drawing.Size(84, 13);
            this.lblCpicNoExt.TabIndex = 100;
            this.lblCpicNoExt.Text = "Número exterior:";
            // 
            // lblCpicCalle
            // 
            this.lblCpicCalle.AutoSize = true;
            this.lblCpicCalle.Location = new System.Drawing.Point(136, 304);
            this.lblCpicCalle.Name = "lblCpicCalle";
            this.lblCpicCalle.Size = new System.Drawing.Size(33, 13);
            this.lblCpicCalle.TabIndex = 100;
            this.lblCpicCalle.Text = "Calle:";
            // 
            // lblCpicTitutlo1
            // 
            this.lblCpicTitutlo1.AutoSize = true;
            this.lblCpicTitutlo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCpicTitutlo1.Location = new System.Drawing.Point(136, 264);
            this.lblCpicTitutlo1.Name = "lblCpicTitutlo1";
            this.lblCpicTitutlo1.Size = new System.Drawing.Size(330, 13);
            this.lblCpicTitutlo1.TabIndex = 100;
            this.lblCpicTitutlo1.Text = "Domicilio fiscal dentro del territorio del Estado de México";
            // 
            // lblCpicCorreoElectronico
            // 
            this.lblCpicCorreoElectronico.AutoSize = true;
            this.lblCpicCorreoElectronico.Location = new System.Drawing.Point(136, 208);
            this.lblCpicCorreoElectronico.Name = "lblCpicCorreoElectronico";
            this.lblCpicCorreoElectronico.Size = new System.Drawing.Size(96, 13);
            this.lblCpicCorreoElectronico.TabIndex = 100;
            this.lblCpicCorreoElectronico.Text = "Correo electrónico:";
            // 
            // lblCpicTelefono
            // 
            this.lblCpicTelefono.AutoSize = true;
            this.lblCpicTelefono.Location = new System.Drawing.Point(136, 164);
            this.lblCpicTelefono.Name = "lblCpicTelefono";
            this.lblCpicTelefono.Size = new System.Drawing.Size(143, 13);
            this.lblCpicTelefono.TabIndex = 100;
            this.lblCpicTelefono.Text = "Teléfono (incluyendo LADA):";
            // 
            // lblDRFC
            // 
            this.lblDRFC.AutoSize = true;
            this.lblDRFC.Location = new System.Drawing.Point(136, 86);
            this.lblDRFC.Name = "lblDRFC";
            this.lblDRFC.Size = new System.Drawing.Size(31, 13);
            this.lblDRFC.TabIndex = 100;
            this.lblDRFC.Text = "RFC:";
            // 
            // lblCpicNombreRazonSocial
            // 
            this.lblCpicNombreRazonSocial.AutoSize = true;
            this.lblCpicNombreRazonSocial.Location = new System.Drawing.Point(136, 46);
            this.lblCpicNombreRazonSocial.Name = "lblCpicNombreRazonSocial";
            this.lblCpicNombreRazonSocial.Size = new System.Drawing.Size(187, 13);
            this.lblCpicNombreRazonSocial.TabIndex = 100;
            this.lblCpicNombreRazonSocial.Text = "Nombre, denominación o razón social:";
            // 
            // tabRepresentanteLegal
            // 
            this.tabRepresentanteLegal.AutoScroll = true;
            this.tabRepresentanteLegal.Controls.Add(this.lblSpaceRepresentanteLegal);
            this.tabRepresentanteLegal.Controls.Add(this.btnRepresentanteLegal);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlTelefono);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlNumeroNotaria);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlNumeroInstrumentoNotarial);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlCP);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlNombre);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlNombre);
            this.tabRepresentanteLegal.Controls.Add(this.lblCpilSpacer);
            this.tabRepresentanteLegal.Controls.Add(this.cmbCprlMunicipios);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprY);
            this.tabRepresentanteLegal.Controls.Add(this.dtCprlFechaDesignacionPoder);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlRefEntreCalle2);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlRefEntreCalle1);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlColonia);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlNoInt);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlNoExt);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlCalle);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlCorreoElectronico);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlCURP);
            this.tabRepresentanteLegal.Controls.Add(this.txtCprlRFC);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlFechaDesignacionPoder);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlNumeroNotaria);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlNumeroInstrumentoNotarial);
            this.tabRepresentanteLegal.Controls.Add(this.lbCprlTitulo2);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlRefEntreCalle);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlNoInt);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlCP);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlColonia);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlcmCve);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlNoExt);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlCalle);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlTitulo1);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlCorreoElectronico);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlTelefono);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlCURP);
            this.tabRepresentanteLegal.Controls.Add(this.lblCprlRFC);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlNombre);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlFechaDesignacionPoder);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlNumeroInstrumentoNotarial);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlNumeroNotaria);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlRefEntreCalle2);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlRefEntreCalle1);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlCP);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlColonia);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlMunicipio);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlNoExt);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlCalle);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlCorreoElectronico);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlTelefono);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlCURP);
            this.tabRepresentanteLegal.Controls.Add(this.imgCprlRFC);
            this.tabRepresentanteLegal.Location = new System.Drawing.Point(4, 22);
            this.tabRepresentanteLegal.Name = "tabRepresentanteLegal";
            this.tabRepresentanteLegal.Padding = new System.Windows.Forms.Padding(3);
            this.tabRepresentanteLegal.Size = new System.Drawing.Size(880, 493);
            this.tabRepresentanteLegal.TabIndex = 1;
            this.tabRepresentanteLegal.Text = "Representante legal";
            this.tabRepresentanteLegal.UseVisualStyleBackColor = true;
            // 
            // lblSpaceRepresentanteLegal
            // 
            this.lblSpaceRepresentanteLegal.AutoSize = true;
            this.lblSpaceRepresentanteLegal.Location = new System.Drawing.Point(3, 700);
            this.lblSpaceRepresentanteLegal.Name = "lblSpaceRepresentanteLegal";
            this.lblSpaceRepresentanteLegal.Size = new System.Drawing.Size(10, 13);
            this.lblSpaceRepresentanteLegal.TabIndex = 108;
            this.lblSpaceRepresentanteLegal.Text = ".";
            // 
            // btnRepresentanteLegal
            // 
            this.btnRepresentanteLegal.Location = new System.Drawing.Point(592, 604);
            this.btnRepresentanteLegal.Name = "btnRepresentanteLegal";
            this.btnRepresentanteLegal.Size = new System.Drawing.Size(104, 23);
            this.btnRepresentanteLegal.TabIndex = 17;
            this.btnRepresentanteLegal.Text = "Guardar cambios";
            this.btnRepresentanteLegal.UseVisualStyleBackColor = true;
            this.btnRepresentanteLegal.Click += new System.EventHandler(this.btnRepresentanteLegal_Click);
            // 
            // txtCprlTelefono
            // 
            this.txtCprlTelefono.CausesValidation = false;
            this.txtCprlTelefono.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCprlTelefono.Location = new System.Drawing.Point(358, 127);
            this.txtCprlTelefono.Mask = "(000)000-0000";
            this.txtCprlTelefono.Name = "txtCprlTelefono";
            this.txtCprlTelefono.PromptChar = ' ';
            this.txtCprlTelefono.ResetOnPrompt = false;
            this.txtCprlTelefono.ResetOnSpace = false;
            this.txtCprlTelefono.Size = new System.Drawing.Size(124, 20);
            this.txtCprlTelefono.TabIndex = 4;
            this.txtCprlTelefono.Click += new System.EventHandler(this.txtCprlTelefono_Click);
            // 
            // txtCprlNumeroNotaria
            // 
            this.txtCprlNumeroNotaria.Location = new System.Drawing.Point(350, 548);
            this.txtCprlNumeroNotaria.Mask = "00000";
            this.txtCprlNumeroNotaria.Name = "txtCprlNumeroNotaria";
            this.txtCprlNumeroNotaria.PromptChar = ' ';
            this.txtCprlNumeroNotaria.ResetOnSpace = false;
            this.txtCprlNumeroNotaria.Size = new System.Drawing.Size(114, 20);
            this.txtCprlNumeroNotaria.TabIndex = 15;
            this.txtCprlNumeroNotaria.Click += new System.EventHandler(this.txtCprlNumeroNotaria_Click);
            // 
            // txtCprlNumeroInstrumentoNotarial
            // 
            this.txtCprlNumeroInstrumentoNotarial.Location = new System.Drawing.Point(350, 516);
            this.txtCprlNumeroInstrumentoNotarial.Mask = "9999999";
            this.txtCprlNumeroInstrumentoNotarial.Name = "txtCprlNumeroInstrumentoNotarial";
            this.txtCprlNumeroInstrumentoNotarial.PromptChar = ' ';
            this.txtCprlNumeroInstrumentoNotarial.ResetOnPrompt = false;
            this.txtCprlNumeroInstrumentoNotarial.ResetOnSpace = false;
            this.txtCprlNumeroInstrumentoNotarial.Size = new System.Drawing.Size(114, 20);
            this.txtCprlNumeroInstrumentoNotarial.TabIndex = 14;
            this.txtCprlNumeroInstrumentoNotarial.Click += new System.EventHandler(this.txtCprlNumeroInstrumentoNotarial_Click);
            // 
            // txtCprlCP
            // 
            this.txtCprlCP.Location = new System.Drawing.Point(350, 373);
            this.txtCprlCP.Mask = "50000";
            this.txtCprlCP.Name = "txtCprlCP";
            this.txtCprlCP.PromptChar = ' ';
            this.txtCprlCP.Size = new System.Drawing.Size(74, 20);
            this.txtCprlCP.TabIndex = 11;
            this.txtCprlCP.Click += new System.EventHandler(this.txtCprlCP_Click);
            // 
            // txtCprlNombre
            // 
            this.txtCprlNombre.Location = new System.Drawing.Point(358, 30);
            this.txtCprlNombre.MaxLength = 150;
            this.txtCprlNombre.Name = "txtCprlNombre";
            this.txtCprlNombre.Size = new System.Drawing.Size(228, 20);
            this.txtCprlNombre.TabIndex = 1;
            // 
            // lblCprlNombre
            // 
            this.lblCprlNombre.AutoSize = true;
            this.lblCprlNombre.Location = new System.Drawing.Point(136, 37);
            this.lblCprlNombre.Name = "lblCprlNombre";
            this.lblCprlNombre.Size = new System.Drawing.Size(47, 13);
            this.lblCprlNombre.TabIndex = 101;
            this.lblCprlNombre.Text = "Nombre:";
            // 
            // lblCpilSpacer
            // 
            this.lblCpilSpacer.AutoSize = true;
            this.lblCpilSpacer.Location = new System.Drawing.Point(1, 665);
            this.lblCpilSpacer.Name = "lblCpilSpacer";
            this.lblCpilSpacer.Size = new System.Drawing.Size(10, 13);
            this.lblCpilSpacer.TabIndex = 48;
            this.lblCpilSpacer.Text = ".";
            // 
            // cmbCprlMunicipios
            // 
            this.cmbCprlMunicipios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCprlMunicipios.FormattingEnabled = true;
            this.cmbCprlMunicipios.Items.AddRange(new object[] {
            "Seleccione "});
            this.cmbCprlMunicipios.Location = new System.Drawing.Point(350, 313);
            this.cmbCprlMunicipios.Name = "cmbCprlMunicipios";
            this.cmbCprlMunicipios.Size = new System.Drawing.Size(236, 21);
            this.cmbCprlMunicipios.TabIndex = 9;
            // 
            // lblCprY
            // 
            this.lblCprY.AutoSize = true;
            this.lblCprY.Location = new System.Drawing.Point(620, 417);
            this.lblCprY.Name = "lblCprY";
            this.lblCprY.Size = new System.Drawing.Size(12, 13);
            this.lblCprY.TabIndex = 32;
            this.lblCprY.Text = "y";
            // 
            // dtCprlFechaDesignacionPoder
            // 
            this.dtCprlFechaDesignacionPoder.CustomFormat = "dd/MM/yyyy";
            this.dtCprlFechaDesignacionPoder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCprlFechaDesignacionPoder.Location = new System.Drawing.Point(350, 582);
            this.dtCprlFechaDesignacionPoder.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtCprlFechaDesignacionPoder.Name = "dtCprlFechaDesignacionPoder";
            this.dtCprlFechaDesignacionPoder.Size = new System.Drawing.Size(114, 20);
            this.dtCprlFechaDesignacionPoder.TabIndex = 16;
            // 
            // txtCprlRefEntreCalle2
            // 
            this.txtCprlRefEntreCalle2.Location = new System.Drawing.Point(350, 440);
            this.txtCprlRefEntreCalle2.MaxLength = 100;
            this.txtCprlRefEntreCalle2.Name = "txtCprlRefEntreCalle2";
            this.txtCprlRefEntreCalle2.Size = new System.Drawing.Size(236, 20);
            this.txtCprlRefEntreCalle2.TabIndex = 13;
            // 
            // txtCprlRefEntreCalle1
            // 
            this.txtCprlRefEntreCalle1.Location = new System.Drawing.Point(350, 410);
            this.txtCprlRefEntreCalle1.MaxLength = 100;
            this.txtCprlRefEntreCalle1.Name = "txtCprlRefEntreCalle1";
            this.txtCprlRefEntreCalle1.Size = new System.Drawing.Size(236, 20);
            this.txtCprlRefEntreCalle1.TabIndex = 12;
            // 
            // txtCprlColonia
            // 
            this.txtCprlColonia.Location = new System.Drawing.Point(350, 343);
            this.txtCprlColonia.MaxLength = 100;
            this.txtCprlColonia.Name = "txtCprlColonia";
            this.txtCprlColonia.Size = new System.Drawing.Size(236, 20);
            this.txtCprlColonia.TabIndex = 10;
            // 
            // txtCprlNoInt
            // 
            this.txtCprlNoInt.Location = new System.Drawing.Point(520, 278);
            this.txtCprlNoInt.MaxLength = 50;
            this.txtCprlNoInt.Name = "txtCprlNoInt";
            this.txtCprlNoInt.Size = new System.Drawing.Size(66, 20);
            this.txtCprlNoInt.TabIndex = 8;
            this.txtCprlNoInt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCprlNoInt_KeyPress);
            // 
            // txtCprlNoExt
            // 
            this.txtCprlNoExt.Location = new System.Drawing.Point(350, 278);
            this.txtCprlNoExt.MaxLength = 50;
            this.txtCprlNoExt.Name = "txtCprlNoExt";
            this.txtCprlNoExt.Size = new System.Drawing.Size(98, 20);
            this.txtCprlNoExt.TabIndex = 7;
            this.txtCprlNoExt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCprlNoExt_KeyPress);
            // 
            // txtCprlCalle
            // 
            this.txtCprlCalle.Location = new System.Drawing.Point(350, 244);
            this.txtCprlCalle.MaxLength = 100;
            this.txtCprlCalle.Name = "txtCprlCalle";
            this.txtCprlCalle.Size = new System.Drawing.Size(236, 20);
            this.txtCprlCalle.TabIndex = 6;
            // 
            // txtCprlCorreoElectronico
            // 
            this.txtCprlCorreoElectronico.Location = new System.Drawing.Point(358, 161);
            this.txtCprlCorreoElectronico.MaxLength = 50;
            this.txtCprlCorreoElectronico.Name = "txtCprlCorreoElectronico";
            this.txtCprlCorreoElectronico.Size = new System.Drawing.Size(228, 20);
            this.txtCprlCorreoElectronico.TabIndex = 5;
            // 
            // txtCprlCURP
            // 
            this.txtCprlCURP.Location = new System.Drawing.Point(358, 95);
            this.txtCprlCURP.MaxLength = 18;
            this.txtCprlCURP.Name = "txtCprlCURP";
            this.txtCprlCURP.Size = new System.Drawing.Size(228, 20);
            this.txtCprlCURP.TabIndex = 3;
            // 
            // txtCprlRFC
            // 
            this.txtCprlRFC.Location = new System.Drawing.Point(358, 65);
            this.txtCprlRFC.MaxLength = 13;
            this.txtCprlRFC.Name = "txtCprlRFC";
            this.txtCprlRFC.Size = new System.Drawing.Size(228, 20);
            this.txtCprlRFC.TabIndex = 2;
            this.txtCprlRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCprlRFC_KeyPress);
            // 
            // lblCprlFechaDesignacionPoder
            // 
            this.lblCprlFechaDesignacionPoder.AutoSize = true;
            this.lblCprlFechaDesignacionPoder.Location = new System.Drawing.Point(136, 589);
            this.lblCprlFechaDesignacionPoder.Name = "lblCprlFechaDesignacionPoder";
            this.lblCprlFechaDesignacionPoder.Size = new System.Drawing.Size(187, 13);
            this.lblCprlFechaDesignacionPoder.TabIndex = 100;
            this.lblCprlFechaDesignacionPoder.Text = "Fecha de designación legal del poder:\r\n";
            // 
            // lblCprlNumeroNotaria
            // 
            this.lblCprlNumeroNotaria.AutoSize = true;
            this.lblCprlNumeroNotaria.Location = new System.Drawing.Point(136, 555);
            this.lblCprlNumeroNotaria.Name = "lblCprlNumeroNotaria";
            this.lblCprlNumeroNotaria.Size = new System.Drawing.Size(182, 13);
            this.lblCprlNumeroNotaria.TabIndex = 100;
            this.lblCprlNumeroNotaria.Text = "Número de la notaría que lo certificó:\r\n";
            // 
            // lblCprlNumeroInstrumentoNotarial
            // 
            this.lblCprlNumeroInstrumentoNotarial.AutoSize = true;
            this.lblCprlNumeroInstrumentoNotarial.Location = new System.Drawing.Point(136, 523);
            this.lblCprlNumeroInstrumentoNotarial.Name = "lblCprlNumeroInstrumentoNotarial";
            this.lblCprlNumeroInstrumentoNotarial.Size = new System.Drawing.Size(158, 13);
            this.lblCprlNumeroInstrumentoNotarial.TabIndex = 100;
            this.lblCprlNumeroInstrumentoNotarial.Text = "Número del instrumento notarial:\r\n";
            // 
            // lbCprlTitulo2
            // 
            this.lbCprlTitulo2.AutoSize = true;
            this.lbCprlTitulo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCprlTitulo2.Location = new System.Drawing.Point(136, 489);
            this.lbCprlTitulo2.Name = "lbCprlTitulo2";
            this.lbCprlTitulo2.Size = new System.Drawing.Size(378, 13);
            this.lbCprlTitulo2.TabIndex = 100;
            this.lbCprlTitulo2.Text = "Datos del instrumento notarial donde se designa como apoderado";
            // 
            // lblCprlRefEntreCalle
            // 
            this.lblCprlRefEntreCalle.AutoSize = true;
            this.lblCprlRefEntreCalle.Location = new System.Drawing.Point(136, 417);
            this.lblCprlRefEntreCalle.Name = "lblCprlRefEntreCalle";
            this.lblCprlRefEntreCalle.Size = new System.Drawing.Size(141, 26);
            this.lblCprlRefEntreCalle.TabIndex = 100;
            this.lblCprlRefEntreCalle.Text = "Referencia (entre calles y/o \r\nvialidades principales):\r\n";
            // 
            // lblCprlNoInt
            // 
            this.lblCprlNoInt.AutoSize = true;
            this.lblCprlNoInt.Location = new System.Drawing.Point(467, 272);
            this.lblCprlNoInt.Name = "lblCprlNoInt";
            this.lblCprlNoInt.Size = new System.Drawing.Size(47, 26);
            this.lblCprlNoInt.TabIndex = 10;
            this.lblCprlNoInt.Text = "Número \r\ninterior:";
            // 
            // lblCprlCP
            // 
            this.lblCprlCP.AutoSize = true;
            this.lblCprlCP.Location = new System.Drawing.Point(136, 380);
            this.lblCprlCP.Name = "lblCprlCP";
            this.lblCprlCP.Size = new System.Drawing.Size(75, 13);
            this.lblCprlCP.TabIndex = 100;
            this.lblCprlCP.Text = "Código Postal:";
            // 
            // lblCprlColonia
            // 
            this.lblCprlColonia.AutoSize = true;
            this.lblCprlColonia.Location = new System.Drawing.Point(136, 350);
            this.lblCprlColonia.Name = "lblCprlColonia";
            this.lblCprlColonia.Size = new System.Drawing.Size(45, 13);
            this.lblCprlColonia.TabIndex = 100;
            this.lblCprlColonia.Text = "Colonia:";
            // 
            // lblCprlcmCve
            // 
            this.lblCprlcmCve.AutoSize = true;
            this.lblCprlcmCve.Location = new System.Drawing.Point(136, 321);
            this.lblCprlcmCve.Name = "lblCprlcmCve";
            this.lblCprlcmCve.Size = new System.Drawing.Size(55, 13);
            this.lblCprlcmCve.TabIndex = 100;
            this.lblCprlcmCve.Text = "Municipio:";
            // 
            // lblCprlNoExt
            // 
            this.lblCprlNoExt.AutoSize = true;
            this.lblCprlNoExt.Location = new System.Drawing.Point(136, 285);
            this.lblCprlNoExt.Name = "lblCprlNoExt";
            this.lblCprlNoExt.Size = new System.Drawing.Size(84, 13);
            this.lblCprlNoExt.TabIndex = 100;
            this.lblCprlNoExt.Text = "Número exterior:";
            // 
            // lblCprlCalle
            // 
            this.lblCprlCalle.AutoSize = true;
            this.lblCprlCalle.Location = new System.Drawing.Point(136, 251);
            this.lblCprlCalle.Name = "lblCprlCalle";
            this.lblCprlCalle.Size = new System.Drawing.Size(33, 13);
            this.lblCprlCalle.TabIndex = 100;
            this.lblCprlCalle.Text = "Calle:";
            // 
            // lblCprlTitulo1
            // 
            this.lblCprlTitulo1.AutoSize = true;
            this.lblCprlTitulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCprlTitulo1.Location = new System.Drawing.Point(136, 215);
            this.lblCprlTitulo1.Name = "lblCprlTitulo1";
            this.lblCprlTitulo1.Size = new System.Drawing.Size(511, 13);
            this.lblCprlTitulo1.TabIndex = 100;
            this.lblCprlTitulo1.Text = "Domilicio fiscal dentro del territorio del Estado de México para oír y recibir no" +
    "tificaciones";
            // 
            // lblCprlCorreoElectronico
            // 
            this.lblCprlCorreoElectronico.AutoSize = true;
            this.lblCprlCorreoElectronico.Location = new System.Drawing.Point(136, 168);
            this.lblCprlCorreoElectronico.Name = "lblCprlCorreoElectronico";
            this.lblCprlCorreoElectronico.Size = new System.Drawing.Size(96, 13);
            this.lblCprlCorreoElectronico.TabIndex = 100;
            this.lblCprlCorreoElectronico.Text = "Correo electrónico:";
            // 
            // lblCprlTelefono
            // 
            this.lblCprlTelefono.AutoSize = true;
            this.lblCprlTelefono.Location = new System.Drawing.Point(136, 134);
            this.lblCprlTelefono.Name = "lblCprlTelefono";
            this.lblCprlTelefono.Size = new System.Drawing.Size(143, 13);
            this.lblCprlTelefono.TabIndex = 100;
            this.lblCprlTelefono.Text = "Teléfono (incluyendo LADA):";
            // 
            // lblCprlCURP
            // 
            this.lblCprlCURP.AutoSize = true;
            this.lblCprlCURP.Location = new System.Drawing.Point(136, 102);
            this.lblCprlCURP.Name = "lblCprlCURP";
            this.lblCprlCURP.Size = new System.Drawing.Size(40, 13);
            this.lblCprlCURP.TabIndex = 100;
            this.lblCprlCURP.Text = "CURP:";
            // 
            // lblCprlRFC
            // 
            this.lblCprlRFC.AutoSize = true;
            this.lblCprlRFC.Location = new System.Drawing.Point(136, 72);
            this.lblCprlRFC.Name = "lblCprlRFC";
            this.lblCprlRFC.Size = new System.Drawing.Size(31, 13);
            this.lblCprlRFC.TabIndex = 100;
            this.lblCprlRFC.Text = "RFC:";
            // 
            // imgCprlNombre
            // 
            this.imgCprlNombre.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlNombre.Location = new System.Drawing.Point(592, 33);
            this.imgCprlNombre.Name = "imgCprlNombre";
            this.imgCprlNombre.Size = new System.Drawing.Size(7, 6);
            this.imgCprlNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlNombre.TabIndex = 103;
            this.imgCprlNombre.TabStop = false;
            // 
            // imgCprlFechaDesignacionPoder
            // 
            this.imgCprlFechaDesignacionPoder.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlFechaDesignacionPoder.Location = new System.Drawing.Point(470, 582);
            this.imgCprlFechaDesignacionPoder.Name = "imgCprlFechaDesignacionPoder";
            this.imgCprlFechaDesignacionPoder.Size = new System.Drawing.Size(7, 6);
            this.imgCprlFechaDesignacionPoder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlFechaDesignacionPoder.TabIndex = 47;
            this.imgCprlFechaDesignacionPoder.TabStop = false;
            // 
            // imgCprlNumeroInstrumentoNotarial
            // 
            this.imgCprlNumeroInstrumentoNotarial.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlNumeroInstrumentoNotarial.Location = new System.Drawing.Point(470, 516);
            this.imgCprlNumeroInstrumentoNotarial.Name = "imgCprlNumeroInstrumentoNotarial";
            this.imgCprlNumeroInstrumentoNotarial.Size = new System.Drawing.Size(7, 6);
            this.imgCprlNumeroInstrumentoNotarial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlNumeroInstrumentoNotarial.TabIndex = 46;
            this.imgCprlNumeroInstrumentoNotarial.TabStop = false;
            // 
            // imgCprlNumeroNotaria
            // 
            this.imgCprlNumeroNotaria.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlNumeroNotaria.Location = new System.Drawing.Point(470, 548);
            this.imgCprlNumeroNotaria.Name = "imgCprlNumeroNotaria";
            this.imgCprlNumeroNotaria.Size = new System.Drawing.Size(7, 6);
            this.imgCprlNumeroNotaria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlNumeroNotaria.TabIndex = 45;
            this.imgCprlNumeroNotaria.TabStop = false;
            // 
            // imgCprlRefEntreCalle2
            // 
            this.imgCprlRefEntreCalle2.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlRefEntreCalle2.Location = new System.Drawing.Point(592, 440);
            this.imgCprlRefEntreCalle2.Name = "imgCprlRefEntreCalle2";
            this.imgCprlRefEntreCalle2.Size = new System.Drawing.Size(7, 6);
            this.imgCprlRefEntreCalle2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlRefEntreCalle2.TabIndex = 44;
            this.imgCprlRefEntreCalle2.TabStop = false;
            // 
            // imgCprlRefEntreCalle1
            // 
            this.imgCprlRefEntreCalle1.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlRefEntreCalle1.Location = new System.Drawing.Point(592, 410);
            this.imgCprlRefEntreCalle1.Name = "imgCprlRefEntreCalle1";
            this.imgCprlRefEntreCalle1.Size = new System.Drawing.Size(7, 6);
            this.imgCprlRefEntreCalle1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlRefEntreCalle1.TabIndex = 43;
            this.imgCprlRefEntreCalle1.TabStop = false;
            // 
            // imgCprlCP
            // 
            this.imgCprlCP.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlCP.Location = new System.Drawing.Point(430, 373);
            this.imgCprlCP.Name = "imgCprlCP";
            this.imgCprlCP.Size = new System.Drawing.Size(7, 6);
            this.imgCprlCP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlCP.TabIndex = 42;
            this.imgCprlCP.TabStop = false;
            // 
            // imgCprlColonia
            // 
            this.imgCprlColonia.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlColonia.Location = new System.Drawing.Point(592, 350);
            this.imgCprlColonia.Name = "imgCprlColonia";
            this.imgCprlColonia.Size = new System.Drawing.Size(7, 6);
            this.imgCprlColonia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlColonia.TabIndex = 41;
            this.imgCprlColonia.TabStop = false;
            // 
            // imgCprlMunicipio
            // 
            this.imgCprlMunicipio.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlMunicipio.Location = new System.Drawing.Point(592, 321);
            this.imgCprlMunicipio.Name = "imgCprlMunicipio";
            this.imgCprlMunicipio.Size = new System.Drawing.Size(7, 6);
            this.imgCprlMunicipio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlMunicipio.TabIndex = 40;
            this.imgCprlMunicipio.TabStop = false;
            // 
            // imgCprlNoExt
            // 
            this.imgCprlNoExt.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlNoExt.Location = new System.Drawing.Point(454, 278);
            this.imgCprlNoExt.Name = "imgCprlNoExt";
            this.imgCprlNoExt.Size = new System.Drawing.Size(7, 6);
            this.imgCprlNoExt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlNoExt.TabIndex = 38;
            this.imgCprlNoExt.TabStop = false;
            // 
            // imgCprlCalle
            // 
            this.imgCprlCalle.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlCalle.Location = new System.Drawing.Point(592, 247);
            this.imgCprlCalle.Name = "imgCprlCalle";
            this.imgCprlCalle.Size = new System.Drawing.Size(7, 6);
            this.imgCprlCalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlCalle.TabIndex = 37;
            this.imgCprlCalle.TabStop = false;
            // 
            // imgCprlCorreoElectronico
            // 
            this.imgCprlCorreoElectronico.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlCorreoElectronico.Location = new System.Drawing.Point(592, 164);
            this.imgCprlCorreoElectronico.Name = "imgCprlCorreoElectronico";
            this.imgCprlCorreoElectronico.Size = new System.Drawing.Size(7, 6);
            this.imgCprlCorreoElectronico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlCorreoElectronico.TabIndex = 36;
            this.imgCprlCorreoElectronico.TabStop = false;
            // 
            // imgCprlTelefono
            // 
            this.imgCprlTelefono.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlTelefono.Location = new System.Drawing.Point(488, 130);
            this.imgCprlTelefono.Name = "imgCprlTelefono";
            this.imgCprlTelefono.Size = new System.Drawing.Size(7, 6);
            this.imgCprlTelefono.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlTelefono.TabIndex = 35;
            this.imgCprlTelefono.TabStop = false;
            // 
            // imgCprlCURP
            // 
            this.imgCprlCURP.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlCURP.Location = new System.Drawing.Point(592, 98);
            this.imgCprlCURP.Name = "imgCprlCURP";
            this.imgCprlCURP.Size = new System.Drawing.Size(7, 6);
            this.imgCprlCURP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlCURP.TabIndex = 34;
            this.imgCprlCURP.TabStop = false;
            // 
            // imgCprlRFC
            // 
            this.imgCprlRFC.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCprlRFC.Location = new System.Drawing.Point(592, 68);
            this.imgCprlRFC.Name = "imgCprlRFC";
            this.imgCprlRFC.Size = new System.Drawing.Size(7, 6);
            this.imgCprlRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCprlRFC.TabIndex = 33;
            this.imgCprlRFC.TabStop = false;
            // 
            // tabContadorPublico
            // 
            this.tabContadorPublico.AutoScroll = true;
            this.tabContadorPublico.Controls.Add(this.lblSpaceContador);
            this.tabContadorPublico.Controls.Add(this.btnContadorPublico);
            this.tabContadorPublico.Controls.Add(this.rdCpcaTieneDocComprobatoriaNo);
            this.tabContadorPublico.Controls.Add(this.plCpcaPrestoServicio);
            this.tabContadorPublico.Controls.Add(this.rdCpcaTieneDocComprobatoriaSi);
            this.tabContadorPublico.Controls.Add(this.txtCpcaNoRegAut);
            this.tabContadorPublico.Controls.Add(this.lblCpaTitulo1);
            this.tabContadorPublico.Controls.Add(this.txtCpcaNombre);
            this.tabContadorPublico.Controls.Add(this.lblCpcaNombre);
            this.tabContadorPublico.Controls.Add(this.lblCpcaTieneDocComprobatoria);
            this.tabContadorPublico.Controls.Add(this.lblCpcaPrestoServicios);
            this.tabContadorPublico.Controls.Add(this.ckCpcaManifiestoVerdad);
            this.tabContadorPublico.Controls.Add(this.lblCpcaManifiestoVerdad);
            this.tabContadorPublico.Controls.Add(this.txtCpcaCURP);
            this.tabContadorPublico.Controls.Add(this.txtCpcaRFC);
            this.tabContadorPublico.Controls.Add(this.lblCpcaNoRegAut);
            this.tabContadorPublico.Controls.Add(this.lblCpcaCURP);
            this.tabContadorPublico.Controls.Add(this.lblCpcaRFC);
            this.tabContadorPublico.Controls.Add(this.imgCpcaNombre);
            this.tabContadorPublico.Controls.Add(this.imgCpcaNoRegAut);
            this.tabContadorPublico.Controls.Add(this.imgCpcaCURP);
            this.tabContadorPublico.Controls.Add(this.imgCpcaRFC);
            this.tabContadorPublico.Location = new System.Drawing.Point(4, 22);
            this.tabContadorPublico.Name = "tabContadorPublico";
            this.tabContadorPublico.Size = new System.Drawing.Size(880, 493);
            this.tabContadorPublico.TabIndex = 2;
            this.tabContadorPublico.Text = "Contador público autorizado";
            this.tabContadorPublico.UseVisualStyleBackColor = true;
            // 
            // lblSpaceContador
            // 
            this.lblSpaceContador.AutoSize = true;
            this.lblSpaceContador.Location = new System.Drawing.Point(1, 525);
            this.lblSpaceContador.Name = "lblSpaceContador";
            this.lblSpaceContador.Size = new System.Drawing.Size(10, 13);
            this.lblSpaceContador.TabIndex = 109;
            this.lblSpaceContador.Text = ".";
            // 
            // btnContadorPublico
            // 
            this.btnContadorPublico.Location = new System.Drawing.Point(563, 453);
            this.btnContadorPublico.Name = "btnContadorPublico";
            this.btnContadorPublico.Size = new System.Drawing.Size(106, 23);
            this.btnContadorPublico.TabIndex = 1000;
            this.btnContadorPublico.Text = "Guardar cambios";
            this.btnContadorPublico.UseVisualStyleBackColor = true;
            this.btnContadorPublico.Click += new System.EventHandler(this.btnContadorPublico_Click);
            // 
            // rdCpcaTieneDocComprobatoriaNo
            // 
            this.rdCpcaTieneDocComprobatoriaNo.AutoSize = true;
            this.rdCpcaTieneDocComprobatoriaNo.Checked = true;
            this.rdCpcaTieneDocComprobatoriaNo.Location = new System.Drawing.Point(748, 397);
            this.rdCpcaTieneDocComprobatoriaNo.Name = "rdCpcaTieneDocComprobatoriaNo";
            this.rdCpcaTieneDocComprobatoriaNo.Size = new System.Drawing.Size(39, 17);
            this.rdCpcaTieneDocComprobatoriaNo.TabIndex = 40;
            this.rdCpcaTieneDocComprobatoriaNo.TabStop = true;
            this.rdCpcaTieneDocComprobatoriaNo.Text = "No";
            this.rdCpcaTieneDocComprobatoriaNo.UseVisualStyleBackColor = true;
            this.rdCpcaTieneDocComprobatoriaNo.CheckedChanged += new System.EventHandler(this.rdCpcaTieneDocComprobatoriaNo_CheckedChanged);
            // 
            // plCpcaPrestoServicio
            // 
            this.plCpcaPrestoServicio.Controls.Add(this.rdCpcaPrestoServicioNo);
            this.plCpcaPrestoServicio.Controls.Add(this.rdCpcaPrestoServicioSi);
            this.plCpcaPrestoServicio.Location = new System.Drawing.Point(664, 323);
            this.plCpcaPrestoServicio.Name = "plCpcaPrestoServicio";
            this.plCpcaPrestoServicio.Size = new System.Drawing.Size(136, 34);
            this.plCpcaPrestoServicio.TabIndex = 10;
            // 
            // rdCpcaPrestoServicioNo
            // 
            this.rdCpcaPrestoServicioNo.AutoSize = true;
            this.rdCpcaPrestoServicioNo.Checked = true;
            this.rdCpcaPrestoServicioNo.Location = new System.Drawing.Point(84, 14);
            this.rdCpcaPrestoServicioNo.Name = "rdCpcaPrestoServicioNo";
            this.rdCpcaPrestoServicioNo.Size = new System.Drawing.Size(39, 17);
            this.rdCpcaPrestoServicioNo.TabIndex = 20;
            this.rdCpcaPrestoServicioNo.TabStop = true;
            this.rdCpcaPrestoServicioNo.Text = "No";
            this.rdCpcaPrestoServicioNo.UseVisualStyleBackColor = true;
            this.rdCpcaPrestoServicioNo.CheckedChanged += new System.EventHandler(this.rdCpcaPrestoServicioNo_CheckedChanged);
            // 
            // rdCpcaPrestoServicioSi
            // 
            this.rdCpcaPrestoServicioSi.AutoSize = true;
            this.rdCpcaPrestoServicioSi.Location = new System.Drawing.Point(18, 14);
            this.rdCpcaPrestoServicioSi.Name = "rdCpcaPrestoServicioSi";
            this.rdCpcaPrestoServicioSi.Size = new System.Drawing.Size(34, 17);
            this.rdCpcaPrestoServicioSi.TabIndex = 10;
            this.rdCpcaPrestoServicioSi.Text = "Si";
            this.rdCpcaPrestoServicioSi.UseVisualStyleBackColor = true;
            this.rdCpcaPrestoServicioSi.CheckedChanged += new System.EventHandler(this.rdCpcaPrestoServicioSi_CheckedChanged);
            // 
            // rdCpcaTieneDocComprobatoriaSi
            // 
            this.rdCpcaTieneDocComprobatoriaSi.AutoSize = true;
            this.rdCpcaTieneDocComprobatoriaSi.Location = new System.Drawing.Point(682, 397);
            this.rdCpcaTieneDocComprobatoriaSi.Name = "rdCpcaTieneDocComprobatoriaSi";
            this.rdCpcaTieneDocComprobatoriaSi.Size = new System.Drawing.Size(34, 17);
            this.rdCpcaTieneDocComprobatoriaSi.TabIndex = 30;
            this.rdCpcaTieneDocComprobatoriaSi.Text = "Si";
            this.rdCpcaTieneDocComprobatoriaSi.UseVisualStyleBackColor = true;
            this.rdCpcaTieneDocComprobatoriaSi.CheckedChanged += new System.EventHandler(this.rdCpcaTieneDocComprobatoriaSi_CheckedChanged);
            // 
            // txtCpcaNoRegAut
            // 
            this.txtCpcaNoRegAut.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCpcaNoRegAut.Location = new System.Drawing.Point(380, 167);
            this.txtCpcaNoRegAut.Mask = "00000000";
            this.txtCpcaNoRegAut.Name = "txtCpcaNoRegAut";
            this.txtCpcaNoRegAut.PromptChar = ' ';
            this.txtCpcaNoRegAut.ResetOnPrompt = false;
            this.txtCpcaNoRegAut.ResetOnSpace = false;
            this.txtCpcaNoRegAut.Size = new System.Drawing.Size(108, 20);
            this.txtCpcaNoRegAut.TabIndex = 4;
            this.txtCpcaNoRegAut.Click += new System.EventHandler(this.txtCpcaNoRegAut_Click_1);
            // 
            // lblCpaTitulo1
            // 
            this.lblCpaTitulo1.AutoSize = true;
            this.lblCpaTitulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCpaTitulo1.ForeColor = System.Drawing.Color.Red;
            this.lblCpaTitulo1.Location = new System.Drawing.Point(313, 174);
            this.lblCpaTitulo1.Name = "lblCpaTitulo1";
            this.lblCpaTitulo1.Size = new System.Drawing.Size(66, 13);
            this.lblCpaTitulo1.TabIndex = 100;
            this.lblCpaTitulo1.Text = "REM/DGF/";
            // 
            // txtCpcaNombre
            // 
            this.txtCpcaNombre.Location = new System.Drawing.Point(380, 49);
            this.txtCpcaNombre.MaxLength = 150;
            this.txtCpcaNombre.Name = "txtCpcaNombre";
            this.txtCpcaNombre.Size = new System.Drawing.Size(228, 20);
            this.txtCpcaNombre.TabIndex = 1;
            this.txtCpcaNombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpcaNombre_KeyPress);
            // 
            // lblCpcaNombre
            // 
            this.lblCpcaNombre.AutoSize = true;
            this.lblCpcaNombre.Location = new System.Drawing.Point(133, 56);
            this.lblCpcaNombre.Name = "lblCpcaNombre";
            this.lblCpcaNombre.Size = new System.Drawing.Size(47, 13);
            this.lblCpcaNombre.TabIndex = 105;
            this.lblCpcaNombre.Text = "Nombre:";
            // 
            // lblCpcaTieneDocComprobatoria
            // 
            this.lblCpcaTieneDocComprobatoria.AutoSize = true;
            this.lblCpcaTieneDocComprobatoria.Location = new System.Drawing.Point(136, 388);
            this.lblCpcaTieneDocComprobatoria.Name = "lblCpcaTieneDocComprobatoria";
            this.lblCpcaTieneDocComprobatoria.Size = new System.Drawing.Size(301, 26);
            this.lblCpcaTieneDocComprobatoria.TabIndex = 100;
            this.lblCpcaTieneDocComprobatoria.Text = "Indique si acompañará a este dictamen con documentación\r\ncomprobatoria que respald" +
    "e los hechos afirmados en el mismo.";
            // 
            // lblCpcaPrestoServicios
            // 
            this.lblCpcaPrestoServicios.AutoSize = true;
            this.lblCpcaPrestoServicios.Location = new System.Drawing.Point(133, 305);
            this.lblCpcaPrestoServicios.Name = "lblCpcaPrestoServicios";
            this.lblCpcaPrestoServicios.Size = new System.Drawing.Size(516, 52);
            this.lblCpcaPrestoServicios.TabIndex = 100;
            this.lblCpcaPrestoServicios.Text = resources.GetString("lblCpcaPrestoServicios.Text");
            // 
            // ckCpcaManifiestoVerdad
            // 
            this.ckCpcaManifiestoVerdad.AutoSize = true;
            this.ckCpcaManifiestoVerdad.Checked = true;
            this.ckCpcaManifiestoVerdad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCpcaManifiestoVerdad.Location = new System.Drawing.Point(463, 255);
            this.ckCpcaManifiestoVerdad.Name = "ckCpcaManifiestoVerdad";
            this.ckCpcaManifiestoVerdad.Size = new System.Drawing.Size(35, 17);
            this.ckCpcaManifiestoVerdad.TabIndex = 5;
            this.ckCpcaManifiestoVerdad.Text = "Si";
            this.ckCpcaManifiestoVerdad.UseVisualStyleBackColor = true;
            // 
            // lblCpcaManifiestoVerdad
            // 
            this.lblCpcaManifiestoVerdad.AutoSize = true;
            this.lblCpcaManifiestoVerdad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCpcaManifiestoVerdad.Location = new System.Drawing.Point(136, 233);
            this.lblCpcaManifiestoVerdad.Name = "lblCpcaManifiestoVerdad";
            this.lblCpcaManifiestoVerdad.Size = new System.Drawing.Size(294, 39);
            this.lblCpcaManifiestoVerdad.TabIndex = 100;
            this.lblCpcaManifiestoVerdad.Text = "Manifiesto bajo protesta de decir verdad que no existe \r\nimpedimento alguno para f" +
    "ormular este dictamen en términos \r\ndel artículo 47 E del Código";
            // 
            // txtCpcaCURP
            // 
            this.txtCpcaCURP.Location = new System.Drawing.Point(380, 123);
            this.txtCpcaCURP.MaxLength = 18;
            this.txtCpcaCURP.Name = "txtCpcaCURP";
            this.txtCpcaCURP.Size = new System.Drawing.Size(228, 20);
            this.txtCpcaCURP.TabIndex = 3;
            // 
            // txtCpcaRFC
            // 
            this.txtCpcaRFC.Location = new System.Drawing.Point(380, 85);
            this.txtCpcaRFC.MaxLength = 13;
            this.txtCpcaRFC.Name = "txtCpcaRFC";
            this.txtCpcaRFC.Size = new System.Drawing.Size(228, 20);
            this.txtCpcaRFC.TabIndex = 2;
            this.txtCpcaRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpcaRFC_KeyPress);
            // 
            // lblCpcaNoRegAut
            // 
            this.lblCpcaNoRegAut.AutoSize = true;
            this.lblCpcaNoRegAut.Location = new System.Drawing.Point(133, 174);
            this.lblCpcaNoRegAut.Name = "lblCpcaNoRegAut";
            this.lblCpcaNoRegAut.Size = new System.Drawing.Size(174, 13);
            this.lblCpcaNoRegAut.TabIndex = 100;
            this.lblCpcaNoRegAut.Text = "Número de registro de autorización:";
            // 
            // lblCpcaCURP
            // 
            this.lblCpcaCURP.AutoSize = true;
            this.lblCpcaCURP.Location = new System.Drawing.Point(133, 130);
            this.lblCpcaCURP.Name = "lblCpcaCURP";
            this.lblCpcaCURP.Size = new System.Drawing.Size(40, 13);
            this.lblCpcaCURP.TabIndex = 100;
            this.lblCpcaCURP.Text = "CURP:";
            // 
            // lblCpcaRFC
            // 
            this.lblCpcaRFC.AutoSize = true;
            this.lblCpcaRFC.Location = new System.Drawing.Point(133, 92);
            this.lblCpcaRFC.Name = "lblCpcaRFC";
            this.lblCpcaRFC.Size = new System.Drawing.Size(31, 13);
            this.lblCpcaRFC.TabIndex = 100;
            this.lblCpcaRFC.Text = "RFC:";
            // 
            // imgCpcaNombre
            // 
            this.imgCpcaNombre.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpcaNombre.Location = new System.Drawing.Point(614, 52);
            this.imgCpcaNombre.Name = "imgCpcaNombre";
            this.imgCpcaNombre.Size = new System.Drawing.Size(7, 6);
            this.imgCpcaNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpcaNombre.TabIndex = 106;
            this.imgCpcaNombre.TabStop = false;
            // 
            // imgCpcaNoRegAut
            // 
            this.imgCpcaNoRegAut.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpcaNoRegAut.Location = new System.Drawing.Point(494, 174);
            this.imgCpcaNoRegAut.Name = "imgCpcaNoRegAut";
            this.imgCpcaNoRegAut.Size = new System.Drawing.Size(7, 6);
            this.imgCpcaNoRegAut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpcaNoRegAut.TabIndex = 36;
            this.imgCpcaNoRegAut.TabStop = false;
            // 
            // imgCpcaCURP
            // 
            this.imgCpcaCURP.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpcaCURP.Location = new System.Drawing.Point(614, 126);
            this.imgCpcaCURP.Name = "imgCpcaCURP";
            this.imgCpcaCURP.Size = new System.Drawing.Size(7, 6);
            this.imgCpcaCURP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpcaCURP.TabIndex = 35;
            this.imgCpcaCURP.TabStop = false;
            // 
            // imgCpcaRFC
            // 
            this.imgCpcaRFC.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCpcaRFC.Location = new System.Drawing.Point(614, 88);
            this.imgCpcaRFC.Name = "imgCpcaRFC";
            this.imgCpcaRFC.Size = new System.Drawing.Size(7, 6);
            this.imgCpcaRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCpcaRFC.TabIndex = 34;
            this.imgCpcaRFC.TabStop = false;
            // 
            // tabPersonasFisicasJuridicas
            // 
            this.tabPersonasFisicasJuridicas.AutoScroll = true;
            this.tabPersonasFisicasJuridicas.Controls.Add(this.label2);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.dtCppFechaFinal);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.imgServiciosProporcionados);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.imgRFCServicios);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.lblCppTitulo1);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.SPACE);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.txtCppServiciosProporcionados);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.btnActionCppDelete);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.btnActionCppEdit);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.btnActionCppAdd);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.dtCppFechaInicial);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.lblCpphasta);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.txtCppde);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.txtCppRFC);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.lblCppFecha);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.lblCppServiciosProporcionados);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.lblCppRFC);
            this.tabPersonasFisicasJuridicas.Controls.Add(this.gvCPPersonas);
            this.tabPersonasFisicasJuridicas.Location = new System.Drawing.Point(4, 22);
            this.tabPersonasFisicasJuridicas.Name = "tabPersonasFisicasJuridicas";
            this.tabPersonasFisicasJuridicas.Size = new System.Drawing.Size(880, 493);
            this.tabPersonasFisicasJuridicas.TabIndex = 3;
            this.tabPersonasFisicasJuridicas.Text = "Servicios proporcionados al contribuyente";
            this.tabPersonasFisicasJuridicas.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 559);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "label2";
            // 
            // dtCppFechaFinal
            // 
            this.dtCppFechaFinal.CustomFormat = "dd/MM/yyyy";
            this.dtCppFechaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCppFechaFinal.Location = new System.Drawing.Point(570, 378);
            this.dtCppFechaFinal.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtCppFechaFinal.Name = "dtCppFechaFinal";
            this.dtCppFechaFinal.Size = new System.Drawing.Size(103, 20);
            this.dtCppFechaFinal.TabIndex = 4;
            // 
            // imgServiciosProporcionados
            // 
            this.imgServiciosProporcionados.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgServiciosProporcionados.Location = new System.Drawing.Point(711, 287);
            this.imgServiciosProporcionados.Name = "imgServiciosProporcionados";
            this.imgServiciosProporcionados.Size = new System.Drawing.Size(7, 6);
            this.imgServiciosProporcionados.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgServiciosProporcionados.TabIndex = 108;
            this.imgServiciosProporcionados.TabStop = false;
            // 
            // imgRFCServicios
            // 
            this.imgRFCServicios.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgRFCServicios.Location = new System.Drawing.Point(711, 240);
            this.imgRFCServicios.Name = "imgRFCServicios";
            this.imgRFCServicios.Size = new System.Drawing.Size(7, 6);
            this.imgRFCServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRFCServicios.TabIndex = 107;
            this.imgRFCServicios.TabStop = false;
            // 
            // lblCppTitulo1
            // 
            this.lblCppTitulo1.AutoSize = true;
            this.lblCppTitulo1.Location = new System.Drawing.Point(89, 40);
            this.lblCppTitulo1.Name = "lblCppTitulo1";
            this.lblCppTitulo1.Size = new System.Drawing.Size(294, 13);
            this.lblCppTitulo1.TabIndex = 100;
            this.lblCppTitulo1.Text = "Información de los servicios proporcionados al contribuyente:";
            // 
            // SPACE
            // 
            this.SPACE.AutoSize = true;
            this.SPACE.Location = new System.Drawing.Point(3, 457);
            this.SPACE.Name = "SPACE";
            this.SPACE.Size = new System.Drawing.Size(10, 13);
            this.SPACE.TabIndex = 39;
            this.SPACE.Text = ".";
            // 
            // txtCppServiciosProporcionados
            // 
            this.txtCppServiciosProporcionados.Location = new System.Drawing.Point(344, 288);
            this.txtCppServiciosProporcionados.MaxLength = 300;
            this.txtCppServiciosProporcionados.Multiline = true;
            this.txtCppServiciosProporcionados.Name = "txtCppServiciosProporcionados";
            this.txtCppServiciosProporcionados.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCppServiciosProporcionados.Size = new System.Drawing.Size(361, 60);
            this.txtCppServiciosProporcionados.TabIndex = 2;
            this.txtCppServiciosProporcionados.Tag = "";
            this.txtCppServiciosProporcionados.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCppServiciosProporcionados_KeyPress);
            // 
            // btnActionCppDelete
            // 
            this.btnActionCppDelete.Location = new System.Drawing.Point(556, 436);
            this.btnActionCppDelete.Name = "btnActionCppDelete";
            this.btnActionCppDelete.Size = new System.Drawing.Size(75, 23);
            this.btnActionCppDelete.TabIndex = 7;
            this.btnActionCppDelete.Text = "Eliminar";
            this.btnActionCppDelete.UseVisualStyleBackColor = true;
            this.btnActionCppDelete.Click += new System.EventHandler(this.btnActionCppDelete_Click);
            // 
            // btnActionCppEdit
            // 
            this.btnActionCppEdit.Location = new System.Drawing.Point(346, 436);
            this.btnActionCppEdit.Name = "btnActionCppEdit";
            this.btnActionCppEdit.Size = new System.Drawing.Size(75, 23);
            this.btnActionCppEdit.TabIndex = 6;
            this.btnActionCppEdit.Text = "Modificar";
            this.btnActionCppEdit.UseVisualStyleBackColor = true;
            this.btnActionCppEdit.Click += new System.EventHandler(this.btnActionCppEdit_Click);
            // 
            // btnActionCppAdd
            // 
            this.btnActionCppAdd.Location = new System.Drawing.Point(134, 436);
            this.btnActionCppAdd.Name = "btnActionCppAdd";
            this.btnActionCppAdd.Size = new System.Drawing.Size(75, 23);
            this.btnActionCppAdd.TabIndex = 5;
            this.btnActionCppAdd.Text = "Agregar";
            this.btnActionCppAdd.UseVisualStyleBackColor = true;
            this.btnActionCppAdd.Click += new System.EventHandler(this.btnActionCppAdd_Click);
            // 
            // dtCppFechaInicial
            // 
            this.dtCppFechaInicial.CustomFormat = "dd/MM/yyyy";
            this.dtCppFechaInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCppFechaInicial.Location = new System.Drawing.Point(378, 379);
            this.dtCppFechaInicial.MaxDate = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            this.dtCppFechaInicial.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtCppFechaInicial.Name = "dtCppFechaInicial";
            this.dtCppFechaInicial.Size = new System.Drawing.Size(95, 20);
            this.dtCppFechaInicial.TabIndex = 3;
            this.dtCppFechaInicial.Value = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            // 
            // lblCpphasta
            // 
            this.lblCpphasta.AutoSize = true;
            this.lblCpphasta.Location = new System.Drawing.Point(532, 385);
            this.lblCpphasta.Name = "lblCpphasta";
            this.lblCpphasta.Size = new System.Drawing.Size(33, 13);
            this.lblCpphasta.TabIndex = 7;
            this.lblCpphasta.Text = "hasta";
            // 
            // txtCppde
            // 
            this.txtCppde.AutoSize = true;
            this.txtCppde.Location = new System.Drawing.Point(353, 385);
            this.txtCppde.Name = "txtCppde";
            this.txtCppde.Size = new System.Drawing.Size(19, 13);
            this.txtCppde.TabIndex = 6;
            this.txtCppde.Text = "de";
            // 
            // txtCppRFC
            // 
            this.txtCppRFC.Location = new System.Drawing.Point(344, 240);
            this.txtCppRFC.MaxLength = 13;
            this.txtCppRFC.Name = "txtCppRFC";
            this.txtCppRFC.Size = new System.Drawing.Size(361, 20);
            this.txtCppRFC.TabIndex = 1;
            this.txtCppRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCppRFC_KeyPress);
            // 
            // lblCppFecha
            // 
            this.lblCppFecha.AutoSize = true;
            this.lblCppFecha.Location = new System.Drawing.Point(89, 385);
            this.lblCppFecha.Name = "lblCppFecha";
            this.lblCppFecha.Size = new System.Drawing.Size(186, 13);
            this.lblCppFecha.TabIndex = 100;
            this.lblCppFecha.Text = "Fecha en que éstos fueron prestados:";
            // 
            // lblCppServiciosProporcionados
            // 
            this.lblCppServiciosProporcionados.AutoSize = true;
            this.lblCppServiciosProporcionados.Location = new System.Drawing.Point(89, 325);
            this.lblCppServiciosProporcionados.Name = "lblCppServiciosProporcionados";
            this.lblCppServiciosProporcionados.Size = new System.Drawing.Size(188, 13);
            this.lblCppServiciosProporcionados.TabIndex = 100;
            this.lblCppServiciosProporcionados.Text = "Describa los servicios proporcionados:";
            // 
            // lblCppRFC
            // 
            this.lblCppRFC.AutoSize = true;
            this.lblCppRFC.Location = new System.Drawing.Point(89, 234);
            this.lblCppRFC.Name = "lblCppRFC";
            this.lblCppRFC.Size = new System.Drawing.Size(241, 26);
            this.lblCppRFC.TabIndex = 100;
            this.lblCppRFC.Text = "RFC (de la persona física o jurídica colectiva que\r\nprestó los servicios):\r\n";
            // 
            // gvCPPersonas
            // 
            this.gvCPPersonas.AllowUserToAddRows = false;
            this.gvCPPersonas.AllowUserToDeleteRows = false;
            this.gvCPPersonas.BackgroundColor = System.Drawing.Color.White;
            this.gvCPPersonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCPPersonas.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvCPPersonas.Location = new System.Drawing.Point(92, 56);
            this.gvCPPersonas.MultiSelect = false;
            this.gvCPPersonas.Name = "gvCPPersonas";
            this.gvCPPersonas.ReadOnly = true;
            this.gvCPPersonas.RowTemplate.ReadOnly = true;
            this.gvCPPersonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCPPersonas.Size = new System.Drawing.Size(613, 154);
            this.gvCPPersonas.TabIndex = 0;
            // 
            // tabDocumentacionComprobatorias
            // 
            this.tabDocumentacionComprobatorias.AutoScroll = true;
            this.tabDocumentacionComprobatorias.Controls.Add(this.pictureBox2);
            this.tabDocumentacionComprobatorias.Controls.Add(this.lblSpaceDoc);
            this.tabDocumentacionComprobatorias.Controls.Add(this.btnDocumentosComprobatorios);
            this.tabDocumentacionComprobatorias.Controls.Add(this.lblTitulo1);
            this.tabDocumentacionComprobatorias.Controls.Add(this.label1);
            this.tabDocumentacionComprobatorias.Controls.Add(this.txtCppObservacion);
            this.tabDocumentacionComprobatorias.Controls.Add(this.txtCppDescripcion);
            this.tabDocumentacionComprobatorias.Controls.Add(this.lblCppObservacion);
            this.tabDocumentacionComprobatorias.Controls.Add(this.lblCppDescripcion);
            this.tabDocumentacionComprobatorias.Controls.Add(this.gvDocComprobatoria);
            this.tabDocumentacionComprobatorias.Controls.Add(this.btnActionCpdDelete);
            this.tabDocumentacionComprobatorias.Controls.Add(this.btnActionCpdEdit);
            this.tabDocumentacionComprobatorias.Controls.Add(this.btnActionCpdAdd);
            this.tabDocumentacionComprobatorias.Controls.Add(this.lblTitulo2);
            this.tabDocumentacionComprobatorias.Controls.Add(this.tableLayoutPanel2);
            this.tabDocumentacionComprobatorias.Controls.Add(this.imgCppObservacion);
            this.tabDocumentacionComprobatorias.Controls.Add(this.imgCppDescripcion);
            this.tabDocumentacionComprobatorias.Location = new System.Drawing.Point(4, 22);
            this.tabDocumentacionComprobatorias.Name = "tabDocumentacionComprobatorias";
            this.tabDocumentacionComprobatorias.Size = new System.Drawing.Size(880, 493);
            this.tabDocumentacionComprobatorias.TabIndex = 5;
            this.tabDocumentacionComprobatorias.Text = "Documentación comprobatoria que presentará";
            this.tabDocumentacionComprobatorias.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(370, 383);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(7, 6);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 121;
            this.pictureBox2.TabStop = false;
            // 
            // lblSpaceDoc
            // 
            this.lblSpaceDoc.AutoSize = true;
            this.lblSpaceDoc.Location = new System.Drawing.Point(1, 917);
            this.lblSpaceDoc.Name = "lblSpaceDoc";
            this.lblSpaceDoc.Size = new System.Drawing.Size(10, 13);
            this.lblSpaceDoc.TabIndex = 120;
            this.lblSpaceDoc.Text = ".";
            // 
            // btnDocumentosComprobatorios
            // 
            this.btnDocumentosComprobatorios.Location = new System.Drawing.Point(621, 763);
            this.btnDocumentosComprobatorios.Name = "btnDocumentosComprobatorios";
            this.btnDocumentosComprobatorios.Size = new System.Drawing.Size(100, 23);
            this.btnDocumentosComprobatorios.TabIndex = 119;
            this.btnDocumentosComprobatorios.Text = "Guardar cambios";
            this.btnDocumentosComprobatorios.UseVisualStyleBackColor = true;
            this.btnDocumentosComprobatorios.Click += new System.EventHandler(this.btnDocumentosComprobatorios_Click);
            // 
            // lblTitulo1
            // 
            this.lblTitulo1.AutoSize = true;
            this.lblTitulo1.Location = new System.Drawing.Point(87, 21);
            this.lblTitulo1.Name = "lblTitulo1";
            this.lblTitulo1.Size = new System.Drawing.Size(295, 13);
            this.lblTitulo1.TabIndex = 118;
            this.lblTitulo1.Text = "Documentación comprobatoria que acompañará al dictamen:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 890);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = ".";
            // 
            // txtCppObservacion
            // 
            this.txtCppObservacion.Location = new System.Drawing.Point(290, 259);
            this.txtCppObservacion.MaxLength = 500;
            this.txtCppObservacion.Multiline = true;
            this.txtCppObservacion.Name = "txtCppObservacion";
            this.txtCppObservacion.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCppObservacion.Size = new System.Drawing.Size(386, 50);
            this.txtCppObservacion.TabIndex = 3;
            // 
            // txtCppDescripcion
            // 
            this.txtCppDescripcion.Location = new System.Drawing.Point(290, 219);
            this.txtCppDescripcion.MaxLength = 300;
            this.txtCppDescripcion.Name = "txtCppDescripcion";
            this.txtCppDescripcion.Size = new System.Drawing.Size(386, 20);
            this.txtCppDescripcion.TabIndex = 2;
            this.txtCppDescripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCppDescripcion_KeyPress);
            // 
            // lblCppObservacion
            // 
            this.lblCppObservacion.AutoSize = true;
            this.lblCppObservacion.Location = new System.Drawing.Point(87, 292);
            this.lblCppObservacion.Name = "lblCppObservacion";
            this.lblCppObservacion.Size = new System.Drawing.Size(136, 13);
            this.lblCppObservacion.TabIndex = 112;
            this.lblCppObservacion.Text = "Observaciones pertinentes:";
            // 
            // lblCppDescripcion
            // 
            this.lblCppDescripcion.AutoSize = true;
            this.lblCppDescripcion.Location = new System.Drawing.Point(87, 226);
            this.lblCppDescripcion.Name = "lblCppDescripcion";
            this.lblCppDescripcion.Size = new System.Drawing.Size(139, 13);
            this.lblCppDescripcion.TabIndex = 100;
            this.lblCppDescripcion.Text = "Descripción del documento:";
            // 
            // gvDocComprobatoria
            // 
            this.gvDocComprobatoria.AllowUserToAddRows = false;
            this.gvDocComprobatoria.AllowUserToDeleteRows = false;
            this.gvDocComprobatoria.BackgroundColor = System.Drawing.Color.White;
            this.gvDocComprobatoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvDocComprobatoria.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvDocComprobatoria.Location = new System.Drawing.Point(90, 37);
            this.gvDocComprobatoria.MultiSelect = false;
            this.gvDocComprobatoria.Name = "gvDocComprobatoria";
            this.gvDocComprobatoria.ReadOnly = true;
            this.gvDocComprobatoria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvDocComprobatoria.Size = new System.Drawing.Size(607, 154);
            this.gvDocComprobatoria.TabIndex = 1;
            // 
            // btnActionCpdDelete
            // 
            this.btnActionCpdDelete.Location = new System.Drawing.Point(557, 337);
            this.btnActionCpdDelete.Name = "btnActionCpdDelete";
            this.btnActionCpdDelete.Size = new System.Drawing.Size(75, 23);
            this.btnActionCpdDelete.TabIndex = 6;
            this.btnActionCpdDelete.Text = "Eliminar";
            this.btnActionCpdDelete.UseVisualStyleBackColor = true;
            this.btnActionCpdDelete.Click += new System.EventHandler(this.btnActionCpdDelete_Click_1);
            // 
            // btnActionCpdEdit
            // 
            this.btnActionCpdEdit.Location = new System.Drawing.Point(369, 337);
            this.btnActionCpdEdit.Name = "btnActionCpdEdit";
            this.btnActionCpdEdit.Size = new System.Drawing.Size(75, 23);
            this.btnActionCpdEdit.TabIndex = 5;
            this.btnActionCpdEdit.Text = "Modificar";
            this.btnActionCpdEdit.UseVisualStyleBackColor = true;
            this.btnActionCpdEdit.Click += new System.EventHandler(this.btnActionCpdEdit_Click_1);
            // 
            // btnActionCpdAdd
            // 
            this.btnActionCpdAdd.Location = new System.Drawing.Point(192, 337);
            this.btnActionCpdAdd.Name = "btnActionCpdAdd";
            this.btnActionCpdAdd.Size = new System.Drawing.Size(75, 23);
            this.btnActionCpdAdd.TabIndex = 4;
            this.btnActionCpdAdd.Text = "Agregar";
            this.btnActionCpdAdd.UseVisualStyleBackColor = true;
            this.btnActionCpdAdd.Click += new System.EventHandler(this.btnActionCpdAdd_Click_1);
            // 
            // lblTitulo2
            // 
            this.lblTitulo2.AutoSize = true;
            this.lblTitulo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo2.Location = new System.Drawing.Point(88, 383);
            this.lblTitulo2.Name = "lblTitulo2";
            this.lblTitulo2.Size = new System.Drawing.Size(276, 13);
            this.lblTitulo2.TabIndex = 106;
            this.lblTitulo2.Text = "Lugar donde presentará las pruebas señaladas:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 498F));
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave6, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion6, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion5, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave5, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve6, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.rbCdCve5, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdClave1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion4, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblCPCdDescripcion3, 2, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(91, 406);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.90266F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.09734F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(630, 336);
            this.tableLayoutPanel2.TabIndex = 105;
            // 
            // rbCdCve3
            // 
            this.rbCdCve3.AutoSize = true;
            this.rbCdCve3.Location = new System.Drawing.Point(3, 109);
            this.rbCdCve3.Name = "rbCdCve3";
            this.rbCdCve3.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve3.TabIndex = 8;
            this.rbCdCve3.UseVisualStyleBackColor = true;
            // 
            // rbCdCve4
            // 
            this.rbCdCve4.AutoSize = true;
            this.rbCdCve4.Location = new System.Drawing.Point(3, 171);
            this.rbCdCve4.Name = "rbCdCve4";
            this.rbCdCve4.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve4.TabIndex = 9;
            this.rbCdCve4.UseVisualStyleBackColor = true;
            // 
            // lblCPCdClave2
            // 
            this.lblCPCdClave2.AutoSize = true;
            this.lblCPCdClave2.Location = new System.Drawing.Point(47, 50);
            this.lblCPCdClave2.Name = "lblCPCdClave2";
            this.lblCPCdClave2.Size = new System.Drawing.Size(82, 39);
            this.lblCPCdClave2.TabIndex = 4;
            this.lblCPCdClave2.Text = "Delegación de Fiscalización de Naucalpan";
            // 
            // rbCdCve2
            // 
            this.rbCdCve2.AutoSize = true;
            this.rbCdCve2.Location = new System.Drawing.Point(3, 53);
            this.rbCdCve2.Name = "rbCdCve2";
            this.rbCdCve2.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve2.TabIndex = 7;
            this.rbCdCve2.UseVisualStyleBackColor = true;
            // 
            // rbCdCve1
            // 
            this.rbCdCve1.AutoSize = true;
            this.rbCdCve1.Location = new System.Drawing.Point(3, 3);
            this.rbCdCve1.Name = "rbCdCve1";
            this.rbCdCve1.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve1.TabIndex = 0;
            this.rbCdCve1.UseVisualStyleBackColor = true;
            // 
            // lblCPCdClave6
            // 
            this.lblCPCdClave6.AutoSize = true;
            this.lblCPCdClave6.Location = new System.Drawing.Point(47, 285);
            this.lblCPCdClave6.Name = "lblCPCdClave6";
            this.lblCPCdClave6.Size = new System.Drawing.Size(67, 39);
            this.lblCPCdClave6.TabIndex = 16;
            this.lblCPCdClave6.Text = "Dirección General de Fiscalización";
            // 
            // lblCPCdDescripcion6
            // 
            this.lblCPCdDescripcion6.AutoSize = true;
            this.lblCPCdDescripcion6.Location = new System.Drawing.Point(135, 285);
            this.lblCPCdDescripcion6.Name = "lblCPCdDescripcion6";
            this.lblCPCdDescripcion6.Size = new System.Drawing.Size(480, 39);
            this.lblCPCdDescripcion6.TabIndex = 17;
            this.lblCPCdDescripcion6.Text = resources.GetString("lblCPCdDescripcion6.Text");
            // 
            // lblCPCdDescripcion5
            // 
            this.lblCPCdDescripcion5.AutoSize = true;
            this.lblCPCdDescripcion5.Location = new System.Drawing.Point(135, 234);
            this.lblCPCdDescripcion5.Name = "lblCPCdDescripcion5";
            this.lblCPCdDescripcion5.Size = new System.Drawing.Size(479, 26);
            this.lblCPCdDescripcion5.TabIndex = 14;
            this.lblCPCdDescripcion5.Text = "Centro de Servicios Administrativos, Calle Ejemplo Uno No. 100, Col. Centro, C.P. 50000, Toluca de Lerdo, Estado de México. Teléfonos: (01722) 2-00-00-01 y 2-00-00-02";
            // 
            // lblCPCdClave4
            // 
            this.lblCPCdClave4.AutoSize = true;
            this.lblCPCdClave4.Location = new System.Drawing.Point(47, 168);
            this.lblCPCdClave4.Name = "lblCPCdClave4";
            this.lblCPCdClave4.Size = new System.Drawing.Size(82, 39);
            this.lblCPCdClave4.TabIndex = 10;
            this.lblCPCdClave4.Text = "Delegación de Fiscalización de Nezahualcóyotl\r\n";
            // 
            // lblCPCdClave5
            // 
            this.lblCPCdClave5.AutoSize = true;
            this.lblCPCdClave5.Location = new System.Drawing.Point(47, 234);
            this.lblCPCdClave5.Name = "lblCPCdClave5";
            this.lblCPCdClave5.Size = new System.Drawing.Size(82, 39);
            this.lblCPCdClave5.TabIndex = 13;
            this.lblCPCdClave5.Text = "Delegación de Fiscalización de Toluca ";
            // 
            // rbCdCve6
            // 
            this.rbCdCve6.AutoSize = true;
            this.rbCdCve6.Checked = true;
            this.rbCdCve6.Location = new System.Drawing.Point(3, 288);
            this.rbCdCve6.Name = "rbCdCve6";
            this.rbCdCve6.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve6.TabIndex = 11;
            this.rbCdCve6.TabStop = true;
            this.rbCdCve6.UseVisualStyleBackColor = true;
            // 
            // rbCdCve5
            // 
            this.rbCdCve5.AutoSize = true;
            this.rbCdCve5.Location = new System.Drawing.Point(3, 237);
            this.rbCdCve5.Name = "rbCdCve5";
            this.rbCdCve5.Size = new System.Drawing.Size(14, 13);
            this.rbCdCve5.TabIndex = 10;
            this.rbCdCve5.UseVisualStyleBackColor = true;
            // 
            // lblCPCdClave3
            // 
            this.lblCPCdClave3.AutoSize = true;
            this.lblCPCdClave3.Location = new System.Drawing.Point(47, 106);
            this.lblCPCdClave3.Name = "lblCPCdClave3";
            this.lblCPCdClave3.Size = new System.Drawing.Size(82, 39);
            this.lblCPCdClave3.TabIndex = 7;
            this.lblCPCdClave3.Text = "Delegación de Fiscalización de Ecatepec";
            // 
            // lblCPCdDescripcion2
            // 
            this.lblCPCdDescripcion2.AutoSize = true;
            this.lblCPCdDescripcion2.Location = new System.Drawing.Point(135, 50);
            this.lblCPCdDescripcion2.Name = "lblCPCdDescripcion2";
            this.lblCPCdDescripcion2.Size = new System.Drawing.Size(476, 26);
            this.lblCPCdDescripcion2.TabIndex = 19;
            this.lblCPCdDescripcion2.Text = "Centro de Servicios Administrativos Av. Ejemplo Dos No. 200, 2do. Piso, Despacho 100, Col. Centro C.P. 53000, Naucalpan de Juárez, Estado de México. Teléfono: (0155) 50-00-00-03\r\n";
            // 
            // lblCPCdClave1
            // 
            this.lblCPCdClave1.AutoSize = true;
            this.lblCPCdClave1.Location = new System.Drawing.Point(47, 0);
            this.lblCPCdClave1.Name = "lblCPCdClave1";
            this.lblCPCdClave1.Size = new System.Drawing.Size(82, 39);
            this.lblCPCdClave1.TabIndex = 1;
            this.lblCPCdClave1.Text = "Delegación de Fiscalización de Tlalnepantla";
            // 
            // lblCPCdDescripcion1
            // 
            this.lblCPCdDescripcion1.AutoSize = true;
            this.lblCPCdDescripcion1.Location = new System.Drawing.Point(135, 0);
            this.lblCPCdDescripcion1.Name = "lblCPCdDescripcion1";
            this.lblCPCdDescripcion1.Size = new System.Drawing.Size(471, 26);
            this.lblCPCdDescripcion1.TabIndex = 20;
            this.lblCPCdDescripcion1.Text = "Av. Ejemplo Tres No. 300 Esq. Calle Cuatro, Col. Centro, C.P. 54000, Tlalnepantla, Estado de México. Teléfono: (0155) 50-00-00-04.\r\n";
            // 
            // lblCPCdDescripcion4
            // 
            this.lblCPCdDescripcion4.AutoSize = true;
            this.lblCPCdDescripcion4.Location = new System.Drawing.Point(135, 168);
            this.lblCPCdDescripcion4.Name = "lblCPCdDescripcion4";
            this.lblCPCdDescripcion4.Size = new System.Drawing.Size(482, 39);
            this.lblCPCdDescripcion4.TabIndex = 11;
            this.lblCPCdDescripcion4.Text = resources.GetString("lblCPCdDescripcion4.Text");
            // 
            // lblCPCdDescripcion3
            // 
            this.lblCPCdDescripcion3.AutoSize = true;
            this.lblCPCdDescripcion3.Location = new System.Drawing.Point(135, 106);
            this.lblCPCdDescripcion3.Name = "lblCPCdDescripcion3";
            this.lblCPCdDescripcion3.Size = new System.Drawing.Size(490, 39);
            this.lblCPCdDescripcion3.TabIndex = 18;
            this.lblCPCdDescripcion3.Text = resources.GetString("lblCPCdDescripcion3.Text");
            // 
            // imgCppObservacion
            // 
            this.imgCppObservacion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCppObservacion.Location = new System.Drawing.Point(682, 259);
            this.imgCppObservacion.Name = "imgCppObservacion";
            this.imgCppObservacion.Size = new System.Drawing.Size(7, 6);
            this.imgCppObservacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCppObservacion.TabIndex = 116;
            this.imgCppObservacion.TabStop = false;
            // 
            // imgCppDescripcion
            // 
            this.imgCppDescripcion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCppDescripcion.Location = new System.Drawing.Point(682, 226);
            this.imgCppDescripcion.Name = "imgCppDescripcion";
            this.imgCppDescripcion.Size = new System.Drawing.Size(7, 6);
            this.imgCppDescripcion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCppDescripcion.TabIndex = 115;
            this.imgCppDescripcion.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTituloTorrazo);
            this.panel1.Controls.Add(this.pxEdoMexico);
            this.panel1.Controls.Add(this.pxCompromiso);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pxFooterRight);
            this.panel1.Controls.Add(this.pxFooterLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 85);
            this.panel1.TabIndex = 13;
            // 
            // lblTituloTorrazo
            // 
            this.lblTituloTorrazo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTituloTorrazo.AutoSize = true;
            this.lblTituloTorrazo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTorrazo.Location = new System.Drawing.Point(219, 23);
            this.lblTituloTorrazo.Name = "lblTituloTorrazo";
            this.lblTituloTorrazo.Size = new System.Drawing.Size(454, 13);
            this.lblTituloTorrazo.TabIndex = 100;
            this.lblTituloTorrazo.Text = "SISTEMA DE PRESENTACIÓN DEL DICTAMEN FISCAL ESTATAL, TORRAZO";
            this.lblTituloTorrazo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pxEdoMexico
            // 
            this.pxEdoMexico.Image = ((System.Drawing.Image)(resources.GetObject("pxEdoMexico.Image")));
            this.pxEdoMexico.Location = new System.Drawing.Point(0, 0);
            this.pxEdoMexico.Name = "pxEdoMexico";
            this.pxEdoMexico.Size = new System.Drawing.Size(163, 55);
            this.pxEdoMexico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxEdoMexico.TabIndex = 12;
            this.pxEdoMexico.TabStop = false;
            // 
            // pxCompromiso
            // 
            this.pxCompromiso.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pxCompromiso.Image = ((System.Drawing.Image)(resources.GetObject("pxCompromiso.Image")));
            this.pxCompromiso.Location = new System.Drawing.Point(756, 0);
            this.pxCompromiso.Name = "pxCompromiso";
            this.pxCompromiso.Size = new System.Drawing.Size(138, 55);
            this.pxCompromiso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxCompromiso.TabIndex = 11;
            this.pxCompromiso.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 58);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(846, 27);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pxFooterRight
            // 
            this.pxFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxFooterRight.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterRight.Image")));
            this.pxFooterRight.Location = new System.Drawing.Point(869, 58);
            this.pxFooterRight.Name = "pxFooterRight";
            this.pxFooterRight.Size = new System.Drawing.Size(24, 27);
            this.pxFooterRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxFooterRight.TabIndex = 10;
            this.pxFooterRight.TabStop = false;
            // 
            // pxFooterLeft
            // 
            this.pxFooterLeft.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterLeft.Image")));
            this.pxFooterLeft.Location = new System.Drawing.Point(0, 58);
            this.pxFooterLeft.Name = "pxFooterLeft";
            this.pxFooterLeft.Size = new System.Drawing.Size(24, 27);
            this.pxFooterLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxFooterLeft.TabIndex = 9;
            this.pxFooterLeft.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(337, 122);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(185, 20);
            this.textBox3.TabIndex = 121;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(337, 81);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(185, 20);
            this.textBox4.TabIndex = 120;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 119;
            this.label4.Text = "Observaciones pertinentes:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(124, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Descripción del documento:";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView2.Location = new System.Drawing.Point(121, -93);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView2.Size = new System.Drawing.Size(197, 154);
            this.dataGridView2.TabIndex = 117;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.97279F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.02721F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 475F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radioButton2, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 43);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(1, 13);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(3, 63);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(1, 13);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 26);
            this.label6.TabIndex = 4;
            this.label6.Text = "Delegación de Naucalpan";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(3, 101);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(14, 13);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(3, 158);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(14, 13);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(52, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 26);
            this.label9.TabIndex = 4;
            this.label9.Text = "Delegación de Naucalpan";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(3, 52);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(14, 13);
            this.radioButton5.TabIndex = 7;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(3, 3);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(14, 13);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(52, 244);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 26);
            this.label10.TabIndex = 16;
            this.label10.Text = "Dirección General de Fiscalización";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(157, 244);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(469, 26);
            this.label11.TabIndex = 17;
            this.label11.Text = "Calle Ejemplo Cinco No. 500, 2do piso, Esq. Calle Seis, Col. Centro, C.P. 50001, Toluca de Lerdo, Estado de México. Teléfono (01722)2-00-00-05 y 2-00-00-06";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(157, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(456, 26);
            this.label12.TabIndex = 14;
            this.label12.Text = "Centro de Servicios Administrativos, Calle Ejemplo Uno No. 100, Col. Centro, C.P. 50000, Toluca de Lerdo, Estado de México. Telefono (01722) 2-00-00-01 y 2-00-00-02";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 26);
            this.label13.TabIndex = 10;
            this.label13.Text = "Delegación de Nezahualcóyotl\r\n";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 205);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 26);
            this.label14.TabIndex = 13;
            this.label14.Text = "Delegación de Toluca ";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(3, 247);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(14, 13);
            this.radioButton7.TabIndex = 11;
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(3, 208);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(14, 13);
            this.radioButton8.TabIndex = 10;
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(52, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 26);
            this.label15.TabIndex = 7;
            this.label15.Text = "Delegación de Ecatepec";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(157, 155);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(470, 39);
            this.label16.TabIndex = 11;
            this.label16.Text = resources.GetString("label16.Text");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(157, 98);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(456, 39);
            this.label17.TabIndex = 18;
            this.label17.Text = resources.GetString("label17.Text");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(157, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(466, 26);
            this.label18.TabIndex = 20;
            this.label18.Text = "Av. Ejemplo Tres No. 300 Esq. Calle Cuatro, Col Centro, C.P. 54000, Tlalnepantla, Estado de México. Teléfono(0155) 50-00-00-04 y 50-00-00-04\r\n";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(157, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(467, 26);
            this.label19.TabIndex = 19;
            this.label19.Text = "Calle Ejemplo Siete No. 7, Colonia Centro, C.P. 53001 Naucalpan de Juárez, Estado de México. Teléfono (0155) 50-00-00-07\r\n";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(52, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 26);
            this.label20.TabIndex = 1;
            this.label20.Text = "Delegación de Tlalnepantla";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(3, 101);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(14, 13);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(3, 158);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(14, 13);
            this.radioButton10.TabIndex = 9;
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(52, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 26);
            this.label21.TabIndex = 4;
            this.label21.Text = "Delegación de Naucalpan";
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(3, 52);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(14, 13);
            this.radioButton11.TabIndex = 7;
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Checked = true;
            this.radioButton12.Location = new System.Drawing.Point(3, 3);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(14, 13);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.TabStop = true;
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(52, 244);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(98, 26);
            this.label22.TabIndex = 16;
            this.label22.Text = "Dirección General de Fiscalización";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(157, 244);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(469, 26);
            this.label23.TabIndex = 17;
            this.label23.Text = "Calle Ejemplo Cinco No. 500, 2do piso, Esq. Calle Seis, Col. Centro, C.P. 50001, Toluca de Lerdo, Estado de México. Teléfono (01722)2-00-00-05 y 2-00-00-06";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(157, 205);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(456, 26);
            this.label24.TabIndex = 14;
            this.label24.Text = "Centro de Servicios Administrativos, Calle Ejemplo Uno No. 100, Col. Centro, C.P. 50000, Toluca de Lerdo, Estado de México. Telefono (01722) 2-00-00-01 y 2-00-00-02";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(52, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 26);
            this.label25.TabIndex = 10;
            this.label25.Text = "Delegación de Nezahualcóyotl\r\n";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 205);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 26);
            this.label26.TabIndex = 13;
            this.label26.Text = "Delegación de Toluca ";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(3, 247);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(14, 13);
            this.radioButton13.TabIndex = 11;
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(3, 208);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(14, 13);
            this.radioButton14.TabIndex = 10;
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(52, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 26);
            this.label27.TabIndex = 7;
            this.label27.Text = "Delegación de Ecatepec";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(157, 155);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(470, 39);
            this.label28.TabIndex = 11;
            this.label28.Text = resources.GetString("label28.Text");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(157, 98);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(456, 39);
            this.label29.TabIndex = 18;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(157, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(466, 26);
            this.label30.TabIndex = 20;
            this.label30.Text = "Av. Ejemplo Tres No. 300 Esq. Calle Cuatro, Col Centro, C.P. 54000, Tlalnepantla, Estado de México. Teléfono(0155) 50-00-00-04 y 50-00-00-04\r\n";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(157, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(467, 26);
            this.label31.TabIndex = 19;
            this.label31.Text = "Calle Ejemplo Siete No. 7, Colonia Centro, C.P. 53001 Naucalpan de Juárez, Estado de México. Teléfono (0155) 50-00-00-07\r\n";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(52, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 26);
            this.label32.TabIndex = 1;
            this.label32.Text = "Delegación de Tlalnepantla";
            // 
            // lblTituloPrincipalDenominacion
            // 
            this.lblTituloPrincipalDenominacion.AutoSize = true;
            this.lblTituloPrincipalDenominacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloPrincipalDenominacion.Location = new System.Drawing.Point(1, 114);
            this.lblTituloPrincipalDenominacion.Name = "lblTituloPrincipalDenominacion";
            this.lblTituloPrincipalDenominacion.Size = new System.Drawing.Size(271, 13);
            this.lblTituloPrincipalDenominacion.TabIndex = 14;
            this.lblTituloPrincipalDenominacion.Text = "Nombre, denominación o razón social del contribuyente:";
            // 
            // lblTituloPrincipalNombre
            // 
            this.lblTituloPrincipalNombre.AutoSize = true;
            this.lblTituloPrincipalNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloPrincipalNombre.Location = new System.Drawing.Point(278, 111);
            this.lblTituloPrincipalNombre.Name = "lblTituloPrincipalNombre";
            this.lblTituloPrincipalNombre.Size = new System.Drawing.Size(12, 16);
            this.lblTituloPrincipalNombre.TabIndex = 15;
            this.lblTituloPrincipalNombre.Text = ".";
            this.lblTituloPrincipalNombre.UseMnemonic = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(528, 129);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 13);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 123;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(528, 88);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(15, 13);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 122;
            this.pictureBox5.TabStop = false;
            // 
            // lblEjercicioFiscal
            // 
            this.lblEjercicioFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEjercicioFiscal.AutoSize = true;
            this.lblEjercicioFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.lblEjercicioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioFiscal.Location = new System.Drawing.Point(1, 96);
            this.lblEjercicioFiscal.Name = "lblEjercicioFiscal";
            this.lblEjercicioFiscal.Size = new System.Drawing.Size(140, 13);
            this.lblEjercicioFiscal.TabIndex = 16;
            this.lblEjercicioFiscal.Text = "Ejercicio Fiscal a dictaminar:";
            // 
            // lblEjercicioF
            // 
            this.lblEjercicioF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEjercicioF.AutoSize = true;
            this.lblEjercicioF.BackColor = System.Drawing.SystemColors.Control;
            this.lblEjercicioF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioF.Location = new System.Drawing.Point(147, 93);
            this.lblEjercicioF.Name = "lblEjercicioF";
            this.lblEjercicioF.Size = new System.Drawing.Size(12, 16);
            this.lblEjercicioF.TabIndex = 17;
            this.lblEjercicioF.Text = ".";
            // 
            // frmCartaPresentacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 576);
            this.Controls.Add(this.lblEjercicioF);
            this.Controls.Add(this.lblEjercicioFiscal);
            this.Controls.Add(this.lblTituloPrincipalNombre);
            this.Controls.Add(this.lblTituloPrincipalDenominacion);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabGroupMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "frmCartaPresentacion";
            this.Text = " Carta de Presentación";
            this.Load += new System.EventHandler(this.frmCartaPresentacion_Load);
            this.tabGroupMain.ResumeLayout(false);
            this.tabIdentificacionContribuyente.ResumeLayout(false);
            this.tabIdentificacionContribuyente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCURP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpiTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicRefEntreCalle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicRefEntreCalle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcmCve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicNoExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpicNombreRazonSocial)).EndInit();
            this.tabRepresentanteLegal.ResumeLayout(false);
            this.tabRepresentanteLegal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlFechaDesignacionPoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNumeroInstrumentoNotarial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNumeroNotaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRefEntreCalle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRefEntreCalle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlMunicipio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlNoExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlCURP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCprlRFC)).EndInit();
            this.tabContadorPublico.ResumeLayout(false);
            this.tabContadorPublico.PerformLayout();
            this.plCpcaPrestoServicio.ResumeLayout(false);
            this.plCpcaPrestoServicio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaNoRegAut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaCURP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCpcaRFC)).EndInit();
            this.tabPersonasFisicasJuridicas.ResumeLayout(false);
            this.tabPersonasFisicasJuridicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgServiciosProporcionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRFCServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCPPersonas)).EndInit();
            this.tabDocumentacionComprobatorias.ResumeLayout(false);
            this.tabDocumentacionComprobatorias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocComprobatoria)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCppObservacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCppDescripcion)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
