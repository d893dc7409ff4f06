// Stands in for the tax server's side of the void (作废) screen UserControlZFTempBxyfp: 76129 voids a stored invoice
// (or records a blank number of the clerk as void), 72109 records a blank range of the clerk as
// void; void invoices are kept in fpk_zhty/fpk_bdcja with fpzt 2 (seed.sql), as 90239 reads them.
using System.Collections.Generic;

namespace TaxServer
{
    public static partial class Handlers
    {
        /// <summary>
        /// 76129 as_userid, as_fpdm, as_fphm, as_fpzt, as_kpr, as_zfrq: sets the stored invoice's
        /// status to as_fpzt; a number not stored yet is recorded void when it is a blank number of
        /// the clerk. Refused when it is void already or neither stored nor the clerk's. An upload
        /// of the CA key (signed request) is answered as the key expects (Handlers.CaKey.cs).
        /// </summary>
        [Buss("76129")]
        public static string VoidInvoice(Request req)
        {
            string ccode = req.Arg("as_userid"), fpdm = req.Arg("as_fpdm"), fphm = req.Arg("as_fphm");
            string nsrbm = ClerkNsrbm(ccode);
            List<string[]> fp = Query("select fpzt, 'bdcja' from fpk_bdcja where fpdm = @p0 and fphm = @p1 and nsrbm = @p2" +
                " union all select fpzt, 'zhty' from fpk_zhty where fpdm = @p0 and fphm = @p1 and nsrbm = @p2", fpdm, fphm, nsrbm);
            if (fp.Count > 0 && fp[0][0] == "2")
                throw new Refusal("发票" + fpdm + "-" + fphm + "已作废！");
            if (fp.Count > 0)
                Exec("update fpk_" + fp[0][1] + " set fpzt = @p3 where fpdm = @p0 and fphm = @p1 and nsrbm = @p2", fpdm, fphm, nsrbm, req.Arg("as_fpzt"));
            else
                VoidBlank(req, ccode, nsrbm, fpdm, fphm, fphm, "发票" + fpdm + "-" + fphm + "不存在！");
            return StoredReply(req);
        }

        /// <summary>
        /// 72109 as_userid, as_fpdm, as_fpqh, as_fpzh, as_kpr, as_zfrq: records the blank range as
        /// void; refused when it is not within one of the clerk's ranges or a number of it is used.
        /// </summary>
        [Buss("72109")]
        public static string VoidBlankRange(Request req)
        {
            string ccode = req.Arg("as_userid"), fpdm = req.Arg("as_fpdm"), fpqh = req.Arg("as_fpqh"), fpzh = req.Arg("as_fpzh");
            VoidBlank(req, ccode, ClerkNsrbm(ccode), fpdm, fpqh, fpzh, "发票" + fpdm + "-" + fpqh + "至" + fpzh + "不在开票员的号段内！");
            return Wire.Ok(new List<string[]>());
        }

        /// <summary>Whether an invoice of fpdm numbered fpqh..fpzh is stored already.</summary>
        private static bool Used(string fpdm, string fpqh, string fpzh)
        {
            return Query("select fphm from fpk_bdcja where fpdm = @p0 and fphm between @p1 and @p2 union select fphm from fpk_zhty" +
                " where fpdm = @p0 and fphm between @p1 and @p2", fpdm, fpqh, fpzh).Count > 0;
        }

        /// <summary>
        /// Records fpqh..fpzh (8 digits) of the clerk's range as blank void invoices (fpzt 2, amount
        /// 0, dated as_zfrq) and moves the range's last-used number; refused with notMine when they
        /// are not in one range of the clerk, or when one of them is used.
        /// </summary>
        private static void VoidBlank(Request req, string ccode, string nsrbm, string fpdm, string fpqh, string fpzh, string notMine)
        {
            List<string[]> hd = Query("select id, fpzlbm, zjsyh from kpyhd where ccode = @p0 and fp_dm = @p1 and fpqh <= @p2 and fpzh >= @p3" +
                " and length(@p2) = 8 and length(@p3) = 8", ccode, fpdm, fpqh, fpzh);
            if (hd.Count == 0)
                throw new Refusal(notMine);
            if (Used(fpdm, fpqh, fpzh))
                throw new Refusal("发票" + fpdm + "-" + fpqh + "至" + fpzh + "中有已使用的号码！");
            for (long n = long.Parse(fpqh); n <= long.Parse(fpzh); n++)
                Exec("insert into fpk_" + (hd[0][1] == "20" || hd[0][1] == "40" ? "bdcja" : "zhty") + " (fpdm, fphm, fpzlbm, nsrbm, fpzt, hjje, kpr," +
                    " bcrq, kprq, userid) values (@p0, @p1, @p2, @p3, '2', '0.00', @p4, @p5, @p5, @p6)",
                    fpdm, n.ToString("00000000"), hd[0][1], nsrbm, req.Arg("as_kpr"), req.Arg("as_zfrq"), ccode);
            if (string.CompareOrdinal(hd[0][2], fpzh) < 0)
                Exec("update kpyhd set zjsyh = @p1 where id = @p0", hd[0][0], fpzh);
        }
    }
}
