namespace Torrazo.Herramientas
{
    partial class frmImportDictamen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.btnOpenCertContribuyente = new System.Windows.Forms.Button();
            this.txtDictamenPath = new System.Windows.Forms.TextBox();
            this.lblDictamenPath = new System.Windows.Forms.Label();
            this.btnAction = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOpenCertContribuyente
            // 
            this.btnOpenCertContribuyente.Location = new System.Drawing.Point(600, 48);
            this.btnOpenCertContribuyente.Name = "btnOpenCertContribuyente";
            this.btnOpenCertContribuyente.Size = new System.Drawing.Size(34, 23);
            this.btnOpenCertContribuyente.TabIndex = 11;
            this.btnOpenCertContribuyente.Text = "...";
            this.btnOpenCertContribuyente.UseVisualStyleBackColor = true;
            this.btnOpenCertContribuyente.Click += new System.EventHandler(this.btnOpenCertContribuyente_Click);
            // 
            // txtDictamenPath
            // 
            this.txtDictamenPath.Location = new System.Drawing.Point(170, 51);
            this.txtDictamenPath.Name = "txtDictamenPath";
            this.txtDictamenPath.ReadOnly = true;
            this.txtDictamenPath.Size = new System.Drawing.Size(424, 20);
            this.txtDictamenPath.TabIndex = 10;
            // 
            // lblDictamenPath
            // 
            this.lblDictamenPath.AutoSize = true;
            this.lblDictamenPath.Location = new System.Drawing.Point(37, 54);
            this.lblDictamenPath.Name = "lblDictamenPath";
            this.lblDictamenPath.Size = new System.Drawing.Size(130, 13);
            this.lblDictamenPath.TabIndex = 9;
            this.lblDictamenPath.Text = "Localización de dictamen:";
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(478, 90);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(75, 23);
            this.btnAction.TabIndex = 15;
            this.btnAction.Text = "Continuar";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(559, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Cancelar";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmImportDictamen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 140);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.btnOpenCertContribuyente);
            this.Controls.Add(this.txtDictamenPath);
            this.Controls.Add(this.lblDictamenPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmImportDictamen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar dictamen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOpenCertContribuyente;
        private System.Windows.Forms.TextBox txtDictamenPath;
        private System.Windows.Forms.Label lblDictamenPath;
        private System.Windows.Forms.Button btnAction;
        private System.Windows.Forms.Button btnClose;
    }
}
