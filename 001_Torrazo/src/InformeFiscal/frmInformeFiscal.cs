/*
 * Shows the fiscal report section for the session's taxpayer and fiscal year, and saves it. When
 * the form loads it fills three fields from three data-access queries, each keyed by
 * frmMain.Session.CurrentRFC and CurrentEjercicioFiscal. The taxpayer name and the accountant name
 * come from their own tables and are read-only. Only the report text can be edited. Saving first
 * validates the fields, then queries the report table again to choose between Update and Insert.
 * Exceptions from loading or saving are caught and shown through Clases.Utils.ShowError, so they
 * never close the form.
 */
#region Using Directives

using System;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Torrazo.InformeFiscal
{
    /// <summary>
    /// Formulario para mostrar y editar datos de la sección de 
    /// Informe fiscal.
    /// </summary>
    public class frmInformeFiscal : System.Windows.Forms.Form
    {
        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtIfCPAutorizado;
        private System.Windows.Forms.TextBox txtIfContribuyente;
        private System.Windows.Forms.Label lblIfInforme;
        private System.Windows.Forms.Label lblIfCPAutorizado;
        private System.Windows.Forms.Label lblIfContribuyente;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pxVeldeRix;
        private System.Windows.Forms.PictureBox pxCompromiso;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pxFooterRight;
        private System.Windows.Forms.PictureBox pxFooterLeft;
        private System.Windows.Forms.PictureBox imgIfCPAutorizado;
        private System.Windows.Forms.PictureBox imgIfContribuyente;
        private System.Windows.Forms.PictureBox imgIfInforme;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose call, so the managed components are
            // released only then and never from the finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base Form disposes the child controls added in InitializeComponent.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformeFiscal));
            this.txtIfCPAutorizado = new System.Windows.Forms.TextBox();
            this.txtIfContribuyente = new System.Windows.Forms.TextBox();
            this.lblIfInforme = new System.Windows.Forms.Label();
            this.lblIfCPAutorizado = new System.Windows.Forms.Label();
            this.lblIfContribuyente = new System.Windows.Forms.Label();
            this.imgIfInforme = new System.Windows.Forms.PictureBox();
            this.imgIfCPAutorizado = new System.Windows.Forms.PictureBox();
            this.imgIfContribuyente = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTituloTorrazo = new System.Windows.Forms.Label();
            this.pxVeldeRix = new System.Windows.Forms.PictureBox();
            this.pxCompromiso = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pxFooterRight = new System.Windows.Forms.PictureBox();
            this.pxFooterLeft = new System.Windows.Forms.PictureBox();
            this.txtIfInforme = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAnioFiscal = new System.Windows.Forms.Label();
            this.lblEjercicioFiscal = new System.Windows.Forms.Label();
            this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
            this.lblTituloPrincipalDenominacion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgIfInforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIfCPAutorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIfContribuyente)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxVeldeRix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // txtIfCPAutorizado
            // 
            this.txtIfCPAutorizado.Location = new System.Drawing.Point(173, 207);
            this.txtIfCPAutorizado.MaxLength = 150;
            this.txtIfCPAutorizado.Multiline = true;
            this.txtIfCPAutorizado.Name = "txtIfCPAutorizado";
            this.txtIfCPAutorizado.ReadOnly = true;
            this.txtIfCPAutorizado.Size = new System.Drawing.Size(534, 32);
            this.txtIfCPAutorizado.TabIndex = 2;
            this.txtIfCPAutorizado.TextChanged += new System.EventHandler(this.txtIfCPAutorizado_TextChanged);
            // 
            // txtIfContribuyente
            // 
            this.txtIfContribuyente.Location = new System.Drawing.Point(175, 169);
            this.txtIfContribuyente.MaxLength = 200;
            this.txtIfContribuyente.Multiline = true;
            this.txtIfContribuyente.Name = "txtIfContribuyente";
            this.txtIfContribuyente.ReadOnly = true;
            this.txtIfContribuyente.Size = new System.Drawing.Size(533, 32);
            this.txtIfContribuyente.TabIndex = 1;
            // 
            // lblIfInforme
            // 
            this.lblIfInforme.AutoSize = true;
            this.lblIfInforme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblIfInforme.Location = new System.Drawing.Point(192, 267);
            this.lblIfInforme.Name = "lblIfInforme";
            this.lblIfInforme.Size = new System.Drawing.Size(485, 13);
            this.lblIfInforme.TabIndex = 14;
            this.lblIfInforme.Text = "INFORME SOBRE LA REVISIÓN DE LA SITUACIÓN FISCAL DEL CONTRIBUYENTE\r\n";
            this.lblIfInforme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIfCPAutorizado
            // 
            this.lblIfCPAutorizado.AutoSize = true;
            this.lblIfCPAutorizado.Location = new System.Drawing.Point(23, 214);
            this.lblIfCPAutorizado.Name = "lblIfCPAutorizado";
            this.lblIfCPAutorizado.Size = new System.Drawing.Size(144, 13);
            this.lblIfCPAutorizado.TabIndex = 13;
            this.lblIfCPAutorizado.Text = "Contador Público Autorizado:";
            // 
            // lblIfContribuyente
            // 
            this.lblIfContribuyente.AutoSize = true;
            this.lblIfContribuyente.Location = new System.Drawing.Point(94, 176);
            this.lblIfContribuyente.Name = "lblIfContribuyente";
            this.lblIfContribuyente.Size = new System.Drawing.Size(75, 13);
            this.lblIfContribuyente.TabIndex = 12;
            this.lblIfContribuyente.Text = "Contribuyente:";
            // 
            // imgIfInforme
            // 
            this.imgIfInforme.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgIfInforme.Location = new System.Drawing.Point(714, 294);
            this.imgIfInforme.Name = "imgIfInforme";
            this.imgIfInforme.Size = new System.Drawing.Size(7, 6);
            this.imgIfInforme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgIfInforme.TabIndex = 40;
            this.imgIfInforme.TabStop = false;
            // 
            // imgIfCPAutorizado
            // 
            this.imgIfCPAutorizado.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgIfCPAutorizado.Location = new System.Drawing.Point(714, 207);
            this.imgIfCPAutorizado.Name = "imgIfCPAutorizado";
            this.imgIfCPAutorizado.Size = new System.Drawing.Size(7, 6);
            this.imgIfCPAutorizado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgIfCPAutorizado.TabIndex = 39;
            this.imgIfCPAutorizado.TabStop = false;
            // 
            // imgIfContribuyente
            // 
            this.imgIfContribuyente.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgIfContribuyente.Location = new System.Drawing.Point(714, 169);
            this.imgIfContribuyente.Name = "imgIfContribuyente";
            this.imgIfContribuyente.Size = new System.Drawing.Size(7, 6);
            this.imgIfContribuyente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgIfContribuyente.TabIndex = 38;
            this.imgIfContribuyente.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTituloTorrazo);
            this.panel1.Controls.Add(this.pxVeldeRix);
            this.panel1.Controls.Add(this.pxCompromiso);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pxFooterRight);
            this.panel1.Controls.Add(this.pxFooterLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 85);
            this.panel1.TabIndex = 16;
            // 
            // lblTituloTorrazo
            // 
            this.lblTituloTorrazo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTituloTorrazo.AutoSize = true;
            this.lblTituloTorrazo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTituloTorrazo.Location = new System.Drawing.Point(205, 20);
            this.lblTituloTorrazo.Name = "lblTituloTorrazo";
            this.lblTituloTorrazo.Size = new System.Drawing.Size(454, 13);
            this.lblTituloTorrazo.TabIndex = 101;
            this.lblTituloTorrazo.Text = "SISTEMA DE PRESENTACIÓN DEL DICTAMEN FISCAL ESTATAL, TORRAZO";
            this.lblTituloTorrazo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pxVeldeRix
            // 
            this.pxVeldeRix.Image = ((System.Drawing.Image)(resources.GetObject("pxVeldeRix.Image")));
            this.pxVeldeRix.Location = new System.Drawing.Point(3, 0);
            this.pxVeldeRix.Name = "pxVeldeRix";
            this.pxVeldeRix.Size = new System.Drawing.Size(163, 55);
            this.pxVeldeRix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxVeldeRix.TabIndex = 12;
            this.pxVeldeRix.TabStop = false;
            // 
            // pxCompromiso
            // 
            this.pxCompromiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxCompromiso.Image = ((System.Drawing.Image)(resources.GetObject("pxCompromiso.Image")));
            this.pxCompromiso.Location = new System.Drawing.Point(751, 3);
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
            this.pictureBox1.Size = new System.Drawing.Size(844, 27);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pxFooterRight
            // 
            this.pxFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxFooterRight.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterRight.Image")));
            this.pxFooterRight.Location = new System.Drawing.Point(867, 58);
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
            // txtIfInforme
            // 
            this.txtIfInforme.Location = new System.Drawing.Point(173, 294);
            this.txtIfInforme.MaxLength = 35000;
            this.txtIfInforme.Multiline = true;
            this.txtIfInforme.Name = "txtIfInforme";
            this.txtIfInforme.Size = new System.Drawing.Size(535, 199);
            this.txtIfInforme.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(604, 510);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Guardar cambios";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAnioFiscal
            // 
            this.lblAnioFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnioFiscal.AutoSize = true;
            this.lblAnioFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.lblAnioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAnioFiscal.Location = new System.Drawing.Point(158, 90);
            this.lblAnioFiscal.Name = "lblAnioFiscal";
            this.lblAnioFiscal.Size = new System.Drawing.Size(12, 16);
            this.lblAnioFiscal.TabIndex = 44;
            this.lblAnioFiscal.Text = ".";
            // 
            // lblEjercicioFiscal
            // 
            this.lblEjercicioFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEjercicioFiscal.AutoSize = true;
            this.lblEjercicioFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.lblEjercicioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEjercicioFiscal.Location = new System.Drawing.Point(12, 93);
            this.lblEjercicioFiscal.Name = "lblEjercicioFiscal";
            this.lblEjercicioFiscal.Size = new System.Drawing.Size(140, 13);
            this.lblEjercicioFiscal.TabIndex = 43;
            this.lblEjercicioFiscal.Text = "Ejercicio Fiscal a dictaminar:";
            // 
            // lblTituloPrincipalNombre
            // 
            this.lblTituloPrincipalNombre.AutoSize = true;
            this.lblTituloPrincipalNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTituloPrincipalNombre.Location = new System.Drawing.Point(289, 108);
            this.lblTituloPrincipalNombre.Name = "lblTituloPrincipalNombre";
            this.lblTituloPrincipalNombre.Size = new System.Drawing.Size(12, 16);
            this.lblTituloPrincipalNombre.TabIndex = 42;
            this.lblTituloPrincipalNombre.Text = ".";
            this.lblTituloPrincipalNombre.UseMnemonic = false;
            // 
            // lblTituloPrincipalDenominacion
            // 
            this.lblTituloPrincipalDenominacion.AutoSize = true;
            this.lblTituloPrincipalDenominacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTituloPrincipalDenominacion.Location = new System.Drawing.Point(12, 111);
            this.lblTituloPrincipalDenominacion.Name = "lblTituloPrincipalDenominacion";
            this.lblTituloPrincipalDenominacion.Size = new System.Drawing.Size(271, 13);
            this.lblTituloPrincipalDenominacion.TabIndex = 41;
            this.lblTituloPrincipalDenominacion.Text = "Nombre, denominación o razón social del contribuyente:";
            // 
            // frmInformeFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 573);
            this.Controls.Add(this.lblAnioFiscal);
            this.Controls.Add(this.lblEjercicioFiscal);
            this.Controls.Add(this.lblTituloPrincipalNombre);
            this.Controls.Add(this.lblTituloPrincipalDenominacion);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtIfInforme);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imgIfInforme);
            this.Controls.Add(this.imgIfCPAutorizado);
            this.Controls.Add(this.lblIfContribuyente);
            this.Controls.Add(this.imgIfContribuyente);
            this.Controls.Add(this.lblIfCPAutorizado);
            this.Controls.Add(this.txtIfCPAutorizado);
            this.Controls.Add(this.lblIfInforme);
            this.Controls.Add(this.txtIfContribuyente);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "frmInformeFiscal";
            this.Text = "Informe Fiscal";
            this.Load += new System.EventHandler(this.frmInformeFiscal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgIfInforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIfCPAutorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIfContribuyente)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxVeldeRix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        /// <summary>
        /// InitializeComponent must run before anything else, because the Load handler and
        /// TryLoadInfo use the controls it creates.
        /// </summary>
        public frmInformeFiscal()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private System.Windows.Forms.Label lblTituloPrincipalNombre;
        private System.Windows.Forms.Label lblTituloPrincipalDenominacion;
        private System.Windows.Forms.TextBox txtIfInforme;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblTituloTorrazo;
        private System.Windows.Forms.Label lblAnioFiscal;
        private System.Windows.Forms.Label lblEjercicioFiscal;

        #region EVENTOS
        private void frmInformeFiscal_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The form is maximized before the queries run. If a query throws, the form stays
                // open with whichever fields were already filled.
                this.WindowState = FormWindowState.Maximized;
                TryLoadInfo();
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Carga todos los datos si son existentes en la tabla principal: 
        /// 1.  IdentificacionContribuyente, 
        /// 2.  ContadorAutorizado,
        /// 3.  InformeFiscal.
        /// </summary>
        private void TryLoadInfo()
        {
            // Each query reads only Rows[0] of Tables[0]. When a query returns no rows, its fields
            // keep their designer defaults, such as "." in lblAnioFiscal and
            // lblTituloPrincipalNombre.
            DataSet ds1 = DAL.CPIdentificacionContribuyente.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtIfContribuyente.Text = ds1.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                // The box is already ReadOnly, and disabling it also keeps it out of tab focus
                // once a value is loaded.
                txtIfContribuyente.Enabled = false;
                lblAnioFiscal.Text = ds1.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
                lblTituloPrincipalNombre.Text = ds1.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
            }
            // The ds1 variable is reused for each query, so each row must be read before the next
            // query replaces it.
            ds1 = DAL.CPContadorAutorizado.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtIfCPAutorizado.Text = ds1.Tables[0].Rows[0]["cpcaNombre"].ToString();
                txtIfCPAutorizado.Enabled = false;
            }
            // The report box is not disabled, so an existing report can be edited and saved again.
            ds1 = DAL.InformeFiscal.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtIfInforme.Text = ds1.Tables[0].Rows[0]["ifInforme"].ToString();
            }
        }
        /// <summary>
        /// Guarda todos los datos pertenecientes a la sección informe fiscal.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveInformeFiscal();
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Valida y guarda todos los datos 
        /// que pertenecen al informe fiscal.
        /// </summary>
        private void SaveInformeFiscal()
        {
            DataSet ds;
            // If validation fails, nothing is written. The validator has already shown its own
            // message.
            if (ValidaInformeFiscal())
            {
                // The table is queried again instead of relying on what was loaded. For example,
                // the first save on an empty table inserts a row, and a second save finds that row
                // and updates it.
                ds = DAL.InformeFiscal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The report text is uppercased with the current culture, so "revisión" is
                    // stored as "REVISIÓN". The taxpayer and accountant names are passed as they
                    // are, and the taxpayer name may be empty if no identification row was found.
                    DAL.InformeFiscal.Update(frmMain.Session.CurrentRFC, txtIfContribuyente.Text, 
                        txtIfCPAutorizado.Text, txtIfInforme.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente.", Clases.TextosGenerales.MessageBoxTitleText,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DAL.InformeFiscal.Insert(frmMain.Session.CurrentRFC, txtIfContribuyente.Text, 
                        txtIfCPAutorizado.Text, txtIfInforme.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente.", Clases.TextosGenerales.MessageBoxTitleText,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        #region Validations
        /// <summary>
        /// Valida que los campos estén llenados correctamente.
        /// </summary>
        /// <returns></returns>
        private bool ValidaInformeFiscal()
        {
            // Trim makes a whitespace-only value count as empty. The accountant box is read-only
            // and filled only from CPContadorAutorizado, so focus is not moved to it. An empty
            // value can only be fixed in that other section.
            if (txtIfCPAutorizado.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El nombre del Contador Público Autorizado es un dato requerido en la carta de presentación", Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            // This check runs only after the accountant name passes, so the user sees at most one
            // message per save attempt.
            if (txtIfInforme.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El Informe sobre la revisión de la situación fiscal del contribuyente es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtIfInforme.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void txtIfCPAutorizado_TextChanged(object sender, System.EventArgs e)
        {
        }
    }
}
