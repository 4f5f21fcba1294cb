using System;
using System.Windows.Forms;

namespace Torrazo
{
    /// <summary>
    /// Asks which establishment, person or month of the open dictamen an annex is printed for.
    /// </summary>
    public partial class frmImprimirElegir : Form
    {
        public frmImprimirElegir(string titulo, object filas, string texto, string valor)
        {
            InitializeComponent();
            lblElegir.Text = titulo;
            cmbElegir.DataSource = filas;
            cmbElegir.DisplayMember = texto;
            cmbElegir.ValueMember = valor;
        }

        /// <summary>The value of the chosen row; null when there is none or the user cancels.</summary>
        public object Elegido
        {
            get { return this.DialogResult == DialogResult.OK ? cmbElegir.SelectedValue : null; }
        }
    }
}
