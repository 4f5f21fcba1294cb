namespace Torrazo.OpinionProfesional
{
    partial class frmOpinionProfesional
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpinionProfesional));
            this.txtOpCPAutorizado = new System.Windows.Forms.TextBox();
            this.txtOpContribuyente = new System.Windows.Forms.TextBox();
            this.lblOpOpinionProfesional = new System.Windows.Forms.Label();
            this.lblOpCPAutorizado = new System.Windows.Forms.Label();
            this.lblOpContribuyente = new System.Windows.Forms.Label();
            this.imgOpOpinionProfesional = new System.Windows.Forms.PictureBox();
            this.imgOpCPAutorizado = new System.Windows.Forms.PictureBox();
            this.imgOpContribuyente = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTituloTorrazo = new System.Windows.Forms.Label();
            this.pxVeldeRix = new System.Windows.Forms.PictureBox();
            this.pxCompromiso = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pxFooterRight = new System.Windows.Forms.PictureBox();
            this.pxFooterLeft = new System.Windows.Forms.PictureBox();
            this.txtOpOpinionProfesional = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAnioFiscal = new System.Windows.Forms.Label();
            this.lblEjercicioFiscal = new System.Windows.Forms.Label();
            this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
            this.lblTituloPrincipalDenominacion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgOpOpinionProfesional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOpCPAutorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOpContribuyente)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxVeldeRix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOpCPAutorizado
            // 
            this.txtOpCPAutorizado.Location = new System.Drawing.Point(173, 207);
            this.txtOpCPAutorizado.MaxLength = 150;
            this.txtOpCPAutorizado.Multiline = true;
            this.txtOpCPAutorizado.Name = "txtOpCPAutorizado";
            this.txtOpCPAutorizado.ReadOnly = true;
            this.txtOpCPAutorizado.Size = new System.Drawing.Size(534, 32);
            this.txtOpCPAutorizado.TabIndex = 2;
            // 
            // txtOpContribuyente
            // 
            this.txtOpContribuyente.Location = new System.Drawing.Point(175, 169);
            this.txtOpContribuyente.MaxLength = 200;
            this.txtOpContribuyente.Multiline = true;
            this.txtOpContribuyente.Name = "txtOpContribuyente";
            this.txtOpContribuyente.ReadOnly = true;
            this.txtOpContribuyente.Size = new System.Drawing.Size(533, 32);
            this.txtOpContribuyente.TabIndex = 1;
            // 
            // lblOpOpinionProfesional
            // 
            this.lblOpOpinionProfesional.AutoSize = true;
            this.lblOpOpinionProfesional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOpOpinionProfesional.Location = new System.Drawing.Point(370, 267);
            this.lblOpOpinionProfesional.Name = "lblOpOpinionProfesional";
            this.lblOpOpinionProfesional.Size = new System.Drawing.Size(133, 13);
            this.lblOpOpinionProfesional.TabIndex = 14;
            this.lblOpOpinionProfesional.Text = "OPINIÓN PROFESIONAL";
            this.lblOpOpinionProfesional.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpCPAutorizado
            // 
            this.lblOpCPAutorizado.AutoSize = true;
            this.lblOpCPAutorizado.Location = new System.Drawing.Point(23, 214);
            this.lblOpCPAutorizado.Name = "lblOpCPAutorizado";
            this.lblOpCPAutorizado.Size = new System.Drawing.Size(144, 13);
            this.lblOpCPAutorizado.TabIndex = 13;
            this.lblOpCPAutorizado.Text = "Contador Público Autorizado:";
            // 
            // lblOpContribuyente
            // 
            this.lblOpContribuyente.AutoSize = true;
            this.lblOpContribuyente.Location = new System.Drawing.Point(94, 176);
            this.lblOpContribuyente.Name = "lblOpContribuyente";
            this.lblOpContribuyente.Size = new System.Drawing.Size(75, 13);
            this.lblOpContribuyente.TabIndex = 12;
            this.lblOpContribuyente.Text = "Contribuyente:";
            // 
            // imgOpOpinionProfesional
            // 
            this.imgOpOpinionProfesional.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgOpOpinionProfesional.Location = new System.Drawing.Point(714, 294);
            this.imgOpOpinionProfesional.Name = "imgOpOpinionProfesional";
            this.imgOpOpinionProfesional.Size = new System.Drawing.Size(7, 6);
            this.imgOpOpinionProfesional.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOpOpinionProfesional.TabIndex = 40;
            this.imgOpOpinionProfesional.TabStop = false;
            // 
            // imgOpCPAutorizado
            // 
            this.imgOpCPAutorizado.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgOpCPAutorizado.Location = new System.Drawing.Point(714, 207);
            this.imgOpCPAutorizado.Name = "imgOpCPAutorizado";
            this.imgOpCPAutorizado.Size = new System.Drawing.Size(7, 6);
            this.imgOpCPAutorizado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOpCPAutorizado.TabIndex = 39;
            this.imgOpCPAutorizado.TabStop = false;
            // 
            // imgOpContribuyente
            // 
            this.imgOpContribuyente.Image = ((System.Drawing.Image)(Properties.Resources.iconRequerido2));
            this.imgOpContribuyente.Location = new System.Drawing.Point(714, 169);
            this.imgOpContribuyente.Name = "imgOpContribuyente";
            this.imgOpContribuyente.Size = new System.Drawing.Size(7, 6);
            this.imgOpContribuyente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOpContribuyente.TabIndex = 38;
            this.imgOpContribuyente.TabStop = false;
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
            // txtOpOpinionProfesional
            // 
            this.txtOpOpinionProfesional.Location = new System.Drawing.Point(173, 294);
            this.txtOpOpinionProfesional.MaxLength = 35000;
            this.txtOpOpinionProfesional.Multiline = true;
            this.txtOpOpinionProfesional.Name = "txtOpOpinionProfesional";
            this.txtOpOpinionProfesional.Size = new System.Drawing.Size(535, 199);
            this.txtOpOpinionProfesional.TabIndex = 3;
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
            // frmOpinionProfesional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 573);
            this.Controls.Add(this.lblAnioFiscal);
            this.Controls.Add(this.lblEjercicioFiscal);
            this.Controls.Add(this.lblTituloPrincipalNombre);
            this.Controls.Add(this.lblTituloPrincipalDenominacion);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOpOpinionProfesional);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imgOpOpinionProfesional);
            this.Controls.Add(this.imgOpCPAutorizado);
            this.Controls.Add(this.lblOpContribuyente);
            this.Controls.Add(this.imgOpContribuyente);
            this.Controls.Add(this.lblOpCPAutorizado);
            this.Controls.Add(this.txtOpCPAutorizado);
            this.Controls.Add(this.lblOpOpinionProfesional);
            this.Controls.Add(this.txtOpContribuyente);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "frmOpinionProfesional";
            this.Text = "Opinión Profesional";
            this.Load += new System.EventHandler(this.frmOpinionProfesional_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgOpOpinionProfesional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOpCPAutorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOpContribuyente)).EndInit();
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

        private System.Windows.Forms.TextBox txtOpCPAutorizado;
        private System.Windows.Forms.TextBox txtOpContribuyente;
        private System.Windows.Forms.Label lblOpOpinionProfesional;
        private System.Windows.Forms.Label lblOpCPAutorizado;
        private System.Windows.Forms.Label lblOpContribuyente;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pxVeldeRix;
        private System.Windows.Forms.PictureBox pxCompromiso;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pxFooterRight;
        private System.Windows.Forms.PictureBox pxFooterLeft;
        private System.Windows.Forms.PictureBox imgOpCPAutorizado;
        private System.Windows.Forms.PictureBox imgOpContribuyente;
        private System.Windows.Forms.PictureBox imgOpOpinionProfesional;
        private System.Windows.Forms.Label lblTituloPrincipalNombre;
        private System.Windows.Forms.Label lblTituloPrincipalDenominacion;
        private System.Windows.Forms.TextBox txtOpOpinionProfesional;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblTituloTorrazo;
        private System.Windows.Forms.Label lblAnioFiscal;
        private System.Windows.Forms.Label lblEjercicioFiscal;
    }
}
