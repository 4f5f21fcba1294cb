using System;
using System.Windows.Forms;

namespace Torrazo.InformacionCuantitativa
{
	/// <summary>
	/// Asks for the text of a remuneration concept. The annexes show it with ShowDialog(this)
	/// and read Concepto when it returns DialogResult.OK; setting Concepto first shows the text
	/// to be renamed.
	/// </summary>
	public partial class frmConceptoAdd : Form
	{
		public frmConceptoAdd()
		{
			InitializeComponent();
		}

		public string Concepto
		{
			get { return this.txtConcepto.Text; }
			set { this.txtConcepto.Text = value; }
		}
	}
}
