using System;
using System.Windows.Forms;

namespace Torrazo
{
    static class Program
    {
        /// <summary>
        /// Asks for the password first; the main window runs only for an authenticated session.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Herramientas.frmLogin());
            if (frmMain.Session.Authenticated)
                Application.Run(new frmMain());
        }
    }
}
