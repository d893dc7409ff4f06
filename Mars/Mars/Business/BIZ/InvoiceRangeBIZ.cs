/*
 * Reads and rewrites invoice number ranges held in wlfp_kpyhd, and looks up related rows in
 * bm_wlfp_kpyxx, bm_wlfp_fpzl, wlfp_fplg and wlfp_sgtp, all through one OleDbHelper per instance.
 * Each query is built by string formatting, with caller-supplied text passed through EscapeSql,
 * and is read either into a DataTable or row by row into InvoiceRange or wlfp_kpyhd objects.
 * Writes are gathered into an ArrayList of statements that starts with a delete and is run through
 * RunTransaction. Merging a range works in three steps: ReturnInvoiceRange deletes the old row,
 * SelectFphdff(InvoiceRange, ...) turns the gaps left around the given numbers into insert
 * statements, and all of them run together. SelectFpisff, GetMaxID, SeleteFplgqk,
 * ReturnInvoiceRange and LoadServerData log and rethrow errors, the list-building SelectFphdff has
 * no handler, and the other methods log the error and return their starting value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brivonor.Communicate;
using log4net;
using System.Data.OleDb;
using System.Reflection;
using System.Data;
using Mars.Business.Model;
using Brivonor.Util;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.Business.BIZ
{
    public class InvoiceRangeBIZ
    {
        /// <summary>
        /// Each BIZ instance opens its own OleDbHelper, and every query and transaction below goes
        /// through it.
        /// </summary>
        private OleDbHelper dao = new OleDbHelper();
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Doubles each single quote so a value can sit inside the '...' literals that the queries
        /// build. For example, a'b becomes a''b, and null is passed through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取开票员
        /// </summary>
        /// <param name="nsrbm"></param>
        public DataTable SelectKPYXX(string nsrbm)
        {
            DataTable dt = null;
            try
            {
                // Returns only rows with cflag '1' whose ccode begins with the nsrbm value. On any
                // failure the error is logged and null is returned.
                dt = dao.GetDataSet("select ccode,cname from bm_wlfp_kpyxx where cflag='1' and nsrbm='" + EscapeSql(nsrbm) + "' and ccode like '" + EscapeSql(nsrbm) + "%' ").Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error("获取开票员数据：" + ex);
            }
            return dt;
        }

        /// <summary>
        ///  获取发票种类
        /// </summary>
        public DataTable SelectFpzl(string nsrbm)
        {
            DataTable dt = null;
            // The group by collapses the join so each fpzlbm/fpjc pair appears once. Only types
            // that already have a row in wlfp_kpyhd for this nsrbm are listed, and a failure
            // yields null.
            string sql = "select b.fpzlbm,b.fpjc from wlfp_kpyhd w,bm_wlfp_fpzl b where w.fpzlbm=b.fpzlbm and w.nsrbm='" + EscapeSql(nsrbm) + "' group by b.fpzlbm,b.fpjc";
            try
            {
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return dt;
        }

        /// <summary>
        /// 查询发票领购
        /// </summary>
        public List<InvoiceRange> SelectFplg(string sxh,string fpzlbm)
        {
            // The list is created on the first row, so the method returns null, not an empty list,
            // when nothing matches or the query fails.
            List<InvoiceRange> fplist = null;//用于存储领购的发票
            OleDbDataReader dr = null;
            // Only rows with bjbz 0 are read, and the sxh argument is matched against the nsrbm
            // column.
            string sql = "select nsrbm,lglsh,fpzlbm,fp_dm,fpqh,fpzh,bjbz from wlfp_fplg where nsrbm='{0}' and fpzlbm='{1}' and bjbz=0";
            sql = string.Format(sql, EscapeSql(sxh), EscapeSql(fpzlbm));
            try
            {
                dr = dao.ExecuteReader(sql);
                while (dr.Read())
                {
                    if (fplist == null)
                    {
                        fplist = new List<InvoiceRange>();
                    }
                    InvoiceRange bean = new InvoiceRange();
                    // The nsrbm column goes into SequenceNo here, while SelectFphdff fills
                    // TaxpayerNo from the same column.
                    bean.SequenceNo = dr["nsrbm"].ToString();
                    bean.PurchaseSerialNo=dr["lglsh"].ToString();
                    bean.InvoiceTypeCode = dr["fpzlbm"].ToString();
                    bean.InvoiceCode = dr["fp_dm"].ToString();
                    bean.StartNo = dr["fpqh"].ToString();
                    bean.EndNo = dr["fpzh"].ToString();
                    bean.CancelFlag = dr["bjbz"].ToString();
                    // A second reader is opened for each row to find the lowest wlfp_sgtp start
                    // for this nsrbm and fp_dm. When one is found, EndNo is replaced. For example,
                    // a lowest tpqh of 120 makes EndNo the lpad result of "119".
                    string hmsgfp=SelectMinSgtp(bean.SequenceNo, bean.InvoiceCode);
                    if (hmsgfp != "")
                    {
                        bean.EndNo = hmsgfp;//最终分配后的发票
                    }
                    fplist.Add(bean);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null) dr.Close();
            }
            return fplist;
        }

        /// <summary>
        /// Returns one less than the smallest tpqh in wlfp_sgtp for the given fp_dm and nsrbm,
        /// passed through StringUtility.lpad with 8. Returns "" when nothing is found.
        /// </summary>
        public string SelectMinSgtp(string sxh,string fpdm)
        {
            string fphm="";
            OleDbDataReader dr = null;
            string sql="select  min(w.tpqh) from wlfp_sgtp w where fp_dm='{0}' and nsrbm='{1}'";//最小发票号码
            sql=string.Format(sql,EscapeSql(fpdm),EscapeSql(sxh));
            try
            {
                dr = dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    // When no row matches, min still returns a single row with an empty value.
                    // Convert.ToInt32("") then throws a FormatException, the catch logs it, and
                    // fphm stays "".
                    string hmqh = StringUtility.lpad(Convert.ToInt32(dr[0].ToString())-1 + "", 8);
                    fphm = hmqh;
                }

            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null) dr.Close();
            }
            return fphm;
        }

        /// <summary>
        /// 查询当前领购员所对应的发票号码
        /// </summary>
        public List<InvoiceRange> SelectFphdff(String nsrbm, String fpzlbm, String ccode)
        {
            // Null when no rows match or the query fails, as in SelectFplg. SelectAllHd returns an
            // empty list instead.
            List<InvoiceRange> fphdffs = null;
            OleDbDataReader dr = null;
            // Uses the same filter as SeleteFplgqk but reads the rows into InvoiceRange objects
            // instead of a DataTable.
            string sql = string.Format("select * from wlfp_kpyhd w where w.nsrbm='{0}' and w.fpzlbm='{1}' and w.ccode = '{2}' and w.bjbz='0'", EscapeSql(nsrbm), EscapeSql(fpzlbm), EscapeSql(ccode));
            try
            {
                dr = dao.ExecuteReader(sql);
                while (dr.Read())
                {
                    if (fphdffs == null)
                    {
                        fphdffs = new List<InvoiceRange>();
                    }
                    InvoiceRange bean = new InvoiceRange();
                    bean.Id = dr["id"].ToString();
                    bean.TaxpayerNo = dr["nsrbm"].ToString();
                    bean.Ccode = dr["ccode"].ToString();
                    bean.PurchaseSerialNo = dr["lglsh"].ToString();
                    bean.InvoiceTypeCode = dr["fpzlbm"].ToString();
                    bean.InvoiceCode = dr["fp_dm"].ToString();
                    bean.StartNo = dr["fpqh"].ToString();
                    bean.EndNo = dr["fpzh"].ToString();
                    bean.CancelFlag = dr["bjbz"].ToString();
                    bean.Cflag = dr["cflag"].ToString();
                    bean.SystemNo = dr["zjsyh"].ToString();
                    fphdffs.Add(bean);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return fphdffs;
        }


        /// <summary>
        /// 通过开票员编码查询开票员名称
        /// </summary>
        public string SelectCnameByCcode(string ccode)
        {
            // Only the first matching row is used. The result stays "" when the ccode has no row
            // or the query fails.
            string cname="";
            string sql = string.Format("select cname from bm_wlfp_kpyxx where ccode='{0}'", EscapeSql(ccode));
            OleDbDataReader dr = null;
            try
            {
                dr = dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    cname = dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return cname;
        }

        /// <summary>
        /// 通过发票种类查询发票简称
        /// </summary>
        public string SelectInvoiceTypeName(string fpzlbm)
        {
            // Stays "" when the fpzlbm has no row or the query fails.
            string fpjc = "";
            OleDbDataReader dr = null;
            string sql = string.Format("select fpjc from bm_wlfp_fpzl where fpzlbm='{0}'", EscapeSql(fpzlbm));
            try
            {
                dr = dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    fpjc = dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return fpjc;
        }

        /// <summary>
        /// 保存发票分配数据
        /// </summary>
        public int AddFphdff(string[][] data,string lglsh,string nsrbm,string fpqh,string fpzh)
        {
            // Stays -1 if building or running the statements throws. Otherwise it is whatever
            // RunTransaction returns.
            int result = -1;
            ArrayList sqlList = new ArrayList();
            try
            {
                //清空当前所选择的领购员下的领购员票段
                string sql = "delete * from wlfp_kpyhd where nsrbm='{0}' and lglsh='{1}' and fpqh >= '{2}' and fpzh <= '{3}'";
                // Before the inserts, the delete clears every row of this nsrbm and lglsh whose
                // fpqh is at or above the given fpqh and whose fpzh is at or below the given fpzh.
                // These are ranges lying inside fpqh..fpzh, and the delete runs in the same
                // RunTransaction call as the inserts.
                sql = string.Format(sql, EscapeSql(nsrbm), EscapeSql(lglsh), EscapeSql(fpqh), EscapeSql(fpzh));
                sqlList.Add(sql);
                for (int i = 0; i < data.Length; i++)
                {
                    // Skips rows whose first cell is "as_return" or whose second cell equals
                    // BussStruct.rowSeperator. Every other row needs at least 12 cells: cells 1 to
                    // 11 fill the 11 columns in order, and cell 0 is not stored.
                    if (data[i][0] != "as_return" && data[i][1] != Brivonor.Entity.BussStruct.rowSeperator)
                    {
                        string addsql = "insert into wlfp_kpyhd(id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                        addsql = string.Format(addsql, EscapeSql(data[i][1].ToString()), EscapeSql(data[i][2].ToString()), EscapeSql(data[i][3].ToString()), EscapeSql(data[i][4].ToString()), EscapeSql(data[i][5].ToString()), EscapeSql(data[i][6].ToString()),EscapeSql(data[i][7].ToString()),EscapeSql(data[i][8].ToString()),EscapeSql(data[i][9].ToString()),EscapeSql(data[i][10].ToString()),EscapeSql(data[i][11].ToString()));
                        sqlList.Add(addsql);
                    }
                }
                result = dao.RunTransaction(sqlList);
            }
            catch (Exception e)
            {
                _log.Error(e);
            }

            return result;
        }

        /// <summary>
        /// 检验发票票段使用情况
        /// </summary>
        public int SelectFpisff(string lglsh,string fpqh,string fpzlbm)
        {
            // Becomes 1 when at least one cflag '1' row has this lglsh, start number and fpzlbm,
            // otherwise 0. Only the first row is looked at.
            int result=0;
            OleDbDataReader dr = null;
            string sql = "select * from wlfp_kpyhd where lglsh='{0}' and fpqh='{1}' and cflag='1' and fpzlbm='{2}'";
            sql=string.Format(sql,EscapeSql(lglsh),EscapeSql(fpqh),EscapeSql(fpzlbm));
            try
            {
                dr = dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    result += 1;
                }
                
            }
            catch (Exception e)
            {
                _log.Error(e);
                // Unlike most reads here, the error is rethrown after logging.
                throw;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
            return result;
        }

        /// <summary>
        /// 获取开票员领购表最大的ID
        /// </summary>
        public string GetMaxID()
        {
            // Stays "" only if the reader yields no row.
            string newID = "";
            OleDbDataReader dr=null;
            string sql = "select Max(ID) from wlfp_kpyhd";
            try
            {
                dr=dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    // An empty Max, as on an empty table, gives "1". Otherwise the result is the
                    // maximum plus one; for example, a Max of 41 gives "42".
                    if (dr[0].ToString() == "")
                    {
                        newID = "1";
                    }
                    else
                    { 
                        newID = "" + (Convert.ToInt32(dr[0].ToString()) + 1);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            finally
            {
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return newID;
        }

        /// <summary>
        /// 查询发票领购情况
        /// </summary>
        public DataTable SeleteFplgqk(string nsrbm,string ccode,string fpzlbm)
        {
            DataTable dt=null;
            // Runs the same query as SelectFphdff(nsrbm, fpzlbm, ccode) but returns a DataTable
            // and rethrows failures.
            string sql = string.Format("select * from wlfp_kpyhd w where w.nsrbm='{0}' and w.fpzlbm='{1}' and w.ccode = '{2}' and w.bjbz='0'",EscapeSql(nsrbm),EscapeSql(fpzlbm),EscapeSql(ccode));
            try
            {
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 发票合并操作
        /// </summary>
        public int ReturnInvoiceRange(InvoiceRange ff,string[][] ret,string id)
        {
            int result = 0;
            try
            {
               
                ArrayList sqlList = new ArrayList();
                //删除要合并的数据
                string delSql = "delete * from wlfp_kpyhd where ID='{0}'";
                //修改已合并数据
                string upSql = "update wlfp_kpyhd set cflag='1' where ID='{0}'";
                // Both statements target the single row whose ID is ff.Id.
                delSql = string.Format(delSql, EscapeSql(ff.Id));
                upSql = string.Format(upSql, EscapeSql(ff.Id));
                //先删除后修改
                sqlList.Add(delSql);
                // The new ranges come from splitting ff around the numbers in ret[1], with IDs
                // numbered upward from id.
                List<string> list=SelectFphdff(ff,ret,id);
                // When there is at least one new range, the delete and all inserts go to
                // RunTransaction as one list. When there are none, the delete is not run: the row
                // is kept and only its cflag is set to '1'.
                if (list.Count > 0)
                {
                    foreach (string sql in list)
                    {
                        sqlList.Add(sql);
                    }
                    result = dao.RunTransaction(sqlList);
                }else{
                    result = dao.RunSQL(upSql);
                }       
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return result;
        }

        /// <summary>
        /// 合并发票数据封装
        /// </summary>
        public List<string> SelectFphdff(InvoiceRange ff,string[][] ret,string id)
        {
            // Only ret[1] is read. Its cell 1 must be "" for any statement to be built, and its
            // cells from 2 onward are the numbers to leave out of ff's range.
            List<string> list = new List<string>();
            string[] sz = null;//用于存储要修改的票段
            sz = ret[1];
            // The value is the ID of the first inserted row, and fpid rises by one for each
            // insert. Convert.ToInt32 throws on non-numeric text.
            int fpid = Convert.ToInt32(id);//不存为空的情况
            if (sz[1] == "")
            {
                // Builds the leading gap, from ff.StartNo up to one below sz[2]. For example,
                // StartNo 1, EndNo 10 and cells 2..4 holding 3, 4 and 7 give 1–2, then the middle
                // gap 5–6 (3 and 4 leave none), then the trailing gap 8–10, with IDs id, id+1 and
                // id+2.
                if (Convert.ToInt32(ff.StartNo) <= Convert.ToInt32(sz[2])-1)
                {
                    string szQh=StringUtility.lpad(ff.StartNo,8);
                    string szZh = StringUtility.lpad((Convert.ToInt32(sz[2])-1)+"",8);
                    string addSql = "insert into wlfp_kpyhd(id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                    // Each row built here copies ff's fpzlbm, fp_dm, nsrbm, lglsh, ccode, zjsyh
                    // and bjbz and sets cflag to "1". Its start and end come from lpad with 8.
                    addSql = string.Format(addSql, fpid++, EscapeSql(ff.InvoiceTypeCode), EscapeSql(ff.InvoiceCode), EscapeSql(ff.TaxpayerNo), EscapeSql(ff.PurchaseSerialNo), EscapeSql(ff.Ccode), szQh, szZh, EscapeSql(ff.SystemNo), EscapeSql(ff.CancelFlag), "1");
                    list.Add(addSql);
                }
                //中间数据封装
                for (int i = 2; i < sz.Length-1; i++)
                {
                    // Each pair of neighbouring numbers yields the range strictly between them.
                    // When the two are adjacent or out of order, start exceeds end and nothing is
                    // added.
                    int start = Convert.ToInt32(sz[i]) + 1;
                    int end = Convert.ToInt32(sz[i+1]) - 1;
                    if (start <= end)
                    {
                        string szQh = StringUtility.lpad(start + "", 8);
                        string szZh = StringUtility.lpad(end + "", 8);
                        string addSql = "insert into wlfp_kpyhd(id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                        addSql = string.Format(addSql, fpid++, EscapeSql(ff.InvoiceTypeCode), EscapeSql(ff.InvoiceCode), EscapeSql(ff.TaxpayerNo), EscapeSql(ff.PurchaseSerialNo), EscapeSql(ff.Ccode), szQh, szZh, EscapeSql(ff.SystemNo), EscapeSql(ff.CancelFlag), "1");
                        list.Add(addSql);
                    }
                }
                //最后的数据封装
                if (Convert.ToInt32(ff.EndNo) >= Convert.ToInt32(sz[sz.Length - 1]) + 1)
                {
                    // Builds the trailing gap, from one above the last number up to ff.EndNo. It
                    // is added only when ff.EndNo is at least that start.
                    string szQh = StringUtility.lpad((Convert.ToInt32(sz[sz.Length-1])+1)+"" , 8);
                    string szZh = StringUtility.lpad(ff.EndNo, 8);
                    string addSql = "insert into wlfp_kpyhd(id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                    addSql = string.Format(addSql, fpid++, EscapeSql(ff.InvoiceTypeCode), EscapeSql(ff.InvoiceCode), EscapeSql(ff.TaxpayerNo), EscapeSql(ff.PurchaseSerialNo), EscapeSql(ff.Ccode), szQh, szZh, EscapeSql(ff.SystemNo), EscapeSql(ff.CancelFlag), "1");
                    list.Add(addSql);
                }
            }
            return list;
        }

        /// <summary>
        /// 查询领购员所剩最小发票编号
        /// </summary>
        /// <returns>1-和发票编号不同；0-相同；2-该领购员票段已用完</returns>
        public int SelectMinHMKpyhd(string lglsh,string fphm)
        {
            // The result is 1 when the lowest unused start differs from fphm and 0 when they are
            // equal. The min is empty when no cflag='1' row exists, which gives 2.
            int result=0;
            OleDbDataReader dr=null;
            string sql = string.Format("select min(w.fpqh) from wlfp_kpyhd w where lglsh='{0}' and cflag='1'",EscapeSql(lglsh));
            try {
                dr = dao.ExecuteReader(sql);
                if (dr.Read() && dr[0].ToString() != "")
                {
                    string hm=dr[0].ToString();
                    // The comparison is between strings, so "00000012" and "12" count as different
                    // and give 1.
                    if(hm!=fphm){
                        result=1;
                    }     
                }else{
                    result=2;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 获取开票员领购所剩发票
        /// </summary>
        public List<wlfp_kpyhd> SelectAllHd(String nsrbm, String ccode)
        {
            // The list is created up front, so no match or a failed query yields an empty list,
            // not null.
            List<wlfp_kpyhd> list = new List<wlfp_kpyhd>();
            OleDbDataReader dr = null;
            // Covers every fpzlbm for this nsrbm and ccode, limited to rows with bjbz '0'.
            string sql = "select * from wlfp_kpyhd w where nsrbm='"+EscapeSql(nsrbm)+"' and ccode='"+EscapeSql(ccode)+"' and bjbz='0'";
            try
            {
                dr = dao.ExecuteReader(sql);
                while (dr.Read())
                {
                    wlfp_kpyhd bean = new wlfp_kpyhd();
                    bean.ID = dr["id"].ToString();
                    bean.FPZLBM = dr["fpzlbm"].ToString();
                    bean.FP_DM = dr["fp_dm"].ToString();
                    bean.NSRBM = dr["nsrbm"].ToString();
                    bean.LGLSH = dr["lglsh"].ToString();
                    bean.CCODE = dr["ccode"].ToString();
                    bean.FPQH = dr["fpqh"].ToString();
                    bean.FPZH = dr["fpzh"].ToString();
                    bean.ZJSYH = dr["zjsyh"].ToString();
                    bean.BJBZ = dr["bjbz"].ToString();
                    bean.CFLAG = dr["cflag"].ToString();
                    list.Add(bean);
                }
            }catch(Exception e){
                _log.Error(e);
            }finally{
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// 从服务器加载开票员领购数据
        /// </summary>
        public int LoadServerData(string[][] data,string nsrbm)
        {
            int result = -1;
            // Every row of this nsrbm is deleted first. The rows from data are then inserted in
            // the same RunTransaction call.
            string delSql = "delete * from wlfp_kpyhd where nsrbm='" + EscapeSql(nsrbm) + "'";
            ArrayList sqlList = new ArrayList();
            sqlList.Add(delSql);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Uses the same row filter and cell layout as AddFphdff: cells 1 to 11 fill
                    // the columns, and cell 0 is not stored.
                    if (data[i][0] != "as_return" && data[i][1] != Brivonor.Entity.BussStruct.rowSeperator)
                    {
                        string addsql = "insert into wlfp_kpyhd(id,fpzlbm,fp_dm,nsrbm,lglsh,ccode,fpqh,fpzh,zjsyh,bjbz,cflag) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                        addsql = string.Format(addsql, EscapeSql(data[i][1].ToString()), EscapeSql(data[i][2].ToString()), EscapeSql(data[i][3].ToString()), EscapeSql(data[i][4].ToString()), EscapeSql(data[i][5].ToString()), EscapeSql(data[i][6].ToString()),EscapeSql(data[i][7].ToString()),EscapeSql(data[i][8].ToString()),EscapeSql(data[i][9].ToString()),EscapeSql(data[i][10].ToString()),EscapeSql(data[i][11].ToString()));
                        sqlList.Add(addsql);
                    }
                }
                result = dao.RunTransaction(sqlList);
            }
            catch (Exception e)
            {
                _log.Error(e);
                // Errors are rethrown after logging, so callers get either RunTransaction's result
                // or an exception, never the initial -1.
                throw;
            }
            return result;
        }
    }
}
