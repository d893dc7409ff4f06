/*
 * Drives FormMain, frmSysSet and UserControlXtxx by reflection, through their private handlers and
 * fields, as buttons, keys and timers would call them. Answering runs an action while a timer
 * answers the modal windows it opens: it records message-box texts and hands other windows to a
 * callback. PanelTests uses Answering, Call and Field too. The lock and settings share state
 * through Screensavers.xml beside the program, which NoLockPassword and LockPassword overwrite
 * before each lock check and Screen reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.SystemMessage;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Util.LockSys;
using Mars;
using Xunit;

/// <summary>
/// The main window's jobs beside the menu: system messages (22222), the notice list, settings,
/// the lock, F12 and exit, run through FormMain and its dialogs as the buttons and keys run them.
/// Dialogs are answered by a timer, as a user would answer them.
/// </summary>
[Collection("program")]
public class MessageTests
{
    /// <summary>
    /// Public and non-public instance members only, so Call and Field reach private handlers and
    /// fields but no static ones.
    /// </summary>
    private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    // The lock and settings read xml/Screensavers.xml beside the program (Application.StartupPath).
    private static readonly string Screensavers = Path.Combine(Application.StartupPath, "xml", "Screensavers.xml");

    [Fact]
    public void Each_poll_stores_the_next_message_and_shows_it_by_type_until_none_is_new()
    {
        FormMain main = LoggedInMain();
        // The poll interval comes from the login's system variables.
        Assert.Equal("10", main.selfInfo.sysVar["GetSysMsgInterval"]);
        main.iw_sysimpmsgshow = new FormSysImpMsgShow(main.selfInfo);
        List<string> shown = new List<string>();
        // Records the first line of the list and closes the window at once, so the poll can go on.
        main.iw_sysimpmsgshow.Shown += (s, e) => { shown.Add(((Form)s).Controls.OfType<ListBox>().First().Items[0].ToString()); ((Form)s).Close(); };

        // Four polls: the last has no new message, so nothing more is stored or shown.
        for (int i = 0; i < 4; i++)
            Call(main, "CheckOnlineState");

        NoticeCom[] notices = Application.OpenForms.OfType<NoticeCom>().ToArray();
        // Two messages open a NoticeCom window each and one reaches FormSysImpMsgShow; the stored
        // rows carry the type codes 01, 02 and 01.
        Assert.Equal(new[] { "服务时间调整通知", "新版客户端发布" }, notices.Select(n => n.Controls.OfType<Label>().First().Text));
        Assert.Equal(new[] { "发票系统升级公告" }, shown);
        DataTable stored = new OleDbHelper().GetDataSet("select xtxxdm, xxxslx, xscs from wlfp_xtxxb where ccode = '50010100000000101' order by xtxxdm").Tables[0];
        Assert.Equal(new[] { "0000000001|01|0", "0000000002|02|0", "0000000003|01|0" },
            stored.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + Convert.ToInt32(r[2])));
        foreach (NoticeCom n in notices)
            n.Close();
    }

    [Fact]
    public void The_notice_list_shows_the_ten_newest_and_finds_by_title_and_day()
    {
        const string ccode = "50010100000000199";
        // Twelve messages dated 1 to 12 May. Number 12 gets type 03, even numbers 02, and odd
        // numbers 01; for example, 4 gives 02 and 7 gives 01.
        for (int i = 1; i <= 12; i++)
        {
            string day = "2024-05-" + i.ToString("D2") + " 00:00:00";
            Assert.Equal("", ClientSysMsgDeal.SaveSysMsg(new TB_WLFP_XTXXB { XTXXDM = i.ToString("D10"), XXXSLX = i == 12 ? "03" : i % 2 == 0 ? "02" : "01",
                XXBT = "标题" + i, XXNR = "内容" + i, XSCS = "1", XXYXQQ = day, XXYXQZ = "2030-12-31 00:00:00", BCRQ = day }, "500101000000001", ccode));
        }
        XtxxBIZ biz = new XtxxBIZ();

        var newest = biz.getXtxx(ccode, "500101000000001");
        // Range(2, 10) reversed is 11 down to 2. Message 12 (type 03) is not listed, and message 1
        // falls outside the ten newest.
        Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => i.ToString("D10")), newest.Select(x => x.XTXXDM));
        // The first row is message 11, stored with code 01, and it comes back as the text 普通消息.
        Assert.Equal("普通消息", newest[0].XXXSLX);
        Assert.Equal("内容3", XtxxBIZ.getXtxxxx(ccode, "500101000000001", "0000000003").XXNR);
        // Message 12 is not found by id either.
        Assert.Null(XtxxBIZ.getXtxxxx(ccode, "500101000000001", "0000000012"));
        DateTime may10 = new DateTime(2024, 5, 10);
        // The title filter finds 标题10 with the search text 标题1, and the one-day range keeps only
        // that message.
        Assert.Equal("标题10", biz.SelectXtxx("标题1", "", may10, may10, ccode).Single().XXBT);
        // Both days of the range count, and the rows come newest first.
        Assert.Equal(new[] { "标题4", "标题3", "标题2" }, biz.SelectXtxx("", "", new DateTime(2024, 5, 2), new DateTime(2024, 5, 4), ccode).Select(x => x.XXBT));

        // 通知公告 lists them and shows the body of the one clicked.
        using (UserControlXtxx list = new UserControlXtxx("500101000000001", ccode))
        {
            list.Show();
            ListView rows = Field<ListView>(list, "lvXtxx");
            // Cleared first so that the click handler sees only message 3 as selected.
            rows.SelectedItems.Clear();
            rows.Items.Cast<ListViewItem>().Single(r => r.Text == "0000000003").Selected = true;
            Call(list, "lvXtxx_Click", null, EventArgs.Empty);
            Assert.Equal("内容3", Field<WebBrowser>(list, "webxxnr").DocumentText);
        }
    }

    [Fact]
    public void Settings_save_the_offsets_of_a_type_the_page_margins_and_the_lock_time_and_password_after_the_old_password()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000001", "123456");
        new OleDbHelper().RunSQL("update wlfp_kpyhd set cflag = '0' where ccode = '500101000000001'");
        NoLockPassword();

        frmSysSet set = Settings(user);
        // The offsets are saved for the invoice type the combo box shows first, and read back with
        // XmlControl for that type.
        string fpzl = Field<ComboBox>(set, "cboFplx").SelectedValue.ToString();
        Field<Control>(set, "input1").Text = "12";
        Field<Control>(set, "input2").Text = "-3";
        Field<Control>(set, "txtSetTime").Text = "5";
        Field<Control>(set, "txtSetPwd").Text = "lock1";
        Field<Control>(set, "txtoldpwd").Text = "bad";
        // A wrong old password raises no message box, clears the field and writes no lock entry.
        Assert.Empty(Answering(() => Call(set, "btnOK_Click", null, EventArgs.Empty)));
        Assert.Equal("", Field<Control>(set, "txtoldpwd").Text);
        Assert.Null(Screen(user.Kpy_ccode));
        Field<Control>(set, "txtoldpwd").Text = "123456";
        // The old password is the clerk's login password.
        Assert.Equal(new[] { "设置成功" }, Answering(() => Call(set, "btnOK_Click", null, EventArgs.Empty)));

        Assert.Equal(12, new XmlControl(fpzl).getWidth());
        Assert.Equal(-3, new XmlControl(fpzl).getHeight());
        // The lock entry reads time|pwd|now: 5 minutes, lock1 and 0.
        Assert.Equal("5|lock1|0", Screen(user.Kpy_ccode));
        set = Settings(user);
        Assert.Equal("", Field<Control>(set, "txtoldpwd").Text);
        Field<Control>(set, "txtoldpwd").Text = "123456";
        Field<Control>(set, "txtSetPwd").Text = "lock2";
        Answering(() => Call(set, "btnOK_Click", null, EventArgs.Empty));
        // After the second save, the entry still reads lock1, not lock2.
        Assert.Equal("5|lock1|0", Screen(user.Kpy_ccode));

        // 页面设置: the margins chosen (mm: left, right, top, bottom) reopen as chosen.
        string[] chosen = { "10", "8", "5", "12" }, reopened = null;
        // The first opening types the margins and confirms. The second only reads what is shown,
        // then cancels, so nothing is overwritten.
        Assert.Empty(Answering(() => Call(set, "btnPageSet_Click", null, EventArgs.Empty), f => PageSetup(f, chosen, "button_ok")));
        Assert.Empty(Answering(() => Call(set, "btnPageSet_Click", null, EventArgs.Empty), f => reopened = PageSetup(f, null, "button_cancel")));
        Assert.Equal(chosen, reopened);
        set.Close();
    }

    [Fact]
    public void Lock_now_asks_for_a_password_first_then_hides_the_program_until_the_right_one_as_the_idle_lock_does()
    {
        FormMain main = LoggedInMain();
        NoLockPassword();
        // Without a lock entry, the lock asks for settings first. F11 then opens F_print, which is
        // closed again.
        Assert.Equal(new[] { "请到系统设置里面设置您的屏保时间，登录密码!" }, Answering(() => Call(main, "btnNowLock_Click", null, EventArgs.Empty)));
        List<Form> opened = new List<Form>();
        Answering(() => Call(main, "FormMain_KeyDown", main, new KeyEventArgs(Keys.F11)), f => { opened.Add(f); f.Close(); });
        Assert.IsType<F_print>(opened.Single());

        LockPassword(main.selfInfo.Kpy_ccode, "5");
        Form other = new Form();
        other.Show();
        // An empty try, a wrong one and the right one; two refusals and an empty queue mean
        // exactly three tries.
        Queue<string> typed = new Queue<string>(new[] { "", "lock", "lock1" });
        bool otherHidden = false;
        Action<Form> unlock = f =>
        {
            // Sampled while the unlock dialog is up: the other window must be hidden during the
            // lock.
            otherHidden |= !other.Visible;
            f.Controls[0].Controls.OfType<TextBox>().Single().Text = typed.Dequeue();
            f.BeginInvoke((Action)f.Controls[0].Controls.OfType<Button>().Single().PerformClick);
        };
        List<string> boxes = Answering(() => Call(main, "btnNowLock_Click", null, EventArgs.Empty), unlock);

        Assert.True(otherHidden);
        Assert.Equal(new[] { "密码错误，请重新输入！", "密码错误，请重新输入！" }, boxes);
        Assert.Empty(typed);
        Assert.True(other.Visible);
        Assert.Equal("5|lock1|0", Screen(main.selfInfo.Kpy_ccode));

        // The idle lock: after the lock time (here 0 minutes) without input, the next check locks.
        LockPassword(main.selfInfo.Kpy_ccode, "0");
        LastInputTime.GetLastInputTime();
        // With a lock time of 0 minutes, this short wait is enough idle time for the next
        // appTimer_Tick to lock.
        System.Threading.Thread.Sleep(50);
        otherHidden = false;
        typed.Enqueue("lock1");
        Answering(() => Call(main, "appTimer_Tick", null, EventArgs.Empty), unlock);
        Assert.True(otherHidden);
        Assert.Empty(typed);
        Assert.True(other.Visible);
        other.Close();
    }

    [Fact]
    public void F12_shows_the_clerks_quotas_and_ranges_and_exit_is_confirmed_and_recorded()
    {
        FormMain main = LoggedInMain();
        typeof(FormMain).GetField("ib_remote_logonsucc", Any).SetValue(main, true);

        string shown = Answering(() => Call(main, "FormMain_KeyDown", main, new KeyEventArgs(Keys.F12))).Single();
        Assert.Contains("开票员：[50010100000000101]开票员一", shown);
        // Quotas show the type padded in brackets and the amount with separators in angle
        // brackets. Ranges show start-end in braces.
        Assert.Contains("[   20   ]<  1,000,000.00>", shown);
        Assert.Contains("{00000201-00000300}", shown);

        FormClosingEventArgs cancel = new FormClosingEventArgs(CloseReason.UserClosing, false);
        Assert.Equal(new[] { "你确定要退出该系统吗?" }, Answering(() => Call(main, "FormMain_FormClosing", main, cancel)));
        // The confirm box is closed by Answering, so the handler sets Cancel and the window stays
        // open.
        Assert.True(cancel.Cancel);
        // Sending the exit record returns an empty string.
        Assert.Equal("", Call(main, "SendVersion", "退出"));
    }

    private static FormMain LoggedInMain()
    {
        FormMain main = new FormMain();
        // Its Dispose ends the process (Environment.Exit): no finalizer may run it when the tests end.
        GC.SuppressFinalize(main);
        main.selfInfo = ProgramFolder.Login("50010100000000101", "111111");
        ((DevComponents.DotNetBar.LabelItem)typeof(FormMain).GetField("labelStatus", Any).GetValue(main)).Text = "公司名称:" + main.selfInfo.Nsr_nsrmc;
        return main;
    }

    private static frmSysSet Settings(ClassUserInfo user)
    {
        // A fresh login window and print document are enough for the settings dialog here.
        frmSysSet set = new frmSysSet(user, new FormLogin(), new System.Drawing.Printing.PrintDocument());
        set.Show();
        return set;
    }

    /// <summary>Answers Mono's page-setup dialog: the margins it shows, replaced by those given, then the button.</summary>
    private static string[] PageSetup(Form f, string[] margins, string button)
    {
        // The form Answering hands over keeps the page-setup dialog in its private field owner,
        // which holds the four margin boxes and the buttons.
        object dialog = Field<object>(f, "owner");
        Control[] boxes = new[] { "textbox_left", "textbox_right", "textbox_top", "textbox_bottom" }.Select(n => Field<Control>(dialog, n)).ToArray();
        string[] shown = boxes.Select(b => b.Text).ToArray();
        // With margins null, the boxes are only read.
        for (int i = 0; margins != null && i < boxes.Length; i++)
            boxes[i].Text = margins[i];
        Field<Button>(dialog, button).PerformClick();
        return shown;
    }

    private static void NoLockPassword()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Screensavers));
        // Overwrites the file beside the program with the working folder's copy. The tests then
        // expect no entry for their clerk, so this copy has none for it.
        File.Copy(Path.Combine("xml", "Screensavers.xml"), Screensavers, true);
    }

    /// <summary>Gives the clerk the lock password lock1 and a lock time in minutes.</summary>
    private static void LockPassword(string ccode, string time)
    {
        // Replaces the whole file, so entries of any other clerk are dropped.
        File.WriteAllText(Screensavers, "<Screensavers><Screensaves><screen nsrbm=\"" + ccode + "\" time=\"" + time + "\" pwd=\"lock1\" now=\"0\" /></Screensaves></Screensavers>");
    }

    /// <summary>time|pwd|now of the clerk's lock entry, null when there is none.</summary>
    private static string Screen(string ccode)
    {
        XmlDocument xd = new XmlDocument();
        xd.Load(Screensavers);
        // SelectSingleNode takes only the first matching entry.
        XmlElement sn = (XmlElement)xd.SelectSingleNode("//screen[@nsrbm='" + ccode + "']");
        return sn == null ? null : sn.GetAttribute("time") + "|" + sn.GetAttribute("pwd") + "|" + sn.GetAttribute("now");
    }

    /// <summary>
    /// Runs act while a timer answers the modal windows it opens: a message box is closed
    /// (Cancel) and its text returned; any other new window is handed to answer, which must not
    /// open a modal window itself (the timer does not tick inside its own handler).
    /// </summary>
    internal static List<string> Answering(Action act, Action<Form> answer = null)
    {
        List<string> boxes = new List<string>();
        // Windows open before act are never answered.
        HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate
        {
            // The last visible new window in OpenForms is taken as the one on top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
            if (top == null) return;
            // Mono's message box is found by its type name, and its text is read from its private
            // field msgbox_text.
            if (top.GetType().Name == "MessageBoxForm")
            {
                boxes.Add((string)top.GetType().GetField("msgbox_text", Any).GetValue(top));
                top.Close();
            }
            else if (answer != null)
            {
                answer(top);
            }
        };
        timer.Start();
        try
        {
            // Act's modal loops keep the message loop running, so the timer ticks inside them.
            act();
        }
        finally
        {
            // Stops the timer even when act throws, so it cannot answer windows of a later test.
            timer.Dispose();
        }
        return boxes;
    }

    internal static object Call(object o, string method, params object[] args)
    {
        // GetMethod looks up by name only: an overloaded name throws AmbiguousMatchException, and
        // a missing one fails with NullReferenceException.
        return o.GetType().GetMethod(method, Any).Invoke(o, args);
    }

    internal static T Field<T>(object o, string name)
    {
        // A missing field makes GetField return null, so this throws NullReferenceException.
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }
}
