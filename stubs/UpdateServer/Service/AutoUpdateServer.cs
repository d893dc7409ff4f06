// Stand-in for the update tool's Windows service AutoUpdateServer.exe, which Setup/AutoUpdateSetup
// installs into BRIVONORAutoUpdate\ beside the client and registers, and which
// DownLoadBiz.StartAutoUpdateServer starts on the update weekday. It does the service's work once
// with the client's Mars.dll (one folder up): the check that ManageAutoUpdate.AutoUpdate starts on
// a background thread (Config.xml and tp\ of this folder), run here on the main thread so that the
// program ends when it is done.
using System;
using System.IO;
using System.Reflection;

public static class AutoUpdateServer
{
    public static void Main()
    {
        Assembly mars = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Mars.dll"));
        mars.GetType("DownLoadFile.ManageAutoUpdate").GetMethod("Strat", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }
}
