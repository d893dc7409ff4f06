// Stands in for the tax server's storing of red-letter (冲红) invoices sent by the screens
// UserControlChjzytyfp, UserControlCHJCKDLYfp, UserControlCHGJHYYCBDLfp and UserControlChxsbdctyfp (and the out-of-system red-letter screens): 11633 for wlfp_fpk_bdcja-type
// invoices into fpk_bdcja/fpmx_bdcja, 11634 for wlfp_fpk_zhty-type ones into fpk_zhty/fpmx_zhty
// (seed.sql), as_fpxx (header, hjje at 16) and as_fpmx (lines) in the column order sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TaxServer
{
    public static partial class Handlers
    {
        [Buss("11633")]
        public static string RedLetterBdcja(Request req)
        {
            return RedLetter(req, "bdcja", 36);
        }

        [Buss("11634")]
        public static string RedLetterZhty(Request req)
        {
            return RedLetter(req, "zhty", 46);
        }

        /// <summary>
        /// Stores a red-letter invoice when its number lies in one of the clerk's ranges and is not
        /// used, the original (extprop2 code, extprop1 number; it may be one the client does not keep) is
        /// not red-lettered yet, and
        /// the clerk's red-letter quota (dykpqx.kkfsje) covers the amount; then lowers the quota and
        /// moves the range's last-used number. Otherwise refuses. An invoice kept on a CA key comes
        /// the same way, signed by the key, and is answered as the key expects.
        /// </summary>
        private static string RedLetter(Request req, string t, int cols)
        {
            string ccode = req.Arg("as_userid");
            ClerkNsrbm(ccode);
            string[] h = req["as_fpxx"].Split(new[] { Wire.SepCol }, StringSplitOptions.None);
            string fpdm = h[0], fphm = h[1], fpzlbm = h[2], yfphm = h[29], yfpdm = h[30];
            decimal je = -decimal.Parse(h[16], CultureInfo.InvariantCulture);
            List<string[]> hd = Query("select id from kpyhd where ccode = @p0 and fp_dm = @p1 and fpqh <= @p2 and fpzh >= @p2", ccode, fpdm, fphm);
            if (hd.Count == 0)
                throw new Refusal("发票" + fpdm + "-" + fphm + "不在开票员的号段内！");
            if (Used(fpdm, fphm, fphm))
                throw new Refusal("发票" + fpdm + "-" + fphm + "已开具！");
            if (Query("select fphm from fpk_" + t + " where extprop2 = @p0 and extprop1 = @p1", yfpdm, yfphm).Count > 0)
                throw new Refusal("原发票" + yfpdm + "-" + yfphm + "已冲红！");
            List<string[]> quota = Query("select kkfsje from dykpqx where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm);
            if (je <= 0 || quota.Count == 0 || decimal.Parse(quota[0][0], CultureInfo.InvariantCulture) < je)
                throw new Refusal("冲红金额超过可冲红金额！");

            Insert("fpk_" + t, h, cols);
            foreach (string row in req["as_fpmx"].Split(new[] { Wire.SepRow }, StringSplitOptions.RemoveEmptyEntries))
                Insert("fpmx_" + t, row.Split(new[] { Wire.SepCol }, StringSplitOptions.None), 19);
            Exec("update dykpqx set kkfsje = @p2 where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm,
                (decimal.Parse(quota[0][0], CultureInfo.InvariantCulture) - je).ToString("0.00", CultureInfo.InvariantCulture));
            Exec("update kpyhd set zjsyh = @p1 where id = @p0", hd[0][0], fphm);
            // Signed by a CA key (the signature ends with the key's serial, as 76129 and 87223 tell
            // it): an invoice kept on the key.
            return StoredReply(req);
        }

        private static void Insert(string table, string[] values, int cols)
        {
            string[] p = new string[cols];
            for (int i = 0; i < cols; i++)
                p[i] = "@p" + i;
            Exec("insert into " + table + " values (" + string.Join(", ", p) + ")", values.Take(cols).ToArray<object>());
        }
    }
}
