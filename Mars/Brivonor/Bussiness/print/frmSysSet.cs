/*
 * Edits per-company settings in one dialog: the print offset for each invoice type, the
 * screen-saver wait time and password, and account bindings. On load, the invoice-type combo is
 * filled from an OleDb query filtered by ccode, the selected type's offsets come from an
 * XmlControl, and the matching entry in xml/Screensavers.xml fills the screen-saver fields.
 * btnOK_Click first saves the offsets, then checks the old password against the stored one or the
 * login password. It then updates the existing screen entry or appends a new one. The
 * account-binding buttons each open a modal F_Login with a code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Communicate;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Management;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Controls;
using Mars;
using DevComponents.Editors;

namespace Brivonor.Bussiness.print
{
    public partial class frmSysSet : Office2007Form
    {
        string flag = "";
        /// <summary>
        /// Company code taken from selfInfo.Kpy_ccode; it filters the invoice-type query and is the
        /// nsrbm key of screen entries. The parameterless constructor leaves it "".
        /// </summary>
        string ccode = "";
        /// <summary>
        /// XmlControl for the invoice type currently selected; stays null when the combo has no
        /// rows, and btnOK_Click only saves offsets when it is set.
        /// </summary>
        XmlControl mc;
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set only by the three-argument constructor; btnPageSet_Click writes the chosen page
        /// settings into it.
        /// </summary>
        System.Drawing.Printing.PrintDocument pd;
        ClassUserInfo selinfo;
        /// <summary>
        /// Login form; btnOK_Click reads its login_type, txt2 and pincode to check the screen-saver
        /// password.
        /// </summary>
        FormLogin f;
        /// <summary>
        /// Opens on the general tab, loads images and routes clicks of every ButtonX in palzhbd to
        /// bd_click.
        /// </summary>
        public frmSysSet(ClassUserInfo selfInfo, FormLogin f_log)
        {
            InitializeComponent();
            tabControl1.SelectedTab = tabItem1;
            selinfo = selfInfo;
            f = f_log;
            ccode = selfInfo.Kpy_ccode;
            frmImageLoad();
            foreach (Control c in palzhbd.Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    ((DevComponents.DotNetBar.ButtonX)c).Click += new EventHandler(bd_click);
                }
            }
        }

        /// <summary>
        /// Same as the two-argument constructor, and also keeps the print document used by the
        /// page-setup button.
        /// </summary>
        public frmSysSet(ClassUserInfo selfInfo, FormLogin f_log, System.Drawing.Printing.PrintDocument print)
        {
            InitializeComponent();
            tabControl1.SelectedTab = tabItem1;
            selinfo = selfInfo;
            f = f_log;
            pd = print;
            ccode = selfInfo.Kpy_ccode;
            frmImageLoad();
            foreach (Control c in palzhbd.Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    ((DevComponents.DotNetBar.ButtonX)c).Click += new EventHandler(bd_click);
                }
            }
        }

        /// <summary>
        /// Sets no ccode, selinfo, f or images. Also hooks PictureBox clicks, but bd_click acts
        /// only on senders whose type name is ButtonX.
        /// </summary>
        public frmSysSet()
        {
            InitializeComponent();
            foreach (Control c in palzhbd.Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    ((DevComponents.DotNetBar.ButtonX)c).Click += new EventHandler(bd_click);
                }
                if (c is System.Windows.Forms.PictureBox)
                {
                    ((System.Windows.Forms.PictureBox)c).Click += new EventHandler(bd_click);
                }
            }
        }

        #region 图片文档加载
        /// <summary>
        /// 图片加载
        /// </summary>
        private void frmImageLoad()
        {
            PicResources.PicFormMain.Image(btnCgsz, "f_login.set.png", "Image");
            PicResources.PicFormMain.Image(btnSjsz, "f_login.upgrad.png", "Image");
            PicResources.PicFormMain.Image(btnZhbd, "f_login.user.png", "Image");
            PicResources.PicFormMain.Image(btnPageSet, "f_login.pageset1.jpg", "Image");
            PicResources.PicFormMain.Image(paltab1, "f_login.setbg11.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(panel1, "f_login.setbg21.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(palzhbd, "f_login.setbg31.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(btnUpdate, "f_login.upgrade1.jpg", "Image");
            PicResources.PicFormMain.Image(btnOK, "f_login.Confirm.jpg", "Image");
            PicResources.PicFormMain.Image(btnClose, "f_login.cancel.jpg", "Image");
            PicResources.PicFormMain.Image(panelEx1, "f_login.footer.jpg", "BackgroundImage");

            PicResources.PicFormMain.Image(btnwlfp, "f_login.ico001.png", "Image");
            PicResources.PicFormMain.Image(btnwlbs, "f_login.ico002.png", "Image");
            PicResources.PicFormMain.Image(btnsst, "f_login.ico003.png", "Image");
            PicResources.PicFormMain.Image(btndkdj, "f_login.ico004.png", "Image");
            PicResources.PicFormMain.Image(btndzbb, "f_login.ico005.png", "Image");
            PicResources.PicFormMain.Image(btnhyfp, "f_login.ico006.png", "Image");
            PicResources.PicFormMain.Image(btnzdsy, "f_login.ico007.png", "Image");
            PicResources.PicFormMain.Image(btncwbb, "f_login.ico008.png", "Image");
            PicResources.PicFormMain.Image(btnsszl, "f_login.ico009.png", "Image");
        }
        #endregion

        private void frmSysSet_Load(object sender, EventArgs e)
        {
            try
            {
                this.ClientSize = new Size(485, 392);

                // Maximum and minimum are equal, so the user cannot resize the form.
                this.MaximumSize = new Size(491, 426);
                this.MinimumSize = new Size(491, 426);
                OleDbHelper help = new OleDbHelper();
                // Lists the short name (fpjc) and code (fpzlbm) of invoice types linked to this
                // company where bjbz and cflag are '0'. Single quotes in ccode are doubled so it
                // stays inside the literal, and a null ccode becomes empty.
                DataTable tb = help.GetDataSet("SELECT b.fpjc as fpjc,b.fpzlbm as fpzlbm  FROM bm_wlfp_fpzl as b where b.fpzlbm in (SELECT w.fpzlbm FROM wlfp_kpyhd as w where w.ccode = '" + (ccode ?? "").Replace("'", "''") + "' and w.bjbz = '0' and w.cflag = '0')").Tables[0];
                // With no rows the combo stays empty, mc stays null and both offset boxes keep
                // their designer values.
                if (tb.Rows.Count > 0)
                {
                    this.cboFplx.DataSource = tb;
                    this.cboFplx.DisplayMember = "fpjc";
                    this.cboFplx.ValueMember = "fpzlbm";
                    // Repeats for the first row what cboFplx_SelectedIndexChanged does on later
                    // selections; width and height feed the right and down offsets in millimetres.
                    mc = new XmlControl(cboFplx.SelectedValue.ToString());
                    input1.Text = mc.getWidth().ToString();
                    input2.Text = mc.getHeight().ToString();
                }

                XmlDocument xd = new XmlDocument();
                // A missing file, or a missing Screensaves element (null from [0]), throws; the
                // catch only logs it and the form still opens.
                xd.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode xn = xd.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList xt = xn.SelectNodes("screen");
                if (xt.Count > 0)
                {
                    foreach (XmlNode sn in xt)
                    {
                        // If several entries share the code, the last one wins. The old-password
                        // box is cleared while the new-password box is prefilled with the stored
                        // password.
                        if (sn.Attributes["nsrbm"].Value == ccode)
                        {
                            this.txtSetTime.Text = sn.Attributes["time"].Value;
                            this.txtoldpwd.Text = "";
                            this.txtSetPwd.Text = sn.Attributes["pwd"].Value;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                _log.Error(err);
            }
        }




        #region 菜单选择

        /// <summary>
        /// Tabs are hidden, so these buttons are the only way to switch. Index 0 is tabItem1
        /// (general) and index 2 is tabItem3 (account binding), following the order in which the
        /// tabs were added.
        /// </summary>
        private void btnCgsz_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Does nothing; its button is hidden in the designer.
        /// </summary>
        private void btnSjsz_Click(object sender, EventArgs e)
        {
        }

        private void btnZhbd_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTabIndex = 2;
        }
        #endregion

        #region 打印页面设置
        /// <summary>
        /// Shows the page setup for the selected invoice type, stores the result on pd, then makes
        /// the chosen printer the Windows default through WMI. A null pd or an empty combo throws
        /// into the general catch, which logs and shows the message.
        /// </summary>
        private void btnPageSet_Click(object sender, EventArgs e)
        {
            try
            {
                string marks = "SELECT * FROM Win32_Printer";
                pd.DefaultPageSettings = PrintService.ShowPageSetupDialog(pd, cboFplx.SelectedValue.ToString());
                string printername = pd.PrinterSettings.PrinterName;
                ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher(marks);
                ManagementObjectCollection objectCollection = objectSearcher.Get();

                foreach (ManagementObject mo in objectCollection)
                {
                    // Printer names are compared case-insensitively, and the first match ends the
                    // search.
                    if (string.Compare(mo["Name"].ToString(), printername, true) == 0)
                    {
                        //调用SetDefaultPrinter方法实现默认打印机的修改
                        mo.InvokeMethod("SetDefaultPrinter", null);
                        break;
                    }
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ie)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ie.Message);
            }
            catch (Exception err)
            {
                _log.Error(err.Message);
                _log.Error(err.Source);
                _log.Error(err.StackTrace);
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + err.Message);
            }
        }
        #endregion

        /// <summary>
        /// Reloads the offsets for the newly chosen invoice type. Errors here are shown to the
        /// user, not logged.
        /// </summary>
        private void cboFplx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                mc = new XmlControl(cboFplx.SelectedValue.ToString());
                input1.Text = mc.getWidth().ToString();
                input2.Text = mc.getHeight().ToString();

            }
            catch (System.Drawing.Printing.InvalidPrinterException ie)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ie.Message);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #region 确认
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A parse failure clears the box, focuses it and returns before anything is saved.
                // For example "12" is accepted and "1.5" is rejected.
                int a = 0, b = 0;
                try
                {
                    a = Convert.ToInt32(input1.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("你输入的数据格式不正确！");
                    input1.Text = "";
                    input1.Focus();
                    return;
                }

                try
                {
                    b = Convert.ToInt32(input2.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("你输入的数据格式不正确！");
                    input2.Text = "";
                    input2.Focus();
                    return;
                }

                if (mc != null)
                {
                    // Offsets are written here, before the screen-saver checks. A later password
                    // rejection returns with the offsets already saved.
                    mc.setLM(a, b);
                    _log.Debug("打印设置成功!");
                }
                // Only digits or an empty string pass; the empty string matches the pattern
                // anyway. "15" passes and "1a" is rejected.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtSetTime.Text, @"^[0-9]*$") && txtSetTime.Text != "")
                {
                    MessageBox.Show("时间只能输入数字！");
                    txtSetTime.Focus();
                    return;
                }

                string lastpwd = "";
                XmlDocument xd = new XmlDocument();
                xd.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode xn = xd.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList xt = xn.SelectNodes("screen");
                if (xt.Count > 0)
                {
                    foreach (XmlNode sn in xt)
                    {
                        // An existing entry for this company takes this path and always returns.
                        // If its stored password is empty, any old password is accepted. This path
                        // returns before the new-password pattern check below.
                        if (sn.Attributes["nsrbm"].Value == ccode)
                        {
                            lastpwd = sn.Attributes["pwd"].Value;
                            if (lastpwd != txtoldpwd.Text.ToString().Trim() && lastpwd != "")
                            {
                                tabControl1.SelectedTabIndex = 0;
                                this.BalloonTip("---温馨提示---", "原密码错误，请重新填写", this.txtoldpwd);
                                txtoldpwd.Text = "";
                                txtoldpwd.Focus();
                                return;
                            }
                            sn.Attributes["time"].Value = txtSetTime.Text.ToString();
                            sn.Attributes["pwd"].Value = txtSetPwd.Text.ToString();
                            // The "now" attribute is reset to "0" on every save.
                            sn.Attributes["now"].Value = "0";
                            xd.Save(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                            _log.Debug("屏保时间、密码设置成功");
                            MessageBox.Show("设置成功");
                            this.Close();
                            return;
                        }
                    }
                }

                // Reaching here means no entry matched, so lastpwd is still "". With login_type 1
                // the old password must equal the text of the login form's txt2 box.
                if (f.login_type == 1 && lastpwd == "")
                {
                    lastpwd = f.txt2.Text;
                    if (lastpwd != txtoldpwd.Text.ToString().Trim())
                    {
                        tabControl1.SelectedTabIndex = 0;
                        // This prompt is anchored at the time box, while the other password
                        // prompts anchor at the old-password box.
                        this.BalloonTip("---温馨提示---", "原密码为您的登录密码,请输入!", this.txtSetTime);
                        txtoldpwd.Text = "";
                        txtoldpwd.Focus();
                        return;
                    }

                }
                else
                {
                    // When status is 1 the operator's Kpy_pwd is expected, otherwise the login
                    // form's pincode. Only the typed value is trimmed.
                    lastpwd = (selinfo.status == 1) ? selinfo.Kpy_pwd : f.pincode;

                    if (lastpwd != txtoldpwd.Text.ToString().Trim())
                    {
                        tabControl1.SelectedTabIndex = 0;
                        this.BalloonTip("---温馨提示---", "原密码为您的登录密码,请输入！", this.txtoldpwd);
                        txtoldpwd.Text = "";
                        txtoldpwd.Focus();
                        return;
                    }

                }

                // The first character must be a letter or digit, followed by up to 17 word
                // characters, giving 1 to 18 in all. "ab_12" passes; "_ab" and an empty box fail.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtSetPwd.Text, @"^[A-Za-z0-9]\w{0,17}$"))
                {
                    tabControl1.SelectedTabIndex = 0;
                    this.BalloonTip("---温馨提示---", "密码只能包含字母和数字,长度为1-18之间！", this.txtSetPwd);
                    txtSetPwd.Text = "";
                    txtSetPwd.Focus();
                    return;
                }

                // New entry keyed by selinfo.Kpy_ccode, which holds the same value as ccode from
                // the constructor. It is appended under the first Screensaves element found above.
                XmlElement xnn = xd.CreateElement("screen");
                xnn.SetAttribute("nsrbm", selinfo.Kpy_ccode);
                xnn.SetAttribute("time", txtSetTime.Text.ToString());
                xnn.SetAttribute("pwd", txtSetPwd.Text.ToString());
                xnn.SetAttribute("now", "0");
                xn.AppendChild(xnn);
                xd.Save(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                _log.Debug("屏保时间、密码设置成功");
                MessageBox.Show("设置成功");
                this.Close();

            }
            catch (Exception err)
            {
                // Failures are only logged; the form stays open with no message.
                _log.Error(err);
                
            }
        }
        #endregion
        /// <summary>
        /// Only shows a message; its button is hidden in the designer.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("开始升级...");

            }
            catch (Exception err)
            {
                _log.Error(err);
            }
        }
        /// <summary>
        /// The sender's type name must be exactly ButtonX. Each button name selects the code and
        /// title passed to a modal F_Login. btnzdsy, btncwbb and btnsszl all pass "7", and only
        /// btnzdsy uses a different title.
        /// </summary>
        private void bd_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ButtonX"))
                {
                    DevComponents.DotNetBar.ButtonX buttonx = (DevComponents.DotNetBar.ButtonX)sender;

                    if (buttonx.Name.Equals("btnwlfp"))
                    {
                        F_Login bd_form = new F_Login("1", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btnwlbs"))
                    {
                        F_Login bd_form = new F_Login("6", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btnsst"))
                    {
                        F_Login bd_form = new F_Login("2", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btndkdj"))
                    {
                        F_Login bd_form = new F_Login("3", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btndzbb"))
                    {
                        F_Login bd_form = new F_Login("4", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btnhyfp"))
                    {
                        F_Login bd_form = new F_Login("5", "帐号绑定");
                        bd_form.ShowDialog();
                    }

                    if (buttonx.Name.Equals("btnzdsy"))
                    {
                        F_Login bd_form = new F_Login("7", "[重点税源]帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btncwbb"))
                    {
                        F_Login bd_form = new F_Login("7", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                    if (buttonx.Name.Equals("btnsszl"))
                    {
                        F_Login bd_form = new F_Login("7", "帐号绑定");
                        bd_form.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                _log.Error(err);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A new BalloonTip is assigned to the field on every call. The visible message is the
        /// separate Balloon, owned by the form and pointed at ctl. Its final AutoCloseTimeOut of 4
        /// replaces the earlier 0, so it closes after four seconds.
        /// </summary>
        public void BalloonTip(string title, string Content, Control ctl)
        {
            balloonTipFocus = new BalloonTip();
            balloonTipFocus.AutoCloseTimeOut = 3;
            balloonTipFocus.Enabled = false;
            balloonTipFocus.ShowBalloonOnFocus = true;
            Balloon bln = new Balloon();
            bln.AutoCloseTimeOut = 0;
            bln.Style = eBallonStyle.Balloon;
            bln.CaptionText = title;
            bln.Text = Content;
            bln.AlertAnimation = eAlertAnimation.TopToBottom;
            bln.AutoResize();
            bln.AutoClose = true;
            bln.AutoCloseTimeOut = 4;
            bln.Owner = this;
            bln.Show(ctl, false);
        }
    }
}
