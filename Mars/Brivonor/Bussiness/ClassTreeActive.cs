/*
 * Opens, selects and closes the tabs of a DotNetBar tab control and the modal forms of the main
 * window, and loads each business screen by reflection from a DLL named after it.
 * LoadOrActiveControlOrForm chooses the route from a type code: user controls go through
 * CreateUserControl into ActivateOrCreateTabItem, forms go through CreateForm into the
 * ClassUserInfo's forms list, and web pages go into ActivateOrCreateTabItem1. Tabs are identified
 * by the name "tabItem" plus the screen name, and getTabItem and CloseTabItem rebuild that name
 * from the same suffix. Double-clicking a tab closes it through the static tabctl field, which
 * must hold the control that owns the tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TabControl = DevComponents.DotNetBar.TabControl;
using System.IO;
using System.Reflection;
using Brivonor.Util;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using log4net;

namespace Brivonor.Bussiness
{
    public class ClassTreeActive
    {
        /// <summary>
        /// Shared by every method here; each caught exception is written to this logger and
        /// swallowed, so failures surface only in the log.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Control searched when a tab is double-clicked; tabItem_MouseDown uses this field rather
        /// than the tab's own parent, so it must be assigned before tabs created here can be closed
        /// that way.
        /// </summary>
        public static TabControl tabctl;
        /// <summary>
        /// Waiting dialog shown while a web tab loads; it is static, so wb_DocumentCompleted can
        /// only reach the most recently created dialog.
        /// </summary>
        static BussPackage.fm_waiting fw = null;
        /// <summary>
        /// 激活tabitem或创建新的业务tabitem
        /// </summary>
        /// <param name="tabControl">tabcontrol控件</param>
        /// <param name="uc">要激活的usercontrol</param>
        /// <param name="nameExt">UserControl的名称</param>
        /// <param name="text">UserControl的显示名称</param>
        public static void ActivateOrCreateTabItem(TabControl tabControl, UserControl uc, String nameExt, String text)
        {
            try
            {
                // If a tab named "tabItem" plus the trimmed nameExt already exists, it is only
                // selected, and the uc passed in is not added anywhere.
                if (getTabItem("tabItem" + nameExt.Trim(), tabControl.Tabs) != null)
                {
                    tabControl.SelectedTab = getTabItem("tabItem" + nameExt.Trim(), tabControl.Tabs);
                }
                else
                {
                    // The panel and the item are linked both ways (TabItem and AttachedControl)
                    // before they are added, so CloseTabItem can later find the panel through the
                    // item.
                    TabControlPanel tcp = new TabControlPanel();
                    tcp.Dock = DockStyle.Fill;
                    tcp.Name = "tabControlPanel" + nameExt.Trim();
                    tcp.Controls.Add(uc);

                    TabItem ti = new TabItem();
                    ti.Name = "tabItem" + nameExt;
                    ti.Text = text;
                    ti.Tooltip = "双击可以关闭该窗口";
                    // Every tab created here gets the same handler, which turns two presses within
                    // 300 ms into a close.
                    ti.MouseDown += new MouseEventHandler(tabItem_MouseDown);

                    tcp.TabItem = ti;
                    ti.AttachedControl = tcp;
                    tabControl.Controls.Add(tcp);
                    tabControl.Tabs.Add(ti);
                    tabControl.Refresh();
                    tabControl.SelectedTab = ti;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// 激活tabitem或创建新的网页tabitem
        /// </summary>
        /// <param name="tabControl">tabcontrol控件</param>
        /// <param name="url">要打开的网页地址</param>
        /// <param name="nameExt">tabitem的名称</param>
        /// <param name="text">tabitem的显示名称</param>
        public static void ActivateOrCreateTabItem1(TabControl tabControl, string url, String nameExt, String text)
        {
            try
            {
                if (getTabItem("tabItem" + nameExt.Trim(), tabControl.Tabs) != null)
                {
                    tabControl.SelectedTab = getTabItem("tabItem" + nameExt.Trim(), tabControl.Tabs);
                }
                else
                {
                    TabControlPanel tcp = new TabControlPanel();
                    tcp.Dock = DockStyle.Fill;
                    tcp.Name = "tabControlPanel" + nameExt.Trim();
                    WebBrowser web = new WebBrowser();
                    // The browser starts navigating once Url is set; url must be an absolute
                    // address, otherwise the Uri constructor throws, the exception is logged and
                    // no tab is added.
                    web.Url = new Uri(url);
                    web.Dock = DockStyle.Fill;
                    tcp.Controls.Add(web);

                    TabItem ti = new TabItem();
                    ti.Name = "tabItem" + nameExt;
                    ti.Text = text;
                    ti.Tooltip = "双击可以关闭该窗口";
                    ti.MouseDown += new MouseEventHandler(tabItem_MouseDown);

                    tcp.TabItem = ti;
                    ti.AttachedControl = tcp;
                    tabControl.Controls.Add(tcp);
                    tabControl.Tabs.Add(ti);
                    tabControl.Refresh();
                    tabControl.SelectedTab = ti;
                    // The ShowDialog call below blocks this method but keeps the message loop
                    // running, so the page still loads and DocumentCompleted can close the dialog,
                    // which lets the call return.
                    web.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);

                    fw = new BussPackage.fm_waiting();
                    fw.ShowDialog();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        /// <summary>
        /// Closes the waiting dialog held in fw once the page has finished loading.
        /// </summary>
        private static void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            fw.Close();
        }
        /// <summary>
        /// Click timing shared by all tabs: _lastClick is the time of the press that opened a
        /// double-click window, and _firstClickDone tells whether such a press is pending.
        /// </summary>
        private static DateTime _lastClick = DateTime.Now; private static bool _firstClickDone = false;
        private static void tabItem_MouseDown(object sender, EventArgs e)
        {
            // Example: a press at 0 ms records the time; a second press at 250 ms fails the > 300
            // test while _firstClickDone is true, so the tab closes; a press at 400 ms instead
            // starts a new window.
            if ((DateTime.Now - _lastClick).TotalMilliseconds > 300 || !_firstClickDone)
            {
                _firstClickDone = true;
                _lastClick = DateTime.Now;
            }
            else
            {
                // Replace removes every "tabItem" substring, so "tabItemOrders" becomes "Orders",
                // and CloseTabItem adds the prefix back to find the tab.
                string name = ((TabItem)sender).Name.Replace("tabItem", "");
                ClassTreeActive.CloseTabItem(ClassTreeActive.tabctl, name);
                // Clearing the flag makes the next press open a fresh window instead of closing
                // another tab.
                _firstClickDone = false;
            }
        }
        /// <summary>
        /// 根据tabitem的名字取得tabitem
        /// </summary>
        /// <param name="name"></param>
        /// <param name="tabs"></param>
        /// <returns></returns>
        public static TabItem getTabItem(string name, TabsCollection tabs)
        {
            try
            {
                TabItem tabItem = null;
                // Linear search that compares trimmed names; the first match wins, and null means
                // either no match or an exception.
                foreach (TabItem tiitem in tabs)
                {
                    if (tiitem.Name.Trim() == name.Trim())
                    {
                        tabItem = tiitem;
                        break;
                    }
                }
                return tabItem;
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Returns the first form in fms whose trimmed Name equals the trimmed name, or null when
        /// nothing matches or the search throws.
        /// </summary>
        public static Form getForm(string name, List<Form> fms)
        {
            try
            {
                Form f = null;
                foreach (Form fm in fms)
                {
                    if (fm.Name.Trim() == name.Trim().ToString())
                    {
                        f = fm;
                        break;
                    }
                }
                return f;
            }
            catch (Exception e)
            {
                _log.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 关闭tabitem
        /// </summary>
        /// <param name="tabControl">tabcontrol控件</param>
        /// <param name="nameExt">要关闭的UserControl的名称</param>
        public static void CloseTabItem(TabControl tabControl, String nameExt)
        {
            try
            {
                // nameExt is the bare screen name, the same suffix that was passed when the tab
                // was created.
                TabItem tabItem = getTabItem("tabItem" + nameExt.Trim(), tabControl.Tabs);

                if (tabItem != null)
                {
                    tabControl.Tabs.Remove(tabItem);
                    // The attached panel is removed along with the item, so neither one stays in
                    // the control.
                    tabControl.Controls.Remove(tabItem.AttachedControl);
                    tabControl.Refresh();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// Only removes the matching form from the list, so the next LoadOrActiveControlOrForm call
        /// builds a new one; the form itself is not closed here.
        /// </summary>
        public static void CloseForm(List<Form> fms, string name)
        {
            try
            {
                Form f = getForm(name.Trim().ToString(), fms);
                if (f != null)
                {
                    fms.Remove(f);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// Walks the tree depth first and sets both image keys at every level: nodes without
        /// children get the leaf icon and all other nodes get the closed-folder icon.
        /// </summary>
        public static void GetNode(TreeNodeCollection tc)
        {
            foreach (TreeNode tn in tc)
            {
                if (tn.Nodes.Count == 0)
                {
                    tn.ImageKey = "treeview_leaf.png";
                    tn.SelectedImageKey = "treeview_leaf.png";
                }
                else
                {
                    tn.ImageKey = "treeview_close.png";
                    tn.SelectedImageKey = "treeview_close.png";
                }
                GetNode(tn.Nodes);
            }
        }

        /// <summary>
        /// type chooses the route: "0" opens or selects a tab that holds a user control, "1" shows
        /// a form modally, and "2" opens url in a browser tab; any other value does nothing.
        /// </summary>
        public static void LoadOrActiveControlOrForm(ClassUserInfo f, string name, string text, string type, string url)
        {
            try
            {
                #region 展开主页面下
                if (type.Trim().ToString() == "0")
                {
                    if (ClassTreeActive.getTabItem("tabItem" + name.Trim(), f.TabControlMain.Tabs) != null)
                    {
                        f.TabControlMain.SelectedTab = getTabItem("tabItem" + name.Trim().ToString(), f.TabControlMain.Tabs);
                    }
                    else
                    {
                        CreateUserControl(f, name, text);
                    }
                }
                #endregion
                #region 展开窗口

                else if (type.Trim().ToString() == "1")
                {
                    // A form already in f.forms is shown again instead of being rebuilt, so its
                    // state carries over between openings.
                    if (getForm(name, f.forms) != null)
                    {
                        getForm(name, f.forms).ShowDialog();
                    }
                    else
                    {
                        CreateForm(f, name, text);
                    }
                }
                #endregion
                #region 展开互联网
                else if (type.Trim().ToString() == "2")
                {
                    ClassTreeActive.ActivateOrCreateTabItem1(f.TabControlMain, url, name, text);
                }
                #endregion
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// The screen must live in {StartupPath}\{name}.dll as the type Mars.BusiForms.{name}, with
        /// a constructor that takes the ClassUserInfo; for example, name "Orders" loads Orders.dll
        /// and creates Mars.BusiForms.Orders(f).
        /// </summary>
        public static void CreateForm(ClassUserInfo f, string name, string text)
        {
            try
            {
                Assembly asmb;
                Type t;
                Object obj = null;
                string dll_path = " ";
                dll_path = Application.StartupPath + "\\" + name.Trim().ToString() + ".dll";
                _log.Error("dll_path:" + dll_path);
                // A missing DLL only shows a message and returns, and nothing is added to f.forms.
                if (!File.Exists(dll_path))
                {
                    MessageBox.Show("没有载入“" + text.Trim().ToString() + "”DLL共享库，请添加界面共享库--" + name.Trim().ToString() + ".dll", "系统错误！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    asmb = Assembly.LoadFrom(dll_path);
                    Type[] types = asmb.GetTypes();
                }
                t = asmb.GetType("Mars.BusiForms." + name.Trim().ToString());
                object[] parameters = { f };
                obj = Activator.CreateInstance(t, parameters);
                ((Form)obj).Name = name.ToString().Trim();
                ((Form)obj).Text = text.ToString().Trim();
                // The form is recorded before it is shown modally, so getForm finds it on the next
                // request.
                f.forms.Add((Form)obj);
                ((Form)obj).ShowDialog();
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// Uses the same DLL and type rules as CreateForm, but the type must derive from
        /// UserControl; the control is docked to fill and placed in a tab named after the screen.
        /// </summary>
        public static void CreateUserControl(ClassUserInfo f, string name, string text)
        {
            try
            {
                Assembly asmb;
                Type t;
                Object obj = null;
                string dll_path = " ";
                dll_path = Application.StartupPath + "\\" + name.Trim().ToString() + ".dll";
                _log.Error("dll_path:" + dll_path);
                if (!File.Exists(dll_path))
                {
                    MessageBox.Show("没有载入“" + text.Trim().ToString() + "”DLL共享库，请添加界面共享库--" + name.Trim().ToString() + ".dll", "系统错误！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    asmb = Assembly.LoadFrom(dll_path);
                    Type[] types = asmb.GetTypes();
                }
                _log.Error("Mars.BusiForms." + name.Trim().ToString());
                t = asmb.GetType("Mars.BusiForms." + name.Trim().ToString());
                _log.Error("b:" + t.ToString());
                object[] parameters = { f };
                // Activator passes f as the only argument, so the type needs a public constructor
                // that accepts ClassUserInfo.
                obj = Activator.CreateInstance(t, parameters);
                ((UserControl)obj).Dock = DockStyle.Fill;
                ActivateOrCreateTabItem(f.TabControlMain, (UserControl)obj, name.Trim().ToString(), text.Trim().ToString());
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }
        /// <summary>
        /// Builds a new instance on every call, passing f, name, text and flag to the constructor,
        /// then shows it through ActivateOrCreateTabItem, which only selects the existing tab if
        /// one with this name is already open. Returns the instance, or null when the DLL is
        /// missing or loading or construction fails.
        /// </summary>
        public static object CreateUserControl1(ClassUserInfo f, string name, string text, string ccode,string cname, string flag)
        {
            object obj = null;
            try
            {

                Assembly asmb;
                Type t;
                string dll_path = " ";
                // This resolves against the executable folder, as in the other loaders.
                dll_path = Application.StartupPath + "\\" + name.Trim().ToString() + ".dll";
                if (!File.Exists(dll_path))
                {
                    MessageBox.Show("没有载入“" + text.Trim().ToString() + "”DLL共享库，请添加界面共享库--" + name.Trim().ToString() + ".dll", "系统错误！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    asmb = Assembly.LoadFrom(dll_path);
                    Type[] types = asmb.GetTypes();
                    _log.Error("Mars.BusiForms." + name.Trim().ToString());
                    t = asmb.GetType("Mars.BusiForms." + name.Trim().ToString());
                    _log.Error("b:" + t.ToString());
                    object[] parameters = { f, name, text, flag };
                    obj = Activator.CreateInstance(t, parameters);
                    ((UserControl)obj).Dock = DockStyle.Fill;
                    ActivateOrCreateTabItem(f.TabControlMain, (UserControl)obj, name.Trim(),text.Trim());
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return obj;
        }
    }
}
