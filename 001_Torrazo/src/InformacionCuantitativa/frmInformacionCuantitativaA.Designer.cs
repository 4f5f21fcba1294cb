namespace Torrazo.InformacionCuantitativa
{
	partial class frmInformacionCuantitativaA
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTituloPrincipalNombre = new System.Windows.Forms.Label();
			this.lblEjercicioFCI = new System.Windows.Forms.Label();
			this.tabGroupMainInformacionCuantitativa = new System.Windows.Forms.TabControl();
			this.tabIdentificacionContribuyente = new System.Windows.Forms.TabPage();
			this.tabAnexo2 = new System.Windows.Forms.TabPage();
			this.tabAnexo3 = new System.Windows.Forms.TabPage();
			this.tabAnexo4 = new System.Windows.Forms.TabPage();
			this.tabAnexo5 = new System.Windows.Forms.TabPage();
			this.tabAnexo6 = new System.Windows.Forms.TabPage();
			this.cmGrid1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmG1mAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.cmG1mEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.cmG1mDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cmGrid2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmGrid1A6 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmGrid2A6 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.lblA1Establecimiento = new System.Windows.Forms.Label();
			this.cmbA1CieID = new System.Windows.Forms.ComboBox();
			this.lblA1Municipio = new System.Windows.Forms.Label();
			this.txtA1Municipio = new System.Windows.Forms.TextBox();
			this.g1 = new FlexCell.Grid();
			this.g2 = new FlexCell.Grid();
			this.btnAnexo1Save = new System.Windows.Forms.Button();
			this.lblA2Mes = new System.Windows.Forms.Label();
			this.cmbA2Meses = new System.Windows.Forms.ComboBox();
			this.btnA2VerAnual = new System.Windows.Forms.Button();
			this.gPrincipal = new FlexCell.Grid();
			this.lblA2Folios = new System.Windows.Forms.Label();
			this.gvAnexo2FoliosAcumulados = new System.Windows.Forms.DataGridView();
			this.btnAnexo2Save = new System.Windows.Forms.Button();
			this.lblA3H6 = new System.Windows.Forms.Label();
			this.lblA3H96 = new System.Windows.Forms.Label();
			this.lblA3H216 = new System.Windows.Forms.Label();
			this.lblA3H336 = new System.Windows.Forms.Label();
			this.lblA3H456 = new System.Windows.Forms.Label();
			this.lblA3H616 = new System.Windows.Forms.Label();
			this.lblA3Enero = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoEnero = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoEnero = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarEnero = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionEnero = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoEnero = new System.Windows.Forms.ComboBox();
			this.lblA3Febrero = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoFebrero = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoFebrero = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarFebrero = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionFebrero = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoFebrero = new System.Windows.Forms.ComboBox();
			this.lblA3Marzo = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoMarzo = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoMarzo = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarMarzo = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionMarzo = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoMarzo = new System.Windows.Forms.ComboBox();
			this.lblA3Abril = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoAbril = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoAbril = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarAbril = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionAbril = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoAbril = new System.Windows.Forms.ComboBox();
			this.lblA3Mayo = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoMayo = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoMayo = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarMayo = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionMayo = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoMayo = new System.Windows.Forms.ComboBox();
			this.lblA3Junio = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoJunio = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoJunio = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarJunio = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionJunio = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoJunio = new System.Windows.Forms.ComboBox();
			this.lblA3Julio = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoJulio = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoJulio = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarJulio = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionJulio = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoJulio = new System.Windows.Forms.ComboBox();
			this.lblA3Agosto = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoAgosto = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoAgosto = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarAgosto = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionAgosto = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoAgosto = new System.Windows.Forms.ComboBox();
			this.lblA3Septiembre = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoSeptiembre = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoSeptiembre = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarSeptiembre = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionSeptiembre = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoSeptiembre = new System.Windows.Forms.ComboBox();
			this.lblA3Octubre = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoOctubre = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoOctubre = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarOctubre = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionOctubre = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoOctubre = new System.Windows.Forms.ComboBox();
			this.lblA3Noviembre = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoNoviembre = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoNoviembre = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarNoviembre = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionNoviembre = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoNoviembre = new System.Windows.Forms.ComboBox();
			this.lblA3Diciembre = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoDiciembre = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoDiciembre = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarDiciembre = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionDiciembre = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoDiciembre = new System.Windows.Forms.ComboBox();
			this.lblA3Total = new System.Windows.Forms.Label();
			this.txtA3MontoHistoricoImporteTotal = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoImporteTotal = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarImporteTotal = new System.Windows.Forms.TextBox();
			this.btnA3Save = new System.Windows.Forms.Button();
			this.lblA3Otros = new System.Windows.Forms.Label();
			this.lblA3A6 = new System.Windows.Forms.Label();
			this.lblA3A100 = new System.Windows.Forms.Label();
			this.lblA3A166 = new System.Windows.Forms.Label();
			this.lblA3A272 = new System.Windows.Forms.Label();
			this.lblA3A378 = new System.Windows.Forms.Label();
			this.lblA3A484 = new System.Windows.Forms.Label();
			this.lblA3A620 = new System.Windows.Forms.Label();
			this.cmbA3MesAdd = new System.Windows.Forms.ComboBox();
			this.cmbA3AnioAdd = new System.Windows.Forms.ComboBox();
			this.txtA3MontoHistoricoAdd = new System.Windows.Forms.TextBox();
			this.txtA3MontoCompensadoAdd = new System.Windows.Forms.TextBox();
			this.txtA3SaldoAplicarAdd = new System.Windows.Forms.TextBox();
			this.cmbA3AplicacionEfectuadaAdd = new System.Windows.Forms.ComboBox();
			this.cmbA3PeriodoEjercicioAdd = new System.Windows.Forms.ComboBox();
			this.btnA3Add = new System.Windows.Forms.Button();
			this.btnA3Edit = new System.Windows.Forms.Button();
			this.btnA3Delete = new System.Windows.Forms.Button();
			this.gvA3 = new System.Windows.Forms.DataGridView();
			this.lblA3GridTotal = new System.Windows.Forms.Label();
			this.txtA3GridTMontoHistorico = new System.Windows.Forms.TextBox();
			this.txtA3GridTMontoCompensado = new System.Windows.Forms.TextBox();
			this.txtA3GridTSaldoPorAplicar = new System.Windows.Forms.TextBox();
			this.lblA4Titulo = new System.Windows.Forms.Label();
			this.lblA4Enero = new System.Windows.Forms.Label();
			this.txtA4M1 = new System.Windows.Forms.TextBox();
			this.lblA4Febrero = new System.Windows.Forms.Label();
			this.txtA4M2 = new System.Windows.Forms.TextBox();
			this.lblA4Marzo = new System.Windows.Forms.Label();
			this.txtA4M3 = new System.Windows.Forms.TextBox();
			this.lblA4Abril = new System.Windows.Forms.Label();
			this.txtA4M4 = new System.Windows.Forms.TextBox();
			this.lblA4Mayo = new System.Windows.Forms.Label();
			this.txtA4M5 = new System.Windows.Forms.TextBox();
			this.lblA4Junio = new System.Windows.Forms.Label();
			this.txtA4M6 = new System.Windows.Forms.TextBox();
			this.lblA4Julio = new System.Windows.Forms.Label();
			this.txtA4M7 = new System.Windows.Forms.TextBox();
			this.lblA4Agosto = new System.Windows.Forms.Label();
			this.txtA4M8 = new System.Windows.Forms.TextBox();
			this.lblA4Septiembre = new System.Windows.Forms.Label();
			this.txtA4M9 = new System.Windows.Forms.TextBox();
			this.lblA4Octubre = new System.Windows.Forms.Label();
			this.txtA4M10 = new System.Windows.Forms.TextBox();
			this.lblA4Noviembre = new System.Windows.Forms.Label();
			this.txtA4M11 = new System.Windows.Forms.TextBox();
			this.lblA4Diciembre = new System.Windows.Forms.Label();
			this.txtA4M12 = new System.Windows.Forms.TextBox();
			this.lblA4Total = new System.Windows.Forms.Label();
			this.txtA4Total = new System.Windows.Forms.TextBox();
			this.lblA5Remuneraciones = new System.Windows.Forms.Label();
			this.cmbA5Remuneraciones = new System.Windows.Forms.ComboBox();
			this.lblA5C6 = new System.Windows.Forms.Label();
			this.lblA5C216 = new System.Windows.Forms.Label();
			this.lblA5C426 = new System.Windows.Forms.Label();
			this.lblA5C566 = new System.Windows.Forms.Label();
			this.txtA5CuentaSubcuenta = new System.Windows.Forms.TextBox();
			this.txtA5ReferenciaContable = new System.Windows.Forms.TextBox();
			this.cmbA5TipoCuenta = new System.Windows.Forms.ComboBox();
			this.txtA5SaldoAjustado = new System.Windows.Forms.TextBox();
			this.btnA5Add = new System.Windows.Forms.Button();
			this.btnA5Edit = new System.Windows.Forms.Button();
			this.btnA5Delete = new System.Windows.Forms.Button();
			this.dgA5 = new System.Windows.Forms.DataGridView();
			this.lblA5T0 = new System.Windows.Forms.Label();
			this.txtA5CifrasDictaminadas = new System.Windows.Forms.TextBox();
			this.lblA5T1 = new System.Windows.Forms.Label();
			this.txtA5SaldoFinal = new System.Windows.Forms.MaskedTextBox();
			this.lblA5T2 = new System.Windows.Forms.Label();
			this.txtA5DiferenciasDeterminadas = new System.Windows.Forms.TextBox();
			this.lblA5Aclaraciones = new System.Windows.Forms.Label();
			this.txtA5AclaracionesPertinentes = new System.Windows.Forms.TextBox();
			this.btnA5Action = new System.Windows.Forms.Button();
			this.g1A6 = new FlexCell.Grid();
			this.g2A6 = new FlexCell.Grid();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabGroupMainInformacionCuantitativa.SuspendLayout();
			this.tabIdentificacionContribuyente.SuspendLayout();
			this.tabAnexo2.SuspendLayout();
			this.tabAnexo3.SuspendLayout();
			this.tabAnexo4.SuspendLayout();
			this.tabAnexo5.SuspendLayout();
			this.tabAnexo6.SuspendLayout();
			this.cmGrid1.SuspendLayout();
			this.cmGrid2.SuspendLayout();
			this.cmGrid1A6.SuspendLayout();
			this.cmGrid2A6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvAnexo2FoliosAcumulados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvA3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgA5)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTituloPrincipalNombre
			// 
			this.lblTituloPrincipalNombre.AutoSize = true;
			this.lblTituloPrincipalNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTituloPrincipalNombre.Location = new System.Drawing.Point(12, 9);
			this.lblTituloPrincipalNombre.Name = "lblTituloPrincipalNombre";
			this.lblTituloPrincipalNombre.TabIndex = 0;
			this.lblTituloPrincipalNombre.Text = "";
			// 
			// lblEjercicioFCI
			// 
			this.lblEjercicioFCI.AutoSize = true;
			this.lblEjercicioFCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEjercicioFCI.Location = new System.Drawing.Point(500, 9);
			this.lblEjercicioFCI.Name = "lblEjercicioFCI";
			this.lblEjercicioFCI.TabIndex = 1;
			this.lblEjercicioFCI.Text = "";
			// 
			// tabGroupMainInformacionCuantitativa
			// 
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabIdentificacionContribuyente);
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo2);
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo3);
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo4);
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo5);
			this.tabGroupMainInformacionCuantitativa.Controls.Add(this.tabAnexo6);
			this.tabGroupMainInformacionCuantitativa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabGroupMainInformacionCuantitativa.Location = new System.Drawing.Point(6, 32);
			this.tabGroupMainInformacionCuantitativa.Name = "tabGroupMainInformacionCuantitativa";
			this.tabGroupMainInformacionCuantitativa.SelectedIndex = 0;
			this.tabGroupMainInformacionCuantitativa.Size = new System.Drawing.Size(748, 662);
			this.tabGroupMainInformacionCuantitativa.TabIndex = 2;
			this.tabGroupMainInformacionCuantitativa.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabGroupMainInformacionCuantitativa_Selected);
			// 
			// tabIdentificacionContribuyente
			// 
			this.tabIdentificacionContribuyente.Controls.Add(this.lblA1Establecimiento);
			this.tabIdentificacionContribuyente.Controls.Add(this.cmbA1CieID);
			this.tabIdentificacionContribuyente.Controls.Add(this.lblA1Municipio);
			this.tabIdentificacionContribuyente.Controls.Add(this.txtA1Municipio);
			this.tabIdentificacionContribuyente.Controls.Add(this.g1);
			this.tabIdentificacionContribuyente.Controls.Add(this.g2);
			this.tabIdentificacionContribuyente.Controls.Add(this.btnAnexo1Save);
			this.tabIdentificacionContribuyente.Location = new System.Drawing.Point(4, 22);
			this.tabIdentificacionContribuyente.Name = "tabIdentificacionContribuyente";
			this.tabIdentificacionContribuyente.Size = new System.Drawing.Size(740, 636);
			this.tabIdentificacionContribuyente.TabIndex = 3;
			this.tabIdentificacionContribuyente.Text = "Anexo 1";
			this.tabIdentificacionContribuyente.UseVisualStyleBackColor = true;
			// 
			// tabAnexo2
			// 
			this.tabAnexo2.Controls.Add(this.lblA2Mes);
			this.tabAnexo2.Controls.Add(this.cmbA2Meses);
			this.tabAnexo2.Controls.Add(this.btnA2VerAnual);
			this.tabAnexo2.Controls.Add(this.gPrincipal);
			this.tabAnexo2.Controls.Add(this.lblA2Folios);
			this.tabAnexo2.Controls.Add(this.gvAnexo2FoliosAcumulados);
			this.tabAnexo2.Controls.Add(this.btnAnexo2Save);
			this.tabAnexo2.Location = new System.Drawing.Point(4, 22);
			this.tabAnexo2.Name = "tabAnexo2";
			this.tabAnexo2.Size = new System.Drawing.Size(740, 636);
			this.tabAnexo2.TabIndex = 4;
			this.tabAnexo2.Text = "Anexo 2";
			this.tabAnexo2.UseVisualStyleBackColor = true;
			// 
			// tabAnexo3
			// 
			this.tabAnexo3.Controls.Add(this.lblA3H6);
			this.tabAnexo3.Controls.Add(this.lblA3H96);
			this.tabAnexo3.Controls.Add(this.lblA3H216);
			this.tabAnexo3.Controls.Add(this.lblA3H336);
			this.tabAnexo3.Controls.Add(this.lblA3H456);
			this.tabAnexo3.Controls.Add(this.lblA3H616);
			this.tabAnexo3.Controls.Add(this.lblA3Enero);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoEnero);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoEnero);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarEnero);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionEnero);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoEnero);
			this.tabAnexo3.Controls.Add(this.lblA3Febrero);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoFebrero);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoFebrero);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarFebrero);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionFebrero);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoFebrero);
			this.tabAnexo3.Controls.Add(this.lblA3Marzo);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoMarzo);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoMarzo);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarMarzo);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionMarzo);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoMarzo);
			this.tabAnexo3.Controls.Add(this.lblA3Abril);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoAbril);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoAbril);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarAbril);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionAbril);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoAbril);
			this.tabAnexo3.Controls.Add(this.lblA3Mayo);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoMayo);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoMayo);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarMayo);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionMayo);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoMayo);
			this.tabAnexo3.Controls.Add(this.lblA3Junio);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoJunio);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoJunio);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarJunio);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionJunio);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoJunio);
			this.tabAnexo3.Controls.Add(this.lblA3Julio);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoJulio);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoJulio);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarJulio);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionJulio);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoJulio);
			this.tabAnexo3.Controls.Add(this.lblA3Agosto);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoAgosto);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoAgosto);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarAgosto);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionAgosto);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoAgosto);
			this.tabAnexo3.Controls.Add(this.lblA3Septiembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoSeptiembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoSeptiembre);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarSeptiembre);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionSeptiembre);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoSeptiembre);
			this.tabAnexo3.Controls.Add(this.lblA3Octubre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoOctubre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoOctubre);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarOctubre);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionOctubre);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoOctubre);
			this.tabAnexo3.Controls.Add(this.lblA3Noviembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoNoviembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoNoviembre);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarNoviembre);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionNoviembre);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoNoviembre);
			this.tabAnexo3.Controls.Add(this.lblA3Diciembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoDiciembre);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoDiciembre);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarDiciembre);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionDiciembre);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoDiciembre);
			this.tabAnexo3.Controls.Add(this.lblA3Total);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoImporteTotal);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoImporteTotal);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarImporteTotal);
			this.tabAnexo3.Controls.Add(this.btnA3Save);
			this.tabAnexo3.Controls.Add(this.lblA3Otros);
			this.tabAnexo3.Controls.Add(this.lblA3A6);
			this.tabAnexo3.Controls.Add(this.lblA3A100);
			this.tabAnexo3.Controls.Add(this.lblA3A166);
			this.tabAnexo3.Controls.Add(this.lblA3A272);
			this.tabAnexo3.Controls.Add(this.lblA3A378);
			this.tabAnexo3.Controls.Add(this.lblA3A484);
			this.tabAnexo3.Controls.Add(this.lblA3A620);
			this.tabAnexo3.Controls.Add(this.cmbA3MesAdd);
			this.tabAnexo3.Controls.Add(this.cmbA3AnioAdd);
			this.tabAnexo3.Controls.Add(this.txtA3MontoHistoricoAdd);
			this.tabAnexo3.Controls.Add(this.txtA3MontoCompensadoAdd);
			this.tabAnexo3.Controls.Add(this.txtA3SaldoAplicarAdd);
			this.tabAnexo3.Controls.Add(this.cmbA3AplicacionEfectuadaAdd);
			this.tabAnexo3.Controls.Add(this.cmbA3PeriodoEjercicioAdd);
			this.tabAnexo3.Controls.Add(this.btnA3Add);
			this.tabAnexo3.Controls.Add(this.btnA3Edit);
			this.tabAnexo3.Controls.Add(this.btnA3Delete);
			this.tabAnexo3.Controls.Add(this.gvA3);
			this.tabAnexo3.Controls.Add(this.lblA3GridTotal);
			this.tabAnexo3.Controls.Add(this.txtA3GridTMontoHistorico);
			this.tabAnexo3.Controls.Add(this.txtA3GridTMontoCompensado);
			this.tabAnexo3.Controls.Add(this.txtA3GridTSaldoPorAplicar);
			this.tabAnexo3.AutoScroll = true;
			this.tabAnexo3.Location = new System.Drawing.Point(4, 22);
			this.tabAnexo3.Name = "tabAnexo3";
			this.tabAnexo3.Size = new System.Drawing.Size(740, 636);
			this.tabAnexo3.TabIndex = 5;
			this.tabAnexo3.Text = "Anexo 3";
			this.tabAnexo3.UseVisualStyleBackColor = true;
			// 
			// tabAnexo4
			// 
			this.tabAnexo4.Controls.Add(this.lblA4Titulo);
			this.tabAnexo4.Controls.Add(this.lblA4Enero);
			this.tabAnexo4.Controls.Add(this.txtA4M1);
			this.tabAnexo4.Controls.Add(this.lblA4Febrero);
			this.tabAnexo4.Controls.Add(this.txtA4M2);
			this.tabAnexo4.Controls.Add(this.lblA4Marzo);
			this.tabAnexo4.Controls.Add(this.txtA4M3);
			this.tabAnexo4.Controls.Add(this.lblA4Abril);
			this.tabAnexo4.Controls.Add(this.txtA4M4);
			this.tabAnexo4.Controls.Add(this.lblA4Mayo);
			this.tabAnexo4.Controls.Add(this.txtA4M5);
			this.tabAnexo4.Controls.Add(this.lblA4Junio);
			this.tabAnexo4.Controls.Add(this.txtA4M6);
			this.tabAnexo4.Controls.Add(this.lblA4Julio);
			this.tabAnexo4.Controls.Add(this.txtA4M7);
			this.tabAnexo4.Controls.Add(this.lblA4Agosto);
			this.tabAnexo4.Controls.Add(this.txtA4M8);
			this.tabAnexo4.Controls.Add(this.lblA4Septiembre);
			this.tabAnexo4.Controls.Add(this.txtA4M9);
			this.tabAnexo4.Controls.Add(this.lblA4Octubre);
			this.tabAnexo4.Controls.Add(this.txtA4M10);
			this.tabAnexo4.Controls.Add(this.lblA4Noviembre);
			this.tabAnexo4.Controls.Add(this.txtA4M11);
			this.tabAnexo4.Controls.Add(this.lblA4Diciembre);
			this.tabAnexo4.Controls.Add(this.txtA4M12);
			this.tabAnexo4.Controls.Add(this.lblA4Total);
			this.tabAnexo4.Controls.Add(this.txtA4Total);
			this.tabAnexo4.Location = new System.Drawing.Point(4, 22);
			this.tabAnexo4.Name = "tabAnexo4";
			this.tabAnexo4.Size = new System.Drawing.Size(740, 636);
			this.tabAnexo4.TabIndex = 6;
			this.tabAnexo4.Text = "Anexo 4";
			this.tabAnexo4.UseVisualStyleBackColor = true;
			// 
			// tabAnexo5
			// 
			this.tabAnexo5.Controls.Add(this.lblA5Remuneraciones);
			this.tabAnexo5.Controls.Add(this.cmbA5Remuneraciones);
			this.tabAnexo5.Controls.Add(this.lblA5C6);
			this.tabAnexo5.Controls.Add(this.lblA5C216);
			this.tabAnexo5.Controls.Add(this.lblA5C426);
			this.tabAnexo5.Controls.Add(this.lblA5C566);
			this.tabAnexo5.Controls.Add(this.txtA5CuentaSubcuenta);
			this.tabAnexo5.Controls.Add(this.txtA5ReferenciaContable);
			this.tabAnexo5.Controls.Add(this.cmbA5TipoCuenta);
			this.tabAnexo5.Controls.Add(this.txtA5SaldoAjustado);
			this.tabAnexo5.Controls.Add(this.btnA5Add);
			this.tabAnexo5.Controls.Add(this.btnA5Edit);
			this.tabAnexo5.Controls.Add(this.btnA5Delete);
			this.tabAnexo5.Controls.Add(this.dgA5);
			this.tabAnexo5.Controls.Add(this.lblA5T0);
			this.tabAnexo5.Controls.Add(this.txtA5CifrasDictaminadas);
			this.tabAnexo5.Controls.Add(this.lblA5T1);
			this.tabAnexo5.Controls.Add(this.txtA5SaldoFinal);
			this.tabAnexo5.Controls.Add(this.lblA5T2);
			this.tabAnexo5.Controls.Add(this.txtA5DiferenciasDeterminadas);
			this.tabAnexo5.Controls.Add(this.lblA5Aclaraciones);
			this.tabAnexo5.Controls.Add(this.txtA5AclaracionesPertinentes);
			this.tabAnexo5.Controls.Add(this.btnA5Action);
			this.tabAnexo5.AutoScroll = true;
			this.tabAnexo5.Location = new System.Drawing.Point(4, 22);
			this.tabAnexo5.Name = "tabAnexo5";
			this.tabAnexo5.Size = new System.Drawing.Size(740, 636);
			this.tabAnexo5.TabIndex = 7;
			this.tabAnexo5.Text = "Anexo 5";
			this.tabAnexo5.UseVisualStyleBackColor = true;
			// 
			// tabAnexo6
			// 
			this.tabAnexo6.Controls.Add(this.g1A6);
			this.tabAnexo6.Controls.Add(this.g2A6);
			this.tabAnexo6.Controls.Add(this.btnSave);
			this.tabAnexo6.Location = new System.Drawing.Point(4, 22);
			this.tabAnexo6.Name = "tabAnexo6";
			this.tabAnexo6.Size = new System.Drawing.Size(740, 636);
			this.tabAnexo6.TabIndex = 8;
			this.tabAnexo6.Text = "Anexo 6";
			this.tabAnexo6.UseVisualStyleBackColor = true;
			// 
			// cmGrid1
			// 
			this.cmGrid1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmG1mAdd,
			this.cmG1mEdit,
			this.cmG1mDelete});
			this.cmGrid1.Name = "cmGrid1";
			this.cmGrid1.Size = new System.Drawing.Size(181, 70);
			// 
			// cmG1mAdd
			// 
			this.cmG1mAdd.Name = "cmG1mAdd";
			this.cmG1mAdd.Size = new System.Drawing.Size(180, 22);
			this.cmG1mAdd.Text = "Agregar concepto";
			this.cmG1mAdd.Click += new System.EventHandler(this.cmG1mAdd_Click);
			// 
			// cmG1mEdit
			// 
			this.cmG1mEdit.Name = "cmG1mEdit";
			this.cmG1mEdit.Size = new System.Drawing.Size(180, 22);
			this.cmG1mEdit.Text = "Modificar concepto";
			this.cmG1mEdit.Click += new System.EventHandler(this.cmG1mEdit_Click);
			// 
			// cmG1mDelete
			// 
			this.cmG1mDelete.Name = "cmG1mDelete";
			this.cmG1mDelete.Size = new System.Drawing.Size(180, 22);
			this.cmG1mDelete.Text = "Eliminar concepto";
			this.cmG1mDelete.Click += new System.EventHandler(this.cmG1mDelete_Click);
			// 
			// cmGrid2
			// 
			this.cmGrid2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2,
			this.toolStripMenuItem3});
			this.cmGrid2.Name = "cmGrid2";
			this.cmGrid2.Size = new System.Drawing.Size(181, 70);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem1.Text = "Agregar concepto";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem2.Text = "Modificar concepto";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem3.Text = "Eliminar concepto";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// cmGrid1A6
			// 
			this.cmGrid1A6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem4,
			this.toolStripMenuItem5,
			this.toolStripMenuItem6});
			this.cmGrid1A6.Name = "cmGrid1A6";
			this.cmGrid1A6.Size = new System.Drawing.Size(181, 70);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem4.Text = "Agregar concepto";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem5.Text = "Modificar concepto";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem6.Text = "Eliminar concepto";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
			// 
			// cmGrid2A6
			// 
			this.cmGrid2A6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem7,
			this.toolStripMenuItem8,
			this.toolStripMenuItem9});
			this.cmGrid2A6.Name = "cmGrid2A6";
			this.cmGrid2A6.Size = new System.Drawing.Size(181, 70);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem7.Text = "Agregar concepto";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem8.Text = "Modificar concepto";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem9.Text = "Eliminar concepto";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
			// 
			// lblA1Establecimiento
			// 
			this.lblA1Establecimiento.AutoSize = true;
			this.lblA1Establecimiento.Location = new System.Drawing.Point(6, 12);
			this.lblA1Establecimiento.Name = "lblA1Establecimiento";
			this.lblA1Establecimiento.TabIndex = 9;
			this.lblA1Establecimiento.Text = "Establecimiento:";
			// 
			// cmbA1CieID
			// 
			this.cmbA1CieID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA1CieID.Location = new System.Drawing.Point(100, 9);
			this.cmbA1CieID.Name = "cmbA1CieID";
			this.cmbA1CieID.Size = new System.Drawing.Size(260, 21);
			this.cmbA1CieID.TabIndex = 10;
			this.cmbA1CieID.SelectedIndexChanged += new System.EventHandler(this.cmbA1CieID_SelectedIndexChanged);
			// 
			// lblA1Municipio
			// 
			this.lblA1Municipio.AutoSize = true;
			this.lblA1Municipio.Location = new System.Drawing.Point(370, 12);
			this.lblA1Municipio.Name = "lblA1Municipio";
			this.lblA1Municipio.TabIndex = 11;
			this.lblA1Municipio.Text = "Municipio:";
			// 
			// txtA1Municipio
			// 
			this.txtA1Municipio.Location = new System.Drawing.Point(430, 9);
			this.txtA1Municipio.Name = "txtA1Municipio";
			this.txtA1Municipio.ReadOnly = true;
			this.txtA1Municipio.Size = new System.Drawing.Size(160, 20);
			this.txtA1Municipio.TabIndex = 12;
			// 
			// g1
			// 
			this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.g1.Cols = 14;
			this.g1.ContextMenuStrip = this.cmGrid1;
			this.g1.Location = new System.Drawing.Point(6, 38);
			this.g1.Name = "g1";
			this.g1.Rows = 3;
			this.g1.Size = new System.Drawing.Size(724, 230);
			this.g1.TabIndex = 13;
			this.g1.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g1_LeaveCell);
			// 
			// g2
			// 
			this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.g2.Cols = 14;
			this.g2.ContextMenuStrip = this.cmGrid2;
			this.g2.Location = new System.Drawing.Point(6, 274);
			this.g2.Name = "g2";
			this.g2.Rows = 3;
			this.g2.Size = new System.Drawing.Size(724, 322);
			this.g2.TabIndex = 14;
			this.g2.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g2_LeaveCell);
			// 
			// btnAnexo1Save
			// 
			this.btnAnexo1Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnexo1Save.Location = new System.Drawing.Point(630, 602);
			this.btnAnexo1Save.Name = "btnAnexo1Save";
			this.btnAnexo1Save.Size = new System.Drawing.Size(100, 25);
			this.btnAnexo1Save.TabIndex = 15;
			this.btnAnexo1Save.Text = "Guardar";
			this.btnAnexo1Save.UseVisualStyleBackColor = true;
			this.btnAnexo1Save.Click += new System.EventHandler(this.btnAnexo1Save_Click);
			// 
			// lblA2Mes
			// 
			this.lblA2Mes.AutoSize = true;
			this.lblA2Mes.Location = new System.Drawing.Point(6, 12);
			this.lblA2Mes.Name = "lblA2Mes";
			this.lblA2Mes.TabIndex = 16;
			this.lblA2Mes.Text = "Mes:";
			// 
			// cmbA2Meses
			// 
			this.cmbA2Meses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA2Meses.Items.AddRange(new object[] {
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
			this.cmbA2Meses.Location = new System.Drawing.Point(40, 9);
			this.cmbA2Meses.Name = "cmbA2Meses";
			this.cmbA2Meses.Size = new System.Drawing.Size(150, 21);
			this.cmbA2Meses.TabIndex = 17;
			this.cmbA2Meses.SelectedIndexChanged += new System.EventHandler(this.cmbA2Meses_SelectedIndexChanged);
			// 
			// btnA2VerAnual
			// 
			this.btnA2VerAnual.Location = new System.Drawing.Point(210, 7);
			this.btnA2VerAnual.Name = "btnA2VerAnual";
			this.btnA2VerAnual.Size = new System.Drawing.Size(140, 25);
			this.btnA2VerAnual.TabIndex = 18;
			this.btnA2VerAnual.Text = "Resumen anual";
			this.btnA2VerAnual.UseVisualStyleBackColor = true;
			this.btnA2VerAnual.Click += new System.EventHandler(this.btnA2VerAnual_Click);
			// 
			// gPrincipal
			// 
			this.gPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gPrincipal.Cols = 13;
			this.gPrincipal.Enabled = false;
			this.gPrincipal.Location = new System.Drawing.Point(6, 38);
			this.gPrincipal.Name = "gPrincipal";
			this.gPrincipal.Rows = 2;
			this.gPrincipal.Size = new System.Drawing.Size(724, 300);
			this.gPrincipal.TabIndex = 19;
			this.gPrincipal.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.gPrincipal_LeaveCell);
			// 
			// lblA2Folios
			// 
			this.lblA2Folios.AutoSize = true;
			this.lblA2Folios.Location = new System.Drawing.Point(6, 346);
			this.lblA2Folios.Name = "lblA2Folios";
			this.lblA2Folios.TabIndex = 20;
			this.lblA2Folios.Text = "Impuesto pagado por folio:";
			// 
			// gvAnexo2FoliosAcumulados
			// 
			this.gvAnexo2FoliosAcumulados.AllowUserToAddRows = false;
			this.gvAnexo2FoliosAcumulados.AllowUserToDeleteRows = false;
			this.gvAnexo2FoliosAcumulados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvAnexo2FoliosAcumulados.Location = new System.Drawing.Point(6, 364);
			this.gvAnexo2FoliosAcumulados.Name = "gvAnexo2FoliosAcumulados";
			this.gvAnexo2FoliosAcumulados.ReadOnly = true;
			this.gvAnexo2FoliosAcumulados.Size = new System.Drawing.Size(420, 140);
			this.gvAnexo2FoliosAcumulados.TabIndex = 21;
			// 
			// btnAnexo2Save
			// 
			this.btnAnexo2Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnexo2Save.Enabled = false;
			this.btnAnexo2Save.Location = new System.Drawing.Point(630, 602);
			this.btnAnexo2Save.Name = "btnAnexo2Save";
			this.btnAnexo2Save.Size = new System.Drawing.Size(100, 25);
			this.btnAnexo2Save.TabIndex = 22;
			this.btnAnexo2Save.Text = "Guardar";
			this.btnAnexo2Save.UseVisualStyleBackColor = true;
			this.btnAnexo2Save.Click += new System.EventHandler(this.btnAnexo2Save_Click);
			// 
			// lblA3H6
			// 
			this.lblA3H6.Location = new System.Drawing.Point(6, 6);
			this.lblA3H6.Name = "lblA3H6";
			this.lblA3H6.Size = new System.Drawing.Size(85, 28);
			this.lblA3H6.TabIndex = 23;
			this.lblA3H6.Text = "Mes";
			// 
			// lblA3H96
			// 
			this.lblA3H96.Location = new System.Drawing.Point(96, 6);
			this.lblA3H96.Name = "lblA3H96";
			this.lblA3H96.Size = new System.Drawing.Size(115, 28);
			this.lblA3H96.TabIndex = 24;
			this.lblA3H96.Text = "Monto histórico";
			// 
			// lblA3H216
			// 
			this.lblA3H216.Location = new System.Drawing.Point(216, 6);
			this.lblA3H216.Name = "lblA3H216";
			this.lblA3H216.Size = new System.Drawing.Size(115, 28);
			this.lblA3H216.TabIndex = 25;
			this.lblA3H216.Text = "Monto compensado u obtenido en devolución";
			// 
			// lblA3H336
			// 
			this.lblA3H336.Location = new System.Drawing.Point(336, 6);
			this.lblA3H336.Name = "lblA3H336";
			this.lblA3H336.Size = new System.Drawing.Size(115, 28);
			this.lblA3H336.TabIndex = 26;
			this.lblA3H336.Text = "Saldo por aplicar";
			// 
			// lblA3H456
			// 
			this.lblA3H456.Location = new System.Drawing.Point(456, 6);
			this.lblA3H456.Name = "lblA3H456";
			this.lblA3H456.Size = new System.Drawing.Size(155, 28);
			this.lblA3H456.TabIndex = 27;
			this.lblA3H456.Text = "Aplicación efectuada";
			// 
			// lblA3H616
			// 
			this.lblA3H616.Location = new System.Drawing.Point(616, 6);
			this.lblA3H616.Name = "lblA3H616";
			this.lblA3H616.Size = new System.Drawing.Size(155, 28);
			this.lblA3H616.TabIndex = 28;
			this.lblA3H616.Text = "Período en que se realizó";
			// 
			// lblA3Enero
			// 
			this.lblA3Enero.AutoSize = true;
			this.lblA3Enero.Location = new System.Drawing.Point(6, 41);
			this.lblA3Enero.Name = "lblA3Enero";
			this.lblA3Enero.TabIndex = 29;
			this.lblA3Enero.Text = "Enero";
			// 
			// txtA3MontoHistoricoEnero
			// 
			this.txtA3MontoHistoricoEnero.Location = new System.Drawing.Point(96, 38);
			this.txtA3MontoHistoricoEnero.Name = "txtA3MontoHistoricoEnero";
			this.txtA3MontoHistoricoEnero.ReadOnly = true;
			this.txtA3MontoHistoricoEnero.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoEnero.TabIndex = 30;
			this.txtA3MontoHistoricoEnero.Text = "0";
			this.txtA3MontoHistoricoEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoEnero
			// 
			this.txtA3MontoCompensadoEnero.Location = new System.Drawing.Point(216, 38);
			this.txtA3MontoCompensadoEnero.Name = "txtA3MontoCompensadoEnero";
			this.txtA3MontoCompensadoEnero.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoEnero.TabIndex = 31;
			this.txtA3MontoCompensadoEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoEnero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoEnero_KeyPress);
			this.txtA3MontoCompensadoEnero.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoEnero_TextChanged);
			// 
			// txtA3SaldoAplicarEnero
			// 
			this.txtA3SaldoAplicarEnero.Location = new System.Drawing.Point(336, 38);
			this.txtA3SaldoAplicarEnero.Name = "txtA3SaldoAplicarEnero";
			this.txtA3SaldoAplicarEnero.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarEnero.TabIndex = 32;
			this.txtA3SaldoAplicarEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarEnero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarEnero_KeyPress);
			this.txtA3SaldoAplicarEnero.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarEnero_TextChanged);
			// 
			// cmbA3AplicacionEnero
			// 
			this.cmbA3AplicacionEnero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionEnero.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionEnero.Location = new System.Drawing.Point(456, 38);
			this.cmbA3AplicacionEnero.Name = "cmbA3AplicacionEnero";
			this.cmbA3AplicacionEnero.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionEnero.TabIndex = 33;
			// 
			// cmbA3PeriodoEnero
			// 
			this.cmbA3PeriodoEnero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoEnero.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoEnero.Location = new System.Drawing.Point(616, 38);
			this.cmbA3PeriodoEnero.Name = "cmbA3PeriodoEnero";
			this.cmbA3PeriodoEnero.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoEnero.TabIndex = 34;
			// 
			// lblA3Febrero
			// 
			this.lblA3Febrero.AutoSize = true;
			this.lblA3Febrero.Location = new System.Drawing.Point(6, 65);
			this.lblA3Febrero.Name = "lblA3Febrero";
			this.lblA3Febrero.TabIndex = 35;
			this.lblA3Febrero.Text = "Febrero";
			// 
			// txtA3MontoHistoricoFebrero
			// 
			this.txtA3MontoHistoricoFebrero.Location = new System.Drawing.Point(96, 62);
			this.txtA3MontoHistoricoFebrero.Name = "txtA3MontoHistoricoFebrero";
			this.txtA3MontoHistoricoFebrero.ReadOnly = true;
			this.txtA3MontoHistoricoFebrero.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoFebrero.TabIndex = 36;
			this.txtA3MontoHistoricoFebrero.Text = "0";
			this.txtA3MontoHistoricoFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoFebrero
			// 
			this.txtA3MontoCompensadoFebrero.Location = new System.Drawing.Point(216, 62);
			this.txtA3MontoCompensadoFebrero.Name = "txtA3MontoCompensadoFebrero";
			this.txtA3MontoCompensadoFebrero.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoFebrero.TabIndex = 37;
			this.txtA3MontoCompensadoFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoFebrero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoFebrero_KeyPress);
			this.txtA3MontoCompensadoFebrero.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoFebrero_TextChanged);
			// 
			// txtA3SaldoAplicarFebrero
			// 
			this.txtA3SaldoAplicarFebrero.Location = new System.Drawing.Point(336, 62);
			this.txtA3SaldoAplicarFebrero.Name = "txtA3SaldoAplicarFebrero";
			this.txtA3SaldoAplicarFebrero.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarFebrero.TabIndex = 38;
			this.txtA3SaldoAplicarFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarFebrero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarFebrero_KeyPress);
			this.txtA3SaldoAplicarFebrero.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarFebrero_TextChanged);
			// 
			// cmbA3AplicacionFebrero
			// 
			this.cmbA3AplicacionFebrero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionFebrero.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionFebrero.Location = new System.Drawing.Point(456, 62);
			this.cmbA3AplicacionFebrero.Name = "cmbA3AplicacionFebrero";
			this.cmbA3AplicacionFebrero.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionFebrero.TabIndex = 39;
			// 
			// cmbA3PeriodoFebrero
			// 
			this.cmbA3PeriodoFebrero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoFebrero.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoFebrero.Location = new System.Drawing.Point(616, 62);
			this.cmbA3PeriodoFebrero.Name = "cmbA3PeriodoFebrero";
			this.cmbA3PeriodoFebrero.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoFebrero.TabIndex = 40;
			// 
			// lblA3Marzo
			// 
			this.lblA3Marzo.AutoSize = true;
			this.lblA3Marzo.Location = new System.Drawing.Point(6, 89);
			this.lblA3Marzo.Name = "lblA3Marzo";
			this.lblA3Marzo.TabIndex = 41;
			this.lblA3Marzo.Text = "Marzo";
			// 
			// txtA3MontoHistoricoMarzo
			// 
			this.txtA3MontoHistoricoMarzo.Location = new System.Drawing.Point(96, 86);
			this.txtA3MontoHistoricoMarzo.Name = "txtA3MontoHistoricoMarzo";
			this.txtA3MontoHistoricoMarzo.ReadOnly = true;
			this.txtA3MontoHistoricoMarzo.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoMarzo.TabIndex = 42;
			this.txtA3MontoHistoricoMarzo.Text = "0";
			this.txtA3MontoHistoricoMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoMarzo
			// 
			this.txtA3MontoCompensadoMarzo.Location = new System.Drawing.Point(216, 86);
			this.txtA3MontoCompensadoMarzo.Name = "txtA3MontoCompensadoMarzo";
			this.txtA3MontoCompensadoMarzo.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoMarzo.TabIndex = 43;
			this.txtA3MontoCompensadoMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoMarzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoMarzo_KeyPress);
			this.txtA3MontoCompensadoMarzo.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoMarzo_TextChanged);
			// 
			// txtA3SaldoAplicarMarzo
			// 
			this.txtA3SaldoAplicarMarzo.Location = new System.Drawing.Point(336, 86);
			this.txtA3SaldoAplicarMarzo.Name = "txtA3SaldoAplicarMarzo";
			this.txtA3SaldoAplicarMarzo.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarMarzo.TabIndex = 44;
			this.txtA3SaldoAplicarMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarMarzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarMarzo_KeyPress);
			this.txtA3SaldoAplicarMarzo.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarMarzo_TextChanged);
			// 
			// cmbA3AplicacionMarzo
			// 
			this.cmbA3AplicacionMarzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionMarzo.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionMarzo.Location = new System.Drawing.Point(456, 86);
			this.cmbA3AplicacionMarzo.Name = "cmbA3AplicacionMarzo";
			this.cmbA3AplicacionMarzo.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionMarzo.TabIndex = 45;
			// 
			// cmbA3PeriodoMarzo
			// 
			this.cmbA3PeriodoMarzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoMarzo.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoMarzo.Location = new System.Drawing.Point(616, 86);
			this.cmbA3PeriodoMarzo.Name = "cmbA3PeriodoMarzo";
			this.cmbA3PeriodoMarzo.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoMarzo.TabIndex = 46;
			// 
			// lblA3Abril
			// 
			this.lblA3Abril.AutoSize = true;
			this.lblA3Abril.Location = new System.Drawing.Point(6, 113);
			this.lblA3Abril.Name = "lblA3Abril";
			this.lblA3Abril.TabIndex = 47;
			this.lblA3Abril.Text = "Abril";
			// 
			// txtA3MontoHistoricoAbril
			// 
			this.txtA3MontoHistoricoAbril.Location = new System.Drawing.Point(96, 110);
			this.txtA3MontoHistoricoAbril.Name = "txtA3MontoHistoricoAbril";
			this.txtA3MontoHistoricoAbril.ReadOnly = true;
			this.txtA3MontoHistoricoAbril.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoAbril.TabIndex = 48;
			this.txtA3MontoHistoricoAbril.Text = "0";
			this.txtA3MontoHistoricoAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoAbril
			// 
			this.txtA3MontoCompensadoAbril.Location = new System.Drawing.Point(216, 110);
			this.txtA3MontoCompensadoAbril.Name = "txtA3MontoCompensadoAbril";
			this.txtA3MontoCompensadoAbril.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoAbril.TabIndex = 49;
			this.txtA3MontoCompensadoAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoAbril.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoAbril_KeyPress);
			this.txtA3MontoCompensadoAbril.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoAbril_TextChanged);
			// 
			// txtA3SaldoAplicarAbril
			// 
			this.txtA3SaldoAplicarAbril.Location = new System.Drawing.Point(336, 110);
			this.txtA3SaldoAplicarAbril.Name = "txtA3SaldoAplicarAbril";
			this.txtA3SaldoAplicarAbril.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarAbril.TabIndex = 50;
			this.txtA3SaldoAplicarAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarAbril.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarAbril_KeyPress);
			this.txtA3SaldoAplicarAbril.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarAbril_TextChanged);
			// 
			// cmbA3AplicacionAbril
			// 
			this.cmbA3AplicacionAbril.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionAbril.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionAbril.Location = new System.Drawing.Point(456, 110);
			this.cmbA3AplicacionAbril.Name = "cmbA3AplicacionAbril";
			this.cmbA3AplicacionAbril.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionAbril.TabIndex = 51;
			// 
			// cmbA3PeriodoAbril
			// 
			this.cmbA3PeriodoAbril.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoAbril.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoAbril.Location = new System.Drawing.Point(616, 110);
			this.cmbA3PeriodoAbril.Name = "cmbA3PeriodoAbril";
			this.cmbA3PeriodoAbril.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoAbril.TabIndex = 52;
			// 
			// lblA3Mayo
			// 
			this.lblA3Mayo.AutoSize = true;
			this.lblA3Mayo.Location = new System.Drawing.Point(6, 137);
			this.lblA3Mayo.Name = "lblA3Mayo";
			this.lblA3Mayo.TabIndex = 53;
			this.lblA3Mayo.Text = "Mayo";
			// 
			// txtA3MontoHistoricoMayo
			// 
			this.txtA3MontoHistoricoMayo.Location = new System.Drawing.Point(96, 134);
			this.txtA3MontoHistoricoMayo.Name = "txtA3MontoHistoricoMayo";
			this.txtA3MontoHistoricoMayo.ReadOnly = true;
			this.txtA3MontoHistoricoMayo.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoMayo.TabIndex = 54;
			this.txtA3MontoHistoricoMayo.Text = "0";
			this.txtA3MontoHistoricoMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoMayo
			// 
			this.txtA3MontoCompensadoMayo.Location = new System.Drawing.Point(216, 134);
			this.txtA3MontoCompensadoMayo.Name = "txtA3MontoCompensadoMayo";
			this.txtA3MontoCompensadoMayo.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoMayo.TabIndex = 55;
			this.txtA3MontoCompensadoMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoMayo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoMayo_KeyPress);
			this.txtA3MontoCompensadoMayo.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoMayo_TextChanged);
			// 
			// txtA3SaldoAplicarMayo
			// 
			this.txtA3SaldoAplicarMayo.Location = new System.Drawing.Point(336, 134);
			this.txtA3SaldoAplicarMayo.Name = "txtA3SaldoAplicarMayo";
			this.txtA3SaldoAplicarMayo.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarMayo.TabIndex = 56;
			this.txtA3SaldoAplicarMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarMayo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarMayo_KeyPress);
			this.txtA3SaldoAplicarMayo.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarMayo_TextChanged);
			// 
			// cmbA3AplicacionMayo
			// 
			this.cmbA3AplicacionMayo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionMayo.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionMayo.Location = new System.Drawing.Point(456, 134);
			this.cmbA3AplicacionMayo.Name = "cmbA3AplicacionMayo";
			this.cmbA3AplicacionMayo.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionMayo.TabIndex = 57;
			// 
			// cmbA3PeriodoMayo
			// 
			this.cmbA3PeriodoMayo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoMayo.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoMayo.Location = new System.Drawing.Point(616, 134);
			this.cmbA3PeriodoMayo.Name = "cmbA3PeriodoMayo";
			this.cmbA3PeriodoMayo.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoMayo.TabIndex = 58;
			// 
			// lblA3Junio
			// 
			this.lblA3Junio.AutoSize = true;
			this.lblA3Junio.Location = new System.Drawing.Point(6, 161);
			this.lblA3Junio.Name = "lblA3Junio";
			this.lblA3Junio.TabIndex = 59;
			this.lblA3Junio.Text = "Junio";
			// 
			// txtA3MontoHistoricoJunio
			// 
			this.txtA3MontoHistoricoJunio.Location = new System.Drawing.Point(96, 158);
			this.txtA3MontoHistoricoJunio.Name = "txtA3MontoHistoricoJunio";
			this.txtA3MontoHistoricoJunio.ReadOnly = true;
			this.txtA3MontoHistoricoJunio.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoJunio.TabIndex = 60;
			this.txtA3MontoHistoricoJunio.Text = "0";
			this.txtA3MontoHistoricoJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoJunio
			// 
			this.txtA3MontoCompensadoJunio.Location = new System.Drawing.Point(216, 158);
			this.txtA3MontoCompensadoJunio.Name = "txtA3MontoCompensadoJunio";
			this.txtA3MontoCompensadoJunio.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoJunio.TabIndex = 61;
			this.txtA3MontoCompensadoJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoJunio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoJunio_KeyPress);
			this.txtA3MontoCompensadoJunio.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoJunio_TextChanged);
			// 
			// txtA3SaldoAplicarJunio
			// 
			this.txtA3SaldoAplicarJunio.Location = new System.Drawing.Point(336, 158);
			this.txtA3SaldoAplicarJunio.Name = "txtA3SaldoAplicarJunio";
			this.txtA3SaldoAplicarJunio.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarJunio.TabIndex = 62;
			this.txtA3SaldoAplicarJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarJunio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarJunio_KeyPress);
			this.txtA3SaldoAplicarJunio.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarJunio_TextChanged);
			// 
			// cmbA3AplicacionJunio
			// 
			this.cmbA3AplicacionJunio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionJunio.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionJunio.Location = new System.Drawing.Point(456, 158);
			this.cmbA3AplicacionJunio.Name = "cmbA3AplicacionJunio";
			this.cmbA3AplicacionJunio.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionJunio.TabIndex = 63;
			// 
			// cmbA3PeriodoJunio
			// 
			this.cmbA3PeriodoJunio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoJunio.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoJunio.Location = new System.Drawing.Point(616, 158);
			this.cmbA3PeriodoJunio.Name = "cmbA3PeriodoJunio";
			this.cmbA3PeriodoJunio.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoJunio.TabIndex = 64;
			// 
			// lblA3Julio
			// 
			this.lblA3Julio.AutoSize = true;
			this.lblA3Julio.Location = new System.Drawing.Point(6, 185);
			this.lblA3Julio.Name = "lblA3Julio";
			this.lblA3Julio.TabIndex = 65;
			this.lblA3Julio.Text = "Julio";
			// 
			// txtA3MontoHistoricoJulio
			// 
			this.txtA3MontoHistoricoJulio.Location = new System.Drawing.Point(96, 182);
			this.txtA3MontoHistoricoJulio.Name = "txtA3MontoHistoricoJulio";
			this.txtA3MontoHistoricoJulio.ReadOnly = true;
			this.txtA3MontoHistoricoJulio.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoJulio.TabIndex = 66;
			this.txtA3MontoHistoricoJulio.Text = "0";
			this.txtA3MontoHistoricoJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoJulio
			// 
			this.txtA3MontoCompensadoJulio.Location = new System.Drawing.Point(216, 182);
			this.txtA3MontoCompensadoJulio.Name = "txtA3MontoCompensadoJulio";
			this.txtA3MontoCompensadoJulio.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoJulio.TabIndex = 67;
			this.txtA3MontoCompensadoJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoJulio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoJulio_KeyPress);
			this.txtA3MontoCompensadoJulio.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoJulio_TextChanged);
			// 
			// txtA3SaldoAplicarJulio
			// 
			this.txtA3SaldoAplicarJulio.Location = new System.Drawing.Point(336, 182);
			this.txtA3SaldoAplicarJulio.Name = "txtA3SaldoAplicarJulio";
			this.txtA3SaldoAplicarJulio.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarJulio.TabIndex = 68;
			this.txtA3SaldoAplicarJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarJulio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarJulio_KeyPress);
			this.txtA3SaldoAplicarJulio.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarJulio_TextChanged);
			// 
			// cmbA3AplicacionJulio
			// 
			this.cmbA3AplicacionJulio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionJulio.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionJulio.Location = new System.Drawing.Point(456, 182);
			this.cmbA3AplicacionJulio.Name = "cmbA3AplicacionJulio";
			this.cmbA3AplicacionJulio.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionJulio.TabIndex = 69;
			// 
			// cmbA3PeriodoJulio
			// 
			this.cmbA3PeriodoJulio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoJulio.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoJulio.Location = new System.Drawing.Point(616, 182);
			this.cmbA3PeriodoJulio.Name = "cmbA3PeriodoJulio";
			this.cmbA3PeriodoJulio.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoJulio.TabIndex = 70;
			// 
			// lblA3Agosto
			// 
			this.lblA3Agosto.AutoSize = true;
			this.lblA3Agosto.Location = new System.Drawing.Point(6, 209);
			this.lblA3Agosto.Name = "lblA3Agosto";
			this.lblA3Agosto.TabIndex = 71;
			this.lblA3Agosto.Text = "Agosto";
			// 
			// txtA3MontoHistoricoAgosto
			// 
			this.txtA3MontoHistoricoAgosto.Location = new System.Drawing.Point(96, 206);
			this.txtA3MontoHistoricoAgosto.Name = "txtA3MontoHistoricoAgosto";
			this.txtA3MontoHistoricoAgosto.ReadOnly = true;
			this.txtA3MontoHistoricoAgosto.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoAgosto.TabIndex = 72;
			this.txtA3MontoHistoricoAgosto.Text = "0";
			this.txtA3MontoHistoricoAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoAgosto
			// 
			this.txtA3MontoCompensadoAgosto.Location = new System.Drawing.Point(216, 206);
			this.txtA3MontoCompensadoAgosto.Name = "txtA3MontoCompensadoAgosto";
			this.txtA3MontoCompensadoAgosto.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoAgosto.TabIndex = 73;
			this.txtA3MontoCompensadoAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoAgosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoAgosto_KeyPress);
			this.txtA3MontoCompensadoAgosto.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoAgosto_TextChanged);
			// 
			// txtA3SaldoAplicarAgosto
			// 
			this.txtA3SaldoAplicarAgosto.Location = new System.Drawing.Point(336, 206);
			this.txtA3SaldoAplicarAgosto.Name = "txtA3SaldoAplicarAgosto";
			this.txtA3SaldoAplicarAgosto.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarAgosto.TabIndex = 74;
			this.txtA3SaldoAplicarAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarAgosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarAgosto_KeyPress);
			this.txtA3SaldoAplicarAgosto.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarAgosto_TextChanged);
			// 
			// cmbA3AplicacionAgosto
			// 
			this.cmbA3AplicacionAgosto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionAgosto.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionAgosto.Location = new System.Drawing.Point(456, 206);
			this.cmbA3AplicacionAgosto.Name = "cmbA3AplicacionAgosto";
			this.cmbA3AplicacionAgosto.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionAgosto.TabIndex = 75;
			// 
			// cmbA3PeriodoAgosto
			// 
			this.cmbA3PeriodoAgosto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoAgosto.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoAgosto.Location = new System.Drawing.Point(616, 206);
			this.cmbA3PeriodoAgosto.Name = "cmbA3PeriodoAgosto";
			this.cmbA3PeriodoAgosto.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoAgosto.TabIndex = 76;
			// 
			// lblA3Septiembre
			// 
			this.lblA3Septiembre.AutoSize = true;
			this.lblA3Septiembre.Location = new System.Drawing.Point(6, 233);
			this.lblA3Septiembre.Name = "lblA3Septiembre";
			this.lblA3Septiembre.TabIndex = 77;
			this.lblA3Septiembre.Text = "Septiembre";
			// 
			// txtA3MontoHistoricoSeptiembre
			// 
			this.txtA3MontoHistoricoSeptiembre.Location = new System.Drawing.Point(96, 230);
			this.txtA3MontoHistoricoSeptiembre.Name = "txtA3MontoHistoricoSeptiembre";
			this.txtA3MontoHistoricoSeptiembre.ReadOnly = true;
			this.txtA3MontoHistoricoSeptiembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoSeptiembre.TabIndex = 78;
			this.txtA3MontoHistoricoSeptiembre.Text = "0";
			this.txtA3MontoHistoricoSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoSeptiembre
			// 
			this.txtA3MontoCompensadoSeptiembre.Location = new System.Drawing.Point(216, 230);
			this.txtA3MontoCompensadoSeptiembre.Name = "txtA3MontoCompensadoSeptiembre";
			this.txtA3MontoCompensadoSeptiembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoSeptiembre.TabIndex = 79;
			this.txtA3MontoCompensadoSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoSeptiembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoSeptiembre_KeyPress);
			this.txtA3MontoCompensadoSeptiembre.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoSeptiembre_TextChanged);
			// 
			// txtA3SaldoAplicarSeptiembre
			// 
			this.txtA3SaldoAplicarSeptiembre.Location = new System.Drawing.Point(336, 230);
			this.txtA3SaldoAplicarSeptiembre.Name = "txtA3SaldoAplicarSeptiembre";
			this.txtA3SaldoAplicarSeptiembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarSeptiembre.TabIndex = 80;
			this.txtA3SaldoAplicarSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarSeptiembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarSeptiembre_KeyPress);
			this.txtA3SaldoAplicarSeptiembre.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarSeptiembre_TextChanged);
			// 
			// cmbA3AplicacionSeptiembre
			// 
			this.cmbA3AplicacionSeptiembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionSeptiembre.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionSeptiembre.Location = new System.Drawing.Point(456, 230);
			this.cmbA3AplicacionSeptiembre.Name = "cmbA3AplicacionSeptiembre";
			this.cmbA3AplicacionSeptiembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionSeptiembre.TabIndex = 81;
			// 
			// cmbA3PeriodoSeptiembre
			// 
			this.cmbA3PeriodoSeptiembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoSeptiembre.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoSeptiembre.Location = new System.Drawing.Point(616, 230);
			this.cmbA3PeriodoSeptiembre.Name = "cmbA3PeriodoSeptiembre";
			this.cmbA3PeriodoSeptiembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoSeptiembre.TabIndex = 82;
			// 
			// lblA3Octubre
			// 
			this.lblA3Octubre.AutoSize = true;
			this.lblA3Octubre.Location = new System.Drawing.Point(6, 257);
			this.lblA3Octubre.Name = "lblA3Octubre";
			this.lblA3Octubre.TabIndex = 83;
			this.lblA3Octubre.Text = "Octubre";
			// 
			// txtA3MontoHistoricoOctubre
			// 
			this.txtA3MontoHistoricoOctubre.Location = new System.Drawing.Point(96, 254);
			this.txtA3MontoHistoricoOctubre.Name = "txtA3MontoHistoricoOctubre";
			this.txtA3MontoHistoricoOctubre.ReadOnly = true;
			this.txtA3MontoHistoricoOctubre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoOctubre.TabIndex = 84;
			this.txtA3MontoHistoricoOctubre.Text = "0";
			this.txtA3MontoHistoricoOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoOctubre
			// 
			this.txtA3MontoCompensadoOctubre.Location = new System.Drawing.Point(216, 254);
			this.txtA3MontoCompensadoOctubre.Name = "txtA3MontoCompensadoOctubre";
			this.txtA3MontoCompensadoOctubre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoOctubre.TabIndex = 85;
			this.txtA3MontoCompensadoOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoOctubre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoOctubre_KeyPress);
			this.txtA3MontoCompensadoOctubre.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoOctubre_TextChanged);
			// 
			// txtA3SaldoAplicarOctubre
			// 
			this.txtA3SaldoAplicarOctubre.Location = new System.Drawing.Point(336, 254);
			this.txtA3SaldoAplicarOctubre.Name = "txtA3SaldoAplicarOctubre";
			this.txtA3SaldoAplicarOctubre.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarOctubre.TabIndex = 86;
			this.txtA3SaldoAplicarOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarOctubre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarOctubre_KeyPress);
			this.txtA3SaldoAplicarOctubre.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarOctubre_TextChanged);
			// 
			// cmbA3AplicacionOctubre
			// 
			this.cmbA3AplicacionOctubre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionOctubre.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionOctubre.Location = new System.Drawing.Point(456, 254);
			this.cmbA3AplicacionOctubre.Name = "cmbA3AplicacionOctubre";
			this.cmbA3AplicacionOctubre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionOctubre.TabIndex = 87;
			// 
			// cmbA3PeriodoOctubre
			// 
			this.cmbA3PeriodoOctubre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoOctubre.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoOctubre.Location = new System.Drawing.Point(616, 254);
			this.cmbA3PeriodoOctubre.Name = "cmbA3PeriodoOctubre";
			this.cmbA3PeriodoOctubre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoOctubre.TabIndex = 88;
			// 
			// lblA3Noviembre
			// 
			this.lblA3Noviembre.AutoSize = true;
			this.lblA3Noviembre.Location = new System.Drawing.Point(6, 281);
			this.lblA3Noviembre.Name = "lblA3Noviembre";
			this.lblA3Noviembre.TabIndex = 89;
			this.lblA3Noviembre.Text = "Noviembre";
			// 
			// txtA3MontoHistoricoNoviembre
			// 
			this.txtA3MontoHistoricoNoviembre.Location = new System.Drawing.Point(96, 278);
			this.txtA3MontoHistoricoNoviembre.Name = "txtA3MontoHistoricoNoviembre";
			this.txtA3MontoHistoricoNoviembre.ReadOnly = true;
			this.txtA3MontoHistoricoNoviembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoNoviembre.TabIndex = 90;
			this.txtA3MontoHistoricoNoviembre.Text = "0";
			this.txtA3MontoHistoricoNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoNoviembre
			// 
			this.txtA3MontoCompensadoNoviembre.Location = new System.Drawing.Point(216, 278);
			this.txtA3MontoCompensadoNoviembre.Name = "txtA3MontoCompensadoNoviembre";
			this.txtA3MontoCompensadoNoviembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoNoviembre.TabIndex = 91;
			this.txtA3MontoCompensadoNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoNoviembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoNoviembre_KeyPress);
			this.txtA3MontoCompensadoNoviembre.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoNoviembre_TextChanged);
			// 
			// txtA3SaldoAplicarNoviembre
			// 
			this.txtA3SaldoAplicarNoviembre.Location = new System.Drawing.Point(336, 278);
			this.txtA3SaldoAplicarNoviembre.Name = "txtA3SaldoAplicarNoviembre";
			this.txtA3SaldoAplicarNoviembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarNoviembre.TabIndex = 92;
			this.txtA3SaldoAplicarNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarNoviembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarNoviembre_KeyPress);
			this.txtA3SaldoAplicarNoviembre.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarNoviembre_TextChanged);
			// 
			// cmbA3AplicacionNoviembre
			// 
			this.cmbA3AplicacionNoviembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionNoviembre.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionNoviembre.Location = new System.Drawing.Point(456, 278);
			this.cmbA3AplicacionNoviembre.Name = "cmbA3AplicacionNoviembre";
			this.cmbA3AplicacionNoviembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionNoviembre.TabIndex = 93;
			// 
			// cmbA3PeriodoNoviembre
			// 
			this.cmbA3PeriodoNoviembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoNoviembre.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoNoviembre.Location = new System.Drawing.Point(616, 278);
			this.cmbA3PeriodoNoviembre.Name = "cmbA3PeriodoNoviembre";
			this.cmbA3PeriodoNoviembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoNoviembre.TabIndex = 94;
			// 
			// lblA3Diciembre
			// 
			this.lblA3Diciembre.AutoSize = true;
			this.lblA3Diciembre.Location = new System.Drawing.Point(6, 305);
			this.lblA3Diciembre.Name = "lblA3Diciembre";
			this.lblA3Diciembre.TabIndex = 95;
			this.lblA3Diciembre.Text = "Diciembre";
			// 
			// txtA3MontoHistoricoDiciembre
			// 
			this.txtA3MontoHistoricoDiciembre.Location = new System.Drawing.Point(96, 302);
			this.txtA3MontoHistoricoDiciembre.Name = "txtA3MontoHistoricoDiciembre";
			this.txtA3MontoHistoricoDiciembre.ReadOnly = true;
			this.txtA3MontoHistoricoDiciembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoDiciembre.TabIndex = 96;
			this.txtA3MontoHistoricoDiciembre.Text = "0";
			this.txtA3MontoHistoricoDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoDiciembre
			// 
			this.txtA3MontoCompensadoDiciembre.Location = new System.Drawing.Point(216, 302);
			this.txtA3MontoCompensadoDiciembre.Name = "txtA3MontoCompensadoDiciembre";
			this.txtA3MontoCompensadoDiciembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoDiciembre.TabIndex = 97;
			this.txtA3MontoCompensadoDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3MontoCompensadoDiciembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoDiciembre_KeyPress);
			this.txtA3MontoCompensadoDiciembre.TextChanged += new System.EventHandler(this.txtA3MontoCompensadoDiciembre_TextChanged);
			// 
			// txtA3SaldoAplicarDiciembre
			// 
			this.txtA3SaldoAplicarDiciembre.Location = new System.Drawing.Point(336, 302);
			this.txtA3SaldoAplicarDiciembre.Name = "txtA3SaldoAplicarDiciembre";
			this.txtA3SaldoAplicarDiciembre.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarDiciembre.TabIndex = 98;
			this.txtA3SaldoAplicarDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA3SaldoAplicarDiciembre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarDiciembre_KeyPress);
			this.txtA3SaldoAplicarDiciembre.TextChanged += new System.EventHandler(this.txtA3SaldoAplicarDiciembre_TextChanged);
			// 
			// cmbA3AplicacionDiciembre
			// 
			this.cmbA3AplicacionDiciembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionDiciembre.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionDiciembre.Location = new System.Drawing.Point(456, 302);
			this.cmbA3AplicacionDiciembre.Name = "cmbA3AplicacionDiciembre";
			this.cmbA3AplicacionDiciembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3AplicacionDiciembre.TabIndex = 99;
			// 
			// cmbA3PeriodoDiciembre
			// 
			this.cmbA3PeriodoDiciembre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoDiciembre.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoDiciembre.Location = new System.Drawing.Point(616, 302);
			this.cmbA3PeriodoDiciembre.Name = "cmbA3PeriodoDiciembre";
			this.cmbA3PeriodoDiciembre.Size = new System.Drawing.Size(150, 21);
			this.cmbA3PeriodoDiciembre.TabIndex = 100;
			// 
			// lblA3Total
			// 
			this.lblA3Total.AutoSize = true;
			this.lblA3Total.Location = new System.Drawing.Point(6, 329);
			this.lblA3Total.Name = "lblA3Total";
			this.lblA3Total.TabIndex = 101;
			this.lblA3Total.Text = "Total";
			// 
			// txtA3MontoHistoricoImporteTotal
			// 
			this.txtA3MontoHistoricoImporteTotal.Location = new System.Drawing.Point(96, 326);
			this.txtA3MontoHistoricoImporteTotal.Name = "txtA3MontoHistoricoImporteTotal";
			this.txtA3MontoHistoricoImporteTotal.ReadOnly = true;
			this.txtA3MontoHistoricoImporteTotal.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoHistoricoImporteTotal.TabIndex = 102;
			this.txtA3MontoHistoricoImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3MontoCompensadoImporteTotal
			// 
			this.txtA3MontoCompensadoImporteTotal.Location = new System.Drawing.Point(216, 326);
			this.txtA3MontoCompensadoImporteTotal.Name = "txtA3MontoCompensadoImporteTotal";
			this.txtA3MontoCompensadoImporteTotal.ReadOnly = true;
			this.txtA3MontoCompensadoImporteTotal.Size = new System.Drawing.Size(110, 20);
			this.txtA3MontoCompensadoImporteTotal.TabIndex = 103;
			this.txtA3MontoCompensadoImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3SaldoAplicarImporteTotal
			// 
			this.txtA3SaldoAplicarImporteTotal.Location = new System.Drawing.Point(336, 326);
			this.txtA3SaldoAplicarImporteTotal.Name = "txtA3SaldoAplicarImporteTotal";
			this.txtA3SaldoAplicarImporteTotal.ReadOnly = true;
			this.txtA3SaldoAplicarImporteTotal.Size = new System.Drawing.Size(110, 20);
			this.txtA3SaldoAplicarImporteTotal.TabIndex = 104;
			this.txtA3SaldoAplicarImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnA3Save
			// 
			this.btnA3Save.Location = new System.Drawing.Point(666, 326);
			this.btnA3Save.Name = "btnA3Save";
			this.btnA3Save.Size = new System.Drawing.Size(100, 25);
			this.btnA3Save.TabIndex = 105;
			this.btnA3Save.Text = "Guardar";
			this.btnA3Save.UseVisualStyleBackColor = true;
			this.btnA3Save.Click += new System.EventHandler(this.btnA3Save_Click);
			// 
			// lblA3Otros
			// 
			this.lblA3Otros.AutoSize = true;
			this.lblA3Otros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblA3Otros.Location = new System.Drawing.Point(6, 362);
			this.lblA3Otros.Name = "lblA3Otros";
			this.lblA3Otros.TabIndex = 106;
			this.lblA3Otros.Text = "Pagos indebidos de otros períodos";
			// 
			// lblA3A6
			// 
			this.lblA3A6.AutoSize = true;
			this.lblA3A6.Location = new System.Drawing.Point(6, 380);
			this.lblA3A6.Name = "lblA3A6";
			this.lblA3A6.TabIndex = 107;
			this.lblA3A6.Text = "Mes";
			// 
			// lblA3A100
			// 
			this.lblA3A100.AutoSize = true;
			this.lblA3A100.Location = new System.Drawing.Point(100, 380);
			this.lblA3A100.Name = "lblA3A100";
			this.lblA3A100.TabIndex = 108;
			this.lblA3A100.Text = "Año";
			// 
			// lblA3A166
			// 
			this.lblA3A166.AutoSize = true;
			this.lblA3A166.Location = new System.Drawing.Point(166, 380);
			this.lblA3A166.Name = "lblA3A166";
			this.lblA3A166.TabIndex = 109;
			this.lblA3A166.Text = "Monto histórico";
			// 
			// lblA3A272
			// 
			this.lblA3A272.AutoSize = true;
			this.lblA3A272.Location = new System.Drawing.Point(272, 380);
			this.lblA3A272.Name = "lblA3A272";
			this.lblA3A272.TabIndex = 110;
			this.lblA3A272.Text = "Monto compensado";
			// 
			// lblA3A378
			// 
			this.lblA3A378.AutoSize = true;
			this.lblA3A378.Location = new System.Drawing.Point(378, 380);
			this.lblA3A378.Name = "lblA3A378";
			this.lblA3A378.TabIndex = 111;
			this.lblA3A378.Text = "Saldo por aplicar";
			// 
			// lblA3A484
			// 
			this.lblA3A484.AutoSize = true;
			this.lblA3A484.Location = new System.Drawing.Point(484, 380);
			this.lblA3A484.Name = "lblA3A484";
			this.lblA3A484.TabIndex = 112;
			this.lblA3A484.Text = "Aplicación efectuada";
			// 
			// lblA3A620
			// 
			this.lblA3A620.AutoSize = true;
			this.lblA3A620.Location = new System.Drawing.Point(620, 380);
			this.lblA3A620.Name = "lblA3A620";
			this.lblA3A620.TabIndex = 113;
			this.lblA3A620.Text = "Período de aplicación";
			// 
			// cmbA3MesAdd
			// 
			this.cmbA3MesAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3MesAdd.Items.AddRange(new object[] {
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
			this.cmbA3MesAdd.Location = new System.Drawing.Point(6, 396);
			this.cmbA3MesAdd.Name = "cmbA3MesAdd";
			this.cmbA3MesAdd.Size = new System.Drawing.Size(90, 21);
			this.cmbA3MesAdd.TabIndex = 114;
			// 
			// cmbA3AnioAdd
			// 
			this.cmbA3AnioAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AnioAdd.Items.AddRange(new object[] {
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
			this.cmbA3AnioAdd.Location = new System.Drawing.Point(100, 396);
			this.cmbA3AnioAdd.Name = "cmbA3AnioAdd";
			this.cmbA3AnioAdd.Size = new System.Drawing.Size(60, 21);
			this.cmbA3AnioAdd.TabIndex = 115;
			// 
			// txtA3MontoHistoricoAdd
			// 
			this.txtA3MontoHistoricoAdd.Location = new System.Drawing.Point(166, 396);
			this.txtA3MontoHistoricoAdd.Name = "txtA3MontoHistoricoAdd";
			this.txtA3MontoHistoricoAdd.Size = new System.Drawing.Size(100, 20);
			this.txtA3MontoHistoricoAdd.TabIndex = 116;
			this.txtA3MontoHistoricoAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoHistoricoAdd_KeyPress);
			// 
			// txtA3MontoCompensadoAdd
			// 
			this.txtA3MontoCompensadoAdd.Location = new System.Drawing.Point(272, 396);
			this.txtA3MontoCompensadoAdd.Name = "txtA3MontoCompensadoAdd";
			this.txtA3MontoCompensadoAdd.Size = new System.Drawing.Size(100, 20);
			this.txtA3MontoCompensadoAdd.TabIndex = 117;
			this.txtA3MontoCompensadoAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3MontoCompensadoAdd_KeyPress);
			// 
			// txtA3SaldoAplicarAdd
			// 
			this.txtA3SaldoAplicarAdd.Location = new System.Drawing.Point(378, 396);
			this.txtA3SaldoAplicarAdd.Name = "txtA3SaldoAplicarAdd";
			this.txtA3SaldoAplicarAdd.Size = new System.Drawing.Size(100, 20);
			this.txtA3SaldoAplicarAdd.TabIndex = 118;
			this.txtA3SaldoAplicarAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA3SaldoAplicarAdd_KeyPress);
			// 
			// cmbA3AplicacionEfectuadaAdd
			// 
			this.cmbA3AplicacionEfectuadaAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3AplicacionEfectuadaAdd.Items.AddRange(new object[] {
			"-Seleccione-",
			"Compensación",
			"Devolución"});
			this.cmbA3AplicacionEfectuadaAdd.Location = new System.Drawing.Point(484, 396);
			this.cmbA3AplicacionEfectuadaAdd.Name = "cmbA3AplicacionEfectuadaAdd";
			this.cmbA3AplicacionEfectuadaAdd.Size = new System.Drawing.Size(130, 21);
			this.cmbA3AplicacionEfectuadaAdd.TabIndex = 119;
			// 
			// cmbA3PeriodoEjercicioAdd
			// 
			this.cmbA3PeriodoEjercicioAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA3PeriodoEjercicioAdd.Items.AddRange(new object[] {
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
			this.cmbA3PeriodoEjercicioAdd.Location = new System.Drawing.Point(620, 396);
			this.cmbA3PeriodoEjercicioAdd.Name = "cmbA3PeriodoEjercicioAdd";
			this.cmbA3PeriodoEjercicioAdd.Size = new System.Drawing.Size(130, 21);
			this.cmbA3PeriodoEjercicioAdd.TabIndex = 120;
			// 
			// btnA3Add
			// 
			this.btnA3Add.Location = new System.Drawing.Point(760, 394);
			this.btnA3Add.Name = "btnA3Add";
			this.btnA3Add.Size = new System.Drawing.Size(75, 25);
			this.btnA3Add.TabIndex = 121;
			this.btnA3Add.Text = "Agregar";
			this.btnA3Add.UseVisualStyleBackColor = true;
			this.btnA3Add.Click += new System.EventHandler(this.btnA3Add_Click);
			// 
			// btnA3Edit
			// 
			this.btnA3Edit.Location = new System.Drawing.Point(840, 394);
			this.btnA3Edit.Name = "btnA3Edit";
			this.btnA3Edit.Size = new System.Drawing.Size(75, 25);
			this.btnA3Edit.TabIndex = 122;
			this.btnA3Edit.Text = "Modificar";
			this.btnA3Edit.UseVisualStyleBackColor = true;
			this.btnA3Edit.Click += new System.EventHandler(this.btnA3Edit_Click);
			// 
			// btnA3Delete
			// 
			this.btnA3Delete.Location = new System.Drawing.Point(920, 394);
			this.btnA3Delete.Name = "btnA3Delete";
			this.btnA3Delete.Size = new System.Drawing.Size(75, 25);
			this.btnA3Delete.TabIndex = 123;
			this.btnA3Delete.Text = "Eliminar";
			this.btnA3Delete.UseVisualStyleBackColor = true;
			this.btnA3Delete.Click += new System.EventHandler(this.btnA3Delete_Click);
			// 
			// gvA3
			// 
			this.gvA3.AllowUserToAddRows = false;
			this.gvA3.AllowUserToDeleteRows = false;
			this.gvA3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvA3.Location = new System.Drawing.Point(6, 424);
			this.gvA3.MultiSelect = false;
			this.gvA3.Name = "gvA3";
			this.gvA3.ReadOnly = true;
			this.gvA3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gvA3.Size = new System.Drawing.Size(1000, 150);
			this.gvA3.TabIndex = 124;
			// 
			// lblA3GridTotal
			// 
			this.lblA3GridTotal.AutoSize = true;
			this.lblA3GridTotal.Location = new System.Drawing.Point(6, 583);
			this.lblA3GridTotal.Name = "lblA3GridTotal";
			this.lblA3GridTotal.TabIndex = 125;
			this.lblA3GridTotal.Text = "Total";
			// 
			// txtA3GridTMontoHistorico
			// 
			this.txtA3GridTMontoHistorico.Location = new System.Drawing.Point(166, 580);
			this.txtA3GridTMontoHistorico.Name = "txtA3GridTMontoHistorico";
			this.txtA3GridTMontoHistorico.ReadOnly = true;
			this.txtA3GridTMontoHistorico.Size = new System.Drawing.Size(100, 20);
			this.txtA3GridTMontoHistorico.TabIndex = 126;
			this.txtA3GridTMontoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3GridTMontoCompensado
			// 
			this.txtA3GridTMontoCompensado.Location = new System.Drawing.Point(272, 580);
			this.txtA3GridTMontoCompensado.Name = "txtA3GridTMontoCompensado";
			this.txtA3GridTMontoCompensado.ReadOnly = true;
			this.txtA3GridTMontoCompensado.Size = new System.Drawing.Size(100, 20);
			this.txtA3GridTMontoCompensado.TabIndex = 127;
			this.txtA3GridTMontoCompensado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtA3GridTSaldoPorAplicar
			// 
			this.txtA3GridTSaldoPorAplicar.Location = new System.Drawing.Point(378, 580);
			this.txtA3GridTSaldoPorAplicar.Name = "txtA3GridTSaldoPorAplicar";
			this.txtA3GridTSaldoPorAplicar.ReadOnly = true;
			this.txtA3GridTSaldoPorAplicar.Size = new System.Drawing.Size(100, 20);
			this.txtA3GridTSaldoPorAplicar.TabIndex = 128;
			this.txtA3GridTSaldoPorAplicar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Titulo
			// 
			this.lblA4Titulo.AutoSize = true;
			this.lblA4Titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblA4Titulo.Location = new System.Drawing.Point(6, 8);
			this.lblA4Titulo.Name = "lblA4Titulo";
			this.lblA4Titulo.TabIndex = 129;
			this.lblA4Titulo.Text = "Impuesto a cargo por mes";
			// 
			// lblA4Enero
			// 
			this.lblA4Enero.AutoSize = true;
			this.lblA4Enero.Location = new System.Drawing.Point(6, 35);
			this.lblA4Enero.Name = "lblA4Enero";
			this.lblA4Enero.TabIndex = 130;
			this.lblA4Enero.Text = "Enero";
			// 
			// txtA4M1
			// 
			this.txtA4M1.Location = new System.Drawing.Point(100, 32);
			this.txtA4M1.Name = "txtA4M1";
			this.txtA4M1.ReadOnly = true;
			this.txtA4M1.Size = new System.Drawing.Size(140, 20);
			this.txtA4M1.TabIndex = 131;
			this.txtA4M1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Febrero
			// 
			this.lblA4Febrero.AutoSize = true;
			this.lblA4Febrero.Location = new System.Drawing.Point(6, 61);
			this.lblA4Febrero.Name = "lblA4Febrero";
			this.lblA4Febrero.TabIndex = 132;
			this.lblA4Febrero.Text = "Febrero";
			// 
			// txtA4M2
			// 
			this.txtA4M2.Location = new System.Drawing.Point(100, 58);
			this.txtA4M2.Name = "txtA4M2";
			this.txtA4M2.ReadOnly = true;
			this.txtA4M2.Size = new System.Drawing.Size(140, 20);
			this.txtA4M2.TabIndex = 133;
			this.txtA4M2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Marzo
			// 
			this.lblA4Marzo.AutoSize = true;
			this.lblA4Marzo.Location = new System.Drawing.Point(6, 87);
			this.lblA4Marzo.Name = "lblA4Marzo";
			this.lblA4Marzo.TabIndex = 134;
			this.lblA4Marzo.Text = "Marzo";
			// 
			// txtA4M3
			// 
			this.txtA4M3.Location = new System.Drawing.Point(100, 84);
			this.txtA4M3.Name = "txtA4M3";
			this.txtA4M3.ReadOnly = true;
			this.txtA4M3.Size = new System.Drawing.Size(140, 20);
			this.txtA4M3.TabIndex = 135;
			this.txtA4M3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Abril
			// 
			this.lblA4Abril.AutoSize = true;
			this.lblA4Abril.Location = new System.Drawing.Point(6, 113);
			this.lblA4Abril.Name = "lblA4Abril";
			this.lblA4Abril.TabIndex = 136;
			this.lblA4Abril.Text = "Abril";
			// 
			// txtA4M4
			// 
			this.txtA4M4.Location = new System.Drawing.Point(100, 110);
			this.txtA4M4.Name = "txtA4M4";
			this.txtA4M4.ReadOnly = true;
			this.txtA4M4.Size = new System.Drawing.Size(140, 20);
			this.txtA4M4.TabIndex = 137;
			this.txtA4M4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Mayo
			// 
			this.lblA4Mayo.AutoSize = true;
			this.lblA4Mayo.Location = new System.Drawing.Point(6, 139);
			this.lblA4Mayo.Name = "lblA4Mayo";
			this.lblA4Mayo.TabIndex = 138;
			this.lblA4Mayo.Text = "Mayo";
			// 
			// txtA4M5
			// 
			this.txtA4M5.Location = new System.Drawing.Point(100, 136);
			this.txtA4M5.Name = "txtA4M5";
			this.txtA4M5.ReadOnly = true;
			this.txtA4M5.Size = new System.Drawing.Size(140, 20);
			this.txtA4M5.TabIndex = 139;
			this.txtA4M5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Junio
			// 
			this.lblA4Junio.AutoSize = true;
			this.lblA4Junio.Location = new System.Drawing.Point(6, 165);
			this.lblA4Junio.Name = "lblA4Junio";
			this.lblA4Junio.TabIndex = 140;
			this.lblA4Junio.Text = "Junio";
			// 
			// txtA4M6
			// 
			this.txtA4M6.Location = new System.Drawing.Point(100, 162);
			this.txtA4M6.Name = "txtA4M6";
			this.txtA4M6.ReadOnly = true;
			this.txtA4M6.Size = new System.Drawing.Size(140, 20);
			this.txtA4M6.TabIndex = 141;
			this.txtA4M6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Julio
			// 
			this.lblA4Julio.AutoSize = true;
			this.lblA4Julio.Location = new System.Drawing.Point(6, 191);
			this.lblA4Julio.Name = "lblA4Julio";
			this.lblA4Julio.TabIndex = 142;
			this.lblA4Julio.Text = "Julio";
			// 
			// txtA4M7
			// 
			this.txtA4M7.Location = new System.Drawing.Point(100, 188);
			this.txtA4M7.Name = "txtA4M7";
			this.txtA4M7.ReadOnly = true;
			this.txtA4M7.Size = new System.Drawing.Size(140, 20);
			this.txtA4M7.TabIndex = 143;
			this.txtA4M7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Agosto
			// 
			this.lblA4Agosto.AutoSize = true;
			this.lblA4Agosto.Location = new System.Drawing.Point(6, 217);
			this.lblA4Agosto.Name = "lblA4Agosto";
			this.lblA4Agosto.TabIndex = 144;
			this.lblA4Agosto.Text = "Agosto";
			// 
			// txtA4M8
			// 
			this.txtA4M8.Location = new System.Drawing.Point(100, 214);
			this.txtA4M8.Name = "txtA4M8";
			this.txtA4M8.ReadOnly = true;
			this.txtA4M8.Size = new System.Drawing.Size(140, 20);
			this.txtA4M8.TabIndex = 145;
			this.txtA4M8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Septiembre
			// 
			this.lblA4Septiembre.AutoSize = true;
			this.lblA4Septiembre.Location = new System.Drawing.Point(6, 243);
			this.lblA4Septiembre.Name = "lblA4Septiembre";
			this.lblA4Septiembre.TabIndex = 146;
			this.lblA4Septiembre.Text = "Septiembre";
			// 
			// txtA4M9
			// 
			this.txtA4M9.Location = new System.Drawing.Point(100, 240);
			this.txtA4M9.Name = "txtA4M9";
			this.txtA4M9.ReadOnly = true;
			this.txtA4M9.Size = new System.Drawing.Size(140, 20);
			this.txtA4M9.TabIndex = 147;
			this.txtA4M9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Octubre
			// 
			this.lblA4Octubre.AutoSize = true;
			this.lblA4Octubre.Location = new System.Drawing.Point(6, 269);
			this.lblA4Octubre.Name = "lblA4Octubre";
			this.lblA4Octubre.TabIndex = 148;
			this.lblA4Octubre.Text = "Octubre";
			// 
			// txtA4M10
			// 
			this.txtA4M10.Location = new System.Drawing.Point(100, 266);
			this.txtA4M10.Name = "txtA4M10";
			this.txtA4M10.ReadOnly = true;
			this.txtA4M10.Size = new System.Drawing.Size(140, 20);
			this.txtA4M10.TabIndex = 149;
			this.txtA4M10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Noviembre
			// 
			this.lblA4Noviembre.AutoSize = true;
			this.lblA4Noviembre.Location = new System.Drawing.Point(6, 295);
			this.lblA4Noviembre.Name = "lblA4Noviembre";
			this.lblA4Noviembre.TabIndex = 150;
			this.lblA4Noviembre.Text = "Noviembre";
			// 
			// txtA4M11
			// 
			this.txtA4M11.Location = new System.Drawing.Point(100, 292);
			this.txtA4M11.Name = "txtA4M11";
			this.txtA4M11.ReadOnly = true;
			this.txtA4M11.Size = new System.Drawing.Size(140, 20);
			this.txtA4M11.TabIndex = 151;
			this.txtA4M11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Diciembre
			// 
			this.lblA4Diciembre.AutoSize = true;
			this.lblA4Diciembre.Location = new System.Drawing.Point(6, 321);
			this.lblA4Diciembre.Name = "lblA4Diciembre";
			this.lblA4Diciembre.TabIndex = 152;
			this.lblA4Diciembre.Text = "Diciembre";
			// 
			// txtA4M12
			// 
			this.txtA4M12.Location = new System.Drawing.Point(100, 318);
			this.txtA4M12.Name = "txtA4M12";
			this.txtA4M12.ReadOnly = true;
			this.txtA4M12.Size = new System.Drawing.Size(140, 20);
			this.txtA4M12.TabIndex = 153;
			this.txtA4M12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA4Total
			// 
			this.lblA4Total.AutoSize = true;
			this.lblA4Total.Location = new System.Drawing.Point(6, 347);
			this.lblA4Total.Name = "lblA4Total";
			this.lblA4Total.TabIndex = 154;
			this.lblA4Total.Text = "Total";
			// 
			// txtA4Total
			// 
			this.txtA4Total.Location = new System.Drawing.Point(100, 344);
			this.txtA4Total.Name = "txtA4Total";
			this.txtA4Total.ReadOnly = true;
			this.txtA4Total.Size = new System.Drawing.Size(140, 20);
			this.txtA4Total.TabIndex = 155;
			this.txtA4Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblA5Remuneraciones
			// 
			this.lblA5Remuneraciones.AutoSize = true;
			this.lblA5Remuneraciones.Location = new System.Drawing.Point(6, 12);
			this.lblA5Remuneraciones.Name = "lblA5Remuneraciones";
			this.lblA5Remuneraciones.TabIndex = 156;
			this.lblA5Remuneraciones.Text = "Remuneración:";
			// 
			// cmbA5Remuneraciones
			// 
			this.cmbA5Remuneraciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA5Remuneraciones.Location = new System.Drawing.Point(120, 9);
			this.cmbA5Remuneraciones.Name = "cmbA5Remuneraciones";
			this.cmbA5Remuneraciones.Size = new System.Drawing.Size(520, 21);
			this.cmbA5Remuneraciones.TabIndex = 157;
			this.cmbA5Remuneraciones.SelectedIndexChanged += new System.EventHandler(this.cmbA5Remuneraciones_SelectedIndexChanged);
			// 
			// lblA5C6
			// 
			this.lblA5C6.AutoSize = true;
			this.lblA5C6.Location = new System.Drawing.Point(6, 40);
			this.lblA5C6.Name = "lblA5C6";
			this.lblA5C6.TabIndex = 158;
			this.lblA5C6.Text = "Cuenta o subcuenta aplicable";
			// 
			// lblA5C216
			// 
			this.lblA5C216.AutoSize = true;
			this.lblA5C216.Location = new System.Drawing.Point(216, 40);
			this.lblA5C216.Name = "lblA5C216";
			this.lblA5C216.TabIndex = 159;
			this.lblA5C216.Text = "No. de referencia contable";
			// 
			// lblA5C426
			// 
			this.lblA5C426.AutoSize = true;
			this.lblA5C426.Location = new System.Drawing.Point(426, 40);
			this.lblA5C426.Name = "lblA5C426";
			this.lblA5C426.TabIndex = 160;
			this.lblA5C426.Text = "Tipo de cuenta";
			// 
			// lblA5C566
			// 
			this.lblA5C566.AutoSize = true;
			this.lblA5C566.Location = new System.Drawing.Point(566, 40);
			this.lblA5C566.Name = "lblA5C566";
			this.lblA5C566.TabIndex = 161;
			this.lblA5C566.Text = "Saldo ajustado al cierre fiscal";
			// 
			// txtA5CuentaSubcuenta
			// 
			this.txtA5CuentaSubcuenta.Location = new System.Drawing.Point(6, 58);
			this.txtA5CuentaSubcuenta.Name = "txtA5CuentaSubcuenta";
			this.txtA5CuentaSubcuenta.Size = new System.Drawing.Size(200, 20);
			this.txtA5CuentaSubcuenta.TabIndex = 162;
			// 
			// txtA5ReferenciaContable
			// 
			this.txtA5ReferenciaContable.Location = new System.Drawing.Point(216, 58);
			this.txtA5ReferenciaContable.Name = "txtA5ReferenciaContable";
			this.txtA5ReferenciaContable.Size = new System.Drawing.Size(200, 20);
			this.txtA5ReferenciaContable.TabIndex = 163;
			// 
			// cmbA5TipoCuenta
			// 
			this.cmbA5TipoCuenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbA5TipoCuenta.Items.AddRange(new object[] {
			"Deudora",
			"Acreedora"});
			this.cmbA5TipoCuenta.Location = new System.Drawing.Point(426, 58);
			this.cmbA5TipoCuenta.Name = "cmbA5TipoCuenta";
			this.cmbA5TipoCuenta.Size = new System.Drawing.Size(130, 21);
			this.cmbA5TipoCuenta.TabIndex = 164;
			// 
			// txtA5SaldoAjustado
			// 
			this.txtA5SaldoAjustado.Location = new System.Drawing.Point(566, 58);
			this.txtA5SaldoAjustado.Name = "txtA5SaldoAjustado";
			this.txtA5SaldoAjustado.Size = new System.Drawing.Size(150, 20);
			this.txtA5SaldoAjustado.TabIndex = 165;
			this.txtA5SaldoAjustado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA5SaldoAjustado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtA5SaldoAjustado_KeyPress);
			this.txtA5SaldoAjustado.TextChanged += new System.EventHandler(this.txtA5SaldoAjustado_TextChanged);
			// 
			// btnA5Add
			// 
			this.btnA5Add.Enabled = false;
			this.btnA5Add.Location = new System.Drawing.Point(726, 56);
			this.btnA5Add.Name = "btnA5Add";
			this.btnA5Add.Size = new System.Drawing.Size(75, 25);
			this.btnA5Add.TabIndex = 166;
			this.btnA5Add.Text = "Agregar";
			this.btnA5Add.UseVisualStyleBackColor = true;
			this.btnA5Add.Click += new System.EventHandler(this.btnA5Add_Click);
			// 
			// btnA5Edit
			// 
			this.btnA5Edit.Location = new System.Drawing.Point(806, 56);
			this.btnA5Edit.Name = "btnA5Edit";
			this.btnA5Edit.Size = new System.Drawing.Size(75, 25);
			this.btnA5Edit.TabIndex = 167;
			this.btnA5Edit.Text = "Modificar";
			this.btnA5Edit.UseVisualStyleBackColor = true;
			this.btnA5Edit.Click += new System.EventHandler(this.btnA5Edit_Click);
			// 
			// btnA5Delete
			// 
			this.btnA5Delete.Location = new System.Drawing.Point(886, 56);
			this.btnA5Delete.Name = "btnA5Delete";
			this.btnA5Delete.Size = new System.Drawing.Size(75, 25);
			this.btnA5Delete.TabIndex = 168;
			this.btnA5Delete.Text = "Eliminar";
			this.btnA5Delete.UseVisualStyleBackColor = true;
			this.btnA5Delete.Click += new System.EventHandler(this.btnA5Delete_Click);
			// 
			// dgA5
			// 
			this.dgA5.AllowUserToAddRows = false;
			this.dgA5.AllowUserToDeleteRows = false;
			this.dgA5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgA5.Location = new System.Drawing.Point(6, 88);
			this.dgA5.MultiSelect = false;
			this.dgA5.Name = "dgA5";
			this.dgA5.ReadOnly = true;
			this.dgA5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgA5.Size = new System.Drawing.Size(1000, 200);
			this.dgA5.TabIndex = 169;
			// 
			// lblA5T0
			// 
			this.lblA5T0.AutoSize = true;
			this.lblA5T0.Location = new System.Drawing.Point(6, 298);
			this.lblA5T0.Name = "lblA5T0";
			this.lblA5T0.TabIndex = 170;
			this.lblA5T0.Text = "Cifras dictaminadas";
			// 
			// txtA5CifrasDictaminadas
			// 
			this.txtA5CifrasDictaminadas.Location = new System.Drawing.Point(6, 316);
			this.txtA5CifrasDictaminadas.Name = "txtA5CifrasDictaminadas";
			this.txtA5CifrasDictaminadas.ReadOnly = true;
			this.txtA5CifrasDictaminadas.Size = new System.Drawing.Size(200, 20);
			this.txtA5CifrasDictaminadas.TabIndex = 171;
			// 
			// lblA5T1
			// 
			this.lblA5T1.AutoSize = true;
			this.lblA5T1.Location = new System.Drawing.Point(226, 298);
			this.lblA5T1.Name = "lblA5T1";
			this.lblA5T1.TabIndex = 172;
			this.lblA5T1.Text = "Suma de saldos ajustados";
			// 
			// txtA5SaldoFinal
			// 
			this.txtA5SaldoFinal.Location = new System.Drawing.Point(226, 316);
			this.txtA5SaldoFinal.Name = "txtA5SaldoFinal";
			this.txtA5SaldoFinal.ReadOnly = true;
			this.txtA5SaldoFinal.Size = new System.Drawing.Size(200, 20);
			this.txtA5SaldoFinal.TabIndex = 173;
			// 
			// lblA5T2
			// 
			this.lblA5T2.AutoSize = true;
			this.lblA5T2.Location = new System.Drawing.Point(446, 298);
			this.lblA5T2.Name = "lblA5T2";
			this.lblA5T2.TabIndex = 174;
			this.lblA5T2.Text = "Diferencias determinadas";
			// 
			// txtA5DiferenciasDeterminadas
			// 
			this.txtA5DiferenciasDeterminadas.Location = new System.Drawing.Point(446, 316);
			this.txtA5DiferenciasDeterminadas.Name = "txtA5DiferenciasDeterminadas";
			this.txtA5DiferenciasDeterminadas.ReadOnly = true;
			this.txtA5DiferenciasDeterminadas.Size = new System.Drawing.Size(200, 20);
			this.txtA5DiferenciasDeterminadas.TabIndex = 175;
			// 
			// lblA5Aclaraciones
			// 
			this.lblA5Aclaraciones.AutoSize = true;
			this.lblA5Aclaraciones.Location = new System.Drawing.Point(6, 346);
			this.lblA5Aclaraciones.Name = "lblA5Aclaraciones";
			this.lblA5Aclaraciones.TabIndex = 176;
			this.lblA5Aclaraciones.Text = "Aclaraciones pertinentes:";
			// 
			// txtA5AclaracionesPertinentes
			// 
			this.txtA5AclaracionesPertinentes.Location = new System.Drawing.Point(6, 364);
			this.txtA5AclaracionesPertinentes.Multiline = true;
			this.txtA5AclaracionesPertinentes.Name = "txtA5AclaracionesPertinentes";
			this.txtA5AclaracionesPertinentes.Size = new System.Drawing.Size(1000, 80);
			this.txtA5AclaracionesPertinentes.TabIndex = 177;
			// 
			// btnA5Action
			// 
			this.btnA5Action.Enabled = false;
			this.btnA5Action.Location = new System.Drawing.Point(906, 452);
			this.btnA5Action.Name = "btnA5Action";
			this.btnA5Action.Size = new System.Drawing.Size(100, 25);
			this.btnA5Action.TabIndex = 178;
			this.btnA5Action.Text = "Guardar";
			this.btnA5Action.UseVisualStyleBackColor = true;
			this.btnA5Action.Click += new System.EventHandler(this.btnA5Action_Click);
			// 
			// g1A6
			// 
			this.g1A6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.g1A6.Cols = 6;
			this.g1A6.ContextMenuStrip = this.cmGrid1A6;
			this.g1A6.Location = new System.Drawing.Point(6, 6);
			this.g1A6.Name = "g1A6";
			this.g1A6.Rows = 2;
			this.g1A6.Size = new System.Drawing.Size(724, 312);
			this.g1A6.TabIndex = 179;
			this.g1A6.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g1A6_LeaveCell);
			// 
			// g2A6
			// 
			this.g2A6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.g2A6.Cols = 6;
			this.g2A6.ContextMenuStrip = this.cmGrid2A6;
			this.g2A6.Location = new System.Drawing.Point(6, 324);
			this.g2A6.Name = "g2A6";
			this.g2A6.Rows = 2;
			this.g2A6.Size = new System.Drawing.Size(724, 272);
			this.g2A6.TabIndex = 180;
			this.g2A6.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.g2A6_LeaveCell);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(630, 602);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(100, 25);
			this.btnSave.TabIndex = 181;
			this.btnSave.Text = "Guardar";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// frmInformacionCuantitativaA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(760, 700);
			this.Controls.Add(this.lblTituloPrincipalNombre);
			this.Controls.Add(this.lblEjercicioFCI);
			this.Controls.Add(this.tabGroupMainInformacionCuantitativa);
			this.Name = "frmInformacionCuantitativaA";
			this.Text = "Información cuantitativa";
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
			this.tabAnexo5.ResumeLayout(false);
			this.tabAnexo5.PerformLayout();
			this.tabAnexo6.ResumeLayout(false);
			this.tabAnexo6.PerformLayout();
			this.cmGrid1.ResumeLayout(false);
			this.cmGrid2.ResumeLayout(false);
			this.cmGrid1A6.ResumeLayout(false);
			this.cmGrid2A6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvAnexo2FoliosAcumulados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvA3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgA5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblTituloPrincipalNombre;
		private System.Windows.Forms.Label lblEjercicioFCI;
		private System.Windows.Forms.TabControl tabGroupMainInformacionCuantitativa;
		private System.Windows.Forms.TabPage tabIdentificacionContribuyente;
		private System.Windows.Forms.TabPage tabAnexo2;
		private System.Windows.Forms.TabPage tabAnexo3;
		private System.Windows.Forms.TabPage tabAnexo4;
		private System.Windows.Forms.TabPage tabAnexo5;
		private System.Windows.Forms.TabPage tabAnexo6;
		private System.Windows.Forms.ContextMenuStrip cmGrid1;
		private System.Windows.Forms.ToolStripMenuItem cmG1mAdd;
		private System.Windows.Forms.ToolStripMenuItem cmG1mEdit;
		private System.Windows.Forms.ToolStripMenuItem cmG1mDelete;
		private System.Windows.Forms.ContextMenuStrip cmGrid2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ContextMenuStrip cmGrid1A6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ContextMenuStrip cmGrid2A6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.Label lblA1Establecimiento;
		private System.Windows.Forms.ComboBox cmbA1CieID;
		private System.Windows.Forms.Label lblA1Municipio;
		private System.Windows.Forms.TextBox txtA1Municipio;
		private FlexCell.Grid g1;
		private FlexCell.Grid g2;
		private System.Windows.Forms.Button btnAnexo1Save;
		private System.Windows.Forms.Label lblA2Mes;
		private System.Windows.Forms.ComboBox cmbA2Meses;
		private System.Windows.Forms.Button btnA2VerAnual;
		private FlexCell.Grid gPrincipal;
		private System.Windows.Forms.Label lblA2Folios;
		private System.Windows.Forms.DataGridView gvAnexo2FoliosAcumulados;
		private System.Windows.Forms.Button btnAnexo2Save;
		private System.Windows.Forms.Label lblA3H6;
		private System.Windows.Forms.Label lblA3H96;
		private System.Windows.Forms.Label lblA3H216;
		private System.Windows.Forms.Label lblA3H336;
		private System.Windows.Forms.Label lblA3H456;
		private System.Windows.Forms.Label lblA3H616;
		private System.Windows.Forms.Label lblA3Enero;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoEnero;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoEnero;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarEnero;
		private System.Windows.Forms.ComboBox cmbA3AplicacionEnero;
		private System.Windows.Forms.ComboBox cmbA3PeriodoEnero;
		private System.Windows.Forms.Label lblA3Febrero;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoFebrero;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoFebrero;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarFebrero;
		private System.Windows.Forms.ComboBox cmbA3AplicacionFebrero;
		private System.Windows.Forms.ComboBox cmbA3PeriodoFebrero;
		private System.Windows.Forms.Label lblA3Marzo;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoMarzo;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoMarzo;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarMarzo;
		private System.Windows.Forms.ComboBox cmbA3AplicacionMarzo;
		private System.Windows.Forms.ComboBox cmbA3PeriodoMarzo;
		private System.Windows.Forms.Label lblA3Abril;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoAbril;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoAbril;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarAbril;
		private System.Windows.Forms.ComboBox cmbA3AplicacionAbril;
		private System.Windows.Forms.ComboBox cmbA3PeriodoAbril;
		private System.Windows.Forms.Label lblA3Mayo;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoMayo;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoMayo;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarMayo;
		private System.Windows.Forms.ComboBox cmbA3AplicacionMayo;
		private System.Windows.Forms.ComboBox cmbA3PeriodoMayo;
		private System.Windows.Forms.Label lblA3Junio;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoJunio;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoJunio;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarJunio;
		private System.Windows.Forms.ComboBox cmbA3AplicacionJunio;
		private System.Windows.Forms.ComboBox cmbA3PeriodoJunio;
		private System.Windows.Forms.Label lblA3Julio;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoJulio;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoJulio;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarJulio;
		private System.Windows.Forms.ComboBox cmbA3AplicacionJulio;
		private System.Windows.Forms.ComboBox cmbA3PeriodoJulio;
		private System.Windows.Forms.Label lblA3Agosto;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoAgosto;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoAgosto;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarAgosto;
		private System.Windows.Forms.ComboBox cmbA3AplicacionAgosto;
		private System.Windows.Forms.ComboBox cmbA3PeriodoAgosto;
		private System.Windows.Forms.Label lblA3Septiembre;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoSeptiembre;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoSeptiembre;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarSeptiembre;
		private System.Windows.Forms.ComboBox cmbA3AplicacionSeptiembre;
		private System.Windows.Forms.ComboBox cmbA3PeriodoSeptiembre;
		private System.Windows.Forms.Label lblA3Octubre;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoOctubre;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoOctubre;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarOctubre;
		private System.Windows.Forms.ComboBox cmbA3AplicacionOctubre;
		private System.Windows.Forms.ComboBox cmbA3PeriodoOctubre;
		private System.Windows.Forms.Label lblA3Noviembre;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoNoviembre;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoNoviembre;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarNoviembre;
		private System.Windows.Forms.ComboBox cmbA3AplicacionNoviembre;
		private System.Windows.Forms.ComboBox cmbA3PeriodoNoviembre;
		private System.Windows.Forms.Label lblA3Diciembre;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoDiciembre;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoDiciembre;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarDiciembre;
		private System.Windows.Forms.ComboBox cmbA3AplicacionDiciembre;
		private System.Windows.Forms.ComboBox cmbA3PeriodoDiciembre;
		private System.Windows.Forms.Label lblA3Total;
		private System.Windows.Forms.TextBox txtA3MontoHistoricoImporteTotal;
		private System.Windows.Forms.TextBox txtA3MontoCompensadoImporteTotal;
		private System.Windows.Forms.TextBox txtA3SaldoAplicarImporteTotal;
		private System.Windows.Forms.Button btnA3Save;
		private System.Windows.Forms.Label lblA3Otros;
		private System.Windows.Forms.Label lblA3A6;
		private System.Windows.Forms.Label lblA3A100;
		private System.Windows.Forms.Label lblA3A166;
		private System.Windows.Forms.Label lblA3A272;
		private System.Windows.Forms.Label lblA3A378;
		private System.Windows.Forms.Label lblA3A484;
		private System.Windows.Forms.Label lblA3A620;
		private System.Windows.Forms.ComboBox cmbA3MesAdd;
		private System.Windows.Forms.ComboBox cmbA3AnioAdd;
		private System.Windows.Forms.Button btnA3Add;
		private System.Windows.Forms.Button btnA3Edit;
		private System.Windows.Forms.Button btnA3Delete;
		private System.Windows.Forms.Label lblA3GridTotal;
		private System.Windows.Forms.Label lblA4Titulo;
		private System.Windows.Forms.Label lblA4Enero;
		private System.Windows.Forms.Label lblA4Febrero;
		private System.Windows.Forms.Label lblA4Marzo;
		private System.Windows.Forms.Label lblA4Abril;
		private System.Windows.Forms.Label lblA4Mayo;
		private System.Windows.Forms.Label lblA4Junio;
		private System.Windows.Forms.Label lblA4Julio;
		private System.Windows.Forms.Label lblA4Agosto;
		private System.Windows.Forms.Label lblA4Septiembre;
		private System.Windows.Forms.Label lblA4Octubre;
		private System.Windows.Forms.Label lblA4Noviembre;
		private System.Windows.Forms.Label lblA4Diciembre;
		private System.Windows.Forms.Label lblA4Total;
		private System.Windows.Forms.Label lblA5Remuneraciones;
		private System.Windows.Forms.Label lblA5C6;
		private System.Windows.Forms.Label lblA5C216;
		private System.Windows.Forms.Label lblA5C426;
		private System.Windows.Forms.Label lblA5C566;
		private System.Windows.Forms.Button btnA5Edit;
		private System.Windows.Forms.Label lblA5T0;
		private System.Windows.Forms.Label lblA5T1;
		private System.Windows.Forms.Label lblA5T2;
		private System.Windows.Forms.Label lblA5Aclaraciones;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabPage CurrentTab;
		private bool A1FormatExecuted;
	}
}
