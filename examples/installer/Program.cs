// Example host for the program's installer custom action (001 TorrazoInstaller.cs): it does the part
// that the Windows installer does, and no more. Usage:
//   mono installer.exe install FOLDER     shows frmSetup1, then writes FOLDER into FOLDER/Torrazo.exe.config
//   mono installer.exe uninstall FOLDER   drops the database FOLDER/TorrazoDesktop.mdf names, removes
//                                         FOLDER/ExternalReferences and FOLDER/uiResources
using System;
using System.Collections;
using System.Configuration.Install;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2 || (args[0] != "install" && args[0] != "uninstall"))
        {
            Console.Error.WriteLine("usage: installer.exe install|uninstall FOLDER");
            return 2;
        }
        var installer = new Torrazo.TorrazoInstaller();
        installer.Context = new InstallContext();
        installer.Context.Parameters["PATH"] = args[1];
        if (args[0] == "install")
            installer.Install(new Hashtable());
        else
            installer.Uninstall(new Hashtable());
        return 0;
    }
}
