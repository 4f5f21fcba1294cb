/*
 * Runs the main window: it lists the dictámenes from the database, creates and deletes them, and
 * opens one by storing its RFC and fiscal year in the static Session. The dictamen menu handlers
 * then read that pair for every screen, export, validation and printout. Opening or deleting the
 * open dictamen closes every MDI child before Session changes. Screens open as MDI children
 * through AbrirPantalla, which hides the list while one is shown. Long jobs run inside ConEspera,
 * and the printing handlers run an annex generator, sometimes after a chooser of establishment,
 * person or month, and save the HTML it returns.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Torrazo.Clases;

namespace Torrazo
{
    /// <summary>
    /// The main window: the list of dictámenes, and the screens of the open one as MDI children.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// The open dictamen is the pair CurrentRFC and CurrentEjercicioFiscal held here. Because
        /// the field is static, it is reachable as frmMain.Session without the form instance.
        /// ShowDictamenActual treats a null CurrentRFC as no dictamen open.
        /// </summary>
        public static TorrazoSession Session = new TorrazoSession();

        /// <summary>
        /// Password of the .dic2 package: the export packs with it and the import unpacks with it.
        /// </summary>
        private const string PasswordDictamen = "Torrazo.dic2";

        public frmMain()
        {
            InitializeComponent();
            // The screens it holds need the whole screen. Without a window manager Mono does not
            // maximize, so the window also takes the screen's working area itself.
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Binds the fiscal years, then fills the grid and the status label; any failure along the
        /// way is shown by Utils.ShowError instead of stopping the window from loading.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                cmbEjercicioFiscal.DataSource = DAL.CatEjercicioFiscalSelectActivo.SelectAll().Tables[0];
                cmbEjercicioFiscal.DisplayMember = "cefAnio";
                // The value member is the year itself, so btnNuevo_Click can turn SelectedValue
                // straight into the fiscal year it inserts.
                cmbEjercicioFiscal.ValueMember = "cefAnio";
                this.RefreshDictamenes();
                this.ShowDictamenActual();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Rebinding to a freshly selected table is how every change (new, delete, import) reaches
        /// the grid.
        /// </summary>
        private void RefreshDictamenes()
        {
            dgvDictamenes.DataSource = DAL.Dictamen.SelectToGrid().Tables[0];
        }

        /// <summary>
        /// Updates the label and the dictamen menu from Session, so it must be called after each
        /// change of CurrentRFC.
        /// </summary>
        private void ShowDictamenActual()
        {
            bool abierto = Session.CurrentRFC != null;
            lblDictamenActual.Text = abierto
                ? string.Format("Dictamen abierto: {0} - {1}", Session.CurrentRFC, Session.CurrentEjercicioFiscal)
                : "Ningún dictamen abierto";
            // With no dictamen open the dictamen menu is off, so its handlers are not reached from
            // it while CurrentRFC is null.
            mnuDictamen.Enabled = abierto;
        }

        /// <summary>
        /// Creates a dictamen for the typed RFC and the chosen year but does not open it; the grid
        /// is refreshed so it can be picked.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                // The RFC is normalized before the check, so " abc1 " becomes "ABC1" and a text of
                // only spaces counts as empty.
                string rfc = txtRFC.Text.Trim().ToUpper();
                if (rfc.Length == 0 || cmbEjercicioFiscal.SelectedValue == null)
                {
                    MessageBox.Show("Debe capturar el RFC y elegir el ejercicio fiscal", TextosGenerales.MessageBoxTitleText);
                    return;
                }
                DAL.Dictamen.Insert(rfc, Convert.ToInt32(cmbEjercicioFiscal.SelectedValue));
                txtRFC.Clear();
                this.RefreshDictamenes();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Opens the row selected in the grid; with no current row the click does nothing.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDictamenes.CurrentRow == null)
                    return;
                // The grid is bound to a DataTable, so the bound item is a DataRowView whose
                // columns dRFC and dEjercicioFiscal identify the dictamen.
                DataRowView fila = (DataRowView)dgvDictamenes.CurrentRow.DataBoundItem;
                this.AbrirDictamen(fila["dRFC"].ToString(), Convert.ToInt32(fila["dEjercicioFiscal"]));
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Opens the dictamen of an RFC and fiscal year: the screens that follow work on it.
        /// </summary>
        public void AbrirDictamen(string rfc, int ejercicioFiscal)
        {
            // The dictamen is read back from the database first; if no row matches, the call
            // returns and the open dictamen, its screens and Session stay as they were.
            DataTable dictamen = DAL.Dictamen.Select(rfc, ejercicioFiscal).Tables[0];
            if (dictamen.Rows.Count == 0)
                return;
            // The open screens belong to the previous dictamen; they are closed before Session
            // changes so none of them stays open on the new pair.
            foreach (Form hijo in this.MdiChildren)
                hijo.Close();
            // Session takes the values from the database row, not the arguments, so what is stored
            // is what the database holds.
            Session.CurrentRFC = dictamen.Rows[0]["dRFC"].ToString();
            Session.CurrentEjercicioFiscal = Convert.ToInt32(dictamen.Rows[0]["dEjercicioFiscal"]);
            this.ShowDictamenActual();
            // The annex menus depend on the questionnaire of the dictamen just opened, so they are
            // re-evaluated on every open.
            this.CheckInformacionCuantitativa();
        }

        /// <summary>
        /// Deletes the selected dictamen after a Yes; if it is the one open, its screens close and
        /// Session goes back to no dictamen.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDictamenes.CurrentRow == null)
                    return;
                DataRowView fila = (DataRowView)dgvDictamenes.CurrentRow.DataBoundItem;
                string rfc = fila["dRFC"].ToString();
                int ejercicioFiscal = Convert.ToInt32(fila["dEjercicioFiscal"]);
                if (MessageBox.Show(string.Format("¿Desea eliminar el dictamen {0} - {1}?", rfc, ejercicioFiscal), TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                string errorNumber, errorMessage;
                // The delete reports failure through errorMessage instead of an exception; a
                // non-empty message is shown and Session is left untouched.
                DAL.Dictamen.Delete(rfc, ejercicioFiscal, out errorNumber, out errorMessage);
                if (errorMessage.Length > 0)
                    MessageBox.Show(errorMessage, TextosGenerales.MessageBoxTitleText);
                else if (rfc == Session.CurrentRFC && ejercicioFiscal == Session.CurrentEjercicioFiscal)
                {
                    // Only when the deleted pair equals the open one, e.g. RFC "ABC1" and year
                    // 2020 on both sides, are the screens closed and Session cleared to null and
                    // 0.
                    foreach (Form hijo in this.MdiChildren)
                        hijo.Close();
                    Session.CurrentRFC = null;
                    Session.CurrentEjercicioFiscal = 0;
                    this.ShowDictamenActual();
                }
                // Runs after both outcomes, so the grid shows the database state even when the
                // delete failed.
                this.RefreshDictamenes();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Shows a screen of the open dictamen inside the main window.
        /// </summary>
        private void AbrirPantalla(Form pantalla)
        {
            pantalla.MdiParent = this;
            // The screens do not fit beside the list of dictámenes: it gives way while one is open.
            pnlDictamenes.Visible = false;
            // Each screen re-checks on closing, so the list shows again once no MDI child remains.
            pantalla.FormClosed += (s, e) => pnlDictamenes.Visible = this.MdiChildren.Length == 0;
            pantalla.Show();
        }

        private void mnuInformeFiscal_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new InformeFiscal.frmInformeFiscal());
        }

        private void mnuOpinionProfesional_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new OpinionProfesional.frmOpinionProfesional());
        }

        private void mnuNotasAclaratorias_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new NotasAclaratorias.frmNotasAclaratorias());
        }

        /// <summary>
        /// The help belongs to no dictamen: it opens in its own window, with or without one open.
        /// </summary>
        private void mnuRecomendaciones_Click(object sender, EventArgs e)
        {
            new Herramientas.frmHelp().Show(this);
        }

        /// <summary>
        /// Enables the quantitative information by the taxpayer type saved in the questionnaire of
        /// the open dictamen: annex A for SD and AC (both cases), annex B for SR and AC.
        /// </summary>
        public void CheckInformacionCuantitativa()
        {
            // The taxpayer type comes from column ctcCve of the first questionnaire row; with no
            // row, tipo is empty and both annex menus end up disabled.
            DataTable autoevaluacion = DAL.CIAutoevaluacion.Select(Session.CurrentRFC, Session.CurrentEjercicioFiscal).Tables[0];
            string tipo = autoevaluacion.Rows.Count > 0 ? autoevaluacion.Rows[0]["ctcCve"].ToString() : string.Empty;
            // For example tipo "AC" enables both menus, "SD" only annex A, "SR" only annex B, and
            // any other value neither.
            mnuInformacionCuantitativaA.Enabled = tipo == "SD" || tipo == "AC";
            mnuInformacionCuantitativaB.Enabled = tipo == "SR" || tipo == "AC";
        }

        private void mnuInformacionCuantitativaA_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new InformacionCuantitativa.frmInformacionCuantitativaA());
        }

        private void mnuInformacionCuantitativaB_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new InformacionCuantitativa.frmInformacionCuantitativaB());
        }

        /// <summary>
        /// The questionnaire turns the professional opinion off for the opinion type "sin opinión".
        /// </summary>
        public void BlockUnblockOpinionProfesional(bool habilitar)
        {
            mnuOpinionProfesional.Enabled = habilitar;
        }

        private void mnuCuestionarioInicial_Click(object sender, EventArgs e)
        {
            this.AbrirPantalla(new CuestionarioInicial.frmCuestionarioInicial());
        }

        private void mnuCartaPresentacion_Click(object sender, EventArgs e)
        {
            try
            {
                // The screen is built inside the try, so an error while constructing it is shown
                // instead of escaping the click handler.
                this.AbrirPantalla(new CartaPresentacion.frmCartaPresentacion());
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Runs a long job with the wait window shown; the window is closed before any error is shown.
        /// </summary>
        private void ConEspera(Action trabajo)
        {
            try
            {
                // The using disposes the wait window when the job ends or throws; the exception
                // passes through that disposal before the catch shows it.
                using (FormEspera espera = new FormEspera())
                {
                    espera.Show(this);
                    // Lets the wait window paint before the job blocks the UI thread.
                    Application.DoEvents();
                    trabajo();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void mnuGenerarEnvio_Click(object sender, EventArgs e)
        {
            // Builds the package to send for the open dictamen.
            this.ConEspera(() => ExportImport.Main.SaveToSend(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuExportar_Click(object sender, EventArgs e)
        {
            // The file is chosen before the wait window opens, so a cancel returns without
            // exporting anything.
            SaveFileDialog dlgGuardar = new SaveFileDialog();
            dlgGuardar.Filter = "Dictamen (*.dic2)|*.dic2";
            dlgGuardar.RestoreDirectory = true;
            if (dlgGuardar.ShowDialog() != DialogResult.OK)
                return;
            this.ConEspera(() =>
            {
                // ZipFiles writes the package inside the exported folder; it is copied from there.
                string carpeta, archivo = Path.GetFileName(dlgGuardar.FileName);
                // Export writes the dictamen into a folder under the temporary path and returns
                // that folder in carpeta.
                ExportImport.Main.Export(Session.CurrentRFC, Session.CurrentEjercicioFiscal, Path.GetTempPath(), out carpeta);
                // The package gets the chosen file's name and PasswordDictamen, the same password
                // mnuImportar_Click unpacks with.
                ZipUtil.ZipFiles(carpeta, archivo, PasswordDictamen);
                // The existing file at the chosen path is overwritten.
                File.Copy(carpeta + "\\" + archivo, dlgGuardar.FileName, true);
            });
        }

        private void mnuImportar_Click(object sender, EventArgs e)
        {
            // The dialog collects the package path; CanContinue false means the user backed out,
            // and nothing is unpacked.
            Herramientas.frmImportDictamen importar = new Herramientas.frmImportDictamen();
            importar.ShowDialog();
            if (!importar.CanContinue)
                return;
            this.ConEspera(() =>
            {
                // A new GUID per import gives each unpack its own folder under the temporary path.
                string carpeta = Path.GetTempPath() + Guid.NewGuid().ToString();
                ZipUtil.UnZipFiles(importar.PathDictamen, carpeta, PasswordDictamen, false);
                ExportImport.DatosImportacion datos = ExportImport.Main.Import(carpeta);
                // The grid is refreshed before opening, so the imported dictamen is listed when it
                // becomes the open one.
                this.RefreshDictamenes();
                this.AbrirDictamen(datos.RFC, datos.EjercicioFiscal);
            });
        }

        /// <summary>
        /// Lists what is still missing in the open dictamen.
        /// </summary>
        private void mnuValidar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate returns the missing items as one text; an empty text means nothing is
                // missing.
                string faltantes = new DictamenValidador().Validate();
                MessageBox.Show(faltantes.Length > 0 ? faltantes : "No falta información por completar", TextosGenerales.MessageBoxTitleText);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Writes the XML of the open dictamen's RFC to a file the user picks.
        /// </summary>
        private void mnuGenerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialogo = new SaveFileDialog();
                dialogo.Filter = "Archivos XML (*.xml)|*.xml";
                // The suggested file name is the RFC, e.g. "ABC1.xml".
                dialogo.FileName = Session.CurrentRFC + ".xml";
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                // Only the RFC is passed to Generate; the fiscal year of the open dictamen is not.
                DictamenXMLEnvio.Generate(Session.CurrentRFC).Save(dialogo.FileName);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        private void mnuSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Imprimir
        /// <summary>
        /// Turns an annex of the open dictamen into HTML and saves it to a file the user picks
        /// (Mono has no HTML renderer to print it with). The annex gives null when the user
        /// cancels the choice of its establishment, person or month.
        /// </summary>
        private void Imprimir(string nombre, Func<string> anexo)
        {
            try
            {
                // The annex is built first, so a cancelled chooser returns null and no save dialog
                // appears.
                string html = anexo();
                if (html == null)
                    return;
                using (SaveFileDialog dialogo = new SaveFileDialog())
                {
                    dialogo.Filter = "Página HTML (*.html)|*.html";
                    dialogo.FileName = nombre + ".html";
                    if (dialogo.ShowDialog(this) == DialogResult.OK)
                        File.WriteAllText(dialogo.FileName, html, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }

        /// <summary>
        /// Shows a chooser over filas, with texto as the shown column and valor as the value
        /// column; a null Elegido means cancel and yields null, otherwise the choice is converted
        /// to int and passed to anexo.
        /// </summary>
        private string Elegir(string titulo, object filas, string texto, string valor, Func<int, string> anexo)
        {
            using (frmImprimirElegir dialogo = new frmImprimirElegir(titulo, filas, texto, valor))
            {
                dialogo.ShowDialog(this);
                return dialogo.Elegido == null ? null : anexo(Convert.ToInt32(dialogo.Elegido));
            }
        }

        private string PorEstablecimiento(Func<int, string> anexo)
        {
            // Establishments of the open dictamen, shown by their address and identified by cieID.
            return Elegir("Establecimiento:", DAL.CIEstablecimientos.GetDirecciones(Session.CurrentRFC, Session.CurrentEjercicioFiscal).Tables[0], "Direccion", "cieID", anexo);
        }

        private string PorPersona(Func<int, string> anexo)
        {
            // Persons of the open dictamen, shown by name or business name and identified by
            // cipID.
            return Elegir("Persona:", DAL.CIPersona.SelectByDRFC(Session.CurrentRFC, Session.CurrentEjercicioFiscal).Tables[0], "cipNombreRazonSocial", "cipID", anexo);
        }

        private string PorMes(Func<int, string> anexo)
        {
            // The months are built in memory: Mes holds 1 to 12 as the value, Nombre the month
            // name to show.
            DataTable meses = new DataTable();
            meses.Columns.Add("Mes", typeof(int));
            meses.Columns.Add("Nombre");
            for (int mes = 1; mes <= 12; mes++)
                meses.Rows.Add(mes, TorrazoImpresionUtils.GetMonthName(mes, false));
            // Choosing the third row passes Mes 3 to the annex, e.g. getAnexo2(3, RFC, year).
            return Elegir("Mes:", meses, "Nombre", "Mes", anexo);
        }

        /// <summary>
        /// Annex 1 is printed per establishment and its withholder variants per person; the first
        /// argument of Imprimir is the suggested file name.
        /// </summary>
        private void mnuImprimirAnexo1Gravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo1Gravados", () => PorEstablecimiento(TorrazoImpresionUtils.GetAnexo1GravadasHTML));
        }

        private void mnuImprimirAnexo1NoGravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo1NoGravados", () => PorEstablecimiento(TorrazoImpresionUtils.GetAnexo1NoGravadasHTML));
        }

        private void mnuImprimirAnexo1RetGravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo1RetenedorGravados", () => PorPersona(TorrazoImpresionUtils.GetAnexo1RetenedorGravadasHTML));
        }

        private void mnuImprimirAnexo1RetNoGravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo1RetenedorNoGravados", () => PorPersona(TorrazoImpresionUtils.GetAnexo1RetenedorNoGravadasHTML));
        }

        /// <summary>
        /// Monthly annex 2 needs a month, and the lambda adds the open RFC and year to it.
        /// </summary>
        private void mnuImprimirAnexo2_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo2", () => PorMes(mes => TorrazoImpresionUtils.getAnexo2(mes, Session.CurrentRFC, Session.CurrentEjercicioFiscal)));
        }

        private void mnuImprimirAnexo2Ret_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo2Retenedor", () => PorMes(mes => TorrazoImpresionUtils.getAnexo2Retenedor(mes, Session.CurrentRFC, Session.CurrentEjercicioFiscal)));
        }

        /// <summary>
        /// The annual annexes and the annexes below take the whole open dictamen and ask for no
        /// choice.
        /// </summary>
        private void mnuImprimirAnexo2Anual_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo2Anual", () => TorrazoImpresionUtils.getAnexo2AnualData(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo2RetAnual_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo2RetenedorAnual", () => TorrazoImpresionUtils.getAnexo2RetenedorAnualData(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo3_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo3", () => TorrazoImpresionUtils.getAnexo3EjercicioActual(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo3Ret_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo3Retenedor", () => TorrazoImpresionUtils.getAnexo3RetEjercicioActual(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo4_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo4", () => TorrazoImpresionUtils.getAnexo4(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo4Ret_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo4Retenedor", () => TorrazoImpresionUtils.getAnexo4Retenedor(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        /// <summary>
        /// Annex 6 has a taxed and a non-taxed version, each printed for the open dictamen.
        /// </summary>
        private void mnuImprimirAnexo6Gravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo6Gravados", () => TorrazoImpresionUtils.getAnexo6(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }

        private void mnuImprimirAnexo6NoGravados_Click(object sender, EventArgs e)
        {
            Imprimir("Anexo6NoGravados", () => TorrazoImpresionUtils.getAnexo6NoGravados(Session.CurrentRFC, Session.CurrentEjercicioFiscal));
        }
        #endregion
    }
}
