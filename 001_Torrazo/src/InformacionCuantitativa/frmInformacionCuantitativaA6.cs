/*
 * Loads, recalculates and saves the two remuneration grids of annex 6 for the session's current
 * RFC and fiscal year: g1A6 holds the payments counted in the tax base and g2A6 those that are
 * not. FillA6 rebuilds both grids from the database. It puts each concept's current-year value in
 * column 1 and any previously saved prior-year value and variations in columns 2 to 4, then closes
 * each grid with bold, locked total rows. UpdateA6 reads columns 1 and 2 of every concept row and
 * rewrites the variation columns and total rows. GuardarInformacionA6 replaces the stored annex
 * rows with whatever the grids show. The menu handlers add, rename or delete concept rows that
 * users added by hand, which carry an "_O_" marker in their tag, and they keep concept names
 * unique across both grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FlexCell;


namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
    {
        #region "funciones A6"

        /// <summary>
        /// Recomputes every derived cell from the grids' current texts and keeps no state between
        /// calls, so it can be run again after any edit. It assumes the row layout FillA6 builds:
        /// in g1A6 a header at row 0 and one total row last; in g2A6 a header, then a subtotal row
        /// and a grand-total row last. Row percentages are already multiplied by 100 and get a
        /// literal "%" appended. Total percentages are kept as fractions and printed with the "0%"
        /// format, which multiplies by 100.
        /// </summary>
        private void UpdateA6()
        {

            Decimal fiscal = 0;
            Decimal fiscalInmediato = 0;
            Decimal variacionTotalPesos = 0;
            Decimal variacionTotalPorcentaje = 0;
            Decimal totalEjercfiscal = 0;
            Decimal totalEjercInmediato = 0;
            Decimal variacionTotalPesos2 = 0;
            Decimal variacionTotalPorcentaje2 = 0;
            Decimal valorG1 = 0;
            Decimal valorG2 = 0;
            Decimal resVariacion = 0;
            Decimal resVariacionPor = 0;

            // Rows 1 through Rows-2 are the concept rows; row 0 is the header and row Rows-1 is
            // the total written after the loop.
            for (int i = 1; i <= g1A6.Rows - 2; i++)
            {

                // An empty cell counts as zero; any other text that is not a number makes
                // Decimal.Parse throw, which stops the whole recalculation.
                if (g1A6.Cell(i, 1).Text.Equals(string.Empty))
                {
                    valorG1 = 0;
                }
                else
                {
                    valorG1 = System.Decimal.Parse(g1A6.Cell(i, 1).Text);
                }
                g1A6.Cell(i, 1).ForeColor = Color.Black;
                g1A6.Cell(i, 1).BackColor = Color.FromArgb(240, 240, 240);


                // fiscal accumulates column 1 (current year) and fiscalInmediato accumulates
                // column 2 (prior year) for the total row.
                fiscal = fiscal + valorG1;

                if (g1A6.Cell(i, 2).Text.Equals(string.Empty))
                {
                    valorG2 = 0;
                }
                else
                {
                    valorG2 = System.Decimal.Parse(g1A6.Cell(i, 2).Text);
                }

                fiscalInmediato = fiscalInmediato + valorG2;
                // The row variation is current minus prior, printed rounded to a whole number.
                resVariacion = valorG1 - valorG2;
                g1A6.Cell(i, 3).Text = resVariacion.ToString("0");
                g1A6.Cell(i, 3).ForeColor = Color.Black;
                g1A6.Cell(i, 3).BackColor = Color.FromArgb(240, 240, 240);

                // With a zero current value no ratio can be taken. A positive prior value gives a
                // negative difference and so -100, while a zero or negative prior value gives 0.
                if (valorG1.Equals(0))
                {
                    if (resVariacion < 0)
                    {
                        resVariacionPor = -100;
                    }
                    else
                    {
                        resVariacionPor = 0;
                    }
                }
                else
                {
                    // The percentage is relative to the current year, not the prior one: current
                    // 200 and prior 150 give (50 / 200) * 100 = 25, shown as "25%".
                    resVariacionPor = (resVariacion / valorG1) * 100;
                }

                // The value is rounded by the "0" format before "%" is appended, so 33.33 shows as
                // "33%".
                g1A6.Cell(i, 4).Text = resVariacionPor.ToString("0") + "%";
                g1A6.Cell(i, 4).ForeColor = Color.Black;
                g1A6.Cell(i, 4).BackColor = Color.FromArgb(240, 240, 240);

            }

            // The total variation uses the same rule as the rows but as a fraction: totals 200 and
            // 150 give 50 / 200 = 0.25, which the "0%" format below prints as "25%".
            variacionTotalPesos = fiscal - fiscalInmediato;


            // When fiscal is zero, the else-if reduces to checking the prior total: zero gives 0%,
            // and anything else gives -1, printed as "-100%".
            if (!fiscal.Equals(0))
            {
                variacionTotalPorcentaje = variacionTotalPesos / fiscal;
            }
            else if (fiscalInmediato.Equals(0) && fiscal.Equals(0))
            {
                variacionTotalPorcentaje = 0;
            }
            else
            {
                variacionTotalPorcentaje = -1;
            }


            // Row Rows-1 is the BASE DEL IMPUESTO row that FillA6 creates and locks.
            g1A6.Cell(g1A6.Rows - 1, 1).Text = fiscal.ToString("0");
            g1A6.Cell(g1A6.Rows - 1, 2).Text = fiscalInmediato.ToString("0");
            g1A6.Cell(g1A6.Rows - 1, 3).Text = variacionTotalPesos.ToString("0");
            g1A6.Cell(g1A6.Rows - 1, 4).Text = variacionTotalPorcentaje.ToString("0%");


            // g2A6 ends with two total rows, so its concept rows run only to Rows-3; the same
            // per-row rules as in g1A6 apply.
            for (int i = 1; i <= g2A6.Rows - 3; i++)
            {

                if (g2A6.Cell(i, 1).Text.Equals(string.Empty))
                {
                    valorG1 = 0;
                }
                else
                {
                    valorG1 = System.Decimal.Parse(g2A6.Cell(i, 1).Text);
                }
                g2A6.Cell(i, 1).ForeColor = Color.Black;
                g2A6.Cell(i, 1).BackColor = Color.FromArgb(240, 240, 240);

                totalEjercfiscal = totalEjercfiscal + valorG1;


                if (g2A6.Cell(i, 2).Text.Equals(string.Empty))
                {
                    valorG2 = 0;
                }
                else
                {
                    valorG2 = System.Decimal.Parse(g2A6.Cell(i, 2).Text);
                }

                totalEjercInmediato = totalEjercInmediato + valorG2;

                resVariacion = valorG1 - valorG2;
                g2A6.Cell(i, 3).Text = resVariacion.ToString("0");
                g2A6.Cell(i, 3).ForeColor = Color.Black;
                g2A6.Cell(i, 3).BackColor = Color.FromArgb(240, 240, 240);

                // Gives the same outcome as the g1A6 branch, written as a default of 0 that is
                // overridden to -100 when the difference is negative.
                if (valorG1.Equals(0))
                {
                    resVariacionPor = 0;
                    if (resVariacion < 0)
                    {
                        resVariacionPor = -100;
                    }
                }
                else
                {
                    resVariacionPor = (resVariacion / valorG1) * 100;
                }

                g2A6.Cell(i, 4).Text = resVariacionPor.ToString("0") + "%";
                g2A6.Cell(i, 4).ForeColor = Color.Black;
                g2A6.Cell(i, 4).BackColor = Color.FromArgb(240, 240, 240);
            }

            // The subtotal of g2A6 alone goes to row Rows-2, the TOTAL DE REMUNERACIONES NO
            // INTEGRADAS row.
            variacionTotalPesos2 = totalEjercfiscal - totalEjercInmediato;

            if (!totalEjercfiscal.Equals(0))
            {
                variacionTotalPorcentaje2 = variacionTotalPesos2 / totalEjercfiscal;
            }
            else if (totalEjercInmediato.Equals(0) && totalEjercfiscal.Equals(0))
            {
                variacionTotalPorcentaje2 = 0;
            }
            else
            {
                variacionTotalPorcentaje2 = -1;
            }


            g2A6.Cell(g2A6.Rows - 2, 1).Text = totalEjercfiscal.ToString("0");
            g2A6.Cell(g2A6.Rows - 2, 2).Text = totalEjercInmediato.ToString("0");
            g2A6.Cell(g2A6.Rows - 2, 3).Text = variacionTotalPesos2.ToString("0");
            g2A6.Cell(g2A6.Rows - 2, 4).Text = variacionTotalPorcentaje2.ToString("0%");

            // The grand total adds the g1A6 totals to the g2A6 totals for each year, so it must
            // run after both loops have finished summing.
            valorG1 = totalEjercfiscal + fiscal;
            valorG2 = totalEjercInmediato + fiscalInmediato;
            resVariacion = valorG1 - valorG2;


            // Same fraction rule as the other totals; valorG1 is already known to be zero in the
            // else-if, so only a zero prior total yields 0.
            if (!valorG1.Equals(0))
            {
                resVariacionPor = (resVariacion / valorG1);
            }
            else if (valorG1.Equals(0) && valorG2.Equals(0))
            {
                resVariacionPor = 0;
            }
            else
            {
                resVariacionPor = -1;
            }

            // The combined figures go to the last row, TOTAL DE REMUNERACIONES; g1A6 has no such
            // row.
            g2A6.Cell(g2A6.Rows - 1, 1).Text = valorG1.ToString("0");
            g2A6.Cell(g2A6.Rows - 1, 2).Text = valorG2.ToString("0");
            g2A6.Cell(g2A6.Rows - 1, 3).Text = resVariacion.ToString("0");
            g2A6.Cell(g2A6.Rows - 1, 4).Text = resVariacionPor.ToString("0%");

        }

        /// <summary>
        /// Rebuilds both grids from scratch for the session's RFC and fiscal year, so any unsaved
        /// edits are discarded. Data comes from two queries: the concept list with current-year
        /// values (table 0 for g1A6, table 1 for g2A6), and the saved annex rows, matched to each
        /// concept by its key. It does not compute variations or totals; UpdateA6 does that from
        /// the loaded cells.
        /// </summary>
        private void FillA6()
        {


            int i;

            // Rows are deleted from the last index down, so each deletion leaves the lower indices
            // still valid.
            i = g1A6.Rows - 1;
            for (; i >= 0; i--)
            {
                g1A6.Row(i).Delete();
            }

            // Fixed batches of blank rows are inserted at the top, 18 here and 11 for g2A6; each
            // grid's final row count is then assigned from the data further down.
            for (i = 1; i <= 18; i++)
            {
                g1A6.InsertRow(0, 1);
            }

            i = g2A6.Rows - 1;
            for (; i >= 0; i--)
            {
                g2A6.Row(i).Delete();
            }

            for (i = 1; i <= 11; i++)
            {
                g2A6.InsertRow(0, 1);
            }


            // Both queries use the same RFC and fiscal year, and DSA's table 0 serves both grids.
            DataSet DS = Torrazo.DAL.ICAnexo6.GetInfo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            DataSet DSA = Torrazo.DAL.ICAnexo6.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // ctFilaInic walks the concept rows starting right after the header; after the loop it
            // points at the row used for the total.
            int ctFilaInic = 1;
            // One header row, plus one row per concept, plus one total row: with 3 concepts the
            // grid gets 5 rows and the total sits at index 4.
            g1A6.Rows = DS.Tables[0].Rows.Count + 2;

            g1A6.Column(0).Width = 350;
            g1A6.Column(0).Alignment = AlignmentEnum.LeftBottom;
            g1A6.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto";
            g1A6.Cell(0, 0).WrapText = true;
            g1A6.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(0, 0).ForeColor = Color.White;

            g1A6.Cell(0, 1).Text = "Ejercicio fiscal que se dictamina";
            g1A6.Cell(0, 1).WrapText = true;
            g1A6.Cell(0, 1).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(0, 1).ForeColor = Color.White;
            g1A6.Column(1).Width = 140;

            g1A6.Cell(0, 2).Text = "Ejercicio fiscal inmediato anterior";
            g1A6.Cell(0, 2).WrapText = true;
            g1A6.Cell(0, 2).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(0, 2).ForeColor = Color.White;
            g1A6.Column(2).Width = 140;

            g1A6.Cell(0, 3).Text = "Variación $";
            g1A6.Cell(0, 3).WrapText = true;
            g1A6.Cell(0, 3).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(0, 3).ForeColor = Color.White;
            g1A6.Column(3).Width = 140;

            g1A6.Cell(0, 4).Text = "Variación %";
            g1A6.Cell(0, 4).WrapText = true;
            g1A6.Cell(0, 4).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(0, 4).ForeColor = Color.White;
            g1A6.Column(4).Width = 140;

            // Header cells get a fixed tag so they are not taken for concept keys; concept rows
            // get their concept key instead.
            Torrazo.Clases.Utils.SetCellsTag(g1A6, 0, "GP_HDR");
            // Hidden column 5 carries each concept's ica1Orden value, which GuardarInformacionA6
            // saves with the row.
            g1A6.Column(5).Visible = false;
            g1A6.Row(0).AutoFit();

            foreach (DataRow foundrow in DS.Tables[0].Rows)
            {
                // The concept key goes into the row's tags; GuardarInformacionA6 reads it from
                // column 0 and the delete handler reads it from column 1.
                Torrazo.Clases.Utils.SetCellsTag(g1A6, ctFilaInic, foundrow["ica1ConceptoCve"].ToString());
                g1A6.Cell(ctFilaInic, 0).Text = foundrow["ica1ConceptoDescripcion"].ToString();
                g1A6.Cell(ctFilaInic, 5).Text = foundrow["ica1Orden"].ToString();
                g1A6.Cell(ctFilaInic, 0).WrapText = true;
                g1A6.Row(ctFilaInic).AutoFit();

                if (!foundrow["ica1GridValor"].ToString().Equals(String.Empty))
                {
                    // Values are shown as whole numbers: ".00" is stripped before parsing, so
                    // "1500.00" becomes "1500". An empty value stays empty, which UpdateA6 later
                    // treats as zero.
                    g1A6.Cell(ctFilaInic, 1).Text = System.Decimal.Parse(foundrow["ica1GridValor"].ToString().Replace(".00", String.Empty)).ToString("0");
                }
                else
                {
                    g1A6.Cell(ctFilaInic, 1).Text = foundrow["ica1GridValor"].ToString();
                }


                // The prior-year value and both variations come from the first saved row whose
                // ica6ConceptoCve matches this concept's key; without a match those three cells
                // stay blank.
                if (DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ").Length > 0)
                {
                    g1A6.Cell(ctFilaInic, 2).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6Fiscal2006"].ToString();
                    g1A6.Cell(ctFilaInic, 3).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6VariacionPesos"].ToString();
                    g1A6.Cell(ctFilaInic, 4).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6VariacionPorcentaje"].ToString();
                }

                g1A6.Cell(ctFilaInic, 1).Alignment = AlignmentEnum.CenterBottom;
                g1A6.Cell(ctFilaInic, 2).Alignment = AlignmentEnum.CenterBottom;
                g1A6.Cell(ctFilaInic, 3).Alignment = AlignmentEnum.CenterBottom;
                g1A6.Cell(ctFilaInic, 4).Alignment = AlignmentEnum.CenterBottom;
                ctFilaInic++;
            }



            // The row after the last concept becomes the locked, bold tax-base total that UpdateA6
            // fills.
            Torrazo.Clases.Utils.SetCellsTag(g1A6, ctFilaInic, "G1_BI");
            g1A6.Cell(ctFilaInic, 0).Text = "BASE DEL IMPUESTO";
            g1A6.Cell(ctFilaInic, 0).WrapText = true;
            g1A6.Cell(ctFilaInic, 0).Locked = true;
            g1A6.Cell(ctFilaInic, 0).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(ctFilaInic, 0).ForeColor = Color.White;
            g1A6.Row(ctFilaInic).AutoFit();

            g1A6.Cell(ctFilaInic, 1).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(ctFilaInic, 1).ForeColor = Color.White;
            g1A6.Cell(ctFilaInic, 1).Alignment = AlignmentEnum.CenterBottom;
            g1A6.Cell(ctFilaInic, 1).FontBold = true;
            g1A6.Cell(ctFilaInic, 1).Locked = true;

            g1A6.Cell(ctFilaInic, 2).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(ctFilaInic, 2).ForeColor = Color.White;
            g1A6.Cell(ctFilaInic, 2).Alignment = AlignmentEnum.CenterBottom;
            g1A6.Cell(ctFilaInic, 2).FontBold = true;
            g1A6.Cell(ctFilaInic, 2).Locked = true;

            g1A6.Cell(ctFilaInic, 3).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(ctFilaInic, 3).ForeColor = Color.White;
            g1A6.Cell(ctFilaInic, 3).Alignment = AlignmentEnum.CenterBottom;
            g1A6.Cell(ctFilaInic, 3).FontBold = true;
            g1A6.Cell(ctFilaInic, 3).Locked = true;

            g1A6.Cell(ctFilaInic, 4).BackColor = Color.FromArgb(0, 117, 56);
            g1A6.Cell(ctFilaInic, 4).ForeColor = Color.White;
            g1A6.Cell(ctFilaInic, 4).Alignment = AlignmentEnum.CenterBottom;
            g1A6.Cell(ctFilaInic, 4).FontBold = true;
            g1A6.Cell(ctFilaInic, 4).Locked = true;



            // Header, concepts, then two total rows: with 3 concepts the grid gets 6 rows, with
            // the subtotal at 4 and the grand total at 5, matching the indices UpdateA6 writes.
            g2A6.Rows = DS.Tables[1].Rows.Count + 3;

            g2A6.Row(0).Height = 50;
            g2A6.Column(0).Width = 350;
            g2A6.Column(0).Alignment = AlignmentEnum.LeftBottom;
            g2A6.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal no considerados para la determinación del impuesto";
            g2A6.Cell(0, 0).WrapText = true;
            g2A6.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(0, 0).ForeColor = Color.White;

            g2A6.Cell(0, 1).Text = "Ejercicio fiscal que se dictamina";
            g2A6.Cell(0, 1).WrapText = true;
            g2A6.Cell(0, 1).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(0, 1).ForeColor = Color.White;
            g2A6.Column(1).Width = 140;

            g2A6.Cell(0, 2).Text = "Ejercicio fiscal inmediato anterior";
            g2A6.Cell(0, 2).WrapText = true;
            g2A6.Cell(0, 2).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(0, 2).ForeColor = Color.White;
            g2A6.Column(2).Width = 140;

            g2A6.Cell(0, 3).Text = "Variación $";
            g2A6.Cell(0, 3).WrapText = true;
            g2A6.Cell(0, 3).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(0, 3).ForeColor = Color.White;
            g2A6.Column(3).Width = 140;

            g2A6.Cell(0, 4).Text = "Variación %";
            g2A6.Cell(0, 4).WrapText = true;
            g2A6.Cell(0, 4).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(0, 4).ForeColor = Color.White;
            g2A6.Column(4).Width = 140;

            Torrazo.Clases.Utils.SetCellsTag(g2A6, 0, "G1_HDR");
            g2A6.Column(5).Visible = false;

            ctFilaInic = 1;
            foreach (DataRow foundrow in DS.Tables[1].Rows)
            {
                Torrazo.Clases.Utils.SetCellsTag(g2A6, ctFilaInic, foundrow["ica1ConceptoCve"].ToString());
                g2A6.Cell(ctFilaInic, 0).Text = foundrow["ica1ConceptoDescripcion"].ToString();
                g2A6.Cell(ctFilaInic, 5).Text = foundrow["ica1Orden"].ToString();
                g2A6.Cell(ctFilaInic, 0).WrapText = true;
                g2A6.Row(ctFilaInic).AutoFit();

                if (!foundrow["ica1GridValor"].ToString().Equals(String.Empty))
                {
                    g2A6.Cell(ctFilaInic, 1).Text = System.Decimal.Parse(foundrow["ica1GridValor"].ToString().Replace(".00", String.Empty)).ToString("0");
                }
                else
                {
                    g2A6.Cell(ctFilaInic, 1).Text = foundrow["ica1GridValor"].ToString();
                }


                if (DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ").Length > 0)
                {
                    g2A6.Cell(ctFilaInic, 2).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6Fiscal2006"].ToString();
                    g2A6.Cell(ctFilaInic, 3).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6VariacionPesos"].ToString();
                    g2A6.Cell(ctFilaInic, 4).Text = DSA.Tables[0].Select(" ica6ConceptoCve = '" + foundrow["ica1ConceptoCve"].ToString() + "' ")[0]["ica6VariacionPorcentaje"].ToString();
                }

                g2A6.Cell(ctFilaInic, 1).Alignment = AlignmentEnum.CenterBottom;
                g2A6.Cell(ctFilaInic, 2).Alignment = AlignmentEnum.CenterBottom;
                g2A6.Cell(ctFilaInic, 3).Alignment = AlignmentEnum.CenterBottom;
                g2A6.Cell(ctFilaInic, 4).Alignment = AlignmentEnum.CenterBottom;

                ctFilaInic++;
            }

            // ctFilaInic now points just past the last concept; that row becomes the subtotal
            // UpdateA6 writes at Rows-2.
            Torrazo.Clases.Utils.SetCellsTag(g2A6, ctFilaInic, "G2_RNI");
            g2A6.Cell(ctFilaInic, 0).Text = "TOTAL DE REMUNERACIONES NO INTEGRADAS A LA BASE DEL IMPUESTO";
            g2A6.Cell(ctFilaInic, 0).WrapText = true;
            g2A6.Cell(ctFilaInic, 0).Locked = true;
            g2A6.Cell(ctFilaInic, 0).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic, 0).ForeColor = Color.White;
            g2A6.Row(ctFilaInic).AutoFit();

            g2A6.Cell(ctFilaInic, 1).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic, 1).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic, 1).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic, 1).FontBold = true;
            g2A6.Cell(ctFilaInic, 1).Locked = true;

            g2A6.Cell(ctFilaInic, 2).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic, 2).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic, 2).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic, 2).FontBold = true;
            g2A6.Cell(ctFilaInic, 2).Locked = true;

            g2A6.Cell(ctFilaInic, 3).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic, 3).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic, 3).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic, 3).FontBold = true;
            g2A6.Cell(ctFilaInic, 3).Locked = true;

            g2A6.Cell(ctFilaInic, 4).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic, 4).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic, 4).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic, 4).FontBold = true;
            g2A6.Cell(ctFilaInic, 4).Locked = true;


            // The row after the subtotal holds the grand total of both grids.
            Torrazo.Clases.Utils.SetCellsTag(g2A6, ctFilaInic + 1, "G2_TR");
            g2A6.Cell(ctFilaInic + 1, 0).Text = "TOTAL DE REMUNERACIONES";
            g2A6.Cell(ctFilaInic + 1, 0).WrapText = true;
            g2A6.Cell(ctFilaInic + 1, 0).Locked = true;
            g2A6.Cell(ctFilaInic + 1, 0).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic + 1, 0).ForeColor = Color.White;
            g2A6.Row(ctFilaInic + 1).AutoFit();

            g2A6.Cell(ctFilaInic + 1, 1).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic + 1, 1).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic + 1, 1).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic + 1, 1).FontBold = true;
            g2A6.Cell(ctFilaInic + 1, 1).Locked = true;

            g2A6.Cell(ctFilaInic + 1, 2).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic + 1, 2).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic + 1, 2).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic + 1, 2).FontBold = true;
            g2A6.Cell(ctFilaInic + 1, 2).Locked = true;

            g2A6.Cell(ctFilaInic + 1, 3).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic + 1, 3).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic + 1, 3).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic + 1, 3).FontBold = true;
            g2A6.Cell(ctFilaInic + 1, 3).Locked = true;

            g2A6.Cell(ctFilaInic + 1, 4).BackColor = Color.FromArgb(0, 117, 56);
            g2A6.Cell(ctFilaInic + 1, 4).ForeColor = Color.White;
            g2A6.Cell(ctFilaInic + 1, 4).Alignment = AlignmentEnum.CenterBottom;
            g2A6.Cell(ctFilaInic + 1, 4).FontBold = true;
            g2A6.Cell(ctFilaInic + 1, 4).Locked = true;




            // The current-year and variation columns are locked in both grids. Column 2, the prior
            // year, is not locked, and it is the column UpdateA6 reads alongside column 1.
            g1A6.Column(1).Locked = true;
            g1A6.Column(3).Locked = true;
            g1A6.Column(4).Locked = true;

            g2A6.Column(1).Locked = true;
            g2A6.Column(3).Locked = true;
            g2A6.Column(4).Locked = true;

        }

        /// <summary>
        /// Replaces all stored annex 6 rows for the current RFC and fiscal year with the current
        /// contents of both grids. The delete comes first, so a row removed from a grid disappears
        /// from storage too. If an Insert throws, the rows inserted before it stay stored and the
        /// later ones are not written. Values are saved as displayed text, including the rounded
        /// variations and the "%" suffix, and the total rows are saved alongside the concept rows.
        /// </summary>
        public void GuardarInformacionA6()
        {
            g1A6.Cell(0, 0).SetFocus();
            g2A6.Cell(0, 0).SetFocus();

            Torrazo.DAL.ICAnexo6.DeleteByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            // Starts at 1 to skip the header and runs to Rows-1, so the BASE DEL IMPUESTO row is
            // inserted too, under its G1_BI tag.
            for (int i = 1; i <= g1A6.Rows - 1; i++)
            {
                //obtener el tag


                Torrazo.DAL.ICAnexo6.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal,
                        g1A6.Cell(i, 0).Tag, g1A6.Cell(i, 0).Text, g1A6.Cell(i, 1).Text, g1A6.Cell(i, 2).Text,
                        g1A6.Cell(i, 3).Text, g1A6.Cell(i, 4).Text, g1A6.Cell(i, 5).Text );
            }

            // Every row after the header is inserted under its tag, including the G2_RNI subtotal
            // and G2_TR grand-total rows.
            for (int i = 1; i <= g2A6.Rows - 1; i++)
            {
                //obtener el tag
                Torrazo.DAL.ICAnexo6.Insert(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal,
                        g2A6.Cell(i, 0).Tag, g2A6.Cell(i, 0).Text, g2A6.Cell(i, 1).Text, g2A6.Cell(i, 2).Text,
                        g2A6.Cell(i, 3).Text, g2A6.Cell(i, 4).Text, g2A6.Cell(i, 5).Text);

            }
           

        }

        #endregion

        /// <summary>
        /// The save button runs the annex verification and then the save. Any exception from either
        /// step goes to ShowError and skips the success message, and a failed verification means
        /// nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //Verificado
                Torrazo.Integracion.Anexo6 anexo6 = new Torrazo.Integracion.Anexo6(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", "");
                anexo6.Verificado();

                GuardarInformacionA6();
                MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
            }
            catch (Exception ex)
            {
                Torrazo.Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Adds a user-defined concept to g1A6 once the concept dialog returns OK. The name must
        /// not already exist in either grid; a duplicate shows a message and nothing is inserted.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmConceptoAdd frm = new frmConceptoAdd();
            try
            {
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    DataSet DSBuscar = Torrazo.DAL.ICAnexo1.SelectByDescripcion(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, frm.Concepto);

                    if (!Torrazo.Clases.Utils.ExisteRemuneracion(g1A6, frm.Concepto) && !Torrazo.Clases.Utils.ExisteRemuneracion(g2A6, frm.Concepto))
                    {

                        // Inserting at Rows-1 places the new row just above the total row. With 5
                        // rows (total at 4), the new row takes index 4, the total moves to 5 and
                        // Rows becomes 6, so Rows-2 addresses the new row.
                        g1A6.InsertRow(g1A6.Rows - 1, 1);
                        g1A6.Cell(g1A6.Rows - 2, 0).Text = frm.Concepto;
                        g1A6.Cell(g1A6.Rows - 2, 1).Text = "0";
                        g1A6.Cell(g1A6.Rows - 2, 3).Text = "0";
                        g1A6.Cell(g1A6.Rows - 2, 4).Text = "0%";
                        // The rename and delete handlers check for the "_O_" marker in this tag
                        // before allowing changes. The first five characters of a new GUID form
                        // the rest of the key.
                        Torrazo.Clases.Utils.SetCellsTag(g1A6, g1A6.Rows - 2, "G1_O_" + System.Guid.NewGuid().ToString().Substring(0, 5));
                        g1A6.Row(g1A6.Rows - 2).AutoFit();
                    }
                    else
                    {
                        MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Torrazo.Clases.Utils.ShowError(ex);
            }

        }

        /// <summary>
        /// Renames a g1A6 concept row through the same dialog, pre-filled with the current name.
        /// Only rows whose active cell tag is empty or contains "_O_" may be renamed; any other row
        /// gets an explanatory message.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            //modificar concepto
            frmConceptoAdd frm = new frmConceptoAdd();


            try
            {
                if (g1A6.ActiveCell.Tag.ToString().Equals(string.Empty) || g1A6.ActiveCell.Tag.ToString().Contains("_O_"))
                {

                    frm.Concepto = g1A6.Cell(g1A6.ActiveCell.Row, 0).Text;
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new name is checked against both grids before it replaces the old
                        // one.
                        if (!Torrazo.Clases.Utils.ExisteRemuneracion(g1A6, frm.Concepto) && !Torrazo.Clases.Utils.ExisteRemuneracion(g2A6, frm.Concepto))
                        {
                            g1A6.Cell(g1A6.ActiveCell.Row, 0).Text = frm.Concepto;
                            g1A6.Row(g1A6.ActiveCell.Row).AutoFit();
                        }
                        else
                        {
                            MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo.", Clases.TextosGenerales.MessageBoxTitleText);

                }
            }
            catch (System.Exception ex)
            {
                Torrazo.Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Deletes the selected g1A6 rows after confirmation, first removing each row's concept
        /// through ICAnexo1 and then removing the grid rows themselves.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            //eliminar concepto
            int rowIni = 0;
            int rowFin = 0;
            bool global = true;
            try
            {

                // The selection's first and last rows bound both the permission check and the
                // deletion loop.
                rowIni = g1A6.Selection.FirstRow;
                rowFin = g1A6.Selection.LastRow;


        
                DialogResult res;

                for (int i = rowIni; i <= rowFin; i++)
                {
                    // global stays true only if the active cell's tag is empty or carries the
                    // "_O_" marker; the first failing pass stops the loop.
                    if (g1A6.ActiveCell.Tag.ToString().Equals(string.Empty) || g1A6.ActiveCell.Tag.ToString().Contains("_O_"))
                    {
                        global = true;

                    }
                    else
                    {
                        global = false;
                        break;
                    }
                }


                if (global)
                {
                    // Any answer other than Yes returns without touching storage or the grid.
                    res = MessageBox.Show("Confirme la eliminación de la remuneración, ya que también se eliminará de los demás anexos 6 existentes", Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res != DialogResult.Yes)
                    {
                        return;
                    }

                    for (int i = rowIni; i <= rowFin; i++)
                    {
                        // Rows with an empty column-1 tag are removed from the grid only. Tagged
                        // rows are first deleted from storage by that key, and UpdateA6 is rerun
                        // after each one.
                        if (!g1A6.Cell(i, 1).Tag.Equals(String.Empty))
                        {
                            Torrazo.DAL.ICAnexo1.DeleteByIca1ConceptoCve(g1A6.Cell(i, 1).Tag);
                            UpdateA6();
                        }


                    }

                    // The grid rows are removed last, after all storage deletes have completed.
                    g1A6.Selection.DeleteByRow();

                }
                else
                {
                    MessageBox.Show("Sólo pueden eliminarse las remuneraciones que se hayan agregado en este anexo.", Clases.TextosGenerales.MessageBoxTitleText);

                }
                // Focus returns to the header cell whether or not anything was deleted.
                g1A6.Cell(0, 0).SetFocus();
            }
            catch (System.Exception ex)
            {                
                Torrazo.Clases.Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Adds a user-defined concept to g2A6, with the same duplicate check across both grids.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            frmConceptoAdd frm = new frmConceptoAdd();
            try
            {
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {

                    if (!Torrazo.Clases.Utils.ExisteRemuneracion(g1A6, frm.Concepto) && !Torrazo.Clases.Utils.ExisteRemuneracion(g2A6, frm.Concepto))
                    {

                        // Inserting at Rows-2 keeps both total rows below the new row. With 6 rows
                        // (subtotal 4, grand total 5), the new row takes index 4, the totals move
                        // to 5 and 6, Rows becomes 7, and Rows-3 addresses the new row.
                        g2A6.InsertRow(g2A6.Rows - 2, 1);
                        g2A6.Cell(g2A6.Rows - 3, 0).Text = frm.Concepto;
                        g2A6.Cell(g2A6.Rows - 3, 1).Text = "0";
                        g2A6.Cell(g2A6.Rows - 3, 3).Text = "0";
                        g2A6.Cell(g2A6.Rows - 3, 4).Text = "0%";
                        // The "G2_O_" tag carries the "_O_" marker, so the rename handler for this
                        // grid accepts the row.
                        Torrazo.Clases.Utils.SetCellsTag(g2A6, g2A6.Rows - 3, "G2_O_" + System.Guid.NewGuid().ToString().Substring(0, 5));
                        g2A6.Row(g2A6.Rows - 3).AutoFit();
                    }
                    else
                    {
                        MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Torrazo.Clases.Utils.ShowError(ex);
            }

        }

        /// <summary>
        /// Renames a g2A6 concept row, with the same permission and duplicate rules as the g1A6
        /// rename handler.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            //modificar concepto
            frmConceptoAdd frm = new frmConceptoAdd();


            try
            {
                if (g2A6.ActiveCell.Tag.ToString().Equals(string.Empty) || g2A6.ActiveCell.Tag.ToString().Contains("_O_"))
                {
                    frm.Concepto = g2A6.Cell(g2A6.ActiveCell.Row, 0).Text;
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {

                        // Checking both grids keeps a concept name from appearing in g1A6 and g2A6
                        // at once.
                        if (!Torrazo.Clases.Utils.ExisteRemuneracion(g1A6, frm.Concepto) && !Torrazo.Clases.Utils.ExisteRemuneracion(g2A6, frm.Concepto))
                        {
                            g2A6.Cell(g2A6.ActiveCell.Row, 0).Text = frm.Concepto;
                            g2A6.Row(g2A6.ActiveCell.Row).AutoFit();
                        }
                        else
                        {
                            MessageBox.Show("El concepto de  la remuneración ya existe, favor de verificarlo", Clases.TextosGenerales.MessageBoxTitleText);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Sólo pueden modificarse las remuneraciones que se hayan agregado en este anexo", Clases.TextosGenerales.MessageBoxTitleText);

                }
            }
            catch (System.Exception ex)
            {
                Torrazo.Clases.Utils.ShowError(ex);
            }
        }



    }
}
