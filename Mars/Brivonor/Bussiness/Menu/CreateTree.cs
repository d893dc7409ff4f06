/*
 * Turns menu rows from a DataTable into a flat list of MenuNode items, then nests them into a
 * TreeNodeLxs tree. A caller first fills the list with one of the DataTable*List methods. It then
 * calls buildTreeNode or buildTreeNode1 with a node whose MenuID names the parent to start from;
 * rows with no parent code get "0", so a start node with MenuID "0" picks up the top level.
 * Children are found by matching FatherMenuID to a node's MenuID, and each attached item is
 * removed from the shared list, so whatever remains afterwards was never reached. Exceptions are
 * logged and not passed on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace Brivonor.Bussiness.Menu
{
    /// <summary>
    /// 根据菜单数据构建菜单树
    /// </summary>
    public class CreateTree
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Appends one MenuNode per row, taking MenuName from the cdname column where the other two
        /// variants use cdmc. A missing column stops the loop; rows added before it stay in al and
        /// the error is only logged.
        /// </summary>
        public void DataTable2List(DataTable dt, List<MenuNode> al)
        {
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    MenuNode mn = new MenuNode();
                    mn.MenuID = dt.Rows[i]["cddm"].ToString();
                    mn.MenuName = dt.Rows[i]["cdname"].ToString();
                    mn.MenuType = dt.Rows[i]["cdlx"].ToString();
                    mn.Text = dt.Rows[i]["cdmc"].ToString();
                    mn.Url = dt.Rows[i]["cd_url"].ToString();
                    // An empty parent code makes the row top-level under "0"; a DBNull cell lands
                    // here too, because DBNull converts to an empty string.
                    if (dt.Rows[i]["wlf_cddm"].ToString() == null || "".Equals(dt.Rows[i]["wlf_cddm"].ToString()))
                    {
                        mn.FatherMenuID = "0";
                    }
                    else
                    {
                        mn.FatherMenuID = dt.Rows[i]["wlf_cddm"].ToString();
                    }
                    al.Add(mn);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Same as DataTable2List, except that MenuName comes from cdmc and the param column is
        /// appended to the url.
        /// </summary>
        public void DataTable3List(DataTable dt, List<MenuNode> al)
        {
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    MenuNode mn = new MenuNode();
                    mn.MenuID = dt.Rows[i]["cddm"].ToString();
                    mn.MenuName = dt.Rows[i]["cdmc"].ToString();
                    mn.MenuType = dt.Rows[i]["cdlx"].ToString();
                    mn.Text = dt.Rows[i]["cdmc"].ToString();
                    // A non-empty param is joined with '&' and no '?' is inserted, e.g. cd_url
                    // "a.aspx?m=1" with param "t=2" gives "a.aspx?m=1&t=2".
                    if(dt.Rows[i]["param"].ToString() !="")
                        mn.Url = dt.Rows[i]["cd_url"].ToString() + "&" + dt.Rows[i]["param"].ToString();
                    else
                        mn.Url = dt.Rows[i]["cd_url"].ToString();

                    if (dt.Rows[i]["wlf_cddm"].ToString() == null || "".Equals(dt.Rows[i]["wlf_cddm"].ToString()))
                    {
                        mn.FatherMenuID = "0";
                    }
                    else
                    {
                        mn.FatherMenuID = dt.Rows[i]["wlf_cddm"].ToString();
                    }
                    al.Add(mn);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Like DataTable3List but never reads the param column, so tables without it convert
        /// fully.
        /// </summary>
        public void DataTable4List(DataTable dt, List<MenuNode> al)
        {
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    MenuNode mn = new MenuNode();
                    mn.MenuID = dt.Rows[i]["cddm"].ToString();
                    mn.MenuName = dt.Rows[i]["cdmc"].ToString();
                    mn.MenuType = dt.Rows[i]["cdlx"].ToString();
                    mn.Text = dt.Rows[i]["cdmc"].ToString();
                    mn.Url = dt.Rows[i]["cd_url"].ToString();
                    // Here the cell object itself is tested; a DBNull value still reaches the
                    // empty-string test and becomes "0".
                    if (dt.Rows[i]["wlf_cddm"] == null || "".Equals(dt.Rows[i]["wlf_cddm"].ToString()))
                    {
                        mn.FatherMenuID = "0";
                    }
                    else
                    {
                        mn.FatherMenuID = dt.Rows[i]["wlf_cddm"].ToString();
                    }
                    al.Add(mn);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Depth-first: each child of tn becomes a new TreeNodeLxs under tn, is removed from al,
        /// and gets its own children before the next sibling is handled. The loop walks the
        /// separate list from GetChildNodes, which is what allows al to shrink inside it.
        /// </summary>
        public void buildTreeNode(TreeNodeLxs tn, List<MenuNode> al)
        {
            try
            {
                if (HasChild(tn, al))
                {
                    List<MenuNode> al1 = GetChildNodes(tn, al);
                    foreach (MenuNode menuNode in al1)
                    {
                        TreeNodeLxs tn1 = new TreeNodeLxs();
                        tn1.Name = menuNode.MenuName;
                        tn1.FatherMenuID = menuNode.FatherMenuID;
                        tn1.MenuID = menuNode.MenuID;
                        tn1.MenuType = menuNode.MenuType;
                        tn1.MenuName = menuNode.MenuName;
                        tn1.Text = menuNode.Text;
                        tn1.Url = menuNode.Url;
                        tn.Nodes.Add(tn1);
                        al.Remove(menuNode);
                        buildTreeNode(tn1, al);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }


        /// <summary>
        /// Puts the children of tn straight into tv.Nodes as roots; tn itself is never added and
        /// only supplies the MenuID to match. Levels below those roots are built by buildTreeNode.
        /// </summary>
        public void buildTreeNode1(TreeView tv, TreeNodeLxs tn, List<MenuNode> al)
        {
            try
            {
                if (HasChild(tn, al))
                {
                    List<MenuNode> al1 = GetChildNodes(tn, al);
                    foreach (MenuNode menuNode in al1)
                    {
                        TreeNodeLxs tn1 = new TreeNodeLxs();
                        tn1.Name = menuNode.MenuName;
                        tn1.FatherMenuID = menuNode.FatherMenuID;
                        tn1.MenuID = menuNode.MenuID;
                        tn1.MenuType = menuNode.MenuType;
                        tn1.MenuName = menuNode.MenuName;
                        tn1.Text = menuNode.Text;
                        tn1.Url = menuNode.Url;
                        tv.Nodes.Add(tn1);
                        al.Remove(menuNode);
                        buildTreeNode(tn1, al);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Runs a full GetChildNodes scan, so al is scanned twice per node; a failure here counts
        /// as no children.
        /// </summary>
        private bool HasChild(TreeNodeLxs tn, List<MenuNode> al)
        {
            try
            {
                if (GetChildNodes(tn, al).Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns every item whose FatherMenuID equals tn.MenuID, trimming only the MenuID. The
        /// compare is ordinal and case-sensitive, so a parent code with spaces around it matches
        /// nothing. A null MenuID throws, which the callers catch and log.
        /// </summary>
        private List<MenuNode> GetChildNodes(TreeNodeLxs tn, List<MenuNode> al)
        {
            List<MenuNode> al1 = new List<MenuNode>();
            string menuId = tn.MenuID;
            foreach (MenuNode item in al)
            {
                MenuNode menuNode = (MenuNode)item;
                if (menuId.Trim().Equals(item.FatherMenuID))
                {
                    al1.Add(menuNode);
                }
            }
            return al1;
        }
    }
}
