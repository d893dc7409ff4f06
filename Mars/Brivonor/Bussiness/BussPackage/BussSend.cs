/*
 * Builds business messages, checks them, sends them to a server and turns the replies back into
 * BussStruct objects. Most MsgSend overloads fill in the server address from ClassUserInfo and the
 * user id from the shared selfInfo, then pass on to a full overload. That overload checks the
 * structure with CheckBussStruct, stamps the send time and version, and calls
 * SendMsgToServerConvert. SendMsgToServerConvert writes the data rows as line-based text, then
 * either hands the text to a local cache or signs it and passes it to SendMsgToServerDirect.
 * SendMsgToServerDirect does the socket exchange and parses the reply through SplitSrvMsg.
 * Failures come back in retmsg as text that starts with "err" plus sep_col rather than as
 * exceptions, and GetErrorMsgTxt removes that prefix again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using log4net;

namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>
    /// Instance state is the current user's info and the waiting form, which the send methods share
    /// with the thread that shows the form.
    /// </summary>
    public class BussSend
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Gives the header and cache code its values: Nsrbm, Kpy_ccode, Kpy_cname, Kpy_pwd,
        /// is_localinfo, status and sdhAuth. It is set once, by a constructor.
        /// </summary>
        private readonly ClassUserInfo selfInfo = null;

        /// <summary>
        /// Hand-off slot for the form that ShowWaitFormRun shows on a separate thread. It must be
        /// assigned before that thread starts, and each later send that creates a form overwrites
        /// it.
        /// </summary>
        fm_waiting iw_waiting = null;


        /// <summary>
        /// The ref modifier changes nothing here: both constructors store the same reference in
        /// selfInfo and leave the argument as it is.
        /// </summary>
        public BussSend(ref ClassUserInfo fm)
        {
            selfInfo = fm;
        }
        public BussSend(ClassUserInfo fm)
        {
            selfInfo = fm;
        }

        /// <summary>
        /// 终端消息发送
        /// </summary>
        public ClassMsg MsgSend(ClassMsg refMsg, string userid, bool ab_waitform, string as_show, fm_waiting w_waiting)
        {
            try
            {
                Brivonor.Entity.BussStruct bs = SendMsgToServerConvert(refMsg, false);
                ClassMsg msg = new ClassMsg(refMsg.MsgInfoClass, refMsg.ID, null);
                msg.Obj = bs;
                return msg;
            }
            catch (Exception e)
            {
                // Any exception gives the caller a ClassMsg with class -1 and the error text in
                // TmpMsg, instead of a thrown exception.
                _log.Error(e.Message);
                ClassMsg msg = new ClassMsg(-1, null, null);
                msg.TmpMsg = "接收消息异常：" + e.Message;
                return msg;
            }
        }


        /// <summary>
        /// Uses the shared server address with caching on and no waiting form, so the full overload
        /// creates and shows its own form. The empty clerk id and password make
        /// SendMsgToServerConvert fall back to selfInfo's clerk code and password.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(String userid, String as_show, ref Brivonor.Entity.BussStruct bs)
        {
            return MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, userid, as_show, ref bs, true, null, "", "");
        }

        /// <summary>
        /// Sends as the taxpayer in selfInfo with explicit clerk credentials. These replace
        /// selfInfo's clerk code and password in the message header.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(String as_show, ref Brivonor.Entity.BussStruct bs, String as_kpy, String as_kpypwd)
        {
            return MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, as_show, ref bs, true, null, as_kpy, as_kpypwd);
        }

        /// <summary>
        /// Lets the caller switch caching off and pass its own waiting form. Passing null makes the
        /// full overload create one.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(String as_show, ref Brivonor.Entity.BussStruct bs, bool ab_cache, fm_waiting w_waiting)
        {
            return MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, as_show, ref bs, ab_cache, w_waiting, "", "");
        }

        /// <summary>
        /// Sends with a user id chosen by the caller and default settings otherwise: caching on, a
        /// newly created waiting form, and selfInfo's clerk credentials.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(System.Net.IPAddress ServerIP, int ServerPort, String userid, String as_show, ref Brivonor.Entity.BussStruct bs)
        {
            return MsgSend(ServerIP, ServerPort, userid, as_show, ref bs, true, null, "", "");
        }

        /// <summary>
        /// A non-null w_waiting stops the full overload from creating, showing or closing a form,
        /// so that form stays the caller's to manage.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(ref Brivonor.Entity.BussStruct bs, fm_waiting w_waiting)
        {
            return MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "", ref bs, true, w_waiting, "", "");
        }

        /// <summary>
        /// Picks the overload with a second bool, which never creates a waiting form. The flag
        /// argument here arrives there as ab_cache.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(ref Brivonor.Entity.BussStruct bs, bool flag)
        {
            return MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "", ref bs, flag, false, null, "", "");
        }

        /// <summary>
        /// Returns null when bs is well formed, otherwise the first problem found, as a message.
        /// Each datacol entry starts with a table or parameter name. The data rows follow datacol's
        /// order, each row starting with its name, with separator rows between them whose second
        /// cell is rowSeperator or tblSeperator.
        /// </summary>
        private static string CheckBussStruct(Brivonor.Entity.BussStruct bs)
        {
            // A null bs, datacol or data throws here, and the catch blocks of the calling MsgSend
            // overloads turn that into an err retmsg.
            if (bs.bussid == null || bs.bussid == "")
            {
                return "业务逻辑ID无效！";
            }
            // Each name needs at least one data row, so datacol cannot have more entries than data
            // has rows.
            if (bs.datacol.Length > bs.data.Length)
            {
                return "表/参数名称数目大于值参数数目！";
            }
            int j = 0;
            for (int i = 0; i < bs.datacol.Length; i++)
            {
                if (bs.datacol[i].Length < 1)
                {
                    return "表/参数名称参数的第" + i + "个值数目无效！";
                }
                // The first row of each name needs the name plus at least one value. Its name must
                // equal datacol[i][0], which forces data into datacol's order.
                if (bs.data[j].Length < 2)
                {
                    return "值参数的第" + j + "个值数目无效！";
                }
                if (bs.datacol[i][0] != bs.data[j][0])
                {
                    return "表/参数名称参数的顺序(" + i + ")与值参数的顺序(" + j + ")不匹配！";
                }
                // Takes in every consecutive row that carries the same name. It stops at the end
                // of data, at an empty row, or at the next name.
                do
                {
                    // Separator rows only move j forward; their cells are not checked.
                    if (bs.data[j][1] == Brivonor.Entity.BussStruct.rowSeperator || bs.data[j][1] == Brivonor.Entity.BussStruct.tblSeperator)
                    {
                        j++;
                    }
                    else
                    {
                        // A row needs exactly as many cells as datacol[i], except that a name-only
                        // datacol entry of length 1 accepts rows with a single value, of length 2.
                        // Example: datacol {"p"} with row {"p","5"} passes, but datacol
                        // {"t","c1","c2"} with row {"t","v"} fails, since 3 is not 2 and it is not
                        // the 1-to-2 case.
                        if (bs.datacol[i].Length != bs.data[j].Length && (bs.datacol[i].Length != 1 || bs.data[j].Length != 2))
                        {
                            return "表/参数名称参数的第" + i + "个值数目与值参数的第" + j + "个值的数目不匹配！";
                        }
                        // Null cells are allowed. Every other cell, including the name, must be
                        // free of sep_col, sep_row and sep_tbl, because SendMsgToServerConvert
                        // joins values with these separators and an embedded one would shift the
                        // fields.
                        for (int m = 0; m < bs.data[j].Length; m++)
                        {
                            if (bs.data[j][m] == null)
                            {
                                continue;
                            }
                            if (bs.data[j][m].IndexOf(Brivonor.Entity.BussStruct.sep_col) != -1)
                            {
                                return "数据(" + bs.datacol[i][m] + ")的值(" + j + "," + m + ")不能包含系统保留字【" + Brivonor.Entity.BussStruct.sep_col + "】";
                            }
                            if (bs.data[j][m].IndexOf(Brivonor.Entity.BussStruct.sep_row) != -1)
                            {
                                return "数据(" + bs.datacol[i][m] + ")的值(" + j + "," + m + ")不能包含系统保留字【" + Brivonor.Entity.BussStruct.sep_row + "】";
                            }
                            if (bs.data[j][m].IndexOf(Brivonor.Entity.BussStruct.sep_tbl) != -1)
                            {
                                return "数据(" + bs.datacol[i][m] + ")的值(" + j + "," + m + ")不能包含系统保留字【" + Brivonor.Entity.BussStruct.sep_tbl + "】";
                            }
                        }
                        j++;
                    }
                } while (j < bs.data.Length && bs.data[j].Length != 0 && bs.datacol[i][0] == bs.data[j][0]);
            }
            return null;
        }

        /// <summary>
        /// Checks and sends the same way as the overload that follows it, but never shows a waiting
        /// form.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(System.Net.IPAddress ServerIP, int ServerPort, String userid, String as_show, ref Brivonor.Entity.BussStruct bs, bool ab_cache, bool flag, fm_waiting w_waiting, String as_kpy, String as_kpypwd)
        {
            try
            {
                string c = CheckBussStruct(bs);
                if (c == null)
                {
                    ClassMsg msg = new ClassMsg(2, userid, null);
                    // An empty as_kpy or as_kpypwd makes SendMsgToServerConvert use selfInfo's
                    // clerk code or password instead.
                    msg.Userid = as_kpy;
                    msg.Userpwd = as_kpypwd;
                    // sendtime uses the local clock to milliseconds, and the FFF specifier drops
                    // trailing zeros, so 120 ms is written as 12. The message header built later
                    // takes its own times from Sys_Timer.CurTime.
                    bs.sendtime = System.DateTime.Now.ToString("yyyyMMddHHmmssFFF");
                    bs.version = ClassUserInfo.Sys_Version;
                    msg.Obj = bs;

                    // Only a null result falls through to the generic "no reply from server" error
                    // below.
                    Brivonor.Entity.BussStruct re = SendMsgToServerConvert(msg, ab_cache);
                    if (re != null)
                    {
                        return re;
                    }
                    c = "未收到服务器返回信息！";
                }
                Brivonor.Entity.BussStruct bs2 = new Brivonor.Entity.BussStruct();
                // Checking and no-reply messages get the "err" plus sep_col prefix unless they
                // already carry it. Texts no longer than that prefix are left as they are: if
                // sep_col were one character, a message of four characters or fewer would stay
                // without the prefix.
                if (c.Length > 3 + Brivonor.Entity.BussStruct.sep_col.Length && c.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) != "err" + Brivonor.Entity.BussStruct.sep_col)
                    c = "err" + Brivonor.Entity.BussStruct.sep_col + c;
                bs2.retmsg = c;
                return bs2;
            }
            catch (Exception e)
            {
                // Exceptions, including one thrown by CheckBussStruct on malformed arrays, come
                // back as an err-prefixed retmsg instead of propagating.
                _log.Error(e);
                string c = "err" + Brivonor.Entity.BussStruct.sep_col + e.Message;
                Brivonor.Entity.BussStruct bs2 = new Brivonor.Entity.BussStruct();
                bs2.retmsg = c;
                return bs2;
            }
        }

        /// <summary>
        /// Full send path with an optional waiting form. When w_waiting is null, so flag is true,
        /// it creates a form and shows it modally on a new thread through iw_waiting. The finally
        /// block closes that form after the send. A form passed in by the caller is neither shown
        /// nor closed here.
        /// </summary>
        public Brivonor.Entity.BussStruct MsgSend(System.Net.IPAddress ServerIP, int ServerPort, String userid, String as_show, ref Brivonor.Entity.BussStruct bs, bool ab_cache, fm_waiting w_waiting, String as_kpy, String as_kpypwd)
        {
            bool flag = w_waiting == null;
            Thread t = null;
            try
            {
                string c = CheckBussStruct(bs);
                if (c == null)
                {
                    ClassMsg msg = new ClassMsg(2, userid, null);
                    msg.Userid = as_kpy;
                    msg.Userpwd = as_kpypwd;
                    bs.sendtime = System.DateTime.Now.ToString("yyyyMMddHHmmssFFF");
                    bs.version = ClassUserInfo.Sys_Version;
                    msg.Obj = bs;
                    if (flag)
                    {
                        w_waiting = new fm_waiting();
                        w_waiting.is_msgid = bs.msgid;
                        if (as_show != null)
                            w_waiting.SetShowText(as_show);
                        // ShowWaitFormRun reads iw_waiting, so the field must hold the new form
                        // before the thread starts.
                        iw_waiting = w_waiting;
                        t = new Thread(new ThreadStart(ShowWaitFormRun));
                        t.Start();
                        // A short pause gives the form's thread a head start before the blocking
                        // send.
                        Thread.Sleep(20);
                    }

                    Brivonor.Entity.BussStruct re = SendMsgToServerConvert(msg, ab_cache);
                    if (re != null)
                    {
                        return re;
                    }
                    c = "未收到服务器返回信息！";
                }
                Brivonor.Entity.BussStruct bs2 = new Brivonor.Entity.BussStruct();
                if (c.Length > 3 + Brivonor.Entity.BussStruct.sep_col.Length && c.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) != "err" + Brivonor.Entity.BussStruct.sep_col)
                    c = "err" + Brivonor.Entity.BussStruct.sep_col + c;
                bs2.retmsg = c;
                return bs2;
            }
            catch (Exception e)
            {
                _log.Error(e);
                string c = "err" + Brivonor.Entity.BussStruct.sep_col + e.Message;
                Brivonor.Entity.BussStruct bs2 = new Brivonor.Entity.BussStruct();
                bs2.retmsg = c;
                return bs2;
            }
            finally
            {
                // Runs on every way out, including the early returns, but only for a form this
                // method created and whose thread it started. A failed check leaves t null and
                // skips the closing.
                if (flag && t != null)
                {
                    try
                    {
                        // The form is closed once its thread has shown it, else it would open later.
                        while (!w_waiting.ib_loaded && t.IsAlive) Thread.Sleep(10);
                        // Errors while closing are only logged, so they do not replace the result
                        // that is already being returned.
                        w_waiting.CloseWindow();
                    }
                    catch (Exception e)
                    {
                        _log.Error(e);
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query on a new connection from DBClass and returns the filled DataSet. The
        /// adapter opens and closes the connection itself, and the adapter and connection are both
        /// disposed on return. OleDb matches parameters by position, so they must be passed in the
        /// order of the placeholders in sql.
        /// </summary>
        private static DataSet GetDataSet(string sql, params System.Data.OleDb.OleDbParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (System.Data.OleDb.OleDbConnection conn = DBClass.GetConnection())
            using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(sql, conn))
            {
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Decides whether an invoice message may be kept locally instead of sent, and if so stores
        /// it in wlfp_fptmp. Returns "" when stored. Returns "-1" when the bussid cannot be cached,
        /// when a permission lookup finds no row, or when a limit would be passed. A database
        /// failure gives an "err|" text.
        /// </summary>
        private string MsgCache(ref Brivonor.Entity.BussStruct bs)
        {
            if (bs.bussid != BussID.save && bs.bussid != BussID.fpzf && bs.bussid != BussID.save_zhty && bs.bussid != BussID.save_jzy)
                return "-1";

            // col is the row at index 1 without its first cell, so col[k] is bs.data[1][k+1]. For
            // example col[16] is bs.data[1][17], the same cell that SendMsgToServerConvert
            // compares with zero.
            String[] col = new String[bs.data[1].Length - 1];
            Array.Copy(bs.data[1], 1, col, 0, col.Length);
            String as_fp_dm = "", as_fp_hm = "", as_kpymc = "";
            decimal ldc_fpje = 0;
            string hc_sync = "";

            // Save-type ids read as_fp_dm, as_fp_hm, as_kpymc and ldc_fpje from col[0], col[1],
            // col[23] and col[16]. A negative amount sets hc_sync to "0", any other amount to "1".
            if (bs.bussid == BussID.save || bs.bussid == BussID.save_zhty || bs.bussid == BussID.save_jzy)
            {
                as_fp_dm = col[0];
                as_fp_hm = col[1];
                as_kpymc = col[23];
                ldc_fpje = Convert.ToDecimal(col[16]);
                if (ldc_fpje < 0)
                    hc_sync = "0";
                else
                    hc_sync = "1";
            }
            else
            {
                // For fpzf, the values come from the second cell of data rows 1, 2, 5 and 3, which
                // are single-value parameter rows.
                as_fp_dm = bs.data[1][1];
                as_fp_hm = bs.data[2][1];
                as_kpymc = bs.data[5][1];
                hc_sync = bs.data[3][1];
            }

            DataSet ds;
            try
            {
                // The limits are found through the fpzlbm that bm_wlfp_fpdm maps as_fp_dm to. The
                // first nsrhcqx row for this taxpayer gives hczs, hcsj and hcje.
                ds = GetDataSet(@"select hczs, hcsj, hcje from ( select fpzlbm from bm_wlfp_fpdm where fp_dm = @fp_dm ) a, nsrhcqx b where a.fpzlbm = b.fpzlbm and b.nsrbm = @nsrbm",
                    new System.Data.OleDb.OleDbParameter("fp_dm", as_fp_dm ?? ""),
                    new System.Data.OleDb.OleDbParameter("nsrbm", selfInfo.Nsrbm ?? ""));
            }
            catch (Exception e)
            {
                _log.Error(@"获取纳税人缓存权限信息失败：" + e);
                return "err|获取纳税人缓存权限信息失败：" + e.ToString();
            }

            // When no row is found, "-1" is returned without any further database access.
            if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                return "-1";
            }

            //验证不成功，表示没有权限，不用上传查询，直接返回即可
            decimal dc_org_hczs = (decimal)ds.Tables[0].Rows[0][0];
            // These direct casts need the provider to return the columns as decimal; any other
            // numeric type throws InvalidCastException.
            decimal dc_org_hcsj = (decimal)ds.Tables[0].Rows[0][1];
            decimal dc_org_hcje = (decimal)ds.Tables[0].Rows[0][2];

            try
            {
                // The same three limits are read for the clerk, from kprycqx by Kpy_ccode, and
                // again no row means "-1".
                ds = GetDataSet(@"select hczs, hcsj, hcje from ( select fpzlbm from bm_wlfp_fpdm where fp_dm = @fp_dm ) a, kprycqx b where a.fpzlbm = b.fpzlbm and b.ccode = @ccode",
                    new System.Data.OleDb.OleDbParameter("fp_dm", as_fp_dm ?? ""),
                    new System.Data.OleDb.OleDbParameter("ccode", selfInfo.Kpy_ccode ?? ""));
            }
            catch (Exception e)
            {
                _log.Error(@"获取开票员缓存权限信息失败：" + e);
                return "err|获取开票员缓存权限信息失败：" + e.ToString();
            }

            if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                return "-1";
            }

            decimal dc_usr_hczs = (decimal)ds.Tables[0].Rows[0][0];
            decimal dc_usr_hcsj = (decimal)ds.Tables[0].Rows[0][1];
            decimal dc_usr_hcje = (decimal)ds.Tables[0].Rows[0][2];

            // Each limit in effect is the smaller of the clerk's and the taxpayer's. Example: a
            // clerk hcje of 5000 and a taxpayer hcje of 3000 give 3000.
            dc_usr_hcsj = Math.Min(dc_usr_hcsj, dc_org_hcsj);
            dc_usr_hczs = Math.Min(dc_usr_hczs, dc_org_hczs);
            dc_usr_hcje = Math.Min(dc_usr_hcje, dc_org_hcje);

            // 判断是否超出权限上限
            if (bs.bussid == BussID.save)
            {
                //如果是蓝字，判断是否超过了权限额度
                try
                {
                    // Measures this clerk's pending cache: the hours from the oldest bcrq up to
                    // Sys_Timer.CurTime, the number of rows, and the total fpje. Only rows with
                    // uploadflag '0' or '1' whose kpymc starts with "[" + Kpy_ccode + "]" count.
                    // ifnull makes an empty cache report 0 hours and an amount of 0.
                    ds = GetDataSet("select ifnull( timestampdiff( HOUR, date_format( min( bcrq ), '%Y-%m-%d %H:%i:%S' ), '" + Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss") + @"'), 0 ) as hcsj, count( 1 ) as hczs, ifnull( sum( fpje ), 0 ) hcje from wlfp_fptmp where nsrbm = @nsrbm and kpymc like @kpymc and ( uploadflag = '0' or uploadflag = '1' ) ",
                        new System.Data.OleDb.OleDbParameter("nsrbm", selfInfo.Nsrbm ?? ""),
                        new System.Data.OleDb.OleDbParameter("kpymc", "[" + selfInfo.Kpy_ccode + "]%"));
                }
                catch (Exception e)
                {
                    _log.Error(@"获取发票缓存信息失败1：" + e);
                    return "err|获取发票缓存信息失败1：" + e.ToString();
                }

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Caching is refused when the age in hours or the count has reached its limit,
                    // or when the cached total plus this amount would pass the amount limit.
                    // Example: with limits of 24 h, 10 invoices and 3000, and 3 cached invoices
                    // totalling 2500 that are 5 h old, a new amount of 600 gives 3100 > 3000, so
                    // the result is "-1".
                    if (dc_usr_hcsj <= (long)ds.Tables[0].Rows[0][0]
                        || dc_usr_hczs <= (long)ds.Tables[0].Rows[0][1]
                        || dc_usr_hcje < (decimal)(ds.Tables[0].Rows[0][2]) + Convert.ToDecimal(col[16])
                        )
                    {
                        return "-1";
                    }
                }
            }

            //插入缓存数据
            byte[] bt = new ClassSerializers().SerializeBinary(bs).ToArray();

            // Saves are stored with msgtype '01' and fpje. The other id is stored with '03' and an
            // fpzlbm looked up from as_fp_dm. Both rows get uploadflag '0', the current Sys_Timer
            // time as bcrq, bt.Length as msglen, and a kpymc of "[" + Kpy_ccode + "]" + Kpy_cname,
            // the pattern the pending-cache query matches.
            String lsSql;
            List<System.Data.OleDb.OleDbParameter> insertParams = new List<System.Data.OleDb.OleDbParameter>();
            if (bs.bussid == BussID.save)
            {
                lsSql = "insert into wlfp_fptmp ( nsrbm, msgtype, fpzlbm, fpdm, fphm, fpje, bcrq, kpymc, uploadflag, msglen ) values ( @nsrbm, '01', @fpzlbm, @fpdm, @fphm, @fpje, '" + Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss") + @"', @kpymc, '0', " + bt.Length + " )";
                // For saves, nsrbm comes from col[5] of the message itself, not from selfInfo.
                insertParams.Add(new System.Data.OleDb.OleDbParameter("nsrbm", col[5] ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fpzlbm", col[2] ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fpdm", col[0] ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fphm", col[1] ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fpje", ldc_fpje));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("kpymc", "[" + selfInfo.Kpy_ccode + "]" + selfInfo.Kpy_cname));
            }
            else
            {
                lsSql = "insert into wlfp_fptmp ( nsrbm, msgtype, fpzlbm, fpdm, fphm, bcrq, kpymc, uploadflag, msglen ) values ( @nsrbm, '03', (select fpzlbm from bm_wlfp_fpdm where fp_dm = @fp_dm), @fpdm, @fphm, '" + Sys_Timer.CurTime.ToString("yyyy-MM-dd HH:mm:ss") + @"', @kpymc, '0', " + bt.Length + " )";
                insertParams.Add(new System.Data.OleDb.OleDbParameter("nsrbm", selfInfo.Nsrbm ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fp_dm", as_fp_dm ?? ""));
                // fp_dm and fpdm get the same value as two separate parameters, because each
                // placeholder takes its own parameter by position.
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fpdm", as_fp_dm ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("fphm", bs.data[2][1] ?? ""));
                insertParams.Add(new System.Data.OleDb.OleDbParameter("kpymc", "[" + selfInfo.Kpy_ccode + "]" + selfInfo.Kpy_cname));
            }


            System.Data.OleDb.OleDbTransaction tx = null;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbCommand comm = null;
            System.Data.OleDb.OleDbParameter param = null;
            DataSet dscmd = null;

            int llRtn;
            long llTmpID;

            //新建相关数据库对象
            try
            {
                // Connection, command and transaction are created together. If any step fails,
                // whatever was already created is released and an err text is returned.
                conn = DBClass.GetConnection();
                conn.Open();
                comm = new System.Data.OleDb.OleDbCommand();
                comm.Connection = conn;
                tx = conn.BeginTransaction();
                comm.Transaction = tx;
            }
            catch (Exception e)
            {
                if (comm != null)
                    comm.Dispose();
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();

                _log.Error(@"数据库连接初始化失败：" + e);
                return "err|数据库连接初始化失败：" + e.ToString();
            }

            //向 WLFP_FPTMP 插入数据
            try
            {
                comm.CommandText = lsSql;
                comm.Parameters.AddRange(insertParams.ToArray());
                // The row is inserted first. Its key is then read with select @@identity on the
                // same connection and transaction, and a second statement keyed on that tmpid
                // writes the serialised bytes. All three steps commit together.
                llRtn = comm.ExecuteNonQuery();

                dscmd = new DataSet();
                System.Data.OleDb.OleDbDataAdapter lo_da = new System.Data.OleDb.OleDbDataAdapter("select @@identity", conn);
                lo_da.SelectCommand.Transaction = tx;
                lo_da.Fill(dscmd);
                llTmpID = (long)dscmd.Tables[0].Rows[0][0];

                comm.Parameters.Clear();
                // The binary message is passed as a parameter rather than written into the SQL
                // text.
                param = new System.Data.OleDb.OleDbParameter("sendmsg", bt);
                comm.Parameters.Add(param);
                comm.CommandText = @"update wlfp_fptmp set sendmsg = @sendmsg where tmpid = " + llTmpID.ToString();
                comm.ExecuteNonQuery();

                tx.Commit();
            }
            catch (Exception e)
            {
                // Any failure rolls back the insert, so no row is left without its sendmsg.
                tx.Rollback();

                _log.Error(@"插入缓存数据失败：" + e);
                return "err|获取发票缓存信息失败：" + e.ToString();
            }
            finally
            {
                // Runs on success and on failure alike, releasing the command and the connection.
                if (dscmd != null)
                    dscmd.Dispose();
                comm.Dispose();
                conn.Close();
            }

            // An empty string tells the caller that the message was cached.
            return "";
        }

        /// <summary>
        /// Shows w_waiting modally on a new thread and, because of Join, blocks the calling thread
        /// until that dialog closes. A null argument is replaced by a new form, which the caller
        /// gets back through ref.
        /// </summary>
        public void ShowWaitForm(ref fm_waiting w_waiting)
        {
            if (w_waiting == null)
                w_waiting = new fm_waiting();

            iw_waiting = w_waiting;

            Thread t = new Thread(new ThreadStart(ShowWaitFormRun));
            t.Start();
            t.Join();
        }

        /// <summary>
        /// Thread body used both here and by the full send overload. It shows whatever iw_waiting
        /// holds when it runs. Exceptions are logged, so they do not end the thread as unhandled,
        /// which in .NET would end the whole process.
        /// </summary>
        private void ShowWaitFormRun()
        {
            try
            {
                iw_waiting.ShowDialog();
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }


        /// <summary>
        /// Turns the BussStruct in msg.Obj into the text protocol and sends it, unless it is cached
        /// instead. The message is a series of "name:value" lines, each ending in "\r\n", followed
        /// by a casign line and the |EOF| marker. After a save-type invoice is cached or sent
        /// successfully, local permissions are updated through selfInfo.sdhAuth.
        /// </summary>
        public BussStruct SendMsgToServerConvert(ClassMsg msg, bool ab_cache)
        {
            Brivonor.Entity.BussStruct re = null;

            String sign_value = "";

            if (msg.Obj == null)
            {
                re = new Brivonor.Entity.BussStruct();
                re.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + "消息格式不正确，无法发送！";
                return re;
            }

            String lsRet;
            Brivonor.Entity.BussStruct bs = (Brivonor.Entity.BussStruct)msg.Obj;
            // msgid joins "00", the system version, "|", a Sys_Timer timestamp and up to five
            // digits of the local clock's fraction of a second.
            String ls_msg = "msgid:" + "00" + Brivonor.Bussiness.Controls.ClassUserInfo.Sys_Version + "|" + Sys_Timer.CurTime.ToString("yyyyMMddHHmmss") + System.DateTime.Now.ToString("FFFFF") + "\r\n";
            ls_msg += "bussid:" + bs.bussid + "\r\n";
            ls_msg += "sendtime:" + Sys_Timer.CurTime.ToString("yyyyMMddHHmmss") + "\r\n";
            // An empty Userid or Userpwd sends the logged-in clerk's code or password from
            // selfInfo instead. A null is not treated as empty, and it gives an empty header
            // value.
            if (msg.Userid == "")
                ls_msg += "userid:" + selfInfo.Kpy_ccode + "\r\n";
            else
                ls_msg += "userid:" + msg.Userid + "\r\n";
            if (msg.Userpwd == "")
                ls_msg += "userpwd:" + selfInfo.Kpy_pwd + "\r\n";
            else
                ls_msg += "userpwd:" + msg.Userpwd + "\r\n";
            // Reading index 5 means is_localinfo needs at least six entries, or this throws.
            ls_msg += "cliname:" + selfInfo.is_localinfo[0] + "[" + selfInfo.is_localinfo[1] + "]\r\n";
            String lsTmp = "clinetid:CPU:" + selfInfo.is_localinfo[2] + "MAC:" + selfInfo.is_localinfo[4] + "";
            // The client id is cut to 45 characters before the fixed "|BRIVONOR|" suffix is added.
            // Of is_localinfo, only indexes 0, 1, 2, 4 and 5 are used here.
            lsTmp = (lsTmp.Length > 45 ? lsTmp.Substring(0, 45) : lsTmp);
            ls_msg += lsTmp + "|BRIVONOR|\r\n";
            ls_msg += "cliopsys:" + selfInfo.is_localinfo[5] + "\r\n";

            // Each name gets one line, and a new line starts whenever the name in cell 0 changes.
            // Each value row is joined with sep_col, with a trailing sep_col when it has more than
            // one value. Separator rows add sep_row or sep_tbl. If sep_col were "|", the rows
            // {"a","1","2"},{"a",rowSeperator},{"a","3","4"} would give "a:1|2|" + sep_row +
            // "3|4|".
            String ls_oldcol = null;
            for (int i = 0; i < bs.data.Length; i++)
            {
                if (ls_oldcol != bs.data[i][0])
                {
                    ls_oldcol = bs.data[i][0];
                    // The check i > 0 avoids a blank line after the header, which already ends in
                    // "\r\n".
                    if (i > 0) ls_msg += "\r\n";
                    ls_msg += ls_oldcol + ":";
                }
                if (bs.data[i][1] == Brivonor.Entity.BussStruct.rowSeperator)
                {
                    ls_msg += Brivonor.Entity.BussStruct.sep_row;
                }
                else
                if (bs.data[i][1] == Brivonor.Entity.BussStruct.tblSeperator)
                {
                    ls_msg += Brivonor.Entity.BussStruct.sep_tbl;
                }
                else
                    ls_msg += string.Join(Brivonor.Entity.BussStruct.sep_col, bs.data[i], 1, bs.data[i].Length - 1) + (bs.data[i].Length > 2 ? Brivonor.Entity.BussStruct.sep_col : "");
            }
            ls_msg += "\r\n";

            // Caching and signing with CaUtility.Base_DataSign happen only when selfInfo.status is
            // 2 or 3. Otherwise casign carries a fixed literal text.
            if (selfInfo.status == 2 || selfInfo.status == 3)
            {
                //缓存
                if (ab_cache)
                {
                    // An empty result from CaUtility.MsgCache means the message was cached.
                    // Nothing goes to the server in that case, and the caller gets "ok".
                    String ls_Ret = CaUtility.MsgCache(ls_msg, bs);
                    if (ls_Ret == "")
                    {
                        // For save-type ids, the sign of bs.data[1][17] chooses the permission
                        // update mode: a value above zero gives "1", zero or below gives "0".
                        // Other ids give "-1" and skip the update. Example: 120.00 gives "1" and
                        // -120.00 gives "0".
                        string c = bs.bussid == BussID.save_jzy || bs.bussid == BussID.save || bs.bussid == BussID.save_zhty ?
                            (Convert.ToDecimal(bs.data[1][17]) > 0 ? "1" : "0")
                            : "-1";
                        if (c == "0" || c == "1")
                        {
                            // If the permission update fails after caching, an error is reported
                            // even though the invoice is already cached, and the message advises
                            // logging in again.
                            ls_Ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs, c, "0");
                            if (ls_Ret != "")
                            {
                                re = new Brivonor.Entity.BussStruct();
                                re.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + @"发票缓存成功，但更新权限失败：" + ls_Ret + "\r\n建议重新登录再进行开票操作！";
                                return re;
                            }
                        }

                        re = new Brivonor.Entity.BussStruct();
                        re.retmsg = "ok";
                        return re;
                    }
                    else if (ls_Ret != "-1" && ls_Ret != "-2") // -1 失败处理 -2超过上限不是错误处理
                    {
                        re = new Brivonor.Entity.BussStruct();
                        if (ls_Ret.Length > 3 + Brivonor.Entity.BussStruct.sep_col.Length && ls_Ret.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) != "err" + Brivonor.Entity.BussStruct.sep_col)
                            ls_Ret = "err" + Brivonor.Entity.BussStruct.sep_col + ls_Ret;
                        re.retmsg = ls_Ret;
                        return re;
                    }
                    else
                        if (ls_Ret == "-1")
                        {
                            //缓存达到最大条数
                            re = new Brivonor.Entity.BussStruct();
                            re.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + "发票数据缓存达到限制，不能再进行缓存，请先等发票上传到服务器后再进行发票操作！";
                            return re;
                        }

                }

                // Reached when caching is off, or when CaUtility.MsgCache returned "-2", in which
                // case the message is signed and sent to the server after all.
                lsRet = CaUtility.Base_DataSign(ls_msg, ref sign_value);
                // A non-empty result from Base_DataSign means signing failed; sign_value is only
                // used when signing succeeds.
                if (lsRet != "")
                {
                    re = new Brivonor.Entity.BussStruct();
                    re.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + "获取数据签名失败：" + lsRet;
                    return re;
                }


                // casign is the last field, and "|EOF|" ends the message; SendMsgToServerDirect
                // looks for the same marker in the reply.
                ls_msg = ls_msg + @"casign:" + sign_value + "\r\n|EOF|";
            }
            else
            {
                ls_msg = ls_msg + "casign:" + "CA签名" + "\r\n|EOF|";
            }

            re = SendMsgToServerDirect(ls_msg, bs.bussid, "2.1.0.10");

            // Only a plain "ok" reply triggers the same permission update as after caching. A
            // failure here is reported as saved on the server but not updated locally.
            if (re.retmsg == "ok")
            {
                string c = bs.bussid == BussID.save_jzy || bs.bussid == BussID.save || bs.bussid == BussID.save_zhty ? (Convert.ToDecimal(bs.data[1][17]) > 0 ? "1" : "0") : "-1";
                if (c == "0" || c == "1")
                {
                    lsRet = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs, c, "0");
                    if (lsRet != "")
                    {
                        re = new Brivonor.Entity.BussStruct();
                        re.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + @"发票保存成功，但更新本地权限失败：" + lsRet + "\r\n建议重新登录再进行开票操作！";
                        return re;
                    }
                }

            }

            return re;
        }

        /// <summary>
        /// Exchanges ls_msg with the server through SocketBIZ.SocketSendReceive, using
        /// ClassUserInfo.ServerIPs and ServerPort, and parses the reply into a new BussStruct.
        /// retmsg ends up as "ok" with data filled by SplitSrvMsg, as an "err" plus sep_col text,
        /// or as the server's own text when the reply does not start with as_return:ok.
        /// </summary>
        public BussStruct SendMsgToServerDirect(string ls_msg, string as_bussid, string as_version)
        {
            string lsRet;

            string ls_out = SocketBIZ.SocketSendReceive(ClassUserInfo.ServerIPs, ClassUserInfo.ServerPort, ls_msg);

            Brivonor.Entity.BussStruct bs = new Brivonor.Entity.BussStruct();

            // A connection failure is recognised only by this exact reply text.
            if (ls_out.Equals("服务器连接失败！"))
            {
                bs.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + "服务器连接失败！";
                return bs;
            }

            int llPos = ls_out.IndexOf("|EOF|");
            // A missing |EOF|, where IndexOf gives -1, or one at position 0 is a format error.
            // Otherwise everything from the marker on is cut off.
            if (llPos < 1)
            {
                lsRet = "err" + Brivonor.Entity.BussStruct.sep_col + "服务器返回信息格式有误！";
                _log.Debug("服务器返回信息没有结束符号：" + ls_out);
            }
            else
            {
                ls_out = ls_out.Substring(0, llPos);

                // A reply that does not start with as_return:ok keeps only the part before its
                // casign line, plus "\r\n", as retmsg. The checks below then turn its
                // as_return:sys and as_return:err prefixes into err texts.
                if (!ls_out.StartsWith("as_return:ok", StringComparison.Ordinal))
                {
                    string[] as_srvmsgcasigns = ls_out.Split(new string[] { "\r\ncasign:" }, StringSplitOptions.RemoveEmptyEntries);
                    lsRet = as_srvmsgcasigns[0] + "\r\n";
                }
                else
                    lsRet = SplitSrvMsg(ls_out, ref bs);
            }
            bs.retmsg = lsRet;

            if (bs.retmsg.Length > 13 + Brivonor.Entity.BussStruct.sep_col.Length && bs.retmsg.Substring(0, 13 + Brivonor.Entity.BussStruct.sep_col.Length) == "as_return:sys" + Brivonor.Entity.BussStruct.sep_col)
            {
                bs.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + "服务器解析失败：" + bs.retmsg.Substring(13 + Brivonor.Entity.BussStruct.sep_col.Length);
            }

            // If sep_col were "|", "as_return:err|bad id\r\n" would become "err|bad id\r\n". The
            // length test requires some text after the 14-character prefix.
            if (bs.retmsg.Length > 13 + Brivonor.Entity.BussStruct.sep_col.Length && bs.retmsg.Substring(0, 13 + Brivonor.Entity.BussStruct.sep_col.Length) == "as_return:err" + Brivonor.Entity.BussStruct.sep_col)
            {
                bs.retmsg = "err" + Brivonor.Entity.BussStruct.sep_col + bs.retmsg.Substring(13 + Brivonor.Entity.BussStruct.sep_col.Length);
            }

            // bussid, version and recvtime are set on every path except the connection failure
            // above.
            bs.bussid = as_bussid;
            bs.version = as_version;
            bs.recvtime = Sys_Timer.CurTime.ToString("yyyyMMddHHmmssFFF");

            return bs;
        }

        /// <summary>
        /// Parses a reply made of "name:value" lines into bs_ret. Init_retmsg gets the text before
        /// the first "\r\ncasign:", and Init_casign gets what follows without a trailing "\r\n".
        /// Values are split into tables by sep_tbl, rows by sep_row and cells by sep_col. They go
        /// back into data in the layout SendMsgToServerConvert reads, and the method returns "ok"
        /// or an err text.
        /// </summary>
        public static string SplitSrvMsg(string as_srvmsg, ref Brivonor.Entity.BussStruct bs_ret)
        {
            int llPos;
            String lsRet;
            string[] as_srvmsgcasigns = as_srvmsg.Split(new string[] { "\r\ncasign:" }, StringSplitOptions.RemoveEmptyEntries);
            bs_ret.Init_retmsg = as_srvmsgcasigns[0] + "\r\n";
            if (as_srvmsgcasigns.Length > 1)
            {
                if (as_srvmsgcasigns[1].Substring(as_srvmsgcasigns[1].Length - 2, 2) == "\r\n")
                    bs_ret.Init_casign = as_srvmsgcasigns[1].Substring(0, as_srvmsgcasigns[1].Length - 2);
                else
                    bs_ret.Init_casign = as_srvmsgcasigns[1];
            }

            string[] as_srvmsgspts = as_srvmsgcasigns[0].Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            String[] lsss_col = new String[as_srvmsgspts.Length];
            String[] lsTmp;
            String[][][] lssss_row = new string[as_srvmsgspts.Length][][];
            int nums = 0;
            for (int i = 0; i < as_srvmsgspts.Length; i++)
            {
                // Lines with only whitespace are skipped.
                if (as_srvmsgspts[i].Length < 1 || as_srvmsgspts[i].Trim().Length < 1)
                {
                    continue;
                }
                llPos = as_srvmsgspts[i].IndexOf(":");
                // llPos < 1 also rejects a line that starts with ':', that is, one with an empty
                // name.
                if (llPos < 1)
                {
                    lsRet = "err" + Brivonor.Entity.BussStruct.sep_col + "服务器返回信息格式有误！";
                    _log.Debug("服务器返回信息参数名未找到：" + as_srvmsg);
                    return lsRet;
                }
                lsss_col[i] = as_srvmsgspts[i].Substring(0, llPos);
                as_srvmsgspts[i] = as_srvmsgspts[i].Substring(llPos + 1);

                // A value that starts with "ok" plus sep_col loses that prefix. If sep_col were
                // "|", the line "as_return:ok|x" would keep only "x".
                if (as_srvmsgspts[i].Length > (2 + Brivonor.Entity.BussStruct.sep_col.Length) && as_srvmsgspts[i].Substring(0, 2 + Brivonor.Entity.BussStruct.sep_col.Length) == "ok" + Brivonor.Entity.BussStruct.sep_col)
                    as_srvmsgspts[i] = as_srvmsgspts[i].Substring(2 + Brivonor.Entity.BussStruct.sep_col.Length);

                // Split with StringSplitOptions.None returns at least one element, so each line
                // that is kept gives one or more tables.
                lsTmp = as_srvmsgspts[i].Split(new string[] { Brivonor.Entity.BussStruct.sep_tbl }, StringSplitOptions.None);
                if (lsTmp.Length == 0)
                {
                    continue;
                }

                lssss_row[i] = new string[lsTmp.Length][];
                for (int j = 0; j < lsTmp.Length; j++)
                {
                    lssss_row[i][j] = lsTmp[j].Split(new string[] { Brivonor.Entity.BussStruct.sep_row }, StringSplitOptions.None);
                    // A line with R value rows in total needs 2R-1 entries in data: the rows
                    // themselves plus one separator between each neighbouring pair. Each row adds
                    // 2 here, and the decrement after the loop takes off the one extra. Example:
                    // "t:a" + sep_row + "b" gives 4-1 = 3 entries: {t,a}, {t,rowSeperator}, {t,b}.
                    nums += lssss_row[i][j].Length * 2;
                }
                nums--;
            }

            bs_ret.data = new String[nums][];

            int llVal;
            int pos = 0;
            for (int i = 0; i < lssss_row.Length; i++)
            {
                for (int j = 0; j < lssss_row[i].Length; j++)
                {
                    if (j > 0)
                    {
                        bs_ret.data[pos] = new String[2];
                        bs_ret.data[pos][0] = lsss_col[i];
                        bs_ret.data[pos++][1] = Brivonor.Entity.BussStruct.tblSeperator;
                    }
                    for (llVal = 0; llVal < lssss_row[i][j].Length; llVal++)
                    {
                        // Each value row is built by putting the name in front and splitting on
                        // sep_col. If sep_col were "|", "1|2" under the name "a" would become
                        // {"a","1","2"}, and a trailing separator would add an empty last cell.
                        bs_ret.data[pos++] = (lsss_col[i] + Brivonor.Entity.BussStruct.sep_col + lssss_row[i][j][llVal]).Split(new string[] { Brivonor.Entity.BussStruct.sep_col }, StringSplitOptions.None);
                        if ((llVal < (lssss_row[i][j].Length - 1)))
                        {
                            bs_ret.data[pos] = new String[2];
                            bs_ret.data[pos][0] = lsss_col[i];
                            bs_ret.data[pos++][1] = Brivonor.Entity.BussStruct.rowSeperator;
                        }
                    }
                }
            }

            //输出参数构造
            llVal = 0;
            // datacol gets one single-name entry for each run of equal neighbouring names, in the
            // order of the rows; column names are not recovered.
            for (int i = 0; i < lsss_col.Length; i++)
            {
                if (i > 0 && (lsss_col[i] == lsss_col[i - 1]))
                {
                    continue;
                }
                llVal++;
            }

            bs_ret.datacol = new string[llVal][];
            llVal = 0;
            for (int i = 0; i < lsss_col.Length; i++)
            {
                if (i > 0 && (lsss_col[i] == lsss_col[i - 1]))
                {
                    continue;
                }
                bs_ret.datacol[llVal++] = new string[] { lsss_col[i] };
            }

            // Success is stored in bs_ret.retmsg and also returned; SendMsgToServerDirect then
            // assigns the returned value to retmsg.
            lsRet = "ok";
            bs_ret.retmsg = lsRet;

            return lsRet;
        }


        /// <summary>
        /// Removes a leading "err" plus sep_col so the bare message can be shown. Texts without the
        /// prefix, and texts no longer than it, come back unchanged. If sep_col were "|",
        /// "err|timeout" would give "timeout", while "err|" would stay "err|".
        /// </summary>
        public static string GetErrorMsgTxt(string as_retmsg)
        {
            if (as_retmsg.Length <= (3 + Brivonor.Entity.BussStruct.sep_col.Length))
                return as_retmsg;

            return as_retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == "err" + Brivonor.Entity.BussStruct.sep_col ? as_retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length) : as_retmsg;
        }
    }
}
