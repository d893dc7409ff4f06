using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// Void (作废) of wlfp_fpk_zhty invoices, for the screen UserControlZFTempBxyfp: an issued invoice (its status
    /// becomes 2) and a blank number or range (kept as header rows of status 2 and amount 0).
    /// </summary>
    public partial class ZfChBIZ
    {
        /// <summary>
        /// The numbers of the clerk's issued, not void invoices of a code, issued in the month given
        /// as a like pattern of kprq.
        /// </summary>
        public DataTable select_ZFZHTYFPHM(string time, string nsrbm, string ccode, string fpdm)
        {
            return Query("select fphm from wlfp_fpk_zhty where fpdm = ? and nsrbm = ? and userid = ? and fpzt <> '2' and kprq like ? order by fphm",
                fpdm, nsrbm, ccode, time);
        }

        /// <summary>
        /// The void time of an invoice voided at the given time.
        /// </summary>
        public DateTime Getzfrq(DateTime time)
        {
            return time;
        }

        /// <summary>
        /// The record of a blank (never issued) invoice of the clerk, void (status 2) with amount 0.
        /// </summary>
        public wlfp_fpk_zhty Bind_zhty_kbfpxx(string fpdm, string fphm, string fpzlbm, ClassUserInfo selfInfo)
        {
            return new wlfp_fpk_zhty
            {
                FPDM = fpdm, FPHM = fphm, FPZLBM = fpzlbm, SWJGDM = selfInfo.Nsr_swjgdm, SWJGMC = selfInfo.Nsr_swjgmc, SXH = selfInfo.Nsr_sxh,
                NSRBM = selfInfo.Nsrbm, FPZT = "2", HJJE = 0, KPR = selfInfo.Kpy_cname, BCRQ = Sys_Timer.CurTime, KPRQ = Sys_Timer.CurTime,
                USERID = selfInfo.Kpy_ccode, USERNAME = selfInfo.Kpy_cname
            };
        }

        /// <summary>
        /// The end number of a blank range: 8 digits and after the start number; otherwise shows why
        /// and gives false.
        /// </summary>
        public bool YZ_FPZH(string fpzh, string fphm)
        {
            if (fpzh.Length == 8 && WlfpBIZ.IsNumeric(fpzh) && string.CompareOrdinal(fpzh, fphm) > 0)
                return true;
            MessageBox.Show("发票止号必须是8位数字，且大于发票号码" + fphm + "！");
            return false;
        }

        /// <summary>
        /// 1 when the invoice is issued (in the local tables, not void), 0 when it is not issued;
        /// an invoice already void is shown and gives 2.
        /// </summary>
        public int YZ_ZF_TISHI(string fpdm, string fphm, ClassUserInfo selfInfo, string name, string fpzlbm, int status, int num)
        {
            DataTable dt = Query("select fpzt from " + Fpk(fpzlbm) + " where fpdm = ? and fphm = ? and nsrbm = ?", fpdm, fphm, selfInfo.Nsrbm);
            if (dt.Rows.Count == 0)
                return 0;
            if (dt.Rows[0]["fpzt"].ToString() != "2")
                return 1;
            MessageBox.Show("发票" + fpdm + "-" + fphm + "已作废，不能再次作废！");
            return 2;
        }

        /// <summary>
        /// The local record of a void (InsertTyjdfp status 2: the issued invoice becomes void) or of
        /// blank voids (status 3: one void row per number from fpk's to zsfp, or fpk's alone).
        /// </summary>
        private static int Zf(wlfp_fpk_zhty fpk, int status, object zsfp)
        {
            try
            {
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    using (OleDbTransaction trans = conn.BeginTransaction())
                    {
                        int rows = 0;
                        if (status == 2)
                        {
                            rows = OleDbHelper.Execute(conn, trans, "update wlfp_fpk_zhty set fpzt = ?, bcrq = ? where fpdm = ? and fphm = ?",
                                fpk.FPZT, fpk.BCRQ, fpk.FPDM, fpk.FPHM);
                        }
                        else
                        {
                            string zh = zsfp == null || zsfp.ToString() == "" ? fpk.FPHM : zsfp.ToString();
                            for (long n = long.Parse(fpk.FPHM); n <= long.Parse(zh); n++)
                            {
                                List<object> values = FpkValues(fpk);
                                values[1] = n.ToString("00000000");
                                rows += OleDbHelper.Insert(conn, trans, "wlfp_fpk_zhty", new List<string>(FpkCols), values);
                            }
                        }
                        trans.Commit();
                        return rows;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                MessageBox.Show("保存作废信息到本地失败：" + e.Message);
                return -1;
            }
        }
    }
}
