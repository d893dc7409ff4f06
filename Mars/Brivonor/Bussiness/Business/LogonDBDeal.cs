/*
 * Writes the data downloaded from the server at login into the local OleDb database, and mirrors
 * parts of it into the ClassUserInfo session object and the static CaUtility maps. The constructor
 * opens one connection and one command, and every database method here reuses them. Each Set
 * method begins a transaction on that connection and points the command at it. It then deletes the
 * old rows, swallowing any delete error, and inserts the new ones, committing on success or
 * rolling back and returning a message. Most downloads arrive as BussStruct rows whose element 0
 * tags a section such as "as_return", "as_fptp" or "as_hdfp"; the sections are read in order, with
 * one row index carried from loop to loop. Success is an empty string, and the update of swdjlx in
 * SetKpyxx needs the column that AlterJCSXTable adds.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Brivonor.Communicate;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity.Model.Users;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Util;
using log4net;
using System.Reflection;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// 用户登录业务的数据库操作处理类。
    /// </summary>
    public class LogonDBDeal
    {
        /// <summary>
        /// Session object shared with the caller; several Set methods write cached lookups into it
        /// alongside the database rows.
        /// </summary>
        private ClassUserInfo selfInfo; // 存储系统信息的业务库

        /// <summary>
        /// Holds the transaction begun by the latest Set or Add call; each call replaces the
        /// reference, so only one transaction is active on the connection at a time.
        /// </summary>
        private OleDbTransaction trans;
        //本地数据库连接
        private OleDbConnection conn;
        /// <summary>
        /// One command used for every statement in the class; each statement replaces CommandText
        /// and its parameters, and Transaction keeps pointing at the last transaction assigned.
        /// </summary>
        private OleDbCommand cmd;

        /// <summary>
        /// Progress form kept by the second constructor; the first constructor leaves it null.
        /// </summary>
        private fm_waiting w_progress = null;


        /// <summary>
        /// Labels for the fourteen positions of the array SetKpyxx receives; the array's length
        /// sets the minimum size, and a label names the field in the empty-value message.
        /// </summary>
        readonly string[] LOGONBASEPARM = new string[] { "税务机关代码", "税务机关名称", "纳税人编码", "纳税人顺序号", "纳税人名称", "纳税人密码", "识别号", 
            "联系电话", "登记日期", "开票员代码", "开票员名称", "开票员密码", "是否开票员", "纳税人标志" };	// 开票人员登录基本信息

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Separate helper, used in this class only for the table checks in the Add and Alter
        /// methods.
        /// </summary>
        OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fm_main">系统信息的业务库</param>
        public LogonDBDeal(ClassUserInfo fm_main)
        {
            this.selfInfo = fm_main;
            // Opening here keeps the connection open for the object's lifetime. If getting or
            // opening the connection fails, the error is logged and shown, but the object is still
            // built with conn or cmd unset, so later database calls on it throw.
            try
            {
                this.conn = DBClass.GetConnection();
                this.conn.Open();
                cmd = new OleDbCommand();
                cmd.Connection = conn;
            }
            catch (Exception e)
            {
                _log.Error("本地数据库连接失败：" + e);
                MessageBox.Show("本地数据库连接失败：" + e.Message);
            }
        }
        /// <summary>
        /// Same as the first constructor but also keeps the progress form; on failure it logs only
        /// the exception message rather than the whole exception.
        /// </summary>
        public LogonDBDeal(ClassUserInfo fm_main, ref fm_waiting fm_wait)
        {
            this.selfInfo = fm_main;
            w_progress = fm_wait;
            try
            {
                this.conn = DBClass.GetConnection();
                this.conn.Open();

                cmd = new OleDbCommand();
                cmd.Connection = conn;
            }
            catch (Exception e)
            {
                _log.Error("本地数据库连接失败：" + e.Message);
                MessageBox.Show("本地数据库连接失败：" + e.Message);
            }
        }

        /// <summary>
        /// 按顺序为当前命令设置参数。
        /// </summary>
        /// <param name="values">参数值，null 写入数据库空值</param>
        private void SetParameters(params object[] values)
        {
            // Clearing is needed because cmd is shared: the previous statement's parameters would
            // otherwise stay first in the list and bind to the new placeholders.
            cmd.Parameters.Clear();
            foreach (object value in values)
            {
                // OleDb binds by position, not name, so the "?" name carries no meaning and values
                // must follow the order of the ? markers; null becomes DBNull.Value so the column
                // receives a database null.
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            }
        }

        /// <summary>
        /// 将服务器返回的税务机关信息、纳税人信息以及开票员信息插入本地数据库。
        /// 如果之前已经存在，则现将其删除再插入。
        /// </summary>
        /// <param name="as_kpyxx">服务器下载解密后的税务机关信息、纳税人信息以及开票员信息</param>
        public string SetKpyxx(string[] as_kpyxx)
        {
            int li_ret = 0;
            // At least 14 elements are required; an element 14, if present, is optional and read
            // only by the swdjlx update.
            if (as_kpyxx == null || as_kpyxx.Length < this.LOGONBASEPARM.Length)
            {    // 参数为空或者数组长度不足时报出异常
                return "更新本地信息时传入参数数目有误！";

            }
            else
            {
                for (int i = 0; i < this.LOGONBASEPARM.Length; i++)
                {
                    // Positions 3, 5, 7, 8, 11 and 12 may be blank; every other position from 0 to
                    // 13 must be non-blank. For example, a whitespace-only element 4 returns the
                    // message naming LOGONBASEPARM[4] before any database work.
                    if (i == 3 || i == 5 || i == 7 || i == 8 || i == 11 || i == 12)
                    {
                        continue;
                    }
                    else if (as_kpyxx[i] == null || as_kpyxx[i].Trim().Equals(string.Empty))
                    {
                        return "服务器上的【" + this.LOGONBASEPARM[i] + "】信息为空！\n\r" +
                                    "如果是税务机关维护信息，请联系税管员进行修改\n\r" +
                                    "如果是自行维护信息，请使用顺序号账号登录后修正！";
                    }
                }


                // Once validation has passed, all writes share one transaction, so the three
                // tables change together or not at all.
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                // 更新开票员信息，涉及到 税务机关主表、纳税人基础表、开票员信息表
                try
                {
                    // Each delete has its own try with the error swallowed, so a failed delete
                    // doesn't stop the method; the insert block's commit or rollback decides what
                    // is kept.
                    cmd.CommandText = "delete * from bm_wlfp_swjg where swjgdm = ?";
                    SetParameters(as_kpyxx[0]);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }
                try
                {
                    // Old taxpayer row, keyed by element 2.
                    cmd.CommandText = "delete * from wlfp_jcsx where nsrbm = ?";
                    SetParameters(as_kpyxx[2]);
                    cmd.ExecuteNonQuery();


                }
                catch (Exception )
                {
                    // 忽略掉可能会出现的任何异常 SqlException 
                }
                try
                {
                    cmd.CommandText = "delete * from bm_wlfp_kpyxx where ccode = ?";
                    // Old clerk row, keyed by element 9.
                    SetParameters(as_kpyxx[9]);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }

                try
                {
                    cmd.CommandText = "insert into bm_wlfp_swjg ( swjgdm, mc, mc_j ) values ( ?, ?, ? )";
                    // The full-name and short-name columns both receive element 1.
                    SetParameters(as_kpyxx[0], as_kpyxx[1], as_kpyxx[1]);
                    _log.Error("3333333333:"+cmd.CommandText);
                    li_ret = cmd.ExecuteNonQuery();

                    // Only the exact two-space string writes a database null for djrq; any other
                    // value of element 8, including an empty string, is bound as given.
                    if (as_kpyxx[8] != "  ")
                    {
                        cmd.CommandText = "insert into wlfp_jcsx ( nsrbm, sxh_old, gljg_dm, nsrmc, nsrsbh, lxdh, djrq ) values ( ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(as_kpyxx[2].ToString(), as_kpyxx[3], as_kpyxx[0], as_kpyxx[4], as_kpyxx[6], as_kpyxx[7], as_kpyxx[8]);
                    }
                    else{
                        cmd.CommandText = "insert into wlfp_jcsx ( nsrbm, sxh_old, gljg_dm, nsrmc, nsrsbh, lxdh, djrq ) values ( ?, ?, ?, ?, ?, ?, null)";
                        SetParameters(as_kpyxx[2].ToString(), as_kpyxx[3], as_kpyxx[0], as_kpyxx[4], as_kpyxx[6], as_kpyxx[7]);
                    }
                    _log.Error("44444444:" + cmd.CommandText);
                    
                      li_ret = cmd.ExecuteNonQuery();
                      
                      // Keys on selfInfo.Nsrbm rather than element 2. If the swdjlx column is
                      // missing, the exception lands in the catch below and rolls back the whole
                      // update.
                      cmd.CommandText = "update wlfp_jcsx set swdjlx = ? where nsrbm = ?";
                      // With exactly 14 elements swdjlx is set to null.
                      SetParameters(as_kpyxx.Length > 14 ? as_kpyxx[14] : null, selfInfo.Nsrbm);
                      _log.Error("5555555:" + cmd.CommandText);
                      cmd.ExecuteNonQuery();
                      
                    cmd.CommandText = "insert into bm_wlfp_kpyxx ( ccode, nsrbm, cname, pwd, cflag ) values ( ?, ?, ?, ?, ? )";
                    // Element 11 is stored through StringUtility.ToDESCEncryption, not as sent;
                    // element 12 has no column and element 13 goes to cflag.
                    SetParameters(as_kpyxx[9], as_kpyxx[2], as_kpyxx[10], StringUtility.ToDESCEncryption(as_kpyxx[11]), as_kpyxx[13]);
                    _log.Error("6666666:" + cmd.CommandText);
                    li_ret = cmd.ExecuteNonQuery();

                    // Reached only if every insert and the update succeeded; any exception before
                    // it also rolls back the deletes and returns a message.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新税务机关、纳税人以及开票员信息失败：" + e.Message);
                    _log.Error("更新税务机关、纳税人以及开票员信息失败：" + e.StackTrace);
                    return "更新税务机关、纳税人以及开票员信息失败！";
                }
                // An empty string means success here, as in every Set method.
                return "";
            }
        }

        /// <summary>
        /// 将服务器返回的发票种类和发票代码信息插入本地数据库。
        /// 如果之前已经存在，则现将其删除再插入。
        /// </summary>
        /// <param name="bs">服务器下载解密后的发票种类和发票代码信息</param>
        public string SetFpzldm(BussStruct bs)
        {
            int li_ret = 0;
            int li_row = 0;
            // Fewer than two rows returns a message before any transaction starts.
            if (bs == null || bs.data.Length < 2)
            {    // 参数为空或者数组长度不足时报出异常
                return "传入的发票种类、发票代码信息参数无效！";

            }
            else
            {
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                
                try
                {
                    // Both code tables are emptied entirely, not per taxpayer.
                    cmd.CommandText = "delete * from bm_wlfp_fpzl";
                    // Called with no values it only clears the previous parameters; the next
                    // delete relies on that empty list.
                    SetParameters();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception )
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }
                try
                {
                    cmd.CommandText = "delete * from bm_wlfp_fpdm";
                    cmd.ExecuteNonQuery();
                }
                catch (Exception )
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }
                               
                try
                {                   
                    // Leading "as_return" rows hold invoice types, and the "as_fpdm" rows after
                    // them hold invoice codes. The loop stops at the first non-empty row with
                    // another tag and leaves li_row there; empty rows pass the tag check and are
                    // skipped by the length check. For example, tags as_return, as_return, as_fpdm
                    // insert two types and then one code starting at row 2.
                    for (li_row = 0; li_row < bs.data.Length; li_row++)
                    {
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_return") { break; }
                        if (bs.data[li_row].Length < 4) { continue; } // 数组元素格式不正确
                        // Caches the full name (element 2) under the type code (element 1) before
                        // the row is inserted.
                        selfInfo.fpzl[bs.data[li_row][1]] = bs.data[li_row][2];
                        cmd.CommandText = "insert into bm_wlfp_fpzl ( FPZLBM,FPQC,FPJC ) values ( ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3]);
                        li_ret = cmd.ExecuteNonQuery();


                        
                    }

                    // Continues from the row where the type section stopped; anything after the
                    // first non-"as_fpdm" tag is ignored.
                    for (; li_row < bs.data.Length; li_row++)
                    {
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_fpdm") { break; }
                        if (bs.data[li_row].Length < 3) { continue; } // 数组元素格式不正确
                        // Caches the invoice type (element 2) for each invoice code (element 1).
                        selfInfo.fpdm[bs.data[li_row][1]] = bs.data[li_row][2];
                        cmd.CommandText = "insert into bm_wlfp_fpdm ( FP_DM,FPZLBM ) values ( ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2]);
                        li_ret = cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新发票种类、发票代码信息失败：" + e.Message);
                    _log.Error("更新发票种类、发票代码信息失败：" + e.StackTrace);
                    return "更新发票种类、发票代码信息失败！";
                }
                return "";
            }
        }

        /// <summary>
        /// 将服务器返回的发票领购信息、发票退库信息以及开票员发票号段信息插入本地数据库。
        /// 如果之前已经存在，则现将其删除再插入。
        /// </summary>
        /// <param name="bs">服务器下载解密后的发票领购信息、发票退库信息以及开票员发票号段信息</param>
        public string SetFplgxx(BussStruct bs)
        {
            int li_ret = 0;
            int li_row = 0;
            bool lfp_found = false;
            bool lkpy_found = false;

            string ls_nsrbm = "";
            string ls_kpyccode = "";

            // At least three rows are required.
            if (bs == null || bs.data.Length < 3)
            {    // 参数为空或者数组长度不足时报出异常
                return "传入的发票领购、发票退库以及开票员号段信息参数无效！";
            }
            else
            {
                // Work runs in two passes inside one transaction. First, the old rows matching the
                // downloaded keys are deleted section by section. Then li_row restarts at 0 and
                // the same sections are inserted.
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                // Delete pass for purchase rows ("as_return", at least 11 elements), keyed by
                // lglsh in element 1.
                for (li_row = 0; li_row < bs.data.Length; li_row++)
                {
                    if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_return") { break; }
                    if (bs.data[li_row].Length < 11) { continue; } // 数组元素格式不正确
                    // Keeps the first non-blank taxpayer code met in any section; later rows don't
                    // change it.
                    if (ls_nsrbm.Trim() == "") ls_nsrbm = bs.data[li_row][3];
                    try
                    {
                        cmd.CommandText = "delete * from wlfp_fplg where lglsh = ? ";
                        SetParameters(bs.data[li_row][1]);
                        li_ret = cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // 忽略掉可能会出现的任何异常
                    }
                }

                // Refund rows ("as_fptp", at least 10 elements) are deleted by tplsh, continuing
                // from where the purchase section stopped.
                for (; li_row < bs.data.Length; li_row++)
                {
                    if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_fptp") { break; }
                    if (bs.data[li_row].Length < 10) { continue; } // 数组元素格式不正确
                    if (ls_nsrbm.Trim() == "") ls_nsrbm = bs.data[li_row][3];
                    try
                    {
                        cmd.CommandText = "delete * from wlfp_sgtp where tplsh = ? ";
                        SetParameters(bs.data[li_row][1]);
                        li_ret = cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // 忽略掉可能会出现的任何异常
                    }
                }

                // Clerk range rows ("as_hdfp", at least 12 elements) are deleted by id, and the
                // first clerk code (element 6) is kept for the broader delete below.
                for (; li_row < bs.data.Length; li_row++)
                {
                    if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_hdfp") { break; }
                    if (bs.data[li_row].Length < 12) { continue; } // 数组元素格式不正确
                    if (ls_nsrbm.Trim() == "") ls_nsrbm = bs.data[li_row][4];
                    if (ls_kpyccode.Trim() == "") ls_kpyccode = bs.data[li_row][6];
                    try
                    {
                        cmd.CommandText = "delete * from wlfp_kpyhd where id = ? ";
                        SetParameters(bs.data[li_row][1]);
                        li_ret = cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // 忽略掉可能会出现的任何异常
                    }
                }
                try
                {
                    // Removes every remaining range for that clerk, so ranges the server no longer
                    // sends disappear; if no range row was seen, ls_kpyccode is still empty and
                    // the delete matches ccode = ''.
                    cmd.CommandText = "delete * from wlfp_kpyhd where ccode = ? ";
                    SetParameters(ls_kpyccode);
                    li_ret = cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // 忽略掉可能会出现的任何异常
                }

                try
                {
                    // The insert pass restarts at row 0. Purchase rows need only 10 elements here
                    // because fields 1 to 9 are written, and each inserted row sets lfp_found.
                    for (li_row = 0; li_row < bs.data.Length; li_row++)
                    {
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_return") { break; }
                        if (bs.data[li_row].Length < 10) { continue; } // 数组元素格式不正确

                        cmd.CommandText = "insert into wlfp_fplg ( lglsh,swjgdm,nsrbm,fpzlbm,fp_dm,fpqh,fpzh,bjbz,fsrq ) values ( ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        bs.data[li_row][6], bs.data[li_row][7], bs.data[li_row][8],
                                        bs.data[li_row][9]);
                        li_ret = cmd.ExecuteNonQuery();
                        lfp_found = true;    // 如果存在税务机关领购发票的信息
                    }

                    // Refund inserts have their own catch, which discards the error without a
                    // rollback. A failing refund row ends this section, and the method still goes
                    // on to the range rows and the commit.
                    try
                    {

                        for (; li_row < bs.data.Length; li_row++)
                        {
                            if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_fptp") { break; }
                            if (bs.data[li_row].Length < 9) { continue; } // 数组元素格式不正确

                            cmd.CommandText = "insert into wlfp_sgtp ( tplsh,swjgdm,nsrbm,fpzlbm,fp_dm,tpqh,tpzh,tprq ) values ( ?, ?, ?, ?, ?, ?, ?, ? )";
                            SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                            bs.data[li_row][4], bs.data[li_row][5],
                                            bs.data[li_row][6], bs.data[li_row][7], bs.data[li_row][8]);
                            li_ret = cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {                                                                       
                    }
                    
                    
                    // Unlike the earlier loops, this one skips rows with other tags instead of
                    // stopping, so every "as_hdfp" row from here to the end is taken. If the
                    // refund section ended on an error, li_row still points at that refund row,
                    // and this loop skips it.
                    for (; li_row < bs.data.Length; li_row++)
                    {
                        if (bs.data[li_row].Length == 0 || bs.data[li_row][0] != "as_hdfp") { continue; } // 数组元素格式不正确
                        if (bs.data[li_row].Length < 12) { continue;}
                        // Each range is also appended to selfInfo.kpyhd before its insert runs.
                        wlfp_kpyhd bean = new wlfp_kpyhd();
                        bean.ID = bs.data[li_row][1];
                        bean.FPZLBM = bs.data[li_row][2];
                        bean.FP_DM = bs.data[li_row][3];
                        bean.NSRBM = bs.data[li_row][4];
                        bean.LGLSH = bs.data[li_row][5];
                        bean.CCODE = bs.data[li_row][6];
                        bean.FPQH = bs.data[li_row][7];
                        bean.FPZH = bs.data[li_row][8];
                        bean.ZJSYH = bs.data[li_row][9];
                        bean.BJBZ = bs.data[li_row][10];
                        bean.CFLAG = bs.data[li_row][11];
                        selfInfo.kpyhd.Add(bean);
                        cmd.CommandText = "insert into wlfp_kpyhd ( id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag ) values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        bs.data[li_row][6], bs.data[li_row][7], bs.data[li_row][8],
                                        bs.data[li_row][9], bs.data[li_row][10],
                                        bs.data[li_row][11]);
                        li_ret = cmd.ExecuteNonQuery();
                        lkpy_found = true;   // 如果存在开票员的发票号段信息
                    }
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新发票领购、发票退库以及开票员号段信息失败：" + e.Message);
                    _log.Error("更新发票领购、发票退库以及开票员号段信息失败：" + e.StackTrace);
                    return "更新发票领购、发票退库以及开票员号段信息失败！";
                }
                // These checks run only after a successful commit and only warn through the
                // waiting form; the method still returns success. A missing purchase record is
                // reported in preference to a missing clerk range.
                if (!lfp_found)
                {
                    if (selfInfo != null && selfInfo.iw_waiting != null) 
                        selfInfo.iw_waiting.ShowMessageBox("未找到发票领购信息，请先到主管税务机关领购发票！");
                }
                else if (!lkpy_found)
                {
                    if (selfInfo != null && selfInfo.iw_waiting != null) 
                        selfInfo.iw_waiting.ShowMessageBox("当前操作员未被分配有效的发票号段，在分配前不能进行开票操作！");
                }
                return "";
            }
        }

        /// <summary>
        /// 将服务器下载的当前开票员及其控制的纳税人的缓存权限设置批量更新到本地库中，主表、
        /// 明细表都是采用先删除再批量插入的操作。
        /// </summary>
        /// <param name="bs">服务器下载解密后的缓存权限信息</param>
        /// <param name="userInfo">当前登录操作员的基本信息</param>
        public string SetHcqx(BussStruct bs, ClassUserInfo userInfo)
        {
            int li_ret = 0;
            int li_row = 0;
            Dictionary<string, decimal> hrkp_fpzl_dzkpxe = new Dictionary<string, decimal> { };

            // Unlike the other list-loading methods, the transaction and the deletes come before
            // the data check, so an empty download still clears the stored permissions.
            trans = conn.BeginTransaction();
            cmd.Transaction = trans;

            try
            {
                // Taxpayer permissions are cleared by userInfo's taxpayer code; clerk permissions
                // and limit balances are cleared by its clerk code.
                cmd.CommandText = "delete from nsrhcqx where nsrbm = ?";
                SetParameters(userInfo.Nsrbm);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // 忽略掉可能会出现的任何异常
            }
            try
            {
                cmd.CommandText = "delete from kprycqx where ccode = ?";
                SetParameters(userInfo.Kpy_ccode);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // 忽略掉可能会出现的任何异常
            }
            try
            {
                cmd.CommandText = "delete from WLFP_KPY_CDEBSQX where ccode = ?";
                SetParameters(userInfo.Kpy_ccode);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // 忽略掉可能会出现的任何异常
            }

            // 如果当前没有返回任何缓存权限信息就直接返回其正常
            if (bs == null || bs.data.Length < 2)
            {
                // With no data, the deletes are committed on their own and success is returned; a
                // commit failure is swallowed.
                try
                {
                    trans.Commit();
                }
                catch (Exception)
                {
                }
                return "";
            }
            else
            {
                try
                {
                    // 批量更新纳税人的缓存权限设置
                    for (li_row = 0; li_row < bs.data.Length; li_row++)
                    {
                        // Taxpayer section: "as_return" rows, stopping at the first non-empty row
                        // with another tag.
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_return") { break; }
                        if (bs.data[li_row].Length < 6) { continue; } // 数组元素格式不正确

                        // Collects element 6 (stored as DZXKJE) per invoice type (element 2). A
                        // later row with the same type replaces the earlier value, and a
                        // non-numeric string throws FormatException, which rolls back the
                        // transaction.
                        hrkp_fpzl_dzkpxe[bs.data[li_row][2]] = Convert.ToDecimal(bs.data[li_row][6]);

                        String ls_qxyf = bs.data[li_row][10];
                        // An 8-character value such as "YYYYMMDD" becomes "YYYY-MM-DD"; any other
                        // length, including empty, is sent as null.
                        if (ls_qxyf.Length == 8)
                            ls_qxyf = ls_qxyf.Substring(0, 4) + "-" + ls_qxyf.Substring(4, 2)
                                       + "-" + ls_qxyf.Substring(6);
                        else
                            ls_qxyf = null;

                        cmd.CommandText = "insert into nsrhcqx ( NSRBM,FPZLBM,HCZS,HCSJ,HCJE,DZXKJE,HCFSJE,CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE ) values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        bs.data[li_row][6], bs.data[li_row][7], bs.data[li_row][8],
                                        bs.data[li_row][9], ls_qxyf,
                                        bs.data[li_row][11], bs.data[li_row][12]);
                        li_ret = cmd.ExecuteNonQuery();
                    }
                    // Passes the collected limits to sdhAuth once, after the taxpayer section and
                    // before the commit.
                    selfInfo.sdhAuth.SetNsrDzkpxe(hrkp_fpzl_dzkpxe);

                    // 批量更新开票员的缓存权限设置
                    for (; li_row < bs.data.Length; li_row++)
                    {
                        // Clerk section: "as_kpy" rows, continuing from where the taxpayer section
                        // stopped.
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_kpy") { break; }
                        if (bs.data[li_row].Length < 3) { continue; } // 数组元素格式不正确

                        // The static CaUtility maps are keyed by invoice type. Element 7 (the
                        // value stored as CDEBSJE) and element 3 (stored as HCZS) become the
                        // limits, and the matching used amounts and counts are reset to 0 on each
                        // download.
                        CaUtility.Hckp_hcje[bs.data[li_row][2]] = Convert.ToDecimal(bs.data[li_row][7]);
                        CaUtility.Hckp_had_hcje[bs.data[li_row][2]] = 0;
                        CaUtility.Hckp_hczs[bs.data[li_row][2]] = Convert.ToInt32(bs.data[li_row][3]);
                        CaUtility.Hckp_had_hczs[bs.data[li_row][2]] = 0;

                        String ls_qxyf = bs.data[li_row][9];
                        if (ls_qxyf.Length == 8)
                            ls_qxyf = ls_qxyf.Substring(0, 4) + "-" + ls_qxyf.Substring(4, 2)
                                       + "-" + ls_qxyf.Substring(6);
                        else
                            ls_qxyf = null;
                        cmd.CommandText = "insert into kprycqx ( CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE " +
                                                    ",CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE ) values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        bs.data[li_row][6], bs.data[li_row][7],
                                        bs.data[li_row][8], ls_qxyf,
                                        bs.data[li_row][10], bs.data[li_row][11]);
                        li_ret = cmd.ExecuteNonQuery();
                    }

                    for (; li_row < bs.data.Length; li_row++)
                    {
                        // Limit-balance section: "as_cdeye" rows, whose elements 6 to 8 pass
                        // through StringUtility.DateFormat before binding.
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_cdeye") { break; }
                        if (bs.data[li_row].Length < 3) { continue; } // 数组元素格式不正确

                        cmd.CommandText = "insert into WLFP_KPY_CDEBSQX ( id, nsrbm, fpzlbm, zmdm, ccode, bsrq, ssqq, ssqz, cdeje, cdeye ) values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        StringUtility.DateFormat(bs.data[li_row][6]),
                                        StringUtility.DateFormat(bs.data[li_row][7]),
                                        StringUtility.DateFormat(bs.data[li_row][8]),
                                        bs.data[li_row][9], bs.data[li_row][10]);
                        li_ret = cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新当前开票员及其纳税人的缓存权限设置失败：" + e.Message);
                    _log.Error("更新当前开票员及其纳税人的缓存权限设置失败：" + e.StackTrace);
                    return "更新当前开票员及其纳税人的缓存权限设置失败！";
                }
                return "";
            }
        }

        /// <summary>
        /// 将服务器返回的项目信息插入本地数据库。
        /// 如果之前已经存在，则现将其删除再插入。
        /// </summary>
        /// <param name="bs">服务器下载解密后的项目信息</param>
        public string SetXmxx(BussStruct bs, ClassUserInfo userInfo)
        {
            // The transaction and the delete of this taxpayer's project rows come before the check
            // on bs, so an empty download leaves no project rows for that taxpayer once committed.
            trans = conn.BeginTransaction();
            cmd.Transaction = trans;

            try
            {
                cmd.CommandText = "delete * from wlfp_js_bdcjaxm " +
                                "where nsrbm = ?";
                SetParameters(userInfo.Nsrbm);
                cmd.ExecuteNonQuery();
                // Logs the delete's SQL text at error level; a failed delete is logged and then
                // ignored.
                _log.Error(cmd.CommandText);

            }
            catch (Exception e)
            {
                // 忽略掉可能会出现的任何异常 SqlException

                _log.Error(e);
            }
            // With no data, only the delete is committed.
            if (bs == null || bs.data.Length < 1)
            {
                try
                {
                    trans.Commit();
                }
                catch (Exception)
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }
                return"";
            }
            else
            {
                try
                {
                    // Row 0 is not read. Each insert binds selfInfo.Nsrbm (the delete used
                    // userInfo.Nsrbm), elements 1 to 3, and a new GUID as the MyGUID key.
                    for (int i = 1; i < bs.data.Length; i++)
                    {
                        // With no column list, the five values depend on the column order NSRBM,
                        // XMBH, XMMC, XMLB, MyGUID that AddBDCJAXMTable creates.
                        cmd.CommandText = "insert into wlfp_js_bdcjaxm "
                                  + "values ( ?, ?, ?, ?, ? )";
                        SetParameters(selfInfo.Nsrbm, bs.data[i][1], bs.data[i][2], bs.data[i][3], Guid.NewGuid().ToString());
                        // A failing row is logged and skipped, so it doesn't roll back the others.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            _log.Error(cmd);
                            _log.Error(e);
                        }
                        // Together with the loop's own increment, this advances i by two, so rows
                        // 1, 3, 5 and so on are inserted and even rows are never read.
                        i = i + 1;
                    }
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新当前纳税人项目信息失败：" + e.Message);
                    _log.Error("更新当前纳税人项目信息失败：" + e.StackTrace);
                    return "更新当前纳税人项目信息失败！";
                }
                return "";
            }
        }

        /// <summary>
        /// 将服务器返回的品目信息插入本地数据库。
        /// 如果之前已经存在，则现将其删除再插入。
        /// </summary>
        /// <param name="bs">服务器下载解密后的品目信息</param>
        public string SetPmxx(BussStruct bs, ClassUserInfo userInfo)
        {
            int li_ret = 0;
            int li_row = 0;

            trans = conn.BeginTransaction();
            cmd.Transaction = trans;

            try
            {
                // This taxpayer's item rows are deleted first; with no data, that delete is
                // committed alone.
                cmd.CommandText = "delete * from bm_pm " +
                                "where nsrbm = ?";
                SetParameters(userInfo.Nsrbm);
                cmd.ExecuteNonQuery();


            }
            catch (Exception )
            {
                // 忽略掉可能会出现的任何异常 SqlException
            }
            if (bs == null || bs.data.Length < 1)
            {
                try
                {
                    trans.Commit();
                }
                catch (Exception)
                {
                    // 忽略掉可能会出现的任何异常 SqlException
                }
                return "";
            }
            else
            {
                try
                {
                    for (li_row = 0; li_row < bs.data.Length; li_row++)
                    {


                        // Item rows are "as_return" rows with at least six elements; the first
                        // non-empty row with another tag ends the loop.
                        if (bs.data[li_row].Length != 0 && bs.data[li_row][0] != "as_return") { break; }
                        if (bs.data[li_row].Length < 6) { continue; } // 数组元素格式不正确                       
                        // The cached label for each zmdm (element 1) joins element 6 and element
                        // 8; for example, "X" and "Y" give "X[Y]".
                        selfInfo.zmdm[bs.data[li_row][1]] = bs.data[li_row][6] + "[" +bs.data[li_row][8]+ "]";
                        cmd.CommandText = "insert into bm_pm ( zmdm, pm_bm, fpzlbm, nsrbm, mc, zm_mc, hy_dm, hy_mc ) values ( ?, ?, ?, ?, ?, ?, ?, ? )";
                        SetParameters(bs.data[li_row][1], bs.data[li_row][2], bs.data[li_row][3],
                                        bs.data[li_row][4], bs.data[li_row][5],
                                        bs.data[li_row][6], bs.data[li_row][7],
                                        bs.data[li_row][8]);
                        // A failing insert is logged and skipped without rolling back the rest.
                        try
                        {
                            li_ret = cmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                          _log.Error(e);
                        }
                    }
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();

                    _log.Error("更新当前纳税人品目信息失败：" + e.Message);
                    _log.Error("更新当前纳税人品目信息失败：" + e.StackTrace);
                    return "更新当前纳税人品目信息失败！";
                }
                return "";
            }
        }
        /// <summary>
        /// Loads the function list only once: if selfInfo.function already has entries, the
        /// download is ignored and success is returned. Nothing is written to the database.
        /// </summary>
        public string SetFunction(BussStruct bs)
        {
            if (selfInfo.function.Count > 0)
            {
                return "";
            }
            else
            {  
            int li_row = 0;
            selfInfo.function.Clear();

            // At least three rows are required. Element 0 of each row is never checked; rows are
            // recognised by element 1.
            if (bs == null || bs.data.Length < 3)
            {    // 参数为空或者数组长度不足时报出异常
                return "功能信息参数无效！";

            }
            else
            {
                for (li_row = 0; li_row < bs.data.Length; li_row++)
                {
                    // A row whose element 1 is "hydj" sets memberGrade from element 2, and one
                    // whose element 1 is "tree" sets fun_tree from element 2.
                    if (bs.data[li_row].Length != 0 && bs.data[li_row][1] == "hydj")
                    {
                        selfInfo.memberGrade = bs.data[li_row][2];
                        _log.Debug("会员等级" + selfInfo.memberGrade);
                    }
                    if (bs.data[li_row].Length != 0 && bs.data[li_row][1] == "tree")
                    {
                        selfInfo.fun_tree = bs.data[li_row][2];
                    }
                    // Any row with at least six elements becomes a Function built from elements 1
                    // to 5, including a "hydj" or "tree" row of that length.
                    if (bs.data[li_row].Length < 6) continue;
                    Brivonor.Entity.Model.Users.Function function = new Brivonor.Entity.Model.Users.Function();
                    function.Function_Num = bs.data[li_row][1];
                    function.Function_Name = bs.data[li_row][2];
                    function.Open_Style = bs.data[li_row][3];
                    function.Is_enable = bs.data[li_row][4];
                    function.Function_url = bs.data[li_row][5];
                    selfInfo.function.Add(function);

                   
                }
              }
                
             return "";
            }
         }
        public string AddCYSPMXTable()
        {
            try
            {
                // The table is created only when dao.GetTables returns false, in its own
                // transaction on the shared command.
                if (!dao.GetTables("bm_wlfp_cyspmx"))
                {
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    // 创建常用商品明细表
                    cmd.CommandText = "CREATE TABLE bm_wlfp_cyspmx(CODE TEXT(50),NSRBM TEXT(50),SPMC TEXT(40),GGXH TEXT(40),DW TEXT(8),DJ NUMBER,ZK NUMBER," +
                   "CFLAG TEXT(1),BZ TEXT(255),PYZJ TEXT(50), CONSTRAINT cyspmx_PK PRIMARY KEY(CODE))";
                    SetParameters();
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
            }
            catch (Exception e)
            {
                // Failures are only logged; the method returns an empty string either way.
                _log.Error("创建常用商品明细表失败：" + e.Message);
            }
            return "";
        }
        public string AddBDCJAXMTable()
        {
            try
            {
                if (!dao.GetTables("wlfp_js_bdcjaxm"))
                {
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    // This column order is what the column-less insert in SetXmxx relies on;
                    // MyGUID is the primary key.
                    cmd.CommandText = "CREATE TABLE wlfp_js_bdcjaxm(NSRBM TEXT(30),XMBH TEXT(18),XMMC TEXT(150),XMLB TEXT(20),MyGUID TEXT(255), CONSTRAINT bdcjaxm_PK PRIMARY KEY(MyGUID))";
                    SetParameters();
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
            }
            catch (Exception e)
            {
                _log.Error("创建项目信息表失败：" + e.Message);
            }
            return "";
        }

        public string AlterFPMXTable()
        {
            try
            {
                if (dao.GetTables("wlfp_fpmx_zhty"))
                {
                    // Runs without a transaction, and only when GetTables returns true for the
                    // table.
                    cmd.CommandText = "alter table wlfp_fpmx_zhty alter COLUMN xmmc VARCHAR(250)";
                    SetParameters();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                _log.Error("修改wlfp_fpmx_zhty表中xmmc列长度失败：" + e.Message);
            }
            return "";
        }
   

        public string AlterJCSXTable()
        {
            try
            {                          
                if (dao.GetTables("wlfp_jcsx"))
                {
                    // Adds the swdjlx column that SetKpyxx updates. If the column already exists,
                    // the ALTER fails and the error is only logged, so repeated calls just add a
                    // log entry.
                    cmd.CommandText = "alter table wlfp_jcsx add COLUMN swdjlx text(1)";
                    SetParameters();
                    cmd.ExecuteNonQuery();

                }
            }
            catch (Exception e)
            {
                _log.Error("在wlfp_jcsx表中添加swdjlx字段失败：" + e.Message);
            }
            return "";
        }
    }
}
