#region Using Directives

using System;

using System.Data;
using System.Windows.Forms;

#endregion

namespace Torrazo.OpinionProfesional
{
    /// <summary>
    /// Formulario para mostrar y editar datos de la sección de 
    /// Opinión profesional.
    /// </summary>
    public partial class frmOpinionProfesional : System.Windows.Forms.Form
    {
        public frmOpinionProfesional()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region EVENTOS
        private void frmOpinionProfesional_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                TryLoadInfo();
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Carga todos los datos si son existentes en la tabla principal: 
        /// 1.  IdentificacionContribuyente, 
        /// 2.  ContadorAutorizado,
        /// 3.  OpinionProfesional.
        /// </summary>
        private void TryLoadInfo()
        {
            DataSet ds1 = DAL.CPIdentificacionContribuyente.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtOpContribuyente.Text = ds1.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                txtOpContribuyente.Enabled = false;
                lblAnioFiscal.Text = ds1.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
                lblTituloPrincipalNombre.Text = ds1.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
            }
            ds1 = DAL.CPContadorAutorizado.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtOpCPAutorizado.Text = ds1.Tables[0].Rows[0]["cpcaNombre"].ToString();
                txtOpCPAutorizado.Enabled = false;
            }
            ds1 = DAL.OpinionProfesional.Select(
                frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                txtOpOpinionProfesional.Text = ds1.Tables[0].Rows[0]["opOpinionProfesional"].ToString();
            }
        }
        /// <summary>
        /// Guarda todos los datos pertenecientes a la sección opinión profesional.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveOpinionProfesional();
            }
            catch (Exception ex)
            {
                Clases.Utils.ShowError(ex);
            }
        }
        /// <summary>
        /// Valida y guarda todos los datos 
        /// que pertenecen a la opinión profesional.
        /// </summary>
        private void SaveOpinionProfesional()
        {
            DataSet ds;
            if (ValidaOpinionProfesional())
            {
                ds = DAL.OpinionProfesional.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DAL.OpinionProfesional.Update(frmMain.Session.CurrentRFC, txtOpContribuyente.Text, 
                        txtOpCPAutorizado.Text, txtOpOpinionProfesional.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente.", Clases.TextosGenerales.MessageBoxTitleText,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DAL.OpinionProfesional.Insert(frmMain.Session.CurrentRFC, txtOpContribuyente.Text, 
                        txtOpCPAutorizado.Text, txtOpOpinionProfesional.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
                    MessageBox.Show("Información guardada exitosamente.", Clases.TextosGenerales.MessageBoxTitleText,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        #region Validations
        /// <summary>
        /// Valida que los campos estén llenados correctamente.
        /// </summary>
        /// <returns></returns>
        private bool ValidaOpinionProfesional()
        {
            if (txtOpCPAutorizado.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("El nombre del Contador Público Autorizado es un dato requerido en la carta de presentación", Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            if (txtOpOpinionProfesional.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("La Opinión profesional es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                txtOpOpinionProfesional.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
