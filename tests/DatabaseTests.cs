/*
 * Checks what the login leaves in the local database and reads back through the program's own
 * classes. The first test decrypts the stored clerk password with StringUtility.ToDESCDecrypt and
 * compares the ranges from InvoiceRangeBIZ with those the login holds in user.kpyhd. The second
 * makes LogonDBDeal.SetFplgxx fail partway by hiding the range table, then checks that purchase
 * rows are as before.
 */
using System.Collections.Generic;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Mars.Business.BIZ;
using Xunit;

/// <summary>The local database as the login and the range screen keep and read it.</summary>
[Collection("program")]
public class DatabaseTests
{
    [Fact]
    public void The_clerk_password_is_kept_encrypted_and_read_back_and_ranges_come_back_as_entities()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000001", "123456");
        OleDbHelper db = new OleDbHelper();

        // Rows[0] expects the login to have written this clerk's row; if it is missing, this
        // throws rather than failing an assertion.
        string stored = db.GetDataSet("select pwd from bm_wlfp_kpyxx where ccode = '500101000000001'").Tables[0].Rows[0][0].ToString();
        Assert.Equal("123456", StringUtility.ToDESCDecrypt(stored));

        List<wlfp_kpyhd> ranges = new InvoiceRangeBIZ().SelectAllHd(user.Nsrbm, user.Kpy_ccode);
        Assert.Equal(user.kpyhd.Count, ranges.Count);
        // Matched by ID rather than by position, so the order SelectAllHd returns does not matter.
        wlfp_kpyhd first = ranges.Find(r => r.ID == user.kpyhd[0].ID);
        Assert.Equal(user.kpyhd[0].FPQH, first.FPQH);
        Assert.Equal(user.kpyhd[0].FPZH, first.FPZH);
        Assert.Equal(user.kpyhd[0].FP_DM, first.FP_DM);
    }

    [Fact]
    public void A_failed_download_of_ranges_rolls_back_what_it_already_changed()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000001", "123456");
        OleDbHelper db = new OleDbHelper();
        int purchases = db.GetDataSet("select * from wlfp_fplg").Tables[0].Rows.Count;
        // With the range table renamed, the range step fails after the purchase step has run,
        // which is what the rollback check needs.
        db.RunSQL("alter table wlfp_kpyhd rename to wlfp_kpyhd_away");
        try
        {
            string ret = new LogonDBDeal(user).SetFplgxx(ProgramFolder.Send(user, "41161", new[] { "as_userid", user.Kpy_ccode },
                new[] { "as_fpzldm", "%" }, new[] { "as_fpdm", "%" }, new[] { "as_bjbz", "0" }));

            Assert.Equal("更新发票领购、发票退库以及开票员号段信息失败！", ret);
            Assert.Equal(purchases, db.GetDataSet("select * from wlfp_fplg").Tables[0].Rows.Count);
        }
        finally
        {
            // Restores the name even when an assertion fails, so later tests of the collection
            // find the table.
            db.RunSQL("alter table wlfp_kpyhd_away rename to wlfp_kpyhd");
        }
    }
}
