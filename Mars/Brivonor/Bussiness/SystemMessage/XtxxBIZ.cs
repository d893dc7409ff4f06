/*
 * Reads message records from the wlfp_xtxxb table through one static OleDbHelper. Each query
 * embeds its arguments in SQL text, with quotes doubled by EscapeSql, and keeps only rows for the
 * given ccode whose XXXSLX is '01' or '02'. Every column is copied into a wlfp_xtxxb, and XXXSLX
 * is turned into a display label. getXtxx and SelectXtxx return lists, while the static getXtxxxx
 * and getXtxxnr return one record or null. Every method closes its reader in finally and lets
 * errors reach the caller, which in the form means a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;


namespace Brivonor.Bussiness.SystemMessage
{
    public class XtxxBIZ
    {     
        /// <summary>
        /// One helper shared by all calls and all instances.
        /// </summary>
        private static OleDbHelper dao = new OleDbHelper();

        /// <summary>
        /// Static scratch fields written by the list methods; each list call swaps in a new List,
        /// so a list handed out earlier is not changed by a later call.
        /// </summary>
        private static List<wlfp_xtxxb> list = null;

        private static wlfp_xtxxb xtxx = null;

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' literal, e.g. a'b becomes
        /// a''b; null stays null, which string.Format renders as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取系统消息中纳税人的前十条
        /// </summary>
        /// <param name="ccode"></param>
        /// <param name="nsrbm"></param>
        /// <returns></returns>
        public List<wlfp_xtxxb> getXtxx(string ccode, string nsrbm)
        {
            OleDbDataReader rd = null;
            try
            {
                list = new List<wlfp_xtxxb>();
                // Only the first ten rows after sorting XTXXDM descending come back, so the list
                // starts with the highest code.
                string sSql = string.Format("select top 10 * from wlfp_xtxxb where ccode='{0}'   and (XXXSLX = '01' or XXXSLX = '02') order by XTXXDM desc", EscapeSql(ccode));
                rd = dao.ExecuteReader(sSql);
                // Each row gets its own object. Convert.ToDateTime and Convert.ToDecimal throw on
                // a DBNull value, so a null BCRQ, XSCS, XXYXQQ or XXYXQZ aborts the whole call.
                while (rd.Read())
                {
                    xtxx = new wlfp_xtxxb();
                    xtxx.XTXXDM = rd["XTXXDM"].ToString();
                    xtxx.BCRQ = Convert.ToDateTime(rd["BCRQ"]);
                    xtxx.BZ = rd["BZ"].ToString();
                    xtxx.CZRY = rd["CZRY"].ToString();
                    xtxx.XSCS = Convert.ToDecimal(rd["XSCS"]);
                    xtxx.XXBT = rd["XXBT"].ToString();
                    xtxx.XXFQF = rd["XXFQF"].ToString();
                    xtxx.XXFSLX = rd["XXFSLX"].ToString();
                    xtxx.XXNR = rd["XXNR"].ToString();
                    xtxx.XXURL = rd["XXURL"].ToString();
                    // Turns the stored code into the label shown in the form's type column: '01'
                    // and '02' each have their own label, and any other value gets the fallback.
                    if (rd["XXXSLX"].ToString() == "01")
                    {
                        xtxx.XXXSLX = "普通消息";
                    }
                    else if (rd["XXXSLX"].ToString() == "02")
                    {
                        xtxx.XXXSLX = "重要消息";
                    }
                    else
                    {
                        xtxx.XXXSLX = "其他消息";
                    }
                    xtxx.XXYXQQ = Convert.ToDateTime(rd["XXYXQQ"]);
                    xtxx.XXYXQZ = Convert.ToDateTime(rd["XXYXQZ"]);
                    xtxx.XXZT = rd["XXZT"].ToString();
                    xtxx.XXNR = rd["XXNR"].ToString();
                    list.Add(xtxx);
                }
                return list;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs after the return value is taken, on success and on error alike, so the
                // reader is released either way.
                if (rd != null) rd.Close();
            }
        }
        /// <summary>
        /// 点击前十条消息后获取详單消息
        /// </summary>
        /// <param name="ccode"></param>
        /// <param name="nsrbm"></param>
        /// <param name="xtxxdm"></param>
        /// <returns></returns>
        public static wlfp_xtxxb getXtxxxx(string ccode,string nsrbm,string xtxxdm )
        {
            OleDbDataReader rd = null;
            try
            {
                // Looks up one code without a row limit, but only the first row read is used, so
                // if several rows share the code the ORDER BY decides which one is returned.
                string sSql = string.Format("select * from wlfp_xtxxb where ccode='{0}' and XTXXDM='{1}' and (XXXSLX = '01' or XXXSLX = '02') order by XTXXDM desc", EscapeSql(ccode), EscapeSql(xtxxdm));
                wlfp_xtxxb xtxxxx = null;
                rd = dao.ExecuteReader(sSql);
                if (rd.Read())
                {
                    xtxxxx = new wlfp_xtxxb();
                    xtxxxx.XTXXDM = rd["XTXXDM"].ToString();
                    xtxxxx.BCRQ = Convert.ToDateTime(rd["BCRQ"]);
                    xtxxxx.BZ = rd["BZ"].ToString();
                    xtxxxx.CZRY = rd["CZRY"].ToString();
                    xtxxxx.XSCS = Convert.ToDecimal(rd["XSCS"]);
                    xtxxxx.XXBT = rd["XXBT"].ToString();
                    xtxxxx.XXFQF = rd["XXFQF"].ToString();
                    xtxxxx.XXFSLX = rd["XXFSLX"].ToString();
                    xtxxxx.XXNR = rd["XXNR"].ToString();
                    xtxxxx.XXURL = rd["XXURL"].ToString();
                    if(rd["XXXSLX"].ToString()=="01")
                    {
                        xtxxxx.XXXSLX = "普通消息";
                    }
                    else if (rd["XXXSLX"].ToString() == "02")
                    {
                        xtxxxx.XXXSLX = "重要消息";
                    }
                    else
                    {
                        xtxxxx.XXXSLX = "其他消息";
                    }
                    xtxxxx.XXYXQQ = Convert.ToDateTime(rd["XXYXQQ"]);
                    xtxxxx.XXYXQZ = Convert.ToDateTime(rd["XXYXQZ"]);
                    xtxxxx.XXZT = rd["XXZT"].ToString();
                    xtxxxx.XXNR = rd["XXNR"].ToString();
                }
                // When no row matches, this returns null.
                return xtxxxx;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rd != null) rd.Close();
            }
        }
        //获取XTXXDM最大的一条信息显示在文本框
        public static wlfp_xtxxb getXtxxnr(string ccode, string nsrbm)
        {
            OleDbDataReader rd = null;
            try
            {
                // Same filter and ordering as getXtxx, limited to one row, so on unchanged data it
                // returns the first record of that list.
                string sSql = string.Format("select top 1 * from wlfp_xtxxb where ccode='{0}' and (XXXSLX = '01' or XXXSLX = '02') order by xtxxdm desc", EscapeSql(ccode));
                wlfp_xtxxb xtxxxx = null;
                rd = dao.ExecuteReader(sSql);
                if (rd.Read())
                {
                    xtxxxx = new wlfp_xtxxb();
                    xtxxxx.XTXXDM = rd["XTXXDM"].ToString();
                    xtxxxx.BCRQ = Convert.ToDateTime(rd["BCRQ"]);
                    xtxxxx.BZ = rd["BZ"].ToString();
                    xtxxxx.CZRY = rd["CZRY"].ToString();
                    xtxxxx.XSCS = Convert.ToDecimal(rd["XSCS"]);
                    xtxxxx.XXBT = rd["XXBT"].ToString();
                    xtxxxx.XXFQF = rd["XXFQF"].ToString();
                    xtxxxx.XXFSLX = rd["XXFSLX"].ToString();
                    xtxxxx.XXNR = rd["XXNR"].ToString();
                    xtxxxx.XXURL = rd["XXURL"].ToString();
                    if (rd["XXXSLX"].ToString() == "01")
                    {
                        xtxxxx.XXXSLX = "普通消息";
                    }
                    else if (rd["XXXSLX"].ToString() == "02")
                    {
                        xtxxxx.XXXSLX = "重要消息";
                    }
                    else
                    {
                        xtxxxx.XXXSLX = "其他消息";
                    }
                    xtxxxx.XXYXQQ = Convert.ToDateTime(rd["XXYXQQ"]);
                    xtxxxx.XXYXQZ = Convert.ToDateTime(rd["XXYXQZ"]);
                    xtxxxx.XXZT = rd["XXZT"].ToString();
                    xtxxxx.XXNR = rd["XXNR"].ToString();
                }
                // Same rule as above: with no matching row, null is returned.
                return xtxxxx;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rd != null) rd.Close();
            }
        }

        //查询
        public List<wlfp_xtxxb> SelectXtxx(string bt, string fqf, System.DateTime yxqq, System.DateTime yxqz,string nsrbm)
        {
            OleDbDataReader rd = null;
            try
            {
                // The 0=0 clause lets each optional filter be appended with a leading "and". The
                // nsrbm parameter fills the ccode filter; the form passes its ccode here.
                string sSql = string.Format("select * from wlfp_xtxxb where 0=0 and ccode='{0}' and (XXXSLX = '01' or XXXSLX = '02') ", EscapeSql(nsrbm));
               
                // Only the empty string skips a filter; null is not equal to "", so a null title
                // adds LIKE '%%' through EscapeSql's null, which matches any non-null XXBT.
                if (bt != "")
                {
                    sSql = sSql + string.Format("  and  XXBT like '%{0}%'", EscapeSql(bt));
                }
                if (fqf != "")
                {
                    sSql = sSql + string.Format("  and   XXFQF like '%{0}%'", EscapeSql(fqf));
                }
                // Equals compares the full DateTime, time of day included. When both match, only
                // the date part goes into a #...# literal tested with =, and this branch adds no
                // ORDER BY.
                if (yxqq.Equals(yxqz))
                {
                    string sjInt = yxqq.ToString("yyyy-MM-dd");
                    sSql = sSql + string.Format("  and   BCRQ = #{0}#",sjInt);
                }
                else
                {
                    // Here both values use DateTime's default ToString, so the text inside #...#
                    // follows the current culture's format, and results are ordered by xtxxdm
                    // descending.
                    sSql = sSql + string.Format(" and (BCRQ between #{0}# and #{1}#) order by xtxxdm desc",yxqq,yxqz);
                }
                rd = dao.ExecuteReader(sSql);
                // The list is created only after the reader opens, so a failing query leaves the
                // static list as the previous call left it.
                list = new List<wlfp_xtxxb>();
                while (rd.Read())
                {
                    xtxx = new wlfp_xtxxb();
                    xtxx.XTXXDM = rd["XTXXDM"].ToString();
                    xtxx.BCRQ = Convert.ToDateTime(rd["BCRQ"]);
                    xtxx.BZ = rd["BZ"].ToString();
                    xtxx.CZRY = rd["CZRY"].ToString();
                    xtxx.XSCS = Convert.ToDecimal(rd["XSCS"]);
                    xtxx.XXBT = rd["XXBT"].ToString();
                    xtxx.XXFQF = rd["XXFQF"].ToString();
                    xtxx.XXFSLX = rd["XXFSLX"].ToString();
                    xtxx.XXNR = rd["XXNR"].ToString();
                    xtxx.XXURL = rd["XXURL"].ToString();
                    if (rd["XXXSLX"].ToString() == "01")
                    {
                        xtxx.XXXSLX = "普通消息";
                    }
                    else if (rd["XXXSLX"].ToString() == "02")
                    {
                        xtxx.XXXSLX = "重要消息";
                    }
                    else
                    {
                        xtxx.XXXSLX = "其他消息";
                    }
                    xtxx.XXYXQQ = Convert.ToDateTime(rd["XXYXQQ"]);
                    xtxx.XXYXQZ = Convert.ToDateTime(rd["XXYXQZ"]);
                    xtxx.XXZT = rd["XXZT"].ToString();
                    xtxx.XXNR = rd["XXNR"].ToString();
                    list.Add(xtxx);
                }
                return list;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rd != null) rd.Close();
            }
        }
    }
}
