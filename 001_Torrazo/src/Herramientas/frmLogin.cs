/*
 * Gates entry to the application with one locally stored password, setting
 * frmMain.Session.Authenticated before the form closes so the caller can read the result. On load,
 * FirstUse checks whether a password row exists under the key named by the SettingPassword app
 * setting. If none exists, the creation box is shown, and ValidateForm guards saving the password,
 * recovery question and answer through DAL.ConfiguracionSistema. Otherwise the login box is shown,
 * and UserLogin compares the typed text with the stored value. The recovery link reveals the
 * stored question, and answering it displays the stored password.
 */
using System;

using System.Windows.Forms;
using System.Configuration;

namespace Torrazo.Herramientas
{
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pxEdoMexico;
		private System.Windows.Forms.PictureBox pxCompromiso;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pxFooterRight;
		private System.Windows.Forms.PictureBox pxFooterLeft;
		private System.Windows.Forms.GroupBox gbFirstTime;
		private System.Windows.Forms.Button btnFTAction;
		private System.Windows.Forms.Button btnFTCancel;
		private System.Windows.Forms.TextBox txtFTPasswordConfirmation;
		private System.Windows.Forms.TextBox txtFTPassword;
		private System.Windows.Forms.Label lblLabel2;
		private System.Windows.Forms.Label lblLabel1;
		private System.Windows.Forms.GroupBox gbLogin;
		private System.Windows.Forms.Button btnLAction;
		private System.Windows.Forms.Button btnLCancel;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblLabel3;
		private System.Windows.Forms.Label lblInstrucciones;
		private System.Windows.Forms.TextBox txtRespuesta;
		private System.Windows.Forms.Label lblRespuesta;
		private System.Windows.Forms.TextBox txtPreguntaSecreta;
		private System.Windows.Forms.Label lblPreguntaSecreta;
		private System.Windows.Forms.TextBox txtRespuestaPregunta;
		private System.Windows.Forms.Label lblRespuestaPregunta;
		private System.Windows.Forms.LinkLabel lnkRecovery;
		private System.Windows.Forms.Label lblPregunta;
		private System.Windows.Forms.Button btnRecovery;
		private System.Windows.Forms.Label lblTituloCuestionario;
		private System.Windows.Forms.Label lblTxtPregunta;
		

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblTituloCuestionario = new System.Windows.Forms.Label();
			this.pxEdoMexico = new System.Windows.Forms.PictureBox();
			this.pxCompromiso = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pxFooterRight = new System.Windows.Forms.PictureBox();
			this.pxFooterLeft = new System.Windows.Forms.PictureBox();
			this.gbFirstTime = new System.Windows.Forms.GroupBox();
			this.txtRespuesta = new System.Windows.Forms.TextBox();
			this.lblRespuesta = new System.Windows.Forms.Label();
			this.txtPreguntaSecreta = new System.Windows.Forms.TextBox();
			this.lblPreguntaSecreta = new System.Windows.Forms.Label();
			this.lblInstrucciones = new System.Windows.Forms.Label();
			this.btnFTAction = new System.Windows.Forms.Button();
			this.btnFTCancel = new System.Windows.Forms.Button();
			this.txtFTPasswordConfirmation = new System.Windows.Forms.TextBox();
			this.txtFTPassword = new System.Windows.Forms.TextBox();
			this.lblLabel2 = new System.Windows.Forms.Label();
			this.lblLabel1 = new System.Windows.Forms.Label();
			this.gbLogin = new System.Windows.Forms.GroupBox();
			this.lblTxtPregunta = new System.Windows.Forms.Label();
			this.lblPregunta = new System.Windows.Forms.Label();
			this.btnRecovery = new System.Windows.Forms.Button();
			this.txtRespuestaPregunta = new System.Windows.Forms.TextBox();
			this.lblRespuestaPregunta = new System.Windows.Forms.Label();
			this.lnkRecovery = new System.Windows.Forms.LinkLabel();
			this.btnLAction = new System.Windows.Forms.Button();
			this.btnLCancel = new System.Windows.Forms.Button();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblLabel3 = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).BeginInit();
			this.gbFirstTime.SuspendLayout();
			this.gbLogin.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.lblTituloCuestionario,
                                                                                 this.pxEdoMexico,
                                                                                 this.pxCompromiso,
                                                                                 this.pictureBox1,
                                                                                 this.pxFooterRight,
                                                                                 this.pxFooterLeft});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(548, 85);
			this.panel3.TabIndex = 14;
			// 
			// lblTituloCuestionario
			// 
			this.lblTituloCuestionario.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTituloCuestionario.AutoSize = true;
			this.lblTituloCuestionario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloCuestionario.Location = new System.Drawing.Point(183, 9);
			this.lblTituloCuestionario.Name = "lblTituloCuestionario";
			this.lblTituloCuestionario.Size = new System.Drawing.Size(186, 36);
			this.lblTituloCuestionario.TabIndex = 103;
			this.lblTituloCuestionario.Text = "SISTEMA DE PRESENTACIÓN \r\nDEL DICTAMEN FISCAL ESTATAL,\r\nTORRAZO";
			this.lblTituloCuestionario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.pxCompromiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pxCompromiso.Image = ((System.Drawing.Image)(resources.GetObject("pxCompromiso.Image")));
			this.pxCompromiso.Location = new System.Drawing.Point(409, 0);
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
			this.pictureBox1.Size = new System.Drawing.Size(500, 27);
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// pxFooterRight
			// 
			this.pxFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pxFooterRight.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterRight.Image")));
			this.pxFooterRight.Location = new System.Drawing.Point(523, 58);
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
			// gbFirstTime
			// 
			this.gbFirstTime.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                      this.txtRespuesta,
                                                                                      this.lblRespuesta,
                                                                                      this.txtPreguntaSecreta,
                                                                                      this.lblPreguntaSecreta,
                                                                                      this.lblInstrucciones,
                                                                                      this.btnFTAction,
                                                                                      this.btnFTCancel,
                                                                                      this.txtFTPasswordConfirmation,
                                                                                      this.txtFTPassword,
                                                                                      this.lblLabel2,
                                                                                      this.lblLabel1});
			this.gbFirstTime.Location = new System.Drawing.Point(24, 97);
			this.gbFirstTime.Name = "gbFirstTime";
			this.gbFirstTime.Size = new System.Drawing.Size(477, 214);
			this.gbFirstTime.TabIndex = 15;
			this.gbFirstTime.TabStop = false;
			this.gbFirstTime.Text = "Creación de contraseña de acceso";
			this.gbFirstTime.Visible = false;
			// 
			// txtRespuesta
			// 
			this.txtRespuesta.Location = new System.Drawing.Point(277, 153);
			this.txtRespuesta.MaxLength = 100;
			this.txtRespuesta.Name = "txtRespuesta";
			this.txtRespuesta.Size = new System.Drawing.Size(168, 20);
			this.txtRespuesta.TabIndex = 12;
			// 
			// lblRespuesta
			// 
			this.lblRespuesta.AutoSize = true;
			this.lblRespuesta.Location = new System.Drawing.Point(130, 156);
			this.lblRespuesta.Name = "lblRespuesta";
			this.lblRespuesta.Size = new System.Drawing.Size(141, 13);
			this.lblRespuesta.TabIndex = 16;
			this.lblRespuesta.Text = "Respuesta de recuperación:";
			// 
			// txtPreguntaSecreta
			// 
			this.txtPreguntaSecreta.Location = new System.Drawing.Point(277, 127);
			this.txtPreguntaSecreta.MaxLength = 100;
			this.txtPreguntaSecreta.Name = "txtPreguntaSecreta";
			this.txtPreguntaSecreta.Size = new System.Drawing.Size(168, 20);
			this.txtPreguntaSecreta.TabIndex = 11;
			// 
			// lblPreguntaSecreta
			// 
			this.lblPreguntaSecreta.AutoSize = true;
			this.lblPreguntaSecreta.Location = new System.Drawing.Point(145, 130);
			this.lblPreguntaSecreta.Name = "lblPreguntaSecreta";
			this.lblPreguntaSecreta.Size = new System.Drawing.Size(125, 13);
			this.lblPreguntaSecreta.TabIndex = 14;
			this.lblPreguntaSecreta.Text = "Pregunta de su elección:";
			// 
			// lblInstrucciones
			// 
			this.lblInstrucciones.AutoSize = true;
			this.lblInstrucciones.Location = new System.Drawing.Point(6, 27);
			this.lblInstrucciones.Name = "lblInstrucciones";
			this.lblInstrucciones.Size = new System.Drawing.Size(412, 26);
			this.lblInstrucciones.TabIndex = 13;
			this.lblInstrucciones.Text = "Indique la contraseña de su preferencia con la que utilizará el sistema TORRAZO, " +
				"\r\nseñalando una pregunta y respuesta confidencial para recuperarla en caso neces" +
				"ario.";
			// 
			// btnFTAction
			// 
			this.btnFTAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFTAction.Location = new System.Drawing.Point(259, 184);
			this.btnFTAction.Name = "btnFTAction";
			this.btnFTAction.Size = new System.Drawing.Size(90, 24);
			this.btnFTAction.TabIndex = 14;
			this.btnFTAction.Text = "Guardar";
			this.btnFTAction.UseVisualStyleBackColor = true;
			this.btnFTAction.Click += new System.EventHandler(this.btnFTAction_Click);
			// 
			// btnFTCancel
			// 
			this.btnFTCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFTCancel.Location = new System.Drawing.Point(355, 184);
			this.btnFTCancel.Name = "btnFTCancel";
			this.btnFTCancel.Size = new System.Drawing.Size(90, 24);
			this.btnFTCancel.TabIndex = 13;
			this.btnFTCancel.Text = "Cancelar";
			this.btnFTCancel.UseVisualStyleBackColor = true;
			this.btnFTCancel.Click += new System.EventHandler(this.btnFTCancel_Click);
			// 
			// txtFTPasswordConfirmation
			// 
			this.txtFTPasswordConfirmation.Location = new System.Drawing.Point(277, 92);
			this.txtFTPasswordConfirmation.MaxLength = 10;
			this.txtFTPasswordConfirmation.Name = "txtFTPasswordConfirmation";
			this.txtFTPasswordConfirmation.PasswordChar = '*';
			this.txtFTPasswordConfirmation.Size = new System.Drawing.Size(168, 20);
			this.txtFTPasswordConfirmation.TabIndex = 10;
			// 
			// txtFTPassword
			// 
			this.txtFTPassword.Location = new System.Drawing.Point(277, 66);
			this.txtFTPassword.MaxLength = 10;
			this.txtFTPassword.Name = "txtFTPassword";
			this.txtFTPassword.PasswordChar = '*';
			this.txtFTPassword.Size = new System.Drawing.Size(168, 20);
			this.txtFTPassword.TabIndex = 9;
			// 
			// lblLabel2
			// 
			this.lblLabel2.AutoSize = true;
			this.lblLabel2.Location = new System.Drawing.Point(159, 99);
			this.lblLabel2.Name = "lblLabel2";
			this.lblLabel2.Size = new System.Drawing.Size(107, 13);
			this.lblLabel2.TabIndex = 8;
			this.lblLabel2.Text = "Confirme contraseña:";
			// 
			// lblLabel1
			// 
			this.lblLabel1.AutoSize = true;
			this.lblLabel1.Location = new System.Drawing.Point(88, 69);
			this.lblLabel1.Name = "lblLabel1";
			this.lblLabel1.Size = new System.Drawing.Size(174, 13);
			this.lblLabel1.TabIndex = 7;
			this.lblLabel1.Text = "Contraseña (de 5 a 10 caracteres) :\r\n";
			// 
			// gbLogin
			// 
			this.gbLogin.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.lblTxtPregunta,
                                                                                  this.lblPregunta,
                                                                                  this.btnRecovery,
                                                                                  this.txtRespuestaPregunta,
                                                                                  this.lblRespuestaPregunta,
                                                                                  this.lnkRecovery,
                                                                                  this.btnLAction,
                                                                                  this.btnLCancel,
                                                                                  this.txtPassword,
                                                                                  this.lblLabel3});
			this.gbLogin.Location = new System.Drawing.Point(24, 330);
			this.gbLogin.Name = "gbLogin";
			this.gbLogin.Size = new System.Drawing.Size(477, 197);
			this.gbLogin.TabIndex = 16;
			this.gbLogin.TabStop = false;
			this.gbLogin.Text = "Acceso al sistema";
			this.gbLogin.Visible = false;
			// 
			// lblTxtPregunta
			// 
			this.lblTxtPregunta.Location = new System.Drawing.Point(91, 56);
			this.lblTxtPregunta.Name = "lblTxtPregunta";
			this.lblTxtPregunta.Size = new System.Drawing.Size(171, 40);
			this.lblTxtPregunta.TabIndex = 24;
			this.lblTxtPregunta.Text = "Pregunta ingresada para recuperacion de contraseña:";
			this.lblTxtPregunta.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTxtPregunta.Visible = false;
			// 
			// lblPregunta
			// 
			this.lblPregunta.Location = new System.Drawing.Point(277, 56);
			this.lblPregunta.Name = "lblPregunta";
			this.lblPregunta.Size = new System.Drawing.Size(168, 50);
			this.lblPregunta.TabIndex = 23;
			this.lblPregunta.Text = ".";
			this.lblPregunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPregunta.Visible = false;
			// 
			// btnRecovery
			// 
			this.btnRecovery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRecovery.Location = new System.Drawing.Point(374, 135);
			this.btnRecovery.Name = "btnRecovery";
			this.btnRecovery.Size = new System.Drawing.Size(71, 20);
			this.btnRecovery.TabIndex = 22;
			this.btnRecovery.Text = "Recuperar";
			this.btnRecovery.UseVisualStyleBackColor = true;
			this.btnRecovery.Visible = false;
			this.btnRecovery.Click += new System.EventHandler(this.btnRecovery_Click);
			// 
			// txtRespuestaPregunta
			// 
			this.txtRespuestaPregunta.Location = new System.Drawing.Point(277, 109);
			this.txtRespuestaPregunta.MaxLength = 100;
			this.txtRespuestaPregunta.Name = "txtRespuestaPregunta";
			this.txtRespuestaPregunta.Size = new System.Drawing.Size(168, 20);
			this.txtRespuestaPregunta.TabIndex = 21;
			this.txtRespuestaPregunta.Visible = false;
			// 
			// lblRespuestaPregunta
			// 
			this.lblRespuestaPregunta.AutoSize = true;
			this.lblRespuestaPregunta.Location = new System.Drawing.Point(136, 109);
			this.lblRespuestaPregunta.Name = "lblRespuestaPregunta";
			this.lblRespuestaPregunta.Size = new System.Drawing.Size(126, 13);
			this.lblRespuestaPregunta.TabIndex = 20;
			this.lblRespuestaPregunta.Text = "Respuesta a la pregunta:";
			this.lblRespuestaPregunta.Visible = false;
			// 
			// lnkRecovery
			// 
			this.lnkRecovery.AutoSize = true;
			this.lnkRecovery.Location = new System.Drawing.Point(136, 173);
			this.lnkRecovery.Name = "lnkRecovery";
			this.lnkRecovery.Size = new System.Drawing.Size(106, 13);
			this.lnkRecovery.TabIndex = 13;
			this.lnkRecovery.TabStop = true;
			this.lnkRecovery.Text = "Olvidé mi contraseña";
			this.lnkRecovery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecovery_LinkClicked);
			// 
			// btnLAction
			// 
			this.btnLAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLAction.Location = new System.Drawing.Point(259, 167);
			this.btnLAction.Name = "btnLAction";
			this.btnLAction.Size = new System.Drawing.Size(90, 24);
			this.btnLAction.TabIndex = 12;
			this.btnLAction.Text = "Ingresar";
			this.btnLAction.UseVisualStyleBackColor = true;
			this.btnLAction.Click += new System.EventHandler(this.btnLAction_Click);
			// 
			// btnLCancel
			// 
			this.btnLCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLCancel.Location = new System.Drawing.Point(355, 167);
			this.btnLCancel.Name = "btnLCancel";
			this.btnLCancel.Size = new System.Drawing.Size(90, 24);
			this.btnLCancel.TabIndex = 11;
			this.btnLCancel.Text = "Cancelar";
			this.btnLCancel.UseVisualStyleBackColor = true;
			this.btnLCancel.Click += new System.EventHandler(this.btnLCancel_Click);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(277, 33);
			this.txtPassword.MaxLength = 10;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(168, 20);
			this.txtPassword.TabIndex = 10;
			this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
			// 
			// lblLabel3
			// 
			this.lblLabel3.AutoSize = true;
			this.lblLabel3.Location = new System.Drawing.Point(125, 36);
			this.lblLabel3.Name = "lblLabel3";
			this.lblLabel3.Size = new System.Drawing.Size(137, 13);
			this.lblLabel3.TabIndex = 8;
			this.lblLabel3.Text = "Proporcione su contraseña:";
			// 
			// frmLogin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(548, 558);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.gbLogin,
                                                                          this.gbFirstTime,
                                                                          this.panel3});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLogin";
			this.Text = "Acceso al sistema";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).EndInit();
			this.gbFirstTime.ResumeLayout(false);
			this.gbFirstTime.PerformLayout();
			this.gbLogin.ResumeLayout(false);
			this.gbLogin.PerformLayout();
			this.ResumeLayout(false);

		}

		public frmLogin()
		{
			InitializeComponent();
		}

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Shrinks the designer size (558 tall, both boxes stacked) so only the header
				// panel and the one group box moved to (24,109) fit.
				this.Size = new System.Drawing.Size(554, 345);
				if(this.FirstUse())
				{
					this.gbFirstTime.Location = new System.Drawing.Point(24, 109);
					this.gbFirstTime.Visible = true;
				}
				else
				{
					this.gbLogin.Location = new System.Drawing.Point(24, 109);
					this.gbLogin.Visible = true;
				}
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void btnFTCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cancelling reports a failed authentication rather than leaving the session flag
				// unchanged.
				frmMain.Session.Authenticated = false;
				this.Close();
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void btnFTAction_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(this.ValidateForm())
				{
					// The three inserts run in order; if a later one throws, the earlier rows stay
					// stored, the error is shown and the form stays open. Because FirstUse looks
					// only at the password key, a stored password alone makes the next start show
					// the login box.
					DAL.ConfiguracionSistema.Insert(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"], txtFTPassword.Text);
					DAL.ConfiguracionSistema.Insert(System.Configuration.ConfigurationManager.AppSettings["SettingPregunta"], txtPreguntaSecreta.Text);
					DAL.ConfiguracionSistema.Insert(System.Configuration.ConfigurationManager.AppSettings["SettingRespuesta"], txtRespuesta.Text);
					// Creating the password counts as a successful login, so no second prompt
					// follows.
					frmMain.Session.Authenticated = true;
					this.Close();
				}
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void btnLCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				frmMain.Session.Authenticated = false;
				this.Close();
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private bool FirstUse()
		{
			System.Data.DataSet data;
			// An empty result for the password key is the only sign of first use; question and
			// answer rows are not checked.
			data = DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"]);
			if(data.Tables[0].Rows.Count.Equals(0))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Checks run in a fixed order and only the first failing rule shows its message.
		/// </summary>
		private bool ValidateForm()
		{
			if(txtFTPassword.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("Debe ingresar la contraseña de acceso al SISTEMA TORRAZO", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}
			else if(txtFTPassword.Text.Length <= 4)
			{
				MessageBox.Show("Debe ingresar una contraseña válida mayor a 5 caracteres", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}
			else if(!txtFTPassword.Text.Equals(txtFTPasswordConfirmation.Text))
			{
				MessageBox.Show("La confirmación no corresponde con la contraseña ingresada, favor de verificarla", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}
			else if(txtPreguntaSecreta.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("Debe ingresar una pregunta para recuperar su contraseña antes de continuar", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}
			else if(txtPreguntaSecreta.Text.Trim().Length < 5)
			{
				MessageBox.Show("Debe ingresar una pregunta válida mayor a 5 caracteres", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}
			else if(txtRespuesta.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("Debe ingresar la respuesta a la pregunta para recuperar su contraseña antes de continuar", Clases.TextosGenerales.MessageBoxTitleText);
				return false;
			}

			return true;
		}

		private void btnLAction_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.UserLogin();
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void UserLogin()
		{
			System.Data.DataSet data;
			bool acceso = false;
			// Only the first row's csValor is compared, exactly and case-sensitively; with no row,
			// acceso stays false and the error message is shown.
			data = DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"]);
			if(!data.Tables[0].Rows.Count.Equals(0))
				if(data.Tables[0].Rows[0]["csValor"].ToString().Equals(txtPassword.Text))
					acceso = true;
			
			if(acceso)
			{
				frmMain.Session.Authenticated = true;
				this.Close();
			}
			else
			{
				MessageBox.Show("La contraseña proporcionada es incorrecta, favor de verificarla", Clases.TextosGenerales.MessageBoxTitleText);
				// Focus returns to the password box so the user can retype at once.
				this.txtPassword.Focus();
			}
		}

		private void txtPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Enter runs the same login path as the Ingresar button; other keys are left to
				// the text box.
				if(e.KeyChar.Equals(Convert.ToChar(Keys.Return)))
					this.UserLogin();
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void lnkRecovery_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Reads the first row of the question key; if no row exists, Rows[0] throws and
				// the catch shows the error instead of revealing the recovery controls.
				lblPregunta.Text = DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPregunta"]).Tables[0].Rows[0]["csValor"].ToString();
				lblPregunta.Visible = true;
				lblTxtPregunta.Visible = true;
				lblRespuestaPregunta.Visible = true;
				txtRespuestaPregunta.Visible = true;
				btnRecovery.Visible = true;
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}

		private void btnRecovery_Click(object sender, System.EventArgs e)
		{
			string respuesta=string.Empty;
			string password=string.Empty;
			try
			{
				// Both values come from the first row of their keys. The typed answer must match
				// exactly, case and spaces included, before the stored password is shown.
				respuesta = DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingRespuesta"]).Tables[0].Rows[0]["csValor"].ToString();
				password = DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"]).Tables[0].Rows[0]["csValor"].ToString();

				if(respuesta.Equals(txtRespuestaPregunta.Text))
					MessageBox.Show(string.Format("La contraseña es: {0}", password));
				else
					MessageBox.Show("La respuesta proporcionada es incorrecta favor de verificarla");
			}
			catch(Exception ex)
			{
				Clases.Utils.ShowError(ex);
			}
		}
	}
}
