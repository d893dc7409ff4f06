/*
 * Each test builds a request as a list of name/value pairs with A and Clerk, sends it as the
 * logged-in taxpayer through ProgramFolder.Send, and checks its retmsg. It then hands the answer's
 * data to KpyxxBIZ or InvoiceRangeBIZ and reads the local tables back. Clerks are created through
 * AddClerk, which downloads the clerk list before picking a code. Logging in as the clerk
 * afterwards confirms what the server kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Mars.Business.BIZ;
using Mars.Business.Model;
using Xunit;

/// <summary>
/// The clerk screen (UserControlKpyxx and its quota screens) and the number-range screen
/// (UserControlFphdff): each request as the screen builds it, sent through BussSend to the server
/// replacement, and its answer kept by KpyxxBIZ / InvoiceRangeBIZ as the screen keeps it.
/// </summary>
[Collection("program")]
public class ClerkTests
{
    /// <summary>
    /// Taxpayer code; clerk codes are this plus two more characters, so 17 long, as the first test
    /// checks.
    /// </summary>
    private const string Nsrbm = "500101000000001";
    private readonly KpyxxBIZ bll = new KpyxxBIZ();
    private readonly InvoiceRangeBIZ ranges = new InvoiceRangeBIZ();
    /// <summary>
    /// Fields run once per test instance, so every test logs in the taxpayer afresh.
    /// </summary>
    private readonly ClassUserInfo master = ProgramFolder.Login(Nsrbm, "123456");

    /// <summary>
    /// One request field; each request is an array of these pairs.
    /// </summary>
    private static string[] A(string name, string value)
    {
        return new[] { name, value };
    }

    /// <summary>
    /// Full field set of a clerk add or change. as_sxh always carries the taxpayer code, and the
    /// phone, address and remark are fixed.
    /// </summary>
    private string[][] Clerk(string ccode, string pwd, string cname, string cflag)
    {
        return new[] { A("as_ccode", ccode), A("as_sxh", Nsrbm), A("as_pwd", pwd), A("as_cname", cname), A("as_cflag", cflag),
            A("as_phone", "023-1"), A("as_address", "一楼"), A("as_remark", "") };
    }

    /// <summary>The add of UserControlKpyxx after its download on load: 18425, then 94501 and the local insert.</summary>
    private string AddClerk(string pwd)
    {
        // The download runs first so the local clerk table matches the server before GetCCODE
        // picks a code from it.
        Assert.True(bll.DownServerData_KPYXX(ProgramFolder.Send(master, "18425", A("as_ccode", Nsrbm)).data, Nsrbm) > -1);
        // The local row keeps the password DES-encrypted, while the request on the next line
        // carries it in plain form.
        bm_wlfp_kpyxx item = new bm_wlfp_kpyxx { CCODE = bll.GetCCODE(Nsrbm), NSRBM = Nsrbm, CNAME = "新开票员", CFLAG = "1", PWD = StringUtility.ToDESCEncryption(pwd) };
        Assert.Equal("ok", ProgramFolder.Send(master, "94501", Clerk(item.CCODE, pwd, item.CNAME, "1")).retmsg);
        // The local insert follows only after the server has answered ok.
        Assert.Equal(1, bll.InsertKpyxx(item));
        return item.CCODE;
    }

    private string Flag(string ccode)
    {
        // Throws on [0] when the code has no local row, so a missing clerk fails the test here.
        return bll.SelectKPYXX(Nsrbm).Select("ccode = '" + ccode + "'")[0]["cflag"].ToString();
    }

    [Fact]
    public void A_new_clerk_is_listed_and_logs_in_with_its_password()
    {
        string ccode = AddClerk("222222");

        Assert.Equal(Nsrbm.Length + 2, ccode.Length);
        Assert.Equal("1", Flag(ccode));
        Assert.Equal("新开票员", ProgramFolder.Login(ccode, "222222").Kpy_cname);
        // Once the new row is inserted locally, GetCCODE yields another code, so it reads the
        // local table.
        Assert.NotEqual(ccode, bll.GetCCODE(Nsrbm));
    }

    [Fact]
    public void A_changed_clerk_logs_in_with_the_new_password_and_name()
    {
        string ccode = AddClerk("222222");

        // The server change goes first, then the matching local update with the password encrypted
        // again.
        Assert.Equal("ok", ProgramFolder.Send(master, "54844", Clerk(ccode, "333333", "改名员", "1")).retmsg);
        Assert.Equal(1, bll.UpdateKpyxx(new bm_wlfp_kpyxx { CCODE = ccode, CNAME = "改名员", CFLAG = "1", PWD = StringUtility.ToDESCEncryption("333333") }));

        // Decrypting the kept password proves the local row holds the new one.
        Assert.Equal("333333", StringUtility.ToDESCDecrypt(bll.SelectKpyxxByCCODE(ccode).Rows[0]["pwd"].ToString()));
        Assert.Equal("改名员", ProgramFolder.Login(ccode, "333333").Kpy_cname);
    }

    [Fact]
    public void A_stopped_clerk_is_refused_at_login_until_started_again()
    {
        string ccode = AddClerk("222222");

        // as_cflag "0" stops the clerk and "1" starts it again, each followed by the matching
        // local call.
        Assert.Equal("ok", ProgramFolder.Send(master, "48157", A("as_ccode", ccode), A("as_cflag", "0")).retmsg);
        Assert.Equal(1, bll.SetStopKpyxx(ccode));
        Assert.Equal("0", Flag(ccode));
        // The login request is sent directly with a user from NewUser, so the refused answer's
        // retmsg can be inspected.
        string retmsg = ProgramFolder.Send(ProgramFolder.NewUser(ccode, "222222"), "55103", A("as_userid", ccode), A("as_pwd", "222222")).retmsg;
        Assert.Contains("用户名或密码错", retmsg);

        Assert.Equal("ok", ProgramFolder.Send(master, "48157", A("as_ccode", ccode), A("as_cflag", "1")).retmsg);
        Assert.Equal(1, bll.SetStartKpyxx(ccode));
        Assert.Equal("1", Flag(ccode));
        // Logging in again after the restart is the last step; its result is not inspected.
        ProgramFolder.Login(ccode, "222222");
    }

    [Fact]
    public void The_download_keeps_the_server_clerks_and_their_quotas()
    {
        Assert.True(bll.DownServerData_KPYXX(ProgramFolder.Send(master, "18425", A("as_ccode", Nsrbm)).data, Nsrbm) > -1);
        // Quotas are downloaded after the clerks, for the same taxpayer.
        Assert.True(bll.DownServerData_HCQX(ProgramFolder.Send(master, "72201", A("as_nsrbm", Nsrbm)).data, Nsrbm) > -1);

        DataRow clerk = bll.SelectKpyxxByCCODE("50010100000000101").Rows[0];
        Assert.Equal("开票员一", clerk["cname"]);
        Assert.Equal("111111", StringUtility.ToDESCDecrypt(clerk["pwd"].ToString()));
        DataTable hcqx = bll.SelectHCQXByCCODE("50010100000000101");
        // The downloaded quota rows of clerk 50010100000000101 come back in this order, so row 1
        // is type 50.
        Assert.Equal(new[] { "20", "50" }, hcqx.Rows.Cast<DataRow>().Select(r => r["fpzlbm"].ToString()));
        Assert.Equal("服务业统一发票", hcqx.Rows[1]["fpqc"]);
    }

    /// <summary>A quota screen's send (as_ccode, as_fpzlbm, amounts) and the local keep of its answer.</summary>
    private void SetQuota(string ccode, string bussid, params string[][] amounts)
    {
        // Every quota request fixes the invoice type to 40; the amounts given follow the two fixed
        // fields.
        BussStruct r = ProgramFolder.Send(master, bussid, new[] { A("as_ccode", ccode), A("as_fpzlbm", "40") }.Concat(amounts).ToArray());
        Assert.Equal("ok", r.retmsg);
        // The answer's data is kept locally the way the screen keeps it.
        Assert.True(bll.DownServerData_HCQX(r.data, Nsrbm) > -1);
    }

    [Fact]
    public void The_monthly_issuing_amount_is_set_for_the_clerk()
    {
        string ccode = AddClerk("222222");

        SetQuota(ccode, "73301", A("as_hcje", "300000"));

        Assert.Equal(300000m, Convert.ToDecimal(bll.SelectHCQXByCCODE(ccode).Rows[0]["hcje"]));
        ProgramFolder.Login(ccode, "222222");
        // Reading again after the clerk's login shows the login leaves the kept amount as set.
        Assert.Equal(300000m, Convert.ToDecimal(bll.SelectHCQXByCCODE(ccode).Rows[0]["hcje"]));
    }

    [Fact]
    public void The_monthly_red_letter_and_cache_amounts_are_set_for_the_clerk()
    {
        string ccode = AddClerk("222222");

        // Two amounts travel in one request and both land in the same quota row.
        SetQuota(ccode, "73301", A("as_hcfsje", "40000"), A("as_cdebsje", "60000"));
        ProgramFolder.Login(ccode, "222222");

        DataRow row = bll.SelectHCQXByCCODE(ccode).Rows[0];
        Assert.Equal(40000m, Convert.ToDecimal(row["hcfsje"]));
        Assert.Equal(60000m, Convert.ToDecimal(row["cdebsje"]));
    }

    [Fact]
    public void The_over_quota_tax_amount_is_set_for_the_clerk_this_month()
    {
        string ccode = AddClerk("222222");

        // A different request number, whose amount is read from the table behind
        // SelectCDEBSQXByCCODE.
        SetQuota(ccode, "60889", A("as_cdeje", "1500"));

        Assert.Equal(1500m, Convert.ToDecimal(bll.SelectCDEBSQXByCCODE(ccode).Rows[0]["cdeje"]));
        ClassUserInfo clerk = ProgramFolder.Login(ccode, "222222");
        // Id_cdeye runs parallel to Is_fpzlbm, so the index of type "40" picks its amount.
        Assert.Equal(1500m, clerk.sdhAuth.Id_cdeye[Array.IndexOf(clerk.sdhAuth.Is_fpzlbm, "40")]);
    }

    [Fact]
    public void An_amount_above_the_taxpayers_quota_is_refused()
    {
        string ccode = AddClerk("222222");

        // Sent without SetQuota because SetQuota asserts an ok answer.
        string retmsg = ProgramFolder.Send(master, "73301", A("as_ccode", ccode), A("as_fpzlbm", "40"), A("as_hcje", "1000000.01")).retmsg;

        // Error answers begin with "err" followed by BussStruct.sep_col.
        Assert.StartsWith("err" + BussStruct.sep_col, retmsg);
        Assert.Contains("超出了纳税人的额度", retmsg);
    }

    /// <summary>65501 as UserControlFphdff sends it, then the local split by AddFphdff within the chosen range.</summary>
    private BussStruct Move(ClassUserInfo user, string holder, InvoiceRange row, string to, int qh, int zh)
    {
        // Fields as the range screen sends them: holder, range id, type, invoice code, receiving
        // code, first and last number.
        BussStruct rp = ProgramFolder.Send(user, "65501", A("as_nsrbm", holder), A("as_id", row.Id), A("as_fpzlbm", row.InvoiceTypeCode),
            A("as_fpdm", row.InvoiceCode), A("as_ccode", to), A("as_fpqh", qh.ToString()), A("as_fpzh", zh.ToString()));
        // The local split runs only on ok, so a refused move leaves the local ranges as they were.
        if (rp.retmsg == "ok")
            Assert.True(ranges.AddFphdff(rp.data, row.PurchaseSerialNo, Nsrbm, row.StartNo, row.EndNo) > -1);
        return rp;
    }

    /// <summary>The stock of ccode as UserControlFphdff opened for a clerk lists it after its 43301 download.</summary>
    private List<InvoiceRange> Held(string ccode)
    {
        // Each call reloads from the server first, so the list reflects the latest moves.
        Assert.True(ranges.LoadServerData(ProgramFolder.Send(master, "43301", A("as_nsrbm", Nsrbm)).data, Nsrbm) > -1);
        // A null result becomes an empty list, so Held never returns null.
        return ranges.SelectFphdff(Nsrbm, "40", ccode) ?? new List<InvoiceRange>();
    }

    [Fact]
    public void A_part_of_the_stock_is_handed_to_a_clerk_and_taken_back()
    {
        string ccode = AddClerk("222222");
        List<InvoiceRange> held = Held(Nsrbm);
        InvoiceRange stock = held.OrderBy(r => r.StartNo).First();
        // The hand-over starts ten numbers into the lowest range: with StartNo "00000201", qh is
        // 211 and the clerk gets 211 to 220.
        int qh = int.Parse(stock.StartNo) + 10;
        int before = held.Count;

        Assert.Equal("ok", Move(master, Nsrbm, stock, ccode, qh, qh + 9).retmsg);

        InvoiceRange given = ranges.SelectFphdff(Nsrbm, "40", ccode).Single();
        // Numbers are kept as strings padded to eight characters by lpad.
        Assert.Equal(StringUtility.lpad(qh.ToString(), 8), given.StartNo);
        Assert.Equal(StringUtility.lpad((qh + 9).ToString(), 8), given.EndNo);
        // Taking a middle part out of one stock range leaves a piece before and a piece after it,
        // so the count rises by one.
        Assert.Equal(before + 1, ranges.SelectFphdff(Nsrbm, "40", Nsrbm).Count);
        ClassUserInfo clerk = ProgramFolder.Login(ccode, "222222");
        // The clerk's login carries its ranges in kpyhd.
        Assert.Contains(clerk.kpyhd, h => h.FPQH == given.StartNo && h.FPZH == given.EndNo);

        // The clerk itself, as holder, sends the first five numbers back.
        Assert.Equal("ok", Move(clerk, ccode, given, Nsrbm, qh, qh + 4).retmsg);

        InvoiceRange kept = ranges.SelectFphdff(Nsrbm, "40", ccode).Single();
        // With qh 211, the clerk keeps 216 to 220.
        Assert.Equal(StringUtility.lpad((qh + 5).ToString(), 8), kept.StartNo);
        // The returned part, 211 to 215 for qh 211, shows in the taxpayer's stock after a reload.
        Assert.Contains(Held(Nsrbm), r => r.StartNo == given.StartNo && r.EndNo == StringUtility.lpad((qh + 4).ToString(), 8));
    }

    [Fact]
    public void The_reload_brings_every_clerks_ranges_of_the_taxpayer()
    {
        // Emptying the local table means every range checked below came from the download.
        new Brivonor.Communicate.OleDbHelper().RunSQL("delete from wlfp_kpyhd");

        Assert.True(ranges.LoadServerData(ProgramFolder.Send(master, "43301", A("as_nsrbm", Nsrbm)).data, Nsrbm) > -1);

        Assert.Contains(ranges.SelectFphdff(Nsrbm, "20", "50010100000000101"), r => r.Id == "HD2024000004");
        // The taxpayer's own ranges arrive in the same download as the clerk's.
        Assert.NotEmpty(ranges.SelectFphdff(Nsrbm, "20", Nsrbm));
        // The clerk's purchase LG2024000001 holds no block with unused numbers (cflag '1'): used up.
        Assert.Equal(2, ranges.SelectMinHMKpyhd("LG2024000001", "00000201"));
    }

    [Fact]
    public void A_range_outside_the_stock_is_refused_and_nothing_moves()
    {
        string ccode = AddClerk("222222");
        // The highest range, with a request from one number before its end to one number past it.
        InvoiceRange stock = Held(Nsrbm).OrderBy(r => r.StartNo).Last();

        BussStruct rp = Move(master, Nsrbm, stock, ccode, int.Parse(stock.EndNo) - 1, int.Parse(stock.EndNo) + 1);

        Assert.Contains("超出了可分配的号段", rp.retmsg);
        // The refusal left the clerk holding nothing, even after a reload.
        Assert.Empty(Held(ccode));
    }

    [Fact]
    public void The_clerk_menu_asks_for_a_clerk_when_none_is_chosen()
    {
        // The screen is opened for the taxpayer with no clerk row chosen.
        System.Windows.Forms.UserControl screen = ProgramFolder.Plugin("UserControlKpyxx", master);
        foreach (string menu in new[] { "TSMSetFPHD_Click", "TSMSetCDEBSJE_Click", "分配月限开金额ToolStripMenuItem_Click", "TSMSetHcqx_Click" })
        {
            // Each of the four menu handlers must show exactly this one prompt and nothing else.
            List<string> shown = RedLetterTests.Answering(() => MessageTests.Call(screen, menu, null, EventArgs.Empty));
            Assert.Equal(new[] { "请先选择要分配的开票员！" }, shown);
        }
    }
}
