/*
 * Builds the main window's startup state: host details, shared session setup, the update check,
 * the login flow and the permission-filtered menu trees. FormMain_Load hides the form, loads
 * version and local-service settings from XML, runs setup_sys to wire the shared ClassUserInfo
 * into the business classes, then starts the update install. ReadLogin shows or reuses the login
 * dialog and hands credentials to New_login, which saves the chosen server and account to XML
 * files and then does a password or CA-key login. Every failed CA step calls ReadLogin again, so
 * the two methods recurse until a login succeeds or the user cancels. The menu builders turn XML
 * menu files, and for GetDataTable_WP also database rows, into DataTables that CreateTree loads
 * into the tree views.
 */
using Brivonor.Bussiness;
using Brivonor.Bussiness.Menu;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Brivonor.Entity;
using System.Timers;
using System.Xml;
using BSE.Windows.Forms;
using BaseData;
using DownLoadFile;
using System.Diagnostics;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Util;
using PicResources;
using Utils.UnInstall;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;

namespace Mars
{
    public partial class FormMain : Office2007Form
    {
        /// <summary>
        /// Database helper used only by GetDataTable_WP to find which invoice kinds the current
        /// operator may use.
        /// </summary>
        private readonly OleDbHelper dao = new OleDbHelper();

        /// <summary>
        /// Exposes designer-created controls so code outside the form can reach the main tab panel,
        /// the main tab and the tree image list.
        /// </summary>
        public TabControlPanel TabControlPanelMain
        {
            get { return tabControlPanelMain; }
            set { tabControlPanelMain = value; }
        }
        public TabItem TabTtemMain
        {
            get { return this.tabItemMain; }
            set { this.tabItemMain = value; }
        }
        public ImageList ImageListTreeView
        {
            get { return this.imageListTreeView; }
            set { this.imageListTreeView = value; }

        }

