using System;
using System.IO;
using System.Linq;
using System.Threading;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Xunit;

/// <summary>
/// The CA key logins of FormMain.New_login/Login and the invoices kept on the key, through CaUtility
/// against the key stand-in (cakey/ of the program folder, a fresh copy of
/// stubs/ArmorDiskMiddleware/cakey/key per test) and the server replacement.
/// </summary>
[Collection("program")]
public class CaKeyTests
{
    private const string Clerk = "50010100000000101", Pin = "888888";

    /// <summary>A fresh key, opened and its PIN checked as New_login does; user is CaUtility's.</summary>
    private static void OpenKey(ClassUserInfo user, int status)
    {
        if (Directory.Exists("cakey"))
            Directory.Delete("cakey", true);
        Directory.CreateDirectory("cakey");
        File.Copy(Path.Combine(ProgramFolder.Root, "stubs", "ArmorDiskMiddleware", "cakey", "key"), Path.Combine("cakey", "key"));
        Assert.Equal(0u, CaUtility.OpenDevice());
        Assert.Equal("", CaUtility.Base_PinVerify(Pin));
        user.status = status;
        CaUtility.selfInfo = user;
        CaUtility.CA_Zsxlh = "";
    }

    /// <summary>
    /// The CA online login: no account on the key yet, so the clerk is bound (50263) and the account
    /// read back from the key; the logon (55103) is kept on the key.
    /// </summary>
    private static ClassUserInfo OnlineLogin(ClassUserInfo user)
    {
        OpenKey(user, 2);
        string account = "";
        Assert.StartsWith("[10020]", CaUtility.Base_GetAuthData(87223, ref account));
        Assert.Equal("", CaUtility.BindKpy(Clerk, user));
        Assert.Equal("", CaUtility.Base_GetAuthData(87223, ref account));
        string[] a = account.Substring("as_return:ok|@|".Length).Split(new[] { BussStruct.sep_col }, StringSplitOptions.None);
        user.Kpy_ccode = user.ID = a[0];
        user.Kpy_pwd = user.UserPwd = a[1];
        BussStruct logon = ProgramFolder.Send(user, "55103", new[] { "as_userid", a[0] }, new[] { "as_pwd", a[1] });
        Assert.Equal("ok", logon.retmsg);
        Assert.Equal("", CaUtility.Base_UpdateAuthData(55103, logon.Init_retmsg, logon.Init_casign));
        return user;
    }

    [Fact]
    public void Ca_online_login_binds_the_clerk_to_the_key_and_offline_login_reads_the_logon_from_the_key()
    {
        ClassUserInfo user = OnlineLogin(ProgramFolder.NewUser("", ""));
        Assert.Equal(Clerk, user.Kpy_ccode);
        Assert.Equal("ok", ProgramFolder.Send(user, "87223", new[] { "as_userid", Clerk }).retmsg);

        user.status = 3;
        BussStruct logon = CaUtility.GetAuthFileDataFromCA("55103");
        Assert.Equal("ok", logon.retmsg);
        Assert.Equal("500101000000001", logon.data[0][2]);
        Assert.Equal("开票员一", logon.data[0][8]);
    }

    [Fact]
    public void The_key_refuses_a_wrong_pin_and_a_reply_not_signed_by_the_server()
    {
        ClassUserInfo user = OnlineLogin(ProgramFolder.NewUser("", ""));
        Assert.StartsWith("[10070]", CaUtility.Base_PinVerify("000000"));

        BussStruct logon = ProgramFolder.Send(user, "55103", new[] { "as_userid", Clerk }, new[] { "as_pwd", user.Kpy_pwd });
        Assert.StartsWith("[52420]", CaUtility.Base_UpdateAuthData(55103, logon.Init_retmsg.Replace("开票员一", "开票员二"), logon.Init_casign));
    }

    [Fact]
    public void An_invoice_kept_on_the_key_is_uploaded_by_the_write_back_thread()
    {
        ClassUserInfo user = OnlineLogin(ProgramFolder.Login(Clerk, "111111"));
        string[] fpxx = new string[47];
        for (int i = 0; i < fpxx.Length; i++)
            fpxx[i] = "";
        fpxx[0] = "as_fpxx"; fpxx[1] = "150010950001"; fpxx[2] = "00000401"; fpxx[3] = "50"; fpxx[6] = "500101000000001"; fpxx[17] = "-100.00"; fpxx[24] = fpxx[25] = "20240601120000";
        BussStruct bs = new BussStruct();
        bs.bussid = "11634";
        string[] fpmx = new string[20];
        for (int i = 0; i < fpmx.Length; i++)
            fpmx[i] = "";
        fpmx[0] = "as_fpmx"; fpmx[1] = "1"; fpmx[2] = fpxx[1]; fpmx[3] = fpxx[2]; fpmx[11] = fpxx[17]; fpmx[18] = "A";
        bs.datacol = new[] { new[] { "as_userid" }, (string[])fpxx.Clone(), (string[])fpmx.Clone() };
        bs.data = new[] { new[] { "as_userid", Clerk }, fpxx, fpmx };
        Assert.Equal("ok", new BussSend(user).MsgSend("", ref bs, true, new fm_waiting()).retmsg);
        long count = 0;
        string time = "", find = "";
        Assert.Equal("", CaUtility.Base_GetCAData(1, ref count, ref time, ref find));
        Assert.Equal(1, count);

        InvoiceCacheDeal.ib_stop = false;
        new Thread(new InvoiceCacheDeal(user).Run) { IsBackground = true }.Start();
        for (int i = 0; i < 100 && count > 0; i++)
        {
            Thread.Sleep(100);
            Assert.Equal("", CaUtility.Base_GetCAData(1, ref count, ref time, ref find));
        }
        InvoiceCacheDeal.ib_stop = true;
        Assert.Equal(0, count);
        Assert.Equal("Y", CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin("150010950001", "00000401", "0")).CaFpxx.Fp_Upload_Flag);
        // Stored by the server as an online invoice, its red-letter amount taken from the quota the key keeps.
        Assert.Equal("1", ReprintTests.Lookup(user, "150010950001", "00000401").data[0][1]);
        Assert.Equal("19900.00", CaUtility.GetAuthFileDataFromCA("61751").data.First(r => r[1] == "50")[4]);
    }
}
