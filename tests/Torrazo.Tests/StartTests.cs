/*
 * Tests the first-use and login paths of frmLogin and the dictamen list of frmMain. Emptying
 * ConfiguracionSistema makes frmLogin show its first-use group. Saving there stores the password
 * under the key named by the SettingPassword app setting. frmMain.Session is static, so its
 * Authenticated and CurrentRFC values carry from one window to the next and are reset by hand
 * between steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torrazo.Herramientas;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstUseStoresThePasswordThenLoginRefusesAWrongOneAndAcceptsTheRightOne()
        {
            Sql("DELETE FROM ConfiguracionSistema");
            var first = new frmLogin();
            first.Show();
            Assert.True(Field<GroupBox>(first, "gbFirstTime").Visible);
            Field<TextBox>(first, "txtFTPassword").Text = "secreta1";
            Field<TextBox>(first, "txtFTPasswordConfirmation").Text = "secreta1";
            Field<TextBox>(first, "txtPreguntaSecreta").Text = "Nombre de mi perro";
            Field<TextBox>(first, "txtRespuesta").Text = "Firulais";
            Click(first, "btnFTAction_Click");
            Assert.True(frmMain.Session.Authenticated);
            // The stored value is read back under the key that the SettingPassword app setting
            // names.
            Assert.Equal("secreta1", DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"]).Tables[0].Rows[0]["csValor"]);

            // Reset so the later checks reflect only what the login form does.
            frmMain.Session.Authenticated = false;
            var login = new frmLogin();
            login.Show();
            Assert.True(Field<GroupBox>(login, "gbLogin").Visible);
            Field<TextBox>(login, "txtPassword").Text = "otra";
            var messages = Click(login, "btnLAction_Click");
            Assert.Equal(new[] { "La contraseña proporcionada es incorrecta, favor de verificarla" }, messages);
            Assert.False(frmMain.Session.Authenticated);

            Field<TextBox>(login, "txtPassword").Text = "secreta1";
            Click(login, "btnLAction_Click");
            Assert.True(frmMain.Session.Authenticated);
        }

        [Fact]
        public void FirstUseRefusesAPasswordThatDoesNotMatchItsConfirmation()
        {
            Sql("DELETE FROM ConfiguracionSistema");
            var first = new frmLogin();
            first.Show();
            Field<TextBox>(first, "txtFTPassword").Text = "secreta1";
            Field<TextBox>(first, "txtFTPasswordConfirmation").Text = "secreta2";
            var messages = Click(first, "btnFTAction_Click");
            Assert.Equal(new[] { "La confirmación no corresponde con la contraseña ingresada, favor de verificarla" }, messages);
            // Zero rows shows nothing was stored when the confirmation differed.
            Assert.Equal(0, DAL.ConfiguracionSistema.Select(System.Configuration.ConfigurationManager.AppSettings["SettingPassword"]).Tables[0].Rows.Count);
        }

        [Fact]
        public void MainWindowCreatesOpensAndDeletesADictamen()
        {
            string number, message;
            // Removes any dictamen left by an earlier run, so btnNuevo creates it again.
            DAL.Dictamen.Delete("AAA010101AAA", 2019, out number, out message);
            var main = new frmMain();
            main.Show();
            Field<TextBox>(main, "txtRFC").Text = "AAA010101AAA";
            Field<ComboBox>(main, "cmbEjercicioFiscal").SelectedValue = 2019;
            Click(main, "btnNuevo_Click");

            var grid = Field<DataGridView>(main, "dgvDictamenes");
            // The year is compared through Convert.ToInt32, whatever numeric type the cell holds.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dRFC"].Value.Equals("AAA010101AAA") && Convert.ToInt32(r.Cells["dEjercicioFiscal"].Value) == 2019);
            // Setting CurrentCell selects the row that btnAbrir opens.
            grid.CurrentCell = row.Cells[0];
            Click(main, "btnAbrir_Click");
            Assert.Equal("AAA010101AAA", frmMain.Session.CurrentRFC);
            Assert.Equal(2019, frmMain.Session.CurrentEjercicioFiscal);
            Assert.Contains("AAA010101AAA - 2019", Field<Label>(main, "lblDictamenActual").Text);
            // Opening the dictamen makes the main window fill the screen's working area.
            Assert.Equal(Screen.PrimaryScreen.WorkingArea, main.Bounds);
            Click(main, "mnuCartaPresentacion_Click");
            Assert.False(Field<Panel>(main, "pnlDictamenes").Visible);

            // The delete confirmation is answered Yes. The session is cleared, child forms are
            // closed and the dictamen panel shows again.
            Click(main, "btnEliminar_Click", DialogResult.Yes);
            Assert.Equal(0, DAL.Dictamen.Select("AAA010101AAA", 2019).Tables[0].Rows.Count);
            Assert.Null(frmMain.Session.CurrentRFC);
            Assert.Empty(main.MdiChildren);
            Assert.True(Field<Panel>(main, "pnlDictamenes").Visible);
            main.Close();
        }
    }
}