        /// <summary>
        /// InitializeComponent must run first because FmainImage and the ClassUserInfo constructor
        /// both use controls it creates.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            FmainImage();//平台背景色
            // Turns off the WinForms check that raises an exception when a control is touched from
            // a thread other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            selfInfo = new ClassUserInfo(printDocument1, tabControlMain);
            try
            {
                // Of the six slots, only slot 0 (host name) and slot 1 (addresses) are filled
                // here. If the host lookup throws, the error is logged and slot 1 stays null or
                // partly filled.
                selfInfo.is_localinfo = new string[6];
                selfInfo.is_localinfo[0] = Dns.GetHostName();
                foreach (IPAddress ipa in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    // Slot 1 starts as null, and C# concatenation treats null as empty, so the
                    // first pass gives "addr|". With no addresses at all, slot 1 stays null and
                    // the Length check below throws into the catch.
                    selfInfo.is_localinfo[1] += string.Format("{0}|", ipa);
                }
                // Caps the pipe-joined list at 50 characters. For example, a 62-character list
                // keeps only its first 50, which may cut the last address part-way.
                selfInfo.is_localinfo[1] = selfInfo.is_localinfo[1].Length > 50 ? selfInfo.is_localinfo[1].Substring(0, 50) : selfInfo.is_localinfo[1];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
       
        /// <summary>
        /// CaUtility gets the shared user info before SdhAuth and the message form are built from
        /// it, so all of them refer to the same session object. The start timer is started and the
        /// main tree is emptied ready for the menu built after login.
        /// </summary>
        private void setup_sys()
        {
            CaUtility.selfInfo = selfInfo;
            selfInfo.busrecv = new BussReceive();
            iw_sysimpmsgshow = new FormSysImpMsgShow(selfInfo);
            selfInfo.sdhAuth = new SdhAuth(selfInfo);
            timerstart.Start();
            treeViewMain.Nodes.Clear();
        }
        /// <summary>
        /// Replaces the session's authorisation object and its lookup collections with fresh empty
        /// ones and drops the is_pmxx value, leaving selfInfo itself in place.
        /// </summary>
        private void clear_sys()
        {
            selfInfo.sdhAuth = new SdhAuth(selfInfo);
            selfInfo.kpyhd = new List<wlfp_kpyhd>();
            selfInfo.fpzl = new Dictionary<string, string>();
            selfInfo.fpdm = new Dictionary<string, string>();
            selfInfo.zmdm = new Dictionary<string, string>();
            selfInfo.sysVar = new Dictionary<string, string>();
            selfInfo.is_pmxx = null;
        }  

        //平台背景色设置
        public void FmainImage()
        {
            // Each call passes a control, an image file name and either "Image" or
            // "BackgroundImage", which selects the property that receives the picture. The four
            // xpp controls share one image.
            PicFormMain.Image(this.btn_1, "mm11.png", "Image");
            PicFormMain.Image(this.btn_2, "mm21.png", "Image");
            PicFormMain.Image(this.btn_3, "mm31.png", "Image");
            PicFormMain.Image(this.btn_4, "mm41.png", "Image");
            PicFormMain.Image(this.btnNowLock, "m6.png", "Image");
            PicFormMain.Image(this.btn_5, "mm51.png", "Image");
            PicFormMain.Image(this.panelTop, "topbg_blue.jpg", "BackgroundImage");
            PicFormMain.Image(this.panel3, "txt_blue.png", "BackgroundImage");
            PicFormMain.Image(this.piczx, "online.png", "BackgroundImage");
            PicFormMain.Image(this.picwjdc, "tg.png", "BackgroundImage");
            PicFormMain.Image(this.picpay, "payico.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox2, "top1.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox3, "top2.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox4, "top3.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox5, "top4.png", "BackgroundImage");
            PicFormMain.Image(this.panel4, "titlebg.gif", "BackgroundImage");
            PicFormMain.Image(this.pictureBox6, "main1.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox7, "main2.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox8, "main3.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox9, "main6.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox10, "main5.png", "BackgroundImage");
            PicFormMain.Image(this.pictureBox11, "main4.png", "BackgroundImage");
            PicFormMain.Image(this.picesf, "main9.png", "BackgroundImage");
            PicFormMain.Image(this.picjsq, "main8.png", "BackgroundImage");
            PicFormMain.Image(this.picfpyz, "main7.png", "BackgroundImage");
            PicFormMain.Image(this.palssfw, "mainbgc1.gif", "BackgroundImage");
            PicFormMain.Image(this.xpp1, "m11.png", "Image");
            PicFormMain.Image(this.xpp2, "m11.png", "Image");
            PicFormMain.Image(this.xpp3, "m11.png", "Image");
            PicFormMain.Image(this.xpp4, "m11.png", "Image");
        }

        /// <summary>
        /// The form stays hidden while startup work runs. Any exception is logged, and the steps
        /// after the failing one are skipped; a bad IP or port in user_data.xml, for example, also
        /// skips the update install.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.Hide();

            try
            {
                // The system version read here is passed on as the base for the smaller version
                // number shown in lblVersion.
                ClassUserInfo.Sys_Version = Brivonor.Bussiness.Business.WlfpBIZ.loadXMLBBH("Mars", 1, " ");
                Brivonor.Bussiness.Business.WlfpBIZ.IUserControlAddBBH(null, lblVersion, "Mars", 2, ClassUserInfo.Sys_Version);//增加小版本号
                setup_sys();
                Brivonor.Bussiness.Business.WlfpBIZ.selfInfo = selfInfo;
                ClassTreeActive.tabctl = tabControlMain;
                tabControlPanelMain.TabItem = tabItemMain;
                // IPAddress.Parse and Convert.ToInt32 throw on malformed values, which ends the
                // rest of this method through the catch below.
                ClassUserInfo.ServerIP_user = System.Net.IPAddress.Parse(DBClass.getXmlNodeValue(@"xml\user_data.xml", "UserlocalhostIP"));//IP
                ClassUserInfo.ServerIPs_user = DBClass.getXmlNodeValue(@"xml\user_data.xml", "UserlocalhostIP");
                ClassUserInfo.ServerPort_user = Convert.ToInt32(DBClass.getXmlNodeValue(@"xml\user_data.xml", "UserlocalhostPort"));//用发票启动端口
                string pubZipFile = ConfigData.RemoteUpdateDir();
                string localDir = Application.StartupPath;

                // The update install runs last, after the session and local-service settings are
                // in place, using the remote update path and the program's own folder.
                UpdateFileBiz.StartUpdateInstall(pubZipFile, localDir);
                _log.Debug("FormMain_Load事件！" + DateTime.Now);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the three side trees from their XML menu files and passes each node collection
        /// to ClassTreeActive. It then returns to the main tab and enables the home-page panels. It
        /// is called after a successful login from the saved-user path of ReadLogin.
        /// </summary>
        private void LoadTree()
        {
            xpp2.Visible = true;
            xpp3.Visible = true;
            xpp4.Visible = true;
            treeView_wb.Nodes.Clear();
            // Each tree is emptied before its builder runs so repeated logins do not stack
            // duplicate nodes.
            getQxTree_WB(treeView_wb, "网报树");
            ClassTreeActive.GetNode(treeView_wb.Nodes);
            treeView_cx.Nodes.Clear();
            getQxTree_CX(treeView_cx, "查询树");
            ClassTreeActive.GetNode(treeView_cx.Nodes);
            treeView_brivonor.Nodes.Clear();
            getQxTree_BRIVONOR(treeView_brivonor, "宝稅通");
            ClassTreeActive.GetNode(treeView_brivonor.Nodes);
            tabControlMain.SelectedTab = tabItemMain;
            pal_zs.Enabled = true;
            pal_zldc.Enabled = true;
            pal_fams.Enabled = true;
            pal_EPPortal.Enabled = true;
            pal_fpdyhyzk.Enabled = true;
            pal_Tonsinsoft.Enabled = true;
            pal_zxjl.Enabled = true;
            panel7.Enabled = true;
            panel6.Enabled = true;
        }
        //验证文件表里的税局是否和当前菜单匹配
        public bool YZ_SJ(DataTable dt, string fpzlbm)
        {
            // Returns true when the menu entry has no invoice kind, or when any row's first column
            // equals it; otherwise it returns false. A null code or table throws into the catch,
            // which shows a message and returns false.
            try
            {
                // An entry with a blank invoice kind, such as "  ", is not tied to any kind and is
                // always shown.
                if (fpzlbm.Trim().Length == 0)
                {
                    return true;
                }
                // Matching is exact and case-sensitive against the first column only, so "01" does
                // not match "1".
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[0].ToString().Equals(fpzlbm))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user instead of logged, and the method then falls
                // through to return false.
                MessageBox.Show("菜单加载错误,有可能缺少菜单项!");
            }
            return false;
        }
        /// <summary>
        /// Builds the invoice-menu table from xml/cd.xml, keeping only entries the current operator
        /// may see.
        /// </summary>
        public DataTable GetDataTable_WP()
        {
            // Doubling single quotes keeps a quote in the operator code inside the SQL string
            // literal. A null code becomes an empty string.
            string ccode = (selfInfo.Kpy_ccode ?? "").Replace("'", "''");
            // The union gives each invoice kind from both tables once, and YZ_SJ then checks menu
            // entries against this list.
            DataTable dt = dao.GetDataSet(@"select distinct w.fpzlbm from wlfp_kpyhd w where w.ccode='"+ccode+
                                                                            "' union select distinct k.fpzlbm from kprycqx k where k.ccode='" + ccode + "'").Tables[0];
          
            // When the taxpayer code equals the operator code the user is the taxpayer ("0"); any
            // other code marks an agent ("1"). A null Nsrbm throws here, and getQxTree_WP catches
            // it.
            string dlyh=""; //代理用户 1是代理0是该纳税人
            if (selfInfo.Nsrbm.Equals(selfInfo.Kpy_ccode))
            {
                dlyh = "0";
            }
            else
            {
                dlyh = "1";
            }
            // Each child element of the root becomes at most one row. Columns are added the first
            // time an attribute name appears, so earlier rows hold DBNull in later columns.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("xml/cd.xml");
            XmlNodeList xnl = xmldoc.DocumentElement.ChildNodes;
            DataTable dt_cd = new DataTable();
            for (int i = 0; i < xnl.Count; i++)
            {
                XmlElement node = (XmlElement)xnl.Item(i);//节点属性
                // With flag Sdhbz "0", an entry needs the matching user type and a permitted
                // invoice kind, and menu codes 106 and 107 are dropped. With flag "1", the else-if
                // below keeps those codes. Any other flag value adds no rows. A missing dlyh,
                // fpzlbm or cddm attribute throws.
                if (node.Attributes["dlyh"].Value.Equals(dlyh) && YZ_SJ(dt, node.Attributes["fpzlbm"].Value) && !node.Attributes["cddm"].Value.Equals("106") && !node.Attributes["cddm"].Value.Equals("107")&&selfInfo.Sdhbz=="0")
                {
                    // Invoice kind "50" entries also need their hy attribute to equal the user's
                    // Hy_dm, so only the entry for the user's own trade is kept.
                    if (!node.Attributes["fpzlbm"].Value.Equals("50"))
                    {
                        DataRow dr = dt_cd.NewRow();
                        for (int j = 0; j < node.Attributes.Count; j++)
                        {
                            if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                            {
                                dt_cd.Columns.Add(node.Attributes[j].Name);
                            }
                            dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                        }
                        dt_cd.Rows.Add(dr);
                    }
                    else if (node.Attributes["fpzlbm"].Value.Equals("50") && node.Attributes["hy"].Value.Equals(selfInfo.Hy_dm))
                    {
                        DataRow dr = dt_cd.NewRow();
                        for (int j = 0; j < node.Attributes.Count; j++)
                        {
                            if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                            {
                                dt_cd.Columns.Add(node.Attributes[j].Name);
                            }
                            dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                        }
                        dt_cd.Rows.Add(dr);
                    }
                }
                else if (node.Attributes["dlyh"].Value.Equals(dlyh) && YZ_SJ(dt, node.Attributes["fpzlbm"].Value) && selfInfo.Sdhbz == "1")
                {
                    // Same row-copy rules as the Sdhbz "0" branch, including the hy check for kind
                    // "50", but with no menu-code exclusion.
                    if (!node.Attributes["fpzlbm"].Value.Equals("50"))
                    {
                        DataRow dr = dt_cd.NewRow();
                        for (int j = 0; j < node.Attributes.Count; j++)
                        {
                            if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                            {
                                dt_cd.Columns.Add(node.Attributes[j].Name);
                            }
                            dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                        }
                        dt_cd.Rows.Add(dr);
                    }
                    else if (node.Attributes["fpzlbm"].Value.Equals("50") && node.Attributes["hy"].Value.Equals(selfInfo.Hy_dm))
                    {
                        DataRow dr = dt_cd.NewRow();
                        for (int j = 0; j < node.Attributes.Count; j++)
                        {
                            if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                            {
                                dt_cd.Columns.Add(node.Attributes[j].Name);
                            }
                            dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                        }
                        dt_cd.Rows.Add(dr);
                    }
                }
            }
            // An empty table with no columns comes back when nothing passes the filters.
            return dt_cd;
        }

        /// <summary>
        /// Copies every child element of the root of xml/cd_wlbx.xml into a row, with no permission
        /// filtering. Each attribute becomes a column, added the first time its name is seen.
        /// </summary>
        public DataTable GetDataTable_WB()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("xml/cd_wlbx.xml");
            XmlNodeList xnl = xmldoc.DocumentElement.ChildNodes;
            DataTable dt_cd = new DataTable();
            for (int i = 0; i < xnl.Count; i++)
            {
                XmlElement node = (XmlElement)xnl.Item(i);//节点属性
                // Casting to XmlElement assumes every child of the root is an element; a comment
                // or text node there throws.
                DataRow dr = dt_cd.NewRow();
                for (int j = 0; j < node.Attributes.Count; j++)
                {
                    if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                    {
                        dt_cd.Columns.Add(node.Attributes[j].Name);
                    }
                    dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                }
                dt_cd.Rows.Add(dr);

            }
            return dt_cd;
        }

