using System;
using System.Windows.Forms;

namespace Torrazo.Setup
{
    /// <summary>
    /// Shown by the installer before it writes the installation folder into the program's
    /// configuration.
    /// </summary>
    public class frmSetup1 : Form
    {
        private Label lblMensaje;
        private Button btnContinuar;

        public frmSetup1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnContinuar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(12, 12);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(360, 60);
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.Text = "Se instalará el Sistema de Presentación del Dictamen Fiscal Estatal. Presione Continuar para configurar la carpeta de instalación.";
            // 
            // btnContinuar
            // 
            this.btnContinuar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnContinuar.Location = new System.Drawing.Point(287, 80);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(85, 23);
            this.btnContinuar.TabIndex = 1;
            this.btnContinuar.Text = "Continuar";
            // 
            // frmSetup1
            // 
            this.AcceptButton = this.btnContinuar;
            this.ClientSize = new System.Drawing.Size(384, 115);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnContinuar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instalación del Sistema Torrazo";
            this.ResumeLayout(false);
        }
    }
}
