using System;
using System.Windows.Forms;

namespace Torrazo.Clases
{
    /// <summary>
    /// Shows an error that a screen caught: its message, and its details below.
    /// </summary>
    public class frmError : Form
    {
        private Label lblMensaje;
        private TextBox txtDetalle;
        private Button btnAceptar;

        public frmError(Exception error)
        {
            InitializeComponent();
            this.lblMensaje.Text = error.Message;
            this.txtDetalle.Text = error.ToString();
        }

        private void InitializeComponent()
        {
            this.lblMensaje = new System.Windows.Forms.Label();
            this.txtDetalle = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(12, 9);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(460, 40);
            this.lblMensaje.TabIndex = 0;
            // 
            // txtDetalle
            // 
            this.txtDetalle.Location = new System.Drawing.Point(12, 52);
            this.txtDetalle.Multiline = true;
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.ReadOnly = true;
            this.txtDetalle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetalle.Size = new System.Drawing.Size(460, 160);
            this.txtDetalle.TabIndex = 1;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Location = new System.Drawing.Point(397, 222);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            // 
            // frmError
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.txtDetalle);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = TextosGenerales.MessageBoxTitleText;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
