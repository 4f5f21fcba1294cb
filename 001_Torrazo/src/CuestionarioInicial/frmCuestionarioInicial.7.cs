/*
 * Handles part of an initial-questionnaire form: deleting establishments, saving the answers for
 * sections 3, 4 and 8, and adding, editing and deleting rows in the controlled-entity and
 * merged-person grids. Every save and delete is scoped by frmMain.Session.CurrentRFC and
 * CurrentEjercicioFiscal. Section answers go into a single CIDatosPendientes record, which is
 * updated when one exists and inserted otherwise; the list handlers insert an empty one first when
 * it is missing. PublicCicID and PublicCipfID are shared form state: the Edit handlers set them,
 * the Add handlers read them to choose update over insert, and a completed update resets them to
 * 0. Most handlers catch exceptions and pass them to Clases.Utils.ShowError.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torrazo.DAL;
namespace Torrazo.CuestionarioInicial{public partial class frmCuestionarioInicial : System.Windows.Forms.Form{
#region DELETE,UPDATE,INSERT SUPUESTO 3
/// <summary>
/// Deletes the establishment picked in gvCIEstablecimientos. The ID is read from the first cell of
/// the selected row, or, when only cells are selected, from the first cell of the row that holds
/// the first selected cell. With nothing selected, it shows a message and stops. After a confirmed
/// delete, the grid is reloaded. ClearControls runs whether or not anything was deleted.
/// </summary>
private void btnActionCIEstablecimietosDelete_Click(object sender, System.EventArgs e)
{
try
{
string strErrorNumber = string.Empty, strErrorDescription = string.Empty;
int cieID = 0;
// A whole-row selection is used first. A cell selection is the fallback, so clicking a single cell
// still identifies its row.
if(gvCIEstablecimientos.SelectedRows.Count.Equals(0))
{
if (gvCIEstablecimientos.SelectedCells.Count > 0)
{
cieID = Convert.ToInt32(gvCIEstablecimientos.Rows[gvCIEstablecimientos.SelectedCells[0].RowIndex].Cells[0].Value);
}
else
{
if (gvCIEstablecimientos.SelectedCells.Count.Equals(0))
{
MessageBox.Show("No existe información por eliminar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
else
{
MessageBox.Show("Seleccione un establecimiento para borrar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
}
}
else
{
cieID = Convert.ToInt32(gvCIEstablecimientos.SelectedRows[0].Cells[0].Value);
}
// An ID of 0 skips the confirmation and the delete, but the controls are still cleared below.
if (!cieID.Equals(0))
{
DialogResult Result = MessageBox.Show("Confirme la eliminación del establecimiento, ya que repercutirá en la información cuantitativa",
Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
if (Result != DialogResult.Yes) return; ;
// This DAL call reports failure through the out parameters rather than by throwing. A non-empty
// description is turned into an exception, so the catch shows it as "Error number - description"
// and the success message and refresh are skipped.
DAL.CIEstablecimientos.Delete(cieID, frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal, out strErrorNumber, out strErrorDescription);
if (!strErrorDescription.Equals(string.Empty))
throw new Exception(
string.Format("Error {0} - {1}", strErrorNumber, strErrorDescription)
);
MessageBox.Show("Establecimiento eliminado exitosamente", Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.OK, MessageBoxIcon.Information);
// Reloading the grid removes the deleted row from view.
RefreshGvEstablecimientos();
}
ClearControls();
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}
#endregion
#region BUSQUEDA DE COMPLETOS
/// <summary>
/// Clicking the postal-code box selects all of its text, so typing replaces the old value.
/// </summary>
private void txtCieCP_Click(object sender, System.EventArgs e)
{
txtCieCP.SelectionStart = 0; 
txtCieCP.SelectionLength = txtCieCP.Text.Length; 
}
#endregion
#region COLUMNAS ADICIONALES
/// <summary>
/// This only moves the caret to the start; it does not select the text.
/// </summary>
private void txtCieRegistroEstatal_Click(object sender, System.EventArgs e)
{
txtCieRegistroEstatal.SelectionStart = 0; 
}
#endregion
#region GENERARADORES SUPUESTO 3
/// <summary>
/// Saves the section 3 answers. Each of the two radio buttons maps to "SI" when checked and "NO"
/// otherwise. The result is true even after an exception has been caught and shown, so failures
/// reach the user only through ShowError.
/// </summary>
private bool SaveDatosSup3()
{ 
string Respuesta = string.Empty, Erogaciones = string.Empty; 
try
{
if (rdCidpSup3.Checked) Respuesta = "SI";
else Respuesta = "NO";
if (rdCidpSup3Erogaciones.Checked) Erogaciones = "SI";
else Erogaciones = "NO";
// The existence check on the session RFC and fiscal year decides between Update and Insert, and
// both calls receive the same arguments.
if (DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
{
// Only the two section 3 values are real. Every other position gets an empty string, false, or the
// fixed string "1900-01-01".
DAL.CIDatosPendientes.Update(
frmMain.Session.CurrentRFC,
//Supuesto3
Respuesta,
Erogaciones,
string.Empty, 
string.Empty,
false,               
string.Empty,
string.Empty,
string.Empty,
"1900-01-01",
false,
string.Empty, 
string.Empty,  
string.Empty,
"1900-01-01",              
string.Empty, 
string.Empty,
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
DAL.CIDatosPendientes.Insert(
frmMain.Session.CurrentRFC,  
//Supuesto3
Respuesta,
Erogaciones,
string.Empty, 
string.Empty,
false,               
string.Empty,
string.Empty,
string.Empty,
"1900-01-01",
false,
string.Empty, 
string.Empty,  
string.Empty,
"1900-01-01",              
string.Empty, 
string.Empty,
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
}
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
return true;
}
/// <summary>
/// The boolean returned by SaveDatosSup3 is ignored.
/// </summary>
private void btnSaveSupuestoDictamina_Click(object sender, System.EventArgs e)
{
try{ SaveDatosSup3();}
catch (System.Exception ex) {Clases.Utils.ShowError(ex);}
}
#endregion
#region GENERADORES DE SUPUESTO 4
/// <summary>
/// Saves the section 4 choice using the same update-or-insert pattern. The checked radio gives
/// "Estatal"; anything else gives "Municipal". The value is sent in the third text position, and
/// the result is always true.
/// </summary>
private bool SaveDatosSup4()
{
string AdEstatal = string.Empty;
try
{   
// supuesto4
if (rdCidpSup4AdministracionEstatal.Checked)
AdEstatal = "Estatal";
else
AdEstatal = "Municipal";
if (DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
{
DAL.CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty, AdEstatal, string.Empty, false, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
DAL.CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, AdEstatal, string.Empty, false, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
}
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
return true;
}
private void btnSupuesto4_Click(object sender, System.EventArgs e)
{
try{ SaveDatosSup4();}
catch (System.Exception ex) {Clases.Utils.ShowError(ex);}
}
#endregion
#region METODOS CONTROLADORA
private bool SaveControladora()
{
return true;
}

/// <summary>
/// Checks the controlled-entity inputs in order and stops at the first failure. Each failure shows
/// a message and puts focus on the offending box. The name must be non-blank, pass IsNombre and not
/// start with a space. The RFC must be non-blank, exactly 12 characters once trimmed, and pass
/// IsRFC.
/// </summary>
private bool ValidaControladora()
{
if(txtCicDenominacionRazonSocial.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Clases.TextosGenerales.MessageBoxTitleText);
txtCicDenominacionRazonSocial.Focus();
return false;
}
if (!Clases.Utils.IsNombre(txtCicDenominacionRazonSocial.Text.Trim()))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCicDenominacionRazonSocial.Focus();
return false;
}
// The earlier checks trim the name, so this check on the raw text is what rejects a leading space.
// Substring(0, 1) cannot fail here, because empty or all-blank text already returned above.
if (txtCicDenominacionRazonSocial.Text.Substring(0, 1).Equals(" "))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCicDenominacionRazonSocial.Focus();
return false;
}
if (txtCicRFC.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("El RFC es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
txtCicRFC.Focus();
return false;
}
// Inner spaces survive Trim. For example, "AAA 111111111" is 13 characters, so it fails here, and
// the box is left holding "AAA111111111" for the user to retry.
if (txtCicRFC.Text.Trim().Length != 12)
{
MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
txtCicRFC.Text = txtCicRFC.Text.Replace(" ", "");
txtCicRFC.Focus();
return false;
}
if (!Clases.Utils.IsRFC(txtCicRFC.Text.Trim()))
{
MessageBox.Show("El RFC tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCicRFC.Focus();
return false;
}
// Any text reaching this point is already 12 trimmed characters. This check additionally rejects
// raw text that contains a space anywhere, including leading or trailing spaces that the trimmed
// checks ignored.
if (txtCicRFC.Text.Trim().Length < 12 || txtCicRFC.Text.Trim().Length > 13 || txtCicRFC.Text.Contains(" "))
{
MessageBox.Show("El RFC no es válido, debe ser a 12 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
txtCicRFC.Focus();
return false;
}
return true;
}

/// <summary>
/// Binds the grid to the controlled entities for the session RFC and fiscal year, then sets header
/// text and widths by position. Column 0 holds the ID that the edit and delete handlers read, so it
/// is hidden but must stay first.
/// </summary>
private void RefreshGvControladora()
{
gvCIControlada.DataSource = DAL.CIControlada.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
gvCIControlada.Columns[0].HeaderText = "ID"; 
gvCIControlada.Columns[0].Width = 100;
gvCIControlada.Columns[1].HeaderText = "RFC";
gvCIControlada.Columns[1].Width = 193;
gvCIControlada.Columns[2].HeaderText = "Denominación o razón social"; 
gvCIControlada.Columns[2].Width = 280;
gvCIControlada.Columns[0].Visible = false;
}
#endregion
#region INSERT, EDIT, DELETE CONTROLADORA
/// <summary>
/// Saves the controlled-entity form. It validates the inputs, makes sure a pending-data record
/// exists, and then inserts when PublicCicID is 0 or updates that ID otherwise. After an update,
/// the form returns to add mode: the ID is reset, the button text goes back to "Agregar", and
/// Delete is enabled again.
/// </summary>
private void btnCIControladaAdd_Click(object sender, System.EventArgs e)
{
try
{
bool isvalid = ValidaControladora();
if (isvalid)
{
// When no pending-data record exists for the RFC and year, an empty one is inserted before the
// list row is written.
if (DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count.Equals(0))
{
DAL.CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, string.Empty,
false, string.Empty, string.Empty, string.Empty, "1900-01-01", false, string.Empty, string.Empty, string.Empty, "1900-01-01", string.Empty,
string.Empty, frmMain.Session.CurrentEjercicioFiscal);
}
if (PublicCicID.Equals(0))
{
// The duplicate check runs only on insert. It receives the RFC as typed, while the insert below
// stores it uppercased.
if (DAL.CIControlada.SelectByDRFCAndCicRFC(frmMain.Session.CurrentRFC, txtCicRFC.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
{
MessageBox.Show("El RFC que intenta agregar ya existe en la lista", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
DAL.CIControlada.Insert
(
frmMain.Session.CurrentRFC,
txtCicRFC.Text.ToString().ToUpper(),
txtCicDenominacionRazonSocial.Text.ToString().ToUpper(),
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamentente. ", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
DAL.CIControlada.Update
(
PublicCicID,
frmMain.Session.CurrentRFC,
txtCicRFC.Text.ToString().ToUpper(),
txtCicDenominacionRazonSocial.Text.ToString().ToUpper(),
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamentente. ", Clases.TextosGenerales.MessageBoxTitleText);
PublicCicID = 0;
btnCIControladaAdd.Text = "Agregar";
btnCIControladaDelete.Enabled = true;
}
// Clearing and reloading happen only when validation passed and no duplicate stopped the insert.
ClearControls();
RefreshGvControladora();
}
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}



/// <summary>
/// Loads the chosen controlled entity into the text boxes. It then switches the Add button to
/// "Guardar" and disables Delete, so the next Add click updates this ID. The button switch runs
/// whether or not the record was found.
/// </summary>
private void btnCIControladaEdit_Click(object sender, System.EventArgs e)
{
DataSet DsCicData;
int ID = 0;
try
{
if (gvCIControlada.SelectedRows.Count.Equals(0))
{
if (gvCIControlada.SelectedCells.Count > 0)
{
ID = Convert.ToInt32(gvCIControlada.Rows[gvCIControlada.SelectedCells[0].RowIndex].Cells[0].Value);
}
else
{
if (gvCIControlada.SelectedCells.Count.Equals(0))
{
MessageBox.Show("No existe información por modificar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
else
{
MessageBox.Show("Seleccione información para modificar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
}
}
// Setting PublicCicID here is what makes btnCIControladaAdd_Click take the update branch.
PublicCicID = ID;
DsCicData = DAL.CIControlada.Select(PublicCicID);
if (DsCicData.Tables[0].Rows.Count.Equals(0))
{
MessageBox.Show("La información que busca no se encuentra en la base de datos", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
// The field names must match the columns returned by CIControlada.Select.
this.txtCicDenominacionRazonSocial.Text = DsCicData.Tables[0].Rows[0]["cicDenominacionRazonSocial"].ToString();
this.txtCicRFC.Text = DsCicData.Tables[0].Rows[0]["cicRFC"].ToString();
}
btnCIControladaAdd.Text = "Guardar";
// Delete stays disabled until btnCIControladaAdd_Click completes an update and re-enables it.
btnCIControladaDelete.Enabled = false;
} 
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}

}

/// <summary>
/// Deletes the chosen controlled entity after a Yes/No confirmation, using the same selection rules
/// as the establishment delete. This DAL call has no error out parameters, and no success message
/// is shown.
/// </summary>
private void btnCIControladaDelete_Click(object sender, System.EventArgs e)
{
int ID = 0;
try
{
if (gvCIControlada.SelectedRows.Count.Equals(0))
{
if (gvCIControlada.SelectedCells.Count > 0)
{
ID = Convert.ToInt32(gvCIControlada.Rows[gvCIControlada.SelectedCells[0].RowIndex].Cells[0].Value);
}
else
{
if (gvCIControlada.SelectedCells.Count.Equals(0))
{
MessageBox.Show("No existe información por eliminar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
else
{
MessageBox.Show("Seleccione información para eliminar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
}
}
else
{
ID = Convert.ToInt32(gvCIControlada.SelectedRows[0].Cells[0].Value);
}
if (!ID.Equals(0))
{
DialogResult Result = MessageBox.Show("Confirme si desea eliminar la información seleccionada.",
Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
if (Result != DialogResult.Yes) return;
DAL.CIControlada.Delete(frmMain.Session.CurrentRFC, ID, frmMain.Session.CurrentEjercicioFiscal);
RefreshGvControladora();
}
ClearControls();
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}
#endregion
#region DATOS DEPENDIENTES
/// <summary>
/// Saves section 8. It stores the merger role ("Fusionante" or "Fusionada"), the flag for whether
/// another person arose, the picker date formatted as yyyy-MM-dd, and the other party's name and
/// RFC in uppercase. The name and RFC are validated only for "Fusionada"; for "Fusionante",
/// whatever the boxes hold is saved. It returns true only when the update or insert finishes, and
/// false after a validation failure or an exception.
/// </summary>
private bool SaveDatosDependientes()
{
bool flg = false, flgSup8IdeneT = false;
string rdDescFusion = string.Empty;
try
{
if (rdCccDescripcionFusionante.Checked) rdDescFusion = "Fusionante";
else rdDescFusion = "Fusionada";
// The flag stays false unless the "Si" radio is checked.
if (rdCidpSup8SurgioOtraPersonaSi.Checked) flgSup8IdeneT = true;
// These are the same name and RFC rules as ValidaPersonaFusionada, applied to the txtCidpee boxes.
if (rdDescFusion == "Fusionada")
{
if (txtCidpeeDenominacionRazonSocial.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("La denominación o razón social es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeDenominacionRazonSocial.Focus();
return false;
}
if (!Clases.Utils.IsNombre(txtCidpeeDenominacionRazonSocial.Text.Trim()))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeDenominacionRazonSocial.Focus();
return false;
}
if (txtCidpeeDenominacionRazonSocial.Text.Substring(0, 1).Equals(" "))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeDenominacionRazonSocial.Focus();
return false;
}
if (txtCidpeeRFC.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("El RFC es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeRFC.Focus();
return false;
}
if (txtCidpeeRFC.Text.Trim().Length != 12)
{
MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeRFC.Text = txtCidpeeRFC.Text.Replace(" ", "");
txtCidpeeRFC.Focus();
return false;
}
if (!Clases.Utils.IsRFC(txtCidpeeRFC.Text.Trim()))
{
MessageBox.Show("El RFC tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCidpeeRFC.Focus();
return false;
}
}
if (DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
{
// The date position that sections 3 and 4 fill with "1900-01-01" receives the picker value here.
DAL.CIDatosPendientes.Update(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, this.dtCidpSup8FechaFusion.Value.ToString("yyyy-MM-dd"),
flgSup8IdeneT, rdDescFusion, txtCidpeeDenominacionRazonSocial.Text.ToString().ToUpper(), txtCidpeeRFC.Text.ToString().ToUpper(), "1900-01-01", 
false,string.Empty, string.Empty, string.Empty, "1900-01-01",string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
flg = true;
}
else
{
DAL.CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, this.dtCidpSup8FechaFusion.Value.ToString("yyyy-MM-dd"),
flgSup8IdeneT, rdDescFusion, txtCidpeeDenominacionRazonSocial.Text.ToString().ToUpper(), txtCidpeeRFC.Text.ToString().ToUpper(), "1900-01-01",false,
string.Empty, string.Empty, string.Empty,"1900-01-01", string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
flg = true;
}   
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
return flg;
}
#endregion
#region FUSIONADA
/// <summary>
/// When Fusionante becomes checked, this shows panelOpcFusionada at (115, 210), hides
/// pnlCIPersonaFusionante and reloads the merged-person grid. Unchecking does nothing here; the
/// sibling radio's handler shows the other panel at the same point.
/// </summary>
private void rdCccDescripcionFusionante_CheckedChanged(object sender, System.EventArgs e)
{
if (rdCccDescripcionFusionante.Checked)
{
panelOpcFusionada.Visible = true; 
panelOpcFusionada.Location = new Point(115, 210);
pnlCIPersonaFusionante.Visible = false; 
RefreshGvFusionada();
}

}
/// <summary>
/// Uses the same layout as RefreshGvControladora, with a hidden ID in column 0 that the edit and
/// delete handlers read, but with different widths.
/// </summary>
private void RefreshGvFusionada()
{
gvCIPersonaFusionada.DataSource =DAL.CIPersonaFusionada.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0];
gvCIPersonaFusionada.Columns[0].HeaderText = "ID"; 
gvCIPersonaFusionada.Columns[0].Width = 100;
gvCIPersonaFusionada.Columns[1].HeaderText = "RFC";
gvCIPersonaFusionada.Columns[1].Width = 170;
gvCIPersonaFusionada.Columns[2].HeaderText = "Denominación o razón social"; 
gvCIPersonaFusionada.Columns[2].Width = 350;
gvCIPersonaFusionada.Columns[0].Visible = false;
}
/// <summary>
/// Applies the same checks as ValidaControladora, except for the final raw-text space check on the
/// RFC.
/// </summary>
private bool ValidaPersonaFusionada()
{
if (txtCipfDenominacionRazonSocial.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("El nombre, denominación o razón social es un dato requerido.", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfDenominacionRazonSocial.Focus();
return false;
}
if (!Clases.Utils.IsNombre(txtCipfDenominacionRazonSocial.Text.Trim()))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfDenominacionRazonSocial.Focus();
return false;
}
if (txtCipfDenominacionRazonSocial.Text.Substring(0, 1).Equals(" "))
{
MessageBox.Show("El nombre, denominación o razón social tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfDenominacionRazonSocial.Focus();
return false;
}
if (txtCipfRFC.Text.Trim().Equals(string.Empty))
{
MessageBox.Show("El RFC es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfRFC.Focus();
return false;
}
if (txtCipfRFC.Text.Trim().Length != 12)
{
MessageBox.Show("El RFC no es válido. Solo puede ser de 12 dígitos", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfRFC.Text = txtCipfRFC.Text.Replace(" ", "");
txtCipfRFC.Focus();
return false;
}
if (!Clases.Utils.IsRFC(txtCipfRFC.Text.Trim()))
{
MessageBox.Show("El RFC tiene formato incorrecto.", Clases.TextosGenerales.MessageBoxTitleText);
txtCipfRFC.Focus();
return false;
}
return true;
}
/// <summary>
/// Saves a merged person using the same flow as btnCIControladaAdd_Click, keyed by PublicCipfID.
/// Unlike that handler, the grid is reloaded even when validation fails, but not when the duplicate
/// check returns early.
/// </summary>
private void btnCIPersonaFusionadaAdd_Click(object sender, System.EventArgs e)
{
try
{
bool isvalid = ValidaPersonaFusionada();
if (isvalid)
{
if (DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC,frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count == 0)
{
DAL.CIDatosPendientes.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty, string.Empty, "1900-01-01",
false, string.Empty, string.Empty, string.Empty, "1900-01-01",  false, string.Empty, string.Empty, string.Empty, "1900-01-01",
string.Empty, string.Empty, frmMain.Session.CurrentEjercicioFiscal);
}
if (PublicCipfID.Equals(0))
{
// The duplicate check runs only on insert, receives the RFC as typed, and is scoped to the session
// RFC and year.
if (DAL.CIPersonaFusionada.SelectBydRFCAndCipfRFC(frmMain.Session.CurrentRFC, txtCipfRFC.Text, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count > 0)
{
MessageBox.Show("El RFC que intenta agregar ya existe en la lista", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
DAL.CIPersonaFusionada.Insert
(
frmMain.Session.CurrentRFC,
txtCipfRFC.Text.ToString().ToUpper(),
txtCipfDenominacionRazonSocial.Text.ToString().ToUpper(),
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
DAL.CIPersonaFusionada.Update
(
PublicCipfID,
frmMain.Session.CurrentRFC,
txtCipfRFC.Text.ToString().ToUpper(),
txtCipfDenominacionRazonSocial.Text.ToString().ToUpper(),
frmMain.Session.CurrentEjercicioFiscal
);
MessageBox.Show("Información guardada exitosamente", Clases.TextosGenerales.MessageBoxTitleText);
// Resetting the ID and restoring "Agregar" returns the form to insert mode. Delete is re-enabled
// after btnCIPersonaFusionadaEditar_Click disabled it.
PublicCipfID = 0;
btnCIPersonaFusionadaAdd.Text = "Agregar";
btnActionCIPersonaFusionadaDelete.Enabled = true;
}
ClearControls();
}
RefreshGvFusionada();
} 
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}

/// <summary>
/// Loads the chosen merged person into the text boxes and switches the Add button into update mode
/// for that ID. The button switch runs whether or not the record was found.
/// </summary>
private void btnCIPersonaFusionadaEditar_Click(object sender, System.EventArgs e)
{
DataSet DsCipfData;
int ID = 0;

try
{
if (gvCIPersonaFusionada.SelectedRows.Count.Equals(0))
{
if (gvCIPersonaFusionada.SelectedCells.Count > 0)
{
ID = Convert.ToInt32(gvCIPersonaFusionada.Rows[gvCIPersonaFusionada.SelectedCells[0].RowIndex].Cells[0].Value);
}
else
{
if (gvCIPersonaFusionada.SelectedCells.Count.Equals(0))
{
MessageBox.Show("No existe información por modificar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
else
{
MessageBox.Show("Seleccione información para modificar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
}
}
// btnCIPersonaFusionadaAdd_Click reads this ID to choose update over insert.
PublicCipfID = ID;

DsCipfData = DAL.CIPersonaFusionada.Select(PublicCipfID);
if (DsCipfData.Tables[0].Rows.Count.Equals(0))
{
MessageBox.Show("La información que busca no se encuentra en la base de datos", Clases.TextosGenerales.MessageBoxTitleText);
}
else
{
this.txtCipfRFC.Text = DsCipfData.Tables[0].Rows[0]["cipfRFC"].ToString();
this.txtCipfDenominacionRazonSocial.Text = DsCipfData.Tables[0].Rows[0]["cipfDenominacionRazonSocial"].ToString();
}
btnCIPersonaFusionadaAdd.Text = "Guardar";
btnActionCIPersonaFusionadaDelete.Enabled = false;
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}

/// <summary>
/// Deletes the chosen merged person after a Yes/No confirmation, using the same selection rules as
/// the other delete handlers. The delete is scoped by session RFC and fiscal year, and
/// ClearControls runs even when the ID is 0.
/// </summary>
private void btnActionCIPersonaFusionadaDelete_Click(object sender, System.EventArgs e)
{
int ID = 0;
try
{
if (gvCIPersonaFusionada.SelectedRows.Count.Equals(0))
{
if (gvCIPersonaFusionada.SelectedCells.Count > 0)
{
ID = Convert.ToInt32(gvCIPersonaFusionada.Rows[gvCIPersonaFusionada.SelectedCells[0].RowIndex].Cells[0].Value);
}
else
{
if (gvCIPersonaFusionada.SelectedCells.Count.Equals(0))
{
MessageBox.Show("No existe información por eliminar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
else
{
MessageBox.Show("Seleccione información para eliminar", Clases.TextosGenerales.MessageBoxTitleText);
return;
}
}
}
else
{
ID = Convert.ToInt32(gvCIPersonaFusionada.SelectedRows[0].Cells[0].Value);
}
if (!ID.Equals(0))
{
DialogResult Result = MessageBox.Show("Confirme si desea eliminar la información seleccionada",
Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
if (Result != DialogResult.Yes) return;
DAL.CIPersonaFusionada.Delete(frmMain.Session.CurrentRFC, ID, frmMain.Session.CurrentEjercicioFiscal);
RefreshGvFusionada();
}
ClearControls();
}
catch (System.Exception ex)
{
Clases.Utils.ShowError(ex);
}
}
#endregion
#region FUSIONANTE
/// <summary>
/// When Fusionada becomes checked, this hides panelOpcFusionada and shows pnlCIPersonaFusionante at
/// (115, 210), then reloads its grid. This mirrors rdCccDescripcionFusionante_CheckedChanged.
/// </summary>
private void rdCccDescripcionFusionada_CheckedChanged(object sender, System.EventArgs e)
{
if (rdCccDescripcionFusionada.Checked)
{
panelOpcFusionada.Visible = false; 
pnlCIPersonaFusionante.Visible = true; 
pnlCIPersonaFusionante.Location = new Point(115, 210);
RefreshGvFusionante();
}
}

/// <summary>
/// The boolean returned by SaveDatosDependientes is ignored; its messages are the user's only
/// feedback.
/// </summary>
private void btnSaveSupuesto8_Click(object sender, System.EventArgs e)
{
try{ SaveDatosDependientes();}
catch (System.Exception ex) {Clases.Utils.ShowError(ex);}
}

/// <summary>
/// Binds the fusionante grid through CIPersonaFusionadas with the same column layout as
/// RefreshGvFusionada, keeping the hidden ID in column 0.
/// </summary>
private void RefreshGvFusionante()
{
gvCIPersonaFusionante.DataSource = DAL.CIPersonaFusionadas.SelectByDRFC(frmMain.Session.CurrentRFC,frmMain.Session.CurrentEjercicioFiscal).Tables[0];
gvCIPersonaFusionante.Columns[0].HeaderText = "ID"; 
gvCIPersonaFusionante.Columns[0].Width = 100;
gvCIPersonaFusionante.Columns[1].HeaderText = "RFC";
gvCIPersonaFusionante.Columns[1].Width = 170;
gvCIPersonaFusionante.Columns[2].HeaderText = "Denominación o razón social"; 
gvCIPersonaFusionante.Columns[2].Width = 350;
gvCIPersonaFusionante.Columns[0].Visible = false;
}
#endregion
}}
