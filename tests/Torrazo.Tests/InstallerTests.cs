/*
 * Runs TorrazoInstaller's Install and Uninstall against new temporary folders and the local
 * MariaDB server. Installer points the installer's PATH context parameter at the folder, and Shell
 * runs commands through bash and returns their standard output. Install is expected to write the
 * folder over a placeholder in Torrazo.exe.config and to report a missing config both by a message
 * box and by an exception. Uninstall is expected to delete two subfolders and drop TorrazoDesktop.
 * The test dumps that database first and restores it afterwards.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Torrazo.Tests.TestSupport;

namespace Torrazo.Tests
{
    public class InstallerTests
    {
        private static TorrazoInstaller Installer(string folder)
        {
            var installer = new TorrazoInstaller();
            installer.Context = new InstallContext();
            // The installer takes its target folder from this parameter, as the config check in
            // the first test shows.
            installer.Context.Parameters["PATH"] = folder;
            return installer;
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so each call gets a folder of its
            // own.
            string folder = Path.Combine(Path.GetTempPath(), "torrazo-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void InstallWritesTheFolderIntoTheConfigAndReportsAMissingConfig()
        {
            string folder = NewFolder();
            string config = Path.Combine(folder, "Torrazo.exe.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Carpeta\" value=\"$InstallationDirectory$\" /></appSettings></configuration>");
            // Install shows frmSetup1, and closing it lets Install go on. Message boxes are
            // answered OK.
            Action<Form> setup = f => { if (f is Setup.frmSetup1) f.Close(); };
            Messages(() => Installer(folder).Install(new Hashtable()), DialogResult.OK, setup);
            Assert.Contains("value=\"" + folder + "\"", File.ReadAllText(config));

            string empty = NewFolder();
            Exception error = null;
            // Record.Exception keeps the throw inside the lambda, so Messages still returns the
            // boxes shown before it.
            var messages = Messages(() => error = Record.Exception(() => Installer(empty).Install(new Hashtable())), DialogResult.OK, setup);
            Assert.Contains("no fué encontrado", error.Message);
            Assert.StartsWith("Error en el proceso de instalación", messages.Single());
        }

        [Fact]
        public void UninstallDropsTheDatabaseAndRemovesTheFolders()
        {
            // Uninstall drops the TorrazoDesktop database: one that was there before is kept aside
            // and put back afterwards.
            string dump = Path.GetTempFileName();
            // -N drops the column header, so the output is either the database name or empty.
            bool existed = Shell("mariadb -uroot -N -e \"SHOW DATABASES LIKE 'TorrazoDesktop'\"").Trim() == "TorrazoDesktop";
            if (existed)
                Shell("mysqldump -uroot --routines --databases TorrazoDesktop > " + dump);
            try
            {
                // Making sure the database exists lets the empty SHOW DATABASES result after
                // Uninstall prove it was dropped.
                Shell("mariadb -uroot -e 'CREATE DATABASE IF NOT EXISTS TorrazoDesktop'");
                string folder = NewFolder();
                Directory.CreateDirectory(Path.Combine(folder, "ExternalReferences"));
                Directory.CreateDirectory(Path.Combine(folder, "uiResources"));

                Assert.Empty(Messages(() => Installer(folder).Uninstall(null)));

                Assert.False(Directory.Exists(Path.Combine(folder, "ExternalReferences")));
                Assert.False(Directory.Exists(Path.Combine(folder, "uiResources")));
                Assert.Equal("", Shell("mariadb -uroot -N -e \"SHOW DATABASES LIKE 'TorrazoDesktop'\"").Trim());
            }
            finally
            {
                // Inside finally, so a database that existed is put back even when an assertion
                // fails.
                if (existed)
                    Shell("mariadb -uroot < " + dump);
                File.Delete(dump);
            }
        }

        private static string Shell(string command)
        {
            // The command is wrapped in double quotes for bash -c, with its own double quotes
            // escaped. Redirecting output requires UseShellExecute false.
            var info = new ProcessStartInfo("bash", "-c \"" + command.Replace("\"", "\\\"") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a full pipe buffer cannot leave
                // both processes waiting.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
