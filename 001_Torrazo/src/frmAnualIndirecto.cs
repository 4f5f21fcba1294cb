/*
 * Shows an annual summary for the session's current RFC and fiscal year in a FlexCell grid when
 * the form loads. The load handler reads the first table of the DataSet returned by
 * ICAnexo2Retenedor.GetAnualData and writes each record to its own grid row below a dark green
 * header row. The last record's row is then restyled in the header colours, the unused preset rows
 * are deleted and the grid is locked. The constructor only builds the designer controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.DAL;
using Torrazo.Clases;

namespace Torrazo
{
    public partial class frmAnualIndirecto : Form
    {
        public frmAnualIndirecto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. Column 4 gets its text from the code, and every other
        /// column is read from the record. An exception at any step stops the fill partway through.
        /// </summary>
        private void frmAnualIndirecto_Load(object sender, EventArgs e)
        {
            int iRowAct = 0;
            DataSet oDs;
            int iCount = 0;

            try
            {
                // Saves the grid's preset row count (500 in the designer) before filling, so the
                // trim loop below knows where the empty rows end.
                iRowAct = oGrid.Rows;

                // The first table in the result must have the columns read below, or the indexer
                // throws and control goes to the catch block.
                oDs = ICAnexo2Retenedor.GetAnualData(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

                foreach (DataRow _row in oDs.Tables[0].Rows)
                {
                    // The header is written only when the first record arrives, so an empty result
                    // leaves row 0 without header text.
                    if (iCount.Equals(0))
                    {
                        oGrid.Row(0).Height = 40;

                        oGrid.Cell(0, 0).Text = "No.";
                        oGrid.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 0).ForeColor = Color.White;
                        oGrid.Cell(0, 0).WrapText = true;

                        oGrid.Cell(0, 1).Text = "RFC";
                        oGrid.Cell(0, 1).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 1).ForeColor = Color.White;
                        oGrid.Cell(0, 1).WrapText = true;
                        oGrid.Column(1).Width = 100;

                        oGrid.Cell(0, 2).Text = "Contribuyente al que debió retenerse el impuesto";
                        oGrid.Cell(0, 2).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 2).ForeColor = Color.White;
                        oGrid.Cell(0, 2).WrapText = true;
                        oGrid.Column(2).Width = 280;

                        oGrid.Cell(0, 3).Text = "Base del impuesto";
                        oGrid.Cell(0, 3).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 3).ForeColor = Color.White;
                        oGrid.Cell(0, 3).WrapText = true;
                        oGrid.Column(3).Width = 130;

                        oGrid.Cell(0, 4).Text = "Tasa del impuesto";
                        oGrid.Cell(0, 4).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 4).ForeColor = Color.White;
                        oGrid.Cell(0, 4).WrapText = true;
                        oGrid.Column(4).Width = 130;

                        oGrid.Cell(0, 5).Text = "Impuesto determinado";
                        oGrid.Cell(0, 5).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 5).ForeColor = Color.White;
                        oGrid.Cell(0, 5).WrapText = true;
                        oGrid.Column(5).Width = 120;

                        oGrid.Cell(0, 6).Text = "Compensación";
                        oGrid.Cell(0, 6).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 6).ForeColor = Color.White;
                        oGrid.Column(6).Width = 80;
                        oGrid.Cell(0, 6).WrapText = true;

                        oGrid.Cell(0, 7).Text = "Estímulos fiscales";
                        oGrid.Cell(0, 7).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 7).ForeColor = Color.White;
                        oGrid.Cell(0, 7).WrapText = true;

                        oGrid.Cell(0, 8).Text = "Impuesto que debió enterarse";
                        oGrid.Cell(0, 8).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 8).ForeColor = Color.White;
                        oGrid.Cell(0, 8).WrapText = true;
                        oGrid.Column(8).Width = 180;

                        oGrid.Cell(0, 9).Text = "Impuesto enterado";
                        oGrid.Cell(0, 9).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 9).ForeColor = Color.White;
                        oGrid.Cell(0, 9).WrapText = true;

                        oGrid.Cell(0, 10).Text = "Diferencias determinadas";
                        oGrid.Cell(0, 10).BackColor = Color.FromArgb(0, 117, 56);
                        oGrid.Cell(0, 10).ForeColor = Color.White;
                        oGrid.Cell(0, 10).WrapText = true;
                        oGrid.Column(10).Width = 150;
                    }

                    // Data starts at row 1 because row 0 is the header. Column 0 shows a 1-based
                    // sequence number, not a value from the record.
                    oGrid.Cell(iCount + 1, 0).Text = Convert.ToString(iCount + 1);
                    oGrid.Cell(iCount + 1, 1).Text = _row["RFC"].ToString();
                    oGrid.Cell(iCount + 1, 2).Text = _row["Contribuyente"].ToString();
                    oGrid.Cell(iCount + 1, 3).Text = _row["BaseImpuesto"].ToString();
                    // A blank or whitespace-only base is shown as "0". The other amount columns
                    // show the record's text exactly as it comes, with no check.
                    if (oGrid.Cell(iCount + 1, 3).Text.Trim().Equals(string.Empty))
                        oGrid.Cell(iCount + 1, 3).Text = "0";
                    oGrid.Cell(iCount + 1, 3).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    // The rate shown is always the fixed text "2.5%", whatever the record holds.
                    oGrid.Cell(iCount + 1, 4).Text = "2.5%";
                    oGrid.Cell(iCount + 1, 4).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    // Field names and headers do not line up one to one: ica2rImpuesto fills
                    // "Impuesto determinado" and ica2rImpuestoDeterminado fills "Impuesto que
                    // debió enterarse".
                    oGrid.Cell(iCount + 1, 5).Text = _row["ica2rImpuesto"].ToString();
                    oGrid.Cell(iCount + 1, 5).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    oGrid.Cell(iCount + 1, 6).Text = _row["ica2rCompensacion"].ToString();
                    oGrid.Cell(iCount + 1, 6).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    oGrid.Cell(iCount + 1, 7).Text = _row["ica2rEstimulosFiscales"].ToString();
                    oGrid.Cell(iCount + 1, 7).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    oGrid.Cell(iCount + 1, 8).Text = _row["ica2rImpuestoDeterminado"].ToString();
                    oGrid.Cell(iCount + 1, 8).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    oGrid.Cell(iCount + 1, 9).Text = _row["ica2rImpuestoPagado"].ToString();
                    oGrid.Cell(iCount + 1, 9).Alignment = FlexCell.AlignmentEnum.RightBottom;
                    oGrid.Cell(iCount + 1, 10).Text = _row["ica2rDiferenciasDeterminadas"].ToString();
                    oGrid.Cell(iCount + 1, 10).Alignment = FlexCell.AlignmentEnum.RightBottom;

                    iCount++;
                }

                // After the loop, iCount equals the number of records and is also the index of the
                // last filled row. For example, with 3 records, row 3 loses its sequence number
                // and rate and takes the header colours. With no records, iCount is 0, so this
                // restyles header row 0.
                oGrid.Cell(iCount, 0).Text = "";
                oGrid.Cell(iCount, 2).ForeColor = Color.White;
                oGrid.Cell(iCount, 2).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 2).Alignment = FlexCell.AlignmentEnum.RightBottom;
                oGrid.Cell(iCount, 3).ForeColor = Color.White;
                oGrid.Cell(iCount, 3).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 4).ForeColor = Color.White;
                oGrid.Cell(iCount, 4).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 4).Text = string.Empty;
                oGrid.Cell(iCount, 5).ForeColor = Color.White;
                oGrid.Cell(iCount, 5).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 6).ForeColor = Color.White;
                oGrid.Cell(iCount, 6).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 7).ForeColor = Color.White;
                oGrid.Cell(iCount, 7).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 8).ForeColor = Color.White;
                oGrid.Cell(iCount, 8).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 9).ForeColor = Color.White;
                oGrid.Cell(iCount, 9).BackColor = Color.FromArgb(0, 117, 56);
                oGrid.Cell(iCount, 10).ForeColor = Color.White;
                oGrid.Cell(iCount, 10).BackColor = Color.FromArgb(0, 117, 56);

                // This deletes rows from the bottom up and keeps the header plus the data rows.
                // With 3 records, i runs from 500 down to 5 and deletes rows 499 to 4, so rows 0
                // to 3 remain. With no records, only row 0 remains.
                for (int i = iRowAct; i > iCount + 1; i--)
                    oGrid.Row(i - 1).Delete();

                // The lock is reached only when everything before it succeeded.
                oGrid.Locked = true;
            }
            catch (Exception ex)
            {
                // After a failure the grid keeps whatever was written so far, its extra rows are
                // not deleted and it is not locked.
                Utils.ShowError(ex);
            }
        }
    }
}
