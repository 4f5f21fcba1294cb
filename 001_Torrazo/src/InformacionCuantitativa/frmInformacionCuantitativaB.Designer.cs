namespace Torrazo.InformacionCuantitativa
{
    partial class frmInformacionCuantitativaB
    {
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
            this.lblEjercicioFiscalCI = new System.Windows.Forms.Label();
            this.lblEjercicioFCI = new System.Windows.Forms.Label();
            this.tabGroupMainInformacionCuantitativa = new System.Windows.Forms.TabControl();
            this.tabIdentificacionContribuyente = new System.Windows.Forms.TabPage();
            this.tabAnexo2 = new System.Windows.Forms.TabPage();
            this.tabAnexo3 = new System.Windows.Forms.TabPage();
            this.tabAnexo4 = new System.Windows.Forms.TabPage();
            this.lblA1RetCipID = new System.Windows.Forms.Label();
            this.cmbA1RetCipID = new System.Windows.Forms.ComboBox();
            this.lblA1RetDescripcion = new System.Windows.Forms.Label();
            this.txtA1RetenedorRFC = new System.Windows.Forms.TextBox();
            this.gA1Ret = new FlexCell.Grid();
            this.gA1Ret2 = new FlexCell.Grid();
            this.btnAnexo1RetSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbA2RetMeses = new System.Windows.Forms.ComboBox();
            this.btnA2VerAnual = new System.Windows.Forms.Button();
            this.gA2RetPrincipal = new FlexCell.Grid();
            this.lblA2RetFolioAcumulado = new System.Windows.Forms.Label();
            this.gvA2RetFoliosAcumulados = new System.Windows.Forms.DataGridView();
            this.btnA2Ret2Save = new System.Windows.Forms.Button();
            this.lblA3Col1 = new System.Windows.Forms.Label();
            this.lblA3Col2 = new System.Windows.Forms.Label();
            this.lblA3Col3 = new System.Windows.Forms.Label();
            this.lblA3Col4 = new System.Windows.Forms.Label();
            this.lblA3Col5 = new System.Windows.Forms.Label();
            this.lblA3Col15 = new System.Windows.Forms.Label();
            this.lblA3Enero = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoEnero = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoEnero = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarEnero = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionEnero = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoEnero = new System.Windows.Forms.ComboBox();
            this.lblA3Febrero = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoFebrero = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoFebrero = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarFebrero = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionFebrero = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoFebrero = new System.Windows.Forms.ComboBox();
            this.lblA3Marzo = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoMarzo = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoMarzo = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarMarzo = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionMarzo = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoMarzo = new System.Windows.Forms.ComboBox();
            this.lblA3Abril = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoAbril = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoAbril = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarAbril = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionAbril = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoAbril = new System.Windows.Forms.ComboBox();
            this.lblA3Mayo = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoMayo = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoMayo = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarMayo = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionMayo = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoMayo = new System.Windows.Forms.ComboBox();
            this.lblA3Junio = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoJunio = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoJunio = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarJunio = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionJunio = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoJunio = new System.Windows.Forms.ComboBox();
            this.lblA3Julio = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoJulio = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoJulio = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarJulio = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionJulio = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoJulio = new System.Windows.Forms.ComboBox();
            this.lblA3Agosto = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoAgosto = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoAgosto = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarAgosto = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionAgosto = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoAgosto = new System.Windows.Forms.ComboBox();
            this.lblA3Septiembre = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoSeptiembre = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoSeptiembre = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarSeptiembre = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionSeptiembre = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoSeptiembre = new System.Windows.Forms.ComboBox();
            this.lblA3Octubre = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoOctubre = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoOctubre = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarOctubre = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionOctubre = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoOctubre = new System.Windows.Forms.ComboBox();
            this.lblA3Noviembre = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoNoviembre = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoNoviembre = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarNoviembre = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionNoviembre = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoNoviembre = new System.Windows.Forms.ComboBox();
            this.lblA3Diciembre = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoDiciembre = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoDiciembre = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarDiciembre = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionDiciembre = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoDiciembre = new System.Windows.Forms.ComboBox();
            this.lblA3ImporteTotal = new System.Windows.Forms.Label();
            this.txtA3RMontoHistoricoImporteTotal = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoImporteTotal = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarImporteTotal = new System.Windows.Forms.TextBox();
            this.btnA3Save = new System.Windows.Forms.Button();
            this.lblA3Title2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbA3RMesAdd = new System.Windows.Forms.ComboBox();
            this.cmbA3RAnioAdd = new System.Windows.Forms.ComboBox();
            this.txtA3RMontoHistoricoAdd = new System.Windows.Forms.TextBox();
            this.txtA3RMontoCompensadoAdd = new System.Windows.Forms.TextBox();
            this.txtA3RSaldoAplicarAdd = new System.Windows.Forms.TextBox();
            this.cmbA3RAplicacionEfectuadaAdd = new System.Windows.Forms.ComboBox();
            this.cmbA3RPeriodoEjercicioAdd = new System.Windows.Forms.ComboBox();
            this.btnActionA3RetAdd = new System.Windows.Forms.Button();
            this.btnActionA3RetEdit = new System.Windows.Forms.Button();
            this.btnActionA3RetDelete = new System.Windows.Forms.Button();
            this.gvA3Ret = new System.Windows.Forms.DataGridView();
            this.lblA3ImporteTotalGrid = new System.Windows.Forms.Label();
            this.txtA3RGridTMontoHistorico = new System.Windows.Forms.TextBox();
            this.txtA3RGridTMontoCompensado = new System.Windows.Forms.TextBox();
            this.txtA3RGridTSaldoPorAplicar = new System.Windows.Forms.TextBox();
            this.lblA4Periodo = new System.Windows.Forms.Label();
            this.lblA4ImpuestoPorPagar = new System.Windows.Forms.Label();
            this.lblA4M1 = new System.Windows.Forms.Label();
            this.txtA4M1 = new System.Windows.Forms.TextBox();
            this.lblA4M2 = new System.Windows.Forms.Label();
            this.txtA4M2 = new System.Windows.Forms.TextBox();
            this.lblA4M3 = new System.Windows.Forms.Label();
            this.txtA4M3 = new System.Windows.Forms.TextBox();
            this.lblA4M4 = new System.Windows.Forms.Label();
            this.txtA4M4 = new System.Windows.Forms.TextBox();
            this.lblA4M5 = new System.Windows.Forms.Label();
            this.txtA4M5 = new System.Windows.Forms.TextBox();
            this.lblA4M6 = new System.Windows.Forms.Label();
            this.txtA4M6 = new System.Windows.Forms.TextBox();
            this.lblA4M7 = new System.Windows.Forms.Label();
            this.txtA4M7 = new System.Windows.Forms.TextBox();
            this.lblA4M8 = new System.Windows.Forms.Label();
            this.txtA4M8 = new System.Windows.Forms.TextBox();
            this.lblA4M9 = new System.Windows.Forms.Label();
            this.txtA4M9 = new System.Windows.Forms.TextBox();
            this.lblA4M10 = new System.Windows.Forms.Label();
            this.txtA4M10 = new System.Windows.Forms.TextBox();
            this.lblA4M11 = new System.Windows.Forms.Label();
            this.txtA4M11 = new System.Windows.Forms.TextBox();
            this.lblA4M12 = new System.Windows.Forms.Label();
            this.txtA4M12 = new System.Windows.Forms.TextBox();
            this.lblA4Total = new System.Windows.Forms.Label();
            this.txtA4Total = new System.Windows.Forms.TextBox();
            this.cmGrid1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmG1mAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmG1mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmG1mDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGrid2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabGroupMainInformacionCuantitativa.SuspendLayout();
            this.tabIdentificacionContribuyente.SuspendLayout();
            this.tabAnexo2.SuspendLayout();
            this.tabAnexo3.SuspendLayout();
            this.tabAnexo4.SuspendLayout();
            this.cmGrid1.SuspendLayout();
            this.cmGrid2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvA2RetFoliosAcumulados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvA3Ret)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTituloPrincipalNombre
            // 
            this.lblTituloPrincipalNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloPrincipalNombre.Location = new System.Drawing.Point(12, 9);
            this.lblTituloPrincipalNombre.Name = "lblTituloPrincipalNombre";
            this.lblTituloPrincipalNombre.Size = new System.Drawing.Size(700, 16);
            this.lblTituloPrincipalNombre.TabIndex = 0;
            // 
            // lblEjercicioFiscalCI
            // 
            this.lblEjercicioFiscalCI.AutoSize = true;
            this.lblEjercicioFiscalCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioFiscalCI.Location = new System.Drawing.Point(12, 30);
            this.lblEjercicioFiscalCI.Name = "lblEjercicioFiscalCI";
            this.lblEjercicioFiscalCI.Size = new System.Drawing.Size(102, 13);
            this.lblEjercicioFiscalCI.TabIndex = 1;
            this.lblEjercicioFiscalCI.Text = "Ejercicio fiscal:";
            // 
            // lblEjercicioFCI
            // 
            this.lblEjercicioFCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioFCI.Location = new System.Drawing.Point(112, 30);
            this.lblEjercicioFCI.Name = "lblEjercicioFCI";
            this.lblEjercicioFCI.Size = new System.Drawing.Size(100, 13);
            this.lblEjercicioFCI.TabIndex = 2;
            // 
            // tabGroupMainInformacionCuantitativa
            // 
            this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabIdentificacionContribuyente);
            this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo2);
            this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo3);
            this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo4);
            this.tabGroupMainInformacionCuantitativa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tabGroupMainInformacionCuantitativa.Location = new System.Drawing.Point(12, 52);
            this.tabGroupMainInformacionCuantitativa.Name = "tabGroupMainInformacionCuantitativa";
            this.tabGroupMainInformacionCuantitativa.SelectedIndex = 0;
            this.tabGroupMainInformacionCuantitativa.Size = new System.Drawing.Size(976, 616);
            this.tabGroupMainInformacionCuantitativa.TabIndex = 3;
            this.tabGroupMainInformacionCuantitativa.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabGroupMainInformacionCuantitativa_Selected);
            // 
            // tabIdentificacionContribuyente
            // 
            this.tabIdentificacionContribuyente.Controls.Add(this.lblA1RetCipID);
            this.tabIdentificacionContribuyente.Controls.Add(this.cmbA1RetCipID);
            this.tabIdentificacionContribuyente.Controls.Add(this.lblA1RetDescripcion);
            this.tabIdentificacionContribuyente.Controls.Add(this.txtA1RetenedorRFC);
            this.tabIdentificacionContribuyente.Controls.Add(this.gA1Ret);
            this.tabIdentificacionContribuyente.Controls.Add(this.gA1Ret2);
            this.tabIdentificacionContribuyente.Controls.Add(this.btnAnexo1RetSave);
            this.tabIdentificacionContribuyente.Location = new System.Drawing.Point(4, 22);
            this.tabIdentificacionContribuyente.Name = "tabIdentificacionContribuyente";
            this.tabIdentificacionContribuyente.Padding = new System.Windows.Forms.Padding(3);
            this.tabIdentificacionContribuyente.Size = new System.Drawing.Size(968, 590);
            this.tabIdentificacionContribuyente.TabIndex = 0;
            this.tabIdentificacionContribuyente.Text = "Anexo 1";
            this.tabIdentificacionContribuyente.UseVisualStyleBackColor = true;
            // 
            // tabAnexo2
            // 
            this.tabAnexo2.Controls.Add(this.label3);
            this.tabAnexo2.Controls.Add(this.cmbA2RetMeses);
            this.tabAnexo2.Controls.Add(this.btnA2VerAnual);
            this.tabAnexo2.Controls.Add(this.gA2RetPrincipal);
            this.tabAnexo2.Controls.Add(this.lblA2RetFolioAcumulado);
            this.tabAnexo2.Controls.Add(this.gvA2RetFoliosAcumulados);
            this.tabAnexo2.Controls.Add(this.btnA2Ret2Save);
            this.tabAnexo2.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo2.Name = "tabAnexo2";
            this.tabAnexo2.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexo2.Size = new System.Drawing.Size(968, 590);
            this.tabAnexo2.TabIndex = 1;
            this.tabAnexo2.Text = "Anexo 2";
            this.tabAnexo2.UseVisualStyleBackColor = true;
            // 
            // tabAnexo3
            // 
            this.tabAnexo3.Controls.Add(this.lblA3Col1);
            this.tabAnexo3.Controls.Add(this.lblA3Col2);
            this.tabAnexo3.Controls.Add(this.lblA3Col3);
            this.tabAnexo3.Controls.Add(this.lblA3Col4);
            this.tabAnexo3.Controls.Add(this.lblA3Col5);
            this.tabAnexo3.Controls.Add(this.lblA3Col15);
            this.tabAnexo3.Controls.Add(this.lblA3Enero);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoEnero);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoEnero);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarEnero);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionEnero);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoEnero);
            this.tabAnexo3.Controls.Add(this.lblA3Febrero);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoFebrero);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoFebrero);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarFebrero);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionFebrero);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoFebrero);
            this.tabAnexo3.Controls.Add(this.lblA3Marzo);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoMarzo);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoMarzo);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarMarzo);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionMarzo);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoMarzo);
            this.tabAnexo3.Controls.Add(this.lblA3Abril);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoAbril);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoAbril);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarAbril);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionAbril);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoAbril);
            this.tabAnexo3.Controls.Add(this.lblA3Mayo);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoMayo);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoMayo);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarMayo);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionMayo);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoMayo);
            this.tabAnexo3.Controls.Add(this.lblA3Junio);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoJunio);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoJunio);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarJunio);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionJunio);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoJunio);
            this.tabAnexo3.Controls.Add(this.lblA3Julio);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoJulio);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoJulio);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarJulio);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionJulio);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoJulio);
            this.tabAnexo3.Controls.Add(this.lblA3Agosto);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoAgosto);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoAgosto);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarAgosto);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionAgosto);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoAgosto);
            this.tabAnexo3.Controls.Add(this.lblA3Septiembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoSeptiembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoSeptiembre);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarSeptiembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionSeptiembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoSeptiembre);
            this.tabAnexo3.Controls.Add(this.lblA3Octubre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoOctubre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoOctubre);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarOctubre);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionOctubre);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoOctubre);
            this.tabAnexo3.Controls.Add(this.lblA3Noviembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoNoviembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoNoviembre);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarNoviembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionNoviembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoNoviembre);
            this.tabAnexo3.Controls.Add(this.lblA3Diciembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoDiciembre);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoDiciembre);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarDiciembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionDiciembre);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoDiciembre);
            this.tabAnexo3.Controls.Add(this.lblA3ImporteTotal);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoImporteTotal);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoImporteTotal);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarImporteTotal);
            this.tabAnexo3.Controls.Add(this.btnA3Save);
            this.tabAnexo3.Controls.Add(this.lblA3Title2);
            this.tabAnexo3.Controls.Add(this.label11);
            this.tabAnexo3.Controls.Add(this.label12);
            this.tabAnexo3.Controls.Add(this.label13);
            this.tabAnexo3.Controls.Add(this.label14);
            this.tabAnexo3.Controls.Add(this.label15);
            this.tabAnexo3.Controls.Add(this.label16);
            this.tabAnexo3.Controls.Add(this.cmbA3RMesAdd);
            this.tabAnexo3.Controls.Add(this.cmbA3RAnioAdd);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoHistoricoAdd);
            this.tabAnexo3.Controls.Add(this.txtA3RMontoCompensadoAdd);
            this.tabAnexo3.Controls.Add(this.txtA3RSaldoAplicarAdd);
            this.tabAnexo3.Controls.Add(this.cmbA3RAplicacionEfectuadaAdd);
            this.tabAnexo3.Controls.Add(this.cmbA3RPeriodoEjercicioAdd);
            this.tabAnexo3.Controls.Add(this.btnActionA3RetAdd);
            this.tabAnexo3.Controls.Add(this.btnActionA3RetEdit);
            this.tabAnexo3.Controls.Add(this.btnActionA3RetDelete);
            this.tabAnexo3.Controls.Add(this.gvA3Ret);
            this.tabAnexo3.Controls.Add(this.lblA3ImporteTotalGrid);
            this.tabAnexo3.Controls.Add(this.txtA3RGridTMontoHistorico);
            this.tabAnexo3.Controls.Add(this.txtA3RGridTMontoCompensado);
            this.tabAnexo3.Controls.Add(this.txtA3RGridTSaldoPorAplicar);
            this.tabAnexo3.AutoScroll = true;
            this.tabAnexo3.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo3.Name = "tabAnexo3";
            this.tabAnexo3.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexo3.Size = new System.Drawing.Size(968, 590);
            this.tabAnexo3.TabIndex = 2;
            this.tabAnexo3.Text = "Anexo 3";
            this.tabAnexo3.UseVisualStyleBackColor = true;
            // 
            // tabAnexo4
            // 
            this.tabAnexo4.Controls.Add(this.lblA4Periodo);
            this.tabAnexo4.Controls.Add(this.lblA4ImpuestoPorPagar);
            this.tabAnexo4.Controls.Add(this.lblA4M1);
            this.tabAnexo4.Controls.Add(this.txtA4M1);
            this.tabAnexo4.Controls.Add(this.lblA4M2);
            this.tabAnexo4.Controls.Add(this.txtA4M2);
            this.tabAnexo4.Controls.Add(this.lblA4M3);
            this.tabAnexo4.Controls.Add(this.txtA4M3);
            this.tabAnexo4.Controls.Add(this.lblA4M4);
            this.tabAnexo4.Controls.Add(this.txtA4M4);
            this.tabAnexo4.Controls.Add(this.lblA4M5);
            this.tabAnexo4.Controls.Add(this.txtA4M5);
            this.tabAnexo4.Controls.Add(this.lblA4M6);
            this.tabAnexo4.Controls.Add(this.txtA4M6);
            this.tabAnexo4.Controls.Add(this.lblA4M7);
            this.tabAnexo4.Controls.Add(this.txtA4M7);
            this.tabAnexo4.Controls.Add(this.lblA4M8);
            this.tabAnexo4.Controls.Add(this.txtA4M8);
            this.tabAnexo4.Controls.Add(this.lblA4M9);
            this.tabAnexo4.Controls.Add(this.txtA4M9);
            this.tabAnexo4.Controls.Add(this.lblA4M10);
            this.tabAnexo4.Controls.Add(this.txtA4M10);
            this.tabAnexo4.Controls.Add(this.lblA4M11);
            this.tabAnexo4.Controls.Add(this.txtA4M11);
            this.tabAnexo4.Controls.Add(this.lblA4M12);
            this.tabAnexo4.Controls.Add(this.txtA4M12);
            this.tabAnexo4.Controls.Add(this.lblA4Total);
            this.tabAnexo4.Controls.Add(this.txtA4Total);
            this.tabAnexo4.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo4.Name = "tabAnexo4";
            this.tabAnexo4.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexo4.Size = new System.Drawing.Size(968, 590);
            this.tabAnexo4.TabIndex = 3;
            this.tabAnexo4.Text = "Anexo 4";
            this.tabAnexo4.UseVisualStyleBackColor = true;
            // 
            // lblA1RetCipID
            // 
            this.lblA1RetCipID.AutoSize = true;
            this.lblA1RetCipID.Location = new System.Drawing.Point(8, 12);
            this.lblA1RetCipID.Name = "lblA1RetCipID";
            this.lblA1RetCipID.Size = new System.Drawing.Size(294, 13);
            this.lblA1RetCipID.TabIndex = 0;
            this.lblA1RetCipID.Text = "Contribuyente al que debió retenerse el impuesto:";
            // 
            // cmbA1RetCipID
            // 
            this.cmbA1RetCipID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA1RetCipID.FormattingEnabled = true;
            this.cmbA1RetCipID.Location = new System.Drawing.Point(290, 9);
            this.cmbA1RetCipID.Name = "cmbA1RetCipID";
            this.cmbA1RetCipID.Size = new System.Drawing.Size(220, 21);
            this.cmbA1RetCipID.TabIndex = 1;
            this.cmbA1RetCipID.SelectedIndexChanged += new System.EventHandler(this.cmbA1RetCipID_SelectedIndexChanged_1);
            // 
            // lblA1RetDescripcion
            // 
            this.lblA1RetDescripcion.AutoSize = true;
            this.lblA1RetDescripcion.Location = new System.Drawing.Point(520, 12);
            this.lblA1RetDescripcion.Name = "lblA1RetDescripcion";
            this.lblA1RetDescripcion.Size = new System.Drawing.Size(24, 13);
            this.lblA1RetDescripcion.TabIndex = 2;
            this.lblA1RetDescripcion.Text = "RFC:";
            // 
            // txtA1RetenedorRFC
            // 
            this.txtA1RetenedorRFC.Location = new System.Drawing.Point(555, 9);
            this.txtA1RetenedorRFC.Name = "txtA1RetenedorRFC";
            this.txtA1RetenedorRFC.ReadOnly = true;
            this.txtA1RetenedorRFC.Size = new System.Drawing.Size(110, 20);
            this.txtA1RetenedorRFC.TabIndex = 3;
            // 
            // gA1Ret
            // 
            this.gA1Ret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gA1Ret.ContextMenuStrip = this.cmGrid1;
            this.gA1Ret.Cols = 14;
            this.gA1Ret.Location = new System.Drawing.Point(8, 40);
            this.gA1Ret.Name = "gA1Ret";
            this.gA1Ret.Rows = 3;
            this.gA1Ret.Size = new System.Drawing.Size(952, 270);
            this.gA1Ret.TabIndex = 4;
            this.gA1Ret.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g1_LeaveCell);
            // 
            // gA1Ret2
            // 
            this.gA1Ret2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gA1Ret2.ContextMenuStrip = this.cmGrid2;
            this.gA1Ret2.Cols = 14;
            this.gA1Ret2.Location = new System.Drawing.Point(8, 318);
            this.gA1Ret2.Name = "gA1Ret2";
            this.gA1Ret2.Rows = 3;
            this.gA1Ret2.Size = new System.Drawing.Size(952, 230);
            this.gA1Ret2.TabIndex = 5;
            this.gA1Ret2.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g2_LeaveCell);
            // 
            // btnAnexo1RetSave
            // 
            this.btnAnexo1RetSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnAnexo1RetSave.Location = new System.Drawing.Point(860, 556);
            this.btnAnexo1RetSave.Name = "btnAnexo1RetSave";
            this.btnAnexo1RetSave.Size = new System.Drawing.Size(100, 25);
            this.btnAnexo1RetSave.TabIndex = 6;
            this.btnAnexo1RetSave.Text = "Guardar";
            this.btnAnexo1RetSave.UseVisualStyleBackColor = true;
            this.btnAnexo1RetSave.Click += new System.EventHandler(this.btnAnexo1Save_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mes:";
            // 
            // cmbA2RetMeses
            // 
            this.cmbA2RetMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA2RetMeses.FormattingEnabled = true;
            this.cmbA2RetMeses.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA2RetMeses.Location = new System.Drawing.Point(45, 9);
            this.cmbA2RetMeses.Name = "cmbA2RetMeses";
            this.cmbA2RetMeses.Size = new System.Drawing.Size(150, 21);
            this.cmbA2RetMeses.TabIndex = 1;
            this.cmbA2RetMeses.SelectedIndexChanged += new System.EventHandler(this.cmbA2Meses_SelectedIndexChanged);
            // 
            // btnA2VerAnual
            // 
            this.btnA2VerAnual.Location = new System.Drawing.Point(215, 7);
            this.btnA2VerAnual.Name = "btnA2VerAnual";
            this.btnA2VerAnual.Size = new System.Drawing.Size(150, 25);
            this.btnA2VerAnual.TabIndex = 2;
            this.btnA2VerAnual.Text = "Resumen período anual";
            this.btnA2VerAnual.UseVisualStyleBackColor = true;
            this.btnA2VerAnual.Click += new System.EventHandler(this.btnA2VerAnual_Click);
            // 
            // gA2RetPrincipal
            // 
            this.gA2RetPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gA2RetPrincipal.Cols = 12;
            this.gA2RetPrincipal.Enabled = false;
            this.gA2RetPrincipal.Location = new System.Drawing.Point(8, 40);
            this.gA2RetPrincipal.Name = "gA2RetPrincipal";
            this.gA2RetPrincipal.Rows = 2;
            this.gA2RetPrincipal.Size = new System.Drawing.Size(952, 330);
            this.gA2RetPrincipal.TabIndex = 3;
            this.gA2RetPrincipal.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.gPrincipal_LeaveCell);
            // 
            // lblA2RetFolioAcumulado
            // 
            this.lblA2RetFolioAcumulado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblA2RetFolioAcumulado.AutoSize = true;
            this.lblA2RetFolioAcumulado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA2RetFolioAcumulado.Location = new System.Drawing.Point(8, 380);
            this.lblA2RetFolioAcumulado.Name = "lblA2RetFolioAcumulado";
            this.lblA2RetFolioAcumulado.Size = new System.Drawing.Size(402, 13);
            this.lblA2RetFolioAcumulado.TabIndex = 4;
            this.lblA2RetFolioAcumulado.Text = "Impuesto enterado por folio del acuse de la declaración electrónica";
            // 
            // gvA2RetFoliosAcumulados
            // 
            this.gvA2RetFoliosAcumulados.AllowUserToAddRows = false;
            this.gvA2RetFoliosAcumulados.AllowUserToDeleteRows = false;
            this.gvA2RetFoliosAcumulados.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.gvA2RetFoliosAcumulados.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvA2RetFoliosAcumulados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvA2RetFoliosAcumulados.Location = new System.Drawing.Point(8, 400);
            this.gvA2RetFoliosAcumulados.Name = "gvA2RetFoliosAcumulados";
            this.gvA2RetFoliosAcumulados.ReadOnly = true;
            this.gvA2RetFoliosAcumulados.Size = new System.Drawing.Size(500, 148);
            this.gvA2RetFoliosAcumulados.TabIndex = 5;
            // 
            // btnA2Ret2Save
            // 
            this.btnA2Ret2Save.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnA2Ret2Save.Enabled = false;
            this.btnA2Ret2Save.Location = new System.Drawing.Point(860, 556);
            this.btnA2Ret2Save.Name = "btnA2Ret2Save";
            this.btnA2Ret2Save.Size = new System.Drawing.Size(100, 25);
            this.btnA2Ret2Save.TabIndex = 6;
            this.btnA2Ret2Save.Text = "Guardar";
            this.btnA2Ret2Save.UseVisualStyleBackColor = true;
            this.btnA2Ret2Save.Click += new System.EventHandler(this.btnAnexo2Save_Click);
            // 
            // lblA3Col1
            // 
            this.lblA3Col1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col1.Location = new System.Drawing.Point(8, 8);
            this.lblA3Col1.Name = "lblA3Col1";
            this.lblA3Col1.Size = new System.Drawing.Size(88, 30);
            this.lblA3Col1.TabIndex = 0;
            this.lblA3Col1.Text = "Mes";
            this.lblA3Col1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Col2
            // 
            this.lblA3Col2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col2.Location = new System.Drawing.Point(100, 8);
            this.lblA3Col2.Name = "lblA3Col2";
            this.lblA3Col2.Size = new System.Drawing.Size(110, 30);
            this.lblA3Col2.TabIndex = 1;
            this.lblA3Col2.Text = "Monto histórico";
            this.lblA3Col2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Col3
            // 
            this.lblA3Col3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col3.Location = new System.Drawing.Point(220, 8);
            this.lblA3Col3.Name = "lblA3Col3";
            this.lblA3Col3.Size = new System.Drawing.Size(110, 30);
            this.lblA3Col3.TabIndex = 2;
            this.lblA3Col3.Text = "Monto compensado u obtenido en devolución";
            this.lblA3Col3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Col4
            // 
            this.lblA3Col4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col4.Location = new System.Drawing.Point(340, 8);
            this.lblA3Col4.Name = "lblA3Col4";
            this.lblA3Col4.Size = new System.Drawing.Size(110, 30);
            this.lblA3Col4.TabIndex = 3;
            this.lblA3Col4.Text = "Saldo por aplicar";
            this.lblA3Col4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Col5
            // 
            this.lblA3Col5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col5.Location = new System.Drawing.Point(460, 8);
            this.lblA3Col5.Name = "lblA3Col5";
            this.lblA3Col5.Size = new System.Drawing.Size(150, 30);
            this.lblA3Col5.TabIndex = 4;
            this.lblA3Col5.Text = "Aplicación efectuada";
            this.lblA3Col5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Col15
            // 
            this.lblA3Col15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Col15.Location = new System.Drawing.Point(620, 8);
            this.lblA3Col15.Name = "lblA3Col15";
            this.lblA3Col15.Size = new System.Drawing.Size(150, 30);
            this.lblA3Col15.TabIndex = 5;
            this.lblA3Col15.Text = "Período de aplicación en el ejercicio";
            this.lblA3Col15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblA3Enero
            // 
            this.lblA3Enero.AutoSize = true;
            this.lblA3Enero.Location = new System.Drawing.Point(8, 45);
            this.lblA3Enero.Name = "lblA3Enero";
            this.lblA3Enero.Size = new System.Drawing.Size(30, 13);
            this.lblA3Enero.TabIndex = 6;
            this.lblA3Enero.Text = "Enero";
            // 
            // txtA3RMontoHistoricoEnero
            // 
            this.txtA3RMontoHistoricoEnero.Location = new System.Drawing.Point(100, 42);
            this.txtA3RMontoHistoricoEnero.Name = "txtA3RMontoHistoricoEnero";
            this.txtA3RMontoHistoricoEnero.ReadOnly = true;
            this.txtA3RMontoHistoricoEnero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoEnero.TabIndex = 7;
            this.txtA3RMontoHistoricoEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoEnero
            // 
            this.txtA3RMontoCompensadoEnero.Location = new System.Drawing.Point(220, 42);
            this.txtA3RMontoCompensadoEnero.Name = "txtA3RMontoCompensadoEnero";
            this.txtA3RMontoCompensadoEnero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoEnero.TabIndex = 8;
            this.txtA3RMontoCompensadoEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoEnero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoEnero_KeyPress);
            this.txtA3RMontoCompensadoEnero.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoEnero_TextChanged);
            // 
            // txtA3RSaldoAplicarEnero
            // 
            this.txtA3RSaldoAplicarEnero.Location = new System.Drawing.Point(340, 42);
            this.txtA3RSaldoAplicarEnero.Name = "txtA3RSaldoAplicarEnero";
            this.txtA3RSaldoAplicarEnero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarEnero.TabIndex = 9;
            this.txtA3RSaldoAplicarEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarEnero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarEnero_KeyPress);
            this.txtA3RSaldoAplicarEnero.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarEnero_TextChanged);
            // 
            // cmbA3RAplicacionEnero
            // 
            this.cmbA3RAplicacionEnero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionEnero.FormattingEnabled = true;
            this.cmbA3RAplicacionEnero.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionEnero.Location = new System.Drawing.Point(460, 42);
            this.cmbA3RAplicacionEnero.Name = "cmbA3RAplicacionEnero";
            this.cmbA3RAplicacionEnero.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionEnero.TabIndex = 10;
            // 
            // cmbA3RPeriodoEnero
            // 
            this.cmbA3RPeriodoEnero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoEnero.FormattingEnabled = true;
            this.cmbA3RPeriodoEnero.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoEnero.Location = new System.Drawing.Point(620, 42);
            this.cmbA3RPeriodoEnero.Name = "cmbA3RPeriodoEnero";
            this.cmbA3RPeriodoEnero.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoEnero.TabIndex = 11;
            // 
            // lblA3Febrero
            // 
            this.lblA3Febrero.AutoSize = true;
            this.lblA3Febrero.Location = new System.Drawing.Point(8, 69);
            this.lblA3Febrero.Name = "lblA3Febrero";
            this.lblA3Febrero.Size = new System.Drawing.Size(42, 13);
            this.lblA3Febrero.TabIndex = 12;
            this.lblA3Febrero.Text = "Febrero";
            // 
            // txtA3RMontoHistoricoFebrero
            // 
            this.txtA3RMontoHistoricoFebrero.Location = new System.Drawing.Point(100, 66);
            this.txtA3RMontoHistoricoFebrero.Name = "txtA3RMontoHistoricoFebrero";
            this.txtA3RMontoHistoricoFebrero.ReadOnly = true;
            this.txtA3RMontoHistoricoFebrero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoFebrero.TabIndex = 13;
            this.txtA3RMontoHistoricoFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoFebrero
            // 
            this.txtA3RMontoCompensadoFebrero.Location = new System.Drawing.Point(220, 66);
            this.txtA3RMontoCompensadoFebrero.Name = "txtA3RMontoCompensadoFebrero";
            this.txtA3RMontoCompensadoFebrero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoFebrero.TabIndex = 14;
            this.txtA3RMontoCompensadoFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoFebrero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoFebrero_KeyPress);
            this.txtA3RMontoCompensadoFebrero.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoFebrero_TextChanged);
            // 
            // txtA3RSaldoAplicarFebrero
            // 
            this.txtA3RSaldoAplicarFebrero.Location = new System.Drawing.Point(340, 66);
            this.txtA3RSaldoAplicarFebrero.Name = "txtA3RSaldoAplicarFebrero";
            this.txtA3RSaldoAplicarFebrero.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarFebrero.TabIndex = 15;
            this.txtA3RSaldoAplicarFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarFebrero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarFebrero_KeyPress);
            this.txtA3RSaldoAplicarFebrero.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarFebrero_TextChanged);
            // 
            // cmbA3RAplicacionFebrero
            // 
            this.cmbA3RAplicacionFebrero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionFebrero.FormattingEnabled = true;
            this.cmbA3RAplicacionFebrero.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionFebrero.Location = new System.Drawing.Point(460, 66);
            this.cmbA3RAplicacionFebrero.Name = "cmbA3RAplicacionFebrero";
            this.cmbA3RAplicacionFebrero.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionFebrero.TabIndex = 16;
            // 
            // cmbA3RPeriodoFebrero
            // 
            this.cmbA3RPeriodoFebrero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoFebrero.FormattingEnabled = true;
            this.cmbA3RPeriodoFebrero.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoFebrero.Location = new System.Drawing.Point(620, 66);
            this.cmbA3RPeriodoFebrero.Name = "cmbA3RPeriodoFebrero";
            this.cmbA3RPeriodoFebrero.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoFebrero.TabIndex = 17;
            // 
            // lblA3Marzo
            // 
            this.lblA3Marzo.AutoSize = true;
            this.lblA3Marzo.Location = new System.Drawing.Point(8, 93);
            this.lblA3Marzo.Name = "lblA3Marzo";
            this.lblA3Marzo.Size = new System.Drawing.Size(30, 13);
            this.lblA3Marzo.TabIndex = 18;
            this.lblA3Marzo.Text = "Marzo";
            // 
            // txtA3RMontoHistoricoMarzo
            // 
            this.txtA3RMontoHistoricoMarzo.Location = new System.Drawing.Point(100, 90);
            this.txtA3RMontoHistoricoMarzo.Name = "txtA3RMontoHistoricoMarzo";
            this.txtA3RMontoHistoricoMarzo.ReadOnly = true;
            this.txtA3RMontoHistoricoMarzo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoMarzo.TabIndex = 19;
            this.txtA3RMontoHistoricoMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoMarzo
            // 
            this.txtA3RMontoCompensadoMarzo.Location = new System.Drawing.Point(220, 90);
            this.txtA3RMontoCompensadoMarzo.Name = "txtA3RMontoCompensadoMarzo";
            this.txtA3RMontoCompensadoMarzo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoMarzo.TabIndex = 20;
            this.txtA3RMontoCompensadoMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoMarzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoMarzo_KeyPress);
            this.txtA3RMontoCompensadoMarzo.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoMarzo_TextChanged);
            // 
            // txtA3RSaldoAplicarMarzo
            // 
            this.txtA3RSaldoAplicarMarzo.Location = new System.Drawing.Point(340, 90);
            this.txtA3RSaldoAplicarMarzo.Name = "txtA3RSaldoAplicarMarzo";
            this.txtA3RSaldoAplicarMarzo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarMarzo.TabIndex = 21;
            this.txtA3RSaldoAplicarMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarMarzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarMarzo_KeyPress);
            this.txtA3RSaldoAplicarMarzo.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarMarzo_TextChanged);
            // 
            // cmbA3RAplicacionMarzo
            // 
            this.cmbA3RAplicacionMarzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionMarzo.FormattingEnabled = true;
            this.cmbA3RAplicacionMarzo.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionMarzo.Location = new System.Drawing.Point(460, 90);
            this.cmbA3RAplicacionMarzo.Name = "cmbA3RAplicacionMarzo";
            this.cmbA3RAplicacionMarzo.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionMarzo.TabIndex = 22;
            // 
            // cmbA3RPeriodoMarzo
            // 
            this.cmbA3RPeriodoMarzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoMarzo.FormattingEnabled = true;
            this.cmbA3RPeriodoMarzo.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoMarzo.Location = new System.Drawing.Point(620, 90);
            this.cmbA3RPeriodoMarzo.Name = "cmbA3RPeriodoMarzo";
            this.cmbA3RPeriodoMarzo.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoMarzo.TabIndex = 23;
            // 
            // lblA3Abril
            // 
            this.lblA3Abril.AutoSize = true;
            this.lblA3Abril.Location = new System.Drawing.Point(8, 117);
            this.lblA3Abril.Name = "lblA3Abril";
            this.lblA3Abril.Size = new System.Drawing.Size(30, 13);
            this.lblA3Abril.TabIndex = 24;
            this.lblA3Abril.Text = "Abril";
            // 
            // txtA3RMontoHistoricoAbril
            // 
            this.txtA3RMontoHistoricoAbril.Location = new System.Drawing.Point(100, 114);
            this.txtA3RMontoHistoricoAbril.Name = "txtA3RMontoHistoricoAbril";
            this.txtA3RMontoHistoricoAbril.ReadOnly = true;
            this.txtA3RMontoHistoricoAbril.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoAbril.TabIndex = 25;
            this.txtA3RMontoHistoricoAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoAbril
            // 
            this.txtA3RMontoCompensadoAbril.Location = new System.Drawing.Point(220, 114);
            this.txtA3RMontoCompensadoAbril.Name = "txtA3RMontoCompensadoAbril";
            this.txtA3RMontoCompensadoAbril.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoAbril.TabIndex = 26;
            this.txtA3RMontoCompensadoAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoAbril.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoAbril_KeyPress);
            this.txtA3RMontoCompensadoAbril.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoAbril_TextChanged);
            // 
            // txtA3RSaldoAplicarAbril
            // 
            this.txtA3RSaldoAplicarAbril.Location = new System.Drawing.Point(340, 114);
            this.txtA3RSaldoAplicarAbril.Name = "txtA3RSaldoAplicarAbril";
            this.txtA3RSaldoAplicarAbril.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarAbril.TabIndex = 27;
            this.txtA3RSaldoAplicarAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarAbril.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarAbril_KeyPress);
            this.txtA3RSaldoAplicarAbril.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarAbril_TextChanged);
            // 
            // cmbA3RAplicacionAbril
            // 
            this.cmbA3RAplicacionAbril.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionAbril.FormattingEnabled = true;
            this.cmbA3RAplicacionAbril.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionAbril.Location = new System.Drawing.Point(460, 114);
            this.cmbA3RAplicacionAbril.Name = "cmbA3RAplicacionAbril";
            this.cmbA3RAplicacionAbril.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionAbril.TabIndex = 28;
            // 
            // cmbA3RPeriodoAbril
            // 
            this.cmbA3RPeriodoAbril.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoAbril.FormattingEnabled = true;
            this.cmbA3RPeriodoAbril.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoAbril.Location = new System.Drawing.Point(620, 114);
            this.cmbA3RPeriodoAbril.Name = "cmbA3RPeriodoAbril";
            this.cmbA3RPeriodoAbril.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoAbril.TabIndex = 29;
            // 
            // lblA3Mayo
            // 
            this.lblA3Mayo.AutoSize = true;
            this.lblA3Mayo.Location = new System.Drawing.Point(8, 141);
            this.lblA3Mayo.Name = "lblA3Mayo";
            this.lblA3Mayo.Size = new System.Drawing.Size(24, 13);
            this.lblA3Mayo.TabIndex = 30;
            this.lblA3Mayo.Text = "Mayo";
            // 
            // txtA3RMontoHistoricoMayo
            // 
            this.txtA3RMontoHistoricoMayo.Location = new System.Drawing.Point(100, 138);
            this.txtA3RMontoHistoricoMayo.Name = "txtA3RMontoHistoricoMayo";
            this.txtA3RMontoHistoricoMayo.ReadOnly = true;
            this.txtA3RMontoHistoricoMayo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoMayo.TabIndex = 31;
            this.txtA3RMontoHistoricoMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoMayo
            // 
            this.txtA3RMontoCompensadoMayo.Location = new System.Drawing.Point(220, 138);
            this.txtA3RMontoCompensadoMayo.Name = "txtA3RMontoCompensadoMayo";
            this.txtA3RMontoCompensadoMayo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoMayo.TabIndex = 32;
            this.txtA3RMontoCompensadoMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoMayo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoMayo_KeyPress);
            this.txtA3RMontoCompensadoMayo.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoMayo_TextChanged);
            // 
            // txtA3RSaldoAplicarMayo
            // 
            this.txtA3RSaldoAplicarMayo.Location = new System.Drawing.Point(340, 138);
            this.txtA3RSaldoAplicarMayo.Name = "txtA3RSaldoAplicarMayo";
            this.txtA3RSaldoAplicarMayo.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarMayo.TabIndex = 33;
            this.txtA3RSaldoAplicarMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarMayo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarMayo_KeyPress);
            this.txtA3RSaldoAplicarMayo.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarMayo_TextChanged);
            // 
            // cmbA3RAplicacionMayo
            // 
            this.cmbA3RAplicacionMayo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionMayo.FormattingEnabled = true;
            this.cmbA3RAplicacionMayo.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionMayo.Location = new System.Drawing.Point(460, 138);
            this.cmbA3RAplicacionMayo.Name = "cmbA3RAplicacionMayo";
            this.cmbA3RAplicacionMayo.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionMayo.TabIndex = 34;
            // 
            // cmbA3RPeriodoMayo
            // 
            this.cmbA3RPeriodoMayo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoMayo.FormattingEnabled = true;
            this.cmbA3RPeriodoMayo.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoMayo.Location = new System.Drawing.Point(620, 138);
            this.cmbA3RPeriodoMayo.Name = "cmbA3RPeriodoMayo";
            this.cmbA3RPeriodoMayo.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoMayo.TabIndex = 35;
            // 
            // lblA3Junio
            // 
            this.lblA3Junio.AutoSize = true;
            this.lblA3Junio.Location = new System.Drawing.Point(8, 165);
            this.lblA3Junio.Name = "lblA3Junio";
            this.lblA3Junio.Size = new System.Drawing.Size(30, 13);
            this.lblA3Junio.TabIndex = 36;
            this.lblA3Junio.Text = "Junio";
            // 
            // txtA3RMontoHistoricoJunio
            // 
            this.txtA3RMontoHistoricoJunio.Location = new System.Drawing.Point(100, 162);
            this.txtA3RMontoHistoricoJunio.Name = "txtA3RMontoHistoricoJunio";
            this.txtA3RMontoHistoricoJunio.ReadOnly = true;
            this.txtA3RMontoHistoricoJunio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoJunio.TabIndex = 37;
            this.txtA3RMontoHistoricoJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoJunio
            // 
            this.txtA3RMontoCompensadoJunio.Location = new System.Drawing.Point(220, 162);
            this.txtA3RMontoCompensadoJunio.Name = "txtA3RMontoCompensadoJunio";
            this.txtA3RMontoCompensadoJunio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoJunio.TabIndex = 38;
            this.txtA3RMontoCompensadoJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoJunio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoJunio_KeyPress);
            this.txtA3RMontoCompensadoJunio.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoJunio_TextChanged);
            // 
            // txtA3RSaldoAplicarJunio
            // 
            this.txtA3RSaldoAplicarJunio.Location = new System.Drawing.Point(340, 162);
            this.txtA3RSaldoAplicarJunio.Name = "txtA3RSaldoAplicarJunio";
            this.txtA3RSaldoAplicarJunio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarJunio.TabIndex = 39;
            this.txtA3RSaldoAplicarJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarJunio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarJunio_KeyPress);
            this.txtA3RSaldoAplicarJunio.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarJunio_TextChanged);
            // 
            // cmbA3RAplicacionJunio
            // 
            this.cmbA3RAplicacionJunio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionJunio.FormattingEnabled = true;
            this.cmbA3RAplicacionJunio.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionJunio.Location = new System.Drawing.Point(460, 162);
            this.cmbA3RAplicacionJunio.Name = "cmbA3RAplicacionJunio";
            this.cmbA3RAplicacionJunio.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionJunio.TabIndex = 40;
            // 
            // cmbA3RPeriodoJunio
            // 
            this.cmbA3RPeriodoJunio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoJunio.FormattingEnabled = true;
            this.cmbA3RPeriodoJunio.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoJunio.Location = new System.Drawing.Point(620, 162);
            this.cmbA3RPeriodoJunio.Name = "cmbA3RPeriodoJunio";
            this.cmbA3RPeriodoJunio.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoJunio.TabIndex = 41;
            // 
            // lblA3Julio
            // 
            this.lblA3Julio.AutoSize = true;
            this.lblA3Julio.Location = new System.Drawing.Point(8, 189);
            this.lblA3Julio.Name = "lblA3Julio";
            this.lblA3Julio.Size = new System.Drawing.Size(30, 13);
            this.lblA3Julio.TabIndex = 42;
            this.lblA3Julio.Text = "Julio";
            // 
            // txtA3RMontoHistoricoJulio
            // 
            this.txtA3RMontoHistoricoJulio.Location = new System.Drawing.Point(100, 186);
            this.txtA3RMontoHistoricoJulio.Name = "txtA3RMontoHistoricoJulio";
            this.txtA3RMontoHistoricoJulio.ReadOnly = true;
            this.txtA3RMontoHistoricoJulio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoJulio.TabIndex = 43;
            this.txtA3RMontoHistoricoJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoJulio
            // 
            this.txtA3RMontoCompensadoJulio.Location = new System.Drawing.Point(220, 186);
            this.txtA3RMontoCompensadoJulio.Name = "txtA3RMontoCompensadoJulio";
            this.txtA3RMontoCompensadoJulio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoJulio.TabIndex = 44;
            this.txtA3RMontoCompensadoJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoJulio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoJulio_KeyPress);
            this.txtA3RMontoCompensadoJulio.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoJulio_TextChanged);
            // 
            // txtA3RSaldoAplicarJulio
            // 
            this.txtA3RSaldoAplicarJulio.Location = new System.Drawing.Point(340, 186);
            this.txtA3RSaldoAplicarJulio.Name = "txtA3RSaldoAplicarJulio";
            this.txtA3RSaldoAplicarJulio.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarJulio.TabIndex = 45;
            this.txtA3RSaldoAplicarJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarJulio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarJulio_KeyPress);
            this.txtA3RSaldoAplicarJulio.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarJulio_TextChanged);
            // 
            // cmbA3RAplicacionJulio
            // 
            this.cmbA3RAplicacionJulio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionJulio.FormattingEnabled = true;
            this.cmbA3RAplicacionJulio.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionJulio.Location = new System.Drawing.Point(460, 186);
            this.cmbA3RAplicacionJulio.Name = "cmbA3RAplicacionJulio";
            this.cmbA3RAplicacionJulio.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionJulio.TabIndex = 46;
            // 
            // cmbA3RPeriodoJulio
            // 
            this.cmbA3RPeriodoJulio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoJulio.FormattingEnabled = true;
            this.cmbA3RPeriodoJulio.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoJulio.Location = new System.Drawing.Point(620, 186);
            this.cmbA3RPeriodoJulio.Name = "cmbA3RPeriodoJulio";
            this.cmbA3RPeriodoJulio.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoJulio.TabIndex = 47;
            // 
            // lblA3Agosto
            // 
            this.lblA3Agosto.AutoSize = true;
            this.lblA3Agosto.Location = new System.Drawing.Point(8, 213);
            this.lblA3Agosto.Name = "lblA3Agosto";
            this.lblA3Agosto.Size = new System.Drawing.Size(36, 13);
            this.lblA3Agosto.TabIndex = 48;
            this.lblA3Agosto.Text = "Agosto";
            // 
            // txtA3RMontoHistoricoAgosto
            // 
            this.txtA3RMontoHistoricoAgosto.Location = new System.Drawing.Point(100, 210);
            this.txtA3RMontoHistoricoAgosto.Name = "txtA3RMontoHistoricoAgosto";
            this.txtA3RMontoHistoricoAgosto.ReadOnly = true;
            this.txtA3RMontoHistoricoAgosto.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoAgosto.TabIndex = 49;
            this.txtA3RMontoHistoricoAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoAgosto
            // 
            this.txtA3RMontoCompensadoAgosto.Location = new System.Drawing.Point(220, 210);
            this.txtA3RMontoCompensadoAgosto.Name = "txtA3RMontoCompensadoAgosto";
            this.txtA3RMontoCompensadoAgosto.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoAgosto.TabIndex = 50;
            this.txtA3RMontoCompensadoAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoAgosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoAgosto_KeyPress);
            this.txtA3RMontoCompensadoAgosto.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoAgosto_TextChanged);
            // 
            // txtA3RSaldoAplicarAgosto
            // 
            this.txtA3RSaldoAplicarAgosto.Location = new System.Drawing.Point(340, 210);
            this.txtA3RSaldoAplicarAgosto.Name = "txtA3RSaldoAplicarAgosto";
            this.txtA3RSaldoAplicarAgosto.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarAgosto.TabIndex = 51;
            this.txtA3RSaldoAplicarAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarAgosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarAgosto_KeyPress);
            this.txtA3RSaldoAplicarAgosto.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarAgosto_TextChanged);
            // 
            // cmbA3RAplicacionAgosto
            // 
            this.cmbA3RAplicacionAgosto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionAgosto.FormattingEnabled = true;
            this.cmbA3RAplicacionAgosto.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionAgosto.Location = new System.Drawing.Point(460, 210);
            this.cmbA3RAplicacionAgosto.Name = "cmbA3RAplicacionAgosto";
            this.cmbA3RAplicacionAgosto.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionAgosto.TabIndex = 52;
            // 
            // cmbA3RPeriodoAgosto
            // 
            this.cmbA3RPeriodoAgosto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoAgosto.FormattingEnabled = true;
            this.cmbA3RPeriodoAgosto.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoAgosto.Location = new System.Drawing.Point(620, 210);
            this.cmbA3RPeriodoAgosto.Name = "cmbA3RPeriodoAgosto";
            this.cmbA3RPeriodoAgosto.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoAgosto.TabIndex = 53;
            // 
            // lblA3Septiembre
            // 
            this.lblA3Septiembre.AutoSize = true;
            this.lblA3Septiembre.Location = new System.Drawing.Point(8, 237);
            this.lblA3Septiembre.Name = "lblA3Septiembre";
            this.lblA3Septiembre.Size = new System.Drawing.Size(60, 13);
            this.lblA3Septiembre.TabIndex = 54;
            this.lblA3Septiembre.Text = "Septiembre";
            // 
            // txtA3RMontoHistoricoSeptiembre
            // 
            this.txtA3RMontoHistoricoSeptiembre.Location = new System.Drawing.Point(100, 234);
            this.txtA3RMontoHistoricoSeptiembre.Name = "txtA3RMontoHistoricoSeptiembre";
            this.txtA3RMontoHistoricoSeptiembre.ReadOnly = true;
            this.txtA3RMontoHistoricoSeptiembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoSeptiembre.TabIndex = 55;
            this.txtA3RMontoHistoricoSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoSeptiembre
            // 
            this.txtA3RMontoCompensadoSeptiembre.Location = new System.Drawing.Point(220, 234);
            this.txtA3RMontoCompensadoSeptiembre.Name = "txtA3RMontoCompensadoSeptiembre";
            this.txtA3RMontoCompensadoSeptiembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoSeptiembre.TabIndex = 56;
            this.txtA3RMontoCompensadoSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoSeptiembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoSeptiembre_KeyPress);
            this.txtA3RMontoCompensadoSeptiembre.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoSeptiembre_TextChanged);
            // 
            // txtA3RSaldoAplicarSeptiembre
            // 
            this.txtA3RSaldoAplicarSeptiembre.Location = new System.Drawing.Point(340, 234);
            this.txtA3RSaldoAplicarSeptiembre.Name = "txtA3RSaldoAplicarSeptiembre";
            this.txtA3RSaldoAplicarSeptiembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarSeptiembre.TabIndex = 57;
            this.txtA3RSaldoAplicarSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarSeptiembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarSeptiembre_KeyPress);
            this.txtA3RSaldoAplicarSeptiembre.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarSeptiembre_TextChanged);
            // 
            // cmbA3RAplicacionSeptiembre
            // 
            this.cmbA3RAplicacionSeptiembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionSeptiembre.FormattingEnabled = true;
            this.cmbA3RAplicacionSeptiembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionSeptiembre.Location = new System.Drawing.Point(460, 234);
            this.cmbA3RAplicacionSeptiembre.Name = "cmbA3RAplicacionSeptiembre";
            this.cmbA3RAplicacionSeptiembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionSeptiembre.TabIndex = 58;
            // 
            // cmbA3RPeriodoSeptiembre
            // 
            this.cmbA3RPeriodoSeptiembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoSeptiembre.FormattingEnabled = true;
            this.cmbA3RPeriodoSeptiembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoSeptiembre.Location = new System.Drawing.Point(620, 234);
            this.cmbA3RPeriodoSeptiembre.Name = "cmbA3RPeriodoSeptiembre";
            this.cmbA3RPeriodoSeptiembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoSeptiembre.TabIndex = 59;
            // 
            // lblA3Octubre
            // 
            this.lblA3Octubre.AutoSize = true;
            this.lblA3Octubre.Location = new System.Drawing.Point(8, 261);
            this.lblA3Octubre.Name = "lblA3Octubre";
            this.lblA3Octubre.Size = new System.Drawing.Size(42, 13);
            this.lblA3Octubre.TabIndex = 60;
            this.lblA3Octubre.Text = "Octubre";
            // 
            // txtA3RMontoHistoricoOctubre
            // 
            this.txtA3RMontoHistoricoOctubre.Location = new System.Drawing.Point(100, 258);
            this.txtA3RMontoHistoricoOctubre.Name = "txtA3RMontoHistoricoOctubre";
            this.txtA3RMontoHistoricoOctubre.ReadOnly = true;
            this.txtA3RMontoHistoricoOctubre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoOctubre.TabIndex = 61;
            this.txtA3RMontoHistoricoOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoOctubre
            // 
            this.txtA3RMontoCompensadoOctubre.Location = new System.Drawing.Point(220, 258);
            this.txtA3RMontoCompensadoOctubre.Name = "txtA3RMontoCompensadoOctubre";
            this.txtA3RMontoCompensadoOctubre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoOctubre.TabIndex = 62;
            this.txtA3RMontoCompensadoOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoOctubre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoOctubre_KeyPress);
            this.txtA3RMontoCompensadoOctubre.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoOctubre_TextChanged);
            // 
            // txtA3RSaldoAplicarOctubre
            // 
            this.txtA3RSaldoAplicarOctubre.Location = new System.Drawing.Point(340, 258);
            this.txtA3RSaldoAplicarOctubre.Name = "txtA3RSaldoAplicarOctubre";
            this.txtA3RSaldoAplicarOctubre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarOctubre.TabIndex = 63;
            this.txtA3RSaldoAplicarOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarOctubre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarOctubre_KeyPress);
            this.txtA3RSaldoAplicarOctubre.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarOctubre_TextChanged);
            // 
            // cmbA3RAplicacionOctubre
            // 
            this.cmbA3RAplicacionOctubre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionOctubre.FormattingEnabled = true;
            this.cmbA3RAplicacionOctubre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionOctubre.Location = new System.Drawing.Point(460, 258);
            this.cmbA3RAplicacionOctubre.Name = "cmbA3RAplicacionOctubre";
            this.cmbA3RAplicacionOctubre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionOctubre.TabIndex = 64;
            // 
            // cmbA3RPeriodoOctubre
            // 
            this.cmbA3RPeriodoOctubre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoOctubre.FormattingEnabled = true;
            this.cmbA3RPeriodoOctubre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoOctubre.Location = new System.Drawing.Point(620, 258);
            this.cmbA3RPeriodoOctubre.Name = "cmbA3RPeriodoOctubre";
            this.cmbA3RPeriodoOctubre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoOctubre.TabIndex = 65;
            // 
            // lblA3Noviembre
            // 
            this.lblA3Noviembre.AutoSize = true;
            this.lblA3Noviembre.Location = new System.Drawing.Point(8, 285);
            this.lblA3Noviembre.Name = "lblA3Noviembre";
            this.lblA3Noviembre.Size = new System.Drawing.Size(54, 13);
            this.lblA3Noviembre.TabIndex = 66;
            this.lblA3Noviembre.Text = "Noviembre";
            // 
            // txtA3RMontoHistoricoNoviembre
            // 
            this.txtA3RMontoHistoricoNoviembre.Location = new System.Drawing.Point(100, 282);
            this.txtA3RMontoHistoricoNoviembre.Name = "txtA3RMontoHistoricoNoviembre";
            this.txtA3RMontoHistoricoNoviembre.ReadOnly = true;
            this.txtA3RMontoHistoricoNoviembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoNoviembre.TabIndex = 67;
            this.txtA3RMontoHistoricoNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoNoviembre
            // 
            this.txtA3RMontoCompensadoNoviembre.Location = new System.Drawing.Point(220, 282);
            this.txtA3RMontoCompensadoNoviembre.Name = "txtA3RMontoCompensadoNoviembre";
            this.txtA3RMontoCompensadoNoviembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoNoviembre.TabIndex = 68;
            this.txtA3RMontoCompensadoNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoNoviembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoNoviembre_KeyPress);
            this.txtA3RMontoCompensadoNoviembre.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoNoviembre_TextChanged);
            // 
            // txtA3RSaldoAplicarNoviembre
            // 
            this.txtA3RSaldoAplicarNoviembre.Location = new System.Drawing.Point(340, 282);
            this.txtA3RSaldoAplicarNoviembre.Name = "txtA3RSaldoAplicarNoviembre";
            this.txtA3RSaldoAplicarNoviembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarNoviembre.TabIndex = 69;
            this.txtA3RSaldoAplicarNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarNoviembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarNoviembre_KeyPress);
            this.txtA3RSaldoAplicarNoviembre.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarNoviembre_TextChanged);
            // 
            // cmbA3RAplicacionNoviembre
            // 
            this.cmbA3RAplicacionNoviembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionNoviembre.FormattingEnabled = true;
            this.cmbA3RAplicacionNoviembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionNoviembre.Location = new System.Drawing.Point(460, 282);
            this.cmbA3RAplicacionNoviembre.Name = "cmbA3RAplicacionNoviembre";
            this.cmbA3RAplicacionNoviembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionNoviembre.TabIndex = 70;
            // 
            // cmbA3RPeriodoNoviembre
            // 
            this.cmbA3RPeriodoNoviembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoNoviembre.FormattingEnabled = true;
            this.cmbA3RPeriodoNoviembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoNoviembre.Location = new System.Drawing.Point(620, 282);
            this.cmbA3RPeriodoNoviembre.Name = "cmbA3RPeriodoNoviembre";
            this.cmbA3RPeriodoNoviembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoNoviembre.TabIndex = 71;
            // 
            // lblA3Diciembre
            // 
            this.lblA3Diciembre.AutoSize = true;
            this.lblA3Diciembre.Location = new System.Drawing.Point(8, 309);
            this.lblA3Diciembre.Name = "lblA3Diciembre";
            this.lblA3Diciembre.Size = new System.Drawing.Size(54, 13);
            this.lblA3Diciembre.TabIndex = 72;
            this.lblA3Diciembre.Text = "Diciembre";
            // 
            // txtA3RMontoHistoricoDiciembre
            // 
            this.txtA3RMontoHistoricoDiciembre.Location = new System.Drawing.Point(100, 306);
            this.txtA3RMontoHistoricoDiciembre.Name = "txtA3RMontoHistoricoDiciembre";
            this.txtA3RMontoHistoricoDiciembre.ReadOnly = true;
            this.txtA3RMontoHistoricoDiciembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoDiciembre.TabIndex = 73;
            this.txtA3RMontoHistoricoDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoDiciembre
            // 
            this.txtA3RMontoCompensadoDiciembre.Location = new System.Drawing.Point(220, 306);
            this.txtA3RMontoCompensadoDiciembre.Name = "txtA3RMontoCompensadoDiciembre";
            this.txtA3RMontoCompensadoDiciembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoDiciembre.TabIndex = 74;
            this.txtA3RMontoCompensadoDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoDiciembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RMontoCompensadoDiciembre_KeyPress);
            this.txtA3RMontoCompensadoDiciembre.TextChanged += new System.EventHandler(this.txtA3RMontoCompensadoDiciembre_TextChanged);
            // 
            // txtA3RSaldoAplicarDiciembre
            // 
            this.txtA3RSaldoAplicarDiciembre.Location = new System.Drawing.Point(340, 306);
            this.txtA3RSaldoAplicarDiciembre.Name = "txtA3RSaldoAplicarDiciembre";
            this.txtA3RSaldoAplicarDiciembre.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarDiciembre.TabIndex = 75;
            this.txtA3RSaldoAplicarDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarDiciembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3RSaldoAplicarDiciembre_KeyPress);
            this.txtA3RSaldoAplicarDiciembre.TextChanged += new System.EventHandler(this.txtA3RSaldoAplicarDiciembre_TextChanged);
            // 
            // cmbA3RAplicacionDiciembre
            // 
            this.cmbA3RAplicacionDiciembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionDiciembre.FormattingEnabled = true;
            this.cmbA3RAplicacionDiciembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionDiciembre.Location = new System.Drawing.Point(460, 306);
            this.cmbA3RAplicacionDiciembre.Name = "cmbA3RAplicacionDiciembre";
            this.cmbA3RAplicacionDiciembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RAplicacionDiciembre.TabIndex = 76;
            // 
            // cmbA3RPeriodoDiciembre
            // 
            this.cmbA3RPeriodoDiciembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoDiciembre.FormattingEnabled = true;
            this.cmbA3RPeriodoDiciembre.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoDiciembre.Location = new System.Drawing.Point(620, 306);
            this.cmbA3RPeriodoDiciembre.Name = "cmbA3RPeriodoDiciembre";
            this.cmbA3RPeriodoDiciembre.Size = new System.Drawing.Size(150, 21);
            this.cmbA3RPeriodoDiciembre.TabIndex = 77;
            // 
            // lblA3ImporteTotal
            // 
            this.lblA3ImporteTotal.AutoSize = true;
            this.lblA3ImporteTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3ImporteTotal.Location = new System.Drawing.Point(8, 333);
            this.lblA3ImporteTotal.Name = "lblA3ImporteTotal";
            this.lblA3ImporteTotal.Size = new System.Drawing.Size(78, 13);
            this.lblA3ImporteTotal.TabIndex = 78;
            this.lblA3ImporteTotal.Text = "Importe total";
            // 
            // txtA3RMontoHistoricoImporteTotal
            // 
            this.txtA3RMontoHistoricoImporteTotal.Location = new System.Drawing.Point(100, 330);
            this.txtA3RMontoHistoricoImporteTotal.Name = "txtA3RMontoHistoricoImporteTotal";
            this.txtA3RMontoHistoricoImporteTotal.ReadOnly = true;
            this.txtA3RMontoHistoricoImporteTotal.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoHistoricoImporteTotal.TabIndex = 79;
            this.txtA3RMontoHistoricoImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RMontoCompensadoImporteTotal
            // 
            this.txtA3RMontoCompensadoImporteTotal.Location = new System.Drawing.Point(220, 330);
            this.txtA3RMontoCompensadoImporteTotal.Name = "txtA3RMontoCompensadoImporteTotal";
            this.txtA3RMontoCompensadoImporteTotal.ReadOnly = true;
            this.txtA3RMontoCompensadoImporteTotal.Size = new System.Drawing.Size(110, 20);
            this.txtA3RMontoCompensadoImporteTotal.TabIndex = 80;
            this.txtA3RMontoCompensadoImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RSaldoAplicarImporteTotal
            // 
            this.txtA3RSaldoAplicarImporteTotal.Location = new System.Drawing.Point(340, 330);
            this.txtA3RSaldoAplicarImporteTotal.Name = "txtA3RSaldoAplicarImporteTotal";
            this.txtA3RSaldoAplicarImporteTotal.ReadOnly = true;
            this.txtA3RSaldoAplicarImporteTotal.Size = new System.Drawing.Size(110, 20);
            this.txtA3RSaldoAplicarImporteTotal.TabIndex = 81;
            this.txtA3RSaldoAplicarImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnA3Save
            // 
            this.btnA3Save.Location = new System.Drawing.Point(680, 328);
            this.btnA3Save.Name = "btnA3Save";
            this.btnA3Save.Size = new System.Drawing.Size(90, 25);
            this.btnA3Save.TabIndex = 82;
            this.btnA3Save.Text = "Guardar";
            this.btnA3Save.UseVisualStyleBackColor = true;
            this.btnA3Save.Click += new System.EventHandler(this.btnA3Save_Click);
            // 
            // lblA3Title2
            // 
            this.lblA3Title2.AutoSize = true;
            this.lblA3Title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3Title2.Location = new System.Drawing.Point(8, 372);
            this.lblA3Title2.Name = "lblA3Title2";
            this.lblA3Title2.Size = new System.Drawing.Size(198, 13);
            this.lblA3Title2.TabIndex = 83;
            this.lblA3Title2.Text = "Pagos indebidos de otros períodos";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 394);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 13);
            this.label11.TabIndex = 84;
            this.label11.Text = "Período (mes - año)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(170, 394);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 85;
            this.label12.Text = "Monto histórico";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(280, 394);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 86;
            this.label13.Text = "Monto compensado";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(390, 394);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 87;
            this.label14.Text = "Saldo por aplicar";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(500, 394);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 13);
            this.label15.TabIndex = 88;
            this.label15.Text = "Aplicación efectuada";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(650, 394);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 13);
            this.label16.TabIndex = 89;
            this.label16.Text = "Período de aplicación";
            // 
            // cmbA3RMesAdd
            // 
            this.cmbA3RMesAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RMesAdd.FormattingEnabled = true;
            this.cmbA3RMesAdd.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RMesAdd.Location = new System.Drawing.Point(8, 410);
            this.cmbA3RMesAdd.Name = "cmbA3RMesAdd";
            this.cmbA3RMesAdd.Size = new System.Drawing.Size(90, 21);
            this.cmbA3RMesAdd.TabIndex = 90;
            // 
            // cmbA3RAnioAdd
            // 
            this.cmbA3RAnioAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAnioAdd.FormattingEnabled = true;
            this.cmbA3RAnioAdd.Items.AddRange(new object[] {
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.cmbA3RAnioAdd.Location = new System.Drawing.Point(102, 410);
            this.cmbA3RAnioAdd.Name = "cmbA3RAnioAdd";
            this.cmbA3RAnioAdd.Size = new System.Drawing.Size(60, 21);
            this.cmbA3RAnioAdd.TabIndex = 91;
            // 
            // txtA3RMontoHistoricoAdd
            // 
            this.txtA3RMontoHistoricoAdd.Location = new System.Drawing.Point(170, 410);
            this.txtA3RMontoHistoricoAdd.Name = "txtA3RMontoHistoricoAdd";
            this.txtA3RMontoHistoricoAdd.Size = new System.Drawing.Size(100, 20);
            this.txtA3RMontoHistoricoAdd.TabIndex = 92;
            this.txtA3RMontoHistoricoAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoHistoricoAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoHistoricoAdd_KeyPress);
            // 
            // txtA3RMontoCompensadoAdd
            // 
            this.txtA3RMontoCompensadoAdd.Location = new System.Drawing.Point(280, 410);
            this.txtA3RMontoCompensadoAdd.Name = "txtA3RMontoCompensadoAdd";
            this.txtA3RMontoCompensadoAdd.Size = new System.Drawing.Size(100, 20);
            this.txtA3RMontoCompensadoAdd.TabIndex = 93;
            this.txtA3RMontoCompensadoAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RMontoCompensadoAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoAdd_KeyPress);
            // 
            // txtA3RSaldoAplicarAdd
            // 
            this.txtA3RSaldoAplicarAdd.Location = new System.Drawing.Point(390, 410);
            this.txtA3RSaldoAplicarAdd.Name = "txtA3RSaldoAplicarAdd";
            this.txtA3RSaldoAplicarAdd.Size = new System.Drawing.Size(100, 20);
            this.txtA3RSaldoAplicarAdd.TabIndex = 94;
            this.txtA3RSaldoAplicarAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA3RSaldoAplicarAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarAdd_KeyPress);
            // 
            // cmbA3RAplicacionEfectuadaAdd
            // 
            this.cmbA3RAplicacionEfectuadaAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RAplicacionEfectuadaAdd.FormattingEnabled = true;
            this.cmbA3RAplicacionEfectuadaAdd.Items.AddRange(new object[] {
            "-Seleccione-",
            "Compensación",
            "Devolución"});
            this.cmbA3RAplicacionEfectuadaAdd.Location = new System.Drawing.Point(500, 410);
            this.cmbA3RAplicacionEfectuadaAdd.Name = "cmbA3RAplicacionEfectuadaAdd";
            this.cmbA3RAplicacionEfectuadaAdd.Size = new System.Drawing.Size(140, 21);
            this.cmbA3RAplicacionEfectuadaAdd.TabIndex = 95;
            // 
            // cmbA3RPeriodoEjercicioAdd
            // 
            this.cmbA3RPeriodoEjercicioAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA3RPeriodoEjercicioAdd.FormattingEnabled = true;
            this.cmbA3RPeriodoEjercicioAdd.Items.AddRange(new object[] {
            "-Seleccione-",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbA3RPeriodoEjercicioAdd.Location = new System.Drawing.Point(650, 410);
            this.cmbA3RPeriodoEjercicioAdd.Name = "cmbA3RPeriodoEjercicioAdd";
            this.cmbA3RPeriodoEjercicioAdd.Size = new System.Drawing.Size(140, 21);
            this.cmbA3RPeriodoEjercicioAdd.TabIndex = 96;
            // 
            // btnActionA3RetAdd
            // 
            this.btnActionA3RetAdd.Location = new System.Drawing.Point(800, 408);
            this.btnActionA3RetAdd.Name = "btnActionA3RetAdd";
            this.btnActionA3RetAdd.Size = new System.Drawing.Size(80, 25);
            this.btnActionA3RetAdd.TabIndex = 97;
            this.btnActionA3RetAdd.Text = "Agregar";
            this.btnActionA3RetAdd.UseVisualStyleBackColor = true;
            this.btnActionA3RetAdd.Click += new System.EventHandler(this.btnActionA3RetAdd_Click);
            // 
            // btnActionA3RetEdit
            // 
            this.btnActionA3RetEdit.Location = new System.Drawing.Point(885, 408);
            this.btnActionA3RetEdit.Name = "btnActionA3RetEdit";
            this.btnActionA3RetEdit.Size = new System.Drawing.Size(80, 25);
            this.btnActionA3RetEdit.TabIndex = 98;
            this.btnActionA3RetEdit.Text = "Modificar";
            this.btnActionA3RetEdit.UseVisualStyleBackColor = true;
            this.btnActionA3RetEdit.Click += new System.EventHandler(this.btnActionA3RetEdit_Click);
            // 
            // btnActionA3RetDelete
            // 
            this.btnActionA3RetDelete.Location = new System.Drawing.Point(970, 408);
            this.btnActionA3RetDelete.Name = "btnActionA3RetDelete";
            this.btnActionA3RetDelete.Size = new System.Drawing.Size(80, 25);
            this.btnActionA3RetDelete.TabIndex = 99;
            this.btnActionA3RetDelete.Text = "Eliminar";
            this.btnActionA3RetDelete.UseVisualStyleBackColor = true;
            this.btnActionA3RetDelete.Click += new System.EventHandler(this.btnActionA3RetDelete_Click);
            // 
            // gvA3Ret
            // 
            this.gvA3Ret.AllowUserToAddRows = false;
            this.gvA3Ret.AllowUserToDeleteRows = false;
            this.gvA3Ret.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.gvA3Ret.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvA3Ret.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvA3Ret.Location = new System.Drawing.Point(8, 440);
            this.gvA3Ret.MultiSelect = false;
            this.gvA3Ret.Name = "gvA3Ret";
            this.gvA3Ret.ReadOnly = true;
            this.gvA3Ret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvA3Ret.Size = new System.Drawing.Size(900, 150);
            this.gvA3Ret.TabIndex = 100;
            // 
            // lblA3ImporteTotalGrid
            // 
            this.lblA3ImporteTotalGrid.AutoSize = true;
            this.lblA3ImporteTotalGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3ImporteTotalGrid.Location = new System.Drawing.Point(8, 599);
            this.lblA3ImporteTotalGrid.Name = "lblA3ImporteTotalGrid";
            this.lblA3ImporteTotalGrid.Size = new System.Drawing.Size(78, 13);
            this.lblA3ImporteTotalGrid.TabIndex = 101;
            this.lblA3ImporteTotalGrid.Text = "Importe total";
            // 
            // txtA3RGridTMontoHistorico
            // 
            this.txtA3RGridTMontoHistorico.Location = new System.Drawing.Point(170, 596);
            this.txtA3RGridTMontoHistorico.Name = "txtA3RGridTMontoHistorico";
            this.txtA3RGridTMontoHistorico.ReadOnly = true;
            this.txtA3RGridTMontoHistorico.Size = new System.Drawing.Size(100, 20);
            this.txtA3RGridTMontoHistorico.TabIndex = 102;
            this.txtA3RGridTMontoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RGridTMontoCompensado
            // 
            this.txtA3RGridTMontoCompensado.Location = new System.Drawing.Point(280, 596);
            this.txtA3RGridTMontoCompensado.Name = "txtA3RGridTMontoCompensado";
            this.txtA3RGridTMontoCompensado.ReadOnly = true;
            this.txtA3RGridTMontoCompensado.Size = new System.Drawing.Size(100, 20);
            this.txtA3RGridTMontoCompensado.TabIndex = 103;
            this.txtA3RGridTMontoCompensado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA3RGridTSaldoPorAplicar
            // 
            this.txtA3RGridTSaldoPorAplicar.Location = new System.Drawing.Point(390, 596);
            this.txtA3RGridTSaldoPorAplicar.Name = "txtA3RGridTSaldoPorAplicar";
            this.txtA3RGridTSaldoPorAplicar.ReadOnly = true;
            this.txtA3RGridTSaldoPorAplicar.Size = new System.Drawing.Size(100, 20);
            this.txtA3RGridTSaldoPorAplicar.TabIndex = 104;
            this.txtA3RGridTSaldoPorAplicar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4Periodo
            // 
            this.lblA4Periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA4Periodo.Location = new System.Drawing.Point(8, 12);
            this.lblA4Periodo.Name = "lblA4Periodo";
            this.lblA4Periodo.Size = new System.Drawing.Size(130, 13);
            this.lblA4Periodo.TabIndex = 0;
            this.lblA4Periodo.Text = "Período";
            // 
            // lblA4ImpuestoPorPagar
            // 
            this.lblA4ImpuestoPorPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA4ImpuestoPorPagar.Location = new System.Drawing.Point(150, 12);
            this.lblA4ImpuestoPorPagar.Name = "lblA4ImpuestoPorPagar";
            this.lblA4ImpuestoPorPagar.Size = new System.Drawing.Size(130, 13);
            this.lblA4ImpuestoPorPagar.TabIndex = 1;
            this.lblA4ImpuestoPorPagar.Text = "Impuesto por pagar";
            // 
            // lblA4M1
            // 
            this.lblA4M1.AutoSize = true;
            this.lblA4M1.Location = new System.Drawing.Point(8, 39);
            this.lblA4M1.Name = "lblA4M1";
            this.lblA4M1.Size = new System.Drawing.Size(30, 13);
            this.lblA4M1.TabIndex = 2;
            this.lblA4M1.Text = "Enero";
            // 
            // txtA4M1
            // 
            this.txtA4M1.Location = new System.Drawing.Point(150, 36);
            this.txtA4M1.Name = "txtA4M1";
            this.txtA4M1.ReadOnly = true;
            this.txtA4M1.Size = new System.Drawing.Size(130, 20);
            this.txtA4M1.TabIndex = 3;
            this.txtA4M1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M2
            // 
            this.lblA4M2.AutoSize = true;
            this.lblA4M2.Location = new System.Drawing.Point(8, 63);
            this.lblA4M2.Name = "lblA4M2";
            this.lblA4M2.Size = new System.Drawing.Size(42, 13);
            this.lblA4M2.TabIndex = 4;
            this.lblA4M2.Text = "Febrero";
            // 
            // txtA4M2
            // 
            this.txtA4M2.Location = new System.Drawing.Point(150, 60);
            this.txtA4M2.Name = "txtA4M2";
            this.txtA4M2.ReadOnly = true;
            this.txtA4M2.Size = new System.Drawing.Size(130, 20);
            this.txtA4M2.TabIndex = 5;
            this.txtA4M2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M3
            // 
            this.lblA4M3.AutoSize = true;
            this.lblA4M3.Location = new System.Drawing.Point(8, 87);
            this.lblA4M3.Name = "lblA4M3";
            this.lblA4M3.Size = new System.Drawing.Size(30, 13);
            this.lblA4M3.TabIndex = 6;
            this.lblA4M3.Text = "Marzo";
            // 
            // txtA4M3
            // 
            this.txtA4M3.Location = new System.Drawing.Point(150, 84);
            this.txtA4M3.Name = "txtA4M3";
            this.txtA4M3.ReadOnly = true;
            this.txtA4M3.Size = new System.Drawing.Size(130, 20);
            this.txtA4M3.TabIndex = 7;
            this.txtA4M3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M4
            // 
            this.lblA4M4.AutoSize = true;
            this.lblA4M4.Location = new System.Drawing.Point(8, 111);
            this.lblA4M4.Name = "lblA4M4";
            this.lblA4M4.Size = new System.Drawing.Size(30, 13);
            this.lblA4M4.TabIndex = 8;
            this.lblA4M4.Text = "Abril";
            // 
            // txtA4M4
            // 
            this.txtA4M4.Location = new System.Drawing.Point(150, 108);
            this.txtA4M4.Name = "txtA4M4";
            this.txtA4M4.ReadOnly = true;
            this.txtA4M4.Size = new System.Drawing.Size(130, 20);
            this.txtA4M4.TabIndex = 9;
            this.txtA4M4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M5
            // 
            this.lblA4M5.AutoSize = true;
            this.lblA4M5.Location = new System.Drawing.Point(8, 135);
            this.lblA4M5.Name = "lblA4M5";
            this.lblA4M5.Size = new System.Drawing.Size(24, 13);
            this.lblA4M5.TabIndex = 10;
            this.lblA4M5.Text = "Mayo";
            // 
            // txtA4M5
            // 
            this.txtA4M5.Location = new System.Drawing.Point(150, 132);
            this.txtA4M5.Name = "txtA4M5";
            this.txtA4M5.ReadOnly = true;
            this.txtA4M5.Size = new System.Drawing.Size(130, 20);
            this.txtA4M5.TabIndex = 11;
            this.txtA4M5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M6
            // 
            this.lblA4M6.AutoSize = true;
            this.lblA4M6.Location = new System.Drawing.Point(8, 159);
            this.lblA4M6.Name = "lblA4M6";
            this.lblA4M6.Size = new System.Drawing.Size(30, 13);
            this.lblA4M6.TabIndex = 12;
            this.lblA4M6.Text = "Junio";
            // 
            // txtA4M6
            // 
            this.txtA4M6.Location = new System.Drawing.Point(150, 156);
            this.txtA4M6.Name = "txtA4M6";
            this.txtA4M6.ReadOnly = true;
            this.txtA4M6.Size = new System.Drawing.Size(130, 20);
            this.txtA4M6.TabIndex = 13;
            this.txtA4M6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M7
            // 
            this.lblA4M7.AutoSize = true;
            this.lblA4M7.Location = new System.Drawing.Point(8, 183);
            this.lblA4M7.Name = "lblA4M7";
            this.lblA4M7.Size = new System.Drawing.Size(30, 13);
            this.lblA4M7.TabIndex = 14;
            this.lblA4M7.Text = "Julio";
            // 
            // txtA4M7
            // 
            this.txtA4M7.Location = new System.Drawing.Point(150, 180);
            this.txtA4M7.Name = "txtA4M7";
            this.txtA4M7.ReadOnly = true;
            this.txtA4M7.Size = new System.Drawing.Size(130, 20);
            this.txtA4M7.TabIndex = 15;
            this.txtA4M7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M8
            // 
            this.lblA4M8.AutoSize = true;
            this.lblA4M8.Location = new System.Drawing.Point(8, 207);
            this.lblA4M8.Name = "lblA4M8";
            this.lblA4M8.Size = new System.Drawing.Size(36, 13);
            this.lblA4M8.TabIndex = 16;
            this.lblA4M8.Text = "Agosto";
            // 
            // txtA4M8
            // 
            this.txtA4M8.Location = new System.Drawing.Point(150, 204);
            this.txtA4M8.Name = "txtA4M8";
            this.txtA4M8.ReadOnly = true;
            this.txtA4M8.Size = new System.Drawing.Size(130, 20);
            this.txtA4M8.TabIndex = 17;
            this.txtA4M8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M9
            // 
            this.lblA4M9.AutoSize = true;
            this.lblA4M9.Location = new System.Drawing.Point(8, 231);
            this.lblA4M9.Name = "lblA4M9";
            this.lblA4M9.Size = new System.Drawing.Size(60, 13);
            this.lblA4M9.TabIndex = 18;
            this.lblA4M9.Text = "Septiembre";
            // 
            // txtA4M9
            // 
            this.txtA4M9.Location = new System.Drawing.Point(150, 228);
            this.txtA4M9.Name = "txtA4M9";
            this.txtA4M9.ReadOnly = true;
            this.txtA4M9.Size = new System.Drawing.Size(130, 20);
            this.txtA4M9.TabIndex = 19;
            this.txtA4M9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M10
            // 
            this.lblA4M10.AutoSize = true;
            this.lblA4M10.Location = new System.Drawing.Point(8, 255);
            this.lblA4M10.Name = "lblA4M10";
            this.lblA4M10.Size = new System.Drawing.Size(42, 13);
            this.lblA4M10.TabIndex = 20;
            this.lblA4M10.Text = "Octubre";
            // 
            // txtA4M10
            // 
            this.txtA4M10.Location = new System.Drawing.Point(150, 252);
            this.txtA4M10.Name = "txtA4M10";
            this.txtA4M10.ReadOnly = true;
            this.txtA4M10.Size = new System.Drawing.Size(130, 20);
            this.txtA4M10.TabIndex = 21;
            this.txtA4M10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M11
            // 
            this.lblA4M11.AutoSize = true;
            this.lblA4M11.Location = new System.Drawing.Point(8, 279);
            this.lblA4M11.Name = "lblA4M11";
            this.lblA4M11.Size = new System.Drawing.Size(54, 13);
            this.lblA4M11.TabIndex = 22;
            this.lblA4M11.Text = "Noviembre";
            // 
            // txtA4M11
            // 
            this.txtA4M11.Location = new System.Drawing.Point(150, 276);
            this.txtA4M11.Name = "txtA4M11";
            this.txtA4M11.ReadOnly = true;
            this.txtA4M11.Size = new System.Drawing.Size(130, 20);
            this.txtA4M11.TabIndex = 23;
            this.txtA4M11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4M12
            // 
            this.lblA4M12.AutoSize = true;
            this.lblA4M12.Location = new System.Drawing.Point(8, 303);
            this.lblA4M12.Name = "lblA4M12";
            this.lblA4M12.Size = new System.Drawing.Size(54, 13);
            this.lblA4M12.TabIndex = 24;
            this.lblA4M12.Text = "Diciembre";
            // 
            // txtA4M12
            // 
            this.txtA4M12.Location = new System.Drawing.Point(150, 300);
            this.txtA4M12.Name = "txtA4M12";
            this.txtA4M12.ReadOnly = true;
            this.txtA4M12.Size = new System.Drawing.Size(130, 20);
            this.txtA4M12.TabIndex = 25;
            this.txtA4M12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblA4Total
            // 
            this.lblA4Total.AutoSize = true;
            this.lblA4Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA4Total.Location = new System.Drawing.Point(8, 327);
            this.lblA4Total.Name = "lblA4Total";
            this.lblA4Total.Size = new System.Drawing.Size(30, 13);
            this.lblA4Total.TabIndex = 26;
            this.lblA4Total.Text = "Total";
            // 
            // txtA4Total
            // 
            this.txtA4Total.Location = new System.Drawing.Point(150, 324);
            this.txtA4Total.Name = "txtA4Total";
            this.txtA4Total.ReadOnly = true;
            this.txtA4Total.Size = new System.Drawing.Size(130, 20);
            this.txtA4Total.TabIndex = 27;
            this.txtA4Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmGrid1
            // 
            this.cmGrid1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmG1mAdd,
            this.cmG1mEdit,
            this.cmG1mDelete});
            this.cmGrid1.Name = "cmGrid1";
            this.cmGrid1.Size = new System.Drawing.Size(200, 70);
            // 
            // cmG1mAdd
            // 
            this.cmG1mAdd.Name = "cmG1mAdd";
            this.cmG1mAdd.Size = new System.Drawing.Size(199, 22);
            this.cmG1mAdd.Text = "Agregar remuneración";
            this.cmG1mAdd.Click += new System.EventHandler(this.cmG1mAdd_Click);
            // 
            // cmG1mEdit
            // 
            this.cmG1mEdit.Name = "cmG1mEdit";
            this.cmG1mEdit.Size = new System.Drawing.Size(199, 22);
            this.cmG1mEdit.Text = "Modificar remuneración";
            this.cmG1mEdit.Click += new System.EventHandler(this.cmG1mEdit_Click);
            // 
            // cmG1mDelete
            // 
            this.cmG1mDelete.Name = "cmG1mDelete";
            this.cmG1mDelete.Size = new System.Drawing.Size(199, 22);
            this.cmG1mDelete.Text = "Eliminar remuneración";
            this.cmG1mDelete.Click += new System.EventHandler(this.cmG1mDelete_Click);
            // 
            // cmGrid2
            // 
            this.cmGrid2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.cmGrid2.Name = "cmGrid2";
            this.cmGrid2.Size = new System.Drawing.Size(200, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem1.Text = "Agregar remuneración";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem2.Text = "Modificar remuneración";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem3.Text = "Eliminar remuneración";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // frmInformacionCuantitativaB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.lblTituloPrincipalNombre);
            this.Controls.Add(this.lblEjercicioFiscalCI);
            this.Controls.Add(this.lblEjercicioFCI);
            this.Controls.Add(this.tabGroupMainInformacionCuantitativa);
            this.Name = "frmInformacionCuantitativaB";
            this.Text = "Información cuantitativa - Contribuyentes a los que debió retenerse el impuesto";
            this.Load += new System.EventHandler(this.frmInformacionCuantitativa_Load);
            this.tabGroupMainInformacionCuantitativa.ResumeLayout(false);
            this.tabIdentificacionContribuyente.ResumeLayout(false);
            this.tabIdentificacionContribuyente.PerformLayout();
            this.tabAnexo2.ResumeLayout(false);
            this.tabAnexo2.PerformLayout();
            this.tabAnexo3.ResumeLayout(false);
            this.tabAnexo3.PerformLayout();
            this.tabAnexo4.ResumeLayout(false);
            this.tabAnexo4.PerformLayout();
            this.cmGrid1.ResumeLayout(false);
            this.cmGrid2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvA2RetFoliosAcumulados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvA3Ret)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
