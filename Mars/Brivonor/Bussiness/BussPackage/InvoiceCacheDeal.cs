/*
 * Runs a background loop that uploads invoices cached on the CA key to the server, one invoice per
 * pass. Run picks the pass interval from sysVar by login status, then calls UploadCachedInvoice
 * repeatedly until the static ib_stop is set. count, ls_data and ls_findtime live in Run and are
 * passed by ref, so count survives between passes as the number of cached invoices still to send.
 * After the server accepts an invoice, the code marks it on the key, adjusts the CaUtility per-key
 * counters by invoice type, and writes back authorization data. Failures are shown in message
 * boxes with the configured server info appended.
 */
namespace Brivonor.Bussiness.BussPackage
{
    using Brivonor.Bussiness;
    using Brivonor.Bussiness.CA;
    using Brivonor.Bussiness.Controls;
    using Brivonor.Entity;
    using Brivonor.Util;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using log4net;

    public class InvoiceCacheDeal
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly BussSend bsend;
        private readonly ClassUserInfo selfInfo;
        /// <summary>
        /// Server info added to error messages. The constructor prefixes "\r\n" so it shows on its
        /// own line, and leaves it empty when the sysVar key is absent.
        /// </summary>
        private readonly string is_bstsrvinfo = "";
        private readonly string is_casrvinfo = "";
        /// <summary>
        /// Static, so setting it ends the loop in every instance, each after its current sleep.
        /// </summary>
        public static bool ib_stop = false;
        /// <summary>
        /// Milliseconds between upload passes. It is static, so Run overwrites the value for all
        /// instances.
        /// </summary>
        public static int ii_internal = 0x1388;

        public InvoiceCacheDeal(ClassUserInfo fm)
        {
            this.selfInfo = fm;
            this.bsend = new BussSend(fm);
            if (!fm.sysVar.TryGetValue("CASrvInfo", out this.is_casrvinfo))
            {
                this.is_casrvinfo = "";
            }
            else
            {
                this.is_casrvinfo = "\r\n" + this.is_casrvinfo;
            }
            if (!fm.sysVar.TryGetValue("BRIVONORSrvInfo", out this.is_bstsrvinfo))
            {
                this.is_bstsrvinfo = "";
            }
            else
            {
                this.is_bstsrvinfo = "\r\n" + this.is_bstsrvinfo;
            }
        }

        ~InvoiceCacheDeal()
        {
        }

        public void Run()
        {
            try
            {
                Thread.Sleep(1);
                string ls_data = "";
                string ls_findtime = "";
                long count = 0L;
                string ls_interval = null;
                // Status 2 reads the online interval key and status 3 reads the offline key; any
                // other status keeps the current ii_internal.
                if (((this.selfInfo.status == 2) && this.selfInfo.sysVar.TryGetValue("CacheInvoiceOnlineUploadInterval", out ls_interval)) || ((this.selfInfo.status == 3) && this.selfInfo.sysVar.TryGetValue("CacheInvliceOfflineUploadInterval", out ls_interval)))
                {
                    // The setting is in seconds and Thread.Sleep takes milliseconds: for example,
                    // "10" becomes 10000. A non-numeric value throws into the outer catch, which
                    // ends Run before the loop starts.
                    ii_internal = Convert.ToInt32(ls_interval) * 0x3e8;
                }
                while (!ib_stop)
                {
                    try
                    {
                        this.UploadCachedInvoice(ref count, ref ls_data, ref ls_findtime);
                    }
                    catch (Exception exception)
                    {
                        // Failures in one pass are only logged, so the loop keeps trying on the
                        // next interval.
                        _log.Error("缓存数据上传失败：" + exception);
                    }
                    Thread.Sleep(ii_internal);
                }
            }
            catch (Exception ex)
            {
                _log.Error("缓存线程异常：" + ex);
            }
        }

