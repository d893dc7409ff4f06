/*
 * Event handlers and background routines for the main window. After login, loginSucced rebuilds
 * the menu tree, fills the status labels and starts the lock and auto-update processes. A start
 * timer then runs BeginListen, which reads the login and, unless status is 3, enables a timer that
 * polls the server for system messages, saves them and shows them. Tree-node clicks open forms or
 * pages through ClassTreeActive, some only after checking accounts stored in xml/user.xml. Closing
 * the window asks for confirmation, reports an exit action through SendVersion and stops the
 * worker threads, while selfInfo carries the shared session state.
 */
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Menu;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.SystemMessage;
using Brivonor.Entity;
using Brivonor.Util;
using BSE.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using log4net;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DownLoadFile;
using Brivonor.Bussiness.Controls;
using BaseData;

namespace Mars
{
    public partial class FormMain : Office2007Form
    {
        /// <summary>
        /// Sends a six-field request holding a fresh GUID, selfInfo.is_localinfo[1], the tax code
        /// and name, the given action type and ClassUserInfo.Sys_Version. It returns the type when
        /// the reply's retmsg is not "ok", and "" when the reply is ok or when status is 3 and
        /// nothing is sent.
        /// </summary>
        private string SendVersion(string type)
        {
            if (selfInfo.status != 3)
            {
                BussSend_user ls_bussuser = new BussSend_user(selfInfo);
                Brivonor.Entity.BussStruct bsBusscax = new Brivonor.Entity.BussStruct();
                bsBusscax.bussid = "11111";
                // datacol carries only field names, in the same order as the rows of strdata; each
                // strdata row repeats its name first and puts the value second.
                string[][] strdatacol =
                   {new string[]{ "as_guid"},
                    new string[]{"as_computer_mac"},
                    new string[]{"as_tax_number"},
                    new string[]{"as_tax_name"},
                    new string[]{"as_action_type"},
                    new string[] { "as_application_version" }
                    };

                string[][] strdata =
                    {new string[]{ "as_guid",Guid.NewGuid().ToString() },
                    new string[]{"as_computer_mac",selfInfo.is_localinfo[1]},
                    new string[]{"as_tax_number",selfInfo.Kpy_ccode},
                    new string[]{"as_tax_name",selfInfo.Nsr_nsrmc},
                    new string[]{"as_action_type",type} ,
                    new string[]{ "as_application_version", ClassUserInfo.Sys_Version }
                    };

                bsBusscax.datacol = strdatacol;
                bsBusscax.data = strdata;
                Brivonor.Entity.BussStruct outbs = ls_bussuser.MsgSend(ref bsBusscax, true);
                if (outbs.retmsg != "ok")
                {
                    return type;
                }
            }
            return "";
        }
        public void loginSucced(ClassMsg msg)
        {
            WindowState = FormWindowState.Maximized;
            // Calls from another thread re-enter this method on the UI thread through Invoke and
            // then return, so the tree and labels below are only touched on the UI thread.
            if (InvokeRequired)
            {
                delegateloginSucced rep = new delegateloginSucced(loginSucced);
                Invoke(rep, new object[] { msg });
                return;
            }
            // The tree is emptied before getQxTree_WP receives it with the trimmed Kpy_ccode, so a
            // repeated login starts from an empty tree.
            treeViewMain.Nodes.Clear();
            getQxTree_WP(treeViewMain, selfInfo.Kpy_ccode.Trim());
            ClassTreeActive.GetNode(treeViewMain.Nodes);
            xpp1.Expand = true;
            labelStatus.Text = "公司名称:" + selfInfo.Nsr_nsrmc + "        ";
            labelKpymc.Text = "        开票员名称:" + selfInfo.Kpy_cname + "        ";
            this.Show();

            // This runs only after the window is shown; the update server is started with
            // selfInfo.update_statu.
            RegisterAppLockProcess();
            DownLoadFile.DownLoadBiz.StartAutoUpdateServer(
                selfInfo.update_statu);

        }
        /// <summary>
        /// 获取系统消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCheckOnlinState_Tick(object sender, EventArgs e)
        {
            CheckOnlineState();
        }
        /// <summary>
        /// Asks the server for a system message newer than the highest id stored locally, wrapped
        /// in a ClassMsg of the system-message type. Failures are logged and end the call, and an
        /// empty reply means nothing new. Otherwise row 0 is copied into a TB_WLFP_XTXXB, saved
        /// through ClientSysMsgDeal, and shown only when the save returns "".
        /// </summary>
        private void CheckOnlineState()
        {
            //最大的序列号
            string getmaxid = ClientSysMsgDeal
                .GetUserMaxId(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            Brivonor.Entity.BussStruct bsBussMsg = new Brivonor.Entity.BussStruct();
            bsBussMsg.bussid = "22222";
            string[][] datacol =
                   {new string[]{ "as_userid"},
                    new string[]{"as_xtxxdm"},
                    new string[]{ "as_dmpre"},
                    new string[]{ "as_onlygetmaxid"}
                    };
            bsBussMsg.datacol = datacol;

            string[][] data =
                {new string[]{ "as_userid",selfInfo.Kpy_ccode},
                new string[]{"as_xtxxdm",getmaxid.Trim()==""?"0":getmaxid},
                new string[]{"as_dmpre","1"} ,
                new string[]{ "as_onlygetmaxid","0"}
                };
            bsBussMsg.data = data;

            BussSend_user ibs_06Send = new BussSend_user(selfInfo);
            ClassMsg cm = new ClassMsg((int)ClassMsg.TypeConst.系统消息, selfInfo.ID, null);
            cm.Obj = bsBussMsg;//获取系统消息
            BussStruct bsResponse = ibs_06Send.SendMsgToServerConvert(cm, false);
            _log.Debug(string.Format("获取系统消息:{0}", Sys_Timer.CurTime));
            if (bsResponse.retmsg != "ok")
            {
                // When retmsg begins with "err" followed by BussStruct.sep_col, only the text
                // after that prefix is logged; any other retmsg is logged whole.
                _log.Debug("获取系统消息失败：" +
                    (bsResponse.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err"
                    + BussStruct.sep_col
                    ? bsResponse.retmsg.Substring(3 + BussStruct.sep_col.Length)
                    : bsResponse.retmsg));
                return;
            }
            // An empty second field in row 1 is taken to mean there is no new message.
            if (bsResponse.data[1][1].Trim() == "")
            {
                return;
            }
            // Columns 1 to 20 of row 0 map to the entity's fields by position. Column 8 is never
            // read, so the server's column order must match these indices.
            Brivonor.Entity.TB_WLFP_XTXXB sys_msg = new Brivonor.Entity.TB_WLFP_XTXXB();
            sys_msg.XTXXDM = bsResponse.data[0][1];
            sys_msg.XXFQF = bsResponse.data[0][2];
            sys_msg.XXXSLX = bsResponse.data[0][3];
            sys_msg.XXFSLX = bsResponse.data[0][4];
            sys_msg.XXZT = bsResponse.data[0][5];
            sys_msg.XXBT = bsResponse.data[0][6];
            sys_msg.XXNR = bsResponse.data[0][7];
            sys_msg.XSCS = bsResponse.data[0][9];
            sys_msg.XXYXQQ = bsResponse.data[0][10];
            sys_msg.XXYXQZ = bsResponse.data[0][11];
            sys_msg.XXURL = bsResponse.data[0][12];
            sys_msg.CZRY = bsResponse.data[0][13];
            sys_msg.BCRQ = bsResponse.data[0][14];
            sys_msg.BZ = bsResponse.data[0][15];
            sys_msg.EXTEND1 = bsResponse.data[0][16];
            sys_msg.EXTEND2 = bsResponse.data[0][17];
            sys_msg.EXTEND3 = bsResponse.data[0][18];
            sys_msg.EXTEND4 = bsResponse.data[0][19];
            sys_msg.EXTEND5 = bsResponse.data[0][20];
            // A non-empty result from SaveSysMsg counts as failure, and the message is then not
            // shown.
            if (ClientSysMsgDeal.SaveSysMsg(sys_msg, selfInfo.Nsrbm, selfInfo.Kpy_ccode) != "")
            {
                return;
            }
            ClientSysMsgDeal.ShowSysMsg(sys_msg, this);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The text comes from Sys_Timer.CurTime rather than the local clock. The weekday name
            // from "dddd" follows the current culture.
            string PositionV = Sys_Timer.CurTime.ToString("yyyy年MM月dd日 dddd HH时mm分");
            labelPosition.Text = PositionV;
        }
        /// <summary>
        /// Waits 500 ms, then calls ReadLogin(false, true). The poll interval is read in seconds
        /// from sysVar "GetSysMsgInterval", so "30" gives 30000 ms. A missing key keeps the timer's
        /// existing interval, and a non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private void BeginListen()
        {
            Thread.Sleep(500);
            ReadLogin(false, true);
            if (selfInfo.status != 3)
            {
                string strMsgInterval;
                if (selfInfo.sysVar.TryGetValue("GetSysMsgInterval", out strMsgInterval))
                {
                    timerCheckOnlinState.Interval = Convert.ToInt32(strMsgInterval) * 1000;
                }
                timerCheckOnlinState.Enabled = true;
            }
        }

        /// <summary>
        /// Marshals to the UI thread like loginSucced. A null message shows nothing, although the
        /// NoticeCom is still created first.
        /// </summary>
        public void PopMsg(TB_WLFP_XTXXB xtxxb)
        {
            if (InvokeRequired)
            {
                delegatePopMsg rep = new delegatePopMsg(PopMsg);
                Invoke(rep, new object[] { xtxxb });
                return;
            }
            NoticeCom ins_unot = new NoticeCom(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            if (xtxxb == null) return;
            // Passes the message's title, body and URL to the notify icon, with 3 as the first
            // argument.
            ins_unot.ShowNotifyIcon(3, xtxxb.XXBT, xtxxb.XXNR, xtxxb.XXURL);
        }

        /// <summary>
        /// Icons change only for nodes with children, so leaf nodes keep their own image.
        /// </summary>
        private void treeViewMain_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        private void treeViewMain_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeViewMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
        }

        /// <summary>
        /// Only leaf nodes that have a parent open anything. The "fwqcxtj" node gets selfInfo.Nsrbm
        /// appended to its Url, and any exception from loading is logged rather than shown.
        /// </summary>
        private void treeViewMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeLxs node = (TreeNodeLxs)e.Node;
            try
            {
                if (node.Parent != null && node.Nodes.Count == 0)
                {
                    if (node.Name == "fwqcxtj")
                    {
                        ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, node.Name, node.Text, node.MenuType, node.Url + selfInfo.Nsrbm);
                    }
                    else
                    {
                            ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, node.Name, node.Text, node.MenuType, node.Url);
                    }

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// The same open and closed icon rule as the main tree, applied to this tree.
        /// </summary>
        private void treeView_wb_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_wb_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        /// <summary>
        /// Reads the first "user6" element from xml/user.xml on every click, with XmlResolver set
        /// to null so no external resources are resolved. The target is the prefix built here
        /// followed by node.Url. When the id is not "6", or the login mode is not "0", the prefix
        /// stays "" and the click still opens node.Url alone.
        /// </summary>
        private void treeView_wb_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load("xml/user.xml");
                XmlNode userNodes = xmlDoc.DocumentElement.SelectNodes("user6")[0];
                string url = "";
                TreeNodeLxs node = (TreeNodeLxs)e.Node;
                if (node.Parent != null && node.Nodes.Count == 0)
                {
                    if (userNodes.Attributes["id"].Value == "6")
                    {
                        if (userNodes.Attributes["dlfs"].Value == "0") //直接登录
                        {
                            // The binding prompt appears only when both uname and pword are blank;
                            // one filled value is enough to go on.
                            if (userNodes.Attributes["uname"].Value.Trim() == "" && userNodes.Attributes["pword"].Value.Trim() == "")
                            {
                                MessageBox.Show("请先绑定好您的帐号和密码!");
                                F_Login f = new F_Login("6", "[网络报税]帐号绑定");
                                f.ShowDialog();
                                return;
                            }

                            // The attributes are joined in order, with "&" between some of them.
                            // For example, http "H", userid "U=", uname "n", password "P=", pword
                            // "p", caxlh "c" and gndm "g" give "HU=n&P=p&c&g".
                            url = userNodes.Attributes["http"].Value + userNodes.Attributes["userid"].Value + userNodes.Attributes["uname"].Value + "&" + userNodes.Attributes["password"].Value + userNodes.Attributes["pword"].Value + "&" + userNodes.Attributes["caxlh"].Value + "&" + userNodes.Attributes["gndm"].Value;
                        }
                        else
                        {
                            MessageBox.Show("暂不支持CA登录");
                        }
                    }



                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, node.Name, node.Text, node.MenuType, url + node.Url);

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void treeView_wb_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// The "user7" element is loaded before the try, so a missing file or element throws out of
        /// the handler instead of being logged. Leaf clicks need a non-empty Nsrbm; without one the
        /// binding dialog opens with type "1".
        /// </summary>
        private void treeView_cx_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load("xml/user.xml");
            XmlNode userNodes = xmlDoc.DocumentElement.SelectNodes("user7")[0];

            TreeNodeLxs node = (TreeNodeLxs)e.Node;
            try
            {
                if (node.Parent != null && node.Nodes.Count == 0)
                {
                    if (selfInfo.Nsrbm == null || selfInfo.Nsrbm == "")
                    {
                        MessageBox.Show("请先绑定好您的帐号和密码!");
                        F_Login f = new F_Login("1", "[网络发票]帐号绑定");
                        f.ShowDialog();
                        return;
                    }
                    //代开的时候，绑定账户的验证
                    if (selfInfo.Nsrbm != selfInfo.Kpy_ccode && userNodes.Attributes["id"].Value == "7")
                        if (userNodes.Attributes["uname"].Value == "" || userNodes.Attributes["pword"].Value == "")
                        {
                            MessageBox.Show("请先绑定好您的帐号和密码!");
                            F_Login f = new F_Login("8", "[网络发票]帐号绑定");
                            f.ShowDialog();
                            return;
                        }
                        else
                        {
                            // Checks the stored password with a logon request sent under Nsrbm,
                            // using BussSend rather than BussSend_user.
                            BussSend ibs_06Send = new BussSend(selfInfo);
                            BussStruct bsStruct = new BussStruct();
                            bsStruct.bussid = BussID.logon;
                            string[][] datacol =
                               {new string[]{"as_userid"},
                                new string[]{ "as_pwd"}
                                };
                            bsStruct.datacol = datacol;
                            string[][] data =
                                {new string[]{"as_userid",selfInfo.Nsrbm},
                                 new string[]{ "as_pwd",userNodes.Attributes["pword"].Value}
                                };
                            bsStruct.data = data;
                            BussStruct bsResponse = ibs_06Send.MsgSend(ref bsStruct, true);
                            // Even a successful logon is rejected when the bound uname differs
                            // from Nsrbm.
                            if (bsResponse.retmsg != "ok" || userNodes.Attributes["uname"].Value != selfInfo.Nsrbm)
                            {
                                MessageBox.Show("绑定的网络发票帐号或密码错误，请重新绑定！");
                                F_Login f = new F_Login("8", "[网络发票]帐号绑定");
                                f.ShowDialog();
                                return;
                            }
                        }

                    // node.Url supplies the query id, and Nsrbm is appended as a parameter.
                    string url = "http://tax.cq-l-tax.gov.cn/cqdscx/search/query_operate_proxy.jsp?queryid=" + node.Url +
                        "&autoquery=y&nsrbm=" + selfInfo.Nsrbm + "";

                    ClassTreeActive.LoadOrActiveControlOrForm(
                        selfInfo, node.Name,
                        node.Text, node.MenuType, url);

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void treeView_cx_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_brivonor_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// A node whose Url is "UserControlBD" opens the binding dialog titled with its MenuName.
        /// Any other leaf first closes an open form of the same name, so the page is reloaded with
        /// Url plus Nsrbm rather than just brought to the front.
        /// </summary>
        private void treeView_brivonor_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeLxs node = (TreeNodeLxs)e.Node;
            try
            {
                if ((node.Parent != null && node.Nodes.Count == 0))
                {
                    if (node.Url == "UserControlBD")//宝税通绑定功能
                    {
                        F_Login f = new F_Login(node.MenuType, "[" + node.MenuName + "]帐号绑定");
                        f.ShowDialog();
                        return;
                    }
                    else
                    {
                        ClassTreeActive.CloseForm(selfInfo.forms, node.Name);
                        ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, node.Name, node.Text, node.MenuType, node.Url + selfInfo.Nsrbm);
                    }

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Same icon rule as the other trees.
        /// </summary>
        private void treeView_brivonor_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_brivonor_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        private void btn_1_Click(object sender, EventArgs e)
        {
            // Opens the message list modally for the current tax code and operator code.
            UserControlXtxx f = new UserControlXtxx(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            f.ShowDialog();
        }

        /// <summary>
        /// When f.login_type is 1, only the account text from f.txt1 is shown. Otherwise, when
        /// is_brivonor is set, an open registration form is closed and loaded again.
        /// </summary>
        private void btn_2_Click(object sender, EventArgs e)
        {
            if (selfInfo.is_brivonor || f.login_type == 1)
            {
                if (f.login_type == 1) { MessageBox.Show("你的宝稅通帐号:[" + f.txt1.Text + "]!"); return; }
                ClassTreeActive.CloseForm(selfInfo.forms, "UserControlZcyh");
                ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "UserControlZcyh", "注册宝稅通帐号", "1", "");
            }
            else
            {
                MessageBox.Show("正在筹备中........");
            }
        }

        private void btn_3_Click(object sender, EventArgs e)
        {
            // An empty operator code means no login yet, so the settings dialog is not opened.
            if (selfInfo.Kpy_ccode == null || selfInfo.Kpy_ccode == "")
            {
                MessageBox.Show("请先登录!");
                return;
            }

            frmSysSet fss = new frmSysSet(selfInfo, f, printDocument1);
            fss.ShowDialog();
            return;
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the startup folder and opened through the shell, which
            // uses the file's associated viewer.
            if (File.Exists(Application.StartupPath + "\\bsthelp.chm"))
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\bsthelp.chm");
            }
            else
            {
                MessageBox.Show("本地未找到帮助文档！");
            }
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks up the "screen" entry whose nsrbm equals Kpy_ccode, and stops after the first
        /// match. With a password set, it saves now="1" to the file before NowLock runs. A missing
        /// entry and an empty password both show the same prompt, and exceptions are logged.
        /// </summary>
        private void btnNowLock_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode xmlNode = xmlDoc.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList xmlNodeList = xmlNode.SelectNodes("screen");
                if (xmlNodeList.Count > 0)
                {
                    foreach (XmlNode item in xmlNodeList)
                    {
                        if (item.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                        {
                            if (item.Attributes["pwd"].Value != "" && item.Attributes["pwd"].Value != null)
                            {
                                item.Attributes["now"].Value = "1";
                                xmlDoc.Save(Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                                _log.Debug("立即屏保开始");
                                NowLock();
                                _log.Debug("立即屏保结束");
                            }
                            else
                            {
                                MessageBox.Show("请到系统设置里面设置您的屏保时间，登录密码!");
                            }
                            return;
                        }
                    }
                }
                MessageBox.Show("请到系统设置里面设置您的屏保时间，登录密码!");
                return;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Stops itself first so BeginListen runs only once, then starts timerState.
        /// </summary>
        private void timerstart_Tick(object sender, EventArgs e)
        {
            timerstart.Stop();
            BeginListen();
            timerState.Start();
        }
        /// <summary>
        /// 显示服务端需要等待的窗体
        /// </summary>
        public void ShowWaitForm()
        {
            if (selfInfo.iw_waiting == null) selfInfo.iw_waiting = new fm_waiting();
            Thread thread = new Thread(new ThreadStart(ShowWaitFormRun));
            thread.Start();
            thread.Join();
        }
        private void ShowWaitFormRun()
        {
            selfInfo.iw_waiting.ShowDialog();
        }
        /// <summary>
        /// [线程方法]关闭等待窗口
        /// </summary>
        /// <param name="openWait"></param>
        private void CloseWaitForm(Thread openWait)
        {
            try
            {
                if (openWait == null)
                {
                    selfInfo.iw_waiting.CloseWindow();
                }
                else
                {
                    // Closed first, and its thread given time to end: a dialog whose thread is
                    // only aborted stays modal under Mono.
                    selfInfo.iw_waiting.CloseWindow();
                    openWait.Join(1000);
                    openWait.Abort();
                    openWait.Join();
                }
                selfInfo.iw_waiting.Dispose();
                selfInfo.iw_waiting = null;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 显示系统重大消息
        /// </summary>
        public void ShowSysImpMsgRun()
        {
            if (iw_sysimpmsgshow.Visible) return;
            iw_sysimpmsgshow.ShowDialog();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A blank status label, as before loginSucced fills it, closes the window with no
            // prompt and no exit work.
            if (labelStatus.Text.Trim() != "")
            {

                string str = "你确定要退出该系统吗?";
                DialogResult result3 = MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result3 == DialogResult.Cancel)
                {
                    // Cancel keeps the window open and skips ExitTax.
                    e.Cancel = true;
                    return;
                }

                ExitTax();
            }
        }


        /// <summary>
        /// Reports "退出" through SendVersion and ignores the result. It then stops three threads in
        /// turn, joining each one after Abort so it has ended before the next is handled.
        /// InvoiceCacheDeal.ib_stop is set before the first Abort, and exceptions are logged.
        /// </summary>
        private void ExitTax()
        {
            if (labelStatus.Text != "")
                SendVersion("退出");
            //进程退出，将与服务的连接关闭
            try
            {
                if (GenerateSysTimer != null && GenerateSysTimer.IsAlive)
                {
                    InvoiceCacheDeal.ib_stop = true;
                    GenerateSysTimer.Abort();
                    GenerateSysTimer.Join();
                }

                if (invoiceCacheDealTimer != null && invoiceCacheDealTimer.IsAlive)
                {
                    invoiceCacheDealTimer.Abort();
                    invoiceCacheDealTimer.Join();
                }

                if (ithread_ShowSysMsg != null && ithread_ShowSysMsg.IsAlive)
                {
                    ithread_ShowSysMsg.Abort();
                    ithread_ShowSysMsg.Join();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Centres panel2 in the tab panel using integer division. For example, a width of 800 and
        /// a panel width of 300 give Left = 250.
        /// </summary>
        private void tabControlPanelMain_SizeChanged(object sender, EventArgs e)
        {
            panel2.Left = (tabControlPanelMain.Width - panel2.Width) / 2;
            panel2.Top = (tabControlPanelMain.Height - panel2.Height) / 2;
        }
    }
}
