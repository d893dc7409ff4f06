using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Xunit;

/// <summary>
/// One folder laid out like the program's bin/ (settings from Tax/, the database schema) as the
/// current directory, and the server replacement started on free loopback ports, shared by the
/// tests of the "program" collection.
/// </summary>
public sealed class ProgramFolder : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
    public readonly string Dir = TestDirs.New();
    private readonly Process server;

    public ProgramFolder()
    {
        Copy(Path.Combine(Root, "Tax"), Dir);
        Directory.CreateDirectory(Path.Combine(Dir, "db"));
        File.Copy(Path.Combine(Root, "Mars", "db", "schema.sql"), Path.Combine(Dir, "db", "schema.sql"));
        Directory.SetCurrentDirectory(Dir);
        log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.config"));

        ProcessStartInfo psi = new ProcessStartInfo("mono", "TaxServer.exe 0 0 \"" + Path.Combine(Dir, "server.db") + "\"");
        psi.WorkingDirectory = Path.Combine(Root, "bin");
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        server = Process.Start(psi);
        // "TaxServer listening: tax 127.0.0.1:N vendor 127.0.0.1:M"
        string[] words = server.StandardOutput.ReadLine().Split(' ');
        server.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
        ClassUserInfo.ServerIPs = ClassUserInfo.ServerIPs_user = "127.0.0.1";
        ClassUserInfo.ServerIP = ClassUserInfo.ServerIP_user = IPAddress.Loopback;
        ClassUserInfo.ServerPort = int.Parse(words[3].Split(':')[1]);
        ClassUserInfo.ServerPort_user = int.Parse(words[5].Split(':')[1]);
    }

    /// <summary>A user as FormMain makes it before the login dialog.</summary>
    public static ClassUserInfo NewUser(string ccode, string pwd)
    {
        ClassUserInfo user = new ClassUserInfo(new System.Drawing.Printing.PrintDocument(), new DevComponents.DotNetBar.TabControl());
        user.is_localinfo = new[] { "host", "127.0.0.1|", "", "", "", "" };
        user.sdhAuth = new SdhAuth(user);
        user.Kpy_ccode = ccode;
        user.Kpy_pwd = pwd;
        user.status = 1;
        return user;
    }

    /// <summary>Sends one request the way FormMain.Login does: name/value rows, a waiting form.</summary>
    public static BussStruct Send(ClassUserInfo user, string bussid, params string[][] data)
    {
        BussStruct bs = new BussStruct();
        bs.bussid = bussid;
        bs.datacol = new string[data.Length][];
        for (int i = 0; i < data.Length; i++)
        {
            bs.datacol[i] = new[] { data[i][0] };
        }
        bs.data = data;
        return new BussSend(user).MsgSend("", ref bs, true, new fm_waiting());
    }

    /// <summary>
    /// A screen plug-in as the menu creates it (ClassTreeActive.CreateUserControl):
    /// Mars.BusiForms.&lt;screen&gt; of bin/&lt;screen&gt;.dll, for the user.
    /// </summary>
    internal static System.Windows.Forms.UserControl Plugin(string screen, ClassUserInfo user)
    {
        Type type = System.Reflection.Assembly.LoadFrom(Path.Combine(Root, "bin", screen + ".dll")).GetType("Mars.BusiForms." + screen);
        return (System.Windows.Forms.UserControl)Activator.CreateInstance(type, user);
    }

    /// <summary>
    /// The logon values that FormMain.Login keeps through LogonDBDeal.SetKpyxx, from the 55103 row r,
    /// with swdjlx (the registration type) as given.
    /// </summary>
    internal static string[] KpyxxRow(ClassUserInfo user, string[] r, string swdjlx)
    {
        return new[] { user.Nsr_swjgdm, user.Nsr_swjgmc, user.Nsrbm, user.Nsr_sxh, user.Nsr_nsrmc, "", user.Nsr_sbh,
            user.Nsr_lxdh, r[9], user.Kpy_ccode, user.Kpy_cname, user.Kpy_pwd, r[11], r[12], swdjlx };
    }

    /// <summary>
    /// The password login of FormMain.Login: each reply is kept locally by LogonDBDeal and
    /// SdhAuth as the login keeps it; returns the logged-in user.
    /// </summary>
    public static ClassUserInfo Login(string ccode, string pwd)
    {
        ClassUserInfo user = NewUser(ccode, pwd);
        string[] userid = { "as_userid", ccode };
        BussStruct result = Send(user, "55103", userid, new[] { "as_pwd", pwd });
        Assert.Equal("ok", result.retmsg);
        string[] r = result.data[0];
        user.Nsr_sxh = r[1]; user.Nsrbm = r[2]; user.Nsr_nsrmc = r[3]; user.Nsr_swjgdm = r[4]; user.Nsr_swjgmc = r[5];
        user.Nsr_sbh = r[6]; user.Nsr_lxdh = r[7]; user.Kpy_cname = r[8];
        LogonDBDeal deal = new LogonDBDeal(user);
        Assert.Equal("", deal.SetKpyxx(KpyxxRow(user, r, r[20])));
        user.Hy_dm = r[13]; user.Hy_mc = r[14]; user.Yhzh = r[15]; user.Yhmc = r[16]; user.Gsdjzh = r[17]; user.Nsr_dz = r[18]; user.Sdhbz = r[19];
        Assert.Equal("", deal.SetFpzldm(Send(user, "57149", userid)));
        Assert.Equal("", deal.SetFplgxx(Send(user, "41161", userid, new[] { "as_fpzldm", "%" }, new[] { "as_fpdm", "%" }, new[] { "as_bjbz", "0" })));
        Assert.Equal("", deal.SetHcqx(Send(user, "51413", userid), user));
        Assert.Equal("", deal.SetPmxx(Send(user, "87037", new[] { "as_userid", user.Nsrbm }), user));
        user.sdhAuth.SetSdhAuths(Send(user, "61751", userid));
        foreach (string[] row in Send(user, "72161", new[] { "as_bllb", "00" }).data)
        {
            if (row.Length >= 3 && row[0] == "as_return")
            {
                user.sysVar[row[1]] = row[2];
            }
        }
        return user;
    }

    private static void Copy(string from, string to)
    {
        foreach (string d in new[] { "xml", "registry" })
        {
            foreach (string f in Directory.GetFiles(Path.Combine(from, d), "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(f.Replace(from, to)));
                File.Copy(f, f.Replace(from, to), true);
            }
        }
        foreach (string f in Directory.GetFiles(from, "*.xml"))
        {
            File.Copy(f, f.Replace(from, to), true);
        }
        File.Copy(Path.Combine(from, "log4net.config"), Path.Combine(to, "log4net.config"));
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit();
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFolder>
{
}
