/*
 * Static helpers behind a WinForms client. They run SQL through one shared OleDbHelper to fill
 * combo boxes and text boxes, and they offer the next free number in the fpqh..fpzh ranges that
 * wlfp_kpyhd holds for a ccode. They also check numbers, permissions and amount limits before
 * issuing, keep template rows, and spell decimal amounts as Chinese uppercase money text. Number
 * handling runs from LoadFPHM through IsFPDMAndFPHMRecord to UpdateZJSYH, which writes the latest
 * used number both to wlfp_kpyhd and to a record XML that ILoadFPDM and ILoadFPHM read back. Many
 * queries share the static dt table and clear it on entry, so use each result before the next
 * call. The Is... checks return true to stop issuing and show their own message, and the static
 * selfInfo must be set before the methods that read it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Brivonor.Communicate;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using System.Text.RegularExpressions;
using Brivonor.Util;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using System.Reflection;
using Brivonor.Entity.Model.Wlfp;
using System.Management;

namespace Brivonor.Bussiness.Business
{
    public class WlfpBIZ
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Single OleDbHelper shared by every query and update in this class; the SQL is built as
        /// text and caller-supplied string values go through EscapeSql before being placed in
        /// quotes.
        /// </summary>
        private static OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// Shared result table: most query methods call dt.Clear() and then point dt at a fresh
        /// table from GetDataSet, and several return dt itself. Clear empties whatever table dt
        /// refers to at that moment. A table returned by IGetWLDW, IGetSWDJLX, the IGetXMXX family,
        /// IGetPMXX or SelectFPHD therefore loses its rows as soon as any of those methods, or a
        /// helper such as SelectFPZLBMByFPDM, runs again. Read or copy a result before the next
        /// call.
        /// </summary>
        private static DataTable dt = new DataTable();
        /// <summary>
        /// When true, ILoadFPHM and SetXX also show the caught exception's message in a MessageBox
        /// after logging it; the other methods either only log or show their own fixed messages
        /// regardless of this flag.
        /// </summary>
        public static bool ShowErrors = true;
        public static string SBH = "纳税人识别号";
        #region 参数定义
        /// <summary>
        /// Row cap placed in the TOP clause of IGetWLDW.
        /// </summary>
        private static int WLDW_NUM = 100;
        private static int PMXX_NUM = 100;
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null stays null, and string concatenation then inserts it as empty
            // text, so a null filter compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 窗体切换
        /// <summary>
        /// 窗体切换
        /// </summary>
        /// <param name="f"></param>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public static void SelectUserControl(ClassUserInfo f, string cname, string oname, string state)
        {
            // Looks up the cdname stored for the wlfp_cd row whose cdmc equals oname, and hands
            // only the first match, with oname and state, to
            // ClassTreeActive.LoadOrActiveControlOrForm. With no match nothing is opened, and
            // database errors are logged and swallowed.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("SELECT w.cdname as cdname FROM wlfp_cd as w where w.cdmc = '" + EscapeSql(oname) + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    ClassTreeActive.LoadOrActiveControlOrForm(f, dt.Rows[0]["cdname"].ToString(), oname, state, "");
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        #endregion

        #region 查询发票版式

        /// <summary>
        /// 查询发票版式
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ArrayList LoadFplx(ArrayList list, string flag)
        {
            OleDbDataReader dr = null;
            // Appends every cdmc that matches flag under LIKE to the caller's list and returns
            // that same list. Only quotes are escaped, so any % or _ the caller puts in flag still
            // acts as a wildcard. On failure the method returns null rather than the partly filled
            // list, and the finally block closes the reader in both cases.
            try
            {
                dr = dao.ExecuteReader("select cdmc from wlfp_cd where cdmc like'" + EscapeSql(flag) + "'");
                while (dr.Read())
                {
                    list.Add(dr["cdmc"]);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
            return list;
        }
        #endregion

        #region 获取发票代码

        /// <summary>
        /// 获取发票代码
        /// </summary>
        /// <param name="list"></param>
        /// <param name="xh"></param>
        /// <param name="cboFPDM"></param>
        /// <returns></returns>
        public static void ILoadFPDM(ArrayList list, string ccode, string fpzlbm, ComboBox cboFPDM, string cdname)
        {
            // Fills cboFPDM with the distinct fp_dm values LoadFPDM finds for ccode and fpzlbm,
            // then restores a selection from the record XML at XML_URL. The combo is cleared only
            // when the query returned rows, so an empty result keeps whatever items it already
            // had. Any failure, such as a missing XML file or an item lacking an id or fpdm
            // attribute, is logged and leaves the combo as it stands at that point.
            try
            {
                // LoadFPDM appends to the list passed in rather than to a new one, so entries
                // already in list also end up in the combo; AddFPDM keeps duplicates out.
                list = LoadFPDM(list, ccode, fpzlbm, cdname);
                if (list != null && list.Count > 0)
                {
                    cboFPDM.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        AddFPDM(list[i].ToString(), cboFPDM);
                    }
                }
                if (cboFPDM.Items.Count > 0)
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    xdoc.Load(XML_URL);
                    XmlNodeList xnList = xdoc.DocumentElement.SelectNodes("item");
                    string xh;
                    // Items are applied in document order and each one can override the previous
                    // choice. An item whose id equals ccode selects its saved fpdm when the combo
                    // lists it, and an item with a different id selects the first entry. The
                    // selection left after the loop therefore comes from the last item that acted.
                    foreach (XmlNode xn in xnList)
                    {
                        xh = xn.Attributes["id"].Value;
                        if (xh.Equals(ccode))
                        {
                            if (cboFPDM.Items.Contains(xn.Attributes["fpdm"].Value))
                            {
                                cboFPDM.SelectedItem = xn.Attributes["fpdm"].Value;
                            }
                        }
                        if (!xh.Equals(ccode) || xh == "")
                        {
                            cboFPDM.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        /// <summary>
        /// 添加发票代码
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="cboFPDM"></param>
        internal static void AddFPDM(string fpdm, ComboBox cboFPDM)
        {
            try
            {
                // Counts the combo items equal to fpdm and adds fpdm only when that count is zero,
                // so a code repeated in the query result appears once. The foreach casts each item
                // to string, so a non-string item throws; that exception is logged and rethrown to
                // the caller.
                int temp = 0;
                foreach (string s in cboFPDM.Items)
                {
                    if (fpdm.Equals(s))
                    {
                        temp++;
                    }
                }
                if (temp == 0)
                {
                    cboFPDM.Items.Add(fpdm);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
        }
        /// <summary>
        /// 查询发票代码
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ArrayList LoadFPDM(ArrayList list, string ccode, string fpzlbm, string cdname)
        {
            // Collects fp_dm from ccode's wlfp_kpyhd rows for fpzlbm with BJBZ and CFLAG both '0',
            // in id order, appending them to list. The list is returned only when at least one row
            // matched; an empty result or an error returns null, which ILoadFPDM treats as nothing
            // to show.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("SELECT w.FP_DM AS fp_dm FROM wlfp_kpyhd AS w where w.BJBZ ='0' AND w.CFLAG = '0'  AND w.CCODE = '" + EscapeSql(ccode) + "' AND  w.fpzlbm = '" + EscapeSql(fpzlbm) + "' order by w.id asc").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        list.Add(dt.Rows[i]["fp_dm"]);
                    }
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }
        #endregion

        #region 获取发票名称

        /// <summary>
        /// 获取发票名称
        /// </summary>
        /// <param name="list"></param>
        /// <param name="xh"></param>
        /// <param name="cboFPLX"></param>
        public static void ILoadFPLX(ArrayList list, string ccode, ComboBox cboFPLX)
        {
            // Replaces the combo items with the fpjc names LoadFPLX returns, one item per entry.
            // When the lookup returns null or no names, the combo is left untouched.
            try
            {
                list = LoadFPLX(list, ccode);
                if (list != null && list.Count > 0)
                {
                    cboFPLX.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        cboFPLX.Items.Add(list[i].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }


        /// <summary>
        /// 查询发票名称
        /// </summary>
        /// <param name="list"></param>
        /// <param name="xh"></param>
        /// <returns></returns>
        public static ArrayList LoadFPLX(ArrayList list, string ccode)
        {
            // Gets the fpjc of each bm_wlfp_fpzl row whose fpzlbm appears among ccode's wlfp_kpyhd
            // rows with bjbz and cflag '0'. Unlike LoadFPDM, it returns the list even when nothing
            // matched, and null only after an exception.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("SELECT b.fpjc as fpjc FROM bm_wlfp_fpzl as b where b.fpzlbm in (SELECT w.fpzlbm FROM wlfp_kpyhd as w where w.ccode = '" + EscapeSql(ccode) + "' and w.bjbz = '0' and w.cflag = '0')").Tables[0];
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        list.Add(dt.Rows[i]["fpjc"]);
                    }
                }

            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return list;
        }

        /// <summary>
        /// Returns the first column of the first bm_wlfp_fpzl row with this fpzlbm, or an empty
        /// string both when no row matches and when the query fails, so callers cannot tell the two
        /// apart.
        /// </summary>
        public static string getFPJC(string fpzlbm)
        {
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("SELECT b.fpjc as fpjc FROM bm_wlfp_fpzl as b where b.fpzlbm = '" + EscapeSql(fpzlbm) + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (Exception e)
            {
                _log.Error(e);
                return "";
            }
        }
        #endregion

        #region 获取发票号码

        /// <summary>
        /// 获取发票号码
        /// </summary>
        /// <param name="xh"></param>
        /// <param name="fpdm"></param>
        /// <returns></returns>
        public static void ILoadFPHM(string ccode, string fpdm, TextBox txtFPHM)
        {
            // Writes into txtFPHM the next number in ccode's fpdm segments that has no issued
            // record yet. Only the first row of LoadFPHM is used unless its fpzh equals its zjsyh,
            // in which case the next row is tried. A zjsyh shorter than 8 characters is treated as
            // unset, so fpqh is offered; otherwise zjsyh+1 is offered, zero-padded. If
            // IsFPDMAndFPHMRecord finds the offered number already issued, UpdateZJSYH stores it
            // and goto End starts another pass with reloaded rows.
            try
            {
                while (true)
                {
                    // LoadFPHM returns null after a query failure; enumerating its Rows then
                    // throws, and that exception lands in the catch below, where it is logged and,
                    // with ShowErrors, shown.
                    foreach (DataRow dr in LoadFPHM(ccode, fpdm).Rows)
                    {
                        // Example: fpqh 00000001, fpzh 00000010 and zjsyh 00000003 offer 00000004.
                        // If 00000004 is already issued, zjsyh becomes 00000004 and the next pass
                        // offers 00000005; once a number is free the method returns with it in the
                        // box. This method never advances zjsyh to the number it leaves in the
                        // box.
                        if (dr["zjsyh"].ToString().Trim().Length < 8)
                        {
                            txtFPHM.Text = dr["fpqh"].ToString();
                            if (IsFPDMAndFPHMRecord(fpdm, txtFPHM.Text.Trim()))
                            {
                                UpdateZJSYH(dr["id"].ToString(), txtFPHM.Text.Trim());
                                goto End;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (Convert.ToDecimal(dr["fpzh"].ToString()) == Convert.ToDecimal(dr["zjsyh"].ToString()))
                            {
                                // This segment is used up to fpzh, so the box is cleared and the
                                // foreach moves on to the next row; with several segments, the
                                // first one that still has room decides.
                                txtFPHM.Text = TI_SHI_NULL;
                            }
                            else
                            {
                                txtFPHM.Text = SetFPHMLength(Convert.ToDecimal(dr["zjsyh"].ToString()) + 1);
                                if (IsFPDMAndFPHMRecord(fpdm, txtFPHM.Text.Trim()))
                                {
                                    UpdateZJSYH(dr["id"].ToString(), txtFPHM.Text.Trim());
                                    goto End;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    // Reached only when the foreach finished without returning or jumping, that
                    // is, when every row was used up or there were no rows. The record XML entry
                    // for this ccode and fpdm is then checked against each segment. A saved number
                    // inside a segment's fpqh..fpzh range, other than its fpzh, goes through the
                    // same issued-check and advance as above; otherwise the box is left empty.
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    xdoc.Load(XML_URL);
                    XmlNodeList xnList = xdoc.DocumentElement.SelectNodes("item");
                    foreach (XmlNode xn in xnList)
                    {
                        if (xn.Attributes["id"].Value.Equals(ccode) && xn.Attributes["fpdm"].Value.Equals(fpdm))
                        {
                            foreach (DataRow dr in LoadFPHM(ccode, fpdm).Rows)
                            {
                                if (Convert.ToDecimal(dr["fpzh"].ToString()) == Convert.ToDecimal(xn.SelectSingleNode("fphm").InnerText))
                                {
                                    txtFPHM.Text = TI_SHI_NULL;
                                }
                                else if (Convert.ToDecimal(dr["fpqh"].ToString()) <= Convert.ToDecimal(xn.SelectSingleNode("fphm").InnerText) && Convert.ToDecimal(xn.SelectSingleNode("fphm").InnerText) <= Convert.ToDecimal(dr["fpzh"].ToString()))
                                {
                                    txtFPHM.Text = SetFPHMLength(Convert.ToDecimal(xn.SelectSingleNode("fphm").InnerText) + 1);
                                    if (IsFPDMAndFPHMRecord(fpdm, txtFPHM.Text.Trim()))
                                    {
                                        UpdateZJSYH(dr["id"].ToString(), txtFPHM.Text.Trim());
                                        goto End;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    txtFPHM.Text = TI_SHI_NULL;
                                }
                            }
                        }
                    }
                    break;
                // End labels the empty last statement of the while body, so goto End does not
                // leave the method; it skips the break and starts another pass with freshly loaded
                // rows.
                End:;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                if (ShowErrors)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// 获取发票号码
        /// </summary>
        /// <param name="list"></param>
        /// <param name="xh"></param>
        /// <returns></returns>
        public static DataTable LoadFPHM(string ccode, string fpdm)
        {
            // Returns all columns of ccode's wlfp_kpyhd rows for fpdm with bjbz and cflag '0', in
            // id order, or null if the query throws.
            try
            {
                return dao.GetDataSet("SELECT * FROM wlfp_kpyhd as w where w.ccode = '" + EscapeSql(ccode) + "' and w.fp_dm = '" + EscapeSql(fpdm) + "' and w.bjbz = '0' and w.cflag = '0' order by w.id asc").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 检查发票代码与发票代码是否发生改变
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static bool IsFPDMAndFPHMRecord(string fpdm, string fphm)
        {
            // Returns true when the number already has a row in the issued table chosen by the
            // fpzlbm of fpdm: wlfp_fpk_bdcja for "20" and "40", and wlfp_fpk_zhty for "50", "51",
            // "52", "53", "55" and "57". Any other code, including null when bm_wlfp_fpdm has no
            // row for fpdm, falls to default and returns false. Exceptions rethrown by the Select
            // helpers also return false, so a failing lookup reads as not yet issued.
            try
            {
                switch (SelectFPZLBMByFPDM(fpdm))
                {
                    case "20":
                        if (SelectBDCJA(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "40":
                        if (SelectBDCJA(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "50":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "51":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "52":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "53":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "55":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "57":
                        if (SelectZHTYFP(fpdm, fphm).Rows.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Left-pads the decimal's text with zeros to 8 characters, e.g. 4 becomes 00000004 and 123
        /// becomes 00000123. Numbers read through Convert.ToDecimal lose their leading zeros, and
        /// ILoadFPHM rebuilds the width here. An exception returns eight zeros.
        /// </summary>
        public static string SetFPHMLength(decimal fphm)
        {
            StringBuilder strb = new StringBuilder();
            try
            {
                strb.Append(fphm);
                while (strb.ToString().Length != 8)
                {
                    strb.Insert(0, "0");
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return "00000000";
            }
            return strb.ToString();
        }

        #region 修改最近使用号
        /// <summary>
        /// 修改最近使用号
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zjsyh"></param>
        /// <returns></returns>
        public static int UpdateZJSYH(string id, string zjsyh)
        {
            // Stores zjsyh for the wlfp_kpyhd row with this ID, then mirrors it into the XML at
            // XML_URL. The row is reread for its ccode and fp_dm, the first item with matching id
            // and fpdm attributes is removed, and a fresh item holding zjsyh in its fphm child is
            // appended. The returned count comes from RunSQL and is kept even when the XML step
            // fails afterwards; only a failing update leaves -1.
            int result = -1;
            try
            {
                result = dao.RunSQL("update wlfp_kpyhd set zjsyh = '" + EscapeSql(zjsyh) + "' where ID = '" + EscapeSql(id) + "'");
                // Rows[0] throws when no row has this ID; the database update has already run by
                // then, and the exception is only logged.
                DataRow dr = dao.GetDataSet("select * from wlfp_kpyhd where ID = '" + EscapeSql(id) + "'").Tables[0].Rows[0];
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(XML_URL);
                XmlNodeList xnList = xdoc.DocumentElement.SelectNodes("item");
                //在XML中查询：如果存在，则将其内容删除
                foreach (XmlNode xn in xnList)
                {
                    if (xn.Attributes["id"].Value.Equals(dr["ccode"].ToString()) && xn.Attributes["fpdm"].Value.Equals(dr["fp_dm"].ToString()))
                    {
                        // The file is saved right after the removal and again after the append, so
                        // a failure between the two saves leaves the file without an item for this
                        // pair.
                        xdoc.DocumentElement.RemoveChild(xn);
                        xdoc.Save(XML_URL);
                        break;
                    }
                }
                //重新创建XML中的相关数据
                XmlElement xe = xdoc.CreateElement("item");
                xe.SetAttribute("id", dr["ccode"].ToString());
                xe.SetAttribute("fpdm", dr["fp_dm"].ToString());
                XmlElement xe1 = xdoc.CreateElement("fphm");
                xe1.InnerText = zjsyh;
                xe.AppendChild(xe1);
                xdoc.DocumentElement.AppendChild(xe);
                xdoc.Save(XML_URL);
            }
            catch (Exception e)
            {
                _log.Error("修改最近使用号:" + e);
            }
            return result;
        }
        #endregion

        #region 办结使用号
        /// <summary>
        /// 办结使用号
        /// </summary>
        /// <param name="id"></param>
        /// <param name="bjbz"></param>
        /// <returns></returns>
        public static int UpdateBJ(string id, string bjbz)
        {
            // Sets bjbz only when the segment's numbers are all matched by wlfp_fpk_zhty rows. The
            // first query gives the segment size FPZH-FPQH+1, and the second counts zhty rows with
            // the same code whose FPHM falls between FPQH and FPZH. Example: FPQH 1 and FPZH 50
            // need a count of at least 50. Both results go through int.Parse; a parse or query
            // failure is logged and, like a short count, returns -1.
            int result = -1;
            try
            {
                if (int.Parse(dao.GetDataSet("SELECT (w.FPZH - w.FPQH)+1  FROM wlfp_kpyhd AS w WHERE id = '" + EscapeSql(id) + "'").Tables[0].Rows[0][0].ToString()) <=
                    int.Parse(dao.GetDataSet("SELECT COUNT(*) FROM wlfp_fpk_zhty AS z,wlfp_kpyhd AS k WHERE z.FPDM = k.FP_DM AND z.FPHM BETWEEN k.FPQH AND k.FPZH AND id = '" + EscapeSql(id) + "'").Tables[0].Rows[0][0].ToString()))
                {
                    result = dao.RunSQL("update wlfp_kpyhd set bjbz = '" + EscapeSql(bjbz) + "' where id = '" + EscapeSql(id) + "'");
                }
            }
            catch (Exception e)
            {
                _log.Error("办结使用号:" + e);
            }
            return result;
        }
        #endregion
        #endregion

        #region 获取行业名称
        /// <summary>
        /// 获取行业名称
        /// </summary>
        /// <param name="Nsrbm"></param>
        /// <param name="fpzlbm"></param>
        /// <param name="cbox"></param>
        /// <returns></returns>
        public static void ILoadHYFL(string Nsrbm, string fpzlbm, ComboBox cbox)
        {
            // Clears cbox and refills it. When fpzlbm is "50" and the static selfInfo has one of
            // the six listed Hy_dm values, a single fixed name is added without any query.
            // Otherwise, the distinct HY_MC values of bm_pm for Nsrbm and fpzlbm are added.
            // selfInfo must be assigned first; if it is null, the exception is only logged and the
            // combo stays cleared.
            try
            {
                dt.Clear();
                cbox.Items.Clear();
                if (selfInfo.Hy_dm == "190010" && fpzlbm == "50")
                {
                    cbox.Items.Add("国际货运业");
                }
                else if (selfInfo.Hy_dm == "190020" && fpzlbm == "50")
                {
                    cbox.Items.Add("报关业");
                }
                else if (selfInfo.Hy_dm == "190030" && fpzlbm == "50")
                {
                    cbox.Items.Add("保险业");
                }
                else if (selfInfo.Hy_dm == "190040" && fpzlbm == "50")
                {
                    cbox.Items.Add("进出口代理业");
                }
                else if (selfInfo.Hy_dm == "190050" && fpzlbm == "50")
                {
                    cbox.Items.Add("国际海运业");
                }
                else if (selfInfo.Hy_dm == "190060" && fpzlbm == "50")
                {
                    cbox.Items.Add("保险代理业");
                }
                else
                {
                    dt = dao.GetDataSet("SELECT DISTINCT b.HY_MC FROM bm_pm AS b WHERE b.NSRBM = '" + EscapeSql(Nsrbm) + "' and b.FPZLBM='" + EscapeSql(fpzlbm) + "'").Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cbox.Items.Add(dt.Rows[i]["HY_MC"].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error("根据行业代码获取行业名称:" + e);
            }
        }
        #endregion

        #region 往来单位查询
        /// <summary>
        /// 往来单位查询
        /// </summary>
        /// <param name="xh"></param>
        /// <param name="cname"></param>
        /// <returns></returns>
        public static DataTable IGetWLDW(string nsrbm, string cname)
        {
            // Returns at most WLDW_NUM rows of bm_wlfp_wldw for nsrbm with cflag '1' whose pyzj
            // contains the text StringUtility.GetChineseSpell returns for cname. The result is the
            // shared dt, so the next method here that clears dt empties it; null means the query
            // failed.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("select top " + WLDW_NUM + " w.cname,w.type,w.lc_no from bm_wlfp_wldw as w where w.cflag = '1' and  w.nsrbm = '" + EscapeSql(nsrbm) + "' and w.pyzj like '%" + EscapeSql(StringUtility.GetChineseSpell(cname)) + "%' ").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        #endregion

        #region 税务登记类型查询
        /// <summary>
        /// 税务登记类型查询
        /// </summary>
        /// <param name="xh"></param>
        /// <returns></returns>
        public static DataTable IGetSWDJLX(string nsrbm)
        {
            try
            {
                // Returns the swdjlx values for nsrbm from wlfp_jcsx in the shared dt, or null on
                // failure. The SQL text is written through _log.Error before it runs, so each call
                // leaves an error-level log entry even when it succeeds.
                dt.Clear();
                string sql = "select a.swdjlx from wlfp_jcsx as a where a.nsrbm='" + EscapeSql(nsrbm) + "'";
                _log.Error("IGetSWDJLX:" + sql);
                dt = dao.GetDataSet(sql).Tables[0];

            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        #endregion

        #region 项目信息查询
        /// <summary>
        /// 不动产审批事项查询
        /// </summary>
        /// <param name="nsrbm"></param>
        /// <param name="cname"></param>
        /// <returns></returns>
        public static DataTable IGetXMXX(string nsrbm, string cname, string lb)
        {
            // Searches wlfp_js_bdcjaxm for nsrbm with xmlb equal to lb and xmmc containing cname,
            // returning xmmc and xmbh in the shared dt, or null on failure. The SQL is logged at
            // error level first.
            try
            {
                dt.Clear();
                string sql = "select a.xmmc,a.xmbh from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmlb ='" + EscapeSql(lb) + "'and a.xmmc like '%" + EscapeSql(cname) + "%'";
                _log.Error("IGetXMXX:" + sql);
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Matches xmbh with LIKE but adds no % around cnum, so unless cnum carries its own
        /// wildcards it in effect matches only rows whose xmbh equals cnum; nsrbm and lb narrow the
        /// result as in IGetXMXX.
        /// </summary>
        public static DataTable IGetXMXXByBm(string nsrbm, string cnum, string lb)
        {
            try
            {
                dt.Clear();
                string sql = "select a.xmmc,a.xmbh from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmlb ='" + EscapeSql(lb) + "'and a.xmbh like '" + EscapeSql(cnum) + "'";
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Returns full rows for one project, matched by xmbh through LIKE as in IGetXMXXByBm and
        /// by exact xmmc, together with nsrbm and lb.
        /// </summary>
        public static DataTable IGetAllXMXX(string nsrbm, string cnum, string cname, string lb)
        {
            try
            {
                dt.Clear();
                string sql = "select * from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmlb ='" + EscapeSql(lb) + "'and a.xmbh like '" + EscapeSql(cnum) + "'and a.xmmc = '" + EscapeSql(cname) + "'";
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }


        /// <summary>
        /// 不动产审批事项查询，新增lb
        /// </summary>
        /// <param name="nsrbm"></param>
        /// <param name="cname"></param>
        /// <returns></returns>
        public static DataTable IGetXMXX(string nsrbm, string cname)
        {
            // Same search as the lb overload above but without the xmlb condition, so projects of
            // every xmlb match.
            try
            {
                dt.Clear();
                string sql = "select a.xmmc,a.xmbh from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmmc like '%" + EscapeSql(cname) + "%'";
                _log.Error("IGetXMXX:" + sql);
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Same as the lb overload of IGetXMXXByBm but without the xmlb condition.
        /// </summary>
        public static DataTable IGetXMXXByBm(string nsrbm, string cnum)
        {
            try
            {
                dt.Clear();
                string sql = "select a.xmmc,a.xmbh from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmbh like '" + EscapeSql(cnum) + "'";
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Same as the lb overload of IGetAllXMXX but without the xmlb condition.
        /// </summary>
        public static DataTable IGetAllXMXX(string nsrbm, string cnum, string cname)
        {
            try
            {
                dt.Clear();
                string sql = "select * from wlfp_js_bdcjaxm as a where a.nsrbm='" + EscapeSql(nsrbm) + "'and a.xmbh like '" + EscapeSql(cnum) + "'and a.xmmc = '" + EscapeSql(cname) + "'";
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        #endregion

        #region 商品名称查询

        /// <summary>
        /// 通过行业名称和发票种类信息查询商品信息
        /// </summary>
        /// <param name="xh"></param>
        /// <param name="fp_dm"></param>
        /// <param name="mc"></param>
        /// <returns></returns>
        public static DataTable IGetPMXX(string nsrbm, string ccode, string fp_dm, string mc, int year, int month, string sdh)
        {
            // Lists mc, ZMDM and PM_BM from bm_pm for nsrbm and the hy_mc passed as mc, restricted
            // to the fpzlbm that fp_dm maps to. SelectFPZLBMByFPDM runs while the string is built,
            // after dt.Clear() and before the outer query. For an unmapped fp_dm it returns null,
            // which is concatenated as empty text, so the filter becomes fpzlbm = '' and matches
            // only rows with an empty fpzlbm.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("select b.mc,b.ZMDM,b.PM_BM from bm_pm as b where b.nsrbm = '" + EscapeSql(nsrbm) + "' and b.hy_mc = '" + EscapeSql(mc) + "' and b.fpzlbm = '" + EscapeSql(SelectFPZLBMByFPDM(fp_dm)) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
            return dt;
        }
        #endregion

        #region bm_wlfp_fpdm

        /// <summary>
        /// 通过发票代码查询发票种类编码
        /// </summary>
        /// <param name="fpdm"></param>
        /// <returns></returns>
        public static string SelectFPZLBMByFPDM(string fpdm)
        {
            // Maps fpdm to the fpzlbm of its first bm_wlfp_fpdm row, returning null both when no
            // row exists and when the query fails. Most validation and routing methods here call
            // this first. Because it also clears and replaces the shared dt, calling it empties
            // any result table held from an earlier dt-returning method.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("select w.fpzlbm from bm_wlfp_fpdm as w where w.fp_dm ='" + EscapeSql(fpdm) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["fpzlbm"].ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }
        #endregion

        #region 查询分配到的号段

        /// <summary>
        /// 查询分配到的号段
        /// </summary>
        /// <param name="ccode"></param>
        /// <returns></returns>
        public static DataTable SelectFPHD(string ccode)
        {
            // Returns ccode's wlfp_kpyhd rows with bjbz and cflag '0'. On failure the exception is
            // logged and dt is returned anyway; at that point dt is the earlier table, already
            // emptied by dt.Clear(), so the caller gets an empty table rather than null.
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("select * from wlfp_kpyhd where ccode ='" + EscapeSql(ccode) + "' and bjbz = '0' and cflag = '0'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("查询开票员分配到的号段：" + e);
            }
            return dt;
        }

        public static DataTable SelectFPInfo(string ccode, string cdname)
        {
            try
            {
                dt.Clear();
                // First step: the fp_dm values of ccode's open wlfp_kpyhd rows whose fpzlbm is
                // linked, in wlfp_cd_load, to the dllname cdname. The second step builds an IN
                // list from them and reads those rows in full. Example: codes X and Y give fp_dm
                // in('X','Y'). The second table is returned directly and is not stored in dt, and
                // any exception returns null.
                dt = dao.GetDataSet("SELECT w.FP_DM AS fp_dm FROM wlfp_kpyhd AS w,wlfp_cd_load AS c WHERE w.FPZLBM = c.fpzlbm AND w.BJBZ ='0' AND w.CFLAG = '0' AND w.CCODE = '" + EscapeSql(ccode) + "' AND c.dllname = '" + EscapeSql(cdname) + "'").Tables[0];
                string sql = "SELECT * FROM wlfp_kpyhd where ccode='" + EscapeSql(ccode) + "' and bjbz = '0' and cflag = '0' and fp_dm in('";
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The first code closes the quote already written after in(', and each
                        // later code adds ,'code'; the closing parenthesis is appended after the
                        // loop.
                        if (i == 0)
                        {
                            sql = sql + dt.Rows[i]["fp_dm"].ToString() + "'";
                        }
                        else
                        {
                            sql = sql + ",'" + dt.Rows[i]["fp_dm"].ToString() + "'";
                        }
                    }
                    sql = sql + ")";
                }
                return dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("查询开票员分配到的号段：" + e);
                return null;
            }
        }

        #endregion

        #region 通过行业名称查询行业代码
        /// <summary>
        /// 通过行业名称查询行业代码
        /// </summary>
        /// <param name="hymc"></param>
        /// <returns></returns>
        public static string SelectHYByHYMC(string hymc, ClassUserInfo selfInfo)
        {
            // Builds the display form [code]name. The code is HY_DM of the first bm_pm row with
            // this HY_MC, read by running the same query a second time. With no matching row, the
            // Hy_dm of the selfInfo parameter is used; that parameter hides the static selfInfo
            // field inside this method. Example: hymc N with HY_DM 123 gives [123]N. An exception
            // is logged and returns an empty string.
            string hylx = "";
            try
            {
                dt.Clear();
                dt = dao.GetDataSet("select * from bm_pm where HY_MC='" + EscapeSql(hymc) + "'").Tables[0];
                int i = dt.Rows.Count;
                if (dt.Rows.Count > 0)
                {
                    string hy_dm = dao.GetDataSet("select * from bm_pm where HY_MC='" + EscapeSql(hymc) + "'").Tables[0].Rows[0]["HY_DM"].ToString();

                    hylx = "[" + hy_dm + "]" + hymc;
                }
                else
                {
                    hylx = "[" + selfInfo.Hy_dm + "]" + hymc;
                }
            }
            catch (Exception e)
            {
                _log.Error("根据行业名称查询行业代码" + e);
            }

            return hylx;
        }

        /// <summary>
        /// 去掉行业名称中的代码
        /// </summary>
        /// <param name="hyxx"></param>
        /// <returns></returns>
        public static string JQ_HYMC(string hyxx)
        {
            // Undoes the prefix added by SelectHYByHYMC by splitting on ']': [123]N splits into
            // [123 and N and returns N, while text without ']' comes back unchanged. Only the
            // piece right after the first ']' is kept, so a name containing another ']' is cut
            // there. An empty string returns null.
            if (hyxx != "")
            {
                string[] sp = hyxx.Split(']');
                if (sp.Length == 1)
                {
                    return sp[0];
                }
                else
                {
                    return sp[1];
                }
            }
            else return null;
        }
        #endregion

        #region mb,根据开票员代码放回模版

        /// <summary>
        /// Returns fpdm, fphm and mbmc of ccode's templates in bm_wlfp_mb for the fpzlbm that fpdm
        /// maps to. It fills its own dt1 rather than the shared dt, so on failure the caller gets
        /// an empty new table instead of null.
        /// </summary>
        public static DataTable SelectMyMBByCodeAndZlbm(string ccode, string fpdm)
        {
            DataTable dt1 = new DataTable();
            try
            {
                dt1 = dao.GetDataSet("select w.fpdm,w.fphm,w.mbmc from bm_wlfp_mb as w where w.ccode='" + EscapeSql(ccode) + "' and w.fpzlbm ='" + EscapeSql(SelectFPZLBMByFPDM(fpdm)) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("根据开票员代码，获取模版:" + e);
            }
            return dt1;
        }

        /// <summary>
        /// Same as SelectMyMBByCodeAndZlbm, but returns every template of the nsrbm rather than
        /// only those stored under one ccode.
        /// </summary>
        public static DataTable SelectAllMBByCodeAndZlbm(string nsrbm, string fpdm)
        {
            DataTable dt1 = new DataTable();
            try
            {
                dt1 = dao.GetDataSet("select w.fpdm,w.fphm,w.mbmc from bm_wlfp_mb as w where w.nsrbm = '" + EscapeSql(nsrbm) + "' and w.fpzlbm ='" + EscapeSql(SelectFPZLBMByFPDM(fpdm)) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("根据开票员代码，获取模版:" + e);
            }
            return dt1;
        }

        /// <summary>
        /// Renames the template identified by fpdm, fphm and ccode; string.Format puts the escaped
        /// values into the quoted {n} slots. Returns RunSQL's result, or -1 after a logged
        /// exception.
        /// </summary>
        public static int UpdateMB(string fpdm, string fphm, string mbmc, string ccode)
        {
            int result = -1;
            try
            {
                string sql = "update bm_wlfp_mb set mbmc='{0}' where fpdm='{1}' and fphm='{2}' and ccode='{3}'";
                sql = string.Format(sql, EscapeSql(mbmc), EscapeSql(fpdm), EscapeSql(fphm), EscapeSql(ccode));
                result = dao.RunSQL(sql);
            }
            catch (Exception e)
            {
                _log.Error("修改发票模版：" + e);
            }
            return result;
        }

        /// <summary>
        /// Deletes the bm_wlfp_mb row matching fpdm, fphm and ccode; returns RunSQL's result, or -1
        /// after a logged exception.
        /// </summary>
        public static int DeleteMB(string fpdm, string fphm, string ccode)
        {
            int result = -1;
            try
            {
                string sql = "delete from bm_wlfp_mb where fpdm='{0}' and fphm='{1}' and ccode='{2}'";
                sql = string.Format(sql, EscapeSql(fpdm), EscapeSql(fphm), EscapeSql(ccode));
                result = dao.RunSQL(sql);
            }
            catch (Exception e)
            {
                _log.Error("删除发票模版：" + e);
            }
            return result;
        }
        /// <summary>
        /// Adds a template row whose fpzlbm is derived from fpdm through SelectFPZLBMByFPDM. When
        /// that returns null, string.Format writes it as empty text, so the row is stored with
        /// fpzlbm ''. fpmc goes into the mbmc column.
        /// </summary>
        public static int InsertMB(string fpdm, string fphm, string fpmc, string ccode, string nsrbm)
        {
            int result = -1;
            try
            {
                string sql = "insert into bm_wlfp_mb(fpdm,fphm,fpzlbm,mbmc,ccode,nsrbm) values('{0}','{1}','{2}','{3}','{4}','{5}')";
                sql = string.Format(sql, EscapeSql(fpdm), EscapeSql(fphm), EscapeSql(SelectFPZLBMByFPDM(fpdm)), EscapeSql(fpmc), EscapeSql(ccode), EscapeSql(nsrbm));
                result = dao.RunSQL(sql);
            }
            catch (Exception e)
            {
                _log.Error("删除发票模版：" + e);
            }
            return result;
        }

        #endregion

        #region 获取发票的详细信息（表头）

        /// <summary>
        /// 查询正式发票模板
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <param name="okc"></param>
        /// <returns></returns>
        public static DataTable SelectMB(string fpdm, string fphm)
        {
            // Routes by the fpzlbm of fpdm: "20" and "40" read wlfp_fpk_bdcja, and every other
            // value, including null for an unmapped fpdm, reads wlfp_fpk_zhty. Exceptions are
            // logged and rethrown to the caller.
            try
            {
                switch (SelectFPZLBMByFPDM(fpdm))
                {
                    case "20":
                        return SelectBDCJA(fpdm, fphm);
                    case "40":
                        return SelectBDCJA(fpdm, fphm);
                    case "50":
                        return SelectZHTYFP(fpdm, fphm);
                    case "51":
                        return SelectZHTYFP(fpdm, fphm);
                    case "52":
                        return SelectZHTYFP(fpdm, fphm);
                    case "53":
                        return SelectZHTYFP(fpdm, fphm);
                    case "90": //其他
                        return SelectZHTYFP(fpdm, fphm);
                    default:
                        return SelectZHTYFP(fpdm, fphm);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// 查询正式发票的明细
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <param name="okc"></param>
        /// <returns></returns>
        public static DataTable SelectMBMX(string fpdm, string fphm)
        {
            // Same routing as SelectMB, for the detail tables wlfp_fpmx_bdcja and wlfp_fpmx_zhty.
            try
            {
                switch (SelectFPZLBMByFPDM(fpdm))
                {
                    case "20":
                        return SelectBDCJAMX(fpdm, fphm);
                    case "40":
                        return SelectBDCJAMX(fpdm, fphm);
                    case "50":
                        return SelectZHTYFPMX(fpdm, fphm);
                    case "51":
                        return SelectZHTYFPMX(fpdm, fphm);
                    case "52":
                        return SelectZHTYFPMX(fpdm, fphm);
                    case "53":
                        return SelectZHTYFPMX(fpdm, fphm);
                    case "90":
                        return SelectZHTYFPMX(fpdm, fphm);
                    default:
                        return SelectZHTYFPMX(fpdm, fphm);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// 查询综合统一版发票信息
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static DataTable SelectZHTYFP(string fpdm, string fphm)
        {
            // The local dt hides the shared static field, so this method and the three after it
            // leave the shared table alone. Rows are matched by exact fpdm and fphm; errors are
            // logged and rethrown, and IsFPDMAndFPHMRecord turns them into false.
            DataTable dt;
            try
            {
                dt = dao.GetDataSet("select * from wlfp_fpk_zhty where fpdm='" + EscapeSql(fpdm) + "' and fphm='" + EscapeSql(fphm) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 查询综合统一版发票实体DataTable
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static DataTable SelectZHTYFPMX(string fpdm, string fphm)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = dao.GetDataSet("select * from wlfp_fpmx_zhty where fpdm='" + EscapeSql(fpdm) + "' and fphm='" + EscapeSql(fphm) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 查询不动产发票信息
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static DataTable SelectBDCJA(string fpdm, string fphm)
        {
            // Same lookup against wlfp_fpk_bdcja; its row count is what IsFPDMAndFPHMRecord tests
            // for codes "20" and "40".
            DataTable dt = new DataTable();
            try
            {
                dt = dao.GetDataSet("select * from wlfp_fpk_bdcja where fpdm='" + EscapeSql(fpdm) + "' and fphm='" + EscapeSql(fphm) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 查询不动产发票实体DataTable
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static DataTable SelectBDCJAMX(string fpdm, string fphm)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = dao.GetDataSet("select * from wlfp_fpmx_bdcja where fpdm='" + EscapeSql(fpdm) + "' and fphm='" + EscapeSql(fphm) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 验证是否为数值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumeric(string value)
        {
            // Trims the value and tests it against an optional sign, digits, an optional dot and
            // more digits. Every part is optional, so 12, -3.5 and .5 pass, and so do an empty or
            // blank string, a lone sign and a lone dot; letters or a second dot fail. A null value
            // throws in Trim, which is logged and returns false.
            try
            {
                return System.Text.RegularExpressions.Regex.IsMatch(value.Trim(), @"^[+-]?\d*[.]?\d*$");
            }
            catch (Exception e)
            {
                _log.Error(e);
                return false;
            }
        }

        /// <summary>
        /// 字符长度截取
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static void InterceptionString(TextBox input, int Num)
        {
            try
            {
                // Keeps the trimmed text within Num bytes of _encoding and restores the caret.
                // When the text is longer, the first Num bytes are decoded. If that differs from
                // the original prefix of the same length, the cut fell inside a multi-byte
                // character, so Num-1 bytes are decoded instead. Example in a double-byte code
                // page: with Num 5, two ASCII letters plus two 2-byte characters (6 bytes) have
                // the last character cut in half, so 4 bytes are kept.
                int butt = input.SelectionStart;
                byte[] mybyte = _encoding.GetBytes(input.Text.Trim());
                if (mybyte.Length > Num)
                {
                    string my = System.Text.Encoding.Default.GetString(mybyte, 0, Num);
                    int n = my.Length;
                    string str = input.Text.Trim().Substring(0, n);
                    if (str != my)
                    {
                        input.Text = System.Text.Encoding.Default.GetString(mybyte, 0, Num - 1);
                        // The caret goes back to where it was, or to the end when the shortened
                        // text no longer reaches that position.
                        if (input.Text.Length < butt)
                        {
                            input.Select(input.Text.Length, 0);
                        }
                        else
                        {
                            input.Select(butt, 0);
                        }
                    }
                    else
                    {
                        input.Text = my;
                        if (input.Text.Length < butt)
                        {
                            input.Select(input.Text.Length, 0);
                        }
                        else
                        {
                            input.Select(butt, 0);
                        }
                    }
                }
                else
                {
                    // Text within the limit is passed through StringUtility.ReplaceString instead
                    // of being cut.
                    input.Text = StringUtility.ReplaceString(input.Text);
                    if (input.Text.Length < butt)
                    {
                        input.Select(input.Text.Length, 0);
                    }
                    else
                    {
                        input.Select(butt, 0);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        /// <summary>
        /// 限制小数位数
        /// </summary>
        /// <param name="input"></param>
        /// <param name="e"></param>
        public static void SetXX(TextBox input, KeyPressEventArgs e)
        {
            try
            {
                // KeyPress filter in which && binds tighter than ||. The test accepts '.' (46),
                // '0'..'9' (48..57) and backspace (8), and every other key is swallowed with
                // Handled = true. A second '.' is also swallowed, and the text after the existing
                // dot is selected instead.
                if (Convert.ToInt16(e.KeyChar) == 46 || Convert.ToInt16(e.KeyChar) > 47 && Convert.ToInt16(e.KeyChar) < 58 || Convert.ToInt16(e.KeyChar) == 8)
                {
                    if (Convert.ToInt16(e.KeyChar) == 46)
                    {
                        if (input.Text.Trim().Contains("."))
                        {
                            input.Select(input.Text.Trim().IndexOf(".") + 1, input.Text.Trim().Length - input.Text.Trim().IndexOf("."));
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception f)
            {
                _log.Error(f);
                if (ShowErrors)
                {
                    MessageBox.Show(f.Message);
                }
            }
        }

        /// <summary>
        /// 通过政目名称查询政目代码
        /// </summary>
        /// <param name="zmmc"></param>
        /// <returns></returns>
        public static string SelectZMDMByZMMC(string zmmc)
        {
            try
            {
                // Returns ZMDM of the first bm_pm row whose MC equals zmmc, or null when none
                // matches or the query fails.
                dt.Clear();
                dt = dao.GetDataSet("SELECT b.ZMDM FROM bm_pm AS b WHERE b.MC = '" + EscapeSql(zmmc) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["ZMDM"].ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 过滤发票编码字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GSZFC(string value)
        {
            // Turns the literal prompt text and the empty string into a single space and returns
            // other values unchanged; a null value throws NullReferenceException at Equals.
            if (value.Equals("请输入") || value.Length == 0)
            {
                value = " ";
            }
            return value;
        }
        /// <summary>
        /// 根据状态（0表示订阅本月，1表示订阅下月处理）
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <param name="zmdm"></param>
        /// <param name="auth"></param>
        /// <param name="sdhbz"></param>
        /// <param name="je"></param>
        /// <param name="fpmx"></param>
        /// <param name="status"></param>
        /// <returns></returns>

        public static bool IsHDQXCHbyStatus(string fpdm, string fphm, decimal xxje, ClassUserInfo f, DateTime time, List<ZS_TEMPWLFPXX> fpmx, int status)
        {
            // Returns true to stop issuing and false to let it go ahead; each check it calls shows
            // its own message before returning true. IsHDKJ runs for every status. Status 0 then
            // applies IsDEandXE, only when f.Sdhbz is "1", followed by IsDZXKJE. Status 1 applies
            // IsCHJE with the year and month of time, and any other status passes after IsHDKJ. An
            // exception shows a message and returns true, so a failing check blocks.
            try
            {
                if (IsHDKJ(f.Nsrbm, f.Kpy_ccode, fpdm, fphm, f))
                {
                    return true;
                }
                if (status == 0)
                {
                    if (f.Sdhbz.Equals("1"))
                    {
                        if (IsDEandXE(fpmx))
                        {
                            return true;
                        }
                    }
                    if (IsDZXKJE(fpdm, xxje, f.sdhAuth))
                    {
                        return true;
                    }
                }
                if (status == 1)
                {
                    if (IsCHJE(f, time.Year, time.Month, SelectFPZLBMByFPDM(fpdm), xxje))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show("没有验证发票信息和号段！不能开具发票！" + e.Message);
                _log.Error(e);
                return true;
            }
        }
        /// <summary>
        /// 判断开票员权限的发票版式
        /// </summary>
        /// <param name="zspzdm"></param>
        /// <param name="auth"></param>
        /// <returns></returns>
        public static bool IsQX(string fpdm, SdhAuth auth)
        {
            try
            {
                // Returns true, after telling the user, when the fpzlbm of fpdm is neither a key
                // of auth.Id_dzkpxe nor an entry of auth.Is_fpzlbm; either one is enough to pass.
                // Exceptions also return true.
                string fpzlbm = SelectFPZLBMByFPDM(fpdm);
                if (!auth.Id_dzkpxe.ContainsKey(fpzlbm))
                {
                    for (int i = 0; i < auth.Is_fpzlbm.Length; i++)
                    {
                        if (auth.Is_fpzlbm[i].Equals(fpzlbm))
                        {
                            return false;
                        }
                    }
                    MessageBox.Show("没有找到您开票的权限信息！\n可能是您没分配【开票权限】！\n请联系系统管理员！");
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("验证【开票权限】发生异常：" + e.Message);
                _log.Error(e);
                return true;
            }
        }

        /// <summary>
        /// 判断电子发票小于单张限开金额
        /// </summary>
        /// <param name="zspzdm"></param>
        /// <param name="xxje"></param>
        /// <param name="auth"></param>
        /// <returns></returns>
        public static bool IsDZXKJE(string fpdm, decimal xxje, SdhAuth auth)
        {
            try
            {
                // Blocks when xxje exceeds the amount stored in auth.Id_dzkpxe under the fpzlbm of
                // fpdm; an equal amount passes. Example: a stored 10000 lets 10000 through and
                // stops 10000.01. A missing key also blocks, with a different message.
                // SelectFPZLBMByFPDM is queried twice, once for the key test and once for the
                // lookup.
                if (auth.Id_dzkpxe.ContainsKey(SelectFPZLBMByFPDM(fpdm)))
                {
                    if (xxje <= auth.Id_dzkpxe[SelectFPZLBMByFPDM(fpdm)])
                    {
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("开票金额大于【单张限开金额】！\n请减少发票开具的金额！");
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("没有找到您【单张限开金额】的权限！\n请联系系统管理员或者专管员解决！");
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("验证【单张限开金额】发生异常：" + e.Message);
                _log.Error(e);
                return true;
            }
        }

        /// <summary>
        /// 号段可开检查
        /// </summary>
        /// <param name="kpy_ccode"></param>
        /// <param name="selfInfo"></param>
        /// <returns></returns>
        public static bool IsHDKJ(string nsrbm, string ccode, string fpdm, string fphm, ClassUserInfo f)
        {
            try
            {
                // Three checks, where the first failure wins. For f.status 2 or 3, a retmsg of
                // "ok" from CaUtility.FindFPDATA_IN_CA for the joined code and number blocks.
                // Next, a local issued record blocks. Finally, the number must lie within one of
                // f.kpyhd's segments with the same FP_DM, compared as decimals so leading zeros do
                // not matter: 00000051 fails a 00000001..00000050 segment. Returns false only when
                // such a segment contains the number.
                if (f.status == 2 || f.status == 3)
                {
                    if (CaUtility.FindFPDATA_IN_CA(1u, CaUtility.FPNoJoin1(fpdm, fphm)).retmsg.Equals("ok"))
                    {
                        MessageBox.Show(fpdm + "-" + fphm + "发票在CA中已存在！\n请修改发票号码！");
                        return true;
                    }
                }
                if (IsFPDMAndFPHMRecord(fpdm, fphm))
                {
                    MessageBox.Show(fpdm + "-" + fphm + "本地数据库已存在已开具信息！\n请修改发票号码！");
                    return true;
                }
                foreach (wlfp_kpyhd kpyhd in f.kpyhd)
                {
                    if (kpyhd.FP_DM.Equals(fpdm))
                    {
                        if (Convert.ToDecimal(kpyhd.FPQH) <= Convert.ToDecimal(fphm) && Convert.ToDecimal(fphm) <= Convert.ToDecimal(kpyhd.FPZH))
                        {
                            return false;
                        }
                    }
                }
                MessageBox.Show(fpdm + "-" + fphm + "不属于您！\n请修改开票号码！");
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("验证【号段信息】发生异常：" + e.Message);
                _log.Error(e);
                return true;
            }
        }

        /// <summary>
        /// 根据纳税人编码和政目代码获取政目的信息
        /// </summary>
        /// <param name="Xh"></param>
        /// <param name="zmdm"></param>
        /// <returns></returns>
        public static List<ZS_TEMPWLFPXX> IGetZMXX(string fpzlbm, string zmdm, SdhAuth auth, string sdh, decimal je, List<ZS_TEMPWLFPXX> fpmx)
        {
            try
            {
                // Works only when sdh is "1": adds je to the Kjje of the first fpmx entry with
                // this zmdm, or appends a new entry whose limits come from GetKPYZMQX_CDEJE and
                // GetKPYZMQX_XKJE. The list passed in is changed in place and also returned; any
                // other sdh returns null and leaves the list alone. Example: an entry for zmdm A
                // with Kjje 100 and je 50 ends with Kjje 150.
                if (sdh.Equals("1"))
                {
                    _judge = false;
                    foreach (ZS_TEMPWLFPXX mytem in fpmx)
                    {
                        if (mytem.Zmdm.Equals(zmdm))
                        {
                            _judge = true;
                            mytem.Kjje += je;
                            break;
                        }
                    }
                    if (!_judge)
                    {
                        ZS_TEMPWLFPXX tempfp = new ZS_TEMPWLFPXX();
                        tempfp.Kjje = je;
                        tempfp.Sycdeje = GetKPYZMQX_CDEJE(fpzlbm, zmdm, auth);
                        tempfp.Syxkje = GetKPYZMQX_XKJE(fpzlbm, zmdm, auth);
                        tempfp.Zmdm = zmdm;
                        fpmx.Add(tempfp);
                    }
                    return fpmx;
                }
                else
                {
                    return null;
                }
            }
            catch (FormatException e)
            {
                _log.Error(e);
                return null;
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 开票员单张限开
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <param name="zmdm"></param>
        /// <param name="auth"></param>
        /// <returns></returns>
        public static decimal GetKPYZMQX_XKJE(string fpzlbm, string zmdm, SdhAuth auth)
        {
            try
            {
                // Is_zmdm, Is_fpzlbm and Id_kkje are read as parallel arrays, and the first index
                // where both zmdm and fpzlbm match gives the amount. With no match, or after an
                // exception, TI_SHI_ONE_NUM (0) is returned, so a zmdm without an entry gets a
                // zero allowance.
                for (int i = 0; i < auth.Is_zmdm.Length; i++)
                {
                    if (auth.Is_zmdm[i].Equals(zmdm))
                    {
                        if (fpzlbm == auth.Is_fpzlbm[i])
                        {
                            return auth.Id_kkje[i];
                        }
                    }
                }
                return TI_SHI_ONE_NUM;
            }
            catch (Exception e)
            {
                _log.Error(e);
                return TI_SHI_ONE_NUM;
            }
        }

        /// <summary>
        /// 设置开票员政目权限
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <param name="zmdm"></param>
        /// <param name="auth"></param>
        /// <returns></returns>
        public static decimal GetKPYZMQX_CDEJE(string fpzlbm, string zmdm, SdhAuth auth)
        {
            try
            {
                // Same parallel-array search as GetKPYZMQX_XKJE, returning Id_cdeye at the
                // matching index, or 0 when nothing matches.
                for (int i = 0; i < auth.Is_zmdm.Length; i++)
                {
                    if (auth.Is_zmdm[i].Equals(zmdm))
                    {
                        if (fpzlbm == auth.Is_fpzlbm[i])
                        {
                            return auth.Id_cdeye[i];
                        }
                    }
                }
                return TI_SHI_ONE_NUM;
            }
            catch (Exception e)
            {
                _log.Error(e);
                return TI_SHI_ONE_NUM;
            }
        }

        /// <summary>
        /// 冲红金额判断
        /// </summary>
        /// <param name="f"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="fpzlbm"></param>
        /// <param name="je"></param>
        /// <returns></returns>
        public static bool IsCHJE(ClassUserInfo f, int year, int month, string fpzlbm, decimal je)
        {
            try
            {
                // Finds the first index of fpzlbm in f.sdhAuth.Is_fpzlbm and compares je with
                // Id_kkfsje at that index. An amount up to the stored value passes (false) and a
                // larger one blocks, e.g. 500 allows 500 and blocks 500.01. A missing code blocks
                // with a separate message, and so does an exception.
                for (int i = 0; i < f.sdhAuth.Is_fpzlbm.Length; i++)
                {
                    if (f.sdhAuth.Is_fpzlbm[i].Equals(fpzlbm))
                    {
                        if (f.sdhAuth.Id_kkfsje[i] >= je)
                        {
                            return false;
                        }
                        else
                        {
                            MessageBox.Show("冲红金额大于【本月可冲红金额】！\n请减少发票冲红的金额！");
                            return true;
                        }
                    }
                }
                MessageBox.Show("您没有冲红权限，请先分配冲红权限！");
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("验证冲红权限发生异常！" + e.Message);
                _log.Error(e);
                return true;
            }
        }

        /// <summary>
        /// 判断本月已开具的金额和本次开票的金额之和小于等于当月限开额度
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsDEandXE(List<ZS_TEMPWLFPXX> fpmx)
        {
            try
            {
                // Blocks on the first entry whose accumulated Kjje exceeds Sycdeje plus Syxkje.
                // Example: 1000 and 200 allow a Kjje of 1200 and block 1200.01. An entry built
                // without a matching permission has both at 0, so any positive amount blocks. An
                // empty list passes.
                foreach (ZS_TEMPWLFPXX temp in fpmx)
                {
                    if (temp.Kjje > temp.Sycdeje + temp.Syxkje)
                    {
                        MessageBox.Show("本月已经开具金额加上本次要开具的金额 " + temp.Kjje + " 之和大于当月限开金额！");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show("验证双订户子目开票限额及超定额权限发生异常！" + e.Message);
                _log.Error(e);
                return true;
            }
        }

        public static bool IsCAYZSJ(DateTime CAtime, DateTime BDtime, int state)
        {
            // Warns when the two times differ by 3 minutes or more in either direction. Duration()
            // makes the gap absolute, and only the Days, Hours and Minutes parts are tested, so 2
            // min 59 s passes silently while 3 min 0 s asks. Answering Yes returns false and
            // issuing continues; No returns true. state 1 skips the check, and an exception also
            // returns false.
            if (state == 1)
            {
                return false;
            }
            try
            {
                TimeSpan t_ca = new TimeSpan(CAtime.Ticks);
                TimeSpan t_bd = new TimeSpan(BDtime.Ticks);
                TimeSpan t_cz = t_ca.Subtract(t_bd).Duration();
                //如果时间诧异超过3分钟，就提示。
                if (t_cz.Days > 0 || t_cz.Hours > 0 || t_cz.Minutes > 2)
                {
                    if (MessageBox.Show("警告：您【本机】与【网络开票系统】时间超过3分钟误差！\n如果是【本机】时间错误，请调整为北京时间再开票！\n如果是【网络开票系统】时间错误，请先退出开票系统重新登陆！\n您是否忽略时间误差继续开票！\n点“是”开具发票，点“否”取消开票！", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { return false; }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                _log.Error("验证时间发生异常：" + e);
                return false;
            }
        }

        #endregion

        #region 发票金额转换成大写金额
        /// <summary>
        /// 转换成大写金额
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static string ToChineseMoney(decimal d)
        {
            // Formats the amount with two decimals and left-pads it to 15 characters. The integer
            // part is read as three 4-digit groups for 亿, 万 and 元 at positions 0-3, 4-7 and 8-11;
            // position 12 is the dot and 13-14 are the fraction. Longer text, that is more than 12
            // integer digits, returns an empty string. Example: 1234.56 becomes 000000001234.56
            // and the result is 壹仟贰佰叁拾肆元伍角陆分.
            if (d == 0) return "零元整";
            string stemp = d.ToString("0.00");
            if (stemp.Length > 15) return "";
            stemp = new string('0', 15 - stemp.Length) + stemp;
            string s1 = stemp.Substring(0, 4);
            string s2 = stemp.Substring(4, 4);
            string s3 = stemp.Substring(8, 4);
            string s4 = stemp.Substring(13, 2);
            string su1 = "", su2 = "", su3 = "";
            su1 = getupper(s1, "亿");
            su2 = getupper(s2, "万");
            su3 = getupper(s3, "元");
            string scym1 = "", scym2 = "";
            // A 零 goes between group outputs when the digit on either side of the 亿/万 or 万/元
            // boundary is 0. Example: 100010000 first gives 壹亿零壹万零, and after trimming and the 元/整
            // steps it becomes 壹亿零壹万元整.
            if (stemp[3] == '0' || stemp[4] == '0') scym1 = "零";
            if (stemp[7] == '0' || stemp[8] == '0') scym2 = "零";
            string suhao = su1 + scym1 + su2 + scym2 + su3;
            // The two loops trim 零 from both ends. When every group is zero, neither loop finds
            // another character and the text stays 零零, which the next steps turn into 零零元 and then
            // into an empty string, so 0.50 gives 伍角整.
            for (int i = 0; i < suhao.Length; i++)
            {
                if (suhao[i] != '零')
                {
                    suhao = suhao.Substring(i);
                    break;
                }
            }
            for (int i = suhao.Length - 1; i > -1; i--)
            {
                if (suhao[i] != '零')
                {
                    suhao = suhao.Substring(0, i + 1);
                    break;
                }
            }
            if (suhao[suhao.Length - 1] != '元')
                suhao += "元";
            if (suhao == "零零元") suhao = "";
            if (s4 == "00")
            {
                suhao += "整";
            }
            else
            {
                // The 角 digit is written with its unit only when nonzero; a 0 there adds a bare 零.
                // A 0 in the 分 place ends the text with 整. Example: 12.05 gives 壹拾贰元零伍分, and 12.50
                // gives 壹拾贰元伍角整.
                string ff = "";
                ff = getint(s4[0]);
                if (ff == "零") suhao += ff; else suhao += ff + "角";
                ff = getint(s4[1]);
                if (ff == "零") suhao += "整"; else suhao += ff + "分";
            }
            // Drops a leading 零, which remains only when the integer part produced nothing; e.g.
            // 0.05 reads 零伍分 before this step and 伍分 after.
            if (suhao[0] == '零')
            {
                suhao = suhao.Substring(1);
            }
            return suhao;
        }
        private static string getupper(string str, string strDW)
        {
            // Spells one 4-digit group with 仟, 佰 and 拾, writing a single 零 for a run of inner
            // zeros and stripping one 零 from each end before appending strDW. An all-zero group
            // returns an empty string without its unit. Example: 1050 gives 壹仟零伍拾 and 0405 gives
            // 肆佰零伍, each followed by strDW.
            if (str == "0000") return "";
            string tstr = "";
            string str1 = getint(str[0]);
            string str2 = getint(str[1]);
            string str3 = getint(str[2]);
            string str4 = getint(str[3]);
            if (str1 != "零")
            {
                tstr = tstr + str1 + "仟";
            }
            else
            {
                tstr = tstr + str1;
            }
            if (str2 != "零")
            {
                tstr = tstr + str2 + "佰";
            }
            else
            {
                if (str1 != "零") tstr += str2;
            }
            if (str3 != "零")
            {
                tstr = tstr + str3 + "拾";
            }
            else
            {
                if (str2 != "零") tstr += str3;
            }
            if (str4 != "零")
            {
                tstr += str4;
            }
            if (tstr[0] == '零') tstr = tstr.Substring(1);
            if (tstr[tstr.Length - 1] == '零') tstr = tstr.Substring(0, tstr.Length - 1);
            return tstr + strDW;
        }

        private static string getint(char c)
        {
            // Maps one digit character to its uppercase numeral; any other character, such as '-'
            // or '.', yields an empty string.
            string tstr = "";
            switch (c)
            {
                case '0':
                    tstr = "零";
                    break;
                case '1':
                    tstr = "壹";
                    break;
                case '2':
                    tstr = "贰";
                    break;
                case '3':
                    tstr = "叁";
                    break;
                case '4':
                    tstr = "肆";
                    break;
                case '5':
                    tstr = "伍";
                    break;
                case '6':
                    tstr = "陆";
                    break;
                case '7':
                    tstr = "柒";
                    break;
                case '8':
                    tstr = "捌";
                    break;
                case '9':
                    tstr = "玖";
                    break;
            }
            return tstr;
        }
        #endregion
        #region common

        /// <summary>
        /// 绘制窗口
        /// </summary>
        /// <param name="u"></param>
        /// <param name="num"></param>
        public static void IUserControlShow(UserControl u, int num)
        {
            // Hosts u in a new centered 800x600 form that grows to fit, shows it modally and
            // disposes the form once the dialog closes; only num 1 sets a window title.
            Form form = new Form();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Size = new System.Drawing.Size(800, 600);
            if (num == 1)
            {
                form.Text = "系统外发票冲红";
            }
            form.AutoSize = true;
            form.Controls.Add(u);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 设置版本信息
        /// </summary>
        /// <param name="u"></param>
        /// <param name="p"></param>
        /// <param name="name"></param>
        /// <param name="num"></param>
        public static void IUserControlAddBBH(UserControl u, Control p, string name, decimal num, string bz)
        {
            try
            {
                // Three modes chosen by num. With 1, p is restyled in white and shows the version
                // read from Libinfo.xml for name. With 2, p is restyled in gray and shows bz, with
                // an extra suffix when p is named lblVersion. Any other value docks a link and a
                // gray version label on the right of p. Errors, such as a missing Libinfo.xml, are
                // only logged.
                if (num == 1)
                {
                    p.ForeColor = Color.White;
                    p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    p.Text = "当前版本：" + loadXMLBBH(name, num, bz);
                }
                else if (num == new decimal(2))
                {
                    p.ForeColor = Color.Gray;
                    p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

                    if (p.Name == "lblVersion")
                    {
                        p.Text = "当前版本：" + bz + "   版本详情";
                    }
                    else
                    {
                        p.Text = "当前版本：" + bz;
                    }
                }
                else
                {
                    // The version label is named lbl plus name, so finding it means this panel was
                    // already set up, and nothing is added a second time.
                    if (p.Controls.Find("lbl" + name, false).Length != 0)
                    {
                        return;
                    }
                    LinkLabel lbl = new LinkLabel();
                    lbl.Dock = DockStyle.Right;
                    // The link is named lb plus name; lb_Click deletes lb from the sender's name
                    // to get name back.
                    lbl.Name = "lb" + name;
                    lbl.AutoSize = false;
                    lbl.LinkColor = Color.White;
                    lbl.BackColor = Color.Transparent;
                    lbl.Text = "问题反馈";
                    lbl.Location = new Point(1000, 0);
                    lbl.Size = new Size(80, 20);
                    lbl.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lbl.Cursor = Cursors.Hand;
                    lbl.Click += new EventHandler(lb_Click);
                    p.Controls.Add(lbl);
                    Label lbl_bbh = new Label();
                    lbl_bbh.AutoSize = true;
                    lbl_bbh.BackColor = Color.Transparent;
                    lbl_bbh.ForeColor = Color.Gray;
                    lbl_bbh.Dock = DockStyle.Right;
                    lbl_bbh.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lbl_bbh.Name = "lbl" + name;
                    lbl_bbh.Text = loadXMLBBH(name, num, bz) + "      ";
                    p.Controls.Add(lbl_bbh);
                }
            }
            catch (Exception e)
            {
                _log.Error("获取版本发生异常：" + e);
            }
        }

        /// <summary>
        /// 反馈信息.显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void lb_Click(object sender, EventArgs e)
        {
            // Recovers the name by deleting lb from the link's name and looks it up as cdname in
            // xml/cd.xml under the startup folder. The matching cdmc becomes the dialog title,
            // with a fixed title as fallback, and frmCorrect opens modally with the static
            // selfInfo. There is no try/catch here, so a missing or malformed cd.xml throws out of
            // the click handler.
            string cd = ((Control)sender).Name.Replace("lb", "");
            string title = "反馈";

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(Application.StartupPath + "/xml/cd.xml");
            XmlNodeList xnList = xdoc.DocumentElement.SelectNodes("item");
            foreach (XmlNode xn in xnList)
            {
                if (xn.Attributes["cdname"].Value == cd)
                {
                    title = xn.Attributes["cdmc"].Value;
                    break;
                }
            }
            frmCorrect fc = new frmCorrect(title, selfInfo);
            fc.ShowDialog();
        }

        public static string loadXMLBBH(string name, decimal num, string bz)
        {
            // Returns the version attribute of the first file element in Libinfo.xml whose name
            // attribute is name plus .dll, or a fixed error text when none matches. The relative
            // path resolves against the process's current directory, whereas the other XML files
            // here are opened under Application.StartupPath. A missing file throws to the caller.
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load("Libinfo.xml");
            XmlNodeList xnList = xdoc.DocumentElement.SelectNodes("file");
            foreach (XmlNode xn in xnList)
            {

                if (xn.Attributes["name"].Value == (name + ".dll"))
                {
                    return xn.Attributes["version"].Value;
                }
            }
            return "版本解析错误！";
        }
        #endregion
        #region UI

        /// <summary>
        /// Session user read by ILoadHYFL and lb_Click; it must be assigned before either of them
        /// runs.
        /// </summary>
        public static ClassUserInfo selfInfo;
        /// <summary>
        /// Empty text used to clear the number box when no number can be offered.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Zero fallback returned by GetKPYZMQX_XKJE and GetKPYZMQX_CDEJE when no permission entry
        /// matches.
        /// </summary>
        private static readonly int TI_SHI_ONE_NUM = 0;
        /// <summary>
        /// Record file under the startup folder. For each ccode and fpdm it holds an item element
        /// with id and fpdm attributes and an fphm child containing the last used number.
        /// UpdateZJSYH writes it, and ILoadFPDM and ILoadFPHM read it.
        /// </summary>
        private static string XML_URL = Application.StartupPath + "/xml/record.xml";

        /// <summary>
        /// Found-flag for the search in IGetZMXX; being static, it is shared by every caller.
        /// </summary>
        private static bool _judge = false;
        public static int PM_MaxLength = 24;

        /// <summary>
        /// Encoding whose byte count InterceptionString limits; it is Encoding.Default, the same
        /// encoding InterceptionString uses to decode the cut bytes.
        /// </summary>
        private static Encoding _encoding = System.Text.Encoding.Default;
        #endregion
    }
}
