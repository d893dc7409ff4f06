/*
 * Drives four red-letter screens as a user would and checks the results against the local invoice
 * tables and the server's remaining quota. The constructor logs in once and downloads the seeded
 * originals through the reprint screens. RedLetter hosts a screen, keys in an original number and
 * clicks the save label inside Answering, which collects every message box's text and answers it
 * Yes. Listed moves the shared clock to a given month to read the numbers a screen offers. The
 * last test calls the business class directly for an original that is not in the records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Xunit;

/// <summary>
/// The red-letter (冲红) screens UserControlChjzytyfp, UserControlCHJCKDLYfp, UserControlCHGJHYYCBDLfp, UserControlChxsbdctyfp as plug-ins from bin/, driven as the user does
/// (original number keyed in, 冲红 clicked, message boxes answered Yes), against the server
/// replacement; the originals are the seed's issued invoices, brought in first by the reprint screens.
/// </summary>
[Collection("program")]
public class RedLetterTests
{
    private static ClassUserInfo user;

    public RedLetterTests()
    {
        // The field is static, so the login and downloads run only on the first construction,
        // although xUnit builds a new instance for each test.
        if (user != null)
            return;
        user = ProgramFolder.Login("500101000000001", "123456");
        ReprintTests.Download(user, "UserControlBdxsbdctyfp", "150010920001", "00000001");
        ReprintTests.Download(user, "UserControlBdxsbdctyfp", "150010940001", "00000001");
        foreach (string fphm in new[] { "00000001", "00000002", "00000003" })
            ReprintTests.Download(user, "UserControlBdjckdlyfp", "150010950001", fphm);
    }

    /// <summary>Opens the screen as the menu does, keys in the original, clicks 冲红; the messages shown.</summary>
    private static List<string> RedLetter(string screen, string yfphm)
    {
        UserControl uc = ProgramFolder.Plugin(screen, user);
        return Answering(() =>
        {
            using (Form form = new Form())
            {
                form.Controls.Add(uc);
                form.Show();
                Application.DoEvents();
                // Find(...)[0] throws if the control is missing. The number is typed into the
                // combo's text, so it need not be one of the listed items.
                uc.Controls.Find("cboYFPHM", true)[0].Text = yfphm;
                MessageTests.Call(uc, "c_click", uc.Controls.Find("lblSave", true)[0], EventArgs.Empty);
            }
        });
    }

    /// <summary>Opens the screen in the given month and picks the original code; the original numbers listed.</summary>
    private static List<string> Listed(string screen, string yfpdm, DateTime month)
    {
        // The clock is shared state, so the finally block restores it and later steps run at real
        // time.
        DateTime now = Sys_Timer.CurTime;
        Sys_Timer.CurTime = month;
        try
        {
            using (Form form = new Form())
            {
                UserControl uc = ProgramFolder.Plugin(screen, user);
                form.Controls.Add(uc);
                form.Show();
                Application.DoEvents();
                ComboBox codes = (ComboBox)uc.Controls.Find("cboYFPDM", true)[0];
                // FindStringExact gives -1 for an absent code, which clears the selection, so the
                // list that comes back would not hold the expected number.
                codes.SelectedIndex = codes.FindStringExact(yfpdm);
                return ((ComboBox)uc.Controls.Find("cboYFPHM", true)[0]).Items.Cast<object>().Select(o => o.ToString()).ToList();
            }
        }
        finally
        {
            Sys_Timer.CurTime = now;
        }
    }

    /// <summary>Runs the action, answering every message box with Yes; the texts shown.</summary>
    internal static List<string> Answering(Action action)
    {
        List<string> shown = new List<string>();
        using (Timer timer = new Timer { Interval = 100 })
        {
            // A modal message box runs its own message loop, so this timer still ticks every 100
            // ms while the action is blocked. Setting DialogResult closes each box with Yes.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is read by reflection from a private field, so a missing field
                    // throws here.
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            action();
        }
        return shown;
    }

    private static DataTable Local(string table, string yfpdm, string yfphm)
    {
        // Red-letter rows keep the original's code in extprop2 and its number in extprop1, as the
        // direct call below also sets them.
        return new OleDbHelper().GetDataSet("select fpdm, fphm, hjje, kprq from " + table + " where extprop2 = '" + yfpdm + "' and extprop1 = '" + yfphm + "'").Tables[0];
    }

    private static decimal ServerQuota(string fpzlbm)
    {
        // This takes the reply row whose second column equals the kind code and parses its fifth
        // column. First throws if no row matches.
        return decimal.Parse(ProgramFolder.Send(user, "61751", new[] { "as_userid", user.Kpy_ccode }).data.First(r => r[1] == fpzlbm)[4]);
    }

    [Theory]
    [InlineData("UserControlChxsbdctyfp", "wlfp_fpk_bdcja", "150010920001", "20", 8000)]
    [InlineData("UserControlChjzytyfp", "wlfp_fpk_bdcja", "150010940001", "40", 12000)]
    [InlineData("UserControlCHJCKDLYfp", "wlfp_fpk_zhty", "150010950001", "50", 3000)]
    [InlineData("UserControlCHGJHYYCBDLfp", "wlfp_fpk_zhty", "150010950001", "50", 2000)]
    public void A_screen_red_letters_an_issued_invoice_once(string screen, string table, string fpdm, string fpzlbm, int je)
    {
        // Two cases share code 150010950001, so this case red-letters 00000002 and leaves 00000001
        // to the other screen.
        string yfphm = screen == "UserControlCHGJHYYCBDLfp" ? "00000002" : "00000001";
        decimal quota = ServerQuota(fpzlbm);
        // The next red number is read before the click, so the saved row can be checked against
        // it.
        string next = new ZfChBIZ().select_CHFPHM(user.Kpy_ccode, fpdm);
        Assert.Contains(yfphm, Listed(screen, fpdm, new DateTime(2024, 5, 20)));

        Assert.Contains("冲红成功！", RedLetter(screen, yfphm));

        DataTable red = Local(table, fpdm, yfphm);
        Assert.Equal(next, red.Rows[0]["fphm"].ToString());
        // An original of 8000 should be saved as -8000 and should lower the quota by 8000.
        Assert.Equal(-je, Convert.ToDecimal(red.Rows[0]["hjje"]));
        Assert.Equal(Sys_Timer.CurTime.Date, Convert.ToDateTime(red.Rows[0]["kprq"]).Date);
        Assert.Equal(quota - je, ServerQuota(fpzlbm));
        Assert.NotEqual(next, new ZfChBIZ().select_CHFPHM(user.Kpy_ccode, fpdm));
        // A second attempt on the same original must be refused as already red-lettered.
        Assert.Contains(RedLetter(screen, yfphm), m => m.Contains("已冲红"));
    }

    [Fact]
    public void Beyond_the_quota_or_without_a_number_the_screen_refuses()
    {
        Assert.Contains(RedLetter("UserControlCHJCKDLYfp", "00000003"), m => m.StartsWith("冲红金额大于"));
        Assert.Contains("请输入原发票号码！", RedLetter("UserControlChjzytyfp", ""));
        // The refusal must leave no row for 00000003.
        Assert.Equal(0, Local("wlfp_fpk_zhty", "150010950001", "00000003").Rows.Count);
    }

    [Fact]
    public void An_invoice_out_of_the_records_is_red_lettered_and_the_server_keeps_to_the_quota()
    {
        ZfChBIZ chbiz = new ZfChBIZ();
        wlfp_fpk_zhty fpk = new wlfp_fpk_zhty { FPDM = "150010950001", FPZLBM = "50", NSRBM = user.Nsrbm, FPZT = "1", HJJE = -500m,
            BCRQ = DateTime.Now, KPRQ = DateTime.Now, USERID = user.Kpy_ccode, EXTPROP1 = "99990001", EXTPROP2 = "150010959999" };
        List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty> { new wlfp_fpmx_zhty { ISERIAL = 1, XMMC = "代理费", JE = -500m } };
        fpk.FPHM = chbiz.select_CHFPHM(user.Kpy_ccode, fpk.FPDM);

        // An empty return means success.
        Assert.Equal("", chbiz.ChXtwfp(user, fpk, list));
        Assert.Equal(1, Local("wlfp_fpk_zhty", "150010959999", "99990001").Rows.Count);
        // A fresh number is taken first, so the refusal can only come from the original already
        // being red-lettered.
        fpk.FPHM = chbiz.select_CHFPHM(user.Kpy_ccode, fpk.FPDM);
        Assert.StartsWith("原发票150010959999-99990001已冲红！", chbiz.ChXtwfp(user, fpk, list));
        fpk.EXTPROP1 = "99990002";
        // With a new original number, only the amount of -1000000 can cause the quota refusal.
        fpk.HJJE = -1000000m;
        Assert.StartsWith("冲红金额超过可冲红金额！", chbiz.ChXtwfp(user, fpk, list));
    }
}
