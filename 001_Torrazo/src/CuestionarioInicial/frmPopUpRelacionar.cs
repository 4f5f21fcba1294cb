using System;
using System.Data;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.CuestionarioInicial
{
    /// <summary>
    /// Lists the persons of the open dictamen with a check box each; Aceptar returns the checked
    /// ones in dtPersonasSeleccionadas (cipID, cipNombreRazonSocial), Cancelar leaves it null.
    /// </summary>
    public partial class frmPopUpRelacionar : Form
    {
        public DataTable dtPersonasSeleccionadas;

        public frmPopUpRelacionar()
        {
            InitializeComponent();
        }

        private void frmPopUpRelacionar_Load(object sender, EventArgs e)
        {
            try
            {
                clbPersonas.DataSource = CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
                clbPersonas.DisplayMember = "cipNombreRazonSocial";
                clbPersonas.ValueMember = "cipID";
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            dtPersonasSeleccionadas = new DataTable();
            dtPersonasSeleccionadas.Columns.Add("cipID", typeof(int));
            dtPersonasSeleccionadas.Columns.Add("cipNombreRazonSocial", typeof(string));
            foreach (DataRowView drv in clbPersonas.CheckedItems)
            {
                dtPersonasSeleccionadas.Rows.Add(drv["cipID"], drv["cipNombreRazonSocial"]);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
