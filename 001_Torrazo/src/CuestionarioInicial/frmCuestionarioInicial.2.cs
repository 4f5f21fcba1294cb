/*
 * Lays out the establishment address fields and the initially hidden merger, split, controller and
 * liquidation panels of the questionnaire form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.Properties;

namespace Torrazo.CuestionarioInicial
{

public partial class frmCuestionarioInicial : Form
{
        #region Metodos InitializeComponents

        /// <summary>
        /// The panels stack down one auto-scrolling tab, and each starts hidden until code makes it
        /// visible.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // btnCieRelacionar
            // 
            this.btnCieRelacionar.Size = new System.Drawing.Size(107, 23);
            this.btnCieRelacionar.TabIndex = 11;
            this.btnCieRelacionar.Text = "Incorporar";
            this.btnCieRelacionar.UseVisualStyleBackColor = true;
            this.btnCieRelacionar.Click += new System.EventHandler(this.btnCieRelacionar_Click);
            // 
            // txtCieCP
            // 
            this.txtCieCP.Location = new System.Drawing.Point(293, 319);
            this.txtCieCP.Mask = "50000";
            this.txtCieCP.Name = "txtCieCP";
            this.txtCieCP.PromptChar = ' ';
            this.txtCieCP.Size = new System.Drawing.Size(87, 20);
            this.txtCieCP.TabIndex = 6;
            this.txtCieCP.Click += new System.EventHandler(this.txtCieCP_Click);
            // 
            // cmbCieMunicipio
            // 
            this.cmbCieMunicipio.BackColor = System.Drawing.Color.White;
            this.cmbCieMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCieMunicipio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCieMunicipio.ForeColor = System.Drawing.Color.Black;
            this.cmbCieMunicipio.FormattingEnabled = true;
            this.cmbCieMunicipio.Location = new System.Drawing.Point(293, 282);
            this.cmbCieMunicipio.MaxLength = 60;
            this.cmbCieMunicipio.Name = "cmbCieMunicipio";
            this.cmbCieMunicipio.Size = new System.Drawing.Size(211, 21);
            this.cmbCieMunicipio.TabIndex = 5;
            // 
            // lblCipNombreRazonSocialPrestadorTrabajadores
            // 
            this.lblCipNombreRazonSocialPrestadorTrabajadores.Location = new System.Drawing.Point(84, 459);
            this.lblCipNombreRazonSocialPrestadorTrabajadores.Name = "lblCipNombreRazonSocialPrestadorTrabajadores";
            this.lblCipNombreRazonSocialPrestadorTrabajadores.Size = new System.Drawing.Size(203, 59);
            this.lblCipNombreRazonSocialPrestadorTrabajadores.TabIndex = 52;
            this.lblCipNombreRazonSocialPrestadorTrabajadores.Text = "Contribuyentes a los que debió retenerse el impuesto cuyos trabajadores prestaron" +
                " su trabajo personal en el establecimiento:";
            // 
            // gvCIEstablecimientos
            // 
            this.gvCIEstablecimientos.AllowUserToAddRows = false;
            this.gvCIEstablecimientos.AllowUserToDeleteRows = false;
            this.gvCIEstablecimientos.BackgroundColor = System.Drawing.Color.White;
            this.gvCIEstablecimientos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIEstablecimientos.Location = new System.Drawing.Point(85, 27);
            this.gvCIEstablecimientos.MultiSelect = false;
            this.gvCIEstablecimientos.Name = "gvCIEstablecimientos";
            this.gvCIEstablecimientos.ReadOnly = true;
            this.gvCIEstablecimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCIEstablecimientos.Size = new System.Drawing.Size(772, 106);
            this.gvCIEstablecimientos.TabIndex = 0;
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = true;
            this.lblY2.Location = new System.Drawing.Point(666, 359);
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(12, 13);
            this.lblY2.TabIndex = 48;
            this.lblY2.Text = "y";
            // 
            // txtCieColonia
            // 
            this.txtCieColonia.Location = new System.Drawing.Point(293, 241);
            this.txtCieColonia.MaxLength = 100;
            this.txtCieColonia.Name = "txtCieColonia";
            this.txtCieColonia.Size = new System.Drawing.Size(338, 20);
            this.txtCieColonia.TabIndex = 4;
            this.txtCieColonia.TextChanged += new System.EventHandler(this.txtCieColonia_TextChanged);
            // 
            // txtCieEntreCalle2
            // 
            this.txtCieEntreCalle2.Location = new System.Drawing.Point(293, 378);
            this.txtCieEntreCalle2.MaxLength = 100;
            this.txtCieEntreCalle2.Name = "txtCieEntreCalle2";
            this.txtCieEntreCalle2.Size = new System.Drawing.Size(337, 20);
            this.txtCieEntreCalle2.TabIndex = 8;
            // 
            // txtCieEntreCalle1
            // 
            this.txtCieEntreCalle1.Location = new System.Drawing.Point(293, 352);
            this.txtCieEntreCalle1.MaxLength = 100;
            this.txtCieEntreCalle1.Name = "txtCieEntreCalle1";
            this.txtCieEntreCalle1.Size = new System.Drawing.Size(337, 20);
            this.txtCieEntreCalle1.TabIndex = 7;
            // 
            // txtCieNumeroInt
            // 
            this.txtCieNumeroInt.Location = new System.Drawing.Point(546, 208);
            this.txtCieNumeroInt.MaxLength = 50;
            this.txtCieNumeroInt.Name = "txtCieNumeroInt";
            this.txtCieNumeroInt.Size = new System.Drawing.Size(84, 20);
            this.txtCieNumeroInt.TabIndex = 3;
            this.txtCieNumeroInt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCieNumeroInt_KeyPress);
            // 
            // txtCieNumeroExt
            // 
            this.txtCieNumeroExt.Location = new System.Drawing.Point(293, 208);
            this.txtCieNumeroExt.MaxLength = 50;
            this.txtCieNumeroExt.Name = "txtCieNumeroExt";
            this.txtCieNumeroExt.Size = new System.Drawing.Size(135, 20);
            this.txtCieNumeroExt.TabIndex = 2;
            this.txtCieNumeroExt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCieNumeroExt_KeyPress);
            // 
            // txtCieCalle
            // 
            this.txtCieCalle.Location = new System.Drawing.Point(293, 173);
            this.txtCieCalle.MaxLength = 100;
            this.txtCieCalle.Name = "txtCieCalle";
            this.txtCieCalle.Size = new System.Drawing.Size(338, 20);
            this.txtCieCalle.TabIndex = 1;
            // 
            // lblCieCP
            // 
            this.lblCieCP.AutoSize = true;
            this.lblCieCP.Location = new System.Drawing.Point(82, 326);
            this.lblCieCP.Name = "lblCieCP";
            this.lblCieCP.Size = new System.Drawing.Size(75, 13);
            this.lblCieCP.TabIndex = 39;
            this.lblCieCP.Text = "Código Postal:";
            // 
            // lblCieNumeroInt
            // 
            this.lblCieNumeroInt.AutoSize = true;
            this.lblCieNumeroInt.Location = new System.Drawing.Point(493, 202);
            this.lblCieNumeroInt.Name = "lblCieNumeroInt";
            this.lblCieNumeroInt.Size = new System.Drawing.Size(47, 26);
            this.lblCieNumeroInt.TabIndex = 38;
            this.lblCieNumeroInt.Text = "Número \r\ninterior:";
            // 
            // btnActionCIEstablecimietosDelete
            // 
            this.btnActionCIEstablecimietosDelete.Location = new System.Drawing.Point(594, 537);
            this.btnActionCIEstablecimietosDelete.Name = "btnActionCIEstablecimietosDelete";
            this.btnActionCIEstablecimietosDelete.Size = new System.Drawing.Size(91, 22);
            this.btnActionCIEstablecimietosDelete.TabIndex = 15;
            this.btnActionCIEstablecimietosDelete.Text = "Eliminar";
            this.btnActionCIEstablecimietosDelete.UseVisualStyleBackColor = true;
            this.btnActionCIEstablecimietosDelete.Click += new System.EventHandler(this.btnActionCIEstablecimietosDelete_Click);
            // 
            // btnActionCIEstablecimietosEdit
            // 
            this.btnActionCIEstablecimietosEdit.Location = new System.Drawing.Point(402, 537);
            this.btnActionCIEstablecimietosEdit.Name = "btnActionCIEstablecimietosEdit";
            this.btnActionCIEstablecimietosEdit.Size = new System.Drawing.Size(91, 22);
            this.btnActionCIEstablecimietosEdit.TabIndex = 14;
            this.btnActionCIEstablecimietosEdit.Text = "Modificar";
            this.btnActionCIEstablecimietosEdit.UseVisualStyleBackColor = true;
            this.btnActionCIEstablecimietosEdit.Click += new System.EventHandler(this.btnActionCIEstablecimietosEdit_Click);
            // 
            // btnActionCIEstablecimietosAdd
            // 
            this.btnActionCIEstablecimietosAdd.Location = new System.Drawing.Point(181, 537);
            this.btnActionCIEstablecimietosAdd.Name = "btnActionCIEstablecimietosAdd";
            this.btnActionCIEstablecimietosAdd.Size = new System.Drawing.Size(91, 22);
            this.btnActionCIEstablecimietosAdd.TabIndex = 13;
            this.btnActionCIEstablecimietosAdd.Text = "Agregar";
            this.btnActionCIEstablecimietosAdd.UseVisualStyleBackColor = true;
            this.btnActionCIEstablecimietosAdd.Click += new System.EventHandler(this.btnActionCIEstablecimietosAdd_Click);
            // 
            // lblCieRegistroEstatal
            // 
            this.lblCieRegistroEstatal.AutoSize = true;
            this.lblCieRegistroEstatal.Location = new System.Drawing.Point(84, 402);
            this.lblCieRegistroEstatal.Name = "lblCieRegistroEstatal";
            this.lblCieRegistroEstatal.Size = new System.Drawing.Size(156, 26);
            this.lblCieRegistroEstatal.TabIndex = 34;
            this.lblCieRegistroEstatal.Text = "Registro Estatal asignado por la\r\nSecretaría de Finanzas:";
            // 
            // lblCmDescripcionMunicipioEstablecimiento
            // 
            this.lblCmDescripcionMunicipioEstablecimiento.AutoSize = true;
            this.lblCmDescripcionMunicipioEstablecimiento.Location = new System.Drawing.Point(84, 290);
            this.lblCmDescripcionMunicipioEstablecimiento.Name = "lblCmDescripcionMunicipioEstablecimiento";
            this.lblCmDescripcionMunicipioEstablecimiento.Size = new System.Drawing.Size(55, 13);
            this.lblCmDescripcionMunicipioEstablecimiento.TabIndex = 33;
            this.lblCmDescripcionMunicipioEstablecimiento.Text = "Municipio:";
            // 
            // lblCieColonia
            // 
            this.lblCieColonia.AutoSize = true;
            this.lblCieColonia.Location = new System.Drawing.Point(82, 248);
            this.lblCieColonia.Name = "lblCieColonia";
            this.lblCieColonia.Size = new System.Drawing.Size(45, 13);
            this.lblCieColonia.TabIndex = 32;
            this.lblCieColonia.Text = "Colonia:";
            // 
            // lblCieEntreCalle1YVialidades
            // 
            this.lblCieEntreCalle1YVialidades.AutoSize = true;
            this.lblCieEntreCalle1YVialidades.Location = new System.Drawing.Point(82, 355);
            this.lblCieEntreCalle1YVialidades.Name = "lblCieEntreCalle1YVialidades";
            this.lblCieEntreCalle1YVialidades.Size = new System.Drawing.Size(189, 26);
            this.lblCieEntreCalle1YVialidades.TabIndex = 31;
            this.lblCieEntreCalle1YVialidades.Text = "Referencia:\r\n(entre calles y/o vialidades principales)\r\n";
            // 
            // lblCieNumeroExt
            // 
            this.lblCieNumeroExt.AutoSize = true;
            this.lblCieNumeroExt.Location = new System.Drawing.Point(82, 215);
            this.lblCieNumeroExt.Name = "lblCieNumeroExt";
            this.lblCieNumeroExt.Size = new System.Drawing.Size(84, 13);
            this.lblCieNumeroExt.TabIndex = 30;
            this.lblCieNumeroExt.Text = "Número exterior:";
            // 
            // lblCieCalle
            // 
            this.lblCieCalle.AutoSize = true;
            this.lblCieCalle.Location = new System.Drawing.Point(82, 180);
            this.lblCieCalle.Name = "lblCieCalle";
            this.lblCieCalle.Size = new System.Drawing.Size(33, 13);
            this.lblCieCalle.TabIndex = 29;
            this.lblCieCalle.Text = "Calle:";
            // 
            // lblCIEstablecimientosDomicilio
            // 
            this.lblCIEstablecimientosDomicilio.AutoSize = true;
            this.lblCIEstablecimientosDomicilio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCIEstablecimientosDomicilio.Location = new System.Drawing.Point(84, 148);
            this.lblCIEstablecimientosDomicilio.Name = "lblCIEstablecimientosDomicilio";
            this.lblCIEstablecimientosDomicilio.Size = new System.Drawing.Size(409, 13);
            this.lblCIEstablecimientosDomicilio.TabIndex = 28;
            this.lblCIEstablecimientosDomicilio.Text = "Domicilio del establecimiento dentro del territorio del Estado de México";
            // 
            // imgCieRegistroEstatal
            // 
            this.imgCieRegistroEstatal.Image = global::Torrazo.Properties.Resources.iconRequerido1;
            this.imgCieRegistroEstatal.Location = new System.Drawing.Point(386, 408);
            this.imgCieRegistroEstatal.Name = "imgCieRegistroEstatal";
            this.imgCieRegistroEstatal.Size = new System.Drawing.Size(7, 6);
            this.imgCieRegistroEstatal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieRegistroEstatal.TabIndex = 63;
            this.imgCieRegistroEstatal.TabStop = false;
            // 
            // imgCieEntreCalle2
            // 
            this.imgCieEntreCalle2.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieEntreCalle2.Location = new System.Drawing.Point(636, 378);
            this.imgCieEntreCalle2.Name = "imgCieEntreCalle2";
            this.imgCieEntreCalle2.Size = new System.Drawing.Size(7, 6);
            this.imgCieEntreCalle2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieEntreCalle2.TabIndex = 62;
            this.imgCieEntreCalle2.TabStop = false;
            // 
            // imgCieEntreCalle1
            // 
            this.imgCieEntreCalle1.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieEntreCalle1.Location = new System.Drawing.Point(636, 352);
            this.imgCieEntreCalle1.Name = "imgCieEntreCalle1";
            this.imgCieEntreCalle1.Size = new System.Drawing.Size(7, 6);
            this.imgCieEntreCalle1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieEntreCalle1.TabIndex = 61;
            this.imgCieEntreCalle1.TabStop = false;
            // 
            // imgCmbCmDescripcionMunicipioEstablecimientos
            // 
            this.imgCmbCmDescripcionMunicipioEstablecimientos.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCmbCmDescripcionMunicipioEstablecimientos.Location = new System.Drawing.Point(510, 282);
            this.imgCmbCmDescripcionMunicipioEstablecimientos.Name = "imgCmbCmDescripcionMunicipioEstablecimientos";
            this.imgCmbCmDescripcionMunicipioEstablecimientos.Size = new System.Drawing.Size(7, 6);
            this.imgCmbCmDescripcionMunicipioEstablecimientos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCmbCmDescripcionMunicipioEstablecimientos.TabIndex = 60;
            this.imgCmbCmDescripcionMunicipioEstablecimientos.TabStop = false;
            // 
            // imgCieColonia
            // 
            this.imgCieColonia.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieColonia.Location = new System.Drawing.Point(636, 241);
            this.imgCieColonia.Name = "imgCieColonia";
            this.imgCieColonia.Size = new System.Drawing.Size(7, 6);
            this.imgCieColonia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieColonia.TabIndex = 58;
            this.imgCieColonia.TabStop = false;
            // 
            // imgCieCP
            // 
            this.imgCieCP.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieCP.Location = new System.Drawing.Point(386, 319);
            this.imgCieCP.Name = "imgCieCP";
            this.imgCieCP.Size = new System.Drawing.Size(7, 6);
            this.imgCieCP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieCP.TabIndex = 57;
            this.imgCieCP.TabStop = false;
            // 
            // imgCieNumeroExt
            // 
            this.imgCieNumeroExt.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieNumeroExt.Location = new System.Drawing.Point(434, 208);
            this.imgCieNumeroExt.Name = "imgCieNumeroExt";
            this.imgCieNumeroExt.Size = new System.Drawing.Size(7, 6);
            this.imgCieNumeroExt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieNumeroExt.TabIndex = 56;
            this.imgCieNumeroExt.TabStop = false;
            // 
            // imgCieCalle
            // 
            this.imgCieCalle.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCieCalle.Location = new System.Drawing.Point(636, 173);
            this.imgCieCalle.Name = "imgCieCalle";
            this.imgCieCalle.Size = new System.Drawing.Size(7, 6);
            this.imgCieCalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCieCalle.TabIndex = 55;
            this.imgCieCalle.TabStop = false;
            // 
            // tabDatosDependientes
            // 
            this.tabDatosDependientes.AutoScroll = true;
            this.tabDatosDependientes.Controls.Add(this.pnlCIPersonalEscindente);
            this.tabDatosDependientes.Controls.Add(this.pnlCIPersonaEscindida);
            this.tabDatosDependientes.Controls.Add(this.pnlCIPersonaFusionante);
            this.tabDatosDependientes.Controls.Add(this.panelOpcFusionada);
            this.tabDatosDependientes.Controls.Add(this.lblSpacedep);
            this.tabDatosDependientes.Controls.Add(this.pnlCidpSup11RFCControladora);
            this.tabDatosDependientes.Controls.Add(this.pnlCidpSup10FechaLiquidacion);
            this.tabDatosDependientes.Controls.Add(this.pnlCidpSup9FechaEscision);
            this.tabDatosDependientes.Controls.Add(this.pnlCIDatosPendientesCidpSup8);
            this.tabDatosDependientes.Controls.Add(this.pnlCIControlada);
            this.tabDatosDependientes.Controls.Add(this.pnlCIDatosPendientesCidpSup4);
            this.tabDatosDependientes.Controls.Add(this.pnlCIDatosPendientesCidpSup3);
            this.tabDatosDependientes.Location = new System.Drawing.Point(4, 22);
            this.tabDatosDependientes.Name = "tabDatosDependientes";
            this.tabDatosDependientes.Size = new System.Drawing.Size(877, 471);
            this.tabDatosDependientes.TabIndex = 4;
            this.tabDatosDependientes.Text = "Infomación inherente al supuesto por el que se dictamina";
            this.tabDatosDependientes.UseVisualStyleBackColor = true;
            // 
            // pnlCIPersonalEscindente
            // 
            this.pnlCIPersonalEscindente.Controls.Add(this.lblTituloEscindida);
            this.pnlCIPersonalEscindente.Controls.Add(this.lblCaso);
            this.pnlCIPersonalEscindente.Controls.Add(this.pictureBox8);
            this.pnlCIPersonalEscindente.Controls.Add(this.pictureBox7);
            this.pnlCIPersonalEscindente.Controls.Add(this.txtcidpeesRFC);
            this.pnlCIPersonalEscindente.Controls.Add(this.txtCidpeesDenominacionRazonSocial);
            this.pnlCIPersonalEscindente.Controls.Add(this.lblEncindida);
            this.pnlCIPersonalEscindente.Controls.Add(this.lblEscindida);
            this.pnlCIPersonalEscindente.Controls.Add(this.imgCipeeRFC);
            this.pnlCIPersonalEscindente.Controls.Add(this.imgCipeeDenominacionRazonSocial);
            this.pnlCIPersonalEscindente.Controls.Add(this.btnActionCIPersonalEscindidaDelete);
            this.pnlCIPersonalEscindente.Controls.Add(this.btnActionCIPersonalEscindidaEdit);
            this.pnlCIPersonalEscindente.Controls.Add(this.btnActionCIPersonalEscindidaAdd);
            this.pnlCIPersonalEscindente.Controls.Add(this.txtCipeeRFC);
            this.pnlCIPersonalEscindente.Controls.Add(this.lblCipeeRFC);
            this.pnlCIPersonalEscindente.Controls.Add(this.txtCipeeDenominacionRazonSocial);
            this.pnlCIPersonalEscindente.Controls.Add(this.lblCipeeDenominacionRazonSocial);
            this.pnlCIPersonalEscindente.Controls.Add(this.gvCIPersonalEscindida);
            this.pnlCIPersonalEscindente.Location = new System.Drawing.Point(20, 2501);
            this.pnlCIPersonalEscindente.Name = "pnlCIPersonalEscindente";
            this.pnlCIPersonalEscindente.Size = new System.Drawing.Size(665, 436);
            this.pnlCIPersonalEscindente.TabIndex = 16;
            this.pnlCIPersonalEscindente.TabStop = false;
            this.pnlCIPersonalEscindente.Visible = false;
            // 
            // lblTituloEscindida
            // 
            this.lblTituloEscindida.AutoSize = true;
            this.lblTituloEscindida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloEscindida.Location = new System.Drawing.Point(44, 16);
            this.lblTituloEscindida.Name = "lblTituloEscindida";
            this.lblTituloEscindida.Size = new System.Drawing.Size(441, 13);
            this.lblTituloEscindida.TabIndex = 102;
            this.lblTituloEscindida.Text = "Indique la siguiente información de la persona jurídica colectiva escindente:";
            // 
            // lblCaso
            // 
            this.lblCaso.AutoSize = true;
            this.lblCaso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaso.Location = new System.Drawing.Point(39, 148);
            this.lblCaso.Name = "lblCaso";
            this.lblCaso.Size = new System.Drawing.Size(507, 13);
            this.lblCaso.TabIndex = 80;
            this.lblCaso.Text = " Indique la siguiente información de las demás personas jurídicas colectivas esci" +
                "ndidas:";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox8.Location = new System.Drawing.Point(444, 83);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(7, 6);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 79;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox7.Location = new System.Drawing.Point(583, 44);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(7, 6);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 78;
            this.pictureBox7.TabStop = false;
            // 
            // txtcidpeesRFC
            // 
            this.txtcidpeesRFC.Location = new System.Drawing.Point(302, 79);
            this.txtcidpeesRFC.MaxLength = 12;
            this.txtcidpeesRFC.Name = "txtcidpeesRFC";
            this.txtcidpeesRFC.Size = new System.Drawing.Size(134, 20);
            this.txtcidpeesRFC.TabIndex = 2;
            // 
            // txtCidpeesDenominacionRazonSocial
            // 
            this.txtCidpeesDenominacionRazonSocial.Location = new System.Drawing.Point(302, 44);
            this.txtCidpeesDenominacionRazonSocial.MaxLength = 200;
            this.txtCidpeesDenominacionRazonSocial.Name = "txtCidpeesDenominacionRazonSocial";
            this.txtCidpeesDenominacionRazonSocial.Size = new System.Drawing.Size(275, 20);
            this.txtCidpeesDenominacionRazonSocial.TabIndex = 1;
            // 
            // lblEncindida
            // 
            this.lblEncindida.AutoSize = true;
            this.lblEncindida.Location = new System.Drawing.Point(250, 86);
            this.lblEncindida.Name = "lblEncindida";
            this.lblEncindida.Size = new System.Drawing.Size(31, 13);
            this.lblEncindida.TabIndex = 69;
            this.lblEncindida.Text = "RFC:";
            // 
            // lblEscindida
            // 
            this.lblEscindida.AutoSize = true;
            this.lblEscindida.Location = new System.Drawing.Point(134, 51);
            this.lblEscindida.Name = "lblEscindida";
            this.lblEscindida.Size = new System.Drawing.Size(146, 13);
            this.lblEscindida.TabIndex = 68;
            this.lblEscindida.Text = "Denominación o razón social:";
            // 
            // imgCipeeRFC
            // 
            this.imgCipeeRFC.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCipeeRFC.Location = new System.Drawing.Point(440, 339);
            this.imgCipeeRFC.Name = "imgCipeeRFC";
            this.imgCipeeRFC.Size = new System.Drawing.Size(7, 6);
            this.imgCipeeRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCipeeRFC.TabIndex = 67;
            this.imgCipeeRFC.TabStop = false;
            // 
            // imgCipeeDenominacionRazonSocial
            // 
            this.imgCipeeDenominacionRazonSocial.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCipeeDenominacionRazonSocial.Location = new System.Drawing.Point(581, 304);
            this.imgCipeeDenominacionRazonSocial.Name = "imgCipeeDenominacionRazonSocial";
            this.imgCipeeDenominacionRazonSocial.Size = new System.Drawing.Size(7, 6);
            this.imgCipeeDenominacionRazonSocial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCipeeDenominacionRazonSocial.TabIndex = 66;
            this.imgCipeeDenominacionRazonSocial.TabStop = false;
            // 
            // btnActionCIPersonalEscindidaDelete
            // 
            this.btnActionCIPersonalEscindidaDelete.Location = new System.Drawing.Point(471, 392);
            this.btnActionCIPersonalEscindidaDelete.Name = "btnActionCIPersonalEscindidaDelete";
            this.btnActionCIPersonalEscindidaDelete.Size = new System.Drawing.Size(75, 23);
            this.btnActionCIPersonalEscindidaDelete.TabIndex = 8;
            this.btnActionCIPersonalEscindidaDelete.Text = "Eliminar";
            this.btnActionCIPersonalEscindidaDelete.UseVisualStyleBackColor = true;
            this.btnActionCIPersonalEscindidaDelete.Click += new System.EventHandler(this.btnActionCIPersonalEscindidaDelete_Click);
            // 
            // btnActionCIPersonalEscindidaEdit
            // 
            this.btnActionCIPersonalEscindidaEdit.Location = new System.Drawing.Point(319, 392);
            this.btnActionCIPersonalEscindidaEdit.Name = "btnActionCIPersonalEscindidaEdit";
            this.btnActionCIPersonalEscindidaEdit.Size = new System.Drawing.Size(75, 23);
            this.btnActionCIPersonalEscindidaEdit.TabIndex = 7;
            this.btnActionCIPersonalEscindidaEdit.Text = "Modificar";
            this.btnActionCIPersonalEscindidaEdit.UseVisualStyleBackColor = true;
            this.btnActionCIPersonalEscindidaEdit.Click += new System.EventHandler(this.btnActionCIPersonalEscindidaEdit_Click);
            // 
            // btnActionCIPersonalEscindidaAdd
            // 
            this.btnActionCIPersonalEscindidaAdd.Location = new System.Drawing.Point(169, 392);
            this.btnActionCIPersonalEscindidaAdd.Name = "btnActionCIPersonalEscindidaAdd";
            this.btnActionCIPersonalEscindidaAdd.Size = new System.Drawing.Size(75, 23);
            this.btnActionCIPersonalEscindidaAdd.TabIndex = 6;
            this.btnActionCIPersonalEscindidaAdd.Text = "Agregar";
            this.btnActionCIPersonalEscindidaAdd.UseVisualStyleBackColor = true;
            this.btnActionCIPersonalEscindidaAdd.Click += new System.EventHandler(this.btnActionCIPersonalEscindidaAdd_Click);
            // 
            // txtCipeeRFC
            // 
            this.txtCipeeRFC.Location = new System.Drawing.Point(251, 339);
            this.txtCipeeRFC.MaxLength = 12;
            this.txtCipeeRFC.Name = "txtCipeeRFC";
            this.txtCipeeRFC.Size = new System.Drawing.Size(183, 20);
            this.txtCipeeRFC.TabIndex = 5;
            this.txtCipeeRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipeeRFC_KeyPress);
            // 
            // lblCipeeRFC
            // 
            this.lblCipeeRFC.AutoSize = true;
            this.lblCipeeRFC.Location = new System.Drawing.Point(202, 346);
            this.lblCipeeRFC.Name = "lblCipeeRFC";
            this.lblCipeeRFC.Size = new System.Drawing.Size(31, 13);
            this.lblCipeeRFC.TabIndex = 61;
            this.lblCipeeRFC.Text = "RFC:";
            // 
            // txtCipeeDenominacionRazonSocial
            // 
            this.txtCipeeDenominacionRazonSocial.Location = new System.Drawing.Point(251, 304);
            this.txtCipeeDenominacionRazonSocial.MaxLength = 200;
            this.txtCipeeDenominacionRazonSocial.Name = "txtCipeeDenominacionRazonSocial";
            this.txtCipeeDenominacionRazonSocial.Size = new System.Drawing.Size(324, 20);
            this.txtCipeeDenominacionRazonSocial.TabIndex = 4;
            // 
            // lblCipeeDenominacionRazonSocial
            // 
            this.lblCipeeDenominacionRazonSocial.AutoSize = true;
            this.lblCipeeDenominacionRazonSocial.Location = new System.Drawing.Point(91, 304);
            this.lblCipeeDenominacionRazonSocial.Name = "lblCipeeDenominacionRazonSocial";
            this.lblCipeeDenominacionRazonSocial.Size = new System.Drawing.Size(146, 13);
            this.lblCipeeDenominacionRazonSocial.TabIndex = 59;
            this.lblCipeeDenominacionRazonSocial.Text = "Denominación o razón social:";
            // 
            // gvCIPersonalEscindida
            // 
            this.gvCIPersonalEscindida.AllowUserToAddRows = false;
            this.gvCIPersonalEscindida.AllowUserToDeleteRows = false;
            this.gvCIPersonalEscindida.BackgroundColor = System.Drawing.Color.White;
            this.gvCIPersonalEscindida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIPersonalEscindida.Location = new System.Drawing.Point(42, 164);
            this.gvCIPersonalEscindida.Name = "gvCIPersonalEscindida";
            this.gvCIPersonalEscindida.ReadOnly = true;
            this.gvCIPersonalEscindida.Size = new System.Drawing.Size(567, 120);
            this.gvCIPersonalEscindida.TabIndex = 3;
            // 
            // pnlCIPersonaEscindida
            // 
            this.pnlCIPersonaEscindida.Controls.Add(this.lblTituloEscindente);
            this.pnlCIPersonaEscindida.Controls.Add(this.pictureBox6);
            this.pnlCIPersonaEscindida.Controls.Add(this.pictureBox5);
            this.pnlCIPersonaEscindida.Controls.Add(this.btnActionEscindenteDelete);
            this.pnlCIPersonaEscindida.Controls.Add(this.btnActionEscindenteEdit);
            this.pnlCIPersonaEscindida.Controls.Add(this.btnActionEscindenteAdd);
            this.pnlCIPersonaEscindida.Controls.Add(this.txtCipeDenominacionRazonSocial);
            this.pnlCIPersonaEscindida.Controls.Add(this.label66);
            this.pnlCIPersonaEscindida.Controls.Add(this.txtcipeRFC);
            this.pnlCIPersonaEscindida.Controls.Add(this.lblPersona);
            this.pnlCIPersonaEscindida.Controls.Add(this.gvCIPersonaSurgidadelaFusion);
            this.pnlCIPersonaEscindida.Location = new System.Drawing.Point(17, 2056);
            this.pnlCIPersonaEscindida.Name = "pnlCIPersonaEscindida";
            this.pnlCIPersonaEscindida.Size = new System.Drawing.Size(665, 335);
            this.pnlCIPersonaEscindida.TabIndex = 15;
            this.pnlCIPersonaEscindida.TabStop = false;
            this.pnlCIPersonaEscindida.Visible = false;
            // 
            // lblTituloEscindente
            // 
            this.lblTituloEscindente.AutoSize = true;
            this.lblTituloEscindente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloEscindente.Location = new System.Drawing.Point(49, 16);
            this.lblTituloEscindente.Name = "lblTituloEscindente";
            this.lblTituloEscindente.Size = new System.Drawing.Size(463, 13);
            this.lblTituloEscindente.TabIndex = 102;
            this.lblTituloEscindente.Text = "Indique la siguiente información de las personas jurídicas colectivas escindidas" +
                ":";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox6.Location = new System.Drawing.Point(462, 230);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(7, 6);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 78;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox5.Location = new System.Drawing.Point(587, 196);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(7, 6);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 77;
            this.pictureBox5.TabStop = false;
            // 
            // btnActionEscindenteDelete
            // 
            this.btnActionEscindenteDelete.Location = new System.Drawing.Point(452, 289);
            this.btnActionEscindenteDelete.Name = "btnActionEscindenteDelete";
            this.btnActionEscindenteDelete.Size = new System.Drawing.Size(75, 23);
            this.btnActionEscindenteDelete.TabIndex = 6;
            this.btnActionEscindenteDelete.Text = "Eliminar";
            this.btnActionEscindenteDelete.UseVisualStyleBackColor = true;
            this.btnActionEscindenteDelete.Click += new System.EventHandler(this.btnActionEscindenteDelete_Click);
            // 
            // btnActionEscindenteEdit
            // 
            this.btnActionEscindenteEdit.Location = new System.Drawing.Point(286, 289);
            this.btnActionEscindenteEdit.Name = "btnActionEscindenteEdit";
            this.btnActionEscindenteEdit.Size = new System.Drawing.Size(75, 23);
            this.btnActionEscindenteEdit.TabIndex = 5;
            this.btnActionEscindenteEdit.Text = "Modificar";
            this.btnActionEscindenteEdit.UseVisualStyleBackColor = true;
            this.btnActionEscindenteEdit.Click += new System.EventHandler(this.btnActionEscindenteEdit_Click);
            // 
            // btnActionEscindenteAdd
            // 
            this.btnActionEscindenteAdd.Location = new System.Drawing.Point(107, 289);
            this.btnActionEscindenteAdd.Name = "btnActionEscindenteAdd";
            this.btnActionEscindenteAdd.Size = new System.Drawing.Size(75, 23);
            this.btnActionEscindenteAdd.TabIndex = 4;
            this.btnActionEscindenteAdd.Text = "Agregar";
            this.btnActionEscindenteAdd.UseVisualStyleBackColor = true;
            this.btnActionEscindenteAdd.Click += new System.EventHandler(this.btnActionEscindenteAdd_Click);
            // 
            // txtCipeDenominacionRazonSocial
            // 
            this.txtCipeDenominacionRazonSocial.Location = new System.Drawing.Point(294, 196);
            this.txtCipeDenominacionRazonSocial.MaxLength = 200;
            this.txtCipeDenominacionRazonSocial.Name = "txtCipeDenominacionRazonSocial";
            this.txtCipeDenominacionRazonSocial.Size = new System.Drawing.Size(287, 20);
            this.txtCipeDenominacionRazonSocial.TabIndex = 2;
            this.txtCipeDenominacionRazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipeDenominacionRazonSocial_KeyPress);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(238, 237);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(31, 13);
            this.label66.TabIndex = 31;
            this.label66.Text = "RFC:";
            // 
            // txtcipeRFC
            // 
            this.txtcipeRFC.Location = new System.Drawing.Point(294, 230);
            this.txtcipeRFC.MaxLength = 12;
            this.txtcipeRFC.Name = "txtcipeRFC";
            this.txtcipeRFC.Size = new System.Drawing.Size(162, 20);
            this.txtcipeRFC.TabIndex = 3;
            this.txtcipeRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcipeRFC_KeyPress);
            // 
            // lblPersona
            // 
            this.lblPersona.AutoSize = true;
            this.lblPersona.Location = new System.Drawing.Point(123, 203);
            this.lblPersona.Name = "lblPersona";
            this.lblPersona.Size = new System.Drawing.Size(146, 13);
            this.lblPersona.TabIndex = 29;
            this.lblPersona.Text = "Denominación o razón social:";
            // 
            // gvCIPersonaSurgidadelaFusion
            // 
            this.gvCIPersonaSurgidadelaFusion.AllowUserToAddRows = false;
            this.gvCIPersonaSurgidadelaFusion.AllowUserToDeleteRows = false;
            this.gvCIPersonaSurgidadelaFusion.BackgroundColor = System.Drawing.Color.White;
            this.gvCIPersonaSurgidadelaFusion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIPersonaSurgidadelaFusion.Location = new System.Drawing.Point(50, 42);
            this.gvCIPersonaSurgidadelaFusion.MultiSelect = false;
            this.gvCIPersonaSurgidadelaFusion.Name = "gvCIPersonaSurgidadelaFusion";
            this.gvCIPersonaSurgidadelaFusion.ReadOnly = true;
            this.gvCIPersonaSurgidadelaFusion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCIPersonaSurgidadelaFusion.Size = new System.Drawing.Size(567, 132);
            this.gvCIPersonaSurgidadelaFusion.TabIndex = 1;
            // 
            // pnlCIPersonaFusionante
            // 
            this.pnlCIPersonaFusionante.Controls.Add(this.lblTitulo2Fusionadas);
            this.pnlCIPersonaFusionante.Controls.Add(this.gvCIPersonaFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.imgCidpeeRFC);
            this.pnlCIPersonaFusionante.Controls.Add(this.imgcidpeeDenominacionRazonSocial);
            this.pnlCIPersonaFusionante.Controls.Add(this.txtCidpeeDenominacionRazonSocial);
            this.pnlCIPersonaFusionante.Controls.Add(this.txtCidpeeRFC);
            this.pnlCIPersonaFusionante.Controls.Add(this.lblCidpeeRFC);
            this.pnlCIPersonaFusionante.Controls.Add(this.lblCidpeeDenominacionRazonSocial);
            this.pnlCIPersonaFusionante.Controls.Add(this.btnCIPersonaFusionanteAdd);
            this.pnlCIPersonaFusionante.Controls.Add(this.lblTituloFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.imgCipfRFCFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.imgCipfDenominacionRazonSocialFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.btnCIPersonaFusionanteDelete);
            this.pnlCIPersonaFusionante.Controls.Add(this.btnCIPersonaFusionanteEdit);
            this.pnlCIPersonaFusionante.Controls.Add(this.txtCipfRFCFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.lblcipfRFCFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.txtCipfDenominacionRazonSocialFusionante);
            this.pnlCIPersonaFusionante.Controls.Add(this.lblCipfDenominacionRazonSocialFusionante);
            this.pnlCIPersonaFusionante.Location = new System.Drawing.Point(17, 1256);
            this.pnlCIPersonaFusionante.Name = "pnlCIPersonaFusionante";
            this.pnlCIPersonaFusionante.Size = new System.Drawing.Size(665, 502);
            this.pnlCIPersonaFusionante.TabIndex = 14;
            this.pnlCIPersonaFusionante.TabStop = false;
            this.pnlCIPersonaFusionante.Visible = false;
            // 
            // lblTitulo2Fusionadas
            // 
            this.lblTitulo2Fusionadas.AutoSize = true;
            this.lblTitulo2Fusionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo2Fusionadas.Location = new System.Drawing.Point(40, 31);
            this.lblTitulo2Fusionadas.Name = "lblTitulo2Fusionadas";
            this.lblTitulo2Fusionadas.Size = new System.Drawing.Size(564, 13);
            this.lblTitulo2Fusionadas.TabIndex = 101;
            this.lblTitulo2Fusionadas.Text = "Indique la siguiente información de la persona jurídica colectiva fusionante o s" +
                "urgida de la fusión:";
            // 
            // gvCIPersonaFusionante
            // 
            this.gvCIPersonaFusionante.AllowUserToAddRows = false;
            this.gvCIPersonaFusionante.AllowUserToDeleteRows = false;
            this.gvCIPersonaFusionante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvCIPersonaFusionante.BackgroundColor = System.Drawing.Color.White;
            this.gvCIPersonaFusionante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIPersonaFusionante.Location = new System.Drawing.Point(42, 175);
            this.gvCIPersonaFusionante.Name = "gvCIPersonaFusionante";
            this.gvCIPersonaFusionante.ReadOnly = true;
            this.gvCIPersonaFusionante.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCIPersonaFusionante.Size = new System.Drawing.Size(567, 120);
            this.gvCIPersonaFusionante.TabIndex = 3;
            // 
            // imgCidpeeRFC
            // 
            this.imgCidpeeRFC.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCidpeeRFC.Location = new System.Drawing.Point(426, 96);
            this.imgCidpeeRFC.Name = "imgCidpeeRFC";
            this.imgCidpeeRFC.Size = new System.Drawing.Size(7, 6);
            this.imgCidpeeRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCidpeeRFC.TabIndex = 84;
            this.imgCidpeeRFC.TabStop = false;
            // 
            // imgcidpeeDenominacionRazonSocial
            // 
            this.imgcidpeeDenominacionRazonSocial.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgcidpeeDenominacionRazonSocial.Location = new System.Drawing.Point(553, 63);
            this.imgcidpeeDenominacionRazonSocial.Name = "imgcidpeeDenominacionRazonSocial";
            this.imgcidpeeDenominacionRazonSocial.Size = new System.Drawing.Size(7, 6);
            this.imgcidpeeDenominacionRazonSocial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgcidpeeDenominacionRazonSocial.TabIndex = 83;
            this.imgcidpeeDenominacionRazonSocial.TabStop = false;
            // 
            // txtCidpeeDenominacionRazonSocial
            // 
            this.txtCidpeeDenominacionRazonSocial.Location = new System.Drawing.Point(283, 63);
            this.txtCidpeeDenominacionRazonSocial.MaxLength = 200;
            this.txtCidpeeDenominacionRazonSocial.Name = "txtCidpeeDenominacionRazonSocial";
            this.txtCidpeeDenominacionRazonSocial.Size = new System.Drawing.Size(264, 20);
            this.txtCidpeeDenominacionRazonSocial.TabIndex = 1;
            this.txtCidpeeDenominacionRazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCidpeeDenominacionRazonSocial_KeyPress);
            // 
            // txtCidpeeRFC
            // 
            this.txtCidpeeRFC.Location = new System.Drawing.Point(283, 96);
            this.txtCidpeeRFC.MaxLength = 12;
            this.txtCidpeeRFC.Name = "txtCidpeeRFC";
            this.txtCidpeeRFC.Size = new System.Drawing.Size(136, 20);
            this.txtCidpeeRFC.TabIndex = 2;
            this.txtCidpeeRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCidpeeRFC_KeyPress);
            // 
            // lblCidpeeRFC
            // 
            this.lblCidpeeRFC.AutoSize = true;
            this.lblCidpeeRFC.Location = new System.Drawing.Point(233, 103);
            this.lblCidpeeRFC.Name = "lblCidpeeRFC";
            this.lblCidpeeRFC.Size = new System.Drawing.Size(31, 13);
            this.lblCidpeeRFC.TabIndex = 80;
            this.lblCidpeeRFC.Text = "RFC:";
            // 
            // lblCidpeeDenominacionRazonSocial
            // 
            this.lblCidpeeDenominacionRazonSocial.AutoSize = true;
            this.lblCidpeeDenominacionRazonSocial.Location = new System.Drawing.Point(121, 66);
            this.lblCidpeeDenominacionRazonSocial.Name = "lblCidpeeDenominacionRazonSocial";
            this.lblCidpeeDenominacionRazonSocial.Size = new System.Drawing.Size(146, 13);
            this.lblCidpeeDenominacionRazonSocial.TabIndex = 79;
            this.lblCidpeeDenominacionRazonSocial.Text = "Denominación o razón social:";
            // 
            // btnCIPersonaFusionanteAdd
            // 
            this.btnCIPersonaFusionanteAdd.Location = new System.Drawing.Point(111, 401);
            this.btnCIPersonaFusionanteAdd.Name = "btnCIPersonaFusionanteAdd";
            this.btnCIPersonaFusionanteAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCIPersonaFusionanteAdd.TabIndex = 6;
            this.btnCIPersonaFusionanteAdd.Text = "Agregar";
            this.btnCIPersonaFusionanteAdd.UseVisualStyleBackColor = true;
            this.btnCIPersonaFusionanteAdd.Click += new System.EventHandler(this.btnCIPersonaFusionanteAdd_Click);
            // 
            // lblTituloFusionante
            // 
            this.lblTituloFusionante.AutoSize = true;
            this.lblTituloFusionante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFusionante.Location = new System.Drawing.Point(37, 159);
            this.lblTituloFusionante.Name = "lblTituloFusionante";
            this.lblTituloFusionante.Size = new System.Drawing.Size(508, 13);
            this.lblTituloFusionante.TabIndex = 77;
            this.lblTituloFusionante.Text = " Indique la siguiente información de las demás personas jurídicas colectivas fus" +
                "ionadas:\r\n";
            // 
            // imgCipfRFCFusionante
            // 
            this.imgCipfRFCFusionante.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCipfRFCFusionante.Location = new System.Drawing.Point(433, 346);
            this.imgCipfRFCFusionante.Name = "imgCipfRFCFusionante";
            this.imgCipfRFCFusionante.Size = new System.Drawing.Size(7, 6);
            this.imgCipfRFCFusionante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCipfRFCFusionante.TabIndex = 76;
            this.imgCipfRFCFusionante.TabStop = false;
            // 
            // imgCipfDenominacionRazonSocialFusionante
            // 
            this.imgCipfDenominacionRazonSocialFusionante.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCipfDenominacionRazonSocialFusionante.Location = new System.Drawing.Point(561, 311);
            this.imgCipfDenominacionRazonSocialFusionante.Name = "imgCipfDenominacionRazonSocialFusionante";
            this.imgCipfDenominacionRazonSocialFusionante.Size = new System.Drawing.Size(7, 6);
            this.imgCipfDenominacionRazonSocialFusionante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCipfDenominacionRazonSocialFusionante.TabIndex = 75;
            this.imgCipfDenominacionRazonSocialFusionante.TabStop = false;
            // 
            // btnCIPersonaFusionanteDelete
            // 
            this.btnCIPersonaFusionanteDelete.Location = new System.Drawing.Point(470, 401);
            this.btnCIPersonaFusionanteDelete.Name = "btnCIPersonaFusionanteDelete";
            this.btnCIPersonaFusionanteDelete.Size = new System.Drawing.Size(75, 23);
            this.btnCIPersonaFusionanteDelete.TabIndex = 8;
            this.btnCIPersonaFusionanteDelete.Text = "Eliminar";
            this.btnCIPersonaFusionanteDelete.UseVisualStyleBackColor = true;
            this.btnCIPersonaFusionanteDelete.Click += new System.EventHandler(this.btnCIPersonaFusionanteDelete_Click);
            // 
            // btnCIPersonaFusionanteEdit
            // 
            this.btnCIPersonaFusionanteEdit.Location = new System.Drawing.Point(299, 401);
            this.btnCIPersonaFusionanteEdit.Name = "btnCIPersonaFusionanteEdit";
            this.btnCIPersonaFusionanteEdit.Size = new System.Drawing.Size(75, 23);
            this.btnCIPersonaFusionanteEdit.TabIndex = 7;
            this.btnCIPersonaFusionanteEdit.Text = "Modificar";
            this.btnCIPersonaFusionanteEdit.UseVisualStyleBackColor = true;
            this.btnCIPersonaFusionanteEdit.Click += new System.EventHandler(this.btnCIPersonaFusionanteEdit_Click);
            // 
            // txtCipfRFCFusionante
            // 
            this.txtCipfRFCFusionante.Location = new System.Drawing.Point(291, 346);
            this.txtCipfRFCFusionante.MaxLength = 12;
            this.txtCipfRFCFusionante.Name = "txtCipfRFCFusionante";
            this.txtCipfRFCFusionante.Size = new System.Drawing.Size(136, 20);
            this.txtCipfRFCFusionante.TabIndex = 5;
            this.txtCipfRFCFusionante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipfRFCFusionante_KeyPress);
            // 
            // lblcipfRFCFusionante
            // 
            this.lblcipfRFCFusionante.AutoSize = true;
            this.lblcipfRFCFusionante.Location = new System.Drawing.Point(230, 353);
            this.lblcipfRFCFusionante.Name = "lblcipfRFCFusionante";
            this.lblcipfRFCFusionante.Size = new System.Drawing.Size(31, 13);
            this.lblcipfRFCFusionante.TabIndex = 71;
            this.lblcipfRFCFusionante.Text = "RFC:";
            // 
            // txtCipfDenominacionRazonSocialFusionante
            // 
            this.txtCipfDenominacionRazonSocialFusionante.Location = new System.Drawing.Point(291, 311);
            this.txtCipfDenominacionRazonSocialFusionante.MaxLength = 200;
            this.txtCipfDenominacionRazonSocialFusionante.Name = "txtCipfDenominacionRazonSocialFusionante";
            this.txtCipfDenominacionRazonSocialFusionante.Size = new System.Drawing.Size(264, 20);
            this.txtCipfDenominacionRazonSocialFusionante.TabIndex = 4;
            this.txtCipfDenominacionRazonSocialFusionante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipfDenominacionRazonSocialFusionante_KeyPress);
            // 
            // lblCipfDenominacionRazonSocialFusionante
            // 
            this.lblCipfDenominacionRazonSocialFusionante.AutoSize = true;
            this.lblCipfDenominacionRazonSocialFusionante.Location = new System.Drawing.Point(118, 318);
            this.lblCipfDenominacionRazonSocialFusionante.Name = "lblCipfDenominacionRazonSocialFusionante";
            this.lblCipfDenominacionRazonSocialFusionante.Size = new System.Drawing.Size(146, 13);
            this.lblCipfDenominacionRazonSocialFusionante.TabIndex = 69;
            this.lblCipfDenominacionRazonSocialFusionante.Text = "Denominación o razón social:";
            // 
            // panelOpcFusionada
            // 
            this.panelOpcFusionada.Controls.Add(this.lblFusionantes);
            this.panelOpcFusionada.Controls.Add(this.pictureBox3);
            this.panelOpcFusionada.Controls.Add(this.pictureBox4);
            this.panelOpcFusionada.Controls.Add(this.btnActionCIPersonaFusionadaDelete);
            this.panelOpcFusionada.Controls.Add(this.btnCIPersonaFusionadaEditar);
            this.panelOpcFusionada.Controls.Add(this.btnCIPersonaFusionadaAdd);
            this.panelOpcFusionada.Controls.Add(this.txtCipfRFC);
            this.panelOpcFusionada.Controls.Add(this.lblRFCFusionante);
            this.panelOpcFusionada.Controls.Add(this.txtCipfDenominacionRazonSocial);
            this.panelOpcFusionada.Controls.Add(this.lblFusionanteRazonSocial);
            this.panelOpcFusionada.Controls.Add(this.gvCIPersonaFusionada);
            this.panelOpcFusionada.Location = new System.Drawing.Point(19, 926);
            this.panelOpcFusionada.Name = "panelOpcFusionada";
            this.panelOpcFusionada.Size = new System.Drawing.Size(666, 324);
            this.panelOpcFusionada.TabIndex = 13;
            this.panelOpcFusionada.TabStop = false;
            this.panelOpcFusionada.Visible = false;
            // 
            // lblFusionantes
            // 
            this.lblFusionantes.AutoSize = true;
            this.lblFusionantes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFusionantes.Location = new System.Drawing.Point(21, 37);
            this.lblFusionantes.Name = "lblFusionantes";
            this.lblFusionantes.Size = new System.Drawing.Size(468, 13);
            this.lblFusionantes.TabIndex = 69;
            this.lblFusionantes.Text = "Indique la siguiente información  de las personas jurídicas colectivas fusionada" +
                "s:\r\n";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox3.Location = new System.Drawing.Point(431, 240);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(7, 6);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 68;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.pictureBox4.Location = new System.Drawing.Point(529, 207);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(7, 6);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 67;
            this.pictureBox4.TabStop = false;
            // 
            // btnActionCIPersonaFusionadaDelete
            // 
            this.btnActionCIPersonaFusionadaDelete.Location = new System.Drawing.Point(408, 287);
            this.btnActionCIPersonaFusionadaDelete.Name = "btnActionCIPersonaFusionadaDelete";
            this.btnActionCIPersonaFusionadaDelete.Size = new System.Drawing.Size(75, 23);
            this.btnActionCIPersonaFusionadaDelete.TabIndex = 6;
            this.btnActionCIPersonaFusionadaDelete.Text = "Eliminar";
            this.btnActionCIPersonaFusionadaDelete.UseVisualStyleBackColor = true;
            this.btnActionCIPersonaFusionadaDelete.Click += new System.EventHandler(this.btnActionCIPersonaFusionadaDelete_Click);
            // 
            // btnCIPersonaFusionadaEditar
            // 
            this.btnCIPersonaFusionadaEditar.Location = new System.Drawing.Point(242, 287);
            this.btnCIPersonaFusionadaEditar.Name = "btnCIPersonaFusionadaEditar";
            this.btnCIPersonaFusionadaEditar.Size = new System.Drawing.Size(75, 23);
            this.btnCIPersonaFusionadaEditar.TabIndex = 5;
            this.btnCIPersonaFusionadaEditar.Text = "Modificar";
            this.btnCIPersonaFusionadaEditar.UseVisualStyleBackColor = true;
            this.btnCIPersonaFusionadaEditar.Click += new System.EventHandler(this.btnCIPersonaFusionadaEditar_Click);
            // 
            // btnCIPersonaFusionadaAdd
            // 
            this.btnCIPersonaFusionadaAdd.Location = new System.Drawing.Point(63, 287);
            this.btnCIPersonaFusionadaAdd.Name = "btnCIPersonaFusionadaAdd";
            this.btnCIPersonaFusionadaAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCIPersonaFusionadaAdd.TabIndex = 4;
            this.btnCIPersonaFusionadaAdd.Text = "Agregar";
            this.btnCIPersonaFusionadaAdd.UseVisualStyleBackColor = true;
            this.btnCIPersonaFusionadaAdd.Click += new System.EventHandler(this.btnCIPersonaFusionadaAdd_Click);
            // 
            // txtCipfRFC
            // 
            this.txtCipfRFC.Location = new System.Drawing.Point(225, 240);
            this.txtCipfRFC.MaxLength = 12;
            this.txtCipfRFC.Name = "txtCipfRFC";
            this.txtCipfRFC.Size = new System.Drawing.Size(204, 20);
            this.txtCipfRFC.TabIndex = 3;
            this.txtCipfRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipfRFC_KeyPress);
            // 
            // lblRFCFusionante
            // 
            this.lblRFCFusionante.AutoSize = true;
            this.lblRFCFusionante.Location = new System.Drawing.Point(180, 247);
            this.lblRFCFusionante.Name = "lblRFCFusionante";
            this.lblRFCFusionante.Size = new System.Drawing.Size(31, 13);
            this.lblRFCFusionante.TabIndex = 62;
            this.lblRFCFusionante.Text = "RFC:";
            // 
            // txtCipfDenominacionRazonSocial
            // 
            this.txtCipfDenominacionRazonSocial.Location = new System.Drawing.Point(225, 207);
            this.txtCipfDenominacionRazonSocial.MaxLength = 200;
            this.txtCipfDenominacionRazonSocial.Name = "txtCipfDenominacionRazonSocial";
            this.txtCipfDenominacionRazonSocial.Size = new System.Drawing.Size(299, 20);
            this.txtCipfDenominacionRazonSocial.TabIndex = 2;
            this.txtCipfDenominacionRazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCipfDenominacionRazonSocial_KeyPress);
            // 
            // lblFusionanteRazonSocial
            // 
            this.lblFusionanteRazonSocial.AutoSize = true;
            this.lblFusionanteRazonSocial.Location = new System.Drawing.Point(66, 207);
            this.lblFusionanteRazonSocial.Name = "lblFusionanteRazonSocial";
            this.lblFusionanteRazonSocial.Size = new System.Drawing.Size(146, 13);
            this.lblFusionanteRazonSocial.TabIndex = 60;
            this.lblFusionanteRazonSocial.Text = "Denominación o razón social:";
            // 
            // gvCIPersonaFusionada
            // 
            this.gvCIPersonaFusionada.AllowUserToAddRows = false;
            this.gvCIPersonaFusionada.AllowUserToDeleteRows = false;
            this.gvCIPersonaFusionada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvCIPersonaFusionada.BackgroundColor = System.Drawing.Color.White;
            this.gvCIPersonaFusionada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIPersonaFusionada.Location = new System.Drawing.Point(22, 53);
            this.gvCIPersonaFusionada.Name = "gvCIPersonaFusionada";
            this.gvCIPersonaFusionada.ReadOnly = true;
            this.gvCIPersonaFusionada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCIPersonaFusionada.Size = new System.Drawing.Size(567, 139);
            this.gvCIPersonaFusionada.TabIndex = 1;
            // 
            // lblSpacedep
            // 
            this.lblSpacedep.AutoSize = true;
            this.lblSpacedep.Location = new System.Drawing.Point(1, 3500);
            this.lblSpacedep.Name = "lblSpacedep";
            this.lblSpacedep.Size = new System.Drawing.Size(10, 13);
            this.lblSpacedep.TabIndex = 12;
            this.lblSpacedep.Text = ".";
            // 
            // pnlCidpSup11RFCControladora
            // 
            this.pnlCidpSup11RFCControladora.Controls.Add(this.btnSaveSup10);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.lblControladora);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.imgCidpSup11RFCControladora);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.imgCidpSup11DenominacionRazonSocial);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.txtCidpSup11RFCControladora);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.lblCidpSup11RFCControladora);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.txtCidpSup11DenominacionRazonSocial);
            this.pnlCidpSup11RFCControladora.Controls.Add(this.lblCidpSup11DenominacionRazonSocial);
            this.pnlCidpSup11RFCControladora.Location = new System.Drawing.Point(8, 3128);
            this.pnlCidpSup11RFCControladora.Name = "pnlCidpSup11RFCControladora";
            this.pnlCidpSup11RFCControladora.Size = new System.Drawing.Size(821, 187);
            this.pnlCidpSup11RFCControladora.TabIndex = 11;
            this.pnlCidpSup11RFCControladora.Visible = false;
            // 
            // btnSaveSup10
            // 
            this.btnSaveSup10.Location = new System.Drawing.Point(662, 127);
            this.btnSaveSup10.Name = "btnSaveSup10";
            this.btnSaveSup10.Size = new System.Drawing.Size(111, 23);
            this.btnSaveSup10.TabIndex = 3;
            this.btnSaveSup10.Text = "Guardar cambios";
            this.btnSaveSup10.UseVisualStyleBackColor = true;
            this.btnSaveSup10.Click += new System.EventHandler(this.btnSaveSup10_Click);
            // 
            // lblControladora
            // 
            this.lblControladora.AutoSize = true;
            this.lblControladora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControladora.Location = new System.Drawing.Point(81, 25);
            this.lblControladora.Name = "lblControladora";
            this.lblControladora.Size = new System.Drawing.Size(297, 13);
            this.lblControladora.TabIndex = 58;
            this.lblControladora.Text = "Indique la siguiente información de su controladora";
            // 
            // imgCidpSup11RFCControladora
            // 
            this.imgCidpSup11RFCControladora.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCidpSup11RFCControladora.Location = new System.Drawing.Point(506, 98);
            this.imgCidpSup11RFCControladora.Name = "imgCidpSup11RFCControladora";
            this.imgCidpSup11RFCControladora.Size = new System.Drawing.Size(7, 6);
            this.imgCidpSup11RFCControladora.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCidpSup11RFCControladora.TabIndex = 57;
            this.imgCidpSup11RFCControladora.TabStop = false;
            // 
            // imgCidpSup11DenominacionRazonSocial
            // 
            this.imgCidpSup11DenominacionRazonSocial.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCidpSup11DenominacionRazonSocial.Location = new System.Drawing.Point(640, 65);
            this.imgCidpSup11DenominacionRazonSocial.Name = "imgCidpSup11DenominacionRazonSocial";
            this.imgCidpSup11DenominacionRazonSocial.Size = new System.Drawing.Size(7, 6);
            this.imgCidpSup11DenominacionRazonSocial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCidpSup11DenominacionRazonSocial.TabIndex = 56;
            this.imgCidpSup11DenominacionRazonSocial.TabStop = false;
            // 
            // txtCidpSup11RFCControladora
            // 
            this.txtCidpSup11RFCControladora.Location = new System.Drawing.Point(317, 98);
            this.txtCidpSup11RFCControladora.MaxLength = 12;
            this.txtCidpSup11RFCControladora.Name = "txtCidpSup11RFCControladora";
            this.txtCidpSup11RFCControladora.Size = new System.Drawing.Size(183, 20);
            this.txtCidpSup11RFCControladora.TabIndex = 2;
            this.txtCidpSup11RFCControladora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCidpSup11RFCControladora_KeyPress);
            // 
            // lblCidpSup11RFCControladora
            // 
            this.lblCidpSup11RFCControladora.AutoSize = true;
            this.lblCidpSup11RFCControladora.Location = new System.Drawing.Point(261, 105);
            this.lblCidpSup11RFCControladora.Name = "lblCidpSup11RFCControladora";
            this.lblCidpSup11RFCControladora.Size = new System.Drawing.Size(31, 13);
            this.lblCidpSup11RFCControladora.TabIndex = 43;
            this.lblCidpSup11RFCControladora.Text = "RFC:";
            // 
            // txtCidpSup11DenominacionRazonSocial
            // 
            this.txtCidpSup11DenominacionRazonSocial.Location = new System.Drawing.Point(314, 65);
            this.txtCidpSup11DenominacionRazonSocial.MaxLength = 200;
            this.txtCidpSup11DenominacionRazonSocial.Name = "txtCidpSup11DenominacionRazonSocial";
            this.txtCidpSup11DenominacionRazonSocial.Size = new System.Drawing.Size(320, 20);
            this.txtCidpSup11DenominacionRazonSocial.TabIndex = 1;
            this.txtCidpSup11DenominacionRazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCidpSup11DenominacionRazonSocial_KeyPress);
            // 
            // lblCidpSup11DenominacionRazonSocial
            // 
            this.lblCidpSup11DenominacionRazonSocial.AutoSize = true;
            this.lblCidpSup11DenominacionRazonSocial.Location = new System.Drawing.Point(147, 65);
            this.lblCidpSup11DenominacionRazonSocial.Name = "lblCidpSup11DenominacionRazonSocial";
            this.lblCidpSup11DenominacionRazonSocial.Size = new System.Drawing.Size(146, 13);
            this.lblCidpSup11DenominacionRazonSocial.TabIndex = 41;
            this.lblCidpSup11DenominacionRazonSocial.Text = "Denominación o razón social:";
            // 
            // pnlCidpSup10FechaLiquidacion
            // 
            this.pnlCidpSup10FechaLiquidacion.Controls.Add(this.dtCidpSup10FechaLiquidacion);
            this.pnlCidpSup10FechaLiquidacion.Controls.Add(this.btnSavesupuesto10Fecha);
            this.pnlCidpSup10FechaLiquidacion.Controls.Add(this.lblLiquidación);
            this.pnlCidpSup10FechaLiquidacion.Controls.Add(this.imgCidpSup10FechaLiquidacion);
            this.pnlCidpSup10FechaLiquidacion.Controls.Add(this.lblCidpSup10FechaLiquidacion);
            this.pnlCidpSup10FechaLiquidacion.Location = new System.Drawing.Point(8, 2967);
            this.pnlCidpSup10FechaLiquidacion.Name = "pnlCidpSup10FechaLiquidacion";
            this.pnlCidpSup10FechaLiquidacion.Size = new System.Drawing.Size(821, 142);
            this.pnlCidpSup10FechaLiquidacion.TabIndex = 10;
            this.pnlCidpSup10FechaLiquidacion.Visible = false;
            // 
            // dtCidpSup10FechaLiquidacion
            // 
            this.dtCidpSup10FechaLiquidacion.CustomFormat = "dd/MM/yyyy";
            this.dtCidpSup10FechaLiquidacion.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCidpSup10FechaLiquidacion.Location = new System.Drawing.Point(343, 56);
            this.dtCidpSup10FechaLiquidacion.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtCidpSup10FechaLiquidacion.Name = "dtCidpSup10FechaLiquidacion";
            this.dtCidpSup10FechaLiquidacion.Size = new System.Drawing.Size(103, 20);
            this.dtCidpSup10FechaLiquidacion.TabIndex = 1;
            this.dtCidpSup10FechaLiquidacion.Value = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            // 
            // btnSavesupuesto10Fecha
            // 
            this.btnSavesupuesto10Fecha.Location = new System.Drawing.Point(385, 101);
            this.btnSavesupuesto10Fecha.Name = "btnSavesupuesto10Fecha";
            this.btnSavesupuesto10Fecha.Size = new System.Drawing.Size(103, 23);
            this.btnSavesupuesto10Fecha.TabIndex = 2;
            this.btnSavesupuesto10Fecha.Text = "Guardar cambios";
            this.btnSavesupuesto10Fecha.UseVisualStyleBackColor = true;
            this.btnSavesupuesto10Fecha.Click += new System.EventHandler(this.btnSavesupuesto10Fecha_Click);
            // 
            // lblLiquidación
            // 
            this.lblLiquidación.AutoSize = true;
            this.lblLiquidación.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiquidación.Location = new System.Drawing.Point(132, 19);
            this.lblLiquidación.Name = "lblLiquidación";
            this.lblLiquidación.Size = new System.Drawing.Size(264, 13);
            this.lblLiquidación.TabIndex = 59;
            this.lblLiquidación.Text = "Indique la fecha en que ocurrió la liquidación\r\n";
        }

        #endregion
    }
}
