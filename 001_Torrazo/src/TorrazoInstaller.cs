/*
 * Runs custom steps for a Windows Installer package. On install it shows a setup dialog and then
 * writes the installation directory into the application's config file. On uninstall it drops the
 * SQL Server database named after the data file's path and deletes two subfolders. Both steps read
 * the target folder from the installer context's "PATH" parameter, so the package must supply it.
 * Install errors are shown in a message box and rethrown, while a failed database drop is only
 * reported and uninstall carries on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using SqlServerOnMariaDb;

namespace Torrazo
{
    /// <summary>
    /// RunInstaller(true) lets installer tools find and run this class inside the assembly.
    /// </summary>
    [RunInstaller(true)]
    public class TorrazoInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        private string SQLExpressInstance = string.Empty;
        private string SQLExpressDataPath = string.Empty;
        private string SQLExpressCnxString = string.Empty;
        public TorrazoInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base install runs first, then the modal setup form blocks until it is closed, and
        /// only afterwards is the config file rewritten.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            string strInstallationPath = string.Empty;

            Torrazo.Setup.frmSetup1 frmSetup = new Setup.frmSetup1();
            try
            {
                frmSetup.ShowDialog();

                strInstallationPath = this.Context.Parameters["PATH"];
                ProvisioningAppConfigFile(strInstallationPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en el proceso de instalación: " + ex.ToString());
                // Rethrowing makes the installer treat the install as failed after the user has
                // seen the message.
                throw ex;
            }
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            // DropDBTorrazo catches its own errors, so the folder removal still runs when the
            // database cannot be dropped.
            try
            {
                // eliminar base de datos sql server
                DropDBTorrazo(this.Context.Parameters["PATH"]);

                // eliminar carpetas con la información del setup
                if (Directory.Exists(this.Context.Parameters["PATH"] + "\\" + "ExternalReferences"))
                {
                    Directory.Delete(this.Context.Parameters["PATH"] + "\\" + "ExternalReferences", true);
                }
                if (Directory.Exists(this.Context.Parameters["PATH"] + "\\" + "uiResources"))
                {
                    Directory.Delete(this.Context.Parameters["PATH"] + "\\" + "uiResources", true);
                }

                // The base uninstall runs only after the database and folders are removed; any
                // exception thrown before this line skips it.
                base.Uninstall(savedState);


            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en el proceso de instalación: " + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Read the config file Torrazo.exe.config formats and 
        /// has let the path application to be the directory of installation
        /// </summary>
        /// <param name="InstallationDirectory"></param>
        public void ProvisioningAppConfigFile(string InstallationDirectory)
        {

            string filePath = Path.Combine(InstallationDirectory, "Torrazo.exe.config");
            // A missing config file throws here, and Install then reports that error and rethrows
            // it.
            if (!File.Exists(filePath))
            {
                throw new Exception(string.Format("Error, el archivo {0} no fué encontrado", filePath));
            }
            TextReader reader = new StreamReader(filePath);
            string fileContent = reader.ReadToEnd();
            reader.Close();

            // Every "$InstallationDirectory$" token is replaced, so with "C:\Torrazo" a value
            // "$InstallationDirectory$\db" becomes "C:\Torrazo\db".
            fileContent = fileContent.Replace("$InstallationDirectory$", InstallationDirectory);
            TextWriter writer = new StreamWriter(filePath);
            writer.Write(fileContent);
            writer.Flush();
            writer.Close();

        }

        public void DropDBTorrazo(string installationDirectory)
        {
            try
            {
                string filePath = Path.Combine(installationDirectory, "TorrazoDesktop.mdf");
                string masterConnectionString = "Data Source=.\\SQLEXPRESS;Integrated Security=True";
                SqlConnection sqlConnection = new SqlConnection(masterConnectionString);
                sqlConnection.Open();
                // The database name is the full .mdf path in brackets, and doubling "]" keeps it a
                // single identifier, so "C:\a]b\TorrazoDesktop.mdf" becomes
                // "[C:\a]]b\TorrazoDesktop.mdf]".
                SqlCommand cmd = new SqlCommand("DROP DATABASE [" + filePath.Replace("]", "]]") + "]", sqlConnection);
                cmd.ExecuteNonQuery();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("La base de datos no pudo ser eliminada: " + ex.ToString());
            }
        }

        /// <summary>
        /// The components container is created by InitializeComponent in the constructor and is
        /// disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
