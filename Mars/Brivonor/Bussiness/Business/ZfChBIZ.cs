/*
 * Supports red-lettering an issued invoice, with lookups and checks that route each invoice type
 * to its local table through Fpk. The code lists of a type go into the screen's combo boxes, and
 * the numbers that may still be red-lettered are found by month. Each check shows its own message
 * box and returns an int for the screen to branch on. An original is read back through WlfpBIZ
 * into the entity classes by Fill. The negative invoice is then written header first and lines
 * after in one transaction, using column arrays kept in step with FpkValues; ChXtwfp first sends
 * it to the server and stores it locally only once the server answers ok.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using log4net;
using System.Reflection;
using Brivonor.Util;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// Red-letter (冲红) of issued invoices, for the screens UserControlChjzytyfp, UserControlCHJCKDLYfp, UserControlCHGJHYYCBDLfp and UserControlChxsbdctyfp: the checks of the
    /// original and of the new number, the reading of the original from the local tables and the
    /// local record of the negative invoice. Types 20 and 40 are kept in wlfp_fpk_bdcja, the others
    /// in wlfp_fpk_zhty (as WlfpBIZ.IsFPDMAndFPHMRecord).
    /// </summary>
    public partial class ZfChBIZ
    {
        /// <summary>
        /// Shared by both halves of the partial class: Zf logs its failures here as well.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Compares the type code as a string, so only "20" and "40" select wlfp_fpk_bdcja; any
        /// other value, including null or an empty string, selects wlfp_fpk_zhty.
        /// </summary>
        private static string Fpk(string fpzlbm)
        {
            return fpzlbm == "20" || fpzlbm == "40" ? "wlfp_fpk_bdcja" : "wlfp_fpk_zhty";
        }

        /// <summary>
        /// Parameters are bound by position to the ? marks, so args must be given in the order the
        /// marks appear; only the first table of the returned data set is used.
        /// </summary>
        private static DataTable Query(string sql, params object[] args)
        {
            return new OleDbHelper().GetDataSet(sql, args).Tables[0];
        }

        /// <summary>
        /// A database null counts as 0, so an empty amount or rate reads as zero rather than
        /// failing.
        /// </summary>
        private static decimal Dec(object v)
        {
            return v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>
        /// Fills the code boxes: cboYFPDM with the codes of this type's issued invoices of the
        /// taxpayer, cboFPDM with the clerk's open ranges of the type; false when the clerk has none.
        /// </summary>
        public bool LoadFPDM(string fpzlbm, string nsrbm, string ccode, ComboBox cboYFPDM, ComboBox cboFPDM, int status)
        {
            // A null list is taken to mean the clerk has no open range for this type, and the
            // screen is stopped before either box is touched.
            ArrayList list = WlfpBIZ.LoadFPDM(new ArrayList(), ccode, fpzlbm, "");
            if (list == null)
            {
                MessageBox.Show("您没有可用的发票号段，不能冲红发票！");
                return false;
            }
            cboYFPDM.Items.Clear();
            // The original codes come from every invoice of the type kept for the taxpayer,
            // whoever issued it and whatever its status, so a code may be listed even when it has
            // nothing left to red-letter.
            foreach (DataRow dr in Query("select distinct fpdm from " + Fpk(fpzlbm) + " where fpzlbm = ? and nsrbm = ? order by fpdm", fpzlbm, nsrbm).Rows)
                cboYFPDM.Items.Add(dr["fpdm"].ToString());
            cboFPDM.Items.Clear();
            foreach (object fpdm in list)
                WlfpBIZ.AddFPDM(fpdm.ToString(), cboFPDM);
            // The code list of originals can be empty, so it is only selected when it has items.
            if (cboYFPDM.Items.Count > 0)
                cboYFPDM.SelectedIndex = 0;
            cboFPDM.SelectedIndex = 0;
            return true;
        }

        /// <summary>
        /// The like pattern of kprq for the invoices issued in d's month: the year, "-", the
        /// zero-padded month and "%", e.g. "2024-03%".
        /// </summary>
        public static string MonthPattern(DateTime d)
        {
            // Invariant culture keeps a Gregorian year and ASCII digits on any machine, e.g. 9
            // November 2023 gives "2023-11%", which matches kprq values whose text starts with
            // that year and month.
            return d.ToString("yyyy-MM", System.Globalization.CultureInfo.InvariantCulture) + "%";
        }

        /// <summary>
        /// The numbers of the clerk's issued, not yet red-lettered invoices of a code, issued in the
        /// month given as a like pattern of kprq (MonthPattern).
        /// </summary>
        public DataTable select_CHBDCJAFPHM(string yfpdm, string nsrbm, string ccode, string time)
        {
            return ChFphm("wlfp_fpk_bdcja", yfpdm, nsrbm, ccode, time, null);
        }

        /// <summary>
        /// As select_CHBDCJAFPHM for wlfp_fpk_zhty; hymc, when given, is the industry kept in extprop3.
        /// </summary>
        public DataTable select_CHZHTYFPHM(string yfpdm, string nsrbm, string ccode, string time, string hymc = null)
        {
            return ChFphm("wlfp_fpk_zhty", yfpdm, nsrbm, ccode, time, hymc);
        }

        /// <summary>
        /// Only issued (fpzt '1') positive invoices are listed, so negative invoices never appear.
        /// The not exists clause drops any original whose code and number are already named in
        /// another row's extprop2 and extprop1, which is where a red-letter invoice keeps them.
        /// hymc is bound twice because the parameters are positional: null skips the industry
        /// filter, while an empty string demands an empty extprop3.
        /// </summary>
        private static DataTable ChFphm(string table, string yfpdm, string nsrbm, string ccode, string time, string hymc)
        {
            return Query("select fphm from " + table + " as f where fpdm = ? and nsrbm = ? and userid = ? and fpzt = '1' and hjje > 0" +
                " and kprq like ? and (? is null or extprop3 = ?) and not exists (select 1 from " + table +
                " as c where c.extprop2 = f.fpdm and c.extprop1 = f.fphm) order by fphm", yfpdm, nsrbm, ccode, time, hymc, hymc);
        }

        /// <summary>
        /// The next free number of the clerk's ranges of the code (WlfpBIZ.ILoadFPHM).
        /// </summary>
        public string select_CHFPHM(string ccode, string fpdm)
        {
            // WlfpBIZ.ILoadFPHM writes its result into a text box, so a throwaway box carries it;
            // if nothing is written, the text stays empty and an empty number is returned.
            using (TextBox txt = new TextBox())
            {
                WlfpBIZ.ILoadFPHM(ccode, fpdm, txt);
                return txt.Text;
            }
        }

        /// <summary>
        /// Format of the original's code and number: 1 when both are given, the number has 8 digits
        /// and the code is of the type; otherwise shows why and gives 0.
        /// </summary>
        public int YZ_FPGS(string fpdm, string fphm, string name, string fpzlbm, int status)
        {
            return Gs(fpdm, fphm, fpzlbm, "原发票");
        }

        /// <summary>
        /// The same check for the red-letter invoice's code and number.
        /// </summary>
        public int YZ_CHFPGS(string fpdm, string fphm, string name, string fpzlbm, int status)
        {
            return Gs(fpdm, fphm, fpzlbm, "冲红发票");
        }

        /// <summary>
        /// The checks run in order and only the first failure is shown, e.g. an empty code and an
        /// empty number give only the code message, and "1234567" gives the 8-digit message before
        /// the type is checked.
        /// </summary>
        private static int Gs(string fpdm, string fphm, string fpzlbm, string what)
        {
            string msg = null;
            if (fpdm == "")
                msg = "请选择" + what + "代码！";
            else if (fphm == "")
                msg = "请输入" + what + "号码！";
            else if (fphm.Length != 8 || !WlfpBIZ.IsNumeric(fphm))
                msg = what + "号码必须是8位数字！";
            else if (WlfpBIZ.SelectFPZLBMByFPDM(fpdm) != fpzlbm)
                msg = what + "代码[" + fpdm + "]不是本种类的发票代码！";
            if (msg == null)
                return 1;
            MessageBox.Show(msg);
            return 0;
        }

        /// <summary>
        /// Whether the original may be red-lettered: it is in the local tables, issued (fpzt 1) with
        /// a positive amount, and no red-letter invoice names it yet. 1 when it may, else 0.
        /// </summary>
        public int YZ_CH_TISHI(string fkfmc, string skfmc, string yfpdm, string yfphm, ClassUserInfo selfInfo, string name, string fpzlbm, int status, int num)
        {
            // The original is matched on code, number and taxpayer only, not on the clerk, and
            // only the first row found is judged.
            DataTable dt = Query("select fpzt, hjje from " + Fpk(fpzlbm) + " where fpdm = ? and fphm = ? and nsrbm = ?", yfpdm, yfphm, selfInfo.Nsrbm);
            string msg = null;
            if (dt.Rows.Count == 0)
                msg = "发票" + yfpdm + "-" + yfphm + "不存在！";
            else if (dt.Rows[0]["fpzt"].ToString() != "1" || Dec(dt.Rows[0]["hjje"]) <= 0)
                msg = "发票" + yfpdm + "-" + yfphm + "不是已开具的正数发票，不能冲红！";
            else if (Query("select fphm from " + Fpk(fpzlbm) + " where extprop2 = ? and extprop1 = ?", yfpdm, yfphm).Rows.Count > 0)
                msg = "发票" + yfpdm + "-" + yfphm + "已冲红，不能再次冲红！";
            if (msg == null)
                return 1;
            MessageBox.Show(msg);
            return 0;
        }

        /// <summary>
        /// Whether the red-letter number is the clerk's and not used yet (WlfpBIZ.IsHDKJ): 0 when it
        /// is, 1 when not.
        /// </summary>
        public int YZ_CH_FPHMTISHI(string fpdm, string fphm, ClassUserInfo selfInfo, string name, string fpzlbm, int num)
        {
            // The result follows WlfpBIZ.IsHDKJ directly: true gives 1 and false gives 0.
            return WlfpBIZ.IsHDKJ(selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpdm, fphm, selfInfo) ? 1 : 0;
        }

        /// <summary>
        /// 1 when the amount of the original fits in the red-letter quota fsje, else 0.
        /// </summary>
        public int YZ_KCHFSJE_Bdcja(wlfp_fpk_bdcja bdcja, decimal fsje)
        {
            // The amount may equal the quota: 500 against a quota of 500 passes, while 500.01
            // fails with the message.
            if (bdcja.HJJE <= fsje)
                return 1;
            MessageBox.Show("冲红金额大于【本月可冲红金额】！\n不能冲红该发票！");
            return 0;
        }

        public int YZ_KCHFSJE(wlfp_fpk_zhty fpk, decimal fsje)
        {
            // Accepts a wlfp_fpk_zhty because that class derives from wlfp_fpk_bdcja, as the Fill
            // constraint also requires.
            return YZ_KCHFSJE_Bdcja(fpk, fsje);
        }

        /// <summary>
        /// Looked up by code and number alone; the first row is mapped through Fill, and null means
        /// the invoice is not kept locally.
        /// </summary>
        public wlfp_fpk_bdcja select_BDCJA(string fpdm, string fphm, wlfp_fpk_bdcja bdcja, ClassUserInfo selfInfo, string name, string fpzlbm, int status)
        {
            DataTable dt = WlfpBIZ.SelectBDCJA(fpdm, fphm);
            return dt.Rows.Count == 0 ? null : Fill(new wlfp_fpk_bdcja(), dt.Rows[0]);
        }

        /// <summary>
        /// Fill maps the columns both tables share; the columns only wlfp_fpk_zhty has are copied
        /// after it, onto a new object rather than the one passed in.
        /// </summary>
        public wlfp_fpk_zhty select_ZHTY(string fpdm, string fphm, wlfp_fpk_zhty fpk, ClassUserInfo selfInfo, string name, string fpzlbm, int status)
        {
            DataTable dt = WlfpBIZ.SelectZHTYFP(fpdm, fphm);
            if (dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            fpk = Fill(new wlfp_fpk_zhty(), r);
            fpk.GSDJH = r["gsdjh"].ToString();
            fpk.SWDJH = r["swdjh"].ToString();
            fpk.ZHG = r["zhg"].ToString();
            fpk.XHG = r["xhg"].ToString();
            fpk.JFD = r["jfd"].ToString();
            fpk.YSGJ = r["ysgj"].ToString();
            fpk.SHKHSJ = r["shkhsj"].ToString();
            fpk.HBLX = r["hblx"].ToString();
            fpk.SKDWDZ = r["skdwdz"].ToString();
            fpk.FKDWDZ = r["fkdwdz"].ToString();
            fpk.CDEJE = Dec(r["cdeje"]);
            return fpk;
        }

        /// <summary>
        /// Generic so one mapping serves both header classes. Text columns that are null become ""
        /// and numbers become 0, but bcrq and kprq must hold values, because Convert.ToDateTime
        /// throws on a database null.
        /// </summary>
        private static T Fill<T>(T f, DataRow r) where T : wlfp_fpk_bdcja
        {
            f.FPDM = r["fpdm"].ToString();
            f.FPHM = r["fphm"].ToString();
            f.FPZLBM = r["fpzlbm"].ToString();
            f.SWJGDM = r["swjgdm"].ToString();
            f.SXH = r["sxh"].ToString();
            f.NSRBM = r["nsrbm"].ToString();
            f.FPZT = r["fpzt"].ToString();
            f.FKFMC = r["fkfmc"].ToString();
            f.FKFZJLX = r["fkfzjlx"].ToString();
            f.FKFZJHM = r["fkfzjhm"].ToString();
            f.ZBRBZ = r["zbrbz"].ToString();
            f.SKFMC = r["skfmc"].ToString();
            f.SKFZJLX = r["skfzjlx"].ToString();
            f.SKFZJHM = r["skfzjhm"].ToString();
            f.SKFLXDH = r["skflxdh"].ToString();
            f.FBRBZ = r["fbrbz"].ToString();
            f.HJJE = Dec(r["hjje"]);
            f.HJDX = r["hjdx"].ToString();
            f.SL = Dec(r["sl"]);
            f.SE = Dec(r["se"]);
            f.WSPZH = r["wspzh"].ToString();
            f.BZ = r["bz"].ToString();
            f.KPR = r["kpr"].ToString();
            f.BCRQ = Convert.ToDateTime(r["bcrq"]);
            f.KPRQ = Convert.ToDateTime(r["kprq"]);
            f.DRCS = Dec(r["drcs"]);
            f.USERID = r["userid"].ToString();
            f.USERNAME = r["username"].ToString();
            f.MJLX = r["mjlx"].ToString();
            f.EXTPROP1 = r["extprop1"].ToString();
            f.EXTPROP2 = r["extprop2"].ToString();
            f.EXTPROP3 = r["extprop3"].ToString();
            f.EXTPROP4 = r["extprop4"].ToString();
            f.EXTPROP5 = r["extprop5"].ToString();
            f.Sbm = r["sbm"].ToString();
            f.SWJGMC = r["swjgmc"].ToString();
            return f;
        }

        /// <summary>
        /// The list passed in is replaced, not filled, so the caller must use the returned list;
        /// lines keep the order WlfpBIZ.SelectBDCJAMX gives them.
        /// </summary>
        public List<wlfp_fpmx_bdcja> select_BDCJAMX(string fpdm, string fphm, List<wlfp_fpmx_bdcja> list, ClassUserInfo selfInfo, string name, string fpzlbm, int status)
        {
            list = new List<wlfp_fpmx_bdcja>();
            foreach (DataRow r in WlfpBIZ.SelectBDCJAMX(fpdm, fphm).Rows)
                list.Add(new wlfp_fpmx_bdcja
                {
                    FPDM = r["fpdm"].ToString(), FPHM = r["fphm"].ToString(), ISERIAL = Dec(r["iserial"]), XMMC = r["xmmc"].ToString(),
                    XMBH = r["xmbh"].ToString(), JSXM = r["jsxm"].ToString(), BDCLPH = r["bdclph"].ToString(), MJ = Dec(r["mj"]),
                    DJ = Dec(r["dj"]), KXXZ = r["kxxz"].ToString(), JE = Dec(r["je"]), WSPZH = r["wspzh"].ToString(),
                    EXTPROP1 = Dec(r["extprop1"]), EXTPROP2 = Dec(r["extprop2"]), EXTPROP3 = r["extprop3"].ToString(),
                    EXTPROP4 = r["extprop4"].ToString(), EXTPROP5 = r["extprop5"].ToString()
                });
            return list;
        }

        /// <summary>
        /// As select_BDCJAMX, plus the columns only wlfp_fpmx_zhty has (cdeje, zmdm and the dk_
        /// values).
        /// </summary>
        public List<wlfp_fpmx_zhty> select_ZHTYMX(string fpdm, string fphm, List<wlfp_fpmx_zhty> list, ClassUserInfo selfInfo, string name, string fpzlbm, int status)
        {
            list = new List<wlfp_fpmx_zhty>();
            foreach (DataRow r in WlfpBIZ.SelectZHTYFPMX(fpdm, fphm).Rows)
                list.Add(new wlfp_fpmx_zhty
                {
                    FPDM = r["fpdm"].ToString(), FPHM = r["fphm"].ToString(), ISERIAL = Dec(r["iserial"]), XMMC = r["xmmc"].ToString(),
                    XMBH = r["xmbh"].ToString(), JSXM = r["jsxm"].ToString(), BDCLPH = r["bdclph"].ToString(), MJ = Dec(r["mj"]),
                    DJ = Dec(r["dj"]), KXXZ = r["kxxz"].ToString(), JE = Dec(r["je"]), WSPZH = r["wspzh"].ToString(),
                    EXTPROP1 = Dec(r["extprop1"]), EXTPROP2 = Dec(r["extprop2"]), EXTPROP3 = r["extprop3"].ToString(),
                    EXTPROP4 = r["extprop4"].ToString(), EXTPROP5 = r["extprop5"].ToString(), CDEJE = Dec(r["cdeje"]),
                    ZMDM = r["zmdm"].ToString(), DK_DJ = Dec(r["dk_dj"]), DK_SL = Dec(r["dk_sl"]), DK_JE = Dec(r["dk_je"])
                });
            return list;
        }

        /// <summary>
        /// Must stay index for index with FpkValues; Zf also overwrites index 1 as the number when
        /// it writes blank voids.
        /// </summary>
        private static readonly string[] FpkCols = { "fpdm", "fphm", "fpzlbm", "swjgdm", "sxh", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm",
            "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs",
            "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "swjgmc" };
        /// <summary>
        /// Must match, in order, the first 17 values of each line list built in InsertBdcjafp and
        /// InsertTyjdfp.
        /// </summary>
        private static readonly string[] FpmxCols = { "fpdm", "fphm", "iserial", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je",
            "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5" };

        /// <summary>
        /// A new list on each call, so callers may append to it or overwrite entries without
        /// touching another insert's values.
        /// </summary>
        private static List<object> FpkValues(wlfp_fpk_bdcja f)
        {
            return new List<object> { f.FPDM, f.FPHM, f.FPZLBM, f.SWJGDM, f.SXH, f.NSRBM, f.FPZT, f.FKFMC, f.FKFZJLX, f.FKFZJHM, f.ZBRBZ,
                f.SKFMC, f.SKFZJLX, f.SKFZJHM, f.SKFLXDH, f.FBRBZ, f.HJJE, f.HJDX, f.SL, f.SE, f.WSPZH, f.BZ, f.KPR, f.BCRQ, f.KPRQ, f.DRCS,
                f.USERID, f.USERNAME, f.MJLX, f.EXTPROP1, f.EXTPROP2, f.EXTPROP3, f.EXTPROP4, f.EXTPROP5, f.Sbm, f.SWJGMC };
        }

        /// <summary>
        /// Keeps an invoice of wlfp_fpk_bdcja locally, its lines under the header's code and number;
        /// the number of rows written, or -1 (shown) when it fails.
        /// </summary>
        public int InsertBdcjafp(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list, int status, string fpdm, string fphm, string sdhbz)
        {
            // Each line takes its code and number from the header rather than from the line
            // object, so all lines land under the invoice being saved.
            List<List<object>> lines = new List<List<object>>();
            foreach (wlfp_fpmx_bdcja m in list)
                lines.Add(new List<object> { bdcja.FPDM, bdcja.FPHM, m.ISERIAL, m.XMMC, m.XMBH, m.JSXM, m.BDCLPH, m.MJ, m.DJ, m.KXXZ, m.JE,
                    m.WSPZH, m.EXTPROP1, m.EXTPROP2, m.EXTPROP3, m.EXTPROP4, m.EXTPROP5 });
            // The kind is joined to "wlfp_fpk_" and "wlfp_fpmx_", giving the bdcja header and line
            // tables.
            return Insert("bdcja", new List<string>(FpkCols), FpkValues(bdcja), new List<string>(FpmxCols), lines);
        }

        /// <summary>
        /// As InsertBdcjafp for wlfp_fpk_zhty.
        /// </summary>
        public int InsertTyjdfp(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list, int status, string fpdm, string fphm, object zsfp, string sdhbz)
        {
            // Statuses 2 and 3 are voids handled by Zf, which ignores the lines; any other status
            // inserts a new invoice.
            if (status == 2 || status == 3)
                return Zf(fpk, status, zsfp);
            List<string> cols = new List<string>(FpkCols);
            // The extra columns are appended after FpkCols in the same order the extra values are
            // appended below, keeping names and values aligned.
            cols.AddRange(new[] { "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" });
            List<object> values = FpkValues(fpk);
            values.AddRange(new object[] { fpk.GSDJH, fpk.SWDJH, fpk.ZHG, fpk.XHG, fpk.JFD, fpk.YSGJ, fpk.SHKHSJ, fpk.HBLX, fpk.SKDWDZ, fpk.FKDWDZ, fpk.CDEJE });
            List<string> mxCols = new List<string>(FpmxCols);
            // Detail extras likewise follow the 17 shared columns and match the five values
            // appended to each line.
            mxCols.AddRange(new[] { "cdeje", "zmdm", "dk_dj", "dk_sl", "dk_je" });
            List<List<object>> lines = new List<List<object>>();
            foreach (wlfp_fpmx_zhty m in list)
                lines.Add(new List<object> { fpk.FPDM, fpk.FPHM, m.ISERIAL, m.XMMC, m.XMBH, m.JSXM, m.BDCLPH, m.MJ, m.DJ, m.KXXZ, m.JE,
                    m.WSPZH, m.EXTPROP1, m.EXTPROP2, m.EXTPROP3, m.EXTPROP4, m.EXTPROP5, m.CDEJE, m.ZMDM, m.DK_DJ, m.DK_SL, m.DK_JE });
            return Insert("zhty", cols, values, mxCols, lines);
        }

        /// <summary>
        /// Header first, then every line, on one connection and transaction. Any exception leaves
        /// the transaction uncommitted, so its disposal rolls back the writes; the error is then
        /// logged and shown, and -1 returned. On success the result is the sum of the row counts
        /// OleDbHelper.Insert reports.
        /// </summary>
        private static int Insert(string kind, List<string> cols, List<object> values, List<string> mxCols, List<List<object>> lines)
        {
            try
            {
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    using (OleDbTransaction trans = conn.BeginTransaction())
                    {
                        int rows = OleDbHelper.Insert(conn, trans, "wlfp_fpk_" + kind, cols, values);
                        foreach (List<object> line in lines)
                            rows += OleDbHelper.Insert(conn, trans, "wlfp_fpmx_" + kind, mxCols, line);
                        trans.Commit();
                        return rows;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                MessageBox.Show("保存发票信息到本地失败：" + e.Message);
                return -1;
            }
        }
            /// <summary>
        /// Red-letter of an invoice not in this program's records (UserControlKJJckdlfp,
        /// UserControlKJGjhyycbdlfp): sends fpk and its lines with 11634 as UserControlCHJCKDLYfp does and keeps
        /// them locally; "" when done, else the refusal.
        /// </summary>
        public string ChXtwfp(ClassUserInfo selfInfo, wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            // In each datacol array the first entry names a block and the rest name its columns;
            // each data row starts with the block name it fills.
            BussStruct bs = new BussStruct();
            bs.bussid = BussID.save_zhty;
            bs.datacol = new string[][]
            {
                new string[] { "as_userid" },
                new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz",
                    "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs",
                    "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg",
                    "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" },
                new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh",
                    "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" }
            };
            List<string[]> data = new List<string[]>();
            data.Add(new string[] { "as_userid", selfInfo.Kpy_ccode });
            // Fields this path has no value for are sent as " " for text or "0" for numbers, and
            // bcrq is sent in yyyyMMddHHmmss form as both bcrq and kprq.
            data.Add(new string[] { "as_fpxx", fpk.FPDM, fpk.FPHM, fpk.FPZLBM, fpk.SWJGDM, fpk.SWJGMC, fpk.NSRBM, fpk.FPZT, fpk.FKFMC, " ", " ",
                "0", fpk.SKFMC, " ", " ", " ", "0", fpk.HJJE.ToString(), fpk.HJDX, "0", "0", " ", " ", fpk.KPR,
                fpk.BCRQ.ToString("yyyyMMddHHmmss"), fpk.BCRQ.ToString("yyyyMMddHHmmss"), "0", fpk.USERID, fpk.USERNAME, " ",
                fpk.EXTPROP1, fpk.EXTPROP2, fpk.EXTPROP3, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", "0" });
            foreach (wlfp_fpmx_zhty m in list)
            {
                // The user row and the header row make two entries, so a separator is added only
                // from the second line on: the first line sees a count of 2, and the second sees 3
                // and gets a separator before it.
                if (data.Count > 2)
                    data.Add(new string[] { "as_fpmx", BussStruct.rowSeperator });
                data.Add(new string[] { "as_fpmx", m.ISERIAL.ToString(), fpk.FPDM, fpk.FPHM, m.XMMC, " ", " ", " ", "0", "0", " ", m.JE.ToString(),
                    " ", "0", " ", " ", " ", " ", " ", "0" });
            }
            bs.data = data.ToArray();
            // MsgSend takes selfInfo and the structure by reference and returns the server's
            // reply, whose retmsg holds the outcome.
            BussStruct back = new BussSend(ref selfInfo).MsgSend(selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bs);
            // Anything but "ok" is a refusal. When the text starts with "err" and the column
            // separator, 3 plus the separator's length characters are cut off, so only the
            // server's message is returned.
            if (back.retmsg != "ok")
                return back.retmsg.StartsWith("err" + BussStruct.sep_col) ? back.retmsg.Substring(3 + BussStruct.sep_col.Length) : back.retmsg;
            // Status 0 takes the normal insert path of InsertTyjdfp. The server has already
            // accepted the invoice at this point, so a local failure returns a message even though
            // the server kept it.
            return InsertTyjdfp(fpk, list, 0, "", "", null, selfInfo.Sdhbz) > -1 ? "" : "保存发票信息到本地失败！";
        }
    }
}
