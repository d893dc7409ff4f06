/*
 * Sends a business request (a BussStruct of named tables and rows) to the server and turns the
 * reply back into a BussStruct. A request first goes through a MsgSend overload, which checks that
 * the rows match the declared tables and contain no reserved separators. The selfInfo session
 * fills in the operator code, password, client details and status. SendMsgToServerConvert then
 * turns the rows into a line-based text message. For sessions in status 2 or 3 it may cache the
 * message locally or sign it before sending. SendMsgToServerDirect sends the text over a socket,
 * and SplitSrvMsg parses an "ok" reply back into rows. An optional wait dialog runs on its own
 * thread and is handed over through the iw_waiting field.
 */
using System;
using System.Windows.Forms;
using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Communicate;
using System.Threading;
using System.Net;
using System.Data.OleDb;
using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using log4net;
using System.Reflection;

namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>
    /// 发送与纳税人相关的信息类
    /// 包括发票数据、报表数据等等
    /// </summary>
    public class BussSend_user
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Logged-in session. Its taxpayer code, operator code and password, client machine
        /// details, status and local authorisations supply the defaults and message headers used
        /// throughout.
        /// </summary>
        private ClassUserInfo selfInfo = null;
        #region 构造函数
        /// <summary>
        /// Hands the dialog from the calling thread to ShowWaitFormRun, since a ThreadStart
        /// delegate takes no arguments. Each new wait dialog overwrites it.
        /// </summary>
        private fm_waiting iw_waiting = null;
        /// <summary>
        /// Both constructors only keep the reference. The ref form never reassigns the caller's
        /// variable.
        /// </summary>
        public BussSend_user(ref ClassUserInfo fm)
        {
            this.selfInfo = fm;
        }
        public BussSend_user(ClassUserInfo fm)
        {
            this.selfInfo = fm;
        }
        #endregion

        #region 发送消息方法
        /// <summary>
        /// Sends an already built ClassMsg without local caching and wraps the reply BussStruct in
        /// a new ClassMsg. The new message keeps the request's class and ID. Exceptions come back
        /// as a class -1 message with the text in TmpMsg.
        /// </summary>
        public ClassMsg MsgSend(ClassMsg refMsg, string userid, bool ab_waitform, string as_show,fm_waiting w_waiting)
        {
            ClassMsg rMsg = null;
            bool lb_showwaitform = (w_waiting == null);
            try
            {
                BussStruct bs = SendMsgToServerConvert(refMsg,false);
                rMsg = new ClassMsg(refMsg.MsgInfoClass, refMsg.ID, null);
                rMsg.Obj = bs;
                return rMsg;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                rMsg = new ClassMsg(-1, null, null);
                rMsg.TmpMsg = "接收消息异常：" + ex.Message;
                return rMsg;
            }
        }

        /// <summary>
        /// The short overloads default the server address and port from ClassUserInfo and the user
        /// to the session taxpayer code. They also allow caching. Empty operator and password
        /// strings make SendMsgToServerConvert use the session operator's own code and password.
        /// </summary>
        public BussStruct MsgSend(string userid, string as_show, ref BussStruct bs)
        {
            return this.MsgSend(ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user, userid, as_show, ref  bs, true, null,"","");
        }
        public BussStruct MsgSend(string as_show, ref BussStruct bs,string as_kpy,string as_kpypwd)
        {
            return MsgSend(ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user, this.selfInfo.Nsrbm, as_show, ref  bs, true, null, as_kpy, as_kpypwd);
        }
        /// <summary>
        /// Passing a caller-owned dialog means this call neither creates nor closes a wait form.
        /// Passing null makes the call show and close its own.
        /// </summary>
        public BussStruct MsgSend(string as_show, ref BussStruct bs, bool ab_cache, fm_waiting w_waiting)
        {
            return MsgSend(ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user, this.selfInfo.Nsrbm, as_show, ref  bs, ab_cache, w_waiting, "", "");
        }
        public BussStruct MsgSend(IPAddress ServerIP_user, int ServerPort_user, string userid, string as_show, ref BussStruct bs)
        {
            return MsgSend(ServerIP_user, ServerPort_user, userid, as_show, ref  bs, true, null, "", "");
        }
        public BussStruct MsgSend(ref BussStruct bs,fm_waiting w_waiting)
        {
            return this.MsgSend(ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user, this.selfInfo.Nsrbm, "", ref  bs,true, w_waiting, "", "");
        }
        /// <summary>
        /// Here the bool becomes ab_cache. The call goes to the overload that never shows a wait
        /// dialog.
        /// </summary>
        public BussStruct MsgSend(ref BussStruct bs, bool flag)
        {
            return this.MsgSend(ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user, this.selfInfo.Nsrbm, "", ref bs, flag, false, null, "", "");
        }

        /// <summary>
        /// Same checks and send path as the overload below, but with no wait dialog at all. Every
        /// failure comes back as a BussStruct whose retmsg starts with "err" plus sep_col, rather
        /// than as an exception.
        /// </summary>
        public BussStruct MsgSend(IPAddress ServerIP_user, int ServerPort_user, string userid, string as_show, ref BussStruct bs, bool ab_cache, bool flag, fm_waiting w_waiting, string as_kpy, string as_kpypwd)
        {
            BussStruct bs_ret = null;
            string ls_ret;
            try
            {
                // A request needs a business ID. It also needs at least as many data rows as
                // declared table groups, because each group must match at least one row.
                if (bs.bussid == null || bs.bussid == "")
                {
                    ls_ret = "业务逻辑ID无效！";
                }
                else if (bs.datacol.Length > bs.data.Length)
                {
                    ls_ret = "表/参数名称数目大于值参数数目！";
                }
                else
                {
                    // li_j walks bs.data while i walks bs.datacol. Each group consumes the run of
                    // consecutive rows carrying its table name in element 0.
                    int li_j = 0;
                    for (int i = 0; i < bs.datacol.Length; i++)
                    {
                        // A group entry must hold at least its table name.
                        if (bs.datacol[i].Length < 1)
                        {
                            ls_ret = "表/参数名称参数的第" + i + "个值数目无效！";
                            goto end;
                        }
                        // A data row must hold its table name plus at least one value, or a
                        // separator marker.
                        if (bs.data[li_j].Length < 2)
                        {
                            ls_ret = "值参数的第" + li_j + "个值数目无效！";
                            goto end;
                        }
                        // Groups and rows must appear in the same order. The first row of group i
                        // must carry the same name as datacol[i][0].
                        if (bs.datacol[i][0] != bs.data[li_j][0])
                        {
                            ls_ret = "表/参数名称参数的顺序(" + i + ")与值参数的顺序(" + li_j + ")不匹配！";
                            goto end;
                        }

                        // Consumes every row of the current table. Row and table separator rows
                        // are skipped without further checks.
                        do
                        {
                            if (bs.data[li_j][1] == BussStruct.rowSeperator || bs.data[li_j][1] == BussStruct.tblSeperator)
                            {
                                li_j++;
                            }
                            else
                            {
                                // A row normally has exactly as many entries as its group. A group
                                // holding only its name also accepts two-entry rows. For example,
                                // group {"p"} accepts row {"p","v"}, while group {"t","a","b"}
                                // needs rows like {"t","x","y"}.
                                if (bs.datacol[i].Length != bs.data[li_j].Length &&
                                    (bs.datacol[i].Length != 1 || bs.data[li_j].Length != 2))
                                {
                                    ls_ret = "表/参数名称参数的第" + i + "个值数目与值参数的第" + li_j + "个值的数目不匹配！";
                                    goto end;
                                }
                                // Null values pass. A value containing sep_col, sep_row or sep_tbl
                                // is refused, since those strings delimit fields, rows and tables
                                // in the sent text.
                                for (int j = 0; j < bs.data[li_j].Length; j++)
                                {
                                    if (bs.data[li_j][j] == null)
                                    {
                                    }
                                    else if (bs.data[li_j][j].IndexOf(BussStruct.sep_col) != -1)
                                    {
                                        ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_col + "】";
                                        goto end;
                                    }
                                    else if (bs.data[li_j][j].IndexOf(BussStruct.sep_row) != -1)
                                    {
                                        ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_row + "】";
                                        goto end;
                                    }
                                    else if (bs.data[li_j][j].IndexOf(BussStruct.sep_tbl) != -1)
                                    {
                                        ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_tbl + "】";
                                        goto end;
                                    }
                                }
                                // The run ends at the end of data, at an empty row, or at a row
                                // naming another table. Rows left after the last group are not
                                // visited.
                                li_j++;
                            }
                        } while (li_j < bs.data.Length && bs.data[li_j].Length != 0
                            && bs.datacol[i][0] == bs.data[li_j][0]);
                    }
                    // Message type 2 carries the request. Userid and Userpwd set to empty strings
                    // fall back to the session operator in SendMsgToServerConvert.
                    ClassMsg oMsg = new ClassMsg(2, userid, null);
                    oMsg.Userid = as_kpy;
                    oMsg.Userpwd = as_kpypwd;
                    // The send time is stamped to the millisecond on the request itself, so the
                    // caller's bs is changed as well.
                    bs.sendtime = System.DateTime.Now.ToString("yyyyMMddHHmmssFFF");
                    bs.version = ClassUserInfo.Sys_Version;
                    oMsg.Obj = bs;
                    // A null reply is turned into a "no reply" error below rather than returned.
                    bs_ret = this.SendMsgToServerConvert(oMsg,ab_cache);
                    if (bs_ret != null)
                        return bs_ret;
                    ls_ret = "未收到服务器返回信息！";
                }
                // Both validation failures and the null-reply case arrive here. The text gets the
                // "err"+sep_col prefix unless it already has it. Text no longer than that prefix
                // is left unchanged.
                end:
                bs_ret = new BussStruct();
                if (ls_ret.Length > 3 + BussStruct.sep_col.Length && ls_ret.Substring(0, 3 + BussStruct.sep_col.Length) != "err" + BussStruct.sep_col)
                    ls_ret = "err" + BussStruct.sep_col + ls_ret;
                bs_ret.retmsg = ls_ret;
                return bs_ret;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // Any exception is logged and reported the same way, as an "err"+sep_col message.
                ls_ret = "err" + BussStruct.sep_col + ex.Message;
                bs_ret = new BussStruct();
                bs_ret.retmsg = ls_ret;
                return bs_ret;
            }
        }

        /// <summary>
        /// Same validation and send as above, plus a wait dialog that this method shows and closes
        /// itself when w_waiting is null. A caller-supplied dialog is neither shown nor closed
        /// here.
        /// </summary>
        public BussStruct MsgSend(IPAddress ServerIP_user, int ServerPort_user, string userid, string as_show, ref BussStruct bs, bool ab_cache, fm_waiting w_waiting,string as_kpy,string as_kpypwd)
        {
            BussStruct bs_ret = null;
            Thread oThread = null;
            // Captured before w_waiting is reassigned below. It later tells the finally block
            // whether this call owns the dialog.
            bool lb_showwaitform = (w_waiting == null);
            try
            {
                string ls_ret;
                try
                {
                    if (bs.bussid == null || bs.bussid == "")
                    {
                        ls_ret = "业务逻辑ID无效！";
                    }
                    else if (bs.datacol.Length > bs.data.Length)
                    {
                        ls_ret = "表/参数名称数目大于值参数数目！";
                    }
                    else
                    {
                        int li_j = 0;
                        for (int i = 0; i < bs.datacol.Length; i++)
                        {
                            if (bs.datacol[i].Length < 1)
                            {
                                ls_ret = "表/参数名称参数的第" + i + "个值数目无效！";
                                goto end;
                            }
                            if (bs.data[li_j].Length < 2)
                            {
                                ls_ret = "值参数的第" + li_j + "个值数目无效！";
                                goto end;
                            }
                            if (bs.datacol[i][0] != bs.data[li_j][0])
                            {
                                ls_ret = "表/参数名称参数的顺序(" + i + ")与值参数的顺序(" + li_j + ")不匹配！";
                                goto end;
                            }

                            do
                            {
                                if (bs.data[li_j][1] == BussStruct.rowSeperator || bs.data[li_j][1] == BussStruct.tblSeperator)
                                {
                                    li_j++;
                                }
                                else
                                {
                                    if (bs.datacol[i].Length != bs.data[li_j].Length &&
                                        (bs.datacol[i].Length != 1 || bs.data[li_j].Length != 2))
                                    {
                                        ls_ret = "表/参数名称参数的第" + i + "个值数目与值参数的第" + li_j + "个值的数目不匹配！";
                                        goto end;
                                    }
                                    for (int j = 0; j < bs.data[li_j].Length; j++)
                                    {
                                        if (bs.data[li_j][j] == null)
                                        {
                                        }
                                        else if (bs.data[li_j][j].IndexOf(BussStruct.sep_col) != -1)
                                        {
                                            ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_col + "】";
                                            goto end;
                                        }
                                        else if (bs.data[li_j][j].IndexOf(BussStruct.sep_row) != -1)
                                        {
                                            ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_row + "】";
                                            goto end;
                                        }
                                        else if (bs.data[li_j][j].IndexOf(BussStruct.sep_tbl) != -1)
                                        {
                                            ls_ret = "数据(" + bs.datacol[i][j] + ")的值(" + li_j + "," + j + ")不能包含系统保留字【" + BussStruct.sep_tbl + "】";
                                            goto end;
                                        }
                                    }
                                    li_j++;
                                }
                            } while (li_j < bs.data.Length && bs.data[li_j].Length != 0
                                && bs.datacol[i][0] == bs.data[li_j][0]);
                        }
                        ClassMsg oMsg = new ClassMsg(2, userid, null);
                        oMsg.Userid = as_kpy;
                        oMsg.Userpwd = as_kpypwd;
                        bs.sendtime = System.DateTime.Now.ToString("yyyyMMddHHmmssFFF");
                        bs.version = ClassUserInfo.Sys_Version;
                        oMsg.Obj = bs;
                        // The dialog is tagged with the request's msgid and optional text.
                        // ShowDialog runs on a new thread so this thread can block on the socket.
                        if (lb_showwaitform)
                        {
                            w_waiting = new fm_waiting();
                            w_waiting.is_msgid = bs.msgid;
                            if (as_show != null)
                                w_waiting.SetShowText(as_show);
                            // ShowWaitFormRun reads the dialog from this field, so the field must
                            // be set before the thread starts.
                            this.iw_waiting = w_waiting;
                            oThread = new Thread(new ThreadStart(ShowWaitFormRun));
                            oThread.Start();
                            // Gives the dialog thread a short head start. The finally block still
                            // waits for ib_loaded before closing.
                            Thread.Sleep(20);
                        }
                        // The dialog stays up for the whole cache, sign and send sequence.
                        bs_ret = this.SendMsgToServerConvert(oMsg,ab_cache);
                        if (bs_ret != null)
                            return bs_ret;
                        ls_ret = "未收到服务器返回信息！";
                    }
                    end:
                    bs_ret = new BussStruct();
                    if (ls_ret.Length > 3 + BussStruct.sep_col.Length && ls_ret.Substring(0, 3 + BussStruct.sep_col.Length) != "err" + BussStruct.sep_col)
                        ls_ret = "err" + BussStruct.sep_col + ls_ret;
                    bs_ret.retmsg = ls_ret;
                    return bs_ret;
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                    ls_ret = "err" + BussStruct.sep_col + ex.Message;
                    bs_ret = new BussStruct();
                    bs_ret.retmsg = ls_ret;
                    return bs_ret;
                }
            }
            finally
            {
                // Only a form created here is closed, once its thread has shown it. Close is called
                // from this thread on a form shown by another thread, so failures are logged and ignored.
                if (lb_showwaitform)
                {
                    if (oThread != null)
                    {
                        try
                        {
                            while (!w_waiting.ib_loaded && oThread.IsAlive) Thread.Sleep(10);
                            w_waiting.CloseWindow();
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(string as_val)
        {
            // Escapes a value for a quoted SQL literal by doubling backslashes and single quotes.
            // For example, a'b becomes a''b. Null becomes an empty literal.
            if (as_val == null)
                return "";
            return as_val.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Stores a send-type or void request in the local wlfp_fptmp table within the cache
        /// limits. Returns "" when stored. Returns "-1" when the business ID is not cacheable, no
        /// limits row exists, or a limit is reached. Returns an "err|" text on database failure.
        /// </summary>
        private string MsgCache(ref BussStruct bs)
        {
            if (bs.bussid != BussID.save && bs.bussid != BussID.fpzf
                && bs.bussid != BussID.save_zhty
                && bs.bussid != BussID.save_jzy)
                return "-1";

            OleDbHelper odh = new OleDbHelper();
            // Copies data[1] without its table name, so ls_val[k] is data[1][k+1].
            string[] ls_val = new string[bs.data[1].Length - 1];
            Array.Copy(bs.data[1], 1, ls_val, 0, ls_val.Length);
            string isfpdm,isfphm,is_iszxbz,isfpzt;
            decimal idec_hjje;
            idec_hjje = 0;
            if (bs.bussid == BussID.save || bs.bussid == BussID.save_zhty ||
                bs.bussid == BussID.save_jzy)
            {
                // For save-type requests, the code, number, flag and amount come from fixed
                // positions of the first data row. A negative amount sets the status to "0".
                isfpdm = ls_val[0];
                isfphm = ls_val[1];
                is_iszxbz = ls_val[23];
                idec_hjje = Convert.ToDecimal(ls_val[16]);
                if (idec_hjje < 0)
                    isfpzt = "0";
                else
                    isfpzt = "1";
            }
            else
            {
                // For fpzf, the fields come from the single values of data rows 1, 2, 3 and 5.
                isfpdm = bs.data[1][1];
                isfphm = bs.data[2][1];
                is_iszxbz = bs.data[5][1];
                isfpzt = bs.data[3][1];
            }
            DataSet ods;

            try
            {
                // Reads the taxpayer's limits (hours, count, amount) for the invoice type found
                // through the invoice code.
                ods = odh.GetDataSet("select hczs, hcsj, hcje from ( select fpzlbm from bm_wlfp_fpdm where fp_dm = '" + SqlText(isfpdm) + "' ) a, nsrhcqx b"
                    + " where a.fpzlbm = b.fpzlbm and b.nsrbm = '" + SqlText(this.selfInfo.Nsrbm) + "'"
                    );
            }
            catch (Exception ex)
            {
                _log.Error("获取纳税人缓存权限信息失败：" + ex);
                return "err|获取纳税人缓存权限信息失败：" + ex.ToString();
            }
            // No limits row means caching is not allowed, reported as "-1".
            if (ods.Tables.Count < 1 || ods.Tables[0].Rows.Count < 1)
                return "-1";//表示无权限
            // The direct decimal casts require the three limit columns to come back as decimals.
            decimal nsrhczs = (decimal)ods.Tables[0].Rows[0][0];
            decimal nsrhcsj = (decimal)ods.Tables[0].Rows[0][1];
            decimal nsrhcje = (decimal)ods.Tables[0].Rows[0][2];

            try
            {
                ods = odh.GetDataSet("select hczs, hcsj, hcje from ( select fpzlbm from bm_wlfp_fpdm where fp_dm = '" + SqlText(isfpdm) + "' ) a, kprycqx b"
                    + " where a.fpzlbm = b.fpzlbm and b.ccode = '" + SqlText(this.selfInfo.Kpy_ccode) + "'");
            }
            catch (Exception ex)
            {
                _log.Error("获取开票员缓存权限信息失败：" + ex);
                return "err|获取开票员缓存权限信息失败：" + ex.ToString();
            }
            if (ods.Tables.Count < 1 || ods.Tables[0].Rows.Count < 1)
                return "-1";//表示无权限
            decimal kpyhczs = (decimal)ods.Tables[0].Rows[0][0];
            decimal kpyhcsj = (decimal)ods.Tables[0].Rows[0][1];
            decimal kpyhcje = (decimal)ods.Tables[0].Rows[0][2];

            //取最小的依据
            kpyhcsj = Math.Min(kpyhcsj, nsrhcsj);
            // The effective limit is the stricter of taxpayer and operator. For example, an
            // operator limit of 24 hours against a taxpayer limit of 12 hours gives 12.
            kpyhczs = Math.Min(kpyhczs, nsrhczs);
            kpyhcje = Math.Min(kpyhcje, nsrhcje);

            // Only BussID.save is checked against what is already waiting for upload.
            if (bs.bussid == BussID.save)
            {
                //判断时间纳税人级别
                //取最早未上传的时间
                //多少点后就不能开票了，发送前判断
                try
                {
                    // For rows still pending (uploadflag 0 or 1) of this taxpayer and operator,
                    // computes the hours since the earliest bcrq, the row count and the amount
                    // sum. Missing values become 0.
                    ods = odh.GetDataSet("select ifnull( timestampdiff( HOUR, date_format( min( bcrq ), '%Y-%m-%d %H:%i:%S' ), '"
                        + Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss") + "'), 0 ) as hcsj, count( 1 ) as hczs, ifnull( sum( fpje ), 0 ) hcje from wlfp_fptmp where nsrbm = '" + SqlText(this.selfInfo.Nsrbm) + "'"
                        + " and kpymc like '[" + SqlText(this.selfInfo.Kpy_ccode) + "]%' and ( uploadflag = '0' or uploadflag = '1' ) ");
                }
                catch (Exception ex)
                {
                    _log.Error("获取发票缓存信息失败1：" + ex);
                    return "err|获取发票缓存信息失败1：" + ex.ToString();
                }
                if (ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0)
                {
                    // The request is refused if any limit is reached. For example, with limits of
                    // 24 hours, 50 rows and 10000, pending values of 3 hours, 10 rows and 9500,
                    // and a new amount of 600, the sum 10100 exceeds 10000, so the result is "-1".
                    if (kpyhcsj <= (long)ods.Tables[0].Rows[0][0] || kpyhczs <= (long)ods.Tables[0].Rows[0][1]
                        || kpyhcje < (decimal)ods.Tables[0].Rows[0][2] + Convert.ToDecimal(ls_val[16])
                        )
                    {
                        return "-1";
                    }
                }
            }

            // The whole request is serialised to bytes and stored in sendmsg, with its length kept
            // in msglen.
            byte[] la_tmp = new ClassSerializers().SerializeBinary(bs).ToArray();

            string ls_str;
            // BussID.save inserts message type '01' with values from ls_val. Every other cacheable
            // ID inserts type '03', looking up fpzlbm from the invoice code and taking the number
            // from data[2][1].
            if (bs.bussid == BussID.save)
                ls_str = "insert into wlfp_fptmp ( nsrbm, msgtype, fpzlbm, fpdm, fphm, fpje, bcrq, kpymc, uploadflag, msglen ) values ( '"
                    + SqlText(ls_val[5]) + "', '01', '" + SqlText(ls_val[2])
                    + "', '" + SqlText(ls_val[0]) + "', '" + SqlText(ls_val[1]) + "', " + idec_hjje.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss")
                    + "', '[" + SqlText(selfInfo.Kpy_ccode) + "]" + SqlText(selfInfo.Kpy_cname) + "', '0', "
                    + la_tmp.Length + " )";
            else
                ls_str = "insert into wlfp_fptmp ( nsrbm, msgtype, fpzlbm, fpdm, fphm, bcrq, kpymc, uploadflag, msglen ) values ( '"
                    + SqlText(selfInfo.Nsrbm) + "', '03', (select fpzlbm from bm_wlfp_fpdm where fp_dm = '" + SqlText(isfpdm) + "'), '" + SqlText(isfpdm)
                    + "', '" + SqlText(bs.data[2][1]) + "', '" + Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss")
                    + "', '[" + SqlText(selfInfo.Kpy_ccode) + "]" + SqlText(selfInfo.Kpy_cname) + "', '0', "
                    + la_tmp.Length + " )";
            OleDbTransaction odx = null;
            OleDbConnection odc = null;
            OleDbCommand odm = null;
            OleDbParameter odpa = null;
            DataSet ods1 = null;
            try
            {
                // The insert and the later update share one transaction, so a row is never left
                // without its message bytes.
                odc = DBClass.GetConnection();
                odc.Open();
                odm = new OleDbCommand();
                odm.Connection = odc;
                odx = odc.BeginTransaction();
                odm.Transaction = odx;
            }
            catch (Exception ex)
            {
                // Setup failure releases what was opened before returning an error.
                if (odm != null)
                    odm.Dispose();
                if (odc != null && odc.State == ConnectionState.Open)
                    odc.Close();
                _log.Error("数据库连接初始化失败：" + ex);
                return "err|数据库连接初始化失败：" + ex.ToString();
            }
            try
            {
                odm.CommandText = ls_str;
                // Inserts first, then reads @@identity on the same connection to get the new tmpid
                // for the update.
                int li_tmpc_effected = odm.ExecuteNonQuery();
                ods1 = new DataSet();
                OleDbDataAdapter odad = new OleDbDataAdapter("select @@identity", odc);
                odad.Fill(ods1);
                long ll_tmpid = (long)ods1.Tables[0].Rows[0][0];
                // The binary message goes in through a parameter rather than being concatenated
                // into SQL text.
                odpa = new OleDbParameter("sendmsg", la_tmp);
                odm.Parameters.Add(odpa);
                odm.CommandText = "update wlfp_fptmp set sendmsg = @sendmsg where tmpid = " + ll_tmpid;
                odm.ExecuteNonQuery();
                odx.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the insert if either statement or the identity read fails.
                odx.Rollback();
                _log.Error("插入缓存数据失败：" + ex);
                return "err|获取发票缓存信息失败：" + ex.ToString();
            }
            finally
            {
                // The command and connection are released on success and failure alike.
                if (ods1 != null)
                    ods1.Dispose();
                odm.Dispose();
                odc.Close();
            }

            // An empty string tells the caller the request was cached.
            return "";
        }

        /// <summary>
        /// 显示等待框
        /// </summary>
        /// <param name="w_waiting">等待框传参引用</param>
        public void ShowWaitForm(ref fm_waiting w_waiting)
        {
            // Creates the dialog when the caller passed none. The ref parameter hands it back to
            // the caller.
            if (w_waiting == null)
                w_waiting = new fm_waiting();
            iw_waiting = w_waiting;

            Thread oThread = new Thread(new ThreadStart(ShowWaitFormRun));
            oThread.Start();
            // Join blocks the caller until the dialog closes, because ShowWaitFormRun returns only
            // then.
            oThread.Join();
        }
        /// <summary>
        /// Thread body for the wait dialog. It reads the dialog from iw_waiting.
        /// </summary>
        private void ShowWaitFormRun()
        {
            try
            {
                // ShowDialog runs a modal message loop on this thread until the dialog is closed.
                // Errors are logged and not rethrown.
                iw_waiting.ShowDialog();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 向服务器发送业务数据，并将结果返回
        /// </summary>
        /// <param name="msg">待发送的数据结构类</param>
        /// <param name="ab_cache">是否允许缓存发票数据</param>
        /// <returns>服务器返回的数据结构</returns>
        public BussStruct SendMsgToServerConvert(ClassMsg msg,bool ab_cache)
        {

            // Builds the request text, then caches it or signs it depending on session status,
            // sends it, and updates local authorisations after a stored or sent save. Every
            // outcome is a BussStruct, and errors are prefixed with "err" plus sep_col.
            BussStruct bs_ret = null;
            string ls_casign = "";
            // A message without a BussStruct cannot be serialised.
            if (msg.Obj == null)
            {
                bs_ret = new BussStruct();
                bs_ret.retmsg = "err" + BussStruct.sep_col + "消息格式不正确，无法发送！";
                return bs_ret;
            }
            string ls_msg;
            string ls_ret;
            BussStruct bs = (BussStruct)msg.Obj;


            // Header lines have the form "key:value" plus CRLF. The msgid combines the system
            // version, a second-level timestamp and fractional seconds from DateTime.Now.
            ls_msg = "msgid:00" + ClassUserInfo.Sys_Version + "|" + Sys_Timer.CurTime.ToString("yyyyMMddHHmmss") + System.DateTime.Now.ToString("FFFFF") + "\r\n";
            ls_msg += "bussid:" + bs.bussid + "\r\n";
            ls_msg += "sendtime:" + Sys_Timer.CurTime.ToString("yyyyMMddHHmmss") + "\r\n";
            // An empty Userid or Userpwd on the message falls back to the session operator's code
            // or password.
            if (msg.Userid == "")
                ls_msg += "userid:" + selfInfo.Kpy_ccode + "\r\n";
            else
                ls_msg += "userid:" + msg.Userid + "\r\n";
            if (msg.Userpwd == "")
                ls_msg += "userpwd:" + selfInfo.Kpy_pwd + "\r\n";
            else
                ls_msg += "userpwd:" + msg.Userpwd + "\r\n";
            // is_localinfo supplies the client name and its bracketed value, three machine
            // identifiers and the operating system, in positions 0 to 5.
            ls_msg += "cliname:" + selfInfo.is_localinfo[0] + "[" + selfInfo.is_localinfo[1] + "]\r\n";
            ls_msg += "clinetid:CPU:" + selfInfo.is_localinfo[2] + "HDDISK:" + selfInfo.is_localinfo[3] + "MAC:" + selfInfo.is_localinfo[4] + "\r\n";
            ls_msg += "cliopsys:" + selfInfo.is_localinfo[5] + "\r\n";
            string ls_tbl = null;
            // Each run of rows with the same table name becomes one "name:" line. Rows are joined
            // from element 1 with sep_col, and rows with two or more values get a trailing
            // sep_col. Separator rows add sep_row or sep_tbl. For example, {"t","A","B"}, a row
            // separator and {"t","C","D"} give t:A,B,<row>C,D, with sep_col written as a comma.
            for (int j = 0; j < bs.data.Length; j++)
            {
                if (ls_tbl != bs.data[j][0])
                {
                    ls_tbl = bs.data[j][0];
                    if (j > 0)
                        ls_msg += "\r\n";
                    ls_msg += ls_tbl + ":";
                }
                if (bs.data[j][1] == BussStruct.rowSeperator)
                {
                    ls_msg += BussStruct.sep_row;
                }
                else if (bs.data[j][1] == BussStruct.tblSeperator)
                    ls_msg += BussStruct.sep_tbl;
                else
                    ls_msg += string.Join(BussStruct.sep_col, bs.data[j], 1, bs.data[j].Length
                        - 1) + (bs.data[j].Length > 2 ? BussStruct.sep_col : "");
            }
            // Terminates the last table line.
            ls_msg += "\r\n";

            // 处理票种状态，历史发票不需要缓存
            if (selfInfo.status == 2 || selfInfo.status == 3)
            {
                #region 发票缓存
                // Caching is tried only when the caller allows it. CaUtility.MsgCache returns ""
                // when it stored the message, "-1" at its limit, and "-2" to go on sending. Any
                // other text is an error.
                if (ab_cache)
                {
                    string ls_cache_ret = CaUtility.MsgCache(ls_msg, bs);
                    if (ls_cache_ret == "")
                    {
                        // After a cached save, local authorisations are updated. Data value 17
                        // greater than zero passes "1", otherwise "0".
                        if (bs.bussid == BussID.save || bs.bussid == BussID.save_zhty)
                        {
                            string is_iszf;
                            if (Convert.ToDecimal(bs.data[1][17]) > 0)
                                is_iszf = "1";
                            else
                                is_iszf = "0";
                            if (is_iszf == "0" || is_iszf == "1")
                            {
                                string ls_temret =
                                    selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs, is_iszf, "0");
                                if (ls_temret != "")
                                {
                                    bs_ret = new BussStruct();
                                    bs_ret.retmsg = "err" + BussStruct.sep_col + "发票缓存成功，但更新权限失败：" + ls_temret + "\r\n建议重新登录再进行开票操作！";
                                    return bs_ret;
                                }
                            }
                        }
                        // A cached request is answered "ok" without contacting the server.
                        bs_ret = new BussStruct();
                        bs_ret.retmsg = "ok";
                        return bs_ret;
                    }
                    else if (ls_cache_ret != "-1" && ls_cache_ret != "-2")
                    {
                        // Other texts become errors, given the prefix when it is missing.
                        bs_ret = new BussStruct();
                        if (ls_cache_ret.Length > 3 + BussStruct.sep_col.Length && ls_cache_ret.Substring(0, 3 + BussStruct.sep_col.Length) != "err" + BussStruct.sep_col)
                            ls_cache_ret = "err" + BussStruct.sep_col + ls_cache_ret;
                        bs_ret.retmsg = ls_cache_ret;
                        return bs_ret;
                    }
                    else if (ls_cache_ret == "-1")
                    {
                        // "-1" stops the request with a limit message. "-2" falls through to
                        // signing and sending.
                        bs_ret = new BussStruct();
                        bs_ret.retmsg = "err" + BussStruct.sep_col + "发票数据缓存达到限制，不能再进行缓存，请先等发票上传到服务器后再进行发票操作！";
                        return bs_ret;
                    }
                }
                #endregion

                // The whole text is signed. A non-empty return from Base_DataSign is an error
                // text, and no request is sent.
                ls_ret = CaUtility.Base_DataSign(ls_msg, ref ls_casign);
                if (ls_ret != "")
                {
                    bs_ret = new BussStruct();
                    bs_ret.retmsg = "err" + BussStruct.sep_col + "获取数据签名失败：" + ls_ret;
                    return bs_ret;
                }
                // The signature line and the |EOF| marker close the message. SendMsgToServerDirect
                // expects the same marker in the reply.
                ls_msg = ls_msg + "casign:" + ls_casign + "\r\n|EOF|";
            }
            else
            {
                // Sessions in other statuses send a fixed casign value instead of a signature.
                ls_msg += "casign:CA签名\r\n|EOF|";
            }
            bs_ret = this.SendMsgToServerDirect(ls_msg, bs.bussid, "2.1.0.10");
            // Only a reply parsed as "ok" updates local authorisations after a save, using the
            // same flag rule as the cache path.
            if (bs_ret.retmsg == "ok")
            {
                if (bs.bussid == BussID.save || bs.bussid == BussID.save_zhty)
                {
                    string is_iszf;
                    if (Convert.ToDecimal(bs.data[1][17]) > 0)
                        is_iszf = "1";
                    else
                        is_iszf = "0";
                    if (is_iszf == "0" || is_iszf == "1")
                    {
                        string ls_temret =
                            selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs, is_iszf, "0");
                        if (ls_temret != "")
                        {
                            bs_ret = new BussStruct();
                            bs_ret.retmsg = "err" + BussStruct.sep_col + "发票保存成功，但更新本地权限失败："
                                + ls_temret + "\r\n建议重新登录再进行开票操作！";
                            return bs_ret;
                        }
                    }
                }
            }
            return bs_ret;
        }

        public BussStruct SendMsgToServerDirect(string ls_msg, string as_bussid, string as_version)
        {

            string ls_ret;
            // Sends to the server list and port held on ClassUserInfo, and returns the raw reply
            // text.
            ls_ret = SocketBIZ.SocketSendReceive(ClassUserInfo.ServerIPs_user, ClassUserInfo.ServerPort_user, ls_msg);
            BussStruct ret_struct = new BussStruct();

            // The socket layer reports a failed connection through this exact text.
            if (ls_ret.Equals("服务器连接失败！"))
            {
                ret_struct.retmsg = "err" + BussStruct.sep_col + "服务器连接失败！";
                return ret_struct;
            }
            else
            {
                // The reply must contain |EOF| after at least one character. Anything after the
                // marker is discarded.
                int lin = ls_ret.IndexOf("|EOF|");
                if (lin < 1)
                {
                    ls_ret = "err" + BussStruct.sep_col + "服务器返回信息格式有误！";
                }
                else
                {
                    ls_ret = ls_ret.Substring(0, lin);
                    // A reply not starting with as_return:ok keeps only the part before its casign
                    // line, as text, for the mapping below.
                    if (!ls_ret.StartsWith("as_return:ok", StringComparison.Ordinal))
                    {
                        string[] ls_retstr = ls_ret.Split(new string[] { "\r\ncasign:" },
                            StringSplitOptions.RemoveEmptyEntries);
                        ls_ret = ls_retstr[0] + "\r\n";
                    }
                    else
                    {
                        // An ok reply is parsed into rows. retmsg becomes "ok" or a parse error.
                        ls_ret = SplitSrvMsg(ls_ret, ref ret_struct);
                    }
                }
                ret_struct.retmsg = ls_ret;
                // 13 is the length of "as_return:sys" and of "as_return:err". A sys reply becomes
                // a server parse-failure error with the text after the prefix.
                if (ret_struct.retmsg.Length > 13 + BussStruct.sep_col.Length && ret_struct.retmsg.Substring(0, 13 + BussStruct.sep_col.Length) == "as_return:sys" + BussStruct.sep_col
                    )
                {
                    ret_struct.retmsg = "err" + BussStruct.sep_col + "服务器解析失败："
                        + ret_struct.retmsg.Substring(13 + BussStruct.sep_col.Length);
                }


                // 直接返回信息错误消息
                if (ret_struct.retmsg.Length > 13 + BussStruct.sep_col.Length && ret_struct.retmsg.Substring(0, 13 + BussStruct.sep_col.Length) == "as_return:err" + BussStruct.sep_col
                    )
                {
                    // Strips the server error prefix. For example, as_return:err plus sep_col plus
                    // "denied" becomes "err" plus sep_col plus "denied".
                    ret_struct.retmsg = "err" + BussStruct.sep_col
                        + ret_struct.retmsg.Substring(13 + BussStruct.sep_col.Length);
                }
                // The reply is stamped with the request's business ID, the given version and the
                // local receive time.
                ret_struct.bussid = as_bussid;
                ret_struct.version = as_version;
                ret_struct.recvtime = Sys_Timer.CurTime.ToString("yyyyMMddHHmmssFFF");
                return ret_struct;
            }
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// Parses an ok reply into bs_ret. Each line "name:value" becomes rows named after the
        /// table, with row and table separator rows between them. datacol gets one name-only entry
        /// per run of equal names. Returns "ok", or an error text on a line without a name.
        /// </summary>
        public static string SplitSrvMsg(string as_srvmsg, ref BussStruct bs_ret)
        {
            int tmpi;
            string c;
            // The text after the casign line is the server signature. The text before it is the
            // data.
            string[] ls_msg_0 = as_srvmsg.Split(
                new string[] { "\r\ncasign:" }, StringSplitOptions.RemoveEmptyEntries
                );
            // Init_retmsg keeps the unsigned body with a CRLF restored, and Init_casign keeps the
            // signature without its trailing CRLF.
            bs_ret.Init_retmsg = ls_msg_0[0] + "\r\n";
            if (ls_msg_0.Length > 1)
            {
                if (ls_msg_0[1].Substring(ls_msg_0[1].Length - 2, 2) == "\r\n")
                    bs_ret.Init_casign = ls_msg_0[1].Substring(
                        0, ls_msg_0[1].Length - 2
                        );
                else
                    bs_ret.Init_casign = ls_msg_0[1];
            }
            // Empty lines are dropped by the split. Whitespace-only lines are skipped below.
            string[] ls_msg = ls_msg_0[0].Split(new string[] { "\r\n" },
                StringSplitOptions.RemoveEmptyEntries);
            string[] ls_tbl = new string[ls_msg.Length];//参数名
            string[] ls_sv;
            int li_jlen = 0;
            string[][][] ls_tv = new string[ls_msg.Length][][];
            int j, k;
            // 解析返回值到数组
            for (int i = 0; i < ls_msg.Length; i++)
            {
                // Skipped lines leave their ls_tbl and ls_tv slots unset.
                if (ls_msg[i].Length < 1 || ls_msg[i].Trim().Length < 1)
                    continue;
                // The colon must follow at least one character, so a line starting with ':' is
                // rejected as malformed.
                tmpi = ls_msg[i].IndexOf(":");
                if (tmpi < 1)
                {
                    c = "err" + BussStruct.sep_col + "服务器返回信息格式有误！";
                    _log.Debug("服务器返回信息参数名未找到：" + as_srvmsg);
                    return c;
                }
                ls_tbl[i] = ls_msg[i].Substring(0, tmpi);
                ls_msg[i] = ls_msg[i].Substring(tmpi + 1);
                // A value starting with "ok" plus sep_col loses that prefix. This covers the
                // as_return line.
                if (ls_msg[i].Length > 2 + BussStruct.sep_col.Length && ls_msg[i].Substring(0, 2 + BussStruct.sep_col.Length) == "ok" + BussStruct.sep_col)
                    ls_msg[i] = ls_msg[i].Substring(2 + BussStruct.sep_col.Length);

                // sep_tbl splits a line into table segments, and sep_row splits each segment into
                // rows.
                ls_sv = ls_msg[i].Split(new string[] { BussStruct.sep_tbl },
                    StringSplitOptions.None);
                if (ls_sv.Length == 0)
                    continue;
                ls_tv[i] = new string[ls_sv.Length][];

                for (int z = 0; z < ls_sv.Length; z++)
                {
                    ls_tv[i][z] = ls_sv[z].Split(new string[] { BussStruct.sep_row },
                        StringSplitOptions.None);
                    // Counts two slots per row and removes one per line below. The result covers
                    // the rows, one row separator between rows and one table separator between
                    // segments. For example, segments of 2 and 3 rows give 2*5-1 = 9 slots.
                    li_jlen += ls_tv[i][z].Length * 2;
                }
                li_jlen--;
            }
            bs_ret.data = new string[li_jlen][];

            j = 0;
            // 加入数据到bs_ret
            for (int i = 0; i < ls_tv.Length; i++)
            {
                for (int h = 0; h < ls_tv[i].Length; h++)
                {
                    // A second or later segment of the same line is preceded by a table separator
                    // row.
                    if (h > 0)
                    {
                        bs_ret.data[j] = new string[2];
                        bs_ret.data[j][0] = ls_tbl[i];
                        bs_ret.data[j++][1] = BussStruct.tblSeperator;
                    }
                    for (int g = 0; g < ls_tv[i][h].Length; g++)
                    {
                        // Each row becomes the table name followed by its values, split on
                        // sep_col. A trailing sep_col therefore leaves an empty last value.
                        bs_ret.data[j++] = (ls_tbl[i] + BussStruct.sep_col
                            + ls_tv[i][h][g]).Split(new string[] { BussStruct.sep_col },
                            StringSplitOptions.None);
                        // A row separator is placed between rows of a segment, but not after the
                        // last one.
                        if (g < ls_tv[i][h].Length - 1)
                        {
                            bs_ret.data[j] = new string[2];
                            bs_ret.data[j][0] = ls_tbl[i];
                            bs_ret.data[j++][1] = BussStruct.rowSeperator;
                        }
                    }
                }
            }
            // 加入表名到bs_ret
            k = 0;
            // Counts runs of consecutive equal names, so lines sharing a name back to back yield
            // one datacol entry.
            for (int i = 0; i < ls_tbl.Length; i++)
            {
                if (i > 0 && ls_tbl[i] == ls_tbl[i - 1])
                    continue;
                k++;
            }
            bs_ret.datacol = new string[k][];
            k = 0;
            for (int i = 0; i < ls_tbl.Length; i++)
            {
                if (i > 0 && ls_tbl[i] == ls_tbl[i - 1])
                    continue;
                bs_ret.datacol[k++] = new string[] { ls_tbl[i] };
            }
            // Success is reported both in bs_ret.retmsg and as the return value.
            c = "ok";
            bs_ret.retmsg = c;
            return c;
        }

        /// <summary>
        /// Returns the text after an "err"+sep_col prefix. For example, "err" plus sep_col plus
        /// "timeout" gives "timeout". Text no longer than the prefix, or without it, is returned
        /// unchanged.
        /// </summary>
        public static string GetErrorMsgTxt(string as_retmsg)
        {
            if (as_retmsg.Length <= 3 + BussStruct.sep_col.Length)
                return as_retmsg;
            if (as_retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                return as_retmsg.Substring(3 + BussStruct.sep_col.Length);
            else
                return as_retmsg;
        }
        #endregion
    }
}
