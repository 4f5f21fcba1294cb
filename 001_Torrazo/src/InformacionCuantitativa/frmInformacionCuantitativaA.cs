/*
 * Builds and runs the quantitative-information form for the taxpayer and fiscal year held in
 * frmMain.Session. On load, LoadCatalogs lays out the grids and combos, and TryLoadInfo fills
 * them, loads Anexo 1 for the selected establishment and saves it back. Anexo 1 uses two FlexCell
 * grids: g1 for payments counted in the tax base and g2 for payments not counted. Each has month
 * columns 1–12, an accumulated column 13 and locked total rows at the bottom. A row's database key
 * comes from the tag in its column 1. Changing tabs triggers per-annex refresh or save routines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.Integracion;
using Torrazo.DAL;
using FlexCell;
using Torrazo.Clases;
using System.Text;
using System.Data;

namespace Torrazo.InformacionCuantitativa
{
    public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
    {
        string ica3Cve = string.Empty;
        public frmInformacionCuantitativaA()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Loads the catalogs first because the emptiness check below reads the establishment combo
        /// that LoadCatalogs binds. Then it loads the data only when at least one establishment
        /// exists.
        /// </summary>
        private void frmInformacionCuantitativa_Load(object sender, System.EventArgs e)
        {
            try
            {
                
                CurrentTab = tabIdentificacionContribuyente;
                LoadCatalogs();

                // Every later step parses cmbA1CieID.SelectedValue as an establishment id, so with
                // no establishments the tabs are hidden and loading stops here.
                if (this.cmbA1CieID.Items.Count.Equals(0))
                {
                    this.tabGroupMainInformacionCuantitativa.Visible = false;
                    MessageBox.Show("Para visualizar los anexos correspondientes, es necesario que existan establecimientos dentro del Estado de México.", TextosGenerales.MessageBoxTitleText);
                    // Closing is queued with BeginInvoke rather than called directly, so it runs
                    // after this Load handler has returned and the form has finished opening.
                    this.BeginInvoke(new MethodInvoker(CloseIt));
                    return;
                }

                WindowState = FormWindowState.Maximized;

                TryLoadInfo();
            }
            catch (Exception ex)
            {
                // Any exception from catalog loading, data loading or the initial save ends up
                // here; the form stays open with whatever was filled before the failure.
                Utils.ShowError(ex);
            }
        }
        private void CloseIt()
        {
            Close();
        }

        /// <summary>
        /// Builds the static layout of every annex: captions, colours, tags and locked cells for
        /// g1, g2 and gPrincipal, default selections for the Anexo 3 combos, and the Anexo 5
        /// content. Row positions fixed here are the ones LoadAndActivateGrids and A1SaveIt later
        /// reach through Rows - 1, Rows - 2 and Rows - 3.
        /// </summary>
        private void LoadCatalogs()
        {
            int cnHtml = 0;
            int cntAportacionesEmpleados = 0;

            #region Anexo 1

            #region cmbA1CieID
            //Cargar los establecimientos
            this.cmbA1CieID.DataSource = CIEstablecimientos.GetDirecciones(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
            // DataSource is assigned before DisplayMember and ValueMember, so selection events
            // raised during binding can see a bound row object instead of a cieID.
            // cmbA1CieID_SelectedIndexChanged filters those out.
            this.cmbA1CieID.DisplayMember = "Direccion";
            this.cmbA1CieID.ValueMember = "cieID";
            #endregion

            #region g1
            //Configurar propiedades del grid
            this.g1.Column(0).Width = 350;
            this.g1.Column(0).Alignment = AlignmentEnum.LeftCenter;

            this.g1.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto";
            this.g1.Cell(0, 0).WrapText = true;
            this.g1.Cell(0, 0).ForeColor = Color.White;
            this.g1.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            this.g1.Row(0).Height = 30;

            //Agrega los meses
            Utils.MesesDeGrid(g1);

            this.g1.Cell(0, 13).Text = "Acumulado";
            this.g1.Cell(0, 13).ForeColor = Color.White;
            this.g1.Cell(0, 13).BackColor = Color.FromArgb(0, 117, 56);
            // Column 13 holds the accumulated value per row and is locked against typing; A1SaveIt
            // stores it under the grid key "A".
            this.g1.Column(13).Locked = true;

            this.g1.Cell(0, 10).ForeColor = Color.White;
            this.g1.Cell(0, 10).BackColor = Color.FromArgb(0, 117, 56);

            // Utils.SetCellsTag marks a whole row with a key. LoadAndActivateGrids clears cell
            // text only, so these tags survive a change of establishment.
            Utils.SetCellsTag(g1, 0, "G1_TITULO");

            this.g1.Cell(1, 0).Text = "Número de trabajadores del período";
            this.g1.Cell(1, 0).WrapText = true;
            this.g1.Cell(1, 0).ForeColor = Color.White;
            this.g1.Cell(1, 0).BackColor = Color.FromArgb(0, 117, 56);
            // Row 1 is the worker count per month; ValidaA1BeforeSave reads it from g1 row 1 and
            // parses it as a whole number.
            Utils.SetCellsTag(g1, 1, "G1_TRABAJADORES");

            // Fills the remuneration concept rows starting at row 2 and returns how many it added.
            // That count decides where the tax-base row goes.
            cntAportacionesEmpleados = Utils.RemunDeGrid(g1, 2);
            
            // With a count of 5, the tax-base row is row 5 + 3 = 8. A1SaveIt later reads this row
            // as the last row of g1 (Rows - 1) and stores it under G1_BI.
            this.g1.Cell(cntAportacionesEmpleados + 3, 0).Text = "BASE DEL IMPUESTO";
            // The row tag is only set when at least one remuneration row exists; the caption,
            // colouring and lock are applied either way.
            if (cntAportacionesEmpleados > 0)
                Utils.SetCellsTag(g1, cntAportacionesEmpleados + 3, "G1_BI");
            // The tax-base row is locked because its values are produced by the sum routine, not
            // typed.
            this.g1.Row(cntAportacionesEmpleados+3).Locked = true;
            this.g1.Cell(cntAportacionesEmpleados +3, 0).ForeColor = Color.White;
            this.g1.Cell(cntAportacionesEmpleados+3, 0).BackColor = Color.FromArgb(0, 117, 56);

            // Row 1 and the tax-base row are coloured across all month columns and the accumulated
            // column 13.
            for (int i = 1; i <= 13; i++)
            {
                //Colorear los campos que se van a calcular
                this.g1.Cell(1, i).BackColor = Color.FromArgb(0, 117, 56);
                this.g1.Cell(1, i).ForeColor = Color.White;

                this.g1.Cell(cntAportacionesEmpleados + 3, i).BackColor = Color.FromArgb(0, 117, 56);
                this.g1.Cell(cntAportacionesEmpleados + 3, i).ForeColor = Color.White;
                this.g1.Cell(cntAportacionesEmpleados + 3, i).FontBold = true;
            }
            #endregion

            #region g2
            //Configurar propiedades del grid
            this.g2.Column(0).Width = 350;
            this.g2.Column(0).Alignment = AlignmentEnum.LeftCenter;

            this.g2.Cell(0, 0).Text = "Pagos por concepto de remuneraciones al trabajo personal no considerados para la determinación del impuesto";
            this.g2.Cell(0, 0).WrapText = true;
            this.g2.Cell(0, 0).ForeColor = Color.White;
            this.g2.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);
            this.g2.Row(0).Height = 31;

            //Agrega los meses
            Utils.MesesDeGrid(g2);

            // Grid 2's concept rows start at row 1, directly under the header, and the returned
            // count places the two total rows below them.
            cnHtml = Utils.RemunDeGrid2(g2, 1);

            this.g2.Cell(0, 13).Text = "Acumulado";
            this.g2.Cell(0, 13).ForeColor = Color.White;
            this.g2.Cell(0, 13).BackColor = Color.FromArgb(0, 117, 56);
            this.g2.Column(13).Locked = true;

            Utils.SetCellsTag(g2, 0, "G2_TITULO");

            // With a count of 4, the two total rows land at 5 and 6. LoadAndActivateGrids and
            // A1SaveIt rely on them staying the last two rows of g2 (Rows - 2 and Rows - 1).
            this.g2.Cell(cnHtml+1, 0).Text = "TOTAL DE REMUNERACIONES NO INTEGRADAS A LA BASE DEL IMPUESTO";
            this.g2.Cell(cnHtml + 1, 0).WrapText = true;
            this.g2.Cell(cnHtml + 1, 0).ForeColor = Color.White;
            this.g2.Cell(cnHtml + 1, 0).BackColor = Color.FromArgb(0, 117, 56);
            // A1SaveIt stores this row's values under the database key G2_RNI, not under this tag
            // text.
            Utils.SetCellsTag(this.g2, cnHtml + 1, "G2_TRNIBI");
            this.g2.Row(cnHtml + 1).Height = 35;
            // Both total rows are locked so only the concept rows above them accept input.
            this.g2.Row(cnHtml + 1).Locked = true;
            this.g2.Cell(cnHtml + 2, 0).Text = "TOTAL DE REMUNERACIONES";
            this.g2.Cell(cnHtml + 2, 0).WrapText = true;
            this.g2.Cell(cnHtml + 2, 0).ForeColor = Color.White;
            this.g2.Cell(cnHtml + 2, 0).BackColor = Color.FromArgb(0, 117, 56);
            Utils.SetCellsTag(this.g2, cnHtml + 2, "G2_TR");
            this.g2.Row(cnHtml + 2).Locked = true;

            for (int i = 1; i <= 13; i++)
            {
                //Colorear los campos que se van a calcular
                this.g2.Cell(cnHtml + 1, i).BackColor = Color.FromArgb(0, 117, 56);
                this.g2.Cell(cnHtml + 1, i).ForeColor = Color.White;
                this.g2.Cell(cnHtml + 1, i).FontBold = true;

                this.g2.Cell(cnHtml + 2, i).BackColor = Color.FromArgb(0, 117, 56);
                this.g2.Cell(cnHtml + 2, i).ForeColor = Color.White;
                this.g2.Cell(cnHtml + 2, i).FontBold = true;
            }            

            #endregion

            #endregion

            #region Anexo 2

            #region gPrincipal
            //Configurar propiedades del grid
            this.gPrincipal.Row(0).Height = 40;

            // gPrincipal has 13 columns, 0 to 12, each with a header caption in row 0.
            this.gPrincipal.Cell(0, 0).Text = "No.";
            this.gPrincipal.Cell(0, 0).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 0).BackColor = Color.FromArgb(0, 117, 56);

            this.gPrincipal.Cell(0, 1).Text = "REC";
            this.gPrincipal.Cell(0, 1).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 1).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 1).WrapText = true;

            this.gPrincipal.Cell(0, 2).Text = "Municipio";
            this.gPrincipal.Cell(0, 2).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 2).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 2).WrapText = true;

            this.gPrincipal.Cell(0, 3).Text = "Establecimiento";
            this.gPrincipal.Cell(0, 3).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 3).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 3).WrapText = true;
            this.gPrincipal.Column(3).Width = 200;

            this.gPrincipal.Cell(0, 4).Text = "Base del impuesto";
            this.gPrincipal.Cell(0, 4).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 4).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 4).WrapText = true;

            this.gPrincipal.Cell(0, 5).Text = "Tasa del impuesto";
            this.gPrincipal.Cell(0, 5).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 5).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 5).WrapText = true;

            this.gPrincipal.Cell(0, 6).Text = "Impuesto determinado";
            this.gPrincipal.Cell(0, 6).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 6).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 6).WrapText = true;

            this.gPrincipal.Cell(0, 7).Text = "Compensación";
            this.gPrincipal.Cell(0, 7).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 7).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 7).WrapText = true;
            this.gPrincipal.Column(7).Width = 100;

            this.gPrincipal.Cell(0, 8).Text = "Estímulos fiscales";
            this.gPrincipal.Cell(0, 8).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 8).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 8).WrapText = true;

            this.gPrincipal.Cell(0, 9).Text = "Impuesto que debió pagarse";
            this.gPrincipal.Cell(0, 9).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 9).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 9).WrapText = true;

            this.gPrincipal.Cell(0, 10).Text = "Impuesto pagado";
            this.gPrincipal.Cell(0, 10).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 10).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 10).WrapText = true;

            this.gPrincipal.Cell(0, 11).Text = "Diferencias determinadas";
            this.gPrincipal.Cell(0, 11).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 11).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 11).WrapText = true;
            this.gPrincipal.Column(11).Width = 120;

            this.gPrincipal.Cell(0, 12).Text = "Folio del acuse de la declaración electrónica";
            this.gPrincipal.Cell(0, 12).ForeColor = Color.White;
            this.gPrincipal.Cell(0, 12).BackColor = Color.FromArgb(0, 117, 56);
            this.gPrincipal.Cell(0, 12).WrapText = true;
            Utils.SetCellsTag(gPrincipal, 0, "GP_HDR");

            this.gPrincipal.Column(12).Width = 120;

            // Columns 0–6, 9 and 11 are locked. Only Compensación (7), Estímulos fiscales (8),
            // Impuesto pagado (10) and the declaration folio (12) remain editable.
            this.gPrincipal.Column(0).Locked = true;
            this.gPrincipal.Column(1).Locked = true;
            this.gPrincipal.Column(2).Locked = true;
            this.gPrincipal.Column(3).Locked = true;
            this.gPrincipal.Column(4).Locked = true;
            this.gPrincipal.Column(5).Locked = true;
            this.gPrincipal.Column(6).Locked = true;
            this.gPrincipal.Column(9).Locked = true;
            this.gPrincipal.Column(11).Locked = true;

            #endregion

            #endregion

            #region Anexo 3

            // Setting SelectedIndex to 0 picks each combo's first item. It requires every one of
            // these combos to already contain at least one item, or WinForms throws
            // ArgumentOutOfRangeException.
            this.cmbA3AplicacionEnero.SelectedIndex = 0;
            this.cmbA3PeriodoEnero.SelectedIndex = 0;

            this.cmbA3PeriodoFebrero.SelectedIndex = 0;
            this.cmbA3AplicacionFebrero.SelectedIndex = 0;
            this.cmbA3PeriodoMarzo.SelectedIndex = 0;
            this.cmbA3AplicacionMarzo.SelectedIndex = 0;

            this.cmbA3AplicacionAbril.SelectedIndex = 0;
            this.cmbA3PeriodoAbril.SelectedIndex = 0;
            this.cmbA3AplicacionMayo.SelectedIndex = 0;
            this.cmbA3PeriodoMayo.SelectedIndex = 0;
            this.cmbA3PeriodoJunio.SelectedIndex = 0;
            this.cmbA3AplicacionJunio.SelectedIndex = 0;

            this.cmbA3AplicacionJulio.SelectedIndex = 0;
            this.cmbA3AplicacionAgosto.SelectedIndex = 0;
            this.cmbA3AplicacionSeptiembre.SelectedIndex = 0;
            this.cmbA3AplicacionOctubre.SelectedIndex = 0;

            this.cmbA3PeriodoJulio.SelectedIndex = 0;
            this.cmbA3PeriodoAgosto.SelectedIndex = 0;
            this.cmbA3PeriodoSeptiembre.SelectedIndex = 0;
            this.cmbA3PeriodoOctubre.SelectedIndex = 0;

            this.cmbA3AplicacionNoviembre.SelectedIndex = 0;
            this.cmbA3AplicacionDiciembre.SelectedIndex = 0;
            this.cmbA3PeriodoNoviembre.SelectedIndex = 0;
            this.cmbA3PeriodoDiciembre.SelectedIndex = 0;
            this.cmbA3AplicacionEfectuadaAdd.SelectedIndex = 0;

            this.cmbA3PeriodoEjercicioAdd.SelectedIndex = 0;
            this.cmbA3MesAdd.SelectedIndex = 0;
            this.cmbA3AnioAdd.SelectedIndex = 0;

            #endregion

            #region Anexo 5

            // FillA5 runs again each time the Anexo 5 tab is selected, so this call only gives the
            // tab its initial content.
            FillA5();

            #endregion
        }

        /// <summary>
        /// Runs once from Load, after LoadCatalogs. It fills the header labels, loads Anexo 1 for
        /// the establishment selected in cmbA1CieID, and saves it. Then it refreshes Anexo 3 and
        /// Anexo 6.
        /// </summary>
        private void TryLoadInfo()
        {
            //Obtiene el nombre del contribuyente.
            DataSet ds = CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // When the identification query returns no row, both header labels keep their designer
            // text.
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.lblTituloPrincipalNombre.Text = ds.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString();
                this.lblEjercicioFCI.Text = ds.Tables[0].Rows[0]["dEjercicioFiscal"].ToString();
            }

            //Actualiza las sumatorias del grid1 y grid2 del anexo 1.
            this.UpdateSumatoriasGrid1y2();

            //Carga y actualiza el grid que corresponde al establecimiento seleccionado
            LoadAndActivateGrids(int.Parse(this.cmbA1CieID.SelectedValue.ToString()));

            // Writes the just-loaded Anexo 1 straight back to the database, including the
            // recomputed totals. If validation fails, the message is shown and the false result is
            // ignored, so loading continues.
            A1SaveIt();

            LoadAndFillAnexo3();

            UpdateA6();
        }

        /// <summary>
        /// Each tab change first marks Anexo 4 as verified. Then it runs the action for the newly
        /// selected annex, and finally calls ICAnexo4.CompletaDatosDirecto whatever tab was chosen.
        /// </summary>
        private void tabGroupMainInformacionCuantitativa_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Instantiate an Anexo4 object
            Anexo4 anexo = new Anexo4(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", "");
            // These two lines sit before the try block, so an exception from them is not caught by
            // this handler's catch.
            anexo.Verificado();
            try
            {
                #region Acciones por pestaña
                if (this.tabGroupMainInformacionCuantitativa.SelectedTab.Equals(this.tabAnexo2))
                {
                    // Moving to Anexo 2 saves Anexo 2 data rather than reloading it.
                    RepeatedSaveAnexo2();
                }
                if (this.tabGroupMainInformacionCuantitativa.SelectedTab.Equals(this.tabAnexo3))
                {
                    LoadAndFillAnexo3();
                }
                if (this.tabGroupMainInformacionCuantitativa.SelectedTab.Equals(this.tabAnexo4))
                {
                    Anexo4Fill();
                }
                if (this.tabGroupMainInformacionCuantitativa.SelectedTab.Equals(this.tabAnexo5))
                {
                    FillA5();
                    LoadFirstRemuneracion();
                }
                if (this.tabGroupMainInformacionCuantitativa.SelectedTab.Equals(this.tabAnexo6))
                {
                    FillA6();
                    UpdateA6();
                }
                #endregion FIN DE Acciones por pestaña

                // Runs after the tab-specific step on every tab change, including tabs with no
                // action above.
                ICAnexo4.CompletaDatosDirecto(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        #region Anexo 1 - Métodos

        /// <summary>
        /// Reloads both Anexo 1 grids whenever a different establishment is chosen.
        /// </summary>
        private void cmbA1CieID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // While the combo is being bound, SelectedValue can still be the bound row object,
                // whose ToString is a type name starting with "System.". Only a real cieID value
                // reaches int.Parse.
                if (!this.cmbA1CieID.SelectedValue.ToString().Contains("System."))
                {
                    //Carga y actualiza el grid que corresponde al establecimiento seleccionado
                    LoadAndActivateGrids(int.Parse(this.cmbA1CieID.SelectedValue.ToString()));
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Shows the stored Anexo 1 of one establishment. It clears all typed values, removes
        /// "Otros" rows left from the previous establishment, and copies monthly values from
        /// ICAnexo1 into cells matched by concept key and month. Then it re-inserts this
        /// establishment's "Otros" rows and recomputes the sums. Note the query uses the combo's
        /// selected value, not the cieID argument.
        /// </summary>
        private void LoadAndActivateGrids(int cieID)
        {
            string concepto = string.Empty;
            DataSet dsAnexo1;
            string clave = "";
            string descripcion = "";
            int ordenGrid = 0;
            int remuneracionFijaGrid1 = 0, remuneracionFijaGrid2 = 0;

            //Selecciona el municipio del establecimiento seleccionado
            concepto = CIEstablecimientos.Select(cieID).Tables[0].Rows[0]["cmCve"].ToString();
            // The establishment's cmCve is looked up in CatMunicipio to show the municipality
            // name. Both lookups assume a first row exists.
            this.txtA1Municipio.Text = CatMunicipio.Select(concepto).Tables[0].Rows[0]["cmDescripcion"].ToString();

            //Limpia los grids
            this.g1.Range(1, 1, this.g1.Rows - 1, this.g1.Cols - 1).ClearText();
            // Ranges start at row 1 and column 1, so header captions and the column-0 concept
            // names stay in place.
            this.g2.Range(1, 1, this.g2.Rows - 1, this.g2.Cols - 1).ClearText();

            //Limpia los renglones "Otros" de ambos grids que no son del establecimiento actual
            remuneracionFijaGrid1 = Utils.CantidadRemuneracionesGrid1();
            // Walks g1 from the bottom up, so deleting a row never shifts a row that is still to
            // be visited. Any row past the fixed remuneration rows whose caption differs from the
            // last (tax-base) row's caption is removed.
            for (int i = this.g1.Rows - 1; i >= remuneracionFijaGrid1 + 2; i--)
            {
                if (this.g1.Cell(i, 0).Text != this.g1.Cell(this.g1.Rows - 1, 0).Text)
                {
                    this.g1.Row(i).Delete();
                }
            }
            remuneracionFijaGrid2 = Utils.CantidadRemuneracionesGrid2();
            // Same bottom-up cleanup for g2, comparing against Rows - 2, the first total row.
            // Since Rows - 1 is never visited, both total rows survive.
            for (int i = this.g2.Rows - 2; i >= remuneracionFijaGrid2 + 1; i--)
            {
                if (this.g2.Cell(i, 0).Text != this.g2.Cell(this.g2.Rows - 2, 0).Text)
                {
                    this.g2.Row(i).Delete();
                }
            }

            //Busca el establecimiento en la base de datos 
            dsAnexo1 = ICAnexo1.SelectByCieID(long.Parse(this.cmbA1CieID.SelectedValue.ToString()));

            // With no stored rows, the grids stay empty but are still re-summed and enabled below.
            if (dsAnexo1.Tables[0].Rows.Count > 0)
            {
                #region Carga valores para ambos grids

                //Inserta la información de todos los conceptos que fueron dados de alta en la base de datos
                for (int i = 1; i <= g1.Rows - 2; i++)
                {
                    // A row without a column-1 tag receives a freshly generated OTRO key here.
                    // That key matches no stored row, so the row stays empty.
                    GetClavesParaGrid(1, i, out clave, out descripcion, out ordenGrid);
                    for (int a = 1; a <= 12; a++)
                    {
                        // For clave "X" and a = 3 the filter is "ica1ConceptoCve = 'X' AND
                        // ica1GridCve = 'M3'". Only months 1–12 are copied; column 13 is
                        // recomputed by the sum routine.
                        if (dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, a.ToString())).Length > 0)
                        {
                            g1.Cell(i, a).Text = dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, a.ToString()))[0]["ica1GridValor"].ToString();
                        }
                    }
                }

                // The range stops at Rows - 3, so the two locked total rows at the bottom of g2
                // are not filled from the database.
                for (int i = 1; i <= g2.Rows - 3; i++)
                {
                    GetClavesParaGrid(2, i, out clave, out descripcion, out ordenGrid);
                    for (int a = 1; a <= 12; a++)
                    {
                        if (dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, a.ToString())).Length > 0)
                        {
                            g2.Cell(i, a).Text = dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, a.ToString()))[0]["ica1GridValor"].ToString();                            
                        }
                    }
                }
                #endregion

                #region Carga renglones "Otros" en ambos grids

                //g1 - Carga los renglones en la posición que les corresponde dependiendo de su orden en la tabla
                foreach (DataRow r in dsAnexo1.Tables[0].Select("ica1ConceptoCve LIKE 'G1_OTRO_%' AND ica1GridCve = 'M1'", " ica1ConceptoDescripcion "))
                {

                    // Inserting at Rows - 1 puts the new row just above the tax-base row. With 10
                    // rows, the insert is at 9, the grid becomes 11 rows, and the new row is Rows
                    // - 2 = 9. Rows come in description order because of the Select sort.
                    g1.InsertRow((g1.Rows - 1), 1);
                    this.g1.Cell(g1.Rows - 2, 0).Text = r["ica1ConceptoDescripcion"].ToString();
                    this.g1.Row(g1.Rows - 2).AutoFit();
                    clave = r["ica1ConceptoCve"].ToString();
                    for (int i = 1; i <= 12; i++)
                    {
                        // The key is written into every month cell, including column 1, which
                        // GetClavesParaGrid reads. On the next save the row keeps this key instead
                        // of receiving a new one.
                        this.g1.Cell(g1.Rows - 2, i).Tag = clave;
                        // Expects a stored row for each month M1–M12 of this key; the [0] index
                        // has nothing to read otherwise.
                        g1.Cell(g1.Rows - 2, i).Text = dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, i.ToString()))[0]["ica1GridValor"].ToString();                        
                    }
                }

                //g2 - Carga los renglones en la posición que les corresponde dependiendo de su orden en la tabla
                foreach (DataRow r in dsAnexo1.Tables[0].Select("ica1ConceptoCve LIKE 'G2_OTRO_%' AND ica1GridCve = 'M1'", " ica1ConceptoDescripcion "))
                {

                    // Inserting at Rows - 2 places the new row above the two total rows, so it
                    // ends up at Rows - 3.
                    g2.InsertRow((g2.Rows - 2), 1);
                    this.g2.Cell(g2.Rows - 3, 0).Text = r["ica1ConceptoDescripcion"].ToString();
                    this.g2.Row(g2.Rows - 3).AutoFit();
                    clave = r["ica1ConceptoCve"].ToString();
                    for (int i = 1; i <= 12; i++)
                    {
                        this.g2.Cell(g2.Rows - 3, i).Tag = clave;
                        g2.Cell(g2.Rows - 3, i).Text = dsAnexo1.Tables[0].Select(string.Format("ica1ConceptoCve = '{0}' AND ica1GridCve = 'M{1}'", clave, i.ToString()))[0]["ica1GridValor"].ToString();                        
                    }
                }
                #endregion
            }

            //Actualiza las sumatorias del grid1 y grid2 
            this.UpdateSumatoriasGrid1y2();

            //Habilita ambos grids
            g1.Enabled = true;
            g2.Enabled = true;
        }

        /// <summary>
        /// Only g1 is disabled here; g2 keeps its current Enabled state.
        /// </summary>
        private void CleanAndDisbleGrids()
        {
            //Deshabilita ambos grids
            g1.Enabled = false;            
        }

        #endregion

        #region Anexo 1 - Eventos

        /// <summary>
        /// Validates the cells, then saves Anexo 1. Only when the save passes validation does it
        /// notify the Anexo1 integration and reset the state of the twelve monthly Anexo 2 records.
        /// </summary>
        private void btnAnexo1Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Se hacen Validaciones del Grid1 y Grid2
                this.ValidaCellG1G2();

                //Se guarda la información del anexo y se desactiva el estado de sus anexos 2 correspondientes (en caso de tenerlos)
                if (A1SaveIt())
                {
                    string monthName;
                    // DisparaCambios runs only after every grid row has been written, so it sees
                    // the saved values.
                    Torrazo.Integracion.Anexo1 anexo = new Torrazo.Integracion.Anexo1(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD");
                    anexo.DisparaCambios();

                    //Se ponen en 'False' los estados de todos los Anexo2
                    for (int i = 1; i <= 12; i++)
                    {
                        // The upper-cased month name is the id passed to Anexo2 for that month.
                        monthName = Utils.MonthName(i).ToUpper();
                        SetStatesAnexo2(monthName);
                    }
                    MessageBox.Show("Información guardada exitosamente", TextosGenerales.MessageBoxTitleText);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }            
        }

        private void SetStatesAnexo2(string idMes)
        {
            Anexo2 anexo2 = new Anexo2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, "SD", idMes);
            anexo2.SetState(false);
        }

        /// <summary>
        /// Writes both Anexo 1 grids for the selected establishment, row by row, storing twelve
        /// month values (M1–M12) plus the accumulated value (A) per concept. It then writes the
        /// fixed total rows. It returns false only when ValidaA1BeforeSave reports a problem, and
        /// writes nothing in that case.
        /// </summary>
        private bool A1SaveIt()
        {
            string clave = string.Empty;
            string descripcion = string.Empty;
            string sMsgValida = string.Empty;
            int orden = 0;
            // These fixed-row counts become the order value of the accumulated entry of each
            // "Otros" row. For their monthly entries, the order comes from GetClavesParaGrid.
            int ordenUltimaFila = Utils.CantidadRemuneracionesGrid1();
            int ordenUltimaFilaG2 = Utils.CantidadRemuneracionesGrid2();

            // Focus is moved to the header cells of both grids before validation reads the cell
            // texts.
            this.g1.Cell(0, 0).SetFocus();
            this.g2.Cell(0, 0).SetFocus();
            sMsgValida = this.ValidaA1BeforeSave();
            if (!sMsgValida.Equals(string.Empty))
            {
                MessageBox.Show(sMsgValida, TextosGenerales.MessageBoxTitleText);
                return false;
            }

            //Guarda o actualiza en todos los grids
            for (int i = 1; i <= this.g1.Rows - 2; i++)
            {                
                // Called once per row. An untagged row gets a new random OTRO key on this call and
                // keeps it, because the loop below writes it into the row's tags.
                GetClavesParaGrid(1, i, out clave, out descripcion, out orden);

                for (int a = 1; a <= 12; a++)
                {
                    if (clave.StartsWith("G1_OTRO"))
                    {
                        // An "Otros" concept is written once per establishment of the taxpayer and
                        // year. The selected establishment and each listed cieID are passed
                        // together, and the establishment list is queried again for every month.
                        foreach (DataRow c in CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                        {
                            int cieID = (int)c["cieID"];

                            ICAnexo1.InsertOrUpdateSubjectOthers(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), cieID, clave, descripcion, "M" + a.ToString(), this.g1.Cell(i, a).Text, orden);
                            // Tagging each month cell with the key, column 1 included, makes the
                            // next GetClavesParaGrid call return the same key instead of
                            // generating a new one.
                            this.g1.Cell(i, a).Tag = clave;
                        }
                    }
                    else
                    {
                        ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), clave, descripcion, "M" + a.ToString(), this.g1.Cell(i, a).Text, orden);
                    }
                }

                if (clave.StartsWith("G1_OTRO"))
                {
                    foreach (DataRow c in CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                    {
                        int cieID = (int)c["cieID"];
                        ICAnexo1.InsertOrUpdateSubjectOthers(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), cieID, clave, descripcion, "A", this.g1.Cell(i, 13).Text, ordenUltimaFila);
                    }
                }
                else
                {
                    ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), clave, descripcion, "A", this.g1.Cell(i, 13).Text, orden);
                }
            }

            #region RENGLONES BASE DEL IMPUESTO
            for (int i = 1; i <= 12; i++)
            {
                // The last row of g1 is the tax-base row placed in LoadCatalogs. Its order
                // argument is whatever orden the last concept row left behind.
                ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G1_BI", this.g1.Cell(g1.Rows - 1, 0).Text, "M" + i.ToString(), this.g1.Cell(g1.Rows - 1, i).Text, orden);
            }
            ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G1_BI", this.g1.Cell(g1.Rows - 1, 0).Text, "A", this.g1.Cell(g1.Rows - 1, 13).Text, orden);
            #endregion
            #region RENGLONES GRID 2
            // Same pass for g2, stopping before the two total rows, which are saved separately
            // below.
            for (int i = 1; i <= this.g2.Rows - 3; i++)
            {
                GetClavesParaGrid(2, i, out clave, out descripcion, out orden);

                for (int a = 1; a <= 12; a++)
                {
                    if (clave.StartsWith("G2_OTRO"))
                    {
                        foreach (DataRow c in CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                        {
                            int cieID = (int)c["cieID"];

                            ICAnexo1.InsertOrUpdateSubjectOthers(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), cieID, clave, descripcion, "M" + a.ToString(), this.g2.Cell(i, a).Text, orden);
                            this.g2.Cell(i, a).Tag = clave;
                        }
                    }
                    else
                    {
                        ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), clave, descripcion, "M" + a.ToString(), this.g2.Cell(i, a).Text, orden);
                    }
                }

                if (clave.StartsWith("G2_OTRO"))
                {
                    foreach (DataRow c in CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows)
                    {
                        int cieID = (int)c["cieID"];
                        ICAnexo1.InsertOrUpdateSubjectOthers(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), cieID, clave, descripcion, "A", this.g2.Cell(i, 13).Text, ordenUltimaFilaG2);
                    }
                }
                else
                {
                    ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), clave, descripcion, "A", this.g2.Cell(i, 13).Text, orden);
                }

            }

            #endregion

            for (int i = 1; i <= 12; i++)
            {
                // The first total row of g2 (Rows - 2) is stored under G2_RNI.
                ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G2_RNI", this.g2.Cell(g2.Rows - 2, 0).Text, "M" + i.ToString(), this.g2.Cell(g2.Rows - 2, i).Text, orden);
            }
            ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G2_RNI", this.g2.Cell(g2.Rows - 2, 0).Text, "A", this.g2.Cell(g2.Rows - 2, 13).Text, orden);
            #region Renglones Grid 2 - Renglones Fijos
            for (int i = 1; i <= 12; i++)
            {
                // The last row of g2 is the total-remunerations row, stored under G2_TR; its order
                // argument is the orden left by the last g2 row.
                ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G2_TR", this.g2.Cell(g2.Rows - 1, 0).Text, "M" + i.ToString(), this.g2.Cell(g2.Rows - 1, i).Text, orden);
            }
            ICAnexo1.InsertOrUpdate(int.Parse(this.cmbA1CieID.SelectedValue.ToString()), "G2_TR", this.g2.Cell(g2.Rows - 1, 0).Text, "A", this.g2.Cell(g2.Rows - 1, 13).Text, orden);
            #endregion

            return true;
        }

        /// <summary>
        /// Checks each month for consistency between the worker count (g1 row 1) and total
        /// remunerations (last row of g2). It returns one line per problem, each starting with a
        /// newline, or an empty string when every month passes.
        /// </summary>
        private string ValidaA1BeforeSave()
        {
            StringBuilder sMsg = new StringBuilder();
            
            for (int mes = 1; mes <= 12; mes++)
            {
                string sColActual = this.g1.Cell(1, mes).Text;
                long nColActual = 0;
                long nTotalRemuneraciones = 0;

                // The total is parsed as decimal and truncated to long, so "1500.75" counts as
                // 1500 and "0.40" counts as 0. An empty cell counts as 0.
                if (!string.IsNullOrEmpty(this.g2.Cell(g2.Rows - 1, mes).Text))
                    nTotalRemuneraciones = (long)decimal.Parse(this.g2.Cell(g2.Rows - 1, mes).Text);


                // The worker count must be whole-number text; long.Parse rejects decimals, and the
                // resulting exception propagates to the caller's catch.
                if (!sColActual.Equals(string.Empty))
                    nColActual = long.Parse(sColActual);

                    
                // Month with total 1200 and 0 workers: asks for workers. Month with total 0 and 4
                // workers: asks for the remuneration amount. Both zero: no message.
                if (nTotalRemuneraciones > 0)
                {
                    if (nColActual <= 0)
                    {
                        sMsg.Append(
                            string.Format("\n- El número de trabajadores es requerido en el mes de {0}", Utils.MonthName(mes))
                            );
                    }
                }
                else if (nColActual > 0)
                {
                    sMsg.Append(
                        string.Format("\n- El monto de remuneraciones es requerido en el mes de {0}", Utils.MonthName(mes))
                        );
                }
                
            }

            return sMsg.ToString();
        }

        /// <summary>
        /// Reads a row's concept name from column 0 and its key from the tag of column 1. A tagged
        /// row takes its order from the CatRemuneraciones catalog for the fiscal year, or 0 when
        /// the catalog has no entry. An untagged row becomes an "Otros" row with order 0. A grid
        /// number other than 1 or 2 returns empty strings and 0.
        /// </summary>
        private void GetClavesParaGrid(int NoGrid, int RowNumber, out string Clave, out string Descripcion, out int Orden)
        {
            Orden = 0;
            Clave = string.Empty;
            Descripcion = string.Empty;

            DataRowCollection drc;

            if (NoGrid.Equals(1))
            {
                Descripcion = this.g1.Cell(RowNumber, 0).Text;

                if (!this.g1.Cell(RowNumber, 1).Tag.Equals(string.Empty))
                {
                    Clave = this.g1.Cell(RowNumber, 1).Tag;
                    drc = CatRemuneraciones.SelectOrden(
                        frmMain.Session.CurrentEjercicioFiscal,
                        Clave,
                        "SD").Tables[0].Rows;
                    if (drc.Count > 0)
                    {
                        // The order is the first column of the first catalog row, cast to int.
                        Orden = (int)drc[0][0];
                    }

                    return;
                }

                // The key is "G1_OTRO_" plus the first five characters of a new GUID, which are
                // hex digits. Every call for an untagged row therefore yields a different key.
                Clave = "G1_OTRO_" + System.Guid.NewGuid().ToString().Substring(0, 5);
            }

            if (NoGrid.Equals(2))
            {
                Descripcion = this.g2.Cell(RowNumber, 0).Text;

                if (!this.g2.Cell(RowNumber, 1).Tag.Equals(string.Empty))
                {
                    Clave = this.g2.Cell(RowNumber, 1).Tag;
                    drc = CatRemuneraciones.SelectOrden(
                        frmMain.Session.CurrentEjercicioFiscal,
                        Clave,
                        "SD").Tables[0].Rows;
                    if (drc.Count > 0)
                    {
                        Orden = (int)drc[0][0];
                    }

                    return;
                }

                // Same generated-key scheme for grid 2, with the "G2_OTRO_" prefix that the load
                // and save code filter on.
                Clave = "G2_OTRO_" + System.Guid.NewGuid().ToString().Substring(0, 5);
            }
        }

        /// <summary>
        /// Leaving any g1 cell runs validateCellG1 on that cell's row and column.
        /// </summary>
        private void g1_LeaveCell(object Sender, Grid.LeaveCellEventArgs e)
        {
            validateCellG1(e.Row, e.Col, true);
        }

        #endregion

    }
}
