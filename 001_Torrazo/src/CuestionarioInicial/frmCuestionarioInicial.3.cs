/*
 * Sets the layout, text and event handlers of the initially hidden question panels, the header
 * banner and the form itself, then resumes layout and ends initialization of the picture boxes and
 * grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.ExportImport;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        #region Diseño: No tocar

        /// <summary>
        /// Every control field must already be constructed, since this method only assigns
        /// properties before resuming layout.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCuestionarioInicial));
            this.imgCidpSup10FechaLiquidacion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCidpSup10FechaLiquidacion.Location = new System.Drawing.Point(448, 56);
            this.imgCidpSup10FechaLiquidacion.Name = "imgCidpSup10FechaLiquidacion";
            this.imgCidpSup10FechaLiquidacion.Size = new System.Drawing.Size(7, 6);
            this.imgCidpSup10FechaLiquidacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCidpSup10FechaLiquidacion.TabIndex = 58;
            this.imgCidpSup10FechaLiquidacion.TabStop = false;
            // 
            // lblCidpSup10FechaLiquidacion
            // 
            this.lblCidpSup10FechaLiquidacion.AutoSize = true;
            this.lblCidpSup10FechaLiquidacion.Location = new System.Drawing.Point(191, 63);
            this.lblCidpSup10FechaLiquidacion.Name = "lblCidpSup10FechaLiquidacion";
            this.lblCidpSup10FechaLiquidacion.Size = new System.Drawing.Size(119, 13);
            this.lblCidpSup10FechaLiquidacion.TabIndex = 3;
            this.lblCidpSup10FechaLiquidacion.Text = "Fecha de la liquidación:";
            // 
            // pnlCidpSup9FechaEscision
            // 
            this.pnlCidpSup9FechaEscision.Controls.Add(this.dtCidpSup9FechaEscision);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.btnSaveSup9FechaEscision);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.lblSupuesto9);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.panel8);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.imgCidpSup9FechaEscision);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.rdCccDescripcionEscindida);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.rdCccDescripcionEscindente);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.lblCccDescripcionCaracter);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.lblCidpSup9Desaparecion);
            this.pnlCidpSup9FechaEscision.Controls.Add(this.lblCidpSup9FechaEscision);
            this.pnlCidpSup9FechaEscision.Location = new System.Drawing.Point(20, 1781);
            this.pnlCidpSup9FechaEscision.Name = "pnlCidpSup9FechaEscision";
            this.pnlCidpSup9FechaEscision.Size = new System.Drawing.Size(791, 186);
            this.pnlCidpSup9FechaEscision.TabIndex = 7;
            this.pnlCidpSup9FechaEscision.Visible = false;
            // 
            // dtCidpSup9FechaEscision
            // 
            this.dtCidpSup9FechaEscision.CustomFormat = "dd/MM/yyyy";
            this.dtCidpSup9FechaEscision.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCidpSup9FechaEscision.Location = new System.Drawing.Point(334, 39);
            this.dtCidpSup9FechaEscision.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtCidpSup9FechaEscision.Name = "dtCidpSup9FechaEscision";
            this.dtCidpSup9FechaEscision.Size = new System.Drawing.Size(103, 20);
            this.dtCidpSup9FechaEscision.TabIndex = 1;
            this.dtCidpSup9FechaEscision.Value = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            // 
            // btnSaveSup9FechaEscision
            // 
            this.btnSaveSup9FechaEscision.Location = new System.Drawing.Point(528, 138);
            this.btnSaveSup9FechaEscision.Name = "btnSaveSup9FechaEscision";
            this.btnSaveSup9FechaEscision.Size = new System.Drawing.Size(96, 23);
            this.btnSaveSup9FechaEscision.TabIndex = 6;
            this.btnSaveSup9FechaEscision.Text = "Guardar cambios";
            this.btnSaveSup9FechaEscision.UseVisualStyleBackColor = true;
            this.btnSaveSup9FechaEscision.Click += new System.EventHandler(this.btnSaveSup9FechaEscision_Click);
            // 
            // lblSupuesto9
            // 
            this.lblSupuesto9.AutoSize = true;
            this.lblSupuesto9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupuesto9.Location = new System.Drawing.Point(20, 17);
            this.lblSupuesto9.Name = "lblSupuesto9";
            this.lblSupuesto9.Size = new System.Drawing.Size(319, 13);
            this.lblSupuesto9.TabIndex = 57;
            this.lblSupuesto9.Text = "Indique la siguiente información de la escisión ocurrida";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rdCidpSup9DesaparecionSi);
            this.panel8.Controls.Add(this.rdCidpSup9DesaparecionNo);
            this.panel8.Location = new System.Drawing.Point(339, 73);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 26);
            this.panel8.TabIndex = 2;
            // 
            // rdCidpSup9DesaparecionSi
            // 
            this.rdCidpSup9DesaparecionSi.AutoSize = true;
            this.rdCidpSup9DesaparecionSi.Location = new System.Drawing.Point(11, 3);
            this.rdCidpSup9DesaparecionSi.Name = "rdCidpSup9DesaparecionSi";
            this.rdCidpSup9DesaparecionSi.Size = new System.Drawing.Size(34, 17);
            this.rdCidpSup9DesaparecionSi.TabIndex = 2;
            this.rdCidpSup9DesaparecionSi.Text = "Si";
            this.rdCidpSup9DesaparecionSi.UseVisualStyleBackColor = true;
            // 
            // rdCidpSup9DesaparecionNo
            // 
            this.rdCidpSup9DesaparecionNo.AutoSize = true;
            this.rdCidpSup9DesaparecionNo.Checked = true;
            this.rdCidpSup9DesaparecionNo.Location = new System.Drawing.Point(59, 3);
            this.rdCidpSup9DesaparecionNo.Name = "rdCidpSup9DesaparecionNo";
            this.rdCidpSup9DesaparecionNo.Size = new System.Drawing.Size(39, 17);
            this.rdCidpSup9DesaparecionNo.TabIndex = 3;
            this.rdCidpSup9DesaparecionNo.TabStop = true;
            this.rdCidpSup9DesaparecionNo.Text = "No";
            this.rdCidpSup9DesaparecionNo.UseVisualStyleBackColor = true;
            // 
            // imgCidpSup9FechaEscision
            // 
            this.imgCidpSup9FechaEscision.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCidpSup9FechaEscision.Location = new System.Drawing.Point(443, 40);
            this.imgCidpSup9FechaEscision.Name = "imgCidpSup9FechaEscision";
            this.imgCidpSup9FechaEscision.Size = new System.Drawing.Size(7, 6);
            this.imgCidpSup9FechaEscision.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCidpSup9FechaEscision.TabIndex = 56;
            this.imgCidpSup9FechaEscision.TabStop = false;
            // 
            // rdCccDescripcionEscindida
            // 
            this.rdCccDescripcionEscindida.AutoSize = true;
            this.rdCccDescripcionEscindida.Checked = true;
            this.rdCccDescripcionEscindida.Location = new System.Drawing.Point(459, 115);
            this.rdCccDescripcionEscindida.Name = "rdCccDescripcionEscindida";
            this.rdCccDescripcionEscindida.Size = new System.Drawing.Size(71, 17);
            this.rdCccDescripcionEscindida.TabIndex = 5;
            this.rdCccDescripcionEscindida.TabStop = true;
            this.rdCccDescripcionEscindida.Text = "Escindida";
            this.rdCccDescripcionEscindida.UseVisualStyleBackColor = true;
            this.rdCccDescripcionEscindida.CheckedChanged += new System.EventHandler(this.rdCccDescripcionEscindida_CheckedChanged);
            // 
            // rdCccDescripcionEscindente
            // 
            this.rdCccDescripcionEscindente.AutoSize = true;
            this.rdCccDescripcionEscindente.Location = new System.Drawing.Point(349, 113);
            this.rdCccDescripcionEscindente.Name = "rdCccDescripcionEscindente";
            this.rdCccDescripcionEscindente.Size = new System.Drawing.Size(78, 17);
            this.rdCccDescripcionEscindente.TabIndex = 4;
            this.rdCccDescripcionEscindente.Text = "Escindente";
            this.rdCccDescripcionEscindente.UseVisualStyleBackColor = true;
            this.rdCccDescripcionEscindente.CheckedChanged += new System.EventHandler(this.rdCccDescripcionEscindente_CheckedChanged_1);
            // 
            // lblCccDescripcionCaracter
            // 
            this.lblCccDescripcionCaracter.AutoSize = true;
            this.lblCccDescripcionCaracter.Location = new System.Drawing.Point(76, 117);
            this.lblCccDescripcionCaracter.Name = "lblCccDescripcionCaracter";
            this.lblCccDescripcionCaracter.Size = new System.Drawing.Size(253, 13);
            this.lblCccDescripcionCaracter.TabIndex = 14;
            this.lblCccDescripcionCaracter.Text = "Indique si el dictamen lo presenta en su carácter de:";
            // 
            // lblCidpSup9Desaparecion
            // 
            this.lblCidpSup9Desaparecion.AutoSize = true;
            this.lblCidpSup9Desaparecion.Location = new System.Drawing.Point(84, 73);
            this.lblCidpSup9Desaparecion.Name = "lblCidpSup9Desaparecion";
            this.lblCidpSup9Desaparecion.Size = new System.Drawing.Size(243, 26);
            this.lblCidpSup9Desaparecion.TabIndex = 10;
            this.lblCidpSup9Desaparecion.Text = "Indique si la persona jurídica colectiva escindente\r\ndesapareció con motivo de la" +
                " escisión:";
            this.lblCidpSup9Desaparecion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCidpSup9FechaEscision
            // 
            this.lblCidpSup9FechaEscision.AutoSize = true;
            this.lblCidpSup9FechaEscision.Location = new System.Drawing.Point(175, 46);
            this.lblCidpSup9FechaEscision.Name = "lblCidpSup9FechaEscision";
            this.lblCidpSup9FechaEscision.Size = new System.Drawing.Size(153, 13);
            this.lblCidpSup9FechaEscision.TabIndex = 9;
            this.lblCidpSup9FechaEscision.Text = "Indique la fecha de la escisión:";
            // 
            // pnlCIDatosPendientesCidpSup8
            // 
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.dtCidpSup8FechaFusion);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.btnSaveSupuesto8);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.imgFusion);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.lblSupuesto8);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.panel7);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.rdCccDescripcionFusionada);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.rdCccDescripcionFusionante);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.lblCccDescripcion);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.lblCidpSup8SurgioOtraPersona);
            this.pnlCIDatosPendientesCidpSup8.Controls.Add(this.lblCidpSup8FechaFusion);
            this.pnlCIDatosPendientesCidpSup8.Location = new System.Drawing.Point(16, 688);
            this.pnlCIDatosPendientesCidpSup8.Name = "pnlCIDatosPendientesCidpSup8";
            this.pnlCIDatosPendientesCidpSup8.Size = new System.Drawing.Size(822, 184);
            this.pnlCIDatosPendientesCidpSup8.TabIndex = 3;
            this.pnlCIDatosPendientesCidpSup8.Tag = "";
            this.pnlCIDatosPendientesCidpSup8.Visible = false;
            // 
            // dtCidpSup8FechaFusion
            // 
            this.dtCidpSup8FechaFusion.CustomFormat = "dd/MM/yyyy";
            this.dtCidpSup8FechaFusion.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCidpSup8FechaFusion.Location = new System.Drawing.Point(380, 47);
            this.dtCidpSup8FechaFusion.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtCidpSup8FechaFusion.Name = "dtCidpSup8FechaFusion";
            this.dtCidpSup8FechaFusion.Size = new System.Drawing.Size(103, 20);
            this.dtCidpSup8FechaFusion.TabIndex = 1;
            this.dtCidpSup8FechaFusion.Value = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            // 
            // btnSaveSupuesto8
            // 
            this.btnSaveSupuesto8.Location = new System.Drawing.Point(571, 153);
            this.btnSaveSupuesto8.Name = "btnSaveSupuesto8";
            this.btnSaveSupuesto8.Size = new System.Drawing.Size(98, 23);
            this.btnSaveSupuesto8.TabIndex = 6;
            this.btnSaveSupuesto8.Text = "Guardar cambios";
            this.btnSaveSupuesto8.UseVisualStyleBackColor = true;
            this.btnSaveSupuesto8.Click += new System.EventHandler(this.btnSaveSupuesto8_Click);
            // 
            // imgFusion
            // 
            this.imgFusion.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgFusion.Location = new System.Drawing.Point(489, 47);
            this.imgFusion.Name = "imgFusion";
            this.imgFusion.Size = new System.Drawing.Size(7, 6);
            this.imgFusion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgFusion.TabIndex = 57;
            this.imgFusion.TabStop = false;
            // 
            // lblSupuesto8
            // 
            this.lblSupuesto8.AutoSize = true;
            this.lblSupuesto8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupuesto8.Location = new System.Drawing.Point(20, 11);
            this.lblSupuesto8.Name = "lblSupuesto8";
            this.lblSupuesto8.Size = new System.Drawing.Size(350, 15);
            this.lblSupuesto8.TabIndex = 17;
            this.lblSupuesto8.Text = "Indique la siguiente información de la fusión ocurrida";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdCidpSup8SurgioOtraPersonaSi);
            this.panel7.Controls.Add(this.rdCidpSup8SurgioOtraPersonaNo);
            this.panel7.Location = new System.Drawing.Point(367, 81);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 26);
            this.panel7.TabIndex = 2;
            // 
            // rdCidpSup8SurgioOtraPersonaSi
            // 
            this.rdCidpSup8SurgioOtraPersonaSi.AutoSize = true;
            this.rdCidpSup8SurgioOtraPersonaSi.Location = new System.Drawing.Point(12, 5);
            this.rdCidpSup8SurgioOtraPersonaSi.Name = "rdCidpSup8SurgioOtraPersonaSi";
            this.rdCidpSup8SurgioOtraPersonaSi.Size = new System.Drawing.Size(34, 17);
            this.rdCidpSup8SurgioOtraPersonaSi.TabIndex = 2;
            this.rdCidpSup8SurgioOtraPersonaSi.Text = "Si";
            this.rdCidpSup8SurgioOtraPersonaSi.UseVisualStyleBackColor = true;
            // 
            // rdCidpSup8SurgioOtraPersonaNo
            // 
            this.rdCidpSup8SurgioOtraPersonaNo.AutoSize = true;
            this.rdCidpSup8SurgioOtraPersonaNo.Checked = true;
            this.rdCidpSup8SurgioOtraPersonaNo.Location = new System.Drawing.Point(73, 6);
            this.rdCidpSup8SurgioOtraPersonaNo.Name = "rdCidpSup8SurgioOtraPersonaNo";
            this.rdCidpSup8SurgioOtraPersonaNo.Size = new System.Drawing.Size(39, 17);
            this.rdCidpSup8SurgioOtraPersonaNo.TabIndex = 3;
            this.rdCidpSup8SurgioOtraPersonaNo.TabStop = true;
            this.rdCidpSup8SurgioOtraPersonaNo.Text = "No";
            this.rdCidpSup8SurgioOtraPersonaNo.UseVisualStyleBackColor = true;
            // 
            // rdCccDescripcionFusionada
            // 
            this.rdCccDescripcionFusionada.AutoSize = true;
            this.rdCccDescripcionFusionada.Checked = true;
            this.rdCccDescripcionFusionada.Location = new System.Drawing.Point(601, 117);
            this.rdCccDescripcionFusionada.Name = "rdCccDescripcionFusionada";
            this.rdCccDescripcionFusionada.Size = new System.Drawing.Size(74, 17);
            this.rdCccDescripcionFusionada.TabIndex = 5;
            this.rdCccDescripcionFusionada.TabStop = true;
            this.rdCccDescripcionFusionada.Text = "Fusionada";
            this.rdCccDescripcionFusionada.UseVisualStyleBackColor = true;
            this.rdCccDescripcionFusionada.CheckedChanged += new System.EventHandler(this.rdCccDescripcionFusionada_CheckedChanged);
            // 
            // rdCccDescripcionFusionante
            // 
            this.rdCccDescripcionFusionante.AutoSize = true;
            this.rdCccDescripcionFusionante.Location = new System.Drawing.Point(378, 117);
            this.rdCccDescripcionFusionante.Name = "rdCccDescripcionFusionante";
            this.rdCccDescripcionFusionante.Size = new System.Drawing.Size(211, 30);
            this.rdCccDescripcionFusionante.TabIndex = 4;
            this.rdCccDescripcionFusionante.Text = "Fusionante o persona jurídica colectiva\r\nsurgida de la fusión";
            this.rdCccDescripcionFusionante.UseVisualStyleBackColor = true;
            this.rdCccDescripcionFusionante.CheckedChanged += new System.EventHandler(this.rdCccDescripcionFusionante_CheckedChanged);
            // 
            // lblCccDescripcion
            // 
            this.lblCccDescripcion.AutoSize = true;
            this.lblCccDescripcion.Location = new System.Drawing.Point(109, 126);
            this.lblCccDescripcion.Name = "lblCccDescripcion";
            this.lblCccDescripcion.Size = new System.Drawing.Size(253, 13);
            this.lblCccDescripcion.TabIndex = 5;
            this.lblCccDescripcion.Text = "Indique si el dictamen lo presenta en su carácter de:";
            // 
            // lblCidpSup8SurgioOtraPersona
            // 
            this.lblCidpSup8SurgioOtraPersona.AutoSize = true;
            this.lblCidpSup8SurgioOtraPersona.Location = new System.Drawing.Point(75, 81);
            this.lblCidpSup8SurgioOtraPersona.Name = "lblCidpSup8SurgioOtraPersona";
            this.lblCidpSup8SurgioOtraPersona.Size = new System.Drawing.Size(295, 26);
            this.lblCidpSup8SurgioOtraPersona.TabIndex = 1;
            this.lblCidpSup8SurgioOtraPersona.Text = "Indique si con motivo de la fusión surgió otra persona jurídica\r\ncolectiva:";
            this.lblCidpSup8SurgioOtraPersona.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCidpSup8FechaFusion
            // 
            this.lblCidpSup8FechaFusion.AutoSize = true;
            this.lblCidpSup8FechaFusion.Location = new System.Drawing.Point(227, 54);
            this.lblCidpSup8FechaFusion.Name = "lblCidpSup8FechaFusion";
            this.lblCidpSup8FechaFusion.Size = new System.Drawing.Size(143, 13);
            this.lblCidpSup8FechaFusion.TabIndex = 0;
            this.lblCidpSup8FechaFusion.Text = "Indique la fecha de la fusión:";
            // 
            // pnlCIControlada
            // 
            this.pnlCIControlada.Controls.Add(this.imgCicRFC);
            this.pnlCIControlada.Controls.Add(this.imgCicDenominacionRazonSocial);
            this.pnlCIControlada.Controls.Add(this.btnCIControladaDelete);
            this.pnlCIControlada.Controls.Add(this.btnCIControladaEdit);
            this.pnlCIControlada.Controls.Add(this.btnCIControladaAdd);
            this.pnlCIControlada.Controls.Add(this.txtCicRFC);
            this.pnlCIControlada.Controls.Add(this.txtCicDenominacionRazonSocial);
            this.pnlCIControlada.Controls.Add(this.lblCicRFC);
            this.pnlCIControlada.Controls.Add(this.lblCicDenominacionRazonSocial);
            this.pnlCIControlada.Controls.Add(this.gvCIControlada);
            this.pnlCIControlada.Controls.Add(this.lblTitulo4);
            this.pnlCIControlada.Location = new System.Drawing.Point(17, 328);
            this.pnlCIControlada.Name = "pnlCIControlada";
            this.pnlCIControlada.Size = new System.Drawing.Size(821, 354);
            this.pnlCIControlada.TabIndex = 2;
            this.pnlCIControlada.Visible = false;
            // 
            // imgCicRFC
            // 
            this.imgCicRFC.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCicRFC.Location = new System.Drawing.Point(390, 238);
            this.imgCicRFC.Name = "imgCicRFC";
            this.imgCicRFC.Size = new System.Drawing.Size(7, 6);
            this.imgCicRFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCicRFC.TabIndex = 58;
            this.imgCicRFC.TabStop = false;
            // 
            // imgCicDenominacionRazonSocial
            // 
            this.imgCicDenominacionRazonSocial.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgCicDenominacionRazonSocial.Location = new System.Drawing.Point(548, 202);
            this.imgCicDenominacionRazonSocial.Name = "imgCicDenominacionRazonSocial";
            this.imgCicDenominacionRazonSocial.Size = new System.Drawing.Size(7, 6);
            this.imgCicDenominacionRazonSocial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCicDenominacionRazonSocial.TabIndex = 57;
            this.imgCicDenominacionRazonSocial.TabStop = false;
            // 
            // btnCIControladaDelete
            // 
            this.btnCIControladaDelete.Location = new System.Drawing.Point(418, 298);
            this.btnCIControladaDelete.Name = "btnCIControladaDelete";
            this.btnCIControladaDelete.Size = new System.Drawing.Size(75, 23);
            this.btnCIControladaDelete.TabIndex = 5;
            this.btnCIControladaDelete.Text = "Eliminar";
            this.btnCIControladaDelete.UseVisualStyleBackColor = true;
            this.btnCIControladaDelete.Click += new System.EventHandler(this.btnCIControladaDelete_Click);
            // 
            // btnCIControladaEdit
            // 
            this.btnCIControladaEdit.Location = new System.Drawing.Point(256, 298);
            this.btnCIControladaEdit.Name = "btnCIControladaEdit";
            this.btnCIControladaEdit.Size = new System.Drawing.Size(75, 23);
            this.btnCIControladaEdit.TabIndex = 4;
            this.btnCIControladaEdit.Text = "Modificar";
            this.btnCIControladaEdit.UseVisualStyleBackColor = true;
            this.btnCIControladaEdit.Click += new System.EventHandler(this.btnCIControladaEdit_Click);
            // 
            // btnCIControladaAdd
            // 
            this.btnCIControladaAdd.Location = new System.Drawing.Point(82, 298);
            this.btnCIControladaAdd.Name = "btnCIControladaAdd";
            this.btnCIControladaAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCIControladaAdd.TabIndex = 3;
            this.btnCIControladaAdd.Text = "Agregar";
            this.btnCIControladaAdd.UseVisualStyleBackColor = true;
            this.btnCIControladaAdd.Click += new System.EventHandler(this.btnCIControladaAdd_Click);
            // 
            // txtCicRFC
            // 
            this.txtCicRFC.Location = new System.Drawing.Point(222, 238);
            this.txtCicRFC.MaxLength = 12;
            this.txtCicRFC.Name = "txtCicRFC";
            this.txtCicRFC.Size = new System.Drawing.Size(165, 20);
            this.txtCicRFC.TabIndex = 2;
            this.txtCicRFC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCicRFC_KeyPress);
            // 
            // txtCicDenominacionRazonSocial
            // 
            this.txtCicDenominacionRazonSocial.Location = new System.Drawing.Point(222, 202);
            this.txtCicDenominacionRazonSocial.MaxLength = 200;
            this.txtCicDenominacionRazonSocial.Name = "txtCicDenominacionRazonSocial";
            this.txtCicDenominacionRazonSocial.Size = new System.Drawing.Size(320, 20);
            this.txtCicDenominacionRazonSocial.TabIndex = 1;
            this.txtCicDenominacionRazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCicDenominacionRazonSocial_KeyPress);
            // 
            // lblCicRFC
            // 
            this.lblCicRFC.AutoSize = true;
            this.lblCicRFC.Location = new System.Drawing.Point(147, 241);
            this.lblCicRFC.Name = "lblCicRFC";
            this.lblCicRFC.Size = new System.Drawing.Size(31, 13);
            this.lblCicRFC.TabIndex = 100;
            this.lblCicRFC.Text = "RFC:";
            // 
            // lblCicDenominacionRazonSocial
            // 
            this.lblCicDenominacionRazonSocial.AutoSize = true;
            this.lblCicDenominacionRazonSocial.Location = new System.Drawing.Point(36, 209);
            this.lblCicDenominacionRazonSocial.Name = "lblCicDenominacionRazonSocial";
            this.lblCicDenominacionRazonSocial.Size = new System.Drawing.Size(146, 13);
            this.lblCicDenominacionRazonSocial.TabIndex = 100;
            this.lblCicDenominacionRazonSocial.Text = "Denominación o razón social:";
            // 
            // gvCIControlada
            // 
            this.gvCIControlada.AllowUserToAddRows = false;
            this.gvCIControlada.AllowUserToDeleteRows = false;
            this.gvCIControlada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvCIControlada.BackgroundColor = System.Drawing.Color.White;
            this.gvCIControlada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCIControlada.Location = new System.Drawing.Point(39, 34);
            this.gvCIControlada.MultiSelect = false;
            this.gvCIControlada.Name = "gvCIControlada";
            this.gvCIControlada.ReadOnly = true;
            this.gvCIControlada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCIControlada.Size = new System.Drawing.Size(520, 144);
            this.gvCIControlada.TabIndex = 1;
            // 
            // lblTitulo4
            // 
            this.lblTitulo4.AutoSize = true;
            this.lblTitulo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo4.Location = new System.Drawing.Point(36, 18);
            this.lblTitulo4.Name = "lblTitulo4";
            this.lblTitulo4.Size = new System.Drawing.Size(560, 13);
            this.lblTitulo4.TabIndex = 100;
            this.lblTitulo4.Text = "Indique la siguiente información por cada una de sus controladas obligadas al pag" +
                "o del impuesto:";
            // 
            // pnlCIDatosPendientesCidpSup4
            // 
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.btnSupuesto4);
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.lblTituloSup4);
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.imgSup4);
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.rdCidpSup4AdministracionEstatal);
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.rdCidpSup4AdministracionMunicipio);
            this.pnlCIDatosPendientesCidpSup4.Controls.Add(this.lblCidpSup4Administracion);
            this.pnlCIDatosPendientesCidpSup4.Location = new System.Drawing.Point(17, 197);
            this.pnlCIDatosPendientesCidpSup4.Name = "pnlCIDatosPendientesCidpSup4";
            this.pnlCIDatosPendientesCidpSup4.Size = new System.Drawing.Size(821, 117);
            this.pnlCIDatosPendientesCidpSup4.TabIndex = 1;
            this.pnlCIDatosPendientesCidpSup4.Visible = false;
            // 
            // btnSupuesto4
            // 
            this.btnSupuesto4.Location = new System.Drawing.Point(575, 81);
            this.btnSupuesto4.Name = "btnSupuesto4";
            this.btnSupuesto4.Size = new System.Drawing.Size(106, 23);
            this.btnSupuesto4.TabIndex = 3;
            this.btnSupuesto4.Text = "Guardar cambios";
            this.btnSupuesto4.UseVisualStyleBackColor = true;
            this.btnSupuesto4.Click += new System.EventHandler(this.btnSupuesto4_Click);
            // 
            // lblTituloSup4
            // 
            this.lblTituloSup4.AutoSize = true;
            this.lblTituloSup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloSup4.Location = new System.Drawing.Point(137, 30);
            this.lblTituloSup4.Name = "lblTituloSup4";
            this.lblTituloSup4.Size = new System.Drawing.Size(310, 13);
            this.lblTituloSup4.TabIndex = 60;
            this.lblTituloSup4.Text = "Indique la Administración Pública a la que pertenece:";
            // 
            // imgSup4
            // 
            this.imgSup4.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgSup4.Location = new System.Drawing.Point(512, 60);
            this.imgSup4.Name = "imgSup4";
            this.imgSup4.Size = new System.Drawing.Size(7, 6);
            this.imgSup4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSup4.TabIndex = 59;
            this.imgSup4.TabStop = false;
            // 
            // rdCidpSup4AdministracionEstatal
            // 
            this.rdCidpSup4AdministracionEstatal.AutoSize = true;
            this.rdCidpSup4AdministracionEstatal.Checked = true;
            this.rdCidpSup4AdministracionEstatal.Location = new System.Drawing.Point(332, 60);
            this.rdCidpSup4AdministracionEstatal.Name = "rdCidpSup4AdministracionEstatal";
            this.rdCidpSup4AdministracionEstatal.Size = new System.Drawing.Size(57, 17);
            this.rdCidpSup4AdministracionEstatal.TabIndex = 1;
            this.rdCidpSup4AdministracionEstatal.TabStop = true;
            this.rdCidpSup4AdministracionEstatal.Text = "Estatal";
            this.rdCidpSup4AdministracionEstatal.UseVisualStyleBackColor = true;
            // 
            // rdCidpSup4AdministracionMunicipio
            // 
            this.rdCidpSup4AdministracionMunicipio.AutoSize = true;
            this.rdCidpSup4AdministracionMunicipio.Location = new System.Drawing.Point(436, 60);
            this.rdCidpSup4AdministracionMunicipio.Name = "rdCidpSup4AdministracionMunicipio";
            this.rdCidpSup4AdministracionMunicipio.Size = new System.Drawing.Size(70, 17);
            this.rdCidpSup4AdministracionMunicipio.TabIndex = 2;
            this.rdCidpSup4AdministracionMunicipio.TabStop = true;
            this.rdCidpSup4AdministracionMunicipio.Text = "Municipal";
            this.rdCidpSup4AdministracionMunicipio.UseVisualStyleBackColor = true;
            // 
            // lblCidpSup4Administracion
            // 
            this.lblCidpSup4Administracion.AutoSize = true;
            this.lblCidpSup4Administracion.Location = new System.Drawing.Point(148, 64);
            this.lblCidpSup4Administracion.Name = "lblCidpSup4Administracion";
            this.lblCidpSup4Administracion.Size = new System.Drawing.Size(116, 13);
            this.lblCidpSup4Administracion.TabIndex = 0;
            this.lblCidpSup4Administracion.Text = "Administración Pública:";
            // 
            // pnlCIDatosPendientesCidpSup3
            // 
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.btnSaveSupuestoDictamina);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.lblObligadoARetenerImpuestos);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.rdCidpSup3Erogaciones);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.imgSup3);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.rdCidpSup3);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.lblCidpSup4);
            this.pnlCIDatosPendientesCidpSup3.Controls.Add(this.lblCidpSup3);
            this.pnlCIDatosPendientesCidpSup3.Location = new System.Drawing.Point(17, 22);
            this.pnlCIDatosPendientesCidpSup3.Name = "pnlCIDatosPendientesCidpSup3";
            this.pnlCIDatosPendientesCidpSup3.Size = new System.Drawing.Size(821, 169);
            this.pnlCIDatosPendientesCidpSup3.TabIndex = 0;
            this.pnlCIDatosPendientesCidpSup3.Visible = false;
            // 
            // btnSaveSupuestoDictamina
            // 
            this.btnSaveSupuestoDictamina.Location = new System.Drawing.Point(613, 115);
            this.btnSaveSupuestoDictamina.Name = "btnSaveSupuestoDictamina";
            this.btnSaveSupuestoDictamina.Size = new System.Drawing.Size(106, 23);
            this.btnSaveSupuestoDictamina.TabIndex = 3;
            this.btnSaveSupuestoDictamina.Text = "Guardar cambios";
            this.btnSaveSupuestoDictamina.UseVisualStyleBackColor = true;
            this.btnSaveSupuestoDictamina.Click += new System.EventHandler(this.btnSaveSupuestoDictamina_Click);
            // 
            // lblObligadoARetenerImpuestos
            // 
            this.lblObligadoARetenerImpuestos.AutoSize = true;
            this.lblObligadoARetenerImpuestos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObligadoARetenerImpuestos.Location = new System.Drawing.Point(82, 24);
            this.lblObligadoARetenerImpuestos.Name = "lblObligadoARetenerImpuestos";
            this.lblObligadoARetenerImpuestos.Size = new System.Drawing.Size(448, 13);
            this.lblObligadoARetenerImpuestos.TabIndex = 59;
            this.lblObligadoARetenerImpuestos.Text = "Indique el supuesto específico por el que se dictamina como sujeto retenedor\r\n";
            // 
            // rdCidpSup3Erogaciones
            // 
            this.rdCidpSup3Erogaciones.AutoSize = true;
            this.rdCidpSup3Erogaciones.Location = new System.Drawing.Point(557, 115);
            this.rdCidpSup3Erogaciones.Name = "rdCidpSup3Erogaciones";
            this.rdCidpSup3Erogaciones.Size = new System.Drawing.Size(14, 13);
            this.rdCidpSup3Erogaciones.TabIndex = 2;
            this.rdCidpSup3Erogaciones.TabStop = true;
            this.rdCidpSup3Erogaciones.UseVisualStyleBackColor = true;
            // 
            // imgSup3
            // 
            this.imgSup3.Image = global::Torrazo.Properties.Resources.iconRequerido2;
            this.imgSup3.Location = new System.Drawing.Point(574, 65);
            this.imgSup3.Name = "imgSup3";
            this.imgSup3.Size = new System.Drawing.Size(7, 6);
            this.imgSup3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSup3.TabIndex = 58;
            this.imgSup3.TabStop = false;
            // 
            // rdCidpSup3
            // 
            this.rdCidpSup3.AutoSize = true;
            this.rdCidpSup3.Checked = true;
            this.rdCidpSup3.Location = new System.Drawing.Point(557, 65);
            this.rdCidpSup3.Name = "rdCidpSup3";
            this.rdCidpSup3.Size = new System.Drawing.Size(14, 13);
            this.rdCidpSup3.TabIndex = 1;
            this.rdCidpSup3.TabStop = true;
            this.rdCidpSup3.UseVisualStyleBackColor = true;
            // 
            // lblCidpSup4
            // 
            this.lblCidpSup4.Location = new System.Drawing.Point(82, 103);
            this.lblCidpSup4.Name = "lblCidpSup4";
            this.lblCidpSup4.Size = new System.Drawing.Size(431, 47);
            this.lblCidpSup4.TabIndex = 1;
            this.lblCidpSup4.Text = "La base para determinar la retención y entero del impuesto correspondiente en el " +
                "ejercicio fiscal a dictaminar fue superior a $ 400,000.00 en promedio mensual.";
            // 
            // lblCidpSup3
            // 
            this.lblCidpSup3.Location = new System.Drawing.Point(82, 52);
            this.lblCidpSup3.Name = "lblCidpSup3";
            this.lblCidpSup3.Size = new System.Drawing.Size(436, 39);
            this.lblCidpSup3.TabIndex = 0;
            this.lblCidpSup3.Text = "Contraté servicios que generaron la prestación de trabajo personal dentro del te" +
                "rritorio del Estado en el ejercicio fiscal a dictaminar, por más de 200 trabajado" +
                "res en promedio mensual.";
            // 
            // lblSpaceEstablecimeinto
            // 
            this.lblSpaceEstablecimeinto.AutoSize = true;
            this.lblSpaceEstablecimeinto.Location = new System.Drawing.Point(0, 466);
            this.lblSpaceEstablecimeinto.Name = "lblSpaceEstablecimeinto";
            this.lblSpaceEstablecimeinto.Size = new System.Drawing.Size(10, 13);
            this.lblSpaceEstablecimeinto.TabIndex = 65;
            this.lblSpaceEstablecimeinto.Text = ".";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTituloCuestionario);
            this.panel1.Controls.Add(this.pxEdoMexico);
            this.panel1.Controls.Add(this.pxCompromiso);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pxFooterRight);
            this.panel1.Controls.Add(this.pxFooterLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 85);
            this.panel1.TabIndex = 12;
            // 
            // lblTituloCuestionario
            // 
            this.lblTituloCuestionario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTituloCuestionario.AutoSize = true;
            this.lblTituloCuestionario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloCuestionario.Location = new System.Drawing.Point(210, 13);
            this.lblTituloCuestionario.Name = "lblTituloCuestionario";
            this.lblTituloCuestionario.Size = new System.Drawing.Size(454, 13);
            this.lblTituloCuestionario.TabIndex = 102;
            this.lblTituloCuestionario.Text = "SISTEMA DE PRESENTACIÓN DEL DICTAMEN FISCAL ESTATAL, TORRAZO";
            this.lblTituloCuestionario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pxEdoMexico
            // 
            this.pxEdoMexico.Image = ((System.Drawing.Image)(resources.GetObject("pxEdoMexico.Image")));
            this.pxEdoMexico.Location = new System.Drawing.Point(3, 3);
            this.pxEdoMexico.Name = "pxEdoMexico";
            this.pxEdoMexico.Size = new System.Drawing.Size(163, 55);
            this.pxEdoMexico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxEdoMexico.TabIndex = 12;
            this.pxEdoMexico.TabStop = false;
            // 
            // pxCompromiso
            // 
            this.pxCompromiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxCompromiso.Image = ((System.Drawing.Image)(resources.GetObject("pxCompromiso.Image")));
            this.pxCompromiso.Location = new System.Drawing.Point(747, 0);
            this.pxCompromiso.Name = "pxCompromiso";
            this.pxCompromiso.Size = new System.Drawing.Size(138, 55);
            this.pxCompromiso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxCompromiso.TabIndex = 11;
            this.pxCompromiso.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 58);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(848, 27);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pxFooterRight
            // 
            this.pxFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxFooterRight.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterRight.Image")));
            this.pxFooterRight.Location = new System.Drawing.Point(871, 58);
            this.pxFooterRight.Name = "pxFooterRight";
            this.pxFooterRight.Size = new System.Drawing.Size(24, 27);
            this.pxFooterRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxFooterRight.TabIndex = 10;
            this.pxFooterRight.TabStop = false;
            // 
            // pxFooterLeft
            // 
            this.pxFooterLeft.Image = ((System.Drawing.Image)(resources.GetObject("pxFooterLeft.Image")));
            this.pxFooterLeft.Location = new System.Drawing.Point(0, 58);
            this.pxFooterLeft.Name = "pxFooterLeft";
            this.pxFooterLeft.Size = new System.Drawing.Size(24, 27);
            this.pxFooterLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pxFooterLeft.TabIndex = 9;
            this.pxFooterLeft.TabStop = false;
            // 
            // lblEjercicioFCI
            // 
            this.lblEjercicioFCI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEjercicioFCI.AutoSize = true;
            this.lblEjercicioFCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioFCI.Location = new System.Drawing.Point(141, 87);
            this.lblEjercicioFCI.Name = "lblEjercicioFCI";
            this.lblEjercicioFCI.Size = new System.Drawing.Size(12, 16);
            this.lblEjercicioFCI.TabIndex = 69;
            this.lblEjercicioFCI.Text = ".";
            // 
            // lblEjercicioFiscalCI
            // 
            this.lblEjercicioFiscalCI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEjercicioFiscalCI.AutoSize = true;
            this.lblEjercicioFiscalCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicioFiscalCI.Location = new System.Drawing.Point(1, 87);
            this.lblEjercicioFiscalCI.Name = "lblEjercicioFiscalCI";
            this.lblEjercicioFiscalCI.Size = new System.Drawing.Size(140, 13);
            this.lblEjercicioFiscalCI.TabIndex = 68;
            this.lblEjercicioFiscalCI.Text = "Ejercicio Fiscal a dictaminar:";
            // 
            // lblNameContribuyente
            // 
            this.lblNameContribuyente.AutoSize = true;
            this.lblNameContribuyente.Location = new System.Drawing.Point(0, 105);
            this.lblNameContribuyente.Name = "lblNameContribuyente";
            this.lblNameContribuyente.Size = new System.Drawing.Size(271, 13);
            this.lblNameContribuyente.TabIndex = 66;
            this.lblNameContribuyente.Text = "Nombre, denominación o razón social del contribuyente:\r\n";
            // 
            // lblCINameContribuyente
            // 
            this.lblCINameContribuyente.AutoSize = true;
            this.lblCINameContribuyente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCINameContribuyente.Location = new System.Drawing.Point(277, 102);
            this.lblCINameContribuyente.Name = "lblCINameContribuyente";
            this.lblCINameContribuyente.Size = new System.Drawing.Size(12, 16);
            this.lblCINameContribuyente.TabIndex = 67;
            this.lblCINameContribuyente.Text = ".";
            this.lblCINameContribuyente.UseMnemonic = false;
            // 
            // frmCuestionarioInicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 618);
            this.Controls.Add(this.lblEjercicioFCI);
            this.Controls.Add(this.lblCINameContribuyente);
            this.Controls.Add(this.lblNameContribuyente);
            this.Controls.Add(this.lblEjercicioFiscalCI);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabGroupMain);
            this.Controls.Add(this.lblSpaceEstablecimeinto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "frmCuestionarioInicial";
            this.Text = "Cuestionario inicial de autoevaluación fiscal";
            this.Load += new System.EventHandler(this.frmCuestionarioInicial_Load);
            this.tabGroupMain.ResumeLayout(false);
            this.tabCuestionarioInicial.ResumeLayout(false);
            this.tabCuestionarioInicial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFolioPresentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCsdDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaPromedioRemuneraciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaPromedioTrabajadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaFFEjercicioDictamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaFIEjercicioDictamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaEjercicioFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaDescripcionServicios)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiaTipoPresentacion)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCtcDescripcion)).EndInit();
            this.tabContinuacion.ResumeLayout(false);
            this.tabContinuacion.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacSaldosFinales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCtoDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacNumeroTrabajadoresEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacOtraInstitucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacFechaAlta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCiacFechaRegistro)).EndInit();
            this.tabPersonasFisicasJuridicas.ResumeLayout(false);
            this.tabPersonasFisicasJuridicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMexico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipEntidadFederativa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmDescripcionMunicipio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipNumeroExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipNombreRazonSocial)).EndInit();
            this.tabEstablecimientos.ResumeLayout(false);
            this.tabEstablecimientos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIEstablecimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieRegistroEstatal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieEntreCalle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieEntreCalle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbCmDescripcionMunicipioEstablecimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieNumeroExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCieCalle)).EndInit();
            this.tabDatosDependientes.ResumeLayout(false);
            this.tabDatosDependientes.PerformLayout();
            this.pnlCIPersonalEscindente.ResumeLayout(false);
            this.pnlCIPersonalEscindente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipeeRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipeeDenominacionRazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonalEscindida)).EndInit();
            this.pnlCIPersonaEscindida.ResumeLayout(false);
            this.pnlCIPersonaEscindida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaSurgidadelaFusion)).EndInit();
            this.pnlCIPersonaFusionante.ResumeLayout(false);
            this.pnlCIPersonaFusionante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaFusionante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpeeRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcidpeeDenominacionRazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipfRFCFusionante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCipfDenominacionRazonSocialFusionante)).EndInit();
            this.panelOpcFusionada.ResumeLayout(false);
            this.panelOpcFusionada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIPersonaFusionada)).EndInit();
            this.pnlCidpSup11RFCControladora.ResumeLayout(false);
            this.pnlCidpSup11RFCControladora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup11RFCControladora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup11DenominacionRazonSocial)).EndInit();
            this.pnlCidpSup10FechaLiquidacion.ResumeLayout(false);
            this.pnlCidpSup10FechaLiquidacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup10FechaLiquidacion)).EndInit();
            this.pnlCidpSup9FechaEscision.ResumeLayout(false);
            this.pnlCidpSup9FechaEscision.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCidpSup9FechaEscision)).EndInit();
            this.pnlCIDatosPendientesCidpSup8.ResumeLayout(false);
            this.pnlCIDatosPendientesCidpSup8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFusion)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlCIControlada.ResumeLayout(false);
            this.pnlCIControlada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCicRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCicDenominacionRazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCIControlada)).EndInit();
            this.pnlCIDatosPendientesCidpSup4.ResumeLayout(false);
            this.pnlCIDatosPendientesCidpSup4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSup4)).EndInit();
            this.pnlCIDatosPendientesCidpSup3.ResumeLayout(false);
            this.pnlCIDatosPendientesCidpSup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSup3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxEdoMexico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxCompromiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxFooterLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
