/*
 * Each test instance starts the update server with mono from bin, reads its address from the first
 * output line, and kills it in Dispose, so no two tests share a server. The tests run
 * UpdateBiz.StratUpdate against a local VersionInfo.xml and install and start the update service.
 * They also read and write Version.ini through IniFile and DownLoadBiz, and unzip a hand-built
 * archive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DownLoadFile;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using UpgradeAutoServer;
using Utils.FileParse;
using Utils.FileZip;
using Xunit;

/// <summary>
/// The update jobs of the main window and of the update service against the update server
/// stand-in (bin/UpdateServer.exe serving bin/UpdateFiles), the update tool's Version.ini, and the
/// unzipping of a third-party program.
/// </summary>
public class UpdateTests : IDisposable
{
    private readonly Process server;
    private readonly string url;

    public UpdateTests()
    {
        string bin = Path.Combine(ProgramFolder.Root, "bin");
        // Port argument 0 leaves the port to the server, which is why the address must be read
        // from its output.
        ProcessStartInfo psi = new ProcessStartInfo("mono", "UpdateServer.exe 0 UpdateFiles");
        psi.WorkingDirectory = bin;
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        server = Process.Start(psi);
        // "UpdateServer listening: http://127.0.0.1:N/"
        url = server.StandardOutput.ReadLine().Split(' ')[2];
    }

    public void Dispose()
    {
        // Waiting after the kill makes sure the process has ended before the next test starts
        // another.
        server.Kill();
        server.WaitForExit();
    }

    [Fact]
    public void StratUpdate_fetches_the_files_whose_version_rose_then_finds_nothing_to_update()
    {
        string dir = TestDirs.New();
        // The trailing backslash matches how the caller builds the tp path.
        string tp = dir + @"\tp\";
        Directory.CreateDirectory(Path.Combine(dir, "tp"));
        // The local list puts UpdateNote.txt at 1.0.1 under LocalUpdate/.
        File.WriteAllText(Path.Combine(dir, "tp", "VersionInfo.xml"),
            "<filesinfo><file name=\"UpdateNote.txt\" version=\"1.0.1\" relpath=\"LocalUpdate/\" /></filesinfo>");
        bool isUpdate;

        // As ManageAutoUpdate calls it: Config.xml's UPDATEURL + \update\, StartupPath + \tp\.
        Assert.True(UpdateBiz.StratUpdate(url + @"\update\", tp, out isUpdate));

        Assert.True(isUpdate);
        Assert.Equal("Release 1.0.2 of the client.\n", File.ReadAllText(Path.Combine(dir, "tp", "LocalUpdate", "UpdateNote.txt")));
        // After the fetch the local list carries the server's version, 1.0.2.
        Assert.Contains("version=\"1.0.2\"", File.ReadAllText(Path.Combine(dir, "tp", "VersionInfo.xml")));

        File.Delete(Path.Combine(dir, "tp", "LocalUpdate", "UpdateNote.txt"));
        // The list is already at 1.0.2, so nothing is fetched and the deleted file stays absent:
        // the decision rests on versions, not on present files.
        UpdateBiz.StratUpdate(url + @"\update\", tp, out isUpdate);

        Assert.False(isUpdate);
        Assert.False(File.Exists(Path.Combine(dir, "tp", "LocalUpdate", "UpdateNote.txt")));
        // An update server that can't be reached is no finished update.
        Assert.False(UpdateBiz.StratUpdate("http://127.0.0.1:9/update/", tp, out isUpdate));
        // A file at 0.10.10 is older than the server's 1.0.2, though its version has more digits.
        File.WriteAllText(Path.Combine(dir, "tp", "VersionInfo.xml"),
            "<filesinfo><file name=\"UpdateNote.txt\" version=\"0.10.10\" relpath=\"LocalUpdate/\" /></filesinfo>");
        UpdateBiz.StratUpdate(url + @"\update\", tp, out isUpdate);
        // Parts are compared as numbers: the first part, 0, is below 1, so the update goes ahead.
        Assert.True(isUpdate);
    }

    [Fact]
    public void The_installed_service_started_on_the_update_weekday_fetches_the_changed_file()
    {
        string dir = TestDirs.New();
        string bin = Path.Combine(ProgramFolder.Root, "bin");
        // The service and the libraries it loads are copied next to each other in the test folder.
        foreach (string f in new[] { "AutoUpdateServer.exe", "Mars.dll", "log4net.dll", "libkernel32.so" })
        {
            File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
        }
        ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(bin, "UpdateFiles", "AutoUpdateSetup.exe"));
        psi.WorkingDirectory = dir;
        psi.UseShellExecute = false;
        // Running the setup in that folder creates the BRIVONORAutoUpdate folder used below.
        Process.Start(psi).WaitForExit();
        // The tool's UPDATEURL as the login writes it; the tool last fetched release 1.0.1.
        string tool = Path.Combine(dir, "BRIVONORAutoUpdate");
        File.WriteAllText(Path.Combine(tool, "Config.xml"), "<config><update UPDATEURL=\"" + url + "\" /></config>");
        Directory.CreateDirectory(Path.Combine(tool, "tp"));
        File.WriteAllText(Path.Combine(tool, "tp", "VersionInfo.xml"),
            "<filesinfo><file name=\"UpdateNote.txt\" version=\"1.0.1\" relpath=\"LocalUpdate/\" /></filesinfo>");

        // On the weekday the vendor server names in update_statu.
        DownLoadBiz.StartAutoUpdateServer(DownLoadBiz.CaculateWeekDay(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));

        string note = Path.Combine(tool, "UpdateNote.txt");
        // Polls up to 100 times at 100 ms, about ten seconds, for the service to write the file.
        for (int i = 0; i < 100 && !File.Exists(note); i++)
        {
            Thread.Sleep(100);
        }
        // The service entries are removed before the assertion, so a failed check still leaves
        // them cleaned up.
        Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\AutoUpdateServer");
        Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\BRIVONORAutoUpdate");
        Assert.Equal("Release 1.0.2 of the client.\n", File.ReadAllText(note));
    }

    [Fact]
    public void Version_ini_flags_are_read_and_written_through_kernel32()
    {
        string dir = TestDirs.New() + @"\";
        // The file names its section "Common" while the calls below use "common", and its isUpdate
        // line has spaces and a trailing comment.
        File.WriteAllText(dir.Replace('\\', '/') + "Version.ini", "[other]\nIsDownLoad=5\n[Common]\nisUpdate = 1 # pending\n");

        DownLoadBiz.SetVersion("common", "IsDownLoad", dir + "Version.ini");
        IniFile.IniWriteValue("common", "isUpdate", "0", dir + "Version.ini");

        Assert.Equal("0", DownLoadBiz.GetVersion("common", "IsDownLoad", dir + "Version.ini"));
        Assert.Equal("0", DownLoadBiz.GetVersion("common", "isUpdate", dir + "Version.ini"));
        // Writes to the common section leave the same key in another section unchanged.
        Assert.Equal("5", IniFile.ReadValue("other", "IsDownLoad", dir + "Version.ini"));
        Assert.Equal("", IniFile.ReadValue("common", "missing", dir + "Version.ini"));
        // A missing key reads as an empty string, while ReadIntVaule on a missing file gives "0".
        Assert.Equal("0", IniFile.ReadIntVaule("common", "missing", dir + "nofile.ini"));
    }

    [Fact]
    public void A_zipped_third_party_program_unzips_into_soft_where_its_binding_names_it()
    {
        string dir = TestDirs.New();
        Directory.CreateDirectory(Path.Combine(dir, "soft"));
        using (ZipOutputStream zs = new ZipOutputStream(File.Create(Path.Combine(dir, "soft", "tonsin.zip"))))
        {
            zs.PutNextEntry(new ZipEntry("Tonsin/"));
            zs.PutNextEntry(new ZipEntry("Tonsin/ThirdSoft.exe"));
            // A directory entry and a two-byte file are enough for the unzip to recreate the
            // folder tree.
            zs.Write(new byte[] { 77, 90 }, 0, 2);
        }

        // As ThreeSoftBiz does for a "temp" archive: StartupPath\soft\<temp>.zip into StartupPath\soft.
        UnZip.UnZipDir(dir + "\\soft\\" + "tonsin" + ".zip", dir + "\\soft");

        // The path mixes separators as the check is written; the file must sit under soft/Tonsin.
        Assert.True(File.Exists(dir + "//" + "soft/Tonsin/ThirdSoft.exe"));
    }
}
