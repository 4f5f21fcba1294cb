/*
 * Handles grid editing on an information form: deleting selected rows from the annex 6 grid g2A6,
 * and validating numeric cells in gPrincipal, g1 and g2. Deletion checks every selected row first,
 * then asks for confirmation, removes stored records keyed by each row's column-1 Tag, and only
 * then removes the grid rows. Validation clears any cell text that is not a whole number of at
 * most 12 characters or that contains a minus sign. Exceptions are shown through Utils.ShowError.
 */
using System;
using System.Windows.Forms;

using Torrazo.Clases;
using Torrazo.DAL;

namespace Torrazo.InformacionCuantitativa
{
	public partial class frmInformacionCuantitativaA : Form
	{
		private void toolStripMenuItem9_Click(object sender, EventArgs e)
		{
			int to = 0;
			int fromRow = 0;
			bool toDelete = true;

			try
			{
				int rows = g2A6.Rows;

				fromRow = g2A6.Selection.FirstRow;
				to = g2A6.Selection.LastRow;

				DialogResult res;

				//Check if can be eliminated to the selected rows
				for (int row = fromRow; row <= to; row++)
				{
					// The scan stops at the first row whose Tag is neither empty nor contains
					// "_O_", so a single such row blocks deleting the whole selection.
					if (g2A6.Cell(row, 1).Tag.ToString().Equals(string.Empty) || g2A6.Cell(row, 1).Tag.ToString().Contains("_O_"))
					{
						toDelete = true;
					}
					else
					{
						toDelete = false;
						break;
					}
				}

				if (toDelete)
				{
					// Request the confirmation of the user to delete the rows
					res = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 6 existentes", TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

					if (res != DialogResult.Yes)
					{
						return;
					}

					//Delete the rows selected
					for (int row = fromRow; row <= to; row++)
					{

						// Rows with an empty Tag have no stored record and are only removed from
						// the grid. UpdateA6 runs after each record deletion, so n tagged rows
						// cause n refreshes.
						if (!g2A6.Cell(row, 1).Tag.Equals(string.Empty))
						{
							ICAnexo1.DeleteByIca1ConceptoCve(g2A6.Cell(row, 1).Tag);
							this.UpdateA6();
						}
					}

					g2A6.Selection.DeleteByRow();
				}
				else
				{
					MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.", TextosGenerales.MessageBoxTitleText);
				}

				g2A6.Cell(0, 0).SetFocus();
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void ValidaGridAnexo2()
		{
			int maxRows = 0;
			try
			{
				maxRows = gPrincipal.Rows;
				// Checks rows 1 to Rows - 1, so row 0 is never checked. Passing false defers the
				// summary recalculation.
				for (int r = 1; r <= maxRows - 1; r++)
				{
					ValidaCellPrincipal(r, 7, false);
					ValidaCellPrincipal(r, 8, false);
					ValidaCellPrincipal(r, 10, false);
					ValidaCellPrincipal(r, 12, false);
				}
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void ValidaCellG1G2()
		{
			try
			{
				int count = 0;

				g1.Enabled = false;
				g2.Enabled = false;

				//Los del grid 1

				count = Utils.CantidadRemuneracionesGrid1();

				// Grid 1 rows are offset by one: with a count of 3, rows 2, 3 and 4 are checked,
				// while grid 2 checks rows 1 to 3.
				for (int r = 2; r <= count + 1; r++)
				{
					for (int c = 1; c <= 12; c++)
					{
						validateCellG1(r, c, false);
					}
				}

				//Los del grid 2
				count = Utils.CantidadRemuneracionesGrid2();

				for (int r = 1; r <= count; r++)
				{
					for (int c = 1; c <= 12; c++)
					{
						validateCellG2(r, c, false);
					}
				}

				g1.Enabled = true;
				g2.Enabled = true;
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void ValidaCellPrincipal(int Row, int Col, bool mustUpdateSumary)
		{
			string absoluteValue = "";
			long absNumber = 0;
			long value = 0;

			try
			{
				if (Col.Equals(7) || Col.Equals(8) || Col.Equals(10))
				{
					if (Row > 0)
					{
						absoluteValue = gPrincipal.Cell(Row, Col).Text;
						// Valid values are rewritten in normalized form, e.g. "0045" becomes "45".
						// A negative such as "-5" parses here but is then cleared by the minus
						// check below.
						if (long.TryParse(absoluteValue, out value) && absoluteValue.ToString().Length <= 12)
						{
							gPrincipal.Cell(Row, Col).Text = value.ToString();
						}
						else
						{
							gPrincipal.Cell(Row, Col).Text = string.Empty;
						}
						if (gPrincipal.Cell(Row, Col).Text.Contains("-"))
						{
							gPrincipal.Cell(Row, Col).Text = string.Empty;
						}
					}
				}
				if (Col.Equals(12))
				{
					absoluteValue = gPrincipal.Cell(Row, Col).Text;
					// Unlike columns 7, 8 and 10, column 12 keeps the typed text, so "0045" stays
					// "0045", and the cell is right-aligned. It also has no Row > 0 guard.
					if (long.TryParse(absoluteValue, out absNumber))
					{
						if (absoluteValue.Length <= 12)
						{
							gPrincipal.Cell(Row, Col).Text = absoluteValue;
							gPrincipal.Cell(Row, Col).Alignment = FlexCell.AlignmentEnum.RightTop;
						}
						else
						{
							gPrincipal.Cell(Row, Col).Text = string.Empty;
						}
					}
					else
					{
						gPrincipal.Cell(Row, Col).Text = string.Empty;
					}
					if (gPrincipal.Cell(Row, Col).Text.Contains("-"))
					{
						gPrincipal.Cell(Row, Col).Text = string.Empty;
					}
				}
				if (mustUpdateSumary)
				{
					UpdateCalculosGridPrincipal();
				}
			}
			catch (Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void gPrincipal_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
		{
			ValidaCellPrincipal(e.Row, e.Col, true);
		}

		private void txtA5SaldoAjustado_TextChanged(object sender, EventArgs e)
		{
			A3CheckTextBoxFormat(this.txtA5SaldoAjustado);
		}
	}
}
