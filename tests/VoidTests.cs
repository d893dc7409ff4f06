using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Xunit;

/// <summary>
/// The void screen (作废, UserControlZFTempBxyfp) as a plug-in from bin/, driven as the user does
/// (code and number keyed in, 空白发票 checked for blank ones, 保存 clicked, message boxes answered
/// Yes) for the insurance agency of the seed, against the server replacement.
/// </summary>
[Collection("program")]
public class VoidTests
{
    private const string Fpdm = "150010950201";
    private static ClassUserInfo user;

    public VoidTests()
    {
        if (user != null)
            return;
        user = ProgramFolder.Login("500101000000201", "123456");
        ReprintTests.Download(user, "UserControlBdTempBxyfp", Fpdm, "00000110");
    }

    /// <summary>Opens the screen as the menu does, keys in the number (and end number), clicks 保存; the messages shown.</summary>
    private static List<string> Void(string fphm, bool blank = false, string fpzh = "")
    {
        UserControl uc = ProgramFolder.Plugin("UserControlZFTempBxyfp", user);
        return RedLetterTests.Answering(() =>
        {
            using (Form form = new Form())
            {
                form.Controls.Add(uc);
                form.Show();
                Application.DoEvents();
                uc.Controls.Find("cboZFFPDM", true)[0].Text = Fpdm;
                uc.Controls.Find("cboZFFPHM", true)[0].Text = fphm;
                ((CheckBox)uc.Controls.Find("chbZFLX", true)[0]).Checked = blank;
                uc.Controls.Find("txtZFFPZH", true)[0].Text = fpzh;
                MessageTests.Call(uc, "zf_click", uc.Controls.Find("lblSave", true)[0], EventArgs.Empty);
            }
        });
    }

    private static string[] LocalStates(string fphm)
    {
        return new OleDbHelper().GetDataSet("select fpzt from wlfp_fpk_zhty where fpdm = '" + Fpdm + "' and fphm = '" + fphm + "'").Tables[0]
            .Rows.Cast<DataRow>().Select(r => r["fpzt"].ToString()).ToArray();
    }

    /// <summary>The reprint look-up's answer: "1" an issued invoice, "2" a void one.</summary>
    private static string ServerState(string fphm)
    {
        return ReprintTests.Lookup(user, Fpdm, fphm).data[0][1];
    }

    [Fact]
    public void An_issued_invoice_is_shown_and_voided_once()
    {
        UserControl uc = ProgramFolder.Plugin("UserControlZFTempBxyfp", user);
        MessageTests.Field<ComboBox>(uc, "cboZFFPDM").Text = Fpdm;
        MessageTests.Field<ComboBox>(uc, "cboZFFPHM").Text = "00000110";
        MessageTests.Call(uc, "Getfpstate");
        Assert.Equal("捌佰元整", MessageTests.Field<TextBox>(uc, "txtHJDX").Text);
        Assert.Equal(800m, decimal.Parse(MessageTests.Field<TextBox>(uc, "txtHJXX").Text));

        Assert.Contains("发票作废成功！", Void("00000110"));
        Assert.Equal(new[] { "2" }, LocalStates("00000110"));
        Assert.Equal("2", ServerState("00000110"));
        Assert.Contains("发票" + Fpdm + "-00000110已作废，不能再次作废！", Void("00000110"));
    }

    [Fact]
    public void A_blank_invoice_and_a_blank_range_are_voided()
    {
        Assert.Contains("发票作废成功！", Void("00000150", true));
        Assert.Contains("00000160—00000163空白发票作废成功！", Void("00000160", true, "00000163"));
        foreach (string fphm in new[] { "00000150", "00000160", "00000161", "00000162", "00000163" })
        {
            Assert.Equal(new[] { "2" }, LocalStates(fphm));
            Assert.Equal("2", ServerState(fphm));
        }
        Assert.Empty(LocalStates("00000164"));
    }

    [Fact]
    public void The_screen_refuses_a_void_invoice_a_range_not_the_clerks_and_no_number()
    {
        Assert.Contains(Void("00000111", true), m => m.StartsWith("发票作废失败：发票" + Fpdm + "-00000111已作废！"));
        Assert.Empty(LocalStates("00000111"));
        Assert.Contains(Void("00000195", true, "00000205"), m => m.StartsWith("发票作废失败：发票" + Fpdm + "-00000195至00000205不在开票员的号段内！"));
        Assert.Empty(LocalStates("00000195"));
        Assert.Contains("请输入原发票号码！", Void(""));
    }
}
