/*
 * Tests the menu and tab helpers on their own, then FormMain's side panels. CreateTree turns a
 * flat table, in which each row names its parent in wlf_cddm, into a TreeView. ClassTreeActive
 * opens screens and web pages as DotNetBar tabs named "tabItem" plus the given name; a second open
 * reselects the tab, and a close removes it. PanelTests drives FormMain's click handlers by
 * reflection with MessageTests' helpers. Only PanelTests joins the "program" collection that logs
 * in through ProgramFolder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using Brivonor.Bussiness.Menu;
using Xunit;

public class MenuTests
{
    [Fact]
    public void CreateTree_builds_the_menu_under_its_parents_from_the_table()
    {
        DataTable dt = new DataTable();
        foreach (string c in new[] { "cddm", "cdname", "cdlx", "cdmc", "cd_url", "wlf_cddm" })
        {
            dt.Columns.Add(c);
        }
        // Two top-level rows with an empty parent code, each with one child whose wlf_cddm names
        // its parent, such as 0101 under 01.
        dt.Rows.Add("01", "", "0", "冲红", "", "");
        dt.Rows.Add("0101", "UserControlChjzytyfp", "0", "建筑业冲红", "", "01");
        dt.Rows.Add("02", "", "0", "补打", "", "");
        dt.Rows.Add("0201", "UserControlBdxsbdctyfp", "0", "销售不动产补打", "", "02");
        List<MenuNode> nodes = new List<MenuNode>();
        CreateTree cre = new CreateTree();
        cre.DataTable2List(dt, nodes);
        TreeView tv = new TreeView();
        TreeNodeLxs root = new TreeNodeLxs();
        root.MenuID = "0";

        cre.buildTreeNode1(tv, root, nodes);

        // Only the two top-level rows land directly in tv.Nodes; each child sits under its parent.
        Assert.Equal(2, tv.Nodes.Count);
        Assert.Equal("冲红", tv.Nodes[0].Text);
        TreeNodeLxs leaf = (TreeNodeLxs)tv.Nodes[1].Nodes[0];
        Assert.Equal("UserControlBdxsbdctyfp", leaf.MenuName);
        Assert.Equal("02", leaf.FatherMenuID);
        // The list ends empty, so every one of the four nodes was taken out of it as it was
        // placed.
        Assert.Empty(nodes);
    }
}

public class TabTests
{
    [Fact]
    public void ActivateOrCreateTabItem_opens_a_screen_once_reselects_it_and_closes_it()
    {
        DevComponents.DotNetBar.TabControl tabs = new DevComponents.DotNetBar.TabControl();
        UserControl first = new UserControl();

        Brivonor.Bussiness.ClassTreeActive.ActivateOrCreateTabItem(tabs, first, "UserControlKpyxx", "开票员信息");
        Brivonor.Bussiness.ClassTreeActive.ActivateOrCreateTabItem(tabs, new UserControl(), "UserControlFphdff", "发票号段分发");
        // The name is already open, so the existing tab is selected and this new UserControl is
        // never attached, as the Assert.Same below proves.
        Brivonor.Bussiness.ClassTreeActive.ActivateOrCreateTabItem(tabs, new UserControl(), "UserControlKpyxx", "开票员信息");

        Assert.Equal(2, tabs.Tabs.Count);
        Assert.Equal("tabItemUserControlKpyxx", tabs.SelectedTab.Name);
        Assert.Same(first, tabs.SelectedTab.AttachedControl.Controls[0]);

        Brivonor.Bussiness.ClassTreeActive.CloseTabItem(tabs, "UserControlKpyxx");

        Assert.Equal(1, tabs.Tabs.Count);
        Assert.Null(Brivonor.Bussiness.ClassTreeActive.getTabItem("tabItemUserControlKpyxx", tabs.Tabs));
        // Closing also removes the panel that held the first control from the TabControl's
        // controls.
        Assert.DoesNotContain(first.Parent, tabs.Controls.Cast<Control>());
    }

    [Fact]
    public void ActivateOrCreateTabItem1_opens_a_web_tab_with_its_address_once_the_page_is_in()
    {
        DevComponents.DotNetBar.TabControl tabs = new DevComponents.DotNetBar.TabControl();
        // Set only if a waiting dialog is still open after ten seconds, so false means the page
        // reported its load in time.
        bool stuck = false;
        // Without a page engine the waiting dialog would never close: the timer ends the wait.
        using (Timer timer = new Timer { Interval = 10000 })
        {
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<Brivonor.Bussiness.BussPackage.fm_waiting>().ToList()) { stuck = true; f.Close(); } };
            timer.Start();
            Brivonor.Bussiness.ClassTreeActive.ActivateOrCreateTabItem1(tabs, "http://127.0.0.1/fwqcxtj?nsrbm=500101000000001", "fwqcxtj", "查询统计");
        }

        Assert.False(stuck);
        WebBrowser web = (WebBrowser)tabs.SelectedTab.AttachedControl.Controls[0];
        Assert.Equal("tabItemfwqcxtj", tabs.SelectedTab.Name);
        Assert.Equal("http://127.0.0.1/fwqcxtj?nsrbm=500101000000001", web.Url.ToString());
    }
}

/// <summary>
/// The panels of a 宝税通 login (网络报税, 涉税查询, 用户中心): LoadTree builds them from their menu
/// files, and a click on an entry opens its web tab through FormMain's own handlers.
/// </summary>
[Collection("program")]
public class PanelTests
{
    [Fact]
    public void A_click_in_each_panel_opens_its_address_in_a_tab_that_a_double_click_closes()
    {
        Mars.FormMain main = new Mars.FormMain();
        // As in MessageTests.LoggedInMain, no finalizer may run this window's Dispose.
        System.GC.SuppressFinalize(main);
        main.selfInfo = ProgramFolder.Login("500101000000001", "123456");
        // The tab helpers open tabs in the static tabctl, so it must point at this window's tab
        // control before any click.
        Brivonor.Bussiness.ClassTreeActive.tabctl = main.selfInfo.TabControlMain;
        MessageTests.Call(main, "LoadTree");

        // Nothing bound yet: 网络报税 asks for its account first.
        List<string> boxes = MessageTests.Answering(() => Click(main, "treeView_wb", 0, 0), f =>
        {
            f.Controls.OfType<TextBox>().First().Text = "wb001";
            f.Controls.OfType<TextBox>().Last().Text = "pw1";
            // BeginInvoke lets the button's click, which shows a message box, run after this
            // handler returns, so the timer can answer that box.
            f.BeginInvoke((System.Action)f.Controls.OfType<Button>().First().PerformClick);
        });
        Assert.Equal(new[] { "请先绑定好您的帐号和密码!", "帐号绑定成功！" }, boxes);
        // Once the account is bound, the same entry opens the login address built from it, with
        // caxlh left empty.
        Assert.Equal("http://127.0.0.1/wlbs/login?userid=wb001&password=pw1&caxlh=&gndm=zhsb", Click(main, "treeView_wb", 0, 0));
        Assert.EndsWith("?queryid=sbxx&autoquery=y&nsrbm=500101000000001", Click(main, "treeView_cx", 1, 0));
        Assert.Equal("http://127.0.0.1/yhzx/zhxx?nsrbm=500101000000001", Click(main, "treeView_brivonor", 0, 0));
        string title = null;
        // This entry opens the binding dialog rather than a tab; its title is kept and the dialog
        // closed.
        MessageTests.Answering(() => Click(main, "treeView_brivonor", 0, 2), f => { title = f.Text; f.Close(); });
        Assert.Equal("[网络报税]帐号绑定", title);
    }

    /// <summary>Clicks an entry of a panel; returns the address of the tab it opened, after closing that tab as a double-click does.</summary>
    private static string Click(Mars.FormMain main, string tree, int group, int entry)
    {
        TreeView tv = MessageTests.Field<TreeView>(main, tree);
        MessageTests.Call(main, tree + "_NodeMouseClick", tv, new TreeNodeMouseClickEventArgs(tv.Nodes[group].Nodes[entry], MouseButtons.Left, 1, 0, 0));
        DevComponents.DotNetBar.TabItem tab = main.selfInfo.TabControlMain.SelectedTab;
        // No selected tab means the click opened none, and null is returned.
        if (tab == null) return null;
        MethodInfo press = typeof(Brivonor.Bussiness.ClassTreeActive).GetMethod("tabItem_MouseDown", BindingFlags.NonPublic | BindingFlags.Static);
        press.Invoke(null, new object[] { tab, System.EventArgs.Empty });
        // Two calls in a row stand for the double click; afterwards the tab control must hold no
        // tabs.
        press.Invoke(null, new object[] { tab, System.EventArgs.Empty });
        Assert.Empty(main.selfInfo.TabControlMain.Tabs);
        // The tab is closed, but the TabItem still holds its browser, so the address is read from
        // it.
        return ((WebBrowser)tab.AttachedControl.Controls[0]).Url.ToString();
    }
}
