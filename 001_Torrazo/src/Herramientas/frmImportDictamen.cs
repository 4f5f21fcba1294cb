/*
 * Asks the user for the path of a .dic2 file and hands it back to the caller through two public
 * fields. The browse button fills the read-only text box from a file dialog. Continuar copies that
 * text into PathDictamen and, only when it is non-empty, sets CanContinue and closes. Cancelar
 * closes with CanContinue still false, so callers read both fields after the form closes.
 */
using System;
using Trubo = Torrazo.Clases;

namespace Torrazo.Herramientas
{
    public partial class frmImportDictamen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false when the form is closed by Cancelar or the window's close box, so check it
        /// before using PathDictamen.
        /// </summary>
        public bool CanContinue = false;
        public string PathDictamen = string.Empty;

        public frmImportDictamen()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception error)
            { Trubo.Utils.ShowError(error); }
        }

        /// <summary>
        /// Aceptar.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            try
            {
                // Copied before the empty check, so an empty path is stored even when the form
                // stays open.
                this.PathDictamen = txtDictamenPath.Text;
                if (this.PathDictamen.Equals(string.Empty))
                    System.Windows.Forms.MessageBox.Show("Indique la ruta del archivo (.dic2) del dictamen a importar.",
                        Trubo.TextosGenerales.MessageBoxTitleText);
                else
                {
                    this.CanContinue = true;
                    this.Close();
                }
            }
            catch (Exception error)
            { Trubo.Utils.ShowError(error); }
        }

        /// <summary>
        /// Consulta ruta del dictamen
        /// </summary>
        private void btnOpenCertContribuyente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlgOpen =
                new System.Windows.Forms.OpenFileDialog();
            try
            {
                dlgOpen.Filter = "Dictamen (*.dic2)|*.dic2";
                dlgOpen.RestoreDirectory = true;
                // If the user cancels the dialog, the text box keeps its previous path.
                if (dlgOpen.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
                    this.txtDictamenPath.Text = dlgOpen.FileName;
            }
            catch (Exception error)
            { Trubo.Utils.ShowError(error); }

        }
    }
}
