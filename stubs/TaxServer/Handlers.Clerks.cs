// Stands in for the tax server's clerk and number-range business: the clerks of a taxpayer
// (UserControlKpyxx), their quotas (UserControlCdebs, UserControlFpYxkje,
// UserControlFpYchAndHcje) and the handing out of number ranges (UserControlFphdff). The
// request's header userid names the calling taxpayer's clerk; every clerk named must be one of its.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TaxServer
{
    public static partial class Handlers
    {
        /// <summary>
        /// The taxpayer of the calling clerk; refused when ccode (if given) is not one of its clerks.
        /// </summary>
        private static string Own(Request req, string ccode)
        {
            string nsrbm = ClerkNsrbm(req["userid"]);
            if (ccode != null && Query("select 1 from kpy where ccode = @p0 and nsrbm = @p1", ccode, nsrbm).Count == 0)
                throw new Refusal("开票员[" + ccode + "]不属于纳税人[" + nsrbm + "]！");
            return nsrbm;
        }

        /// <summary>
        /// 94501 new clerk: as_ccode, as_sxh (taxpayer), as_pwd, as_cname, as_cflag, as_phone,
        /// as_address, as_remark. A code already given is refused.
        /// </summary>
        [Buss("94501")]
        public static string AddClerk(Request req)
        {
            string nsrbm = Own(req, null), ccode = req.Arg("as_ccode");
            if (!ccode.StartsWith(nsrbm) || Query("select 1 from kpy where ccode = @p0", ccode).Count > 0)
                throw new Refusal("开票员编码[" + ccode + "]已存在或不合规！");
            Exec("insert into kpy (ccode, nsrbm, cname, pwd, sfkpy, cflag, phone, address, remark) values (@p0, @p1, @p2, @p3, '1', @p4, @p5, @p6, @p7)",
                ccode, nsrbm, req.Arg("as_cname"), req.Arg("as_pwd"), req.Arg("as_cflag"), req.Arg("as_phone"), req.Arg("as_address"), req.Arg("as_remark"));
            return Wire.Ok(new List<string[]>());
        }

        /// <summary>
        /// 54844 changes a clerk: the fields of 94501.
        /// </summary>
        [Buss("54844")]
        public static string ChangeClerk(Request req)
        {
            string ccode = req.Arg("as_ccode");
            Own(req, ccode);
            Exec("update kpy set cname = @p1, pwd = @p2, cflag = @p3, phone = @p4, address = @p5, remark = @p6 where ccode = @p0",
                ccode, req.Arg("as_cname"), req.Arg("as_pwd"), req.Arg("as_cflag"), req.Arg("as_phone"), req.Arg("as_address"), req.Arg("as_remark"));
            return Wire.Ok(new List<string[]>());
        }

        /// <summary>
        /// 48157 starts (as_cflag 1) or stops (0) a clerk; a stopped clerk cannot log in (55103).
        /// </summary>
        [Buss("48157")]
        public static string SetClerkFlag(Request req)
        {
            string ccode = req.Arg("as_ccode");
            Own(req, ccode);
            Exec("update kpy set cflag = @p1 where ccode = @p0", ccode, req.Arg("as_cflag"));
            return Wire.Ok(new List<string[]>());
        }

        /// <summary>
        /// 18425 the clerks of taxpayer as_ccode, read by KpyxxBIZ.DownServerData_KPYXX: ccode,
        /// nsrbm, cname, pwd, cflag, phone, address, remark.
        /// </summary>
        [Buss("18425")]
        public static string Clerks(Request req)
        {
            Own(req, req.Arg("as_ccode"));
            return Wire.Ok(Query("select ccode, nsrbm, cname, pwd, cflag, ifnull(phone, ''), ifnull(address, ''), ifnull(remark, '')" +
                " from kpy where nsrbm = @p0 order by ccode", req.Arg("as_ccode")));
        }

        /// <summary>
        /// 72201 the quotas of all clerks of taxpayer as_nsrbm, read by KpyxxBIZ.DownServerData_HCQX:
        /// as_return rows as 51413's as_kpy; as_cdeye rows id, nsrbm, fpzlbm, zmdm, ccode, bsrq, ssqq,
        /// ssqz (yyyyMMdd), cdeje, cdeye.
        /// </summary>
        [Buss("72201")]
        public static string ClerkQuotas(Request req)
        {
            return ClerkQuotas(Own(req, req.Arg("as_nsrbm")));
        }

        private static string ClerkQuotas(string nsrbm)
        {
            return Wire.Ok(Query("select q.ccode, q.fpzlbm, q.hczs, q.hcsj, q.hcje, q.hcfsje, q.cdebsje, q.zmdm, q.qxyf, q.ykpze, q.ychze" +
                    " from kprycqx q join kpy k on k.ccode = q.ccode where k.nsrbm = @p0 order by q.ccode, q.fpzlbm", nsrbm))
                + Wire.Line("as_cdeye", Query("select " + CdeColumns + " from cdebsqx where nsrbm = @p0 order by id", nsrbm));
        }

        /// <summary>
        /// 73301 sets a clerk's monthly issuing amount (as_hcje), red-letter amount (as_hcfsje) or
        /// cache amount (as_cdebsje) for invoice type as_fpzlbm; an empty value stays. None may pass
        /// the taxpayer's (nsrhcqx hcje, hcfsje, dzxkje). Answers as 72201.
        /// </summary>
        [Buss("73301")]
        public static string SetClerkQuota(Request req)
        {
            string ccode = req.Arg("as_ccode"), fpzlbm = req.Arg("as_fpzlbm");
            string nsrbm = Own(req, ccode);
            List<string[]> nsr = Query("select hczs, hcsj, hcje, hcfsje, dzxkje, zmdm, qxyf from nsrhcqx where nsrbm = @p0 and fpzlbm = @p1", nsrbm, fpzlbm);
            if (nsr.Count == 0)
                throw new Refusal("纳税人没有发票种类[" + fpzlbm + "]的额度！");
            if (Query("select 1 from kprycqx where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm).Count == 0)
                Exec("insert into kprycqx values (@p0, @p1, @p2, @p3, '0.00', '0.00', '0.00', @p4, @p5, '0.00', '0.00')", ccode, fpzlbm, nsr[0][0], nsr[0][1], nsr[0][5], nsr[0][6]);
            string[] names = { "hcje", "hcfsje", "cdebsje" };
            for (int i = 0; i < names.Length; i++)
            {
                string v = req.Arg("as_" + names[i]);
                if (v == "")
                    continue;
                decimal je;
                if (!decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out je) || je < 0
                    || je > decimal.Parse(nsr[0][2 + i], CultureInfo.InvariantCulture))
                    throw new Refusal("金额[" + v + "]有误或超出了纳税人的额度" + nsr[0][2 + i] + "！");
                Exec("update kprycqx set " + names[i] + " = @p2 where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm, je.ToString("0.00", CultureInfo.InvariantCulture));
            }
            return ClerkQuotas(nsrbm);
        }

        /// <summary>
        /// 60889 sets a clerk's over-quota tax amount as_cdeje for invoice type as_fpzlbm this month:
        /// the clerk's cdebsqx row and its remaining over-quota amount (dykpqx cdeye, 61751). Answers
        /// as 72201.
        /// </summary>
        [Buss("60889")]
        public static string SetOverQuota(Request req)
        {
            string ccode = req.Arg("as_ccode"), fpzlbm = req.Arg("as_fpzlbm");
            string nsrbm = Own(req, ccode);
            decimal je;
            if (!decimal.TryParse(req.Arg("as_cdeje"), NumberStyles.Number, CultureInfo.InvariantCulture, out je) || je < 0)
                throw new Refusal("超定额补税金额[" + req.Arg("as_cdeje") + "]有误！");
            string v = je.ToString("0.00", CultureInfo.InvariantCulture);
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Exec("delete from cdebsqx where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm);
            Exec("insert into cdebsqx values (@p0, @p1, @p2, 'A', @p3, @p4, @p5, @p6, @p7, @p7)", ccode + fpzlbm + month.ToString("yyyyMM"), nsrbm, fpzlbm, ccode,
                DateTime.Today.ToString("yyyyMMdd"), month.ToString("yyyyMMdd"), month.AddMonths(1).AddDays(-1).ToString("yyyyMMdd"), v);
            if (Exec("update dykpqx set cdeye = @p2 where ccode = @p0 and fpzlbm = @p1", ccode, fpzlbm, v) == 0)
                Exec("insert into dykpqx values (@p0, @p1, 'A', '0.00', '0.00', @p2, '0.00')", ccode, fpzlbm, v);
            return ClerkQuotas(nsrbm);
        }

        private static readonly string HdColumns = "id, fpzlbm, fp_dm, nsrbm, lglsh, ccode, fpqh, fpzh, zjsyh, bjbz, cflag";
        private static readonly string CdeColumns = "id, nsrbm, fpzlbm, zmdm, ccode, bsrq, ssqq, ssqz, cdeje, cdeye";

        /// <summary>
        /// 65501 moves numbers as_fpqh..as_fpzh of range as_id from its holder as_nsrbm to clerk
        /// as_ccode (handing out, or giving back to the taxpayer): the range is split, and the answer's
        /// as_fphd rows are all ranges now within the old one (read by InvoiceRangeBIZ.AddFphdff). The
        /// numbers must lie within the unused part of the range.
        /// </summary>
        [Buss("65501")]
        public static string MoveRange(Request req)
        {
            string to = req.Arg("as_ccode");
            string nsrbm = Own(req, to);
            ClerkNsrbm(to);
            List<string[]> rows = Query("select " + HdColumns + " from kpyhd where id = @p0 and ccode = @p1 and nsrbm = @p2 and cflag = '0'",
                req.Arg("as_id"), req.Arg("as_nsrbm"), nsrbm);
            if (rows.Count == 0)
                throw new Refusal("号段[" + req.Arg("as_id") + "]不存在！");
            string[] r = rows[0];
            int qh, zh, from = r[8] == "" ? int.Parse(r[6]) : int.Parse(r[8]) + 1, end = int.Parse(r[7]);
            if (!int.TryParse(req.Arg("as_fpqh"), out qh) || !int.TryParse(req.Arg("as_fpzh"), out zh) || qh < from || zh > end || qh > zh)
                throw new Refusal("号段" + req.Arg("as_fpqh") + "-" + req.Arg("as_fpzh") + "超出了可分配的号段" + from.ToString("D8") + "-" + r[7] + "！");
            Exec("delete from kpyhd where id = @p0", r[0]);
            Piece(r, r[5], int.Parse(r[6]), qh - 1, r[8]);
            Piece(r, to, qh, zh, "");
            Piece(r, r[5], zh + 1, end, "");
            return Wire.Ok(new List<string[]>()) + Wire.Line("as_fphd", Query("select " + HdColumns + " from kpyhd where lglsh = @p0 and fpqh >= @p1 and fpzh <= @p2 order by fpqh",
                r[4], r[6], r[7]));
        }

        /// <summary>
        /// One more range like r, held by ccode, when qh..zh is not empty; ids go on from the highest.
        /// </summary>
        private static void Piece(string[] r, string ccode, int qh, int zh, string zjsyh)
        {
            if (qh > zh)
                return;
            string max = Query("select ifnull(max(id), 'HD0') from kpyhd where id like 'HD%'")[0][0];
            Exec("insert into kpyhd values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, '0')", "HD" + (long.Parse(max.Substring(2)) + 1),
                r[1], r[2], r[3], r[4], ccode, qh.ToString("D8"), zh.ToString("D8"), zjsyh, r[9]);
        }

        /// <summary>
        /// 43301 all ranges of taxpayer as_nsrbm, read by InvoiceRangeBIZ.LoadServerData: as_fphd rows
        /// as 65501's.
        /// </summary>
        [Buss("43301")]
        public static string Ranges(Request req)
        {
            return Wire.Ok(new List<string[]>()) + Wire.Line("as_fphd", Query("select " + HdColumns + " from kpyhd where nsrbm = @p0 order by fpzlbm, fpqh",
                Own(req, req.Arg("as_nsrbm"))));
        }
    }
}