        /// <summary>
        /// Same element-to-row copy as GetDataTable_WB, reading xml/cd_cx.xml for the query tree.
        /// </summary>
        public DataTable GetDataTable_CX()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("xml/cd_cx.xml");
            XmlNodeList xnl = xmldoc.DocumentElement.ChildNodes;
            DataTable dt_cd = new DataTable();
            for (int i = 0; i < xnl.Count; i++)
            {
                XmlElement node = (XmlElement)xnl.Item(i);//节点属性
                DataRow dr = dt_cd.NewRow();
                for (int j = 0; j < node.Attributes.Count; j++)
                {
                    if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                    {
                        dt_cd.Columns.Add(node.Attributes[j].Name);
                    }
                    dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                }
                dt_cd.Rows.Add(dr);

            }
            return dt_cd;
        }

        /// <summary>
        /// Same element-to-row copy as GetDataTable_WB, reading xml/cd_brivonor.xml.
        /// </summary>
        public DataTable GetDataTable_BRIVONOR()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("xml/cd_brivonor.xml");
            XmlNodeList xnl = xmldoc.DocumentElement.ChildNodes;
            DataTable dt_cd = new DataTable();
            for (int i = 0; i < xnl.Count; i++)
            {
                XmlElement node = (XmlElement)xnl.Item(i);//节点属性
                DataRow dr = dt_cd.NewRow();
                for (int j = 0; j < node.Attributes.Count; j++)
                {
                    if (!dt_cd.Columns.Contains(node.Attributes[j].Name))
                    {
                        dt_cd.Columns.Add(node.Attributes[j].Name);
                    }
                    dr[node.Attributes[j].Name] = node.Attributes[j].Value;
                }
                dt_cd.Rows.Add(dr);
            }
            return dt_cd;
        }

        /// <summary>
        /// Loads the permission-filtered invoice menu into treeViewMain under a root named after
        /// the user and labelled with the operator's name. Any failure, including in
        /// GetDataTable_WP, is logged at debug level and leaves the tree as it was.
        /// </summary>
        public void getQxTree_WP(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_WP();
                List<MenuNode> li = new List<MenuNode>();
                CreateTree cre = new CreateTree();
                TreeNodeLxs tree = new TreeNodeLxs();
                // The root has menu ID "0", menu type "0" and no parent; the other tree builders
                // create their roots the same way.
                tree.MenuID = "0";
                tree.Name = selfInfo.UserName;
                tree.Text = selfInfo.Kpy_cname;
                tree.FatherMenuID = null;
                tree.MenuType = "0";
                // The DataTable is converted to MenuNode items before the tree is built from them,
                // so the converter's column expectations must match the XML attribute names.
                cre.DataTable2List(dt, li);
                cre.buildTreeNode1(this.treeViewMain, tree, li);
                tree.Expand();
                
            }
            catch (Exception ex)
            {
                if (ex.Message!=null)
                {
                    _log.Debug(ex);
                }
            }
            
        }
        /// <summary>
        /// Fills treeView_wb under a root labelled with the user's nickname. Errors are logged at
        /// debug level, not error level as in the query and BRIVONOR builders.
        /// </summary>
        public void getQxTree_WB(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_WB();
                List<MenuNode> li = new List<MenuNode>();
                CreateTree cre = new CreateTree();
                TreeNodeLxs tree = new TreeNodeLxs();
                tree.MenuID = "0";
                tree.Name = selfInfo.NickName;
                tree.Text = selfInfo.NickName;
                tree.FatherMenuID = null;
                tree.MenuType = "0";
                // The web filing tree is converted with DataTable3List, while the query tree uses
                // DataTable4List and the BRIVONOR tree uses DataTable2List.
                cre.DataTable3List(dt, li);
                cre.buildTreeNode1(this.treeView_wb, tree, li);
                tree.Expand();
                
            }
            catch (Exception ex)
            {
                _log.Debug(ex);
            }

        }
        public void getQxTree_CX(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_CX();
                List<MenuNode> li = new List<MenuNode>();
                CreateTree cre = new CreateTree();
                TreeNodeLxs tree = new TreeNodeLxs();
                tree.MenuID = "0";
                tree.Name = selfInfo.NickName;
                tree.Text = selfInfo.NickName;
                tree.FatherMenuID = null;
                tree.MenuType = "0";
                // The query menu table goes through DataTable4List before buildTreeNode1 attaches
                // it to treeView_cx.
                cre.DataTable4List(dt, li);
                cre.buildTreeNode1(this.treeView_cx, tree, li);
                tree.Expand();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Fills treeView_brivonor from cd_brivonor.xml using the same converter as the invoice
        /// menu.
        /// </summary>
        public void getQxTree_BRIVONOR(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_BRIVONOR();
                List<MenuNode> li = new List<MenuNode>();
                CreateTree cre = new CreateTree();
                TreeNodeLxs tree = new TreeNodeLxs();
                tree.MenuID = "0";
                tree.Name = selfInfo.NickName;
                tree.Text = selfInfo.NickName;
                tree.FatherMenuID = null;
                tree.MenuType = "0";
                cre.DataTable2List(dt, li);
                cre.buildTreeNode1(this.treeView_brivonor, tree, li);
                tree.Expand();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Sets the stop flags on the system timer and the invoice cache handler, pausing 1 ms
        /// after each, before asking the application to exit.
        /// </summary>
        static void AppExit()
        {
            Sys_Timer.ib_stop = true;
            System.Threading.Thread.Sleep(1);
            InvoiceCacheDeal.ib_stop = true;
            System.Threading.Thread.Sleep(1);
            Application.Exit();
        }

        /// <summary>
        /// Shows or reuses the login dialog and passes the chosen credentials to New_login. If
        /// cg_flag is false, only the account-binding dialog is shown. Status values follow the
        /// existing comments: 1 is password login, 2 is CA login and 3 is automatic CA offline
        /// login. Any exception is logged and the application exits.
        /// </summary>
        public void ReadLogin(bool ab_autologin, bool cg_flag)
        {
            // Clears the remote-login success flag before a new attempt.
            ib_remote_logonsucc = false;
            string fs = "";
            string uname = "";
            string pword = "";
            string pin = "";
            try
            {

                // On a manual attempt, a status of 3 left over from a failed automatic login is
                // turned back into CA online (2).
                if (cg_flag)
                {
                    if (!ab_autologin)
                    {
                        if (selfInfo.status == 3)//3 3个单选，为了在自动登录网络失败后，切换由于CA离线登录
                        {
                            selfInfo.status = 2;//3 3个单选，为了在自动登录网络失败后，切换由于CA离线登录
                            if (f != null) f.rb_ca_online.Checked = true;
                        }
                        // The dialog is created once and reused, so retries from New_login show
                        // the same form with its earlier entries.
                        if (f == null)//3 3个单选，为了在自动登录网络失败后，切换由于CA离线登录
                        {
                            selfInfo.status = 1;
                            f = new FormLogin(selfInfo);
                        }
                        // cancel_type 0 means the dialog was cancelled: the application is asked
                        // to exit and the method returns before any login.
                        f.ShowDialog();
                        if (f.cancel_type == 0)
                        {
                            Application.Exit();
                            selfInfo.status = 1;
                            return;
                        }
                        // login_type 1 uses the first user1 element of xml/user.xml. If its id is
                        // not "1", every credential stays empty, and New_login then falls back to
                        // the default server.
                        if (f.login_type == 1)
                        {
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(@"xml/user.xml");
                            // Indexing [0] assumes user.xml holds at least one user1 element; with
                            // none, reading its attributes throws and the catch exits the
                            // application.
                            XmlNode xn1 = xmldoc.DocumentElement.SelectNodes("user1")[0];
                            if (xn1.Attributes["id"].Value == "1")
                            {
                                if (xn1.Attributes["dlfs"].Value == "1")
                                {
                                    selfInfo.status = 2;
                                }
                                else
                                {
                                    selfInfo.status = 1;
                                }
                                fs = xn1.Attributes["wlfs"].Value;
                                uname = xn1.Attributes["uname"].Value;
                                pword = xn1.Attributes["pword"].Value;
                                pin = xn1.Attributes["pin"].Value;
                            }

                            // New_login can call ReadLogin again on failure and change
                            // f.login_type, so the type is checked again before the trees are
                            // loaded.
                            New_login(fs, uname, pword, pin, true);
                            if (f.login_type == 0) return;
                            LoadTree();
                        }
                        else
                        {
                            // For any other login type, the dialog's normal-login radio button
                            // picks status 1, otherwise 2, and the credentials come from the
                            // dialog fields.
                            selfInfo.status = f.rb_normal.Checked ? 1 : 2;
                            fs = f.fs;
                            uname = f.username;
                            pword = f.pwd;
                            pin = f.pincode;
                            New_login(fs, uname, pword, pin, true);
                        }
                    }
                    else
                    {
                        // The automatic path reads the existing dialog f, so it needs a dialog
                        // from an earlier call. The status set here is overwritten with 3 before
                        // New_login runs.
                        selfInfo.status = f.rb_normal.Checked ? 1 : 2;
                        fs = f.fs;
                        uname = f.username;
                        pword = f.pwd;
                        pin = f.pincode;

                        //在进行CA在线登录时，在网络连接登录失败后，尝试进行CA离线登录
                        selfInfo.status = 3;//3 3个单选，为了在自动登录网络失败后，切换由于CA离线登录
                        New_login(fs, uname, pword, pin, true);
                    }
                }
                else
                {
                    // The binding dialog is modal, and no login follows it in this method.
                    F_Login ff = new F_Login("1", "新版网络发票客户端帐号绑定");
                    ff.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the login flow, including a malformed server string in
                // New_login, ends the application here.
                _log.Error(ex);
                AppExit();
            }
        }

        /// <summary>
        /// Stores the server and account choices in XML, then logs in by password or through the CA
        /// key depending on selfInfo.status. Each CA failure shows a message and re-enters
        /// ReadLogin(false, ...), so the dialog comes back.
        /// </summary>
        private void New_login(string fs, string uname, string pword, string pin, bool cg_flag)
        {
            // Recreates the session object if it was cleared, so the assignments below have a
            // target.
            if (selfInfo == null)
            {
                selfInfo = new ClassUserInfo(printDocument1, tabControlMain);
            }
            // An empty or test choice uses the built-in default server, and fs is rewritten into
            // the three-part name-ip-port form so the split calls below still work.
            if (fs == "测试服务器" || fs == "")
            {
                ClassUserInfo.ServerIPs = "203.0.113.10";
                ClassUserInfo.ServerPort = 12367;
                fs = "电信服务器-203.0.113.10-12367";
            }
            else
            {
                // fs is split on '-': part 0 is the name, part 1 the IP and part 2 the port. For
                // example, "Main-<ip>-8080" gives port 8080. Fewer than three parts, or a name
                // containing '-', breaks these indexes.
                ClassUserInfo.ServerIPs = fs.Split('-')[1];
                ClassUserInfo.ServerIP = System.Net.IPAddress.Parse(ClassUserInfo.ServerIPs);
                ClassUserInfo.ServerPort = Convert.ToInt32(fs.Split('-')[2]);
            }
            //获取当前服务器配置信息
            XmlDocument xmldocs = new XmlDocument();

            //加载服务器配置文件
            xmldocs.Load(@"xml/data.xml");

            //先删除当前选中的类型
            xmldocs.DocumentElement.RemoveChild(xmldocs.DocumentElement.SelectNodes("record")[0]);

            // The first record is removed and a new one is appended, so the saved server choice is
            // kept as a single record.
            XmlElement xmlelesss = xmldocs.CreateElement("record");

            //向项增加属性
            xmlelesss.SetAttribute("name", fs.Split('-')[0]);
            xmlelesss.SetAttribute("ip", fs.Split('-')[1]);
            xmlelesss.SetAttribute("port", fs.Split('-')[2]);
            xmldocs.DocumentElement.AppendChild(xmlelesss);

            //将更新后的状态加载到配置文件
            xmldocs.Save(@"xml/data.xml");

            //存储登录账号信息
            XmlDocument xmldoc1 = new XmlDocument();
            xmldoc1.Load(@"xml/recordid.xml");
            // login_type 0 saves the user name as recordid. Any other type saves the dialog's txt1
            // text as bstid, so this line needs the dialog f to exist.
            if (f.login_type == 0)
            {
                xmldoc1.DocumentElement.RemoveChild(xmldoc1.DocumentElement.SelectNodes("recordid")[0]);
                XmlElement xmlele = xmldoc1.CreateElement("recordid");
                xmlele.SetAttribute("id", uname);
                xmldoc1.DocumentElement.AppendChild(xmlele);
            }
            else
            {
                xmldoc1.DocumentElement.RemoveChild(xmldoc1.DocumentElement.SelectNodes("bstid")[0]);
                XmlElement xmlele = xmldoc1.CreateElement("bstid");
                xmlele.SetAttribute("id", f.txt1.Text.Trim());
                xmldoc1.DocumentElement.AppendChild(xmlele);
            }
            xmldoc1.Save(@"xml/recordid.xml");

            // Password login copies the entered name and password into both the operator fields
            // and the user fields before Login runs.
            if (selfInfo.status == 1)//普通密码登陆
            {
                selfInfo.Kpy_ccode = uname;
                selfInfo.Kpy_pwd = pword;
                selfInfo.ID = uname;//原为Kpy_ccode，会造成loadstaffinfo里的开票员名称查询是用用户名进行查询开票员相关信息，查询结果为null现改为uname
                selfInfo.UserPwd = pword;
                Login(cg_flag);
            }
            else if (selfInfo.status == 2)//ca登录
            {
                // A nonzero return means the key could not be opened, and the user is sent back to
                // the dialog.
                uint i = CaUtility.OpenDevice();
                if (i != 0)
                {
                    MessageBox.Show("CA KEY设备打开失败！");//ab_autologin 自动登录失败，退出处理
                    ReadLogin(false, cg_flag);
                    return;
                }
                // An empty message means the PIN was accepted. Any other text is the error shown
                // to the user.
                string Msg = CaUtility.Base_PinVerify(pin);
                if (Msg != "")
                {
                    MessageBox.Show(Msg);
                    ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                    return;
                }
                // The verified PIN is kept on CaUtility for later key operations.
                CaUtility.CA_Pin = pin;
                int yl = 0;//计数器
                string str = "";
                // Reads the operator authorisation data from the key. On error code [10020],
                // BindKpy writes it and the read is retried. A successful read breaks out with yl
                // between 0 and 5.
                do
                {
                    Msg = CaUtility.Base_GetAuthData(Convert.ToUInt32(BussID.get_kpyzh), ref str);
                    if (Msg != "")
                    {
                        // BindKpy returning " " means it failed without anything worth showing, so
                        // no message box appears before returning to the dialog.
                        if (Msg.Substring(0, @"[10020]".Length) == @"[10020]")//读取不了，writefile
                        {
                            Msg = CaUtility.BindKpy(selfInfo);//如果没有授权资料，则使用kpydm文件文件
                            if (Msg != "")
                            {
                                if (Msg != " ")
                                {
                                    MessageBox.Show(Msg);
                                }

                                ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(Msg);
                            ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                            return;
                        }
                    }
                    else
                        break;
                }
                while (yl++ <= 4);
                // The loop condition yl++ <= 4 allows six reads (yl 0 to 5). After the sixth
                // fails, yl has become 6, so only repeated failures reach this message.
                if (yl > 5)
                {
                    MessageBox.Show("权限文件写入CA KEY有误4！");//ab_autologin 自动登录失败，退出处理
                    ReadLogin(false, cg_flag);
                    return;
                }
                else
                {
                    // Strips the success prefix only when more data follows it. A string that is
                    // exactly the prefix stays whole and then fails the field-count check.
                    if (str.Length > "as_return:ok|@|".Length && str.Substring(0, "as_return:ok|@|".Length) == "as_return:ok|@|")
                    {
                        str = str.Substring("as_return:ok|@|".Length);
                    }
                    // The fields are split on BussStruct.sep_col, keeping empty ones. At least
                    // three are needed; field 0 is the operator code and field 1 the password.
                    string[] msg = str.Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None);
                  
                    if (msg.Length < 3)
                    {
                        MessageBox.Show("账号权限文件格式错误！"); ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                        return;
                    }
                    selfInfo.Kpy_ccode = msg[0];
                    selfInfo.Kpy_pwd = msg[1];
                    selfInfo.ID = msg[0];
                    selfInfo.UserPwd = msg[1];
                    Login(cg_flag);
                }
            }
            else if (selfInfo.status == 3)//自动登录，优先使用CA离线登录
            {
                // Offline CA login reads the PIN from the dialog rather than the pin argument, and
                // it never binds: error [10020] here means the key holds no operator yet.
                uint i = CaUtility.OpenDevice();
                if (i != 0)
                {
                    MessageBox.Show("CA KEY设备打开失败！");//ab_autologin 自动登录失败，退出处理
                    ReadLogin(false, cg_flag);
                    return;
                }
                string Msg = CaUtility.Base_PinVerify(f.pincode);
                if (Msg != "")
                {
                    MessageBox.Show(Msg);
                    ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                    return;
                }
                string str = "";
                // Unlike the online path, this read runs once with no retry loop.
                Msg = CaUtility.Base_GetAuthData(Convert.ToUInt32(BussID.get_kpyzh), ref str);

                if (Msg != "")
                {
                    if (Msg.Substring(0, @"[10020]".Length) == @"[10020]")//读取不了，writefile
                    {
                        MessageBox.Show("CA离线登录失败：当前CA KEY还没有绑定开票员账号，请先进行CA在线登录！");//ab_autologin 自动登录失败，退出处理
                        ReadLogin(false, cg_flag);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(Msg);
                        ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                        return;
                    }
                }
                // The prefix stripping and three-field check repeat the online CA path, with a
                // message specific to offline login.
                if (str.Length > "as_return:ok|@|".Length && str.Substring(0, "as_return:ok|@|".Length) == "as_return:ok|@|")
                {
                    str = str.Substring("as_return:ok|@|".Length);
                }
                string[] msg = str.Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None);
               
                if (msg.Length < 3)
                {
                    MessageBox.Show("CA离线登录失败：账号权限文件格式错误！"); ReadLogin(false, cg_flag);//ab_autologin 自动登录失败，退出处理
                    return;
                }
                // Success fills the same session fields as the other paths and runs Login.
                selfInfo.Kpy_ccode = msg[0];
                selfInfo.Kpy_pwd = msg[1];
                selfInfo.ID = msg[0];
                selfInfo.UserPwd = msg[1];
                Login(cg_flag);
            }
        }
    }
}
