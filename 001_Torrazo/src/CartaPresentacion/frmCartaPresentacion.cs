/*
 * Holds the field declarations and resource cleanup for a Windows Forms window built around a tab
 * control with five tab pages, plus labels, plain and masked text inputs, date pickers, radio
 * buttons, check boxes, grids, pictures and action buttons. Each control field starts as null
 * until the other part of this partial class creates and assigns it. Dispose frees the components
 * container only during explicit disposal, then passes control to the base Form. The two tab
 * references and two integer ids are per-instance state, shared by every member of the class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Torrazo.Integracion;
using Torrazo.DAL;
using Torrazo.ExportImport;

namespace Torrazo.CartaPresentacion
{
    public partial class frmCartaPresentacion : Form
    {
        /// <summary>
        /// Starts as null, so any code that reads it before a page is assigned must handle null.
        /// Holding a page here does not own it, and Dispose never touches it.
        /// </summary>
        private TabPage CurrentTab = null;
        private TabPage NextTab = null;
        /// <summary>
        /// No initializer, so it is 0 until assigned. Code that reads it cannot tell an unassigned
        /// value from a stored 0.
        /// </summary>
        private int PublicCppID;
        /// <summary>
        /// Also defaults to 0 and is independent of PublicCppID; setting one never updates the
        /// other.
        /// </summary>
        private int PublicCppruID;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, where other managed
            // objects must not be touched, so only an explicit Dispose releases the container. The
            // null check covers a form that never created a container.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component registered in it. Components
                // kept only in fields and never added to it are not released here.
                components.Dispose();
            }
            // Runs in both branches so that Form releases its window handle and, on explicit
            // disposal, disposes its child controls; leaving this out would leak the handle.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The only field that Dispose releases directly. Controls are freed through the form's
        /// control tree by the base call instead.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tab control. Five TabPage fields are declared further down, but these declarations
        /// alone do not place the pages inside it.
        /// </summary>
        private System.Windows.Forms.TabControl tabGroupMain;
        private System.Windows.Forms.TabPage tabIdentificacionContribuyente;
        private System.Windows.Forms.TabPage tabRepresentanteLegal;
        private System.Windows.Forms.TabPage tabContadorPublico;
        private System.Windows.Forms.TabPage tabPersonasFisicasJuridicas;
        private System.Windows.Forms.Label lblCpicTitutlo1;
        private System.Windows.Forms.Label lblCpicCorreoElectronico;
        private System.Windows.Forms.Label lblCpicTelefono;
        private System.Windows.Forms.Label lblDRFC;
        private System.Windows.Forms.Label lblCpicNombreRazonSocial;
        private System.Windows.Forms.Label lblCpicCalle;
        private System.Windows.Forms.Label lblCpicRefEntreCalle;
        private System.Windows.Forms.Label lblCpicCP;
        private System.Windows.Forms.Label lblCpicColonia;
        private System.Windows.Forms.Label lblcmCve;
        private System.Windows.Forms.Label lblCpicNoExt;
        private System.Windows.Forms.Label lblCpicNoInt;
        private System.Windows.Forms.TextBox txtCpicColonia;
        private System.Windows.Forms.TextBox txtCpicRefEntreCalle1;
        private System.Windows.Forms.TextBox txtCpicNoExt;
        private System.Windows.Forms.TextBox txtCpicCalle;
        private System.Windows.Forms.TextBox txtCpicCorreoElectronico;
        private System.Windows.Forms.TextBox txtCpicNombreRazonSocial;
        private System.Windows.Forms.TextBox txtDRFC;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.TextBox txtCpicRefEntreCalle2;
        private System.Windows.Forms.Label lblCprlRFC;
        private System.Windows.Forms.Label lblCprlTitulo1;
        private System.Windows.Forms.Label lblCprlCorreoElectronico;
        private System.Windows.Forms.Label lblCprlTelefono;
        private System.Windows.Forms.Label lblCprlCURP;
        private System.Windows.Forms.Label lblCprlColonia;
        private System.Windows.Forms.Label lblCprlcmCve;
        private System.Windows.Forms.Label lblCprlNoExt;
        private System.Windows.Forms.Label lblCprlCalle;
        private System.Windows.Forms.Label lblCprlFechaDesignacionPoder;
        private System.Windows.Forms.Label lblCprlNumeroNotaria;
        private System.Windows.Forms.Label lblCprlNumeroInstrumentoNotarial;
        private System.Windows.Forms.Label lbCprlTitulo2;
        private System.Windows.Forms.Label lblCprlRefEntreCalle;
        private System.Windows.Forms.Label lblCprlNoInt;
        private System.Windows.Forms.Label lblCprlCP;
        private System.Windows.Forms.TextBox txtCprlNoInt;
        private System.Windows.Forms.TextBox txtCprlCalle;
        private System.Windows.Forms.TextBox txtCprlCorreoElectronico;
        private System.Windows.Forms.TextBox txtCprlCURP;
        private System.Windows.Forms.TextBox txtCprlRFC;
        private System.Windows.Forms.TextBox txtCprlRefEntreCalle2;
        private System.Windows.Forms.TextBox txtCprlRefEntreCalle1;
        private System.Windows.Forms.TextBox txtCprlColonia;
        private System.Windows.Forms.Label lblCprY;
        /// <summary>
        /// A DateTimePicker always holds a date, and by default that is the current date and time
        /// when it is created. An untouched picker therefore still yields a value and cannot signal
        /// that nothing was entered.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtCprlFechaDesignacionPoder;
        private System.Windows.Forms.TextBox txtCpcaCURP;
        private System.Windows.Forms.TextBox txtCpcaRFC;
        private System.Windows.Forms.Label lblCpcaNoRegAut;
        private System.Windows.Forms.Label lblCpcaCURP;
        private System.Windows.Forms.Label lblCpcaRFC;
        private System.Windows.Forms.Label lblCpcaPrestoServicios;
        /// <summary>
        /// A CheckBox reports Checked as true or false. Its third state only comes into play if
        /// ThreeState is enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox ckCpcaManifiestoVerdad;
        private System.Windows.Forms.Label lblCpcaManifiestoVerdad;
        private System.Windows.Forms.Label lblCpcaTieneDocComprobatoria;
        /// <summary>
        /// This grid shows whatever source or rows are assigned to it. Until then it is empty, and
        /// reading CurrentRow may give null.
        /// </summary>
        private System.Windows.Forms.DataGridView gvCPPersonas;
        private System.Windows.Forms.Label lblCpphasta;
        private System.Windows.Forms.Label txtCppde;
        private System.Windows.Forms.TextBox txtCppRFC;
        private System.Windows.Forms.Label lblCppFecha;
        private System.Windows.Forms.Label lblCppServiciosProporcionados;
        private System.Windows.Forms.Label lblCppRFC;
        private System.Windows.Forms.Button btnActionCppDelete;
        private System.Windows.Forms.Button btnActionCppEdit;
        private System.Windows.Forms.Button btnActionCppAdd;
        /// <summary>
        /// The start and end pickers are separate controls, so nothing here keeps the start at or
        /// before the end. Any such rule must be checked wherever their values are read.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtCppFechaInicial;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pxEdoMexico;
        private System.Windows.Forms.PictureBox pxCompromiso;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pxFooterRight;
        private System.Windows.Forms.PictureBox pxFooterLeft;
        private System.Windows.Forms.PictureBox imgCpicCorreoElectronico;
        private System.Windows.Forms.PictureBox imgCpicCalle;
        private System.Windows.Forms.PictureBox imgCpicCP;
        private System.Windows.Forms.PictureBox imgCpicColonia;
        private System.Windows.Forms.PictureBox imgcmCve;
        private System.Windows.Forms.PictureBox imgCpicNoExt;
        private System.Windows.Forms.TextBox txtCpicNoInt;
        private System.Windows.Forms.PictureBox imgCpicRefEntreCalle2;
        private System.Windows.Forms.PictureBox imgCpicRefEntreCalle1;
        private System.Windows.Forms.PictureBox imgCpicNombreRazonSocial;
        private System.Windows.Forms.PictureBox imgCpiTelefono;
        private System.Windows.Forms.PictureBox imgDRFC;
        private System.Windows.Forms.PictureBox imgCprlRFC;
        private System.Windows.Forms.PictureBox imgCprlCP;
        private System.Windows.Forms.PictureBox imgCprlColonia;
        private System.Windows.Forms.PictureBox imgCprlMunicipio;
        private System.Windows.Forms.ComboBox cmbCprlMunicipios;
        private System.Windows.Forms.PictureBox imgCprlNoExt;
        private System.Windows.Forms.PictureBox imgCprlCalle;
        private System.Windows.Forms.PictureBox imgCprlCorreoElectronico;
        private System.Windows.Forms.PictureBox imgCprlTelefono;
        private System.Windows.Forms.PictureBox imgCprlCURP;
        private System.Windows.Forms.PictureBox imgCprlFechaDesignacionPoder;
        private System.Windows.Forms.PictureBox imgCprlNumeroInstrumentoNotarial;
        private System.Windows.Forms.PictureBox imgCprlNumeroNotaria;
        private System.Windows.Forms.PictureBox imgCprlRefEntreCalle2;
        private System.Windows.Forms.PictureBox imgCprlRefEntreCalle1;
        private System.Windows.Forms.PictureBox imgCpcaNoRegAut;
        private System.Windows.Forms.PictureBox imgCpcaCURP;
        private System.Windows.Forms.PictureBox imgCpcaRFC;
        private System.Windows.Forms.Label lblCpicSpacer;
        private System.Windows.Forms.Label lblCpilSpacer;
        private System.Windows.Forms.PictureBox imgCpicCURP;
        private System.Windows.Forms.Label lblCpicCURP;
        /// <summary>
        /// Radio buttons are mutually exclusive only among siblings in the same parent control.
        /// Each yes/no pair must sit in its own container, such as the panel declared as
        /// plCpcaPrestoServicio, or choosing in one pair clears the other.
        /// </summary>
        private System.Windows.Forms.RadioButton rdCpcaPrestoServicioNo;
        private System.Windows.Forms.RadioButton rdCpcaPrestoServicioSi;
        private System.Windows.Forms.RadioButton rdCpcaTieneDocComprobatoriaNo;
        private System.Windows.Forms.RadioButton rdCpcaTieneDocComprobatoriaSi;
        private System.Windows.Forms.TextBox txtCppServiciosProporcionados;
        private System.Windows.Forms.Label lblCppTitulo1;
        private System.Windows.Forms.Label SPACE;
        private System.Windows.Forms.PictureBox imgCprlNombre;
        private System.Windows.Forms.TextBox txtCprlNombre;
        private System.Windows.Forms.Label lblCprlNombre;
        private System.Windows.Forms.PictureBox imgCpcaNombre;
        private System.Windows.Forms.TextBox txtCpcaNombre;
        private System.Windows.Forms.Label lblCpcaNombre;
        /// <summary>
        /// The Text of a MaskedTextBox includes or leaves out mask literals and prompt characters
        /// according to its TextMaskFormat. For example, a phone mask with separators gives a
        /// different string from the digits alone, which matters when the value is parsed, compared
        /// or stored.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCpicTelefono;
        private System.Windows.Forms.TextBox txtCprlNoExt;
        /// <summary>
        /// A masked postal-code input: MaskCompleted shows whether every required position was
        /// filled, and this is separate from whether Text is empty.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCpicCP;
        private System.Windows.Forms.TextBox txtCpicCURP;
        private System.Windows.Forms.MaskedTextBox txtCpcaNoRegAut;
        private System.Windows.Forms.Label lblCpaTitulo1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// This second grid has a generic name and is unrelated to gvCPPersonas or
        /// gvDocComprobatoria; a change to one grid does not affect the others.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabDocumentacionComprobatorias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Six numbered radio options, each paired with a clave label and a descripcion label. Only
        /// one can be checked at a time if all six share a parent, and reading the choice means
        /// testing each Checked flag in turn.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCdCve3;
        private System.Windows.Forms.RadioButton rbCdCve4;
        private System.Windows.Forms.Label lblCPCdClave2;
        private System.Windows.Forms.RadioButton rbCdCve2;
        private System.Windows.Forms.RadioButton rbCdCve1;
        private System.Windows.Forms.Label lblCPCdClave6;
        private System.Windows.Forms.Label lblCPCdDescripcion6;
        private System.Windows.Forms.Label lblCPCdDescripcion5;
        private System.Windows.Forms.Label lblCPCdClave4;
        private System.Windows.Forms.Label lblCPCdClave5;
        private System.Windows.Forms.RadioButton rbCdCve6;
        private System.Windows.Forms.RadioButton rbCdCve5;
        private System.Windows.Forms.Label lblCPCdClave3;
        private System.Windows.Forms.Label lblCPCdDescripcion4;
        private System.Windows.Forms.Label lblCPCdDescripcion3;
        private System.Windows.Forms.Label lblCPCdDescripcion1;
        private System.Windows.Forms.Label lblCPCdDescripcion2;
        private System.Windows.Forms.Label lblCPCdClave1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblTitulo2;
        /// <summary>
        /// Add, edit and delete buttons for the documents grid, mirroring the three declared
        /// earlier for gvCPPersonas. Which action applies to which row depends on the grid's
        /// selection when the button is clicked.
        /// </summary>
        private System.Windows.Forms.Button btnActionCpdDelete;
        private System.Windows.Forms.Button btnActionCpdEdit;
        private System.Windows.Forms.Button btnActionCpdAdd;
        private System.Windows.Forms.TextBox txtCppObservacion;
        private System.Windows.Forms.TextBox txtCppDescripcion;
        private System.Windows.Forms.Label lblCppObservacion;
        private System.Windows.Forms.Label lblCppDescripcion;
        private System.Windows.Forms.DataGridView gvDocComprobatoria;
        private System.Windows.Forms.PictureBox imgCppDescripcion;
        private System.Windows.Forms.PictureBox imgCppObservacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitulo1;
        /// <summary>
        /// Another masked postal-code input, separate from txtCpicCP. Each keeps its own mask and
        /// text, so a value copied between them must match both masks.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCprlCP;
        private System.Windows.Forms.Label lblTituloTorrazo;
        private System.Windows.Forms.Label lblTituloPrincipalDenominacion;
        private System.Windows.Forms.Label lblTituloPrincipalNombre;
        /// <summary>
        /// This panel groups controls as one unit, so hiding or disabling it hides or disables
        /// every child control it contains.
        /// </summary>
        private System.Windows.Forms.Panel plCpcaPrestoServicio;
        /// <summary>
        /// These numeric inputs are masked, so their Text may still contain prompt characters until
        /// every position is filled; convert the text to a number only after checking
        /// MaskCompleted.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCprlNumeroInstrumentoNotarial;
        private System.Windows.Forms.MaskedTextBox txtCprlNumeroNotaria;
        private System.Windows.Forms.MaskedTextBox txtCprlTelefono;
        private System.Windows.Forms.PictureBox imgServiciosProporcionados;
        private System.Windows.Forms.PictureBox imgRFCServicios;
        /// <summary>
        /// One button for each tab section. Each is a separate control, so enabling or disabling
        /// one has no effect on the others.
        /// </summary>
        private System.Windows.Forms.Button btnIdentificacionContribuyenteSave;
        private System.Windows.Forms.Button btnRepresentanteLegal;
        private System.Windows.Forms.Button btnContadorPublico;
        private System.Windows.Forms.Button btnDocumentosComprobatorios;
        private System.Windows.Forms.Label lblSpaceRepresentanteLegal;
        private System.Windows.Forms.Label lblSpaceContador;
        private System.Windows.Forms.Label lblSpaceDoc;
        /// <summary>
        /// Two separate combo boxes: selecting an item in one does not change the other, and
        /// SelectedItem is null when nothing is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIcMunicipios;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// The end-date picker also defaults to a date at creation, so a range read from both
        /// pickers is never empty, even when the user left them unchanged.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtCppFechaFinal;
        private System.Windows.Forms.Label lblEjercicioFiscal;
        private System.Windows.Forms.Label lblEjercicioF;
        private System.Windows.Forms.Label label2;
    }
}
