namespace Torrazo.NotasAclaratorias
{
	partial class frmNotasAclaratorias
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotasAclaratorias));
			this.lblNaContribuyente = new System.Windows.Forms.Label();
			this.lblNaCPAutorizado = new System.Windows.Forms.Label();
			this.lblNaNotaAclaratoria = new System.Windows.Forms.Label();
			this.txtNaContribuyente = new System.Windows.Forms.TextBox();
			this.txtNaCPAutorizado = new System.Windows.Forms.TextBox();
			this.imgNaNotaAclaratoria = new System.Windows.Forms.PictureBox();
			this.imgNaCPAutorizado = new System.Windows.Forms.PictureBox();
			this.imgNaContribuyente = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTituloTorrazo = new System.Windows.Forms.Label();
			this.pxEdoMexico = new System.Windows.Forms.PictureBox();
			this.pxCompromiso = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pxFooterRight = new System.Windows.Forms.PictureBox();
			this.pxFooterLeft = new System.Windows.Forms.PictureBox();
			this.txtNaNotaAclaratoria = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblAnioFiscal = new System.Windows.Forms.Label();
			this.lblEjercicioFiscal = new System.Windows.Forms.Label();
			this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
			this.lblTituloPrincipalDenominacion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.imgNaNotaAclaratoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNaCPAutorizado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNaContribuyente)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
			this.SuspendLayout();
			// 
			// lblNaContribuyente
			// 
			this.lblNaContribuyente.AutoSize = true;
			this.lblNaContribuyente.Location = new System.Drawing.Point(103, 180);
			this.lblNaContribuyente.Name = "lblNaContribuyente";
			this.lblNaContribuyente.Size = new System.Drawing.Size(75, 13);
			this.lblNaContribuyente.TabIndex = 0;
			this.lblNaContribuyente.Text = "Contribuyente:";
			// 
			// lblNaCPAutorizado
			// 
			this.lblNaCPAutorizado.AutoSize = true;
			this.lblNaCPAutorizado.Location = new System.Drawing.Point(34, 218);
			this.lblNaCPAutorizado.Name = "lblNaCPAutorizado";
			this.lblNaCPAutorizado.Size = new System.Drawing.Size(144, 13);
			this.lblNaCPAutorizado.TabIndex = 1;
			this.lblNaCPAutorizado.Text = "Contador Público Autorizado:";
			// 
			// lblNaNotaAclaratoria
			// 
			this.lblNaNotaAclaratoria.AutoSize = true;
			this.lblNaNotaAclaratoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNaNotaAclaratoria.Location = new System.Drawing.Point(330, 267);
			this.lblNaNotaAclaratoria.Name = "lblNaNotaAclaratoria";
			this.lblNaNotaAclaratoria.Size = new System.Drawing.Size(151, 13);
			this.lblNaNotaAclaratoria.TabIndex = 2;
			this.lblNaNotaAclaratoria.Text = "NOTAS ACLARATORIAS ";
			// 
			// txtNaContribuyente
			// 
			this.txtNaContribuyente.Location = new System.Drawing.Point(184, 173);
			this.txtNaContribuyente.MaxLength = 200;
			this.txtNaContribuyente.Multiline = true;
			this.txtNaContribuyente.Name = "txtNaContribuyente";
			this.txtNaContribuyente.ReadOnly = true;
			this.txtNaContribuyente.Size = new System.Drawing.Size(494, 32);
			this.txtNaContribuyente.TabIndex = 1;
			// 
			// txtNaCPAutorizado
			// 
			this.txtNaCPAutorizado.Location = new System.Drawing.Point(184, 211);
			this.txtNaCPAutorizado.MaxLength = 150;
			this.txtNaCPAutorizado.Multiline = true;
			this.txtNaCPAutorizado.Name = "txtNaCPAutorizado";
			this.txtNaCPAutorizado.ReadOnly = true;
			this.txtNaCPAutorizado.Size = new System.Drawing.Size(494, 32);
			this.txtNaCPAutorizado.TabIndex = 2;
			// 
			// imgNaNotaAclaratoria
			// 
			this.imgNaNotaAclaratoria.Image = global::Torrazo.Properties.Resources.iconRequerido2;
			this.imgNaNotaAclaratoria.Location = new System.Drawing.Point(684, 295);
			this.imgNaNotaAclaratoria.Name = "imgNaNotaAclaratoria";
			this.imgNaNotaAclaratoria.Size = new System.Drawing.Size(7, 6);
			this.imgNaNotaAclaratoria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgNaNotaAclaratoria.TabIndex = 40;
			this.imgNaNotaAclaratoria.TabStop = false;
			// 
			// imgNaCPAutorizado
			// 
			this.imgNaCPAutorizado.Image = global::Torrazo.Properties.Resources.iconRequerido2;
			this.imgNaCPAutorizado.Location = new System.Drawing.Point(684, 211);
			this.imgNaCPAutorizado.Name = "imgNaCPAutorizado";
			this.imgNaCPAutorizado.Size = new System.Drawing.Size(7, 6);
			this.imgNaCPAutorizado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgNaCPAutorizado.TabIndex = 39;
			this.imgNaCPAutorizado.TabStop = false;
			// 
			// imgNaContribuyente
			// 
			this.imgNaContribuyente.Image = global::Torrazo.Properties.Resources.iconRequerido2;
			this.imgNaContribuyente.Location = new System.Drawing.Point(684, 173);
			this.imgNaContribuyente.Name = "imgNaContribuyente";
			this.imgNaContribuyente.Size = new System.Drawing.Size(7, 6);
			this.imgNaContribuyente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgNaContribuyente.TabIndex = 38;
			this.imgNaContribuyente.TabStop = false;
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
			this.panel1.Size = new System.Drawing.Size(892, 85);
			this.panel1.TabIndex = 15;
			// 
			// lblTituloTorrazo
			// 
			this.lblTituloTorrazo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTituloTorrazo.AutoSize = true;
			this.lblTituloTorrazo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTituloTorrazo.Location = new System.Drawing.Point(206, 25);
			this.lblTituloTorrazo.Name = "lblTituloTorrazo";
			this.lblTituloTorrazo.Size = new System.Drawing.Size(454, 13);
			this.lblTituloTorrazo.TabIndex = 102;
			this.lblTituloTorrazo.Text = "SISTEMA DE PRESENTACIÓN DEL DICTAMEN FISCAL ESTATAL, TORRAZO";
			this.lblTituloTorrazo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pxEdoMexico
			// 
			this.pxEdoMexico.Image = ((System.Drawing.Image)(resources.GetObject("pxEdoMexico.Image")));
			this.pxEdoMexico.Location = new System.Drawing.Point(3, 3);
			this.pxEdoMexico.Name = "pxEdoMexico";
			this.pxEdoMexico.Size = new System.Drawing.Size(163, 55);
			this.pxEdoMexico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pxEdoMexico.TabIndex = 12;
			this.pxEdoMexico.TabStop = false;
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
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
			// txtNaNotaAclaratoria
			// 
			this.txtNaNotaAclaratoria.Location = new System.Drawing.Point(184, 295);
			this.txtNaNotaAclaratoria.MaxLength = 35000;
			this.txtNaNotaAclaratoria.Multiline = true;
			this.txtNaNotaAclaratoria.Name = "txtNaNotaAclaratoria";
			this.txtNaNotaAclaratoria.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNaNotaAclaratoria.Size = new System.Drawing.Size(494, 209);
			this.txtNaNotaAclaratoria.TabIndex = 3;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(566, 510);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(112, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Guardar cambios";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblAnioFiscal
			// 
			this.lblAnioFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnioFiscal.AutoSize = true;
			this.lblAnioFiscal.BackColor = System.Drawing.SystemColors.Control;
			this.lblAnioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAnioFiscal.Location = new System.Drawing.Point(158, 89);
			this.lblAnioFiscal.Name = "lblAnioFiscal";
			this.lblAnioFiscal.Size = new System.Drawing.Size(12, 16);
			this.lblAnioFiscal.TabIndex = 48;
			this.lblAnioFiscal.Text = ".";
			// 
			// lblEjercicioFiscal
			// 
			this.lblEjercicioFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEjercicioFiscal.AutoSize = true;
			this.lblEjercicioFiscal.BackColor = System.Drawing.SystemColors.Control;
			this.lblEjercicioFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEjercicioFiscal.Location = new System.Drawing.Point(12, 92);
			this.lblEjercicioFiscal.Name = "lblEjercicioFiscal";
			this.lblEjercicioFiscal.Size = new System.Drawing.Size(140, 13);
			this.lblEjercicioFiscal.TabIndex = 47;
			this.lblEjercicioFiscal.Text = "Ejercicio Fiscal a dictaminar:";
			// 
			// lblTituloPrincipalNombre
			// 
			this.lblTituloPrincipalNombre.AutoSize = true;
			this.lblTituloPrincipalNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTituloPrincipalNombre.Location = new System.Drawing.Point(289, 107);
			this.lblTituloPrincipalNombre.Name = "lblTituloPrincipalNombre";
			this.lblTituloPrincipalNombre.Size = new System.Drawing.Size(12, 16);
			this.lblTituloPrincipalNombre.TabIndex = 46;
			this.lblTituloPrincipalNombre.Text = ".";
			this.lblTituloPrincipalNombre.UseMnemonic = false;
			// 
			// lblTituloPrincipalDenominacion
			// 
			this.lblTituloPrincipalDenominacion.AutoSize = true;
			this.lblTituloPrincipalDenominacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTituloPrincipalDenominacion.Location = new System.Drawing.Point(12, 110);
			this.lblTituloPrincipalDenominacion.Name = "lblTituloPrincipalDenominacion";
			this.lblTituloPrincipalDenominacion.Size = new System.Drawing.Size(271, 13);
			this.lblTituloPrincipalDenominacion.TabIndex = 45;
			this.lblTituloPrincipalDenominacion.Text = "Nombre, denominación o razón social del contribuyente:";
			// 
			// frmNotasAclaratorias
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 573);
			this.Controls.Add(this.lblAnioFiscal);
			this.Controls.Add(this.lblEjercicioFiscal);
			this.Controls.Add(this.lblTituloPrincipalNombre);
			this.Controls.Add(this.lblTituloPrincipalDenominacion);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtNaNotaAclaratoria);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.imgNaNotaAclaratoria);
			this.Controls.Add(this.imgNaCPAutorizado);
			this.Controls.Add(this.lblNaContribuyente);
			this.Controls.Add(this.imgNaContribuyente);
			this.Controls.Add(this.lblNaCPAutorizado);
			this.Controls.Add(this.txtNaCPAutorizado);
			this.Controls.Add(this.lblNaNotaAclaratoria);
			this.Controls.Add(this.txtNaContribuyente);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(900, 600);
			this.Name = "frmNotasAclaratorias";
			this.Text = "Notas Aclaratorias";
			this.Load += new System.EventHandler(this.frmNotasAclaratorias_Load);
			((System.ComponentModel.ISupportInitialize)(this.imgNaNotaAclaratoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNaCPAutorizado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNaContribuyente)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblNaContribuyente;
		private System.Windows.Forms.Label lblNaCPAutorizado;
		private System.Windows.Forms.Label lblNaNotaAclaratoria;
		private System.Windows.Forms.TextBox txtNaContribuyente;
		private System.Windows.Forms.TextBox txtNaCPAutorizado;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pxEdoMexico;
		private System.Windows.Forms.PictureBox pxCompromiso;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pxFooterRight;
		private System.Windows.Forms.PictureBox pxFooterLeft;
		private System.Windows.Forms.PictureBox imgNaNotaAclaratoria;
		private System.Windows.Forms.PictureBox imgNaCPAutorizado;
		private System.Windows.Forms.PictureBox imgNaContribuyente;
		private System.Windows.Forms.TextBox txtNaNotaAclaratoria;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblTituloTorrazo;
		private System.Windows.Forms.Label lblAnioFiscal;
		private System.Windows.Forms.Label lblEjercicioFiscal;
		private System.Windows.Forms.Label lblTituloPrincipalNombre;
		private System.Windows.Forms.Label lblTituloPrincipalDenominacion;
	}
}
