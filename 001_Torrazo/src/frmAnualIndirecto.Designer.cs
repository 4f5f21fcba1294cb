namespace Torrazo
{
    partial class frmAnualIndirecto
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FlexCell.Grid oGrid;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnualIndirecto));
            this.oGrid = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // oGrid
            // 
            this.oGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("oGrid.CheckedImage")));
            this.oGrid.Cols = 11;
            this.oGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.oGrid.Location = new System.Drawing.Point(12, 12);
            this.oGrid.Name = "oGrid";
            this.oGrid.Rows = 500;
            this.oGrid.Size = new System.Drawing.Size(803, 343);
            this.oGrid.TabIndex = 0;
            this.oGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("oGrid.UncheckedImage")));
            // 
            // frmAnualIndirecto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 367);
            this.Controls.Add(this.oGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnualIndirecto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resumen período anual";
            this.Load += new System.EventHandler(this.frmAnualIndirecto_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
