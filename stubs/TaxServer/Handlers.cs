// Stands in for the business side of the tax server and the vendor server: one method per business
// code (BussID.cs names them), answering from the SQLite store (made from seed.sql) with the
// rows and field order that the client's readers take by position (Business/LogonDBDeal.cs,
// BussPackage/SdhAuth.cs, FormMain.Login.cs). A new code is one more [Buss] method here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace TaxServer
{
    public static partial class Handlers
    {
        private static SqliteConnection db;

        /// <summary>
        /// Opens the store, making it from the seed when the file does not exist yet.
        /// </summary>
        public static void Open(string path, string seed)
        {
            bool fresh = !File.Exists(path);
            db = new SqliteConnection("Data Source=" + path);
            db.Open();
            if (fresh)
                Exec(File.ReadAllText(seed));
        }

        private static SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, db);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        /// <summary>
        /// Rows of a query as text; the values are @p0, @p1, ... in the SQL.
        /// </summary>
        private static List<string[]> Query(string sql, params object[] args)
        {
            List<string[]> rows = new List<string[]>();
            using (SqliteCommand cmd = Command(sql, args))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    string[] row = new string[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static int Exec(string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The taxpayer of an active clerk; refused when there is no such clerk.
        /// </summary>
        private static string ClerkNsrbm(string ccode)
        {
            List<string[]> rows = Query("select nsrbm from kpy where ccode = @p0 and cflag = '1'", ccode);
            if (rows.Count == 0)
                throw new Refusal("开票员[" + ccode + "]不存在或已注销！");
            return rows[0][0];
        }

        /// <summary>
        /// Stored values name the server's own ports as {taxport} and {vendorport}.
        /// </summary>
        private static string Ports(string value)
        {
            return value.Replace("{taxport}", Wire.TaxPort.ToString()).Replace("{vendorport}", Wire.VendorPort.ToString());
        }

        /// <summary>
        /// 55103 logon: checks as_userid/as_pwd and answers one row, read by FormMain.Login.cs Login
        /// (result.data[0][1..19]): sxh, nsrbm, nsrmc, swjgdm, swjg name, sbh, lxdh, clerk name,
        /// djrq, server time, sfkpy, clerk cflag, hy_dm, hy_mc, yhzh, yhmc, gsdjzh, dz, sdhbz, and
        /// [20] swdjlx for LogonDBDeal.SetKpyxx as_kpyxx[14].
        /// </summary>
        [Buss("55103")]
        public static string Logon(Request req)
        {
            List<string[]> rows = Query(
                "select n.sxh, n.nsrbm, n.nsrmc, n.swjgdm, s.mc, n.sbh, n.lxdh, k.cname, n.djrq, @p1, k.sfkpy, k.cflag," +
                " n.hy_dm, n.hy_mc, n.yhzh, n.yhmc, n.gsdjzh, n.dz, n.sdhbz, n.swdjlx, k.pwd" +
                " from kpy k join nsr n on n.nsrbm = k.nsrbm left join swjg s on s.swjgdm = n.swjgdm" +
                " where k.ccode = @p0 and k.cflag = '1'",
                req.Arg("as_userid"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (rows.Count == 0 || rows[0][20] != req.Arg("as_pwd"))
                throw new Refusal("用户名或密码错误！");
            string[] row = new string[20];
            Array.Copy(rows[0], row, 20);
            return Wire.Ok(new List<string[]> { row });
        }

        /// <summary>
        /// 57149 invoice types and codes, read by LogonDBDeal.SetFpzldm: as_return rows
        /// fpzlbm, fpqc, fpjc; as_fpdm rows fp_dm, fpzlbm of the codes the clerk's taxpayer purchased.
        /// </summary>
        [Buss("57149")]
        public static string InvoiceTypes(Request req)
        {
            string nsrbm = ClerkNsrbm(req.Arg("as_userid"));
            return Wire.Ok(Query("select fpzlbm, fpqc, fpjc from fpzl order by fpzlbm"))
                + Wire.Line("as_fpdm", Query("select fp_dm, fpzlbm from fpdm where fp_dm in (select fp_dm from fplg where nsrbm = @p0) order by fp_dm", nsrbm));
        }

        /// <summary>
        /// 41161 purchases, returns and the clerk's number ranges, read by LogonDBDeal.SetFplgxx:
        /// as_return rows lglsh, swjgdm, nsrbm, fpzlbm, fp_dm, fpqh, fpzh, bjbz, fsrq; as_fptp rows
        /// tplsh, swjgdm, nsrbm, fpzlbm, fp_dm, tpqh, tpzh, tprq; as_hdfp rows id, fpzlbm, fp_dm,
        /// nsrbm, lglsh, ccode, fpqh, fpzh, zjsyh, bjbz, cflag. No purchase is refused with the
        /// text FormMain.Login.cs compares.
        /// </summary>
        [Buss("41161")]
        public static string Purchases(Request req)
        {
            string ccode = req.Arg("as_userid");
            string nsrbm = ClerkNsrbm(ccode);
            string fpzl = req.Arg("as_fpzldm"), fpdm = req.Arg("as_fpdm"), bjbz = req.Arg("as_bjbz");
            List<string[]> lg = Query("select lglsh, swjgdm, nsrbm, fpzlbm, fp_dm, fpqh, fpzh, bjbz, fsrq from fplg" +
                " where nsrbm = @p0 and fpzlbm like @p1 and fp_dm like @p2 and bjbz = @p3 order by lglsh", nsrbm, fpzl, fpdm, bjbz);
            if (lg.Count == 0)
                throw new Refusal("发票领购信息未找到！\r\nas_fptp: \r\nas_hdfp: ");
            return Wire.Ok(lg)
                + Wire.Line("as_fptp", Query("select tplsh, swjgdm, nsrbm, fpzlbm, fp_dm, tpqh, tpzh, tprq from sgtp" +
                    " where nsrbm = @p0 and fpzlbm like @p1 and fp_dm like @p2 order by tplsh", nsrbm, fpzl, fpdm))
                + Wire.Line("as_hdfp", Query("select " + HdColumns + " from kpyhd" +
                    " where ccode = @p0 and fpzlbm like @p1 and fp_dm like @p2 and bjbz = @p3 and cflag = '0' order by id", ccode, fpzl, fpdm, bjbz));
        }

        /// <summary>
        /// 51413 cache and red-letter quotas, read by LogonDBDeal.SetHcqx: as_return rows (the
        /// taxpayer's) nsrbm, fpzlbm, hczs, hcsj, hcje, dzxkje, hcfsje, cdebsje, zmdm, qxyf
        /// (yyyyMMdd), ykpze, ychze; as_kpy rows (the clerk's) ccode, fpzlbm, hczs, hcsj, hcje,
        /// hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze; as_cdeye rows (the clerk's over-quota tax amounts).
        /// </summary>
        [Buss("51413")]
        public static string CacheQuotas(Request req)
        {
            string ccode = req.Arg("as_userid");
            string nsrbm = ClerkNsrbm(ccode);
            return Wire.Ok(Query("select nsrbm, fpzlbm, hczs, hcsj, hcje, dzxkje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze" +
                    " from nsrhcqx where nsrbm = @p0 order by fpzlbm, zmdm", nsrbm))
                + Wire.Line("as_kpy", Query("select ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze" +
                    " from kprycqx where ccode = @p0 order by fpzlbm, zmdm", ccode))
                + Wire.Line("as_cdeye", Query("select " + CdeColumns + " from cdebsqx where ccode = @p0 order by fpzlbm", ccode));
        }

        /// <summary>
        /// 87037 items of the taxpayer (as_userid is the taxpayer code), read by
        /// LogonDBDeal.SetPmxx: zmdm, pm_bm, fpzlbm, nsrbm, mc, zm_mc, hy_dm, hy_mc.
        /// </summary>
        [Buss("87037")]
        public static string Items(Request req)
        {
            return Wire.Ok(Query("select zmdm, pm_bm, fpzlbm, nsrbm, mc, zm_mc, hy_dm, hy_mc from pm where nsrbm = @p0 order by fpzlbm, pm_bm",
                req.Arg("as_userid")));
        }

        /// <summary>
        /// 61751 the clerk's issuing quotas, read by SdhAuth.SetSdhAuths: fpzlbm, zmdm, kkje,
        /// kkfsje, cdeye, xkze.
        /// </summary>
        [Buss("61751")]
        public static string IssueQuotas(Request req)
        {
            string ccode = req.Arg("as_userid");
            ClerkNsrbm(ccode);
            return IssueQuotaReply(ccode);
        }

        private static string IssueQuotaReply(string ccode)
        {
            return Wire.Ok(Query("select fpzlbm, zmdm, kkje, kkfsje, cdeye, xkze from dykpqx where ccode = @p0 order by fpzlbm, zmdm", ccode));
        }

        /// <summary>
        /// 72161 system variables of class as_bllb, read into selfInfo.sysVar by FormMain.Login.cs:
        /// rows name, value.
        /// </summary>
        [Buss("72161")]
        public static string SystemVariables(Request req)
        {
            List<string[]> rows = Query("select name, value from xtbl where bllb = @p0 order by rowid", req.Arg("as_bllb"));
            foreach (string[] row in rows)
                row[1] = Ports(row[1]);
            return Wire.Ok(rows);
        }

        /// <summary>
        /// 10006 (vendor) the clerk's vendor account, read by FormMain.Login.cs Login
        /// (result.data[0][1..7]): bound account id or " " when none, PayKey, PublicKey, PayHttp,
        /// WjdcHttp, VersionDetails, update_statu.
        /// </summary>
        [Buss("10006", Vendor = true)]
        public static string VendorAccount(Request req)
        {
            List<string[]> user = Query("select bstid from bst_user where ccode = @p0", req.Arg("as_nsrbm"));
            string[] cfg = Query("select paykey, publickey, payhttp, wjdchttp, versiondetails, update_statu from bst_cfg")[0];
            return Wire.Ok(new List<string[]> { new string[] { user.Count > 0 ? user[0][0] : " ", cfg[0], cfg[1], Ports(cfg[2]), Ports(cfg[3]), cfg[4], cfg[5] } });
        }

        /// <summary>
        /// 11111 (vendor) records a client's version at login and exit (FormMain.Events.cs SendVersion).
        /// </summary>
        [Buss("11111", Vendor = true)]
        public static string ClientVersion(Request req)
        {
            Exec("insert into bst_log values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", req.Arg("as_guid"), req.Arg("as_computer_mac"),
                req.Arg("as_tax_number"), req.Arg("as_tax_name"), req.Arg("as_action_type"), req.Arg("as_application_version"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Wire.Ok(new List<string[]>());
        }
    }
}