        private void UploadCachedInvoice(ref long count, ref string ls_data, ref string ls_findtime)
        {
            string ls_errmsg = null;
            string bStrInfo = null;
            int index = 0;
            string ls_fph = null;
            Brivonor.Entity.BussStruct bs_hzfpxx;
            // The key is asked for the cached count only after the previous batch is used up, so
            // one query covers a whole batch.
            if (count < 1L)
            {
                // Base_GetCAData returns "" on success and fills count through its ref argument.
                ls_errmsg = CaUtility.Base_GetCAData((uint)CAStruct.ACTION_TYPE.GET_FPSL, ref count, ref ls_data, ref ls_findtime);
                if (ls_errmsg != "")
                {
                    MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(ls_errmsg) + this.is_casrvinfo);
                    return;
                }
            }
            // Nothing is cached, so this pass ends quietly.
            if (count < 1L)
            {
                return;
            }
            ls_errmsg = CaUtility.Base_GetCAData((uint)CAStruct.ACTION_TYPE.GET_FPDATA, ref count, ref ls_data, ref ls_findtime);
            if (ls_errmsg != "")
            {
                MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(ls_errmsg) + this.is_casrvinfo);
                return;
            }
            Brivonor.Entity.BussStruct bs_fpxx = CaUtility.FindFPDATA_IN_CA((uint)CAStruct.ACTION_TYPE.GET_FPDATA, ls_findtime);
            if (bs_fpxx.retmsg != "ok")
            {
                // An invoice-not-found result is recognized by its text prefix and skipped without
                // a message box; any other error is shown.
                if (BussSend.GetErrorMsgTxt(bs_fpxx.retmsg).Substring(0, CaUtility.cs_InvoiceNotFound.Length) != CaUtility.cs_InvoiceNotFound)
                {
                    MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(bs_fpxx.retmsg) + this.is_casrvinfo);
                }
                return;
            }
            Brivonor.Entity.BussStruct bc = this.bsend.SendMsgToServerDirect(bs_fpxx.CaFpxx.Data + "casign:" + bs_fpxx.CaFpxx.SignData + bs_fpxx.CaFpxx.Zsxlh + "\r\n|EOF|", bs_fpxx.bussid, ClassUserInfo.Sys_Version);
            // After a connection failure or a missing reply the method returns with count
            // unchanged, so the same invoice is retried on the next pass.
            if ((bc.retmsg == "err" + Brivonor.Entity.BussStruct.sep_col + "服务器连接失败！") || (bc.retmsg == "err" + Brivonor.Entity.BussStruct.sep_col + "未收到服务器返回信息！|EOF|"))
            {
                return;
            }
            if (bc.retmsg == "ok")
            {
                // The last data row, column 1, holds a string that is split at character 44 and
                // passed in two parts to Base_ModifyInvoice with mode 2.
                ls_fph = bc.data[bc.data.Length - 1][1];
                ls_errmsg = CaUtility.Base_ModifyInvoice(2, ls_fph.Substring(0, 0x2c), ls_fph.Substring(0x2c));
                if (ls_errmsg != "")
                {
                    MessageBox.Show("更新CA KEY上的发票状态失败：" + BussSend.GetErrorMsgTxt(ls_errmsg) + this.is_casrvinfo);
                    return;
                }
                // The character at index 29 of that string selects how the counters are adjusted:
                // "0" lowers only the count, and "1" also lowers the amount.
                string ls_fp_lx = ls_fph.Substring(0x1d, 1);
                if (ls_fp_lx == "0")
                {
                    // The counters are keyed by column 3 of data row 1 in the invoice record.
                    CaUtility.Hckp_had_hczs[bs_fpxx.data[1][3]]--;
                }
                else if (ls_fp_lx == "1")
                {
                    bool lb_notfound;
                    decimal ldc_hkje;
                    lb_notfound = false;
                    // Looks up a related record whose number is built by FPNoJoin from columns 1
                    // and 2 of row 1, with "2".
                    bs_hzfpxx = CaUtility.FindFPDATA_IN_CA((uint)CAStruct.ACTION_TYPE.GET_FPKCD, CaUtility.FPNoJoin(bs_fpxx.data[1][1], bs_fpxx.data[1][2], "2"));
                    if (bs_hzfpxx.retmsg != "ok")
                    {
                        bStrInfo = BussSend.GetErrorMsgTxt(bs_hzfpxx.retmsg);
                        // Not-found requires the text to be longer than the marker and to start
                        // with it; any other failure aborts the pass.
                        lb_notfound = ((bStrInfo.Length > CaUtility.cs_InvoiceNotFound.Length) && (bStrInfo.Substring(0, CaUtility.cs_InvoiceNotFound.Length) == CaUtility.cs_InvoiceNotFound));
                        if (!lb_notfound)
                        {
                            MessageBox.Show("读取CA KEY中的发票数据失败：" + BussSend.GetErrorMsgTxt(bs_hzfpxx.retmsg) + this.is_casrvinfo);
                            return;
                        }
                    }
                    if (!lb_notfound && (bs_hzfpxx.CaFpxx.Fp_Upload_Flag == "N"))
                    {
                        ldc_hkje = Convert.ToDecimal(bs_fpxx.data[1][0x11]);
                    }
                    else
                    {
                        ldc_hkje = Convert.ToDecimal(bs_fpxx.data[1][0x11]);
                    }
                    // Subtracts the amount taken from column 17 of row 1 and lowers the count,
                    // both under the same key.
                    CaUtility.Hckp_had_hcje[bs_fpxx.data[1][3]] -= ldc_hkje;
                    CaUtility.Hckp_had_hczs[bs_fpxx.data[1][3]]--;
                }
                if (((ls_fp_lx == "0") || (ls_fp_lx == "1")) || (ls_fp_lx == "2"))
                {
                    // The authorization data written back is the part of Init_retmsg before
                    // "as_fph:", signed with Init_casign.
                    index = bc.Init_retmsg.IndexOf("as_fph:");
                    ls_errmsg = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(BussID.get_dykpqx), bc.Init_retmsg.Substring(0, index), bc.Init_casign);
                    if (ls_errmsg != "")
                    {
                        MessageBox.Show("更新CA KEY上的权限文件失败：" + BussSend.GetErrorMsgTxt(ls_errmsg) + this.is_casrvinfo);
                        return;
                    }
                }
                // count drops only after every step has succeeded. Any earlier return leaves it
                // unchanged, so the invoice is handled again on the next pass.
                count--;
            }
            else
            {
                // The server refused the invoice; count is kept, so the same invoice is sent again
                // next pass.
                MessageBox.Show("发票自动上传失败：\r\n\r\n" + BussSend.GetErrorMsgTxt(bc.retmsg) + this.is_bstsrvinfo);
            }
        }
    }
}
