namespace Torrazo
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDictamen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuValidar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo1Gravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo1NoGravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo1RetGravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo1RetNoGravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo2Ret = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo2Anual = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo2RetAnual = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo3Ret = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo4Ret = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo6Gravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirAnexo6NoGravados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuestionarioInicial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInformacionCuantitativaA = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInformacionCuantitativaB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpinionProfesional = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCartaPresentacion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerarEnvio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInformeFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNotasAclaratorias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAyuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecomendaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDictamenes = new System.Windows.Forms.Panel();
            this.lblRFC = new System.Windows.Forms.Label();
            this.txtRFC = new System.Windows.Forms.TextBox();
            this.lblEjercicioFiscal = new System.Windows.Forms.Label();
            this.cmbEjercicioFiscal = new System.Windows.Forms.ComboBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.dgvDictamenes = new System.Windows.Forms.DataGridView();
            this.btnAbrir = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.lblDictamenActual = new System.Windows.Forms.Label();
            this.mnuPrincipal.SuspendLayout();
            this.pnlDictamenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictamenes)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPrincipal
            // 
            this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArchivo,
            this.mnuDictamen,
            this.mnuAyuda});
            this.mnuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnuPrincipal.Name = "mnuPrincipal";
            this.mnuPrincipal.Size = new System.Drawing.Size(1000, 24);
            this.mnuPrincipal.TabIndex = 0;
            // 
            // mnuArchivo
            // 
            this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportar,
            this.mnuSalir});
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.Text = "&Archivo";
            // 
            // mnuImportar
            // 
            this.mnuImportar.Name = "mnuImportar";
            this.mnuImportar.Text = "&Importar";
            this.mnuImportar.Click += new System.EventHandler(this.mnuImportar_Click);
            // 
            // mnuSalir
            // 
            this.mnuSalir.Name = "mnuSalir";
            this.mnuSalir.Text = "&Salir";
            this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
            // 
            // mnuDictamen
            // 
            this.mnuDictamen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCartaPresentacion,
            this.mnuCuestionarioInicial,
            this.mnuInformacionCuantitativaA,
            this.mnuInformacionCuantitativaB,
            this.mnuOpinionProfesional,
            this.mnuInformeFiscal,
            this.mnuNotasAclaratorias,
            this.mnuValidar,
            this.mnuGenerarXML,
            this.mnuGenerarEnvio,
            this.mnuExportar,
            this.mnuImprimir});
            this.mnuDictamen.Enabled = false;
            this.mnuDictamen.Name = "mnuDictamen";
            this.mnuDictamen.Text = "&Dictamen";
            // 
            // mnuValidar
            // 
            this.mnuValidar.Name = "mnuValidar";
            this.mnuValidar.Text = "&Validar";
            this.mnuValidar.Click += new System.EventHandler(this.mnuValidar_Click);
            // 
            // mnuGenerarXML
            // 
            this.mnuGenerarXML.Name = "mnuGenerarXML";
            this.mnuGenerarXML.Text = "&Generar XML";
            this.mnuGenerarXML.Click += new System.EventHandler(this.mnuGenerarXML_Click);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimirAnexo1Gravados,
            this.mnuImprimirAnexo1NoGravados,
            this.mnuImprimirAnexo1RetGravados,
            this.mnuImprimirAnexo1RetNoGravados,
            this.mnuImprimirAnexo2,
            this.mnuImprimirAnexo2Ret,
            this.mnuImprimirAnexo2Anual,
            this.mnuImprimirAnexo2RetAnual,
            this.mnuImprimirAnexo3,
            this.mnuImprimirAnexo3Ret,
            this.mnuImprimirAnexo4,
            this.mnuImprimirAnexo4Ret,
            this.mnuImprimirAnexo6Gravados,
            this.mnuImprimirAnexo6NoGravados});
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Text = "&Imprimir";
            // 
            // mnuImprimirAnexo1Gravados
            // 
            this.mnuImprimirAnexo1Gravados.Name = "mnuImprimirAnexo1Gravados";
            this.mnuImprimirAnexo1Gravados.Text = "Anexo 1 - pagos considerados para el impuesto (establecimiento)...";
            this.mnuImprimirAnexo1Gravados.Click += new System.EventHandler(this.mnuImprimirAnexo1Gravados_Click);
            // 
            // mnuImprimirAnexo1NoGravados
            // 
            this.mnuImprimirAnexo1NoGravados.Name = "mnuImprimirAnexo1NoGravados";
            this.mnuImprimirAnexo1NoGravados.Text = "Anexo 1 - pagos no considerados para el impuesto (establecimiento)...";
            this.mnuImprimirAnexo1NoGravados.Click += new System.EventHandler(this.mnuImprimirAnexo1NoGravados_Click);
            // 
            // mnuImprimirAnexo1RetGravados
            // 
            this.mnuImprimirAnexo1RetGravados.Name = "mnuImprimirAnexo1RetGravados";
            this.mnuImprimirAnexo1RetGravados.Text = "Anexo 1 retenedor - pagos considerados para la retención (persona)...";
            this.mnuImprimirAnexo1RetGravados.Click += new System.EventHandler(this.mnuImprimirAnexo1RetGravados_Click);
            // 
            // mnuImprimirAnexo1RetNoGravados
            // 
            this.mnuImprimirAnexo1RetNoGravados.Name = "mnuImprimirAnexo1RetNoGravados";
            this.mnuImprimirAnexo1RetNoGravados.Text = "Anexo 1 retenedor - pagos no considerados para la retención (persona)...";
            this.mnuImprimirAnexo1RetNoGravados.Click += new System.EventHandler(this.mnuImprimirAnexo1RetNoGravados_Click);
            // 
            // mnuImprimirAnexo2
            // 
            this.mnuImprimirAnexo2.Name = "mnuImprimirAnexo2";
            this.mnuImprimirAnexo2.Text = "Anexo 2 - impuesto del mes...";
            this.mnuImprimirAnexo2.Click += new System.EventHandler(this.mnuImprimirAnexo2_Click);
            // 
            // mnuImprimirAnexo2Ret
            // 
            this.mnuImprimirAnexo2Ret.Name = "mnuImprimirAnexo2Ret";
            this.mnuImprimirAnexo2Ret.Text = "Anexo 2 retenedor - impuesto retenido del mes...";
            this.mnuImprimirAnexo2Ret.Click += new System.EventHandler(this.mnuImprimirAnexo2Ret_Click);
            // 
            // mnuImprimirAnexo2Anual
            // 
            this.mnuImprimirAnexo2Anual.Name = "mnuImprimirAnexo2Anual";
            this.mnuImprimirAnexo2Anual.Text = "Anexo 2 - resumen anual";
            this.mnuImprimirAnexo2Anual.Click += new System.EventHandler(this.mnuImprimirAnexo2Anual_Click);
            // 
            // mnuImprimirAnexo2RetAnual
            // 
            this.mnuImprimirAnexo2RetAnual.Name = "mnuImprimirAnexo2RetAnual";
            this.mnuImprimirAnexo2RetAnual.Text = "Anexo 2 retenedor - resumen anual";
            this.mnuImprimirAnexo2RetAnual.Click += new System.EventHandler(this.mnuImprimirAnexo2RetAnual_Click);
            // 
            // mnuImprimirAnexo3
            // 
            this.mnuImprimirAnexo3.Name = "mnuImprimirAnexo3";
            this.mnuImprimirAnexo3.Text = "Anexo 3 - pagos indebidos";
            this.mnuImprimirAnexo3.Click += new System.EventHandler(this.mnuImprimirAnexo3_Click);
            // 
            // mnuImprimirAnexo3Ret
            // 
            this.mnuImprimirAnexo3Ret.Name = "mnuImprimirAnexo3Ret";
            this.mnuImprimirAnexo3Ret.Text = "Anexo 3 retenedor - pagos indebidos";
            this.mnuImprimirAnexo3Ret.Click += new System.EventHandler(this.mnuImprimirAnexo3Ret_Click);
            // 
            // mnuImprimirAnexo4
            // 
            this.mnuImprimirAnexo4.Name = "mnuImprimirAnexo4";
            this.mnuImprimirAnexo4.Text = "Anexo 4";
            this.mnuImprimirAnexo4.Click += new System.EventHandler(this.mnuImprimirAnexo4_Click);
            // 
            // mnuImprimirAnexo4Ret
            // 
            this.mnuImprimirAnexo4Ret.Name = "mnuImprimirAnexo4Ret";
            this.mnuImprimirAnexo4Ret.Text = "Anexo 4 retenedor";
            this.mnuImprimirAnexo4Ret.Click += new System.EventHandler(this.mnuImprimirAnexo4Ret_Click);
            // 
            // mnuImprimirAnexo6Gravados
            // 
            this.mnuImprimirAnexo6Gravados.Name = "mnuImprimirAnexo6Gravados";
            this.mnuImprimirAnexo6Gravados.Text = "Anexo 6 - pagos considerados para el impuesto";
            this.mnuImprimirAnexo6Gravados.Click += new System.EventHandler(this.mnuImprimirAnexo6Gravados_Click);
            // 
            // mnuImprimirAnexo6NoGravados
            // 
            this.mnuImprimirAnexo6NoGravados.Name = "mnuImprimirAnexo6NoGravados";
            this.mnuImprimirAnexo6NoGravados.Text = "Anexo 6 - pagos no considerados para el impuesto";
            this.mnuImprimirAnexo6NoGravados.Click += new System.EventHandler(this.mnuImprimirAnexo6NoGravados_Click);
            // 
            // mnuCuestionarioInicial
            // 
            this.mnuCuestionarioInicial.Name = "mnuCuestionarioInicial";
            this.mnuCuestionarioInicial.Text = "Cuestionario inicial";
            this.mnuCuestionarioInicial.Click += new System.EventHandler(this.mnuCuestionarioInicial_Click);
            // 
            // mnuInformacionCuantitativaA
            // 
            this.mnuInformacionCuantitativaA.Enabled = false;
            this.mnuInformacionCuantitativaA.Name = "mnuInformacionCuantitativaA";
            this.mnuInformacionCuantitativaA.Text = "Información cuantitativa";
            this.mnuInformacionCuantitativaA.Click += new System.EventHandler(this.mnuInformacionCuantitativaA_Click);
            // 
            // mnuInformacionCuantitativaB
            // 
            this.mnuInformacionCuantitativaB.Enabled = false;
            this.mnuInformacionCuantitativaB.Name = "mnuInformacionCuantitativaB";
            this.mnuInformacionCuantitativaB.Text = "Información cuantitativa (retenedor)";
            this.mnuInformacionCuantitativaB.Click += new System.EventHandler(this.mnuInformacionCuantitativaB_Click);
            // 
            // mnuOpinionProfesional
            // 
            this.mnuOpinionProfesional.Name = "mnuOpinionProfesional";
            this.mnuOpinionProfesional.Text = "Opinión profesional";
            this.mnuOpinionProfesional.Click += new System.EventHandler(this.mnuOpinionProfesional_Click);
            // 
            // mnuInformeFiscal
            // 
            this.mnuInformeFiscal.Name = "mnuInformeFiscal";
            this.mnuInformeFiscal.Text = "&Informe fiscal";
            this.mnuInformeFiscal.Click += new System.EventHandler(this.mnuInformeFiscal_Click);
            // 
            // mnuNotasAclaratorias
            // 
            this.mnuNotasAclaratorias.Name = "mnuNotasAclaratorias";
            this.mnuNotasAclaratorias.Text = "&Notas aclaratorias";
            this.mnuNotasAclaratorias.Click += new System.EventHandler(this.mnuNotasAclaratorias_Click);
            // 
            // mnuAyuda
            // 
            this.mnuAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecomendaciones});
            this.mnuAyuda.Name = "mnuAyuda";
            this.mnuAyuda.Text = "Ay&uda";
            // 
            // mnuRecomendaciones
            // 
            this.mnuRecomendaciones.Name = "mnuRecomendaciones";
            this.mnuRecomendaciones.Text = "&Recomendaciones";
            this.mnuRecomendaciones.Click += new System.EventHandler(this.mnuRecomendaciones_Click);
            // 
            // mnuCartaPresentacion
            // 
            this.mnuCartaPresentacion.Name = "mnuCartaPresentacion";
            this.mnuCartaPresentacion.Text = "&Carta de presentación";
            this.mnuCartaPresentacion.Click += new System.EventHandler(this.mnuCartaPresentacion_Click);
            // 
            // mnuGenerarEnvio
            // 
            this.mnuGenerarEnvio.Name = "mnuGenerarEnvio";
            this.mnuGenerarEnvio.Text = "&Generar archivo de envío";
            this.mnuGenerarEnvio.Click += new System.EventHandler(this.mnuGenerarEnvio_Click);
            // 
            // mnuExportar
            // 
            this.mnuExportar.Name = "mnuExportar";
            this.mnuExportar.Text = "&Exportar";
            this.mnuExportar.Click += new System.EventHandler(this.mnuExportar_Click);
            // 
            // pnlDictamenes
            // 
            this.pnlDictamenes.Controls.Add(this.lblRFC);
            this.pnlDictamenes.Controls.Add(this.txtRFC);
            this.pnlDictamenes.Controls.Add(this.lblEjercicioFiscal);
            this.pnlDictamenes.Controls.Add(this.cmbEjercicioFiscal);
            this.pnlDictamenes.Controls.Add(this.btnNuevo);
            this.pnlDictamenes.Controls.Add(this.dgvDictamenes);
            this.pnlDictamenes.Controls.Add(this.btnAbrir);
            this.pnlDictamenes.Controls.Add(this.btnEliminar);
            this.pnlDictamenes.Controls.Add(this.lblDictamenActual);
            this.pnlDictamenes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDictamenes.Location = new System.Drawing.Point(0, 24);
            this.pnlDictamenes.Name = "pnlDictamenes";
            this.pnlDictamenes.Size = new System.Drawing.Size(280, 676);
            this.pnlDictamenes.TabIndex = 1;
            // 
            // lblRFC
            // 
            this.lblRFC.AutoSize = true;
            this.lblRFC.Location = new System.Drawing.Point(8, 12);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Text = "RFC:";
            // 
            // txtRFC
            // 
            this.txtRFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRFC.Location = new System.Drawing.Point(80, 9);
            this.txtRFC.MaxLength = 13;
            this.txtRFC.Name = "txtRFC";
            this.txtRFC.Size = new System.Drawing.Size(190, 20);
            this.txtRFC.TabIndex = 0;
            // 
            // lblEjercicioFiscal
            // 
            this.lblEjercicioFiscal.AutoSize = true;
            this.lblEjercicioFiscal.Location = new System.Drawing.Point(8, 40);
            this.lblEjercicioFiscal.Name = "lblEjercicioFiscal";
            this.lblEjercicioFiscal.Text = "Ejercicio:";
            // 
            // cmbEjercicioFiscal
            // 
            this.cmbEjercicioFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEjercicioFiscal.Location = new System.Drawing.Point(80, 37);
            this.cmbEjercicioFiscal.Name = "cmbEjercicioFiscal";
            this.cmbEjercicioFiscal.Size = new System.Drawing.Size(100, 21);
            this.cmbEjercicioFiscal.TabIndex = 1;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(190, 36);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 23);
            this.btnNuevo.TabIndex = 2;
            this.btnNuevo.Text = "Crear";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // dgvDictamenes
            // 
            this.dgvDictamenes.AllowUserToAddRows = false;
            this.dgvDictamenes.AllowUserToDeleteRows = false;
            this.dgvDictamenes.Location = new System.Drawing.Point(8, 70);
            this.dgvDictamenes.MultiSelect = false;
            this.dgvDictamenes.Name = "dgvDictamenes";
            this.dgvDictamenes.ReadOnly = true;
            this.dgvDictamenes.RowHeadersVisible = false;
            this.dgvDictamenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDictamenes.Size = new System.Drawing.Size(262, 400);
            this.dgvDictamenes.TabIndex = 3;
            this.dgvDictamenes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnAbrir_Click);
            // 
            // btnAbrir
            // 
            this.btnAbrir.Location = new System.Drawing.Point(8, 478);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(80, 23);
            this.btnAbrir.TabIndex = 4;
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(96, 478);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(80, 23);
            this.btnEliminar.TabIndex = 5;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // lblDictamenActual
            // 
            this.lblDictamenActual.Location = new System.Drawing.Point(8, 510);
            this.lblDictamenActual.Name = "lblDictamenActual";
            this.lblDictamenActual.Size = new System.Drawing.Size(262, 40);
            this.lblDictamenActual.TabIndex = 6;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlDictamenes);
            this.Controls.Add(this.mnuPrincipal);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuPrincipal;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sistema Torrazo - Dictamen";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuPrincipal.ResumeLayout(false);
            this.mnuPrincipal.PerformLayout();
            this.pnlDictamenes.ResumeLayout(false);
            this.pnlDictamenes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictamenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripMenuItem mnuSalir;
        private System.Windows.Forms.ToolStripMenuItem mnuDictamen;
        private System.Windows.Forms.ToolStripMenuItem mnuValidar;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerarXML;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo1Gravados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo1NoGravados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo1RetGravados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo1RetNoGravados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo2;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo2Ret;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo2Anual;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo2RetAnual;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo3;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo3Ret;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo4;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo4Ret;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo6Gravados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirAnexo6NoGravados;
        private System.Windows.Forms.ToolStripMenuItem mnuCuestionarioInicial;
        private System.Windows.Forms.ToolStripMenuItem mnuInformacionCuantitativaA;
        private System.Windows.Forms.ToolStripMenuItem mnuInformacionCuantitativaB;
        private System.Windows.Forms.ToolStripMenuItem mnuOpinionProfesional;
        private System.Windows.Forms.ToolStripMenuItem mnuCartaPresentacion;
        private System.Windows.Forms.ToolStripMenuItem mnuImportar;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerarEnvio;
        private System.Windows.Forms.ToolStripMenuItem mnuExportar;
        private System.Windows.Forms.ToolStripMenuItem mnuInformeFiscal;
        private System.Windows.Forms.ToolStripMenuItem mnuNotasAclaratorias;
        private System.Windows.Forms.ToolStripMenuItem mnuAyuda;
        private System.Windows.Forms.ToolStripMenuItem mnuRecomendaciones;
        private System.Windows.Forms.Panel pnlDictamenes;
        private System.Windows.Forms.Label lblRFC;
        private System.Windows.Forms.TextBox txtRFC;
        private System.Windows.Forms.Label lblEjercicioFiscal;
        private System.Windows.Forms.ComboBox cmbEjercicioFiscal;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.DataGridView dgvDictamenes;
        private System.Windows.Forms.Button btnAbrir;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Label lblDictamenActual;
    }
}
