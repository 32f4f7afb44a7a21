// Stand-in for Windows Installer, which cannot run here. It does its part for the custom action
// and no more: it gives CustomActions.Installer the installed assembly's path as "assemblypath"
// and calls Install with an empty state.
// Usage: mono WindowsInstaller.exe "C:\Program Files\Jalretix\PelroLio\CustomActions.dll"
using System.Collections;
using System.Configuration.Install;

namespace WindowsInstaller
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            CustomActions.Installer installer = new CustomActions.Installer();
            installer.Context = new InstallContext();
            installer.Context.Parameters["assemblypath"] = args[0];
            installer.Install(new Hashtable());
        }
    }
}
