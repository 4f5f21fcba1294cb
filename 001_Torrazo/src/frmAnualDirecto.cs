/*
 * Shows a read-only annual summary grid for the session's current RFC and fiscal year. The
 * designer code builds a FlexCell grid with 12 columns and 500 rows and hooks the Load event. On
 * load, frmAnualDirecto_Load fetches one DataSet from ICAnexo2.GetAnualData and writes a styled
 * header into row 0. It then writes one grid row per data row, recolours the last filled row,
 * deletes the unused rows and locks the grid. Any exception along the way is passed to
 * Utils.ShowError.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using FlexCell;

namespace Torrazo
{
	public class frmAnualDirecto : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds all displayed data; its 500 preallocated rows (header included) are filled in
		/// place by the load handler, which writes cells but never adds rows.
		/// </summary>
		private FlexCell.Grid oGrid;

		private System.ComponentModel.IContainer components;

		public frmAnualDirecto()
		{ 
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the designer's component container only when called with disposing true, then
		/// lets the base form release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmAnualDirecto));
			this.oGrid = new FlexCell.Grid ();
			this.SuspendLayout ();
			//
			// oGrid
			//
			this.oGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.oGrid.CheckedImage = ((System.Drawing.Bitmap) (resources.GetObject("oGrid.CheckedImage")));
			this.oGrid.Cols = 12;
			this.oGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.oGrid.Location = new System.Drawing.Point (12, 12);
			this.oGrid.Name = "oGrid";
			this.oGrid.Rows = 500;
			this.oGrid.Size = new System.Drawing.Size (803, 343);
			this.oGrid.TabIndex = 0;
			this.oGrid.UncheckedImage = ((System.Drawing.Bitmap) (resources.GetObject("oGrid.UncheckedImage")));
			//
			// frmAnualDirecto
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (827, 367);
			this.Controls.Add (this.oGrid);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAnualDirecto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Resumen período anual";
			this.Load += new System.EventHandler (this.frmAnualDirecto_Load);
			this.ResumeLayout (false);

		}
		#endregion
		/// <summary>
		/// Fills the grid from the first table of the DataSet, using the loop counter j as the
		/// number of rows written so far.
		/// </summary>
		private void frmAnualDirecto_Load(object sender, System.EventArgs e)
		{
			int vRows = 0;
			DataSet vDataSet;
			int j = 0;
			try
			{
				// Captures the designer row count before any deletion, so the trimming loop knows
				// where the unused rows end.
				vRows = oGrid.Rows;
				vDataSet = Torrazo.DAL.ICAnexo2.GetAnualData(frmMain.Session.CurrentRFC,frmMain.Session.CurrentEjercicioFiscal);
				foreach(DataRow r in vDataSet.Tables[0].Rows)
				{
					// The header is written inside the loop on the first pass, so an empty table
					// leaves row 0 without header text or widths.
					if(j.Equals(0))
					{
						oGrid.Row(0).Height = 40;
						oGrid.Cell(0, 0).Text = "No.";
						oGrid.Cell(0, 0).ForeColor = Color.White;
						oGrid.Cell(0, 0).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 0).WrapText = true;
						oGrid.Cell(0, 1).Text = "REC";
						oGrid.Cell(0, 1).ForeColor = Color.White;
						oGrid.Cell(0, 1).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 1).WrapText = true;
						oGrid.Cell(0, 2).Text = "Municipio";
						oGrid.Cell(0, 2).ForeColor = Color.White;
						oGrid.Cell(0, 2).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 2).WrapText = true;
						oGrid.Cell(0, 3).Text = "Establecimiento";
						oGrid.Cell(0, 3).ForeColor = Color.White;
						oGrid.Cell(0, 3).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 3).WrapText = true;
						oGrid.Column(3).Width = 200;
						oGrid.Cell(0, 4).Text = "Base del impuesto";
						oGrid.Cell(0, 4).ForeColor = Color.White;
						oGrid.Cell(0, 4).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 4).WrapText = true;
						oGrid.Cell(0, 5).Text = "Tasa del impuesto";
						oGrid.Cell(0, 5).ForeColor = Color.White;
						oGrid.Cell(0, 5).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 5).WrapText = true;
						oGrid.Cell(0, 6).Text = "Impuesto determinado";
						oGrid.Cell(0, 6).ForeColor = Color.White;
						oGrid.Cell(0, 6).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 6).WrapText = true;
						oGrid.Cell(0, 7).Text = "Compensación";
						oGrid.Cell(0, 7).ForeColor = Color.White;
						oGrid.Cell(0, 7).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 7).WrapText = true;
						oGrid.Column(7).Width = 100;
						oGrid.Cell(0, 8).Text = "Estímulos fiscales";
						oGrid.Cell(0, 8).ForeColor = Color.White;
						oGrid.Cell(0, 8).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 8).WrapText = true;
						oGrid.Cell(0, 9).Text = "Impuesto que debió pagarse";
						oGrid.Cell(0, 9).ForeColor = Color.White;
						oGrid.Cell(0, 9).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 9).WrapText = true;
						oGrid.Cell(0, 10).Text = "Impuesto pagado";
						oGrid.Cell(0, 10).ForeColor = Color.White;
						oGrid.Cell(0, 10).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 10).WrapText = true;
						oGrid.Cell(0, 11).Text = "Diferencias determinadas";
						oGrid.Cell(0, 11).ForeColor = Color.White;
						oGrid.Cell(0, 11).BackColor = Color.FromArgb(0,117,56);
						oGrid.Cell(0, 11).WrapText = true;
						oGrid.Column(11).Width = 120;
					}
					// Data row k goes to grid row k+1, shown with the 1-based number k+1; row 0
					// stays the header.
					oGrid.Cell(j + 1, 0).Text = Convert.ToString(j + 1);
					oGrid.Cell(j + 1, 1).Text = r["REC"].ToString();
					oGrid.Cell(j + 1, 2).Text = r["Municipio"].ToString();
					oGrid.Cell(j + 1, 3).Text = r["Establecimiento"].ToString();
					oGrid.Cell(j + 1, 4).Text = r["BaseImpuesto"].ToString();
					// A blank or whitespace-only base shows as "0" rather than an empty cell.
					if(oGrid.Cell(j + 1, 4).Text.Trim().Equals(string.Empty))
					{
						oGrid.Cell(j + 1, 4).Text = "0";
					}
					oGrid.Cell(j + 1, 4).Alignment = AlignmentEnum.RightGeneral;
					// The rate column is a fixed text value for every row, not read from the
					// DataSet.
					oGrid.Cell(j + 1, 5).Text = "2.5%";
					oGrid.Cell(j + 1, 5).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 6).Text = r["ica2Impuesto"].ToString();
					oGrid.Cell(j + 1, 6).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 7).Text = r["ica2Compensacion"].ToString();
					oGrid.Cell(j + 1, 7).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 8).Text = r["ica2EstimulosFiscales"].ToString();
					oGrid.Cell(j + 1, 8).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 9).Text = r["ica2ImpuestoDeterminado"].ToString();
					oGrid.Cell(j + 1, 9).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 10).Text = r["ica2ImpuestoPagado"].ToString();
					oGrid.Cell(j + 1, 10).Alignment = AlignmentEnum.RightGeneral;
					oGrid.Cell(j + 1, 11).Text = r["ica2DiferenciasDeterminadas"].ToString();
					oGrid.Cell(j + 1, 11).Alignment = AlignmentEnum.RightGeneral;

					j++;
				}
				
				// After the loop, j is the grid index of the last filled row, e.g. 3 for three
				// data rows. That row loses its number and rate and gets the header colours in
				// columns 3 to 11. With an empty table j is 0, so this restyles the header row
				// instead.
				oGrid.Cell(j, 0).Text = "";
				oGrid.Cell(j, 3).ForeColor = Color.White;
				oGrid.Cell(j, 3).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 3).Alignment = AlignmentEnum.RightGeneral;
				oGrid.Cell(j, 4).ForeColor = Color.White;
				oGrid.Cell(j, 4).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 5).ForeColor = Color.White;
				oGrid.Cell(j, 5).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 5).Text = string.Empty;
				oGrid.Cell(j, 6).ForeColor = Color.White;
				oGrid.Cell(j, 6).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 7).ForeColor = Color.White;
				oGrid.Cell(j, 7).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 8).ForeColor = Color.White;
				oGrid.Cell(j, 8).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 9).ForeColor = Color.White;
				oGrid.Cell(j, 9).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 10).ForeColor = Color.White;
				oGrid.Cell(j, 10).BackColor = Color.FromArgb(0,117,56);
				oGrid.Cell(j, 11).ForeColor = Color.White;
				oGrid.Cell(j, 11).BackColor = Color.FromArgb(0,117,56);
				
				// Deletes from the bottom up so lower indices stay valid. With 500 rows and j = 3,
				// it deletes rows 499 down to 4, leaving rows 0 to 3. With j = 0, every row but
				// row 0 is removed.
				for(int i = vRows; i > j + 1; i--)
					oGrid.Row(i - 1).Delete();
				// Locking happens only after a full successful fill. If an exception interrupts
				// loading, the grid is left partly filled and editable.
				oGrid.Locked = true;
			}
			catch(Exception ex)
			{
				// Exceptions from the data call or from any grid access end up here, so the form
				// still opens with whatever was written before the failure.
				Torrazo.Clases.Utils.ShowError(ex);
			}	
		}
	}
}
