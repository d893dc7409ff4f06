// Stand-in for the installer of the vendor's update tool (BRIVONORAutoUpdate), which the client
// downloads from the update server (DownLoadBiz, RemoteFile) and runs on its next start. It
// installs the tool's settings into BRIVONORAutoUpdate\ beside the client (Version.ini: no update
// downloaded or pending, the state in which StartAutoUpdateServer starts the service; Config.xml;
// AutoUpdateServer.exe.config), registers it under the registry's Uninstall key (MONO_REGISTRY_PATH)
// with that folder as InstallLocation, copies the service program AutoUpdateServer.exe from beside
// the client into it and registers it as the service AutoUpdateServer (manual start).
using System.IO;
using Microsoft.Win32;

public static class AutoUpdateSetup
{
    public static void Main()
    {
        string dir = Path.GetFullPath("BRIVONORAutoUpdate") + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(dir);
        File.WriteAllText(dir + "Version.ini", "[common]\nIsDownLoad=0\nisUpdate=0\n");
        File.WriteAllText(dir + "Config.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<config>\n  <update UPDATEURL=\"\" />\n</config>\n");
        File.WriteAllText(dir + "AutoUpdateServer.exe.config", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n    <add key=\"CheckTime\" value=\"\" />\n  </appSettings>\n</configuration>\n");
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\BRIVONORAutoUpdate"))
        {
            key.SetValue("DisplayName", "BRIVONORAutoUpdate");
            key.SetValue("InstallLocation", dir);
        }
        File.Copy("AutoUpdateServer.exe", dir + "AutoUpdateServer.exe", true);
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\AutoUpdateServer"))
        {
            key.SetValue("DisplayName", "AutoUpdateServer");
            key.SetValue("Start", 3);
            key.SetValue("ImagePath", dir + "AutoUpdateServer.exe");
        }
    }
}
