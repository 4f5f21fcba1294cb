/*
 * Lays out, loads and saves the annex 1 grids (gA1Ret and gA1Ret2) for the person chosen in
 * cmbA1RetCipID, and sets up the header of the annex 2 grid and the annex 3 combos. LoadCatalogs
 * must run first because the later code finds the summary rows by position: the base row is always
 * the last row of gA1Ret, and the two total rows are the last two rows of gA1Ret2.
 * LoadAndActivateGrids clears both grids, removes the extra rows added for a previous person and
 * refills the cells from stored rows keyed by concept and by month ("M1".."M12"). A1SaveIt
 * validates the grids, then writes every cell back, using "A" as the key for the Acumulado column.
 * The save button and the tab handler then reset annex 2 states or run the work for annexes 2 to
 * 4.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Torrazo.Clases;
using Torrazo.DAL;
using Torrazo.Integracion;

namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaB : Form
    {
        /// <summary>
        /// Builds the fixed structure of both annex 1 grids and the annex 2 header. Column 0 holds
        /// row labels, columns 1 to 12 are the months that load and save read as "M1".."M12", and
        /// column 13 is the locked Acumulado column.
        /// </summary>
        private void LoadCatalogs()
        {
            // Each value is the number returned by the catalog row builders, used as an offset.
            // The gA1Ret base row goes at that number plus 3, after the title row and rows 1 and
            // 2. The two gA1Ret2 total rows go at that number plus 1 and plus 2.
            int inicioNumeroFilas = 0;
            int inicioNumeroFilas2 = 0;

            // Binds the person combo to the rows for the session RFC and fiscal year. cipID
            // becomes the value that every later int.Parse(SelectedValue) reads, so the grids
            // cannot load or save until this binding has rows.
            DataSet ds = CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            cmbA1RetCipID.DataSource = ds.Tables[0];
            cmbA1RetCipID.DisplayMember = "cipNombreRazonSocial";
            cmbA1RetCipID.ValueMember = "cipID";

            gA1Ret.Column(0).Width = 350;
            gA1Ret.Column(0).Alignment = FlexCell.AlignmentEnum.flxAlignCenterCenter;
            gA1Ret.Row(0).Height = 40;
            gA1Ret.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal considerados para la retención del impuesto";
            gA1Ret.Cell(0, 0).WrapText = true;
            gA1Ret.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret.Cell(0, 0).ForeColor = Color.White;
            Utils.SetCellsTag(gA1Ret, 0, "G1_TITULO");
            Utils.MesesDeGrid(gA1Ret);
            gA1Ret.Cell(0, 13).Text = "Acumulado";
            // Users cannot type in the accumulated column. Its text is still saved under the grid
            // key "A".
            gA1Ret.Column(13).Locked = true;
            gA1Ret.Cell(0, 13).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret.Cell(0, 13).ForeColor = Color.White;
            Utils.SetCellsTag(gA1Ret, 0, "G1_ACML");

            gA1Ret.Cell(1, 0).Text = "Monto de las contraprestaciones pagadas";
            gA1Ret.Cell(1, 0).WrapText = true;
            gA1Ret.Cell(1, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret.Cell(1, 0).ForeColor = Color.White;
            Utils.SetCellsTag(gA1Ret, 1, "G1_MCPA");

            gA1Ret.Cell(2, 0).Text = "Número de trabajadores del período";
            gA1Ret.Cell(2, 0).WrapText = true;
            gA1Ret.Cell(2, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret.Cell(2, 0).ForeColor = Color.White;
            Utils.SetCellsTag(gA1Ret, 2, "G1_NTC");

            // Catalog rows start at row 3, below the fixed rows for contraprestaciones (1) and
            // number of workers (2). For example, if this returns 4, rows 3 to 6 hold catalog
            // concepts and the base row is row 7.
            inicioNumeroFilas = Utils.RemunDeGridRetenedor(gA1Ret, 3);

            gA1Ret.Cell(inicioNumeroFilas + 3, 0).Text = "BASE DEL IMPUESTO";
            // The base row gets its tag only when at least one catalog row was added. With 0, it
            // sits at row 3 and stays untagged.
            if (inicioNumeroFilas > 0)
            {
                Utils.SetCellsTag(gA1Ret, inicioNumeroFilas + 3, "G1_B1");
            }
            // The base row is locked and has no input of its own. Save and validation always read
            // it as the last row of gA1Ret.
            gA1Ret.Row(inicioNumeroFilas + 3).Locked = true;
            gA1Ret.Cell(inicioNumeroFilas + 3, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret.Cell(inicioNumeroFilas + 3, 0).ForeColor = Color.White;

            // Styles columns 1 to 13, which covers the twelve months plus Acumulado, for the two
            // fixed rows and the base row.
            for (int i = 1; i <= 13; i++)
            {
                gA1Ret.Cell(1, i).BackColor = Color.FromArgb(0, 117, 56);
                gA1Ret.Cell(1, i).ForeColor = Color.White;

                gA1Ret.Cell(2, i).BackColor = Color.FromArgb(0, 117, 56);
                gA1Ret.Cell(2, i).ForeColor = Color.White;

                gA1Ret.Cell(inicioNumeroFilas + 3, i).BackColor = Color.FromArgb(0, 117, 56);
                gA1Ret.Cell(inicioNumeroFilas + 3, i).ForeColor = Color.White;
                gA1Ret.Cell(inicioNumeroFilas + 3, i).FontBold = true;
            }

            gA1Ret2.Column(0).Width = 350;
            gA1Ret2.Column(0).Alignment = FlexCell.AlignmentEnum.flxAlignCenterCenter;
            gA1Ret2.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal no considerados para la determinación del impuesto";
            gA1Ret2.Cell(0, 0).WrapText = true;
            gA1Ret2.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret2.Cell(0, 0).ForeColor = Color.White;
            gA1Ret2.Row(0).Height = 31;
            Utils.SetCellsTag(gA1Ret2, 0, "G2_PPRTP");

            Utils.MesesDeGrid(gA1Ret2);
            // This grid has no fixed data rows, so catalog rows start directly under the header at
            // row 1.
            inicioNumeroFilas2 = Utils.RemunDeGrid2Retenedor(gA1Ret2, 1);
            //Inicia acumulado de remuneraciones no consideradas
            gA1Ret2.Cell(0, 13).Text = "Acumulado";
            gA1Ret2.Column(13).Locked = true;
            gA1Ret2.Cell(0, 13).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret2.Cell(0, 13).ForeColor = Color.White;
            Utils.SetCellsTag(gA1Ret2, 0, "G2_ACML");

            //INICIA TOTAL DE REMUNERACIONES

            gA1Ret2.Cell(inicioNumeroFilas2 + 1, 0).Text = "TOTAL DE REMUNERACIONES NO INTEGRADAS A LA BASE DEL IMPUESTO";
            gA1Ret2.Cell(inicioNumeroFilas2 + 1, 0).WrapText = true;
            gA1Ret2.Cell(inicioNumeroFilas2 + 1, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret2.Cell(inicioNumeroFilas2 + 1, 0).ForeColor = Color.White;
            gA1Ret2.Row(inicioNumeroFilas2 + 1).Height = 33;
            // The two total rows are locked and end up as the last two rows. Load and save address
            // them as Rows - 2 (G2_RNI) and Rows - 1 (G2_TR).
            gA1Ret2.Row(inicioNumeroFilas2 + 1).Locked = true;
            Utils.SetCellsTag(gA1Ret2, inicioNumeroFilas2 + 1, "G2_TRIBI");

            //Inicia total de remuneraciones
            gA1Ret2.Cell(inicioNumeroFilas2 + 2, 0).Text = "TOTAL DE REMUNERACIONES";
            gA1Ret2.Cell(inicioNumeroFilas2 + 2, 0).WrapText = true;
            gA1Ret2.Cell(inicioNumeroFilas2 + 2, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA1Ret2.Cell(inicioNumeroFilas2 + 2, 0).ForeColor = Color.White;
            gA1Ret2.Row(inicioNumeroFilas2 + 2).Locked = true;
            Utils.SetCellsTag(gA1Ret2, inicioNumeroFilas2 + 2, "G2_TRMS");

            for (int i = 1; i <= 13; i++)
            {
                gA1Ret2.Cell(inicioNumeroFilas2 + 1, i).BackColor = Color.FromArgb(0, 117, 56);
                gA1Ret2.Cell(inicioNumeroFilas2 + 1, i).ForeColor = Color.White;
                gA1Ret2.Cell(inicioNumeroFilas2 + 1, i).FontBold = true;

                gA1Ret2.Cell(inicioNumeroFilas2 + 2, i).BackColor = Color.FromArgb(0, 117, 56);
                gA1Ret2.Cell(inicioNumeroFilas2 + 2, i).ForeColor = Color.White;
                gA1Ret2.Cell(inicioNumeroFilas2 + 2, i).FontBold = true;
            }
            /*FIN ANEXO 1*/

            /*INICIA ANEXO 2*/
            gA2RetPrincipal.Row(0).Height = 40;
            gA2RetPrincipal.Cell(0, 0).Text = "No.";
            gA2RetPrincipal.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 0).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 0).WrapText = true;

            gA2RetPrincipal.Cell(0, 1).Text = "RFC";
            gA2RetPrincipal.Cell(0, 1).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 1).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 1).WrapText = true;
            gA2RetPrincipal.Column(1).Width = 100;

            gA2RetPrincipal.Cell(0, 2).Text = "Contribuyente al que debió retenerse el impuesto. ";
            gA2RetPrincipal.Cell(0, 2).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 2).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 2).WrapText = true;
            gA2RetPrincipal.Column(2).Width = 280;

            gA2RetPrincipal.Cell(0, 3).Text = "Base del impuesto";
            gA2RetPrincipal.Cell(0, 3).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 3).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 3).WrapText = true;
            gA2RetPrincipal.Column(3).Width = 130;

            gA2RetPrincipal.Cell(0, 4).Text = "Tasa del impuesto";
            gA2RetPrincipal.Cell(0, 4).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 4).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 4).WrapText = true;
            gA2RetPrincipal.Column(4).Width = 130;

            gA2RetPrincipal.Cell(0, 5).Text = "Impuesto determinado";
            gA2RetPrincipal.Cell(0, 5).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 5).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 5).WrapText = true;
            gA2RetPrincipal.Column(5).Width = 120;

            gA2RetPrincipal.Cell(0, 6).Text = "Compensación";
            gA2RetPrincipal.Cell(0, 6).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 6).ForeColor = Color.White;
            gA2RetPrincipal.Column(6).Width = 80;
            gA2RetPrincipal.Cell(0, 6).WrapText = true;

            gA2RetPrincipal.Cell(0, 7).Text = "Estímulos fiscales";
            gA2RetPrincipal.Cell(0, 7).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 7).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 7).WrapText = true;

            gA2RetPrincipal.Cell(0, 8).Text = "Impuesto que debió enterarse";
            gA2RetPrincipal.Cell(0, 8).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 8).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 8).WrapText = true;
            gA2RetPrincipal.Column(8).Width = 180;

            gA2RetPrincipal.Cell(0, 9).Text = "Impuesto enterado";
            gA2RetPrincipal.Cell(0, 9).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 9).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 9).WrapText = true;

            gA2RetPrincipal.Cell(0, 10).Text = "Diferencias determinadas";
            gA2RetPrincipal.Cell(0, 10).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 10).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 10).WrapText = true;
            gA2RetPrincipal.Column(10).Width = 150;

            gA2RetPrincipal.Cell(0, 11).Text = "Folio del acuse de la declaración electrónica";
            gA2RetPrincipal.Cell(0, 11).BackColor = Color.FromArgb(0, 117, 56);
            gA2RetPrincipal.Cell(0, 11).ForeColor = Color.White;
            gA2RetPrincipal.Cell(0, 11).WrapText = true;
            gA2RetPrincipal.Column(11).Width = 160;


            // Leaves only columns 6, 7, 9 and 11 editable: Compensación, Estímulos fiscales,
            // Impuesto enterado and the folio.
            gA2RetPrincipal.Column(0).Locked = true;
            gA2RetPrincipal.Column(1).Locked = true;
            gA2RetPrincipal.Column(2).Locked = true;
            gA2RetPrincipal.Column(3).Locked = true;
            gA2RetPrincipal.Column(4).Locked = true;
            gA2RetPrincipal.Column(5).Locked = true;
            gA2RetPrincipal.Column(8).Locked = true;
            gA2RetPrincipal.Column(10).Locked = true;

            /*FIN ANEXO2*/

            cmbA3RAplicacionEnero.SelectedIndex = 0;
            cmbA3RPeriodoEnero.SelectedIndex = 0;

            cmbA3RPeriodoFebrero.SelectedIndex = 0;
            cmbA3RAplicacionFebrero.SelectedIndex = 0;

            cmbA3RPeriodoMarzo.SelectedIndex = 0;
            cmbA3RAplicacionMarzo.SelectedIndex = 0;

            cmbA3RAplicacionAbril.SelectedIndex = 0;
            cmbA3RPeriodoAbril.SelectedIndex = 0;

            cmbA3RAplicacionMayo.SelectedIndex = 0;
            cmbA3RPeriodoMayo.SelectedIndex = 0;

            cmbA3RPeriodoJunio.SelectedIndex = 0;
            cmbA3RAplicacionJunio.SelectedIndex = 0;

            cmbA3RAplicacionJulio.SelectedIndex = 0;
            cmbA3RAplicacionAgosto.SelectedIndex = 0;
            cmbA3RAplicacionSeptiembre.SelectedIndex = 0;
            cmbA3RAplicacionOctubre.SelectedIndex = 0;

            cmbA3RPeriodoJulio.SelectedIndex = 0;
            cmbA3RPeriodoAgosto.SelectedIndex = 0;
            cmbA3RPeriodoSeptiembre.SelectedIndex = 0;
            cmbA3RPeriodoOctubre.SelectedIndex = 0;

            cmbA3RAplicacionNoviembre.SelectedIndex = 0;
            cmbA3RAplicacionDiciembre.SelectedIndex = 0;
            
            cmbA3RPeriodoNoviembre.SelectedIndex = 0;
            cmbA3RPeriodoDiciembre.SelectedIndex = 0;

            cmbA3RAplicacionEfectuadaAdd.SelectedIndex = 0;

            cmbA3RPeriodoEjercicioAdd.SelectedIndex = 0;
            cmbA3RMesAdd.SelectedIndex = 0;
            cmbA3RAnioAdd.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the title labels, loads and recalculates annex 1 for the selected person, and saves
        /// it right away. It needs a person selected in cmbA1RetCipID, because int.Parse reads its
        /// SelectedValue.
        /// </summary>
        private void TryLoadInfo()
        {
            DataSet ds1 = CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC,
                                                               frmMain.Session.CurrentEjercicioFiscal);
            // The labels are only overwritten when an identification row exists; otherwise they
            // keep their current text.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblTituloPrincipalNombre.Text = ds1.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                lblEjercicioFCI.Text = ds1.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
            }

            UpdateSumatoriasGrid1y2();
            LoadAndActivateGrids(int.Parse(cmbA1RetCipID.SelectedValue.ToString()));
            // The boolean result is ignored here. If validation fails, the message box shows, but
            // annex 3 still loads.
            A1SaveIt();

           LoadAndFillAnexo3();
        }

        /// <summary>
        /// Anexo4.Verificado runs on every tab change before the try block, so an exception from it
        /// is not caught by this handler. Each of the annex 2, 3 and 4 actions runs only for its
        /// own tab. CompletaDatosRetenedor runs after the tab-specific action, whichever tab is
        /// selected.
        /// </summary>
        private void tabGroupMainInformacionCuantitativa_Selected(object sender, TabControlEventArgs e)
        {
            Anexo4 obj = new Anexo4(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR", "");
            obj.Verificado();

            try
            {
                if (tabGroupMainInformacionCuantitativa.SelectedTab.Equals(tabAnexo2))
                {
                    RepeatedSaveAnexo2();
                }
                if (tabGroupMainInformacionCuantitativa.SelectedTab.Equals(tabAnexo3))
                {
                    LoadAndFillAnexo3();
                }
                if (tabGroupMainInformacionCuantitativa.SelectedTab.Equals(tabAnexo4))
                {
                    Anexo4Fill();
                }
                ICAnexo4Retenedor.CompletaDatosRetenedor(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
                return;
            }
        }

        /// <summary>
        /// While the DataSource is being bound, SelectedValue can be a DataRowView, whose ToString
        /// starts with "System.". The check skips that case, so only a real cipID reaches
        /// int.Parse.
        /// </summary>
        private void cmbA1RetCipID_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (!cmbA1RetCipID.SelectedValue.ToString().Contains("System."))
                {
                    LoadAndActivateGrids(int.Parse(cmbA1RetCipID.SelectedValue.ToString()));
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
                return;
            }
        }

        /// <summary>
        /// Resets both annex 1 grids and refills them from the stored annex rows, then recalculates
        /// the sums and enables both grids for editing. The person's row is read twice, once for
        /// the name and once for the RFC; both reads need the person to exist because they index
        /// Rows[0].
        /// </summary>
        private void LoadAndActivateGrids(int cipID)
        {
            string nombre = string.Empty;
            DataSet ds;
            string conceptoCve = "";
            string conceptoDesc = "";
            int bimestre = 0;
            int columnaParaConsiderarOMostrar = 0;
            int columnaParaRemuneracionesNo = 0;

            nombre = CIPersona.Select(cipID).Tables[0].Rows[0]["cipNombreRazonSocial"].ToString();
            txtA1RetenedorRFC.Text = CIPersona.Select(cipID).Tables[0].Rows[0]["cipRFC"].ToString();

            // Clears text from row 1, column 1 to the end, which keeps the header row and the
            // column 0 labels.
            gA1Ret.Range(1, 1, gA1Ret.Rows - 1, gA1Ret.Cols - 1).ClearText();
            gA1Ret2.Range(1, 1, gA1Ret2.Rows - 1, gA1Ret2.Cols - 1).ClearText();

            columnaParaConsiderarOMostrar = Utils.CantidadSRRemuneracionesGrid1();

            // Walks upward from the bottom and deletes every row from the catalog count + 3 down
            // whose label differs from the base row's label. For example, with a count of 4, rows
            // 7 onward go, except the base row. Deleting bottom-up keeps the indices not yet
            // visited valid, and Rows - 1 keeps pointing at the base row.
            for (int i = gA1Ret.Rows - 1; i >= columnaParaConsiderarOMostrar + 3; i--)
            {
                if (gA1Ret.Cell(i, 0).Text != gA1Ret.Cell(gA1Ret.Rows - 1, 0).Text)
                {
                    gA1Ret.Row(i).Delete();
                }
            }

            columnaParaRemuneracionesNo = Utils.CantidadSRRemuneracionesGrid2();

            // Starts at Rows - 2, the first total row, and compares each label against it. The
            // last total row is never visited. Because the deleted rows are all above the totals,
            // Rows - 2 still points at the same total row after each deletion.
            for (int i = gA1Ret2.Rows - 2; i >= columnaParaRemuneracionesNo + 1; i--)
            {
                if (gA1Ret2.Cell(i, 0).Text != gA1Ret2.Cell(gA1Ret2.Rows - 2, 0).Text)
                {
                    gA1Ret2.Row(i).Delete();
                }
            }

            // The stored rows are fetched with the combo's current selected value, not with the
            // cipID parameter.
            ds = ICAnexo1Retenedor.SelectByCipID(int.Parse(cmbA1RetCipID.SelectedValue.ToString()));

            // With no stored rows, the grids stay cleared and are still enabled below.
            if (ds.Tables[0].Rows.Count > 0)
            {
                /*PARA GRID DE CONSIDERADAS*/
                for (int i = 1; i <= gA1Ret.Rows - 2; i++)
                {
                    GetClavesParaGrid(1, i, out conceptoCve, out conceptoDesc, out bimestre);

                    for (int j = 1; j <= 12; j++)
                    {
                        if (ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, j.ToString())).Length > 0)
                        {
                            gA1Ret.Cell(i, j).Text = ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, j.ToString()))[0]["ica1rGridValor"].ToString();
                        }
                    }
                }

                /*PARA GRID NO CONSIDERADAS*/
                for (int i = 1; i <= gA1Ret2.Rows - 3; i++)
                {
                    GetClavesParaGrid(2, i, out conceptoCve, out conceptoDesc, out bimestre);

                    for (int j = 1; j <= 12; j++)
                    {
                        if (ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, j.ToString())).Length > 0)
                        {
                            gA1Ret2.Cell(i, j).Text = ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, j.ToString()))[0]["ica1rGridValor"].ToString();
                        }
                    }
                }

                /*BUSQUEDA DE CLAVES PARA INSERTAR FILAS DYNAMICAMENTE*/
                foreach (DataRow row in ds.Tables[0].Select("ica1rConceptoCve LIKE 'G1_OTRO_%' AND ica1rGridCve = 'M1'", " ica1rConceptoDescripcion"))
                {
                    gA1Ret.InsertRow(gA1Ret.Rows - 1, 1);
                    gA1Ret.Cell(gA1Ret.Rows - 2, 0).Text = row["ica1rConceptoDescripcion"].ToString();
                    gA1Ret.Row(gA1Ret.Rows - 2).AutoFit();

                    conceptoCve = row["ica1rConceptoCve"].ToString();

                    for (int i = 1; i <= 12; i++)
                    {
                        // The concept key is kept in each month cell's Tag for these dynamically
                        // added rows.
                        gA1Ret.Cell(gA1Ret.Rows - 2, i).Tag = conceptoCve;
                        gA1Ret.Cell(gA1Ret.Rows - 2, i).Text = ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, i.ToString()))[0]["ica1rGridValor"].ToString();
                    }
                }

                foreach (DataRow row in ds.Tables[0].Select("ica1rConceptoCve LIKE 'G2_OTRO_%' AND ica1rGridCve = 'M1'", " ica1rConceptoDescripcion"))
                {
                    // These rows go in above the two total rows, so the new row is Rows - 3 once
                    // inserted.
                    gA1Ret2.InsertRow(gA1Ret2.Rows - 2, 1);
                    gA1Ret2.Cell(gA1Ret2.Rows - 3, 0).Text = row["ica1rConceptoDescripcion"].ToString();
                    gA1Ret2.Row(gA1Ret2.Rows - 3).AutoFit();

                    conceptoCve = row["ica1rConceptoCve"].ToString();

                    for (int i = 1; i <= 12; i++)
                    {
                        gA1Ret2.Cell(gA1Ret2.Rows - 3, i).Tag = conceptoCve;
                        gA1Ret2.Cell(gA1Ret2.Rows - 3, i).Text = ds.Tables[0].Select(string.Format("ica1rConceptoCve = '{0}' AND ica1rGridCve = 'M{1}'", conceptoCve, i.ToString()))[0]["ica1rGridValor"].ToString();
                    }
                }

            }
            // The sums are recalculated after the refill, so the base row, the totals and
            // Acumulado match the loaded values.
            UpdateSumatoriasGrid1y2();
            gA1Ret.Enabled = true;
            gA1Ret2.Enabled = true;
        }

        /// <summary>
        /// Disables only gA1Ret; gA1Ret2 is left unchanged.
        /// </summary>
        private void CleanAndDisbleGrids()
        {
            gA1Ret.Enabled = false;
        }

        /// <summary>
        /// ValidaCellG1G2 runs before the save. Only after a successful save does it fire the annex
        /// changes and set the state of all twelve annex 2 months to false, with each month's id
        /// taken as Utils.MonthName(i) in upper case. Exceptions from any step are shown and stop
        /// the rest.
        /// </summary>
        private void btnAnexo1Save_Click(object sender, EventArgs e)
        {
            try
            {
                ValidaCellG1G2();
                if (A1SaveIt())
                {
                    //Dispara desmarcado en base de datos de todos los meses del anexo 2
                    string idMes;
                    Anexo1 obj = new Anexo1(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR");
                    obj.DisparaCambios();
                    //--fin disparo de estados
                    for (int i = 1; i <= 12; i++)
                    {
                        idMes = Utils.MonthName(i).ToUpper();
                        SetStatesAnexo2(idMes);
                    }
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
                return;
            }
          
        }

        private void SetStatesAnexo2(string idMes)
        {
            Anexo2 obj = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SR", idMes);
            obj.SetState(false);
        }

        /// <summary>
        /// Returns false only when ValidaA1BeforeSave reports messages; in that case nothing is
        /// written. Otherwise it writes every cell of both grids and returns true. Exceptions from
        /// parsing or the database go to the caller.
        /// </summary>
        private bool A1SaveIt()
        {
            string conceptoCve = string.Empty;
            string conceptoDesc = string.Empty;
            string validaNoTrabajadores = string.Empty;
            int bimestre = 0;
            int columnaParaConsiderarOMostrar = 0;
            int columnaParaRemuneracionesNo = 0;

            columnaParaConsiderarOMostrar = Utils.CantidadSRRemuneracionesGrid1();
            columnaParaRemuneracionesNo = Utils.CantidadSRRemuneracionesGrid2();
            // Moves focus to the header cell of each grid before any cell text is read.
            gA1Ret.Cell(0, 0).SetFocus();
            gA1Ret2.Cell(0, 0).SetFocus();

            #region REALIZA VALIDACIONES EN CELDAS GRID 1
           
            validaNoTrabajadores = ValidaA1BeforeSave();
            if (!validaNoTrabajadores.Equals(string.Empty))
            {
                MessageBox.Show(validaNoTrabajadores, TextosGenerales.MessageBoxTitleText);
                return false;
            }

            #endregion

            // Saves the editable rows of gA1Ret; the base row is left out and written later as
            // G1_BI. For a G1_OTRO row, each month is written once for every person of the session
            // RFC and year, and the person query is repeated for each cell. For example, 3 persons
            // give 36 monthly writes plus 3 for Acumulado on that row.
            for (int i = 1; i <= gA1Ret.Rows - 2; i++)
            {
                GetClavesParaGrid(1, i, out conceptoCve, out conceptoDesc, out bimestre);

                for (int j = 1; j <= 12; j++)
                {
                    if (conceptoCve.StartsWith("G1_OTRO"))
                    {
                        foreach (DataRow row in CIPersona.SelectByDRFC(
                            frmMain.Session.CurrentRFC,
                            frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                        {
                            int tmpIDCIP = (int)row["cipID"];

                            ICAnexo1Retenedor.InsertOrUpdateSubjectOthers(
                                  int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                  tmpIDCIP,
                                  conceptoCve,
                                  conceptoDesc,
                                  "M" + j.ToString(),
                                  gA1Ret.Cell(i, j).Text,
                                  bimestre);

                            // Tags each cell of the G1_OTRO row with its concept key.
                            gA1Ret.Cell(i, j).Tag = conceptoCve;
                        }
                    }
                    else
                    {
                        ICAnexo1Retenedor.InsertOrUpdate(
                              int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                              conceptoCve,
                              conceptoDesc,
                              "M" + j.ToString(),
                              gA1Ret.Cell(i, j).Text,
                              bimestre);
                    }

                }

                // The Acumulado column (13) is stored under the grid key "A", with the same
                // per-person split for G1_OTRO rows as the months.
                if (conceptoCve.StartsWith("G1_OTRO"))
                {
                    foreach (DataRow row in CIPersona.SelectByDRFC(
                         frmMain.Session.CurrentRFC,
                         frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                    {
                        int tmpIDCIP = (int)row["cipID"];

                        ICAnexo1Retenedor.InsertOrUpdateSubjectOthers(
                          int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                          tmpIDCIP,
                          conceptoCve,
                          conceptoDesc,
                          "A",
                          gA1Ret.Cell(i, 13).Text,
                          bimestre);
                    }
                }
                else
                {
                    ICAnexo1Retenedor.InsertOrUpdate(
                          int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                          conceptoCve,
                          conceptoDesc,
                          "A",
                          gA1Ret.Cell(i, 13).Text,
                          bimestre);
                }

            }

            //Aqui se van a insertar las 12 columnas de Base del impuesto
            for (int i = 1; i <= 12; i++)
            {
                // The base row is stored as concept G1_BI, with its label as the description.
                // bimestre is whatever GetClavesParaGrid returned for the last row of the loop
                // above.
                ICAnexo1Retenedor.InsertOrUpdate(
                                    int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                    "G1_BI",
                                    gA1Ret.Cell(gA1Ret.Rows - 1, 0).Text,
                                    "M" + i.ToString(),
                                    gA1Ret.Cell(gA1Ret.Rows - 1, i).Text,
                                    bimestre);
            }

            ICAnexo1Retenedor.InsertOrUpdate(
                                    int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                    "G1_BI",
                                    gA1Ret.Cell(gA1Ret.Rows - 1, 0).Text,
                                    "A",
                                    gA1Ret.Cell(gA1Ret.Rows - 1, 13).Text,
                                    bimestre);


            /*GUARDA INFORMACION DEL GRID2*/
            for (int i = 1; i <= gA1Ret2.Rows - 3; i++)
            {
                // Rows - 3 leaves out the two total rows, which are written below as G2_RNI and
                // G2_TR.
                GetClavesParaGrid(2, i, out conceptoCve, out conceptoDesc, out bimestre);

                for (int j = 1; j <= 12; j++)
                {
                    if (conceptoCve.StartsWith("G2_OTRO"))
                    {
                        foreach (DataRow row in CIPersona.SelectByDRFC(
                            frmMain.Session.CurrentRFC,
                            frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                        {
                            int tmpIDCIP = (int)row["cipID"];

                            ICAnexo1Retenedor.InsertOrUpdateSubjectOthers(
                                  int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                  tmpIDCIP,
                                  conceptoCve,
                                  conceptoDesc,
                                  "M" + j.ToString(),
                                  gA1Ret2.Cell(i, j).Text,
                                  bimestre);

                            // Tags each cell of the G2_OTRO row with its concept key.
                            gA1Ret2.Cell(i, j).Tag = conceptoCve;
                        }
                    }
                    else
                    {
                        ICAnexo1Retenedor.InsertOrUpdate(
                              int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                              conceptoCve,
                              conceptoDesc,
                              "M" + j.ToString(),
                              gA1Ret2.Cell(i, j).Text,
                              bimestre);
                    }

                }

                // Writes the Acumulado column (13) under "A", split per person for G2_OTRO rows
                // just as the months were.
                if (conceptoCve.StartsWith("G2_OTRO"))
                {
                    foreach (DataRow row in CIPersona.SelectByDRFC(
                        frmMain.Session.CurrentRFC,
                        frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                    {
                        int tmpIDCIP = (int)row["cipID"];

                        ICAnexo1Retenedor.InsertOrUpdateSubjectOthers(
                      int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                      tmpIDCIP,
                      conceptoCve,
                      conceptoDesc,
                      "A",
                      gA1Ret2.Cell(i, 13).Text,
                      bimestre);
                    }
                }
                else
                {
                    ICAnexo1Retenedor.InsertOrUpdate(
                      int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                      conceptoCve,
                      conceptoDesc,
                      "A",
                      gA1Ret2.Cell(i, 13).Text,
                      bimestre);
                }
            }

            //Aqui se van a insertar las 12 columnas de remuneraciones no integradas a base para impuestos
            for (int i = 1; i <= 12; i++)
            {
                // Rows - 2 is the "TOTAL DE REMUNERACIONES NO INTEGRADAS" row built by
                // LoadCatalogs. It is saved for each month and for "A", with the bimestre left
                // over from the last gA1Ret2 row.
                ICAnexo1Retenedor.InsertOrUpdate(
                                    int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                    "G2_RNI",
                                    gA1Ret2.Cell(gA1Ret2.Rows - 2, 0).Text,
                                    "M" + i.ToString(),
                                    gA1Ret2.Cell(gA1Ret2.Rows - 2, i).Text,
                                    bimestre);
            }

            ICAnexo1Retenedor.InsertOrUpdate(
                            int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                            "G2_RNI",
                            gA1Ret2.Cell(gA1Ret2.Rows - 2, 0).Text,
                            "A",
                            gA1Ret2.Cell(gA1Ret2.Rows - 2, 13).Text,
                            bimestre);

            //Aqui se van a insertar las 12 columnas de total de remuneraciones
            for (int i = 1; i <= 12; i++)
            {
                // Rows - 1 is the "TOTAL DE REMUNERACIONES" row, saved the same way under G2_TR.
                ICAnexo1Retenedor.InsertOrUpdate(
                                    int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                    "G2_TR",
                                    gA1Ret2.Cell(gA1Ret2.Rows - 1, 0).Text,
                                    "M" + i.ToString(),
                                    gA1Ret2.Cell(gA1Ret2.Rows - 1, i).Text,
                                    bimestre);
            }

            ICAnexo1Retenedor.InsertOrUpdate(
                                    int.Parse(cmbA1RetCipID.SelectedValue.ToString()),
                                    "G2_TR",
                                    gA1Ret2.Cell(gA1Ret2.Rows - 1, 0).Text,
                                    "A",
                                    gA1Ret2.Cell(gA1Ret2.Rows - 1, 13).Text,
                                    bimestre);

            return true;
            /*FIN GUARDA INFORMACION DEL GRID2*/
        }

        /// <summary>
        /// Checks each month from the base row (last row), the contraprestaciones row (1) and the
        /// workers row (2). It gives at most one message per month and returns an empty string when
        /// every month passes. For example, if March has a base of 15000 and an empty workers cell,
        /// the text gets "El número de trabajadores es requerido" for March.
        /// </summary>
        private string ValidaA1BeforeSave()
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 1; i <= 12; i++)
            {
                string strNoTrab = gA1Ret.Cell(2, i).Text;
                int noTrabajadores = 0;

                // long.Parse needs the base cell to hold integer text. An empty or decimal value
                // throws FormatException, which propagates through A1SaveIt.
                long basesISRUnidades = long.Parse(gA1Ret.Cell(gA1Ret.Rows - 1, i).Text);

                // An empty workers cell counts as 0.
                if (!strNoTrab.Equals(string.Empty))
                {
                    noTrabajadores = int.Parse(strNoTrab);
                }

                // A positive base needs a positive number of workers first, and only then a
                // non-empty contraprestaciones cell. A base of zero or less with workers entered
                // is also reported.
                if (basesISRUnidades > 0)
                {
                    if (noTrabajadores <= 0)
                    {
                        builder.Append(string.Format("\n- El número de trabajadores es requerido en el mes de {0}", Utils.MonthName(i)));
                    }
                    else if (gA1Ret.Cell(1, i).Text.Equals(string.Empty))
                    {
                        builder.Append(string.Format("\n- El monto de las contraprestaciones pagadas es requerido en el mes de {0}", Utils.MonthName(i)));
                    }
                }
                else if (noTrabajadores > 0)
                {
                    builder.Append(string.Format("\n- El monto de remuneraciones es requerido en el mes de {0}", Utils.MonthName(i)));
                }
            }

            return builder.ToString();
        }
    }
}
