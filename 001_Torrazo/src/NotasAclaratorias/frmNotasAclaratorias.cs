/*
 * Shows and saves the clarifying notes for the taxpayer and fiscal year held in frmMain.Session.
 * On load, the taxpayer name and fiscal year come from the identification record and the
 * accountant name from the accountant record. Any stored note then fills all three text boxes. On
 * save, the form checks for required fields, queries again for an existing note, and updates it or
 * inserts a new one.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.NotasAclaratorias
{
	public partial class frmNotasAclaratorias : Form
	{
		public frmNotasAclaratorias()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Errors from maximizing or loading are caught and shown through Utils.ShowError, so the
		/// form still opens with whatever fields were already filled.
		/// </summary>
		private void frmNotasAclaratorias_Load(object sender, EventArgs e)
		{
			try
			{
				this.WindowState = FormWindowState.Maximized;
				TryLoadInfo();
			}
			catch (Exception exc)
			{
				Utils.ShowError(exc);
			}
		}

		/// <summary>
		/// Each query reads only the first row of its table; an empty table leaves the related
		/// controls with their designer text, such as the "." placeholder labels.
		/// </summary>
		private void TryLoadInfo()
		{
			//Carga de datos de la identificacion.
			DataSet ds_id = CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			if (ds_id.Tables[0].Rows.Count > 0)
			{
				txtNaContribuyente.Text = ds_id.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
				txtNaContribuyente.Enabled = false;
				lblAnioFiscal.Text = ds_id.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
				lblTituloPrincipalNombre.Text = ds_id.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
			}

			//Carga de datos del Contador.
			DataSet ds_conta = CPContadorAutorizado.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			if (ds_conta.Tables[0].Rows.Count > 0)
			{
				txtNaCPAutorizado.Text = ds_conta.Tables[0].Rows[0]["cpcaNombre"].ToString();
				txtNaCPAutorizado.Enabled = false;
			}

			//Carga de datos de la nota aclaratoria.
			DataSet ds_na = NotaAclaratoria.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
			// Runs last on purpose: the names stored with an existing note overwrite the ones just
			// taken from the identification and accountant records.
			if (ds_na.Tables[0].Rows.Count > 0)
			{
				txtNaContribuyente.Text = ds_na.Tables[0].Rows[0]["naContribuyente"].ToString();
				txtNaCPAutorizado.Text = ds_na.Tables[0].Rows[0]["naCPAutorizado"].ToString();
				txtNaNotaAclaratoria.Text = ds_na.Tables[0].Rows[0]["naNotaAclaratoria"].ToString();
			}
		}

		#region [Save Data]

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				SaveNotaAclaratoria();
			}
			catch (Exception exc)
			{
				Utils.ShowError(exc);
			}
		}

		/// <summary>
		/// The note text is stored uppercased, while both names are stored exactly as shown.
		/// </summary>
		private void SaveNotaAclaratoria()
		{
			if (ValidaNotaAclaratoria())
			{
				// A fresh lookup decides between Update and Insert, so saving twice in one session
				// updates rather than inserting a second note.
				DataSet ds_na = NotaAclaratoria.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
				if (ds_na.Tables[0].Rows.Count > 0)
				{
					NotaAclaratoria.Update(frmMain.Session.CurrentRFC, txtNaContribuyente.Text, txtNaCPAutorizado.Text,
					                       txtNaNotaAclaratoria.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
					MessageBox.Show("Información guardada exitosamente.", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					NotaAclaratoria.Insert(frmMain.Session.CurrentRFC, txtNaContribuyente.Text, txtNaCPAutorizado.Text,
					                       txtNaNotaAclaratoria.Text.ToString().ToUpper(), frmMain.Session.CurrentEjercicioFiscal);
					MessageBox.Show("Información guardada exitosamente.", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Checks the accountant name first, then the note, and stops at the first empty one (blank
		/// after trimming); the taxpayer name is not checked.
		/// </summary>
		private bool ValidaNotaAclaratoria()
		{
			if (txtNaCPAutorizado.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("El nombre del Contador Público Autorizado es un dato requerido en la carta de presentación", TextosGenerales.MessageBoxTitleText);
				return false;
			}

			if (txtNaNotaAclaratoria.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("Las notas aclaratorias son un dato requerido", TextosGenerales.MessageBoxTitleText);
				txtNaNotaAclaratoria.Focus();
				return false;
			}

			return true;
		}
		#endregion
	}
}
