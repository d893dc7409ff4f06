/*
 * Runs the password login through ProgramFolder and checks what it stores: the clerk's name, a
 * password other than the typed one, a registration type, three invoice types, one row per kept
 * range, the quotas, and the server address in sysVar. A second test sends the logon (55103) with
 * a wrong password and reads the refusal. A third passes a logon row to SetKpyxx, built by
 * KpyxxRow with an empty last argument, and expects an empty return.
 */
using System.Data;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Xunit;

/// <summary>
/// The password login as FormMain.Login runs it against the server replacement (ProgramFolder).
/// </summary>
[Collection("program")]
public class LoginTests
{
    [Fact]
    public void Password_login_keeps_the_taxpayer_clerk_types_ranges_and_quotas_locally()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000001", "123456");

        OleDbHelper db = new OleDbHelper();
        DataRow clerk = db.GetDataSet("select cname, pwd from bm_wlfp_kpyxx where ccode = '500101000000001'").Tables[0].Rows[0];
        Assert.Equal("主管员", clerk["cname"]);
        // The stored value must differ from the typed password. DatabaseTests checks that it
        // decrypts back to it.
        Assert.NotEqual("123456", clerk["pwd"]);
        Assert.NotEqual("", db.GetDataSet("select swdjlx from wlfp_jcsx where nsrbm = '500101000000001'").Tables[0].Rows[0][0].ToString());
        Assert.Equal(3, db.GetDataSet("select * from bm_wlfp_fpzl").Tables[0].Rows.Count);
        Assert.Equal(user.kpyhd.Count, db.GetDataSet("select * from wlfp_kpyhd where ccode = '500101000000001'").Tables[0].Rows.Count);
        Assert.NotEmpty(user.kpyhd);
        Assert.NotEmpty(db.GetDataSet("select * from nsrhcqx").Tables[0].Rows);
        Assert.Equal("127.0.0.1", user.sysVar["New_BRIVONORServerIP"]);
    }

    [Fact]
    public void A_wrong_password_is_refused_with_the_text_the_login_looks_for()
    {
        ClassUserInfo user = ProgramFolder.NewUser("500101000000001", "wrong");

        string retmsg = ProgramFolder.Send(user, "55103", new[] { "as_userid", "500101000000001" }, new[] { "as_pwd", "wrong" }).retmsg;

        // IndexOf > 0 passes only when the phrase appears after the first character. A reply that
        // begins with it would fail here.
        Assert.True(retmsg.IndexOf("用户名或密码错") > 0);
    }

    [Fact]
    public void The_logon_is_kept_for_a_taxpayer_without_a_registration_type()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000001", "123456");
        // The first data row of a fresh logon reply is what SetKpyxx is fed, through KpyxxRow.
        string[] r = ProgramFolder.Send(user, "55103", new[] { "as_userid", "500101000000001" }, new[] { "as_pwd", "123456" }).data[0];

        Assert.Equal("", new LogonDBDeal(user).SetKpyxx(ProgramFolder.KpyxxRow(user, r, "")));
    }
}
