/*
 * Stores, counts down and displays system messages for this client, using the local OleDb table
 * wlfp_xtxxb. GetUserMaxId reads the largest stored message code for an nsrbm/ccode pair.
 * SaveSysMsg inserts a received message, with its optional attachment, inside a transaction.
 * SetSysMsgXscs lowers a message's display counter. ShowSysMsg dispatches one message by its
 * XXXSLX type code to the main form, to a SQL run, or to the function-visibility dictionary.
 * ShowLocalSysMsg reads every stored row, rebuilds message objects and routes them through
 * ShowSysMsg; the static dao, dt and ithread fields are shared by every instance and caller.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using Brivonor.Communicate;
using System.Threading;
using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using log4net;
using System.Windows.Forms;

namespace Mars
{
    /// <summary>
    ///  系统消息处理类
    /// </summary>
    public class ClientSysMsgDeal
    {
        #region "变量定义"
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static OleDbHelper dao = new OleDbHelper();
        //存储系统消息的最大编号
        private static DataTable dt = new DataTable();
        //显示系统消息的线程
        private static Thread ithread = null;
        //其他消息显示时间间隔
        public static int ii_sleep = 10000;
        //主界面
        private FormMain fmain;

        #endregion

        #region
        /// <summary>
        /// The main form kept here is the one ShowLocalSysMsg passes to ShowSysMsg for every
        /// message it routes.
        /// </summary>
        public ClientSysMsgDeal(FormMain aw_main)
        {
            fmain = aw_main;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string as_value)
        {
            // Doubling each single quote lets the value sit inside the quoted SQL literals built
            // in this class, e.g. O'Neil becomes O''Neil. A null stays null, and string
            // concatenation then inserts it as empty text.
            return as_value == null ? null : as_value.Replace("'", "''");
        }

        /// <summary>
        /// 得到本机上的系统消息的最大值
        /// </summary>
        public static string GetUserMaxId(string as_nsrbm, string as_ccode)
        {
            string ls_ret="";
            try
            {
                //得到xtxxdm最大的且不是管理员发送的一条消息，因为管理员消息不保存本地数据库，也就没有获取消息的必要了
                dt.Clear();
                // When no row matches, max(xtxxdm) is NULL and the iif turns it into '', so the
                // query still returns one row and the method returns an empty string.
                dt = dao.GetDataSet("SELECT iif(max(xtxxdm) is null,'',max(xtxxdm)) " + 
                                     "FROM wlfp_xtxxb where nsrbm = '" + EscapeSql(as_nsrbm) + 
                                     "' and ccode = '" + EscapeSql(as_ccode) + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                    ls_ret = dt.Rows[0][0].ToString();
                else
                {
                    dt.Clear();
                    // A missing result row and an exception (below) both yield a single space,
                    // which differs from the empty string returned when no messages are stored.
                    ls_ret = " ";
                }
            }
            catch (Exception ex)
            {
                _log.Error("获取消息最大ID时异常：" + ex);
                ls_ret = " ";
            }
            return ls_ret;
        }

        /// <summary>
        /// 保存服务器发过来的消息到本地数据库
        /// 入参：Brivonor.Entity.TB_WLFP_XTXXB
        /// 返回值：成功为 ""，失败为 字符串描述
        /// </summary>
        public static string SaveSysMsg(Brivonor.Entity.TB_WLFP_XTXXB xtxxb, string as_nsrbm, string as_ccode)
        {
            // Null inputs return "" without touching the database, the same value a successful
            // save returns.
            if (xtxxb == null || as_nsrbm == null || as_ccode == null) return "";
            bool bl_fjislob = false;
            if (xtxxb.XXFJ != null)
                bl_fjislob = true;
            // XXFJLEN is written into the SQL unquoted, as a number, so it is forced to "0" when
            // there is no attachment or the length is empty. For example, XXFJ null with XXFJLEN
            // "123" is stored as 0.
            if (!bl_fjislob || xtxxb.XXFJLEN == "")
                xtxxb.XXFJLEN = "0";
            string ls_sql = "insert into wlfp_xtxxb ( xtxxdm,xxfqf,xxxslx,xxfslx,xxzt,xxbt,xxnr,xscs,xxyxqq,xxyxqz,xxurl,czry,bcrq,bz,extend1,extend2,extend3,extend4,extend5,xxfjlen,nsrbm,ccode, xxfj ) values ( '" +
                EscapeSql(xtxxb.XTXXDM) + "','" + EscapeSql(xtxxb.XXFQF) + "','" + EscapeSql(xtxxb.XXXSLX) + "','" + EscapeSql(xtxxb.XXFSLX) + "','" + EscapeSql(xtxxb.XXZT) + "','" + EscapeSql(xtxxb.XXBT) + "','" + EscapeSql(xtxxb.XXNR) + "','" +
                EscapeSql(xtxxb.XSCS) + "','" + EscapeSql(xtxxb.XXYXQQ) + "','" + EscapeSql(xtxxb.XXYXQZ) + "','" + EscapeSql(xtxxb.XXURL) + "','" + EscapeSql(xtxxb.CZRY) + "','" + EscapeSql(xtxxb.BCRQ) + "','" + EscapeSql(xtxxb.BZ) + "','" +
                EscapeSql(xtxxb.EXTEND1) + "','" + EscapeSql(xtxxb.EXTEND2) + "','" + EscapeSql(xtxxb.EXTEND3) + "','" + EscapeSql(xtxxb.EXTEND4) + "','" + EscapeSql(xtxxb.EXTEND5) + "'," + xtxxb.XXFJLEN + 
                ", '" + EscapeSql(as_nsrbm) + "', '" + EscapeSql(as_ccode) + "', " + (bl_fjislob ? "@xxfj" : "null") + " )";
            try
            {
                using (OleDbConnection con = DBClass.GetConnection())
                {
                    // The transaction wraps the single insert; any failure inside it rolls back
                    // and returns "系统消息保存失败" followed by the exception message.
                    con.Open();
                    using (OleDbTransaction trans = con.BeginTransaction())
                    {
                        try
                        {
                            using (OleDbCommand dbc = new OleDbCommand(ls_sql, con, trans))
                            {
                                if (bl_fjislob)
                                    dbc.Parameters.Add(new OleDbParameter("@xxfj", xtxxb.XXFJ));
                                dbc.ExecuteNonQuery();
                            }
                            trans.Commit();
                            return "";
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            _log.Error("系统消息保存失败：" + ex);
                            return "系统消息保存失败" + ex.Message;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("系统消息保存失败：" + ex);
                return "系统消息保存失败" + ex.Message;
            }
        }

        /// <summary>
        /// 根据消息类型显示消息
        /// 需求：要能显示飘窗消息，系统升级消息，广告消息---不能阻塞线程，不能影响主界面的操作
        /// </summary>
        public static void ShowSysMsg(Brivonor.Entity.TB_WLFP_XTXXB xtxxb, FormMain w_main)
        {
          
            try
            {
                if (xtxxb == null || w_main == null)
                {
                    return;
                }
                
                // The exact type codes are: "01", popped up on the main form, after which its
                // display count is lowered by 1; "02", queued on the important-message window,
                // which is then shown; "03", whose XXNR text is run directly as SQL through a new
                // helper.
                switch (xtxxb.XXXSLX)
                { 
                    case "01": //发红包
                        w_main.PopMsg(xtxxb);
                        SetSysMsgXscs(xtxxb.XTXXDM, w_main.selfInfo.Nsrbm, w_main.selfInfo.Kpy_ccode);
                        break;
                    case "02":
                        //升级消息
                        w_main.iw_sysimpmsgshow.AddShowMsg(xtxxb);
                        w_main.ShowSysImpMsgRun();
                        break;
                    case "03":
                        //升级SQL脚本::只能调用不带参数的存储过程，并且不能返回结果集
                        OleDbHelper dao = new OleDbHelper();
                        string ls_sql = xtxxb.XXNR;
                        dao.RunSQL(ls_sql);
                        break;
                    default:
                        //获取菜单状态消息
                        int li_pos = 0;
                        // The exact code "03" is already handled above, so this matches longer
                        // codes such as "0301". A type shorter than two characters makes Substring
                        // throw, and the outer catch logs it.
                        if (xtxxb.XXXSLX.Substring(0, 2) == "03")
                        {
                            // XXBT is split at the first "|": "menuA|1" gives key "menuA" and
                            // value "1". A title with no "|", or one that starts with "|", is
                            // ignored.
                            if ((li_pos = xtxxb.XXBT.IndexOf("|")) >= 1)
                            {
                                string ls_Key = xtxxb.XXBT.Substring(0, li_pos);
                                string ls_visible = xtxxb.XXBT.Substring(li_pos + 1);
                                ClassUserInfo.SetSysFuncDict(ls_Key, ls_visible);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// The object parameter matches the ParameterizedThreadStart signature. obj must be a
        /// FormSysImpMsgShow or the cast throws, and ShowDialog blocks the calling thread until the
        /// window closes.
        /// </summary>
        public static void ShowImpSysMsg(object obj)
        {
         
            if (obj == null)
            {
                return;
            }
            ((FormSysImpMsgShow)obj).ShowDialog();
            
        }

        /// <summary>
        /// 设置系统消息显示次数,默认为-1
        /// </summary>
        public static void SetSysMsgXscs(string as_xtxxdm, string as_nsrbm, string as_ccode)
        {
            // The default step is 1, so each call lowers xscs by one.
            SetSysMsgXscs(as_xtxxdm, as_nsrbm, as_ccode, 1);
        }
        /// <summary>
        /// 设置系统消息显示次数
        /// </summary>
        public static void SetSysMsgXscs(string as_xtxxdm, string as_nsrbm, string as_ccode, int ai_xscs)
        {
            try
            {
                // The count is lowered by ai_xscs, so a negative argument raises it. Database
                // errors are logged and not rethrown.
                dao.RunSQL("update wlfp_xtxxb set xscs = xscs - " + ai_xscs.ToString() +
                        " where xtxxdm = '" + EscapeSql(as_xtxxdm) + "' and nsrbm = '" + EscapeSql(as_nsrbm) +
                        "' and ccode = '" + EscapeSql(as_ccode) + "' ");
            }
            catch (Exception ex)
            {
                _log.Error("更新系统消息显示次数时异常：" + ex);
            }
        }

        /// <summary>
        /// 在客户端登录成功后，显示本地消息的线程
        /// </summary>
        public void ShowLocalSysMsg()
        {
            // Every column except the attachment is joined into one string with '|@|' separators.
            // Each iif replaces NULL with '' so that one NULL column does not make the whole
            // Access + concatenation NULL. The binary xxfj is returned as a separate second
            // column. The trailing separator yields an empty last piece after the split.
            string ls_sql = "select iif(xtxxdm is null,'',xtxxdm)+'|@|'+iif(xxfqf is null,'',xxfqf)+'|@|'+iif(xxxslx is null,'',xxxslx)+'|@|'+iif(xxfslx is null,'',xxfslx)+'|@|'+iif(xxzt is null,'',xxzt)+'|@|'+iif(xxbt is null,'',xxbt)+'|@|'+iif(xxnr is null,'',xxnr)+'|@|'+iif(CStr(xxfjlen) is null, '',CStr(xxfjlen))+'|@|'+iif(CStr(xscs) is null,'',CStr(xscs))+'|@|'+iif(CStr(xxyxqq) is null,'',CStr(xxyxqq))+'|@|'+iif(CStr(xxyxqz) is null,'',CStr(xxyxqz))+'|@|'+iif(xxurl is null,'',xxurl)+'|@|'+iif(czry is null,'',czry)+'|@|'+iif(CStr(bcrq) is null,'',CStr(bcrq))+'|@|'+iif(bz is null,'',bz)+'|@|'+iif(extend1 is null,'',extend1)+'|@|'+iif(extend2 is null,'',extend2)+'|@|'+iif(extend3 is null,'',extend3)+'|@|'+iif(extend4 is null,'',extend4)+'|@|'+iif(extend5 is null,'',extend5)+'|@|', xxfj from wlfp_xtxxb order by xxxslx";
            DataSet ds;
            try
            {
                ds = dao.GetDataSet(ls_sql);
            }
            catch (Exception ex)
            {
                // If the query fails, nothing is shown and the method returns after logging.
                _log.Error("登录时获取本地消息异常：" + ex);
                return;
            }

            try
            {
                if (ds == null || ds.Tables == null || ds.Tables.Count < 1
                     || ds.Tables[0].Rows.Count < 1 
                    )
                {
                    return;
                }
                List<TB_WLFP_XTXXB> li_sysxxlist = new List<TB_WLFP_XTXXB>();
                List<TB_WLFP_XTXXB> li_sysMsgList = new List<TB_WLFP_XTXXB>();
                for (int li_i = 0; li_i < ds.Tables[0].Rows.Count; li_i++)
                {
                    string as_grp = ds.Tables[0].Rows[li_i][0].ToString();
                    // The split uses BussStruct.sep_col, so that constant must equal the '|@|' the
                    // query writes. Rows with fewer pieces than gi_tb_wlfp_xtxxb_colnum are
                    // skipped without a log entry.
                    string[] ls_tmp = as_grp.Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None);
                    if (ls_tmp.Length >= TB_WLFP_XTXXB.gi_tb_wlfp_xtxxb_colnum)
                    {
                        TB_WLFP_XTXXB xtxxb = new TB_WLFP_XTXXB();
                        xtxxb.XTXXDM = ls_tmp[0];
                        xtxxb.XXFQF = ls_tmp[1];
                        xtxxb.XXXSLX = ls_tmp[2];
                        xtxxb.XXFSLX = ls_tmp[3];
                        xtxxb.XXZT = ls_tmp[4];
                        xtxxb.XXBT = ls_tmp[5];
                        xtxxb.XXNR = ls_tmp[6];
                        // The pieces are assigned by position in the same column order as the
                        // SELECT, so the query and these indexes must change together.
                        xtxxb.XXFJLEN = ls_tmp[7];
                        xtxxb.XSCS = ls_tmp[8];
                        xtxxb.XXYXQQ = ls_tmp[9];
                        xtxxb.XXYXQZ = ls_tmp[10];
                        xtxxb.XXURL = ls_tmp[11];
                        xtxxb.CZRY = ls_tmp[12];
                        xtxxb.BCRQ = ls_tmp[13];
                        xtxxb.BZ = ls_tmp[14];
                        xtxxb.EXTEND1 = ls_tmp[15];
                        xtxxb.EXTEND2 = ls_tmp[16];
                        xtxxb.EXTEND3 = ls_tmp[17];
                        xtxxb.EXTEND4 = ls_tmp[18];
                        xtxxb.EXTEND5 = ls_tmp[19];

                        if (ds.Tables[0].Rows[li_i][1] != DBNull.Value)
                        {
                            try
                            {
                                // If the cast to byte[] fails, the error is logged and the message
                                // is still routed without an attachment.
                                xtxxb.XXFJ = (byte[])ds.Tables[0].Rows[li_i][1];
                            }
                            catch (Exception ex)
                            {
                                _log.Error("SysMsgDeal类解析存储过程返回消息内容失败：消息附件操作异常，消息内容为：" + ls_tmp + "\r\n异常描述："+ex);
                            }
                        }

                        // Types other than "01" and "02" are handled at once on this thread,
                        // during the loop. So any "03" SQL runs before the deferred "02" and "01"
                        // messages are shown.
                        switch (xtxxb.XXXSLX)
                        {
                            case "01"://说明是发红包，可以动态显示在客户端左下角
                                li_sysxxlist.Add(xtxxb);
                                break;
                            case "02"://说明是系统升级
                                li_sysMsgList.Add(xtxxb);
                                break;
                            default:
                                ShowSysMsg(xtxxb, fmain);
                                break;
                        }                        
                    }
                }

                //先处理紧急消息
                if (li_sysMsgList.Count > 0)
                {
                    // Type "02" messages are shown on a new thread that captures the list and
                    // fmain. The static ithread now refers to this thread and no longer to any
                    // earlier one.
                    ithread = new Thread(() =>
                    {
                        for (int li_j = 0; li_j < li_sysMsgList.Count; li_j++)
                        {
                            ShowSysMsg(li_sysMsgList[li_j], fmain);
                        }
                    });
                    ithread.Start();
                    // The 1 ms sleep yields so the new thread can start before the slower "01"
                    // loop below begins.
                    Thread.Sleep(1);
                }

                //最后显示广告消息
                if (li_sysxxlist.Count < 1)
                {
                    return;
                }
                // Each "01" message is shown and then followed by an ii_sleep pause on the calling
                // thread, including after the last one. With the default of 10000 ms, three
                // messages block the caller for 30 seconds, and each one's display count is
                // lowered by ShowSysMsg.
                for (int li_i = 0; li_i < li_sysxxlist.Count; li_i++)
                {
                    ShowSysMsg(li_sysxxlist[li_i], fmain);
                    Thread.Sleep(ii_sleep);
                }

            }
            catch (Exception ex)
            {
                _log.Error("获取服务器消息线程异常：" + ex);
            }
        }
    }
}
