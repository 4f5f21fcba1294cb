/*
 * Backs three grids on a form: two grids of monthly remuneration amounts per concept (gA1Ret,
 * gA1Ret2) and a per-person monthly retention grid (gA2RetPrincipal). When the user leaves a cell
 * in the first two grids, the entered value is reduced to a non-negative whole number and the row,
 * column and combined totals are recomputed, with grid 2's last row adding grid 1's totals.
 * Context-menu handlers add, rename or delete concept rows, rejecting names already present in
 * either grid; deletions remove stored records and then call the save handler. Choosing a month
 * rebuilds the per-person grid from stored 'G1_BI' values at a fixed 2.5% rate, then loads saved
 * data and recalculates. The shared A1FormatExecuted flag limits most total-cell formatting to the
 * first summation pass.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Torrazo.DAL;
using Torrazo.Clases;
using Torrazo.Integracion;

namespace Torrazo.InformacionCuantitativa
{
	public partial class frmInformacionCuantitativaB : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Returns a concept's description (column 0) and key (column 1 Tag) for grid 1 or 2; any
		/// other NoGrid yields empty strings and order 0. A stored key gets its order from the
		/// first column of the first row of CatRemuneraciones.SelectOrden for the current fiscal
		/// year and "SR". A row with no key gets a fresh one such as "G1_OTRO_" plus the first five
		/// characters of a new GUID, and the "OTRO" part is what the edit and delete handlers test
		/// before allowing changes.
		/// </summary>
		void GetClavesParaGrid(int NoGrid, int RowNumber, out string Clave, out string Descripcion, out int Orden)
		{
			//declaramos las variables para la clave y la descripcion
			Orden=0;
			Clave=string.Empty;
			Descripcion=string.Empty;
			if(NoGrid.Equals(1))
			{
				//Obtenemos el texto de la descripcion
				Descripcion=gA1Ret.Cell(RowNumber,0).Text;

				//verificamos si no tiene clave para asignarla
				if(!gA1Ret.Cell(RowNumber,1).Tag.Equals(string.Empty))
				{
					Clave=gA1Ret.Cell(RowNumber,1).Tag;
					// Orden stays 0 when the catalog returns no row for the key.
					DataRowCollection dr = CatRemuneraciones.SelectOrden(frmMain.Session.CurrentEjercicioFiscal,Clave, "SR").Tables[0].Rows;
					if(dr.Count>0)
						Orden =(int)dr[0][0];
				}
				else
					Clave="G1_OTRO_" + System.Guid.NewGuid().ToString().Substring(0,5);
			}
			if(NoGrid.Equals(2))
			{
				//Obtenemos el texto de la descripcion
				Descripcion=gA1Ret2.Cell(RowNumber,0).Text;
				//verificamos si no tiene clave para asignarla
				if(!gA1Ret2.Cell(RowNumber,1).Tag.Equals(string.Empty))
				{
					Clave=gA1Ret2.Cell(RowNumber,1).Tag;
					DataRowCollection dr = CatRemuneraciones.SelectOrden(frmMain.Session.CurrentEjercicioFiscal,Clave, "SR").Tables[0].Rows;
					if(dr.Count>0)
						Orden =(int)dr[0][0];
				}
				else
					Clave="G2_OTRO_" + System.Guid.NewGuid().ToString().Substring(0,5);
			}
		}

		private void g1_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
		{
			// Validates the cell being left and refreshes every total at once.
			validateCellG1(e.Row,e.Col, true);
		}


		/// <summary>
		/// Row 0 and column 0 hold headers and descriptions, so they are never touched. Row 2 first
		/// gets a seven-digit limit and then, like every data row, the general twelve-character
		/// rule below. Passing false for mustUpdateSumary lets a caller validate many cells and sum
		/// only once.
		/// </summary>
		void validateCellG1(int Row, int Col, bool mustUpdateSumary)
		{
			string myValue="";
			long val=0;
			try
			{
				//Validación para el concepto 1
				if(Col>0 && Row.Equals(2))
				{
					myValue = gA1Ret.Cell(Row,Col).Text;
					if(long.TryParse(myValue,out val))
					{
						// The length is taken from the parsed number, so leading zeros do not
						// count: "00012" becomes "12", while "12345678" (eight digits) is cleared.
						if(val.ToString().Length>7)
							gA1Ret.Cell(Row,Col).Text=string.Empty;
						else
							gA1Ret.Cell(Row,Col).Text=val.ToString();
						
						gA1Ret.Cell(Row,Col).Alignment= FlexCell.AlignmentEnum.RightCenter;
					}
					else
						gA1Ret.Cell(Row,Col).Text=string.Empty;
					if(gA1Ret.Cell(Row,Col).Text.Contains("-"))
						gA1Ret.Cell(Row,Col).Text=string.Empty;
				}
				if(Col>0 && Row>0)
				{
					myValue = gA1Ret.Cell(Row,Col).Text;
					// Here the raw text is measured, so "+007" (4 characters) is accepted and
					// rewritten as "7", but thirteen characters are cleared even when they would
					// parse.
					if(long.TryParse(myValue,out val) && myValue.Length<=12)
						gA1Ret.Cell(Row,Col).Text=val.ToString();
					else
						gA1Ret.Cell(Row,Col).Text=string.Empty;
					// TryParse accepts a leading minus sign, so "-5" parses and is only removed by
					// this check.
					if(gA1Ret.Cell(Row,Col).Text.Contains("-"))
						gA1Ret.Cell(Row,Col).Text=string.Empty;
					if(mustUpdateSumary)
						UpdateSumatoriasGrid1y2();
				}
			}
			catch(Exception ex)
			{
				// Errors are shown to the user and not rethrown, so the event handler returns
				// normally.
				Utils.ShowError(ex);
			}
		}

		private void g2_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
		{
			validateCellG2(e.Row,e.Col, true);
		}
		/// <summary>
		/// Applies the same rules as grid 1's general case, with no special seven-digit row.
		/// </summary>
		void validateCellG2(int Row, int Col, bool mustUpdateSumary)
		{
			string myValue="";
			long val=0;
			try
			{
				if(Col>0 && Row>0)
				{
					myValue = gA1Ret2.Cell(Row,Col).Text;
					if(long.TryParse(myValue,out val) && myValue.Length<=12)
						gA1Ret2.Cell(Row,Col).Text=val.ToString();
					else
						gA1Ret2.Cell(Row,Col).Text=string.Empty;
					if(gA1Ret2.Cell(Row,Col).Text.Contains("-"))
						gA1Ret2.Cell(Row,Col).Text=string.Empty;
					if(mustUpdateSumary)
						UpdateSumatoriasGrid1y2();
				}
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}
		
		/// <summary>
		/// Grid 1 layout: data rows 1 to Rows-2 get their yearly sum in column 13, and the last row
		/// holds monthly totals. Grid 2 layout: concept rows 1 to Rows-3, a subtotal row at Rows-2,
		/// and a final row at Rows-1 that adds grid 1's totals. The steps run in order because each
		/// later sum reads cells written by an earlier one.
		/// </summary>
		private void UpdateSumatoriasGrid1y2()
		{
			int i=0;
			int j=0;
			decimal sumatoria=0;

			//Sumatoria del Grid 1
			//Sumamos los conceptos de cada fila, de arriba hacia abajo y de izquierda a derecha
			//(la fila 1 de montos pagados también, pues A1SaveIt guarda su acumulado; la 2 de trabajadores no)
			for(i=1;i<=gA1Ret.Rows-2;i=(i==1)?3:i+1)
			{
				// The step expression moves from row 1 straight to row 3, so row 2 gets no yearly
				// total.
				sumatoria=0;
				for(j=1;j<=12;j++)
				{
					// Alignment and colors are applied only while A1FormatExecuted is false; it is
					// set true at the end, so later calls just rewrite the text.
					if(!A1FormatExecuted)
					{
						gA1Ret.Cell(1,j).Alignment=FlexCell.AlignmentEnum.RightCenter;
						gA1Ret.Cell(i,j).Alignment=FlexCell.AlignmentEnum.RightCenter;
					}
					string myValue = gA1Ret.Cell(i,j).Text;
					decimal val=0;
					if(decimal.TryParse(myValue,out val))
						sumatoria+=val;
				}
				//Ponemos el valor en la posición 13 de cada concepto
				if(!A1FormatExecuted)
					gA1Ret.Cell(i,13).Alignment=FlexCell.AlignmentEnum.RightCenter;
                gA1Ret.Cell(i, 13).Text = sumatoria.ToString();
				if(!A1FormatExecuted)
				{
					gA1Ret.Cell(i,13).BackColor=Color.FromArgb(0,117,56);
					gA1Ret.Cell(i,13).ForeColor=Color.White;
				}
			}
			//Sumamos cada columna y ponemos el total de cada mes en la última fila
			for(j=1;j<=12;j++)
			{
				sumatoria=0;
				// Monthly totals start at row 3, so rows 1 and 2 are excluded; with Rows = 6, rows
				// 3 and 4 are summed into row 5.
				for(i=3;i<=gA1Ret.Rows-2;i++)
				{
					string myValue = gA1Ret.Cell(i,j).Text;
					decimal val=0;
					if(decimal.TryParse(myValue,out val))
						sumatoria+=val;
				}
				//Ponemos el valor en la última fila de la columna
				if(!A1FormatExecuted)
					gA1Ret.Cell(gA1Ret.Rows-1,j).Alignment=FlexCell.AlignmentEnum.RightCenter;
                gA1Ret.Cell(gA1Ret.Rows-1,j).Text = sumatoria.ToString();
			}
			//Ultima sumatoria irá la ultima linea del grid 1
			i=gA1Ret.Rows-1;
			// The grand total for grid 1 is the sum of the twelve monthly totals just written to
			// the last row.
			sumatoria=0;
			for(j=1;j<=12;j++)
			{
                string myValue = gA1Ret.Cell(i, j).Text;
				decimal val=0;
				if(decimal.TryParse(myValue,out val))
					sumatoria+=val;
			}
			if(!A1FormatExecuted)
				gA1Ret.Cell(gA1Ret.Rows-1,13).Alignment=FlexCell.AlignmentEnum.RightCenter;
            gA1Ret.Cell(gA1Ret.Rows - 1, 13).Text = sumatoria.ToString();

			/*************************
			 **************************
			 *SUMATORIA GRID 2 *
			 **************************
			 *************************/

			//Sumamos los conceptos empezando de arriba hacia abajo y de izquierda a derecha.
			for(i=1;i<=gA1Ret2.Rows-2;i++)
			{
				sumatoria=0;
				for(j=1;j<=12;j++)
				{
					// Unlike the other alignment calls, this one runs on every pass regardless of
					// A1FormatExecuted.
					gA1Ret2.Cell(i,j).Alignment=FlexCell.AlignmentEnum.RightCenter;
					string myValue = gA1Ret2.Cell(i,j).Text;
					decimal val=0;
					if(decimal.TryParse(myValue,out val))
						sumatoria+=val;
				}
				//Ponemos el valor en la posición 13 de cada concepto
				if(!A1FormatExecuted)
					gA1Ret2.Cell(i,13).Alignment=FlexCell.AlignmentEnum.RightCenter;
                gA1Ret2.Cell(i, 13).Text = sumatoria.ToString();
				if(!A1FormatExecuted)
				{
					gA1Ret2.Cell(i,13).BackColor=Color.FromArgb(0,117,56);
					gA1Ret2.Cell(i,13).ForeColor=Color.White;
				}
			}
			//Sumamos cada columna y ponemos el subtotal de cada mes en la penúltima fila
			for(j=1;j<=12;j++)
			{
				sumatoria=0;
				// Stops at Rows-3 so that neither the subtotal row nor the final row is added into
				// itself.
				for(i=1;i<=gA1Ret2.Rows-3;i++)
				{
					string myValue = gA1Ret2.Cell(i,j).Text;
					decimal val=0;
					if(decimal.TryParse(myValue,out val))
						sumatoria+=val;
				}
				//Ponemos el valor en la penúltima fila de la columna
				if(!A1FormatExecuted)
					gA1Ret2.Cell(gA1Ret2.Rows-2, j).Alignment=FlexCell.AlignmentEnum.RightCenter;
                gA1Ret2.Cell(gA1Ret2.Rows - 2, j).Text = sumatoria.ToString();
			}
			//Ultima sumatoria irá la penúltima linea del grid 2
			i = gA1Ret2.Rows - 2;
			sumatoria=0;
			for(j=1;j<=12;j++)
			{
                string myValue = gA1Ret2.Cell(i, j).Text;
				decimal val=0;
				if(decimal.TryParse(myValue,out val))
					sumatoria+=val;
			}
			if(!A1FormatExecuted)
                gA1Ret2.Cell(gA1Ret2.Rows - 2, 13).Alignment = FlexCell.AlignmentEnum.RightCenter;
            gA1Ret2.Cell(gA1Ret2.Rows - 2, 13).Text = sumatoria.ToString();

			//Sumamos el total del grid 1 con el subtotal del grid 2 y colocamos el valor en la última fila del grid 2
			for(j=1;j<=13;j++)
			{
				//Asignamos el alineamiento a la derecha.
				if(!A1FormatExecuted)
					gA1Ret2.Cell(gA1Ret2.Rows-1,j).Alignment=FlexCell.AlignmentEnum.RightCenter;
                // decimal.Parse cannot fail here because every source cell was just filled with a
                // sumatoria value above. Example: a January total of 1000 in grid 1 plus a
                // subtotal of 250 in grid 2 gives 1250.
                gA1Ret2.Cell(gA1Ret2.Rows - 1, j).Text = Convert.ToString(decimal.Parse(gA1Ret.Cell(gA1Ret.Rows-1,j).Text) + decimal.Parse(gA1Ret2.Cell(gA1Ret2.Rows-2, j).Text));
			}
			// Marks formatting as done, so later passes skip the A1FormatExecuted-gated styling.
			A1FormatExecuted=true;
		}

		/// <summary>
		/// Inserts the new concept just above grid 1's totals row; after the insert it sits at
		/// Rows-2. Its column 1 Tag is not set, which marks it as a user-added concept that can
		/// later be edited or deleted.
		/// </summary>
		private void cmG1mAdd_Click(object sender, System.EventArgs e)
		{
			frmConceptoAdd Concepto = new frmConceptoAdd();
			try
			{
				if(Concepto.ShowDialog(this)==DialogResult.OK)
				{
					if(!Utils.ExisteRemuneracion(gA1Ret, Concepto.Concepto)&&!Utils.ExisteRemuneracion(gA1Ret2, Concepto.Concepto))
					{
						gA1Ret.InsertRow(gA1Ret.Rows-1,1);
						gA1Ret.Cell(gA1Ret.Rows-2,0).Text=Concepto.Concepto;
						gA1Ret.Row(gA1Ret.Rows-2).AutoFit();
					}
					else
					{
						MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo.",TextosGenerales.MessageBoxTitleText);
						return;
					}
				}
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void cmG1mEdit_Click(object sender, System.EventArgs e)
		{
			frmConceptoAdd Concepto = new frmConceptoAdd();
			try
			{
				int nRet=gA1Ret.Rows;
				
				// Only concepts with an empty key or an "OTRO" key (user-added) may be renamed,
				// and the check reads the active cell's Tag.
				if(gA1Ret.ActiveCell.Tag.ToString().Equals(string.Empty) || gA1Ret.ActiveCell.Tag.ToString().Contains("OTRO"))
				{
					DialogResult Result = MessageBox.Show("Confirme la modificación de la remuneración, ya que también se modificará en los demás anexos 1 existentes",TextosGenerales.MessageBoxTitleText,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if(Result!=DialogResult.Yes) return;
					// Pre-fills the dialog with the current name; the new name is checked against
					// both grids before it replaces the old one.
					Concepto.Concepto = gA1Ret.Cell(gA1Ret.ActiveCell.Row,0).Text;
					if(Concepto.ShowDialog(this)==DialogResult.OK)
					{
						if(!Utils.ExisteRemuneracion(gA1Ret, Concepto.Concepto)&&!Utils.ExisteRemuneracion(gA1Ret2, Concepto.Concepto))
						{
							gA1Ret.Cell(gA1Ret.ActiveCell.Row,0).Text=Concepto.Concepto;
							gA1Ret.Row(gA1Ret.ActiveCell.Row).AutoFit();
						}
						else
						{
							MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo.",TextosGenerales.MessageBoxTitleText);
							return;
						}
					}
				}
				else
					MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo.",TextosGenerales.MessageBoxTitleText);
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Deletion order matters: stored records are removed by the column 1 key first, then
		/// Anexo1.DisparaCambios runs for the current RFC and fiscal year, then the month states
		/// are refreshed, and only then are the grid rows removed and the save handler called.
		/// </summary>
		private void cmG1mDelete_Click(object sender, System.EventArgs e)
		{
            string cveVariable;
            int LastRow=0;
			int FirstRow=0;
			bool canDelete=true;
			try
			{
				int nRet=gA1Ret.Rows;
				FirstRow=gA1Ret.Selection.FirstRow;
				LastRow=gA1Ret.Selection.LastRow;

				for(int i=FirstRow;i<=LastRow;i++)
				{
					if(gA1Ret.ActiveCell.Tag.ToString().Equals(string.Empty) || gA1Ret.ActiveCell.Tag.ToString().Contains("OTRO"))
						canDelete=true;
					else
					{
						canDelete=false;
						break;
					}
				}

				if(canDelete)
				{
					DialogResult Result = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 1 existentes y se actualizará toda la información de este anexo.",TextosGenerales.MessageBoxTitleText,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if(Result!=DialogResult.Yes) return;
					for(int i=FirstRow;i<=LastRow;i++)
					{
						// Rows without a key were never stored, so no database delete is attempted
						// for them.
						if(!gA1Ret.Cell(i,1).Tag.Equals(string.Empty))
							ICAnexo1Retenedor.DeleteByIca1rConceptoCve(gA1Ret.Cell(i,1).Tag);
					}
					Integracion.Anexo1 currentAnexo = new Integracion.Anexo1(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR");
					currentAnexo.DisparaCambios();

					// Actualizar la celda de estado del grid donde se elije el mes
					for(int i=1; i<=12; i++)
					{
                        // Refreshes the state for each of the twelve months, passing the month
                        // name in upper case.
                        cveVariable = Utils.MonthName(i).ToUpper();
                        SetStatesAnexo2(cveVariable);
					}

					gA1Ret.Selection.DeleteByRow();
					btnAnexo1Save_Click(null,null);
				}
				else
					MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.",TextosGenerales.MessageBoxTitleText);
				// Focus returns to the top-left cell whether or not anything was deleted.
				gA1Ret.Cell(0,0).SetFocus();
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Adds a concept to grid 2 above its subtotal and final rows; after the insert the new row
		/// is at Rows-3.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			frmConceptoAdd Concepto = new frmConceptoAdd();
			try
			{
				if(Concepto.ShowDialog(this)==DialogResult.OK)
				{
					if(!Utils.ExisteRemuneracion(gA1Ret, Concepto.Concepto)&&!Utils.ExisteRemuneracion(gA1Ret2, Concepto.Concepto))
					{
						gA1Ret2.InsertRow(gA1Ret2.Rows-2,1);
						gA1Ret2.Cell(gA1Ret2.Rows-3,0).Text=Concepto.Concepto;
						gA1Ret2.Row(gA1Ret2.Rows-3).AutoFit();
					}
					else
					{
						MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo",TextosGenerales.MessageBoxTitleText);
						return;
					}
				}
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Renames a grid 2 concept under the same rules as grid 1: only empty or "OTRO" keys,
		/// confirmation first, and no duplicate names in either grid.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			frmConceptoAdd Concepto = new frmConceptoAdd();
			try
			{
				int nRet=gA1Ret2.Rows;
				
				if(gA1Ret2.ActiveCell.Tag.ToString().Equals(string.Empty) || gA1Ret2.ActiveCell.Tag.ToString().Contains("OTRO"))
				{
					DialogResult Result = MessageBox.Show("Confirme la modificación de la remuneración, ya que también se modificará en los demás anexos 1 existentes",TextosGenerales.MessageBoxTitleText,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if(Result!=DialogResult.Yes) return;
					Concepto.Concepto = gA1Ret2.Cell(gA1Ret2.ActiveCell.Row,0).Text;
					if(Concepto.ShowDialog(this)==DialogResult.OK)
					{
						if(!Utils.ExisteRemuneracion(gA1Ret, Concepto.Concepto)&&!Utils.ExisteRemuneracion(gA1Ret2, Concepto.Concepto))
						{
							gA1Ret2.Cell(gA1Ret2.ActiveCell.Row,0).Text=Concepto.Concepto;
							gA1Ret2.Row(gA1Ret2.ActiveCell.Row).AutoFit();
						}
						else
						{
							MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo.",TextosGenerales.MessageBoxTitleText);
							return;
						}
					}
				}
				else
					MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo.",TextosGenerales.MessageBoxTitleText);
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		/// <summary>
		/// Same flow as the grid 1 delete, but without calling Anexo1.DisparaCambios or refreshing
		/// the month states before removing the rows and saving.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			int LastRow=0;
			int FirstRow=0;
			bool canDelete=true;
			try
			{
				int nRet=gA1Ret2.Rows;
				FirstRow=gA1Ret2.Selection.FirstRow;
				LastRow=gA1Ret2.Selection.LastRow;

				for(int i=FirstRow;i<=LastRow;i++)
				{
					if(gA1Ret2.ActiveCell.Tag.ToString().Equals(string.Empty) || gA1Ret2.ActiveCell.Tag.ToString().Contains("OTRO"))
						canDelete=true;
					else
					{
						canDelete=false;
						break;
					}
				}

				if(canDelete)
				{
					DialogResult Result = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 1 existentes y se actualizará toda la información de este anexo.",TextosGenerales.MessageBoxTitleText,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if(Result!=DialogResult.Yes) return;
					for(int i=FirstRow;i<=LastRow;i++)
					{
						if(!gA1Ret2.Cell(i,1).Tag.Equals(string.Empty))
							ICAnexo1Retenedor.DeleteByIca1rConceptoCve(gA1Ret2.Cell(i,1).Tag);
					}
					gA1Ret2.Selection.DeleteByRow();
					btnAnexo1Save_Click(null,null);
				}
				else
					MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.",TextosGenerales.MessageBoxTitleText);
				
				gA1Ret2.Cell(0,0).SetFocus();
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}	
		}

		/// <summary>
		/// Rebuilds the per-person grid for the selected month. Rows from 2 onward are deleted
		/// first, then one row per person is inserted at position 1 and filled in with a counter
		/// that starts at 1. With no month selected, the grid is only cleared.
		/// </summary>
		private void FillGPrincipal()
		{
			DataSet personas = CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC,frmMain.Session.CurrentEjercicioFiscal);
			int count = 0;
			decimal porcientoISRRetenido = (decimal)2.5;
			DataSet dsA1Ret;
			string sA1Ret = string.Empty;
			decimal impuestoRetenido = 0;

			if (gA2RetPrincipal.Rows > 2)
			{
				gA2RetPrincipal.Range(2, 0, gA2RetPrincipal.Rows-1, 11).BackColor = Color.Red;
				gA2RetPrincipal.Range(2, 0, gA2RetPrincipal.Rows-1, 11).DeleteByRow();
			}

			if(!cmbA2RetMeses.SelectedIndex.Equals(-1))
			{
				gA2RetPrincipal.InsertRow(1, personas.Tables[0].Rows.Count);
				
				foreach(DataRow row in personas.Tables[0].Rows)
				{
					dsA1Ret =  ICAnexo1Retenedor.SelectByCipID((int)row["cipID"]);
					count++;

					gA2RetPrincipal.Cell(count, 0).Tag = row["cipID"].ToString();
					gA2RetPrincipal.Cell(count, 0).Text = count.ToString();
					gA2RetPrincipal.Cell(count, 0).BackColor = Color.FromArgb(240, 240, 240);
					gA2RetPrincipal.Cell(count, 1).Text = row["cipRFC"].ToString();
					gA2RetPrincipal.Cell(count, 1).BackColor = Color.FromArgb(240, 240, 240);
					gA2RetPrincipal.Cell(count, 2).Text = row["cipNombreRazonSocial"].ToString();
					gA2RetPrincipal.Cell(count, 2).BackColor = Color.FromArgb(240, 240, 240);
					// Month index 0 maps to grid key "M1", so each person's 'G1_BI' value for the
					// chosen month is read, or "0" is used when none is stored.
					if(dsA1Ret.Tables[0].Select("cipID = " + row["cipID"].ToString()  +" AND ica1rConceptoCve = 'G1_BI' AND ica1rGridCve = 'M" + Convert.ToString(cmbA2RetMeses.SelectedIndex+1) + "'" ).Length > 0)
					{
						sA1Ret = dsA1Ret.Tables[0].Select("cipID = " + row["cipID"].ToString()  +" AND ica1rConceptoCve = 'G1_BI' AND ica1rGridCve = 'M" + Convert.ToString(cmbA2RetMeses.SelectedIndex+1) + "'" )[0]["ica1rGridValor"].ToString();
					}
					else
					{
						sA1Ret = "0";
					}

					gA2RetPrincipal.Cell(count, 3).Text = sA1Ret;
					gA2RetPrincipal.Cell(count, 3).BackColor = Color.FromArgb(240, 240, 240);
					gA2RetPrincipal.Cell(count, 3).Alignment = FlexCell.AlignmentEnum.RightCenter;
					gA2RetPrincipal.Cell(count, 4).Text = porcientoISRRetenido.ToString() + "%";
					gA2RetPrincipal.Cell(count, 4).BackColor = Color.FromArgb(240, 240, 240);
					gA2RetPrincipal.Cell(count, 4).Alignment = FlexCell.AlignmentEnum.RightCenter;
					// Example: a base of 10000 at 2.5% gives 250. Convert.ToInt64 rounds halves to
					// the even integer, so 10100 gives 252.5, which is shown as 252.
					impuestoRetenido = porcientoISRRetenido*Convert.ToDecimal(sA1Ret)/100;
					gA2RetPrincipal.Cell(count, 5).Text = Convert.ToInt64(impuestoRetenido).ToString();
					gA2RetPrincipal.Cell(count, 5).BackColor = Color.FromArgb(240, 240, 240);
					gA2RetPrincipal.Cell(count, 5).Alignment = FlexCell.AlignmentEnum.RightCenter;
				}
			}
		}

		/// <summary>
		/// Enables saving and editing, then fills the grid from the base values, overlays any saved
		/// data and only then recalculates, so the totals reflect the loaded values.
		/// </summary>
		private void cmbA2Meses_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				btnA2Ret2Save.Enabled = true;
				gA2RetPrincipal.Enabled = true;
				FillGPrincipal();
				TryLoadAnexo2Info();
				UpdateCalculosGridPrincipal();
			}
			catch(Exception ex)
			{
				Utils.ShowError(ex);
			}
		}

		private void gPrincipal_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
		{
			// Validates the cell being left in the per-person grid and refreshes its totals.
			ValidaCellPrincipal(e.Row,e.Col,true);
		}
	}



}
