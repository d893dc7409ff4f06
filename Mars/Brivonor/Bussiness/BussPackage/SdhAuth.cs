/*
 * Keeps the logged-in seller's issuing allowances for each invoice type in parallel arrays and
 * adjusts them as invoices are issued, reversed, cached or imported. SetSdhAuths must run first:
 * it sizes and fills the arrays from the "as_return" rows of a query result. Each update method
 * then searches those arrays by invoice type code, and for most amounts also by the zmdm code, and
 * changes the matching slots. UpdateSdhAuths_From_Fpxx reads an invoice header and its detail
 * lines, adjusts the reversal allowance or the shared cache totals held in CaUtility, then passes
 * each line's amount and tax to UpdateAuths_Specal. Results are strings: empty on success,
 * otherwise a bracketed negative code and a message.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;


using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Communicate;
using Brivonor.Bussiness;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;

using log4net;
using log4net.Config;

namespace Brivonor.Bussiness.BussPackage
{
    #region
    /// <summary>
    /// 本文件内所有函数均为完成业务动作，所以均从BussSend中调入
    /// 请注意：BussSned在初始化成员变量和构造函数时，不得使用和本文件中函数相关的变量
    /// 避免执行顺序造成的无效现象
    /// </summary>
    public class SdhAuth
    {
        /// <summary>
        /// Invoice type code for each slot; index i of every array below belongs to the same
        /// type/zmdm pair. The getter hands out the array itself, so callers see later in-place
        /// changes.
        /// </summary>
        private string[] _is_fpzlbm = null;
        public string[] Is_fpzlbm
        {
            get
            {
                return _is_fpzlbm;
            }
        }
        /// <summary>
        /// zmdm code for each slot; UpdateAuths_Specal, UpdateSdhAuths_kkje and
        /// UpdateSdhAuths_cdeye only touch a slot when this code matches together with the type
        /// code.
        /// </summary>
        private string[] _is_zmdm = null;
        public string[] Is_zmdm
        {
            get
            {
                return _is_zmdm;
            }
        }
        /// <summary>
        /// Issuable amount for each slot, from column 3 of an as_return row. It is reduced with a
        /// balance check on the double-fixed path (Sdhbz "1") and raised without a check otherwise.
        /// </summary>
        private decimal[] _id_kkje = null;
        public decimal[] Id_kkje
        {
            get
            {
                return _id_kkje;
            }
        }
        /// <summary>
        /// Reversal allowance for each slot, from column 4. It is matched by type code alone, so
        /// every slot that shares a type is adjusted together.
        /// </summary>
        private decimal[] _id_kkfsje = null;
        public decimal[] Id_kkfsje
        {
            get
            {
                return _id_kkfsje;
            }
        }
        /// <summary>
        /// Over-quota balance for each slot, from column 5. It is the target of ai_flag 2 in
        /// UpdateAuths_Specal, which is used for line tax amounts.
        /// </summary>
        private decimal[] _id_cdeye = null;
        public decimal[] Id_cdeye
        {
            get
            {
                return _id_cdeye;
            }
        }
        /// <summary>
        /// Single-invoice limit for each type code. It stays null until one of the SetNsrDzkpxe
        /// overloads runs and is independent of the arrays that SetSdhAuths fills.
        /// </summary>
        private Dictionary<string, decimal> _id_dzkpxe = null;
        public Dictionary<string, decimal> Id_dzkpxe
        {
            get
            {
                return _id_dzkpxe;
            }
        }
        /// <summary>
        /// Holds column 6 of each as_return row; only SetSdhAuths writes it, and none of the update
        /// methods change it.
        /// </summary>
        private decimal[] _id_xkze = null;
        public decimal[] Id_xkze
        {
            get
            {
                return _id_xkze;
            }
        }
        /// <summary>
        /// Seller context. Sdhbz chooses the double-fixed path ("1") or forces zmdm to "A" ("0"),
        /// and kpyhd holds the invoice number segments whose last-used number gets updated.
        /// </summary>
        private readonly ClassUserInfo selfInfo;

        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public SdhAuth(ClassUserInfo fm)
        {
            selfInfo = fm;
        }

        /// <summary>
        /// 根据查询千方返回的信息初始化双定户权限，可开金额，可开份数，超定额余额，限开金额等信息
        /// </summary>   
        /// <param name="bs_ret">执行千方查询的返回</param>
        /// <returns>返回的执行结果</returns>
        public string SetSdhAuths(BussStruct bs_ret)
        {
            try
            {
                // Takes the same instance monitor as the update methods, so a refresh cannot
                // interleave with an adjustment. The SetNsrDzkpxe overloads and the property
                // getters take no lock.
                Monitor.Enter(this);
                // The first pass only checks that at least one usable row exists. Empty rows are
                // skipped, the first non-empty row not tagged "as_return" ends the scan, and
                // tagged rows with fewer than 7 cells are passed over.
                bool IsFind = false;
                //首先查找返回结果里是否有有效的信息
                for (int i = 0; i < bs_ret.data.Length; i++)
                {
                    if (bs_ret.data[i].Length == 0)
                    {
                        continue;
                    }
                    else
                    {
                        if (bs_ret.data[i][0] != "as_return")
                        {
                            break;
                        }
                        else
                        {
                            if (bs_ret.data[i].Length < 7)
                            {
                                continue;
                            }
                            else
                            {
                                IsFind = true;
                                break;
                            }
                        }
                    }
                }
                if (!IsFind)
                {
                    // When nothing usable is found, the previous arrays are kept and the result is
                    // still empty, the same as for a successful refresh.
                    return "";
                }

                // The slot count is half the row count rounded up; for example, 5 rows give 5/2 +
                // 5%2 = 3 slots. Unfilled slots keep null codes and zero amounts, and a null code
                // never equals a type code that is not null in the searches.
                int LenAll = bs_ret.data.Length / 2 + bs_ret.data.Length % 2;

                // The arrays are replaced before any parsing, so a conversion failure below leaves
                // them partly filled when the catch returns [-99].
                _is_fpzlbm = new string[LenAll];
                _is_zmdm = new string[LenAll];
                _id_kkje = new decimal[LenAll];
                _id_kkfsje = new decimal[LenAll];
                _id_cdeye = new decimal[LenAll];
                _id_xkze = new decimal[LenAll];

                // j counts filled slots. The second pass uses the same skip and stop rules as the
                // first, so it takes exactly the rows the first pass would accept.
                int j = 0;
                for (int i = 0; i < bs_ret.data.Length; i++)
                {
                    if (bs_ret.data[i].Length == 0)
                    {
                        continue;
                    }
                    else
                    {
                        if (bs_ret.data[i][0] != "as_return")
                        {
                            break;
                        }
                        else
                        {
                            if (bs_ret.data[i].Length < 7)
                            {
                                continue;
                            }
                            else
                            {
                                // Columns 1 to 6 become the type code, zmdm, issuable amount,
                                // reversal allowance, over-quota balance and the xkze value.
                                // Convert.ToDecimal parses with the current culture and throws on
                                // text that is not a number.
                                _is_fpzlbm[j] = bs_ret.data[i][1];
                                _is_zmdm[j] = bs_ret.data[i][2];
                                _id_kkje[j] = Convert.ToDecimal(bs_ret.data[i][3]);
                                _id_kkfsje[j] = Convert.ToDecimal(bs_ret.data[i][4]);
                                _id_cdeye[j] = Convert.ToDecimal(bs_ret.data[i][5]);
                                _id_xkze[j] = Convert.ToDecimal(bs_ret.data[i][6]);

                                j++;
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // Parsing or indexing errors come back as [-99] followed by the exception message.
                return "[-99]" + ex.Message;
            }
            finally
            {
                Monitor.Exit(this);
            }

        }
        /// <summary>
        /// 开红字后，红字发票的信息全部放在bs中通过传入。会影响销方的定额份数，因为属于新增红票 ***
        /// </summary>    
        /// <param name="bs">执行千方查询的返回，发票头及明细数据</param>
        /// <param name="as_flag">发票的状态，0：正常发票，1：蓝字发票缓存需要冲红发票，2：冲红发票，3：蓝字发票缓存删除掉(过滤掉)</param>
        /// <param name="as_direct">发票数据的方向：0：开票过程中 ，1：查询得到，2：调入数据，3：查询缓存表</param>
        /// <returns>返回的执行结果</returns>
        public string UpdateSdhAuths_From_Fpxx(BussStruct bs, string as_flag, string as_direct)
        {
            try
            {
                Monitor.Enter(this);
                // Row 1 is the invoice header and rows from index 2 are detail lines, so fewer
                // than 3 rows means there is no detail to apply.
                if (bs == null ||  bs.data.GetLength(0) < 3)
                {
                    return "[-01]参数传入错误：发票及明细数据无效！";
                }

                // Both codes are validated before any state changes.
                if (as_flag != "0" && as_flag != "1" && as_flag != "2" && as_flag != "3")
                {
                    return "[-02]参数传入错误：未知发票状态！";
                }
                if (as_direct != "0" && as_direct != "1" && as_direct != "2" && as_direct != "3")
                {
                    return "[-03]参数传入错误：未知发票数据方向！";
                }
                //蓝字发票缓存删除
                if (as_flag == "3")
                {
                    // State 3 is accepted but changes nothing.
                    return "";
                }
                // ld_hjje is the header total. ld_je first carries the cache amount and later each
                // line amount, and ld_hj_se is a line's tax.
                decimal ld_hjje, ld_je, ld_hj_se;
                // The header total is read from column 46 for save_dk_zhty requests and from
                // column 17 for every other request type.
                if (bs.bussid == BussID.save_dk_zhty)//正常发票
                {
                    ld_hjje = Convert.ToDecimal(bs.data[1][46]);
                }
                else
                {
                    ld_hjje = Convert.ToDecimal(bs.data[1][17]);
                }

                // The type code comes from header column 3; is_zmdm is set for each detail line
                // further down.
                string is_fpzlbm = bs.data[1][3], is_zmdm = "", ls_ret;
                //调整销方企业的相应的定额份数。
                if (as_flag == "0")//正常发票
                {
                    // For a normal invoice that is being issued or imported, each slot of this
                    // type gets the header total added to its reversal allowance, so a negative
                    // total uses up allowance. For example, an allowance of 1000 and a total of
                    // -300 pass the check 1000 >= 300 and leave 700.
                    if (as_direct == "0" || as_direct == "2")
                    {
                        bool ab_find = false;
                        // SetSdhAuths must already have filled the arrays; if they are null, the
                        // exception ends in the catch as [-99].
                        for (int i = 0; i < _is_fpzlbm.Length; i++)
                        {
                            if (_is_fpzlbm[i] != is_fpzlbm)
                            {
                                continue;
                            }
                            // Type "57" skips the limit check and is always adjusted. Slots are
                            // handled in order, so a failed check on a later slot leaves earlier
                            // matching slots already changed.
                            if (is_fpzlbm != "57" && this._id_kkfsje[i] < Math.Abs(ld_hjje))
                            {
                                return "[-20]超过月冲红限额！";
                            }
                            this._id_kkfsje[i] += ld_hjje;
                            ab_find = true;
                        }
                        // Returned when no slot carries this type code.
                        if (!ab_find)
                        {
                            return "[-21]指定发票种类无冲红权限！";
                        }
                    }
                }
                else if (as_flag == "1")//蓝字发票缓存需要冲红发票
                {
                    // For a cached blue invoice that is read or imported, the shared totals in
                    // CaUtility cap the amount that may be cached for each type.
                    if (as_direct == "1" || as_direct == "2")
                    {
                        #region 缓存过滤
                        // A type missing from either cache dictionary counts as a zero amount
                        // here.
                        if (!CaUtility.Hckp_had_hcje.TryGetValue(is_fpzlbm, out decimal ld_had_hcje))
                        {
                            ld_had_hcje = 0;
                        }
                        if (!CaUtility.Hckp_hcje.TryGetValue(is_fpzlbm, out decimal ld_hcje))
                        {
                            ld_hcje = 0;
                        }
                        //根据发票种类和流水号加一，查找数据库中已缓存发票之和与现在缓存发票之和是否超限。            
                        if (ld_had_hcje + ld_hjje > ld_hcje)
                        {
                            // For example, 800 already cached plus a total of 300 against a limit
                            // of 1000 gives 1100 > 1000, so [-40]. A total of 200 reaches exactly
                            // 1000 and passes.
                            return "[-40]超过发票缓存金额限制！";
                        }
                        // The amount is recorded through AddHad only after the limit check has
                        // passed.
                        CaUtility.AddHad(is_fpzlbm, ld_hjje, true);
                        #endregion
                    }
                    //直接查询CA         '可能存在重复操作，在删除发票缓存时可以不统计！
                    else if (as_direct == "3")
                    {
                        // ld_je holds the amount to take back out of the cached
                        // sum. It is reset to zero when the invoice was found cached and not yet
                        // uploaded.
                        ld_je = ld_hjje;
                        // Looks the invoice up in the CA store by its code and number joined with
                        // "2"; the state-2 branch below joins with "1" instead.
                        BussStruct ref_dataout = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(bs.data[1][1], bs.data[1][2], "2"));
                        if (ref_dataout.retmsg != "ok")
                        {
                            // A failed lookup is tolerated only when its message text starts with
                            // "[10020]"; any other error returns [-41]. If the text is shorter
                            // than seven characters, Substring throws and the catch returns [-99].
                            if (BussSend.GetErrorMsgTxt(ref_dataout.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                            {
                                return "[-41]" + BussSend.GetErrorMsgTxt(ref_dataout.retmsg);
                            }
                        }
                        else
                        {
                            if (ref_dataout.CaFpxx.Fp_Upload_Flag == "N")
                            {
                                ld_je = 0;  // 已缓存且未传输发票，则缓存冲红数据金额为0
                            }
                        }
                        // The type must already be a key in both dictionaries, because the indexer
                        // throws for a missing key. The count drops by one even when the amount
                        // subtracted is zero.
                        CaUtility.Hckp_had_hcje[is_fpzlbm] -= ld_je;
                        CaUtility.Hckp_had_hczs[is_fpzlbm]--;
                    }
                    //不支持调入
                }
                else if (as_flag == "2")//蓝字正常发票冲红缓存
                {
                    // Direction 0 with a negative total gives allowance back: each matching slot
                    // has the total subtracted, for example 700 - (-300) = 1000. There is no check
                    // and no not-found error here.
                    if (as_direct == "0" && ld_hjje < 0)
                    {
                        for (int i = 0; i < _is_fpzlbm.Length; i++)
                        {
                            if (_is_fpzlbm[i] != is_fpzlbm)
                            {
                                continue;
                            }
                            this._id_kkfsje[i] -= ld_hjje;
                        }
                    }
                    else if ((as_direct == "1" || as_direct == "2") && ld_hjje > 0)
                    {
                        // For read or imported reversals with a positive total, the invoice is
                        // looked up with "1" appended. Only an invoice that is found and not yet
                        // uploaded reduces the cached sum for its type.
                        BussStruct ref_dataout = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(bs.data[1][1], bs.data[1][2], "1"));
                        if (ref_dataout.retmsg != "ok")
                        {
                            if (BussSend.GetErrorMsgTxt(ref_dataout.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                            {
                                return "[-70]" + BussSend.GetErrorMsgTxt(ref_dataout.retmsg);
                            }
                        }
                        else
                        {
                            if (ref_dataout.CaFpxx.Fp_Upload_Flag == "N")
                            {
                                CaUtility.Hckp_had_hcje[is_fpzlbm] -= ld_hjje;
                            }
                        }
                    }
                }
                //不支持老版本和明税宝方式登录查询发票信息包括发票明细的权限信息。
                if (as_direct != "0" && as_direct != "2")
                {
                    // Directions 1 and 3 stop here, so the segment update and the line adjustments
                    // below run only for invoices being issued or imported.
                    return "";
                }

                //针对销方特定的处理（处理本次开票）
                if (as_flag == "0" || as_flag == "1")
                {
                    // For states 0 and 1, the first segment with the same type code and invoice
                    // code whose range contains the invoice number records that number as its
                    // last-used value.
                    for (int j = 0; j < selfInfo.kpyhd.Count; j++)
                    {
                        if (selfInfo.kpyhd[j].FPZLBM != bs.data[1][3])
                        {
                            continue;
                        }
                        if (selfInfo.kpyhd[j].FP_DM != bs.data[1][1])
                        {
                            continue;
                        }
                        // This is a string comparison, so the bounds behave numerically only when
                        // the numbers have equal length. For example, "00000123" lies between
                        // "00000100" and "00000200", but "99" compares above "100".
                        if (bs.data[1][2].CompareTo(selfInfo.kpyhd[j].FPQH) < 0 ||
                            bs.data[1][2].CompareTo(selfInfo.kpyhd[j].FPZH) > 0)
                        {
                            continue;
                        }
                        selfInfo.kpyhd[j].ZJSYH = bs.data[1][2];
                        break;
                    }
                }
                // Only rows tagged "as_fpmx" count as detail lines, and rows whose second cell is
                // a row or table separator are skipped.
                for (int i = 2; i < bs.data.GetLength(0); i++)
                {
                    if (bs.data[i][0] == "as_fpmx" && !(bs.data[i][1] == BussStruct.rowSeperator || bs.data[i][1] == BussStruct.tblSeperator))
                    {
                        // The line amount comes from column 11, zmdm from column 18 and tax from
                        // column 19; a blank tax cell counts as zero.
                        ld_je = Convert.ToDecimal(bs.data[i][11]);
                        is_zmdm = bs.data[i][18];
                        // A blank zmdm, or a seller with Sdhbz "0", falls back to "A". Such
                        // sellers therefore need an "A" slot for each type, or UpdateAuths_Specal
                        // returns [-94].
                        if (is_zmdm == null || is_zmdm.Trim() == "" || this.selfInfo.Sdhbz == "0")
                        {
                            is_zmdm = "A";
                        }
                        if (bs.data[i][19].Trim() == "")
                        {
                            ld_hj_se = 0;
                        }
                        else
                        {
                            ld_hj_se = Convert.ToDecimal(bs.data[i][19].Trim());
                        }
                        if (as_flag == "0")//正常发票
                        {
                            // For a normal invoice, a nonzero tax raises the over-quota balance by
                            // its absolute value, because UpdateAuths_Specal subtracts -|tax|. For
                            // example, a tax of 30 adds 30.
                            if (ld_hj_se != 0)
                            {
                                ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 2, -Math.Abs(ld_hj_se), false);
                                // A failure on one line returns at once, and the adjustments
                                // already made for earlier lines stay in place.
                                if (ls_ret != "") { return ls_ret; }
                            }
                        }
                        else if (as_flag == "1")//蓝字发票缓存需要冲红发票
                        {
                            // For a double-fixed seller, the line amount net of tax is taken from
                            // the issuable amount and the tax from the over-quota balance, both
                            // with checks. For example, an amount of 1000 and a tax of 30 take 970
                            // and 30.
                            if (this.selfInfo.Sdhbz == "1")//双定户
                            {
                                ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 0, ld_je - ld_hj_se, true);
                                if (ls_ret != "") { return ls_ret; }
                                if (ld_hj_se > 0)
                                {
                                    ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 2, ld_hj_se, true);
                                    if (ls_ret != "") { return ls_ret; }
                                }
                            }
                            else
                            {
                                // For other sellers, the issuable amount rises by the line amount
                                // without a check.
                                ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 0, -ld_je, false);
                                if (ls_ret != "") { return ls_ret; }
                            }
                        }
                        else if (as_flag == "2")//冲红发票
                        {
                            // For a reversal with a negative total and a nonzero tax, the
                            // over-quota balance is reduced by |tax| with a check.
                            if (ld_hjje < 0 && ld_hj_se != 0)//减项时处理
                            {
                                ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 2, Math.Abs(ld_hj_se), true);
                                if (ls_ret != "") { return ls_ret; }
                            }
                            else
                            {
                                // Otherwise the issuable amount rises by |amount|, and a positive
                                // tax is added back to the over-quota balance; both steps are
                                // unchecked.
                                ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 0, -Math.Abs(ld_je), false);
                                if (ls_ret != "") { return ls_ret; }
                                if (ld_hj_se > 0)
                                {
                                    ls_ret = UpdateAuths_Specal(is_fpzlbm, is_zmdm, 2, -ld_hj_se, false);
                                    if (ls_ret != "") { return ls_ret; }
                                }
                            }
                        }
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // Any exception, including a missing array, dictionary key or column, is reported
                // as [-99] with its message.
                return "[-99]" + ex.Message;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// 变化销方的明细中可开金额
        /// </summary>   
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="as_zmdm">状态</param>
        /// <param name="ad_kkje">可开金额</param>
        /// <returns>返回的数据</returns>
        public string UpdateSdhAuths_kkje(string as_fpzlbm, string as_zmdm, decimal ad_kkje)
        {
            try
            {
                Monitor.Enter(this);
                int i = 0;
                bool ab_find = false;
                // Every slot matching both codes is adjusted. A double-fixed seller (Sdhbz "1")
                // needs enough balance: 500 minus 200 leaves 300, while 500 minus 600 returns
                // [-01]. Any other seller gets the amount added.
                for (i = 0; i < this._is_fpzlbm.Length; i++)
                {
                    if (this._is_fpzlbm[i] != as_fpzlbm || this._is_zmdm[i] != as_zmdm)
                    {
                        continue;
                    }
                    else
                    {
                        if (this.selfInfo.Sdhbz == "1")//双定户
                        {
                            if (this._id_kkje[i] < ad_kkje)
                            {
                                return "[-01]可开余额不足！";
                            }
                            this._id_kkje[i] -= ad_kkje;
                            ab_find = true;
                        }
                        else
                        {
                            this._id_kkje[i] += ad_kkje;
                            ab_find = true;
                        }
                    }
                }
                // Returned when no slot matched both codes.
                if (!ab_find)
                {
                    return "[-02]未找到指定的权限信息！";
                }

                return "";
            }
            catch (Exception ex)
            {
                // This error text is the full ToString output including the stack trace, unlike
                // the message-only text from SetSdhAuths.
                string err = "[-99]" + ex.ToString();
                _log.Error(ex);
                return err;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// 变化销方的明细中可冲红金额
        /// </summary>    
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="ad_kkfsje">可冲红金额</param>
        /// <returns>返回的数据</returns>
        public string UpdateSdhAuths_kkfsje(string as_fpzlbm, decimal ad_kkfsje)
        {
            try
            {
                Monitor.Enter(this);
                int i = 0;
                bool ab_find = false;
                // Matches on type code only and always checks before subtracting, whatever the
                // value of Sdhbz.
                for (i = 0; i < this._is_fpzlbm.Length; i++)
                {
                    if (this._is_fpzlbm[i] != as_fpzlbm)
                    {
                        continue;
                    }
                    else
                    {
                        // Slots are checked and reduced one at a time, so a shortfall on a later
                        // slot leaves earlier matching slots already reduced.
                        if (this._id_kkfsje[i] < ad_kkfsje)
                        {
                            return "[-01]可冲红票余额不足！";
                        }
                        this._id_kkfsje[i] -= ad_kkfsje;
                        ab_find = true;
                    }
                }
                if (!ab_find)
                {
                    return "[-02]未找到指定的权限信息！";
                }
                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string err = "[-99]" + ex.ToString();
                return err;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///  变化销方的明细中超定额余额
        /// </summary>   
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="as_zmdm">状态</param>
        /// <param name="ad_cdeje">超定额金额</param>   
        /// <returns>返回的数据</returns>
        public string UpdateSdhAuths_cdeye(string as_fpzlbm, string as_zmdm, decimal ad_cdeje)
        {
            try
            {
                Monitor.Enter(this);
                int i = 0;
                bool ab_find = false;
                // Follows the same matching and Sdhbz rules as UpdateSdhAuths_kkje, applied to the
                // over-quota balance.
                for (i = 0; i < this._is_fpzlbm.Length; i++)
                {
                    if (this._is_fpzlbm[i] != as_fpzlbm || this._is_zmdm[i] != as_zmdm)
                    {
                        continue;
                    }
                    else
                    {
                        if (this.selfInfo.Sdhbz == "1")//双定户
                        {
                            if (this._id_cdeye[i] < ad_cdeje)
                            {
                                return "[-01]可开超定额余额不足！";
                            }
                            this._id_cdeye[i] -= ad_cdeje;
                            ab_find = true;
                        }
                        else
                        {
                            this._id_cdeye[i] += ad_cdeje;
                            ab_find = true;
                        }
                    }
                }
                if (!ab_find)
                {
                    return "[-02]未找到指定的权限信息！";
                }

                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string err = "[-99]" + ex.ToString();
                return err;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// 变化销方的明细中可开金额、可冲红金额或超定额余额
        /// </summary>   
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="as_zmdm">状态</param>
        /// <param name="ai_flag">权限金额类型</param> 
        /// <param name="ad_je">金额</param>
        /// <param name="ab_check">检查标志</param>
        /// <returns>返回的数据</returns>
        private string UpdateAuths_Specal(string as_fpzlbm, string as_zmdm, int ai_flag, decimal ad_je, bool ab_check)
        {
            // Takes no lock of its own; its only shown caller, UpdateSdhAuths_From_Fpxx, holds the
            // instance monitor while calling it.
            int i = 0;
            bool ab_find = false;
            // ai_flag selects the field: 0 is the issuable amount, 1 the reversal allowance and 2
            // the over-quota balance; any other value returns [-90].
            if (ai_flag < 0 || ai_flag > 2)
            {
                return "[-90]参数传入错误：指定权限金额类型错误！";
            }
            // Null type codes mean SetSdhAuths has not filled the arrays yet.
            if (_is_fpzlbm == null)
            {
                return "[-95]当前操作员没有开票权限！";
            }
            for (i = 0; i < _is_fpzlbm.Length; i++)
            {
                // A slot is touched only when both the type code and the zmdm match.
                if (_is_fpzlbm[i] != as_fpzlbm || _is_zmdm[i] != as_zmdm)
                {
                    continue;
                }
                if (ai_flag == 0)//正常发票金额
                {
                    // With ab_check set, the result must stay non-negative; for example, a balance
                    // of 100 and an amount of 120 returns [-91]. A negative amount raises the
                    // balance, which is how callers add amounts back.
                    if (ab_check && _id_kkje[i] - ad_je < 0)
                    {
                        return "[-91]超过月可开票金额限制！";
                    }
                    _id_kkje[i] -= ad_je;
                    ab_find = true;
                }
                else if (ai_flag == 1)// 可冲红发票金额
                {
                    if (ab_check && _id_kkfsje[i] - ad_je < 0)
                    {
                        return "[-92]超过月可冲红发票金额限制！";
                    }
                    _id_kkfsje[i] -= ad_je;
                    ab_find = true;
                }
                else if (ai_flag == 2)//可开超定额余额
                {
                    if (ab_check && _id_cdeye[i] - ad_je < 0)
                    {
                        return "[-93]可开超定额余额不足！";
                    }
                    _id_cdeye[i] -= ad_je;
                    ab_find = true;
                }
            }
            if (!ab_find)
            {
                return "[-94]未找到指定的权限信息！";
            }
            return "";
        }
        /// <summary>
        /// 设置指定发票种类的单张开票限额
        /// </summary>   
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="ad_dzkpxe">单张开票限额</param>
        /// <returns>返回的数据</returns>
        public string SetNsrDzkpxe(string as_fpzlbm, decimal ad_dzkpxe)
        {
            // Null or whitespace-only codes are rejected; otherwise the limit is stored and
            // replaces any earlier value for that code.
            if (as_fpzlbm == null || as_fpzlbm.Trim().Length == 0)
            {
                return "发票种类编码无效！";
            }
            else
            {
                if (_id_dzkpxe == null)
                {
                    _id_dzkpxe = new Dictionary<string, decimal>();
                }
                _id_dzkpxe[as_fpzlbm] = ad_dzkpxe;
            }
            return "";
        }
        /// <summary>
        /// 设置各发票种类的单张开票限额
        /// </summary>   
        /// <param name="as_fpzlbm">发票种类编码</param>
        /// <param name="ad_dzkpxe">单张开票限额</param>
        /// <returns>返回的数据</returns>
        public string SetNsrDzkpxe(string[] as_fpzlbm, decimal[] ad_dzkpxe)
        {
            // Both arrays must be non-empty and of equal length. Existing limits are cleared
            // first, so the call replaces the whole table, and a repeated code keeps its last
            // value.
            if (as_fpzlbm.Length == 0 || ad_dzkpxe.Length == 0 || as_fpzlbm.Length != ad_dzkpxe.Length)
            {
                return "传入参数错误：传入发票种类或单张开票限额无效！";
            }
            else
            {
                if (_id_dzkpxe == null)
                {
                    _id_dzkpxe = new Dictionary<string, decimal>();
                }
                _id_dzkpxe.Clear();
                for (int i = 0; i < as_fpzlbm.Length; i++)
                {
                    _id_dzkpxe[as_fpzlbm[i]] = ad_dzkpxe[i];
                }
            }
            return "";
        }
        /// <summary>
        /// 设置各发票种类的单张开票限额
        /// </summary>   
        /// <param name="ad_dzkpxe">发票种类与单张开票限额的字典</param>
        /// <returns>返回的数据</returns>
        public string SetNsrDzkpxe(Dictionary<string, decimal> ad_dzkpxe)
        {
            // The caller's dictionary object itself is stored, so later changes the caller makes
            // to it show up here.
            if (ad_dzkpxe == null)
            {
                return "传入参数错误：传入字典不能为null！";
            }
            else
            {
                _id_dzkpxe = ad_dzkpxe;
            }
            return "";
        }

    }


    #endregion
}
