/*
 * Handles the main form's idle screen lock, its hotkeys, a popup summarizing the current
 * invoicer's permissions and invoice number ranges, and toolbar buttons that start outside
 * programs or open web pages. A 3-second WinForms timer reloads the per-user entry in
 * xml/Screensavers.xml on each tick. Once idle time passes the configured minutes or a fixed ten
 * minutes, it hides every open form, shows a modal frmLock with the expected password, and then
 * shows the forms again. F11 either opens the screensaver setup dialog or sets the entry's "now"
 * flag and calls NowLock for an immediate lock. The timer path and NowLock share SLockState so
 * that a lock already showing blocks a second one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using log4net.Config;
using System.Reflection;
using log4net;
using System.Xml;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;


using Microsoft.Win32;

using Brivonor.Bussiness;
using Brivonor.Bussiness.print;
using Brivonor.Util.LockSys;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using System.Security.Principal;
using Brivonor.Entity;


using Brivonor.Util;
using System.Diagnostics;
using System.Security;

using System.Text.RegularExpressions;



namespace Mars
{
    public partial class FormMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set true just before the lock dialog and false after it closes. ShowDialog keeps pumping
        /// messages, so timer ticks still fire while locked, and this flag makes those ticks skip
        /// locking.
        /// </summary>
        internal static bool SLockState = false;
        /// <summary>
        /// Static, so every FormMain shares one timer. RegisterAppLockProcess adds a Tick handler
        /// each time it runs, so calling it twice would run the idle check twice per tick.
        /// </summary>
        private static readonly System.Windows.Forms.Timer appTimer = new System.Windows.Forms.Timer();

        private delegate void delegatePopMsg(TB_WLFP_XTXXB xtxxb);

        private delegate void delegateShowSysImpMsgRun();

        private delegate void delegateloginSucced(ClassMsg msg);

        /// <summary>
        /// Builds one multi-line text from selfInfo and CaUtility and shows it in a message box
        /// owned by this form. It returns silently unless selfInfo exists and ib_remote_logonsucc
        /// is true.
        /// </summary>
        private void ShowNsrKpqk()
        {
            if (selfInfo == null || !ib_remote_logonsucc)
                return;
            try
            {
                
                string nsrkpqk = "纳税人：[" + selfInfo.Nsrbm + "]" + selfInfo.Nsr_nsrmc + "\r\n开票员：["+selfInfo.Kpy_ccode+"]"+selfInfo.Kpy_cname+"\r\n";
                // Sdhbz "1" selects the wider layout, which adds the Is_zmdm sub-item column and
                // the Id_cdeye column. Is_zmdm, Id_kkje, Id_kkfsje and Id_cdeye are read by the
                // same index as Is_fpzlbm, so each must be at least as long. A shorter array
                // throws, and the catch below reports it.
                if(selfInfo.Sdhbz == "1")
                {
                    nsrkpqk += "\r\n开票权限：\r\n[发票种类][ 子目 ]<本月可开票余额><本月可冲红余额><  超定额余额  >< 单张开票限额 >\r\n";
                    if(selfInfo.sdhAuth.Is_fpzlbm != null)
                    {
                        decimal ld_dzkpxe;
                        for (int i = 0; i < selfInfo.sdhAuth.Is_fpzlbm.Length; i++)
                        {
                            // Id_dzkpxe is keyed by the invoice type code rather than by position.
                            // A type with no entry prints a limit of 0.
                            if (!selfInfo.sdhAuth.Id_dzkpxe.TryGetValue(selfInfo.sdhAuth.Is_fpzlbm[i], out ld_dzkpxe))
                                ld_dzkpxe = 0;

                            // Each amount uses the "N" format and is left-padded to 14 characters.
                            // For example, 1234.5 becomes "1,234.50" under a culture with comma
                            // grouping, and gets 6 leading spaces.
                            nsrkpqk += "[   " + selfInfo.sdhAuth.Is_fpzlbm[i] + "   ][" + selfInfo.sdhAuth.Is_zmdm[i].PadRight(6) +
                                "]<" + selfInfo.sdhAuth.Id_kkje[i].ToString("N").PadLeft(14) + "><" + selfInfo.sdhAuth.Id_kkfsje[i].ToString("N").PadLeft(14) + 
                                "><" + selfInfo.sdhAuth.Id_cdeye[i].ToString("N").PadLeft(14) + "><" + ld_dzkpxe.ToString("N").PadLeft(14) + ">\r\n";
                        }
                    }
                }
                else
                {
                    // In this layout the sub-item and Id_cdeye columns are left out. The lookup of
                    // Id_dzkpxe and the padding are the same as in the branch above.
                    nsrkpqk += "\r\n开票情况：\r\n[发票种类]<本月已开票金额><本月可冲红余额>< 单张开票限额 >\r\n";
                    if (selfInfo.sdhAuth.Is_fpzlbm != null)
                        
                        for (int i = 0; i < selfInfo.sdhAuth.Is_fpzlbm.Length; i++)
                        {
                            decimal ld_dzkpxe;
                            if (!selfInfo.sdhAuth.Id_dzkpxe.TryGetValue(selfInfo.sdhAuth.Is_fpzlbm[i], out ld_dzkpxe))
                                ld_dzkpxe = 0;

                            nsrkpqk += "[   " + selfInfo.sdhAuth.Is_fpzlbm[i] + "   ]<" + selfInfo.sdhAuth.Id_kkje[i].ToString("N").PadLeft(14) + "><" + selfInfo.sdhAuth.Id_kkfsje[i].ToString("N").PadLeft(14) + "><" + ld_dzkpxe.ToString("N").PadLeft(14) + ">\r\n";
                        }
                    
                    
                }
                //读取CA缓存中的第二来源
                if (selfInfo.status == 2 || selfInfo.status == 3)
                {
                    nsrkpqk += "\r\n缓存情况：最后开票时间：";
                    long l2 = 0;
                    string str2 = "";
                    string note2 = "";
                    // Slot 2 is read into str2. Any non-empty return from Base_GetCAData clears
                    // str2, so the last-invoice time prints blank.
                    if (CaUtility.Base_GetCAData(2, ref l2, ref str2, ref note2) != "")
                    {
                        str2 = "";
                    }
                    nsrkpqk += str2 + "\r\n";
                    nsrkpqk += "[发票种类]<缓存张数>{  已缓存金额  /  可缓存金额  }\r\n";
                    // Rows follow the keys of Hckp_hcje. The cached count and amount default to
                    // "0" when a type has no entry in Hckp_had_hczs or Hckp_had_hcje. The allowed
                    // amount uses plain ToString instead of "N", so it prints without grouping.
                    foreach (string lfpzlbm in CaUtility.Hckp_hcje.Keys)
                    {
                        int hczs;
                        decimal lje,kje;
                        nsrkpqk += "[   " + lfpzlbm + "   ]<" + (CaUtility.Hckp_had_hczs.TryGetValue(lfpzlbm, out hczs) ? hczs.ToString().PadLeft(8) : "0".PadLeft(8)) + ">{" + (CaUtility.Hckp_had_hcje.TryGetValue(lfpzlbm, out lje) ? lje.ToString("N").PadLeft(14) : "0".PadLeft(14)) + "/" + (CaUtility.Hckp_hcje.TryGetValue(lfpzlbm, out kje) ? kje.ToString().PadLeft(14) : "0".PadLeft(14)) + "}\r\n";
                    }
                    
                }
                nsrkpqk += "\r\n发票号段分配情况：\r\n[发票种类][  发票代码  ]{发票起号-发票止号}[最近使用号]\r\n";
                // Lists one line per assigned range in kpyhd: type, invoice code padded to 12,
                // start-end numbers, and the last used number padded to 8.
                for (int i = 0; i < selfInfo.kpyhd.Count; i++)
                {
                    nsrkpqk += "[   " + selfInfo.kpyhd[i].FPZLBM + "   ][" + selfInfo.kpyhd[i].FP_DM.PadRight(12) +
                        "]{" + selfInfo.kpyhd[i].FPQH + "-" + selfInfo.kpyhd[i].FPZH + "}[" + selfInfo.kpyhd[i].ZJSYH.PadRight(8) + "]\r\n";
                    
                }
                System.Windows.Forms.MessageBox.Show(this,nsrkpqk, "当前开票员开票权限信息统计");

            }
            catch (Exception ex)
            {
                // Any failure while building the text, such as a missing node or mismatched
                // arrays, is logged. The full exception text is then shown in place of the
                // summary.
                _log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        
        
        
        }
        /// <summary>
        /// The three key checks are independent ifs, so each press is tested against F12, F11 and
        /// F1 in turn.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ShowNsrKpqk();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    // The path is built from the startup folder, so the file is found whatever the
                    // current directory is.
                    xmldoc.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                    // Takes the first Screensaves element under the root. If it is missing, [0]
                    // yields null, the next line throws, and the catch logs it.
                    XmlNode xn = xmldoc.DocumentElement.SelectNodes("Screensaves")[0];
                    XmlNodeList node1 = xn.SelectNodes("screen");                 
                    
                    if(node1.Count > 0)
                    {
                        foreach(XmlNode nd in node1)
                        {
                            // The nsrbm attribute is compared with Kpy_ccode, not with Nsrbm.
                            if(nd.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                            {
                                // An entry with an empty pwd leads to the setup dialog F_print for
                                // this user instead of a lock.
                                if(nd.Attributes["pwd"].Value == "" || nd.Attributes["pwd"].Value == null)
                                {
                                    F_print F = new F_print(selfInfo.Kpy_ccode);
                                    F.ShowDialog();
                                    return ;
                                }
                                else
                                {
                                    // NowLock reloads the file and locks only when "now" is "1",
                                    // so the flag must be saved before the call.
                                    nd.Attributes["now"].Value = "1";
                                    xmldoc.Save(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                                    _log.Debug("立即屏保开始");
                                    NowLock();
                                    _log.Debug("立即屏保结束");
                                    return;
                                }
                                
                            }    
                        }
                    }
                        
                    // Reached when no entry matches Kpy_ccode or the list is empty, and opens the
                    // setup dialog.
                    F_print F1 = new F_print(selfInfo.Kpy_ccode);
                    F1.ShowDialog();
                }
                catch (Exception ex)
                {
                   _log.Error(ex);
                }
            }
            if(e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                try
                {
                    // Opens the help file next to the executable through the shell's file
                    // association. A failure is only logged.
                    Process.Start(System.Windows.Forms.Application.StartupPath+"\\bsthelp.chm");                  
                }
                catch(Exception ex)
                {
                    _log.Error(ex);
                }            
            }
        }
         /// <summary>
         /// Opens a fixed web page through the shell's default handler.
         /// </summary>
         private void buttonX1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.vendor-home.example");
        }

        /// <summary>
        /// Like the next two handlers, this opens a fixed tax-authority page in the default
        /// browser.
        /// </summary>
        private void btn_gs_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.chinatax.gov.cn/n8136506/index.html");
        }

        private void btn_ds_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.cq-l-tax.gov.cn/cqds/72057594037927936/index.html");
        }

        private void btn_bbxz_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.chinatax.gov.cn/n480462/n481069/n481114/index.html");
        }

        //在线聊天
        private void btn_zxlt_Click(object sender, EventArgs e)
        {
            // Passes the taxpayer code and the trimmed texts of f.txt1 and f.txt2. A result of "2"
            // shows an under-construction notice, and other results are ignored.
            string sign = DownLoadFile.ThreeSoftBiz.StartBrivonorQQ(selfInfo.Nsrbm, f.txt1.Text.Trim(), f.txt2.Text.Trim());
            if (sign == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");
            }
        }


        //涉税通
        private void btn_Tonsinsoft_Click(object sender, EventArgs e)
        {
            // The launcher helpers return "1" when no account is bound, which opens the F_Login
            // binding dialog with a type code ("2" here). They return "2" for a feature not yet
            // available. Any other value is ignored.
            string sign = DownLoadFile.ThreeSoftBiz.StartTonsinsoft();
            if (sign == "1")
            {
                MessageBox.Show("请先绑定好帐号!");
                F_Login frmLog = new F_Login("2", "[涉税通·企业版]帐号绑定");
                frmLog.ShowDialog();
            }
            else if (sign == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");
            }
        }

        /// <summary>
        /// 发票打印辅助验证打印系统
        /// </summary>
        private void btn_fpdyhyzk_Click(object sender, EventArgs e)
        {
            //发票打印辅助验证打印系统
            string sign = DownLoadFile.ThreeSoftBiz.StartFpdyhyzk();
            // Same convention as above, with binding type "5".
            if (sign == "1")
            {
                MessageBox.Show("请绑定好您的帐号和密码!");
                F_Login frmLog = new F_Login("5", "[公路、内河货物运输业统一发票开票软件]帐号绑定");
                frmLog.ShowDialog();
            }
            else if (sign == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");

            }
        }


        /// <summary>
        /// 地方电子纳税申报助手
        /// </summary>
        private void btn_fams_Click(object sender, EventArgs e)
        {
            // Same convention, with binding type "4".
            string sign = DownLoadFile.ThreeSoftBiz.StartFams();
            if (sign == "1")
            {
                MessageBox.Show("请绑定好您的帐号和密码!");
                F_Login frmLog = new F_Login("4", "[地税电子纳税申报助手]帐号绑定");
                frmLog.ShowDialog();
            }
            else if (sign == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");

            }
        }

        /// <summary>
        /// 个人所得税代扣代缴系统
        /// </summary>
        private void btn_EPPortal_Click(object sender, EventArgs e)
        {
            // Same convention, with binding type "3".
            string sign = DownLoadFile.ThreeSoftBiz.StartEPPortal();
            if (sign == "1")
            {
                MessageBox.Show("请绑定好您的帐号和密码!");
                F_Login frmLog = new F_Login("3", "[个人所得税代扣代缴系统]帐号绑定");
                frmLog.ShowDialog();
            }
            else if (sign == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");

            }
        }

        /// <summary>
        /// 重点税源数据调查
        /// </summary>
        private void btn_zs_Click(object sender, EventArgs e)
        {

            // With argument "8", any result other than "1" is treated as a path or URL and started
            // directly.
            string sign = DownLoadFile.ThreeSoftBiz.StartZDSYandSSZLDC("8");
            if (sign == "1")
            {
                MessageBox.Show("请先绑定好帐号!");
                F_Login frmLog = new F_Login("7", "[重点税源]帐号绑定");
                frmLog.ShowDialog();
            }
            else
            {
                System.Diagnostics.Process.Start(sign);
            }

        }

        /// <summary>
        /// 税收资料调查
        /// </summary>
        private void brivonor_zldc_Click(object sender, EventArgs e)
        {
            // Same as the handler above but with argument "9". It uses the same binding type "7"
            // with a different title.
            string sign = DownLoadFile.ThreeSoftBiz.StartZDSYandSSZLDC("9");
            if (sign == "1")
            {
                MessageBox.Show("请先绑定好帐号!");
                F_Login frmLog = new F_Login("7", "[税收资料调查]帐号绑定");
                frmLog.ShowDialog();
            }
            else
            {
                System.Diagnostics.Process.Start(sign);
            }
        }

        private void xpp1_DoubleClick(object sender, EventArgs e)
        {
            // After the binding dialog closes, the saved settings are reread and a fresh login is
            // attempted.
            F_Login F = new F_Login("1", "新版网络发票客户端帐号绑定");         
            F.ShowDialog();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    // This path is relative, so it resolves against the current directory rather
                    // than the startup folder used for Screensavers.xml.
                    xmldoc.Load("xml/user.xml");
                    XmlNode xn = xmldoc.DocumentElement.SelectNodes("user1")[0];

                   
                    // dlfs "1" sets status 2. Any other value sets status 1, and that status later
                    // decides which stored credential the lock dialog expects.
                    if (xn.Attributes["dlfs"].Value == "1")
                    {
                        selfInfo.status = 2;
                    }
                    else
                    {
                        selfInfo.status = 1;
                    }
                    string wlfs = xn.Attributes["wlfs"].Value;
                    string uname = xn.Attributes["uname"].Value;
                    string pword = xn.Attributes["pword"].Value;
                    string pin = xn.Attributes["pin"].Value;
                    // A login is attempted when both the user name and password are non-empty, or
                    // when a PIN is present. The final false is passed to New_login as is.
                    if ((uname != "" && pword != "") || pin != "")
                    {
                        New_login(wlfs, uname, pword, pin, false);
                    }
            


                  
                    
        }

        private void RegisterAppLockProcess()
        {
       
            // Runs the idle check every 3000 ms.
            appTimer.Interval = 3000;
            appTimer.Tick += new System.EventHandler(this.appTimer_Tick);
             appTimer.Start();            
        }
        /// <summary>
        /// Reloads Screensavers.xml on every tick, so edits to the time or password apply without a
        /// restart. If several entries match Kpy_ccode, the last one wins.
        /// </summary>
        private void appTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                string Istime = "";
                string screensaverspassword = "";
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList node1 = xn.SelectNodes("screen");
                if(node1.Count>0)
                {
                    foreach(XmlNode nd in node1)
                    {
                        if(nd.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                        {
                            Istime = nd.Attributes["time"].Value;
                            screensaverspassword = nd.Attributes["pwd"].Value;
                        }
                    }
 
                }
                    
                string pwd; string txt;

                // Checks only when not already locked and when labelStatus shows non-blank text.
                if (!SLockState && labelStatus.Text.Trim().Length > 0)
                {
                    // The result is compared against millisecond thresholds below.
                    long lit = Brivonor.Util.LockSys.LastInputTime.GetLastInputTime();
                    // Istime must be all digits. Digits too large for Int32 make Convert throw,
                    // and the catch logs it. For example, time "5" gives 5*1000*60 = 300000, so an
                    // idle value of 300001 locks.
                    if (Istime != "" && Regex.IsMatch(Istime, "^[0-9]*$"))
                    {
                        int sTime = Convert.ToInt32(Istime);
                        if (lit > (sTime * 1000 * 60))
                        {
                            SLockState = true;
                            LockProcess();

                            // The expected password comes from the first match of three. If the
                            // entry has a screensaver password, that is used. Otherwise,
                            // login_type 1 uses the password text on f. Otherwise, status 1 uses
                            // the stored invoicer password and any other status uses f.pincode.
                            if (screensaverspassword != "")
                            {
                                pwd = screensaverspassword;
                                txt = "请输入您的屏保密码";
                            }
                            else if (f.login_type == 1)
                            {
                                pwd = f.txt2.Text;
                                txt = "请输入您的登录密码";
                            }
                            else
                            {
                                pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                                txt = "请输入您的登录密码";
                            }

                            // ShowDialog blocks until frmLock closes. Only then is the flag
                            // cleared and the hidden forms shown again.
                            frmLock flock = new frmLock(pwd, selfInfo.Kpy_ccode, txt);
                            flock.ShowDialog();

                            SLockState = false;
                            UnlockProcess();
                        }
                    }

                    // This fixed limit of 600000 ms (ten minutes) is checked separately from the
                    // configured time. It applies even when the time attribute is empty or not
                    // numeric.
                    if (lit > 600000)
                    {

                        SLockState = true;
                        LockProcess();

                        if (screensaverspassword != "")
                        {
                            pwd = screensaverspassword;
                            txt = "请输入您的屏保密码";
                        }
                        else if (f.login_type == 1)
                        {
                            pwd = f.txt2.Text;
                            txt = "请输入您的登录密码";
                        }
                        else
                        {
                            pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                            txt = "请输入您的登录密码";
                        }


                        frmLock flock = new frmLock(pwd, selfInfo.Kpy_ccode, txt);
                        flock.ShowDialog();

                        SLockState = false;
                        UnlockProcess();
                    }
                }


            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Reads the matching entry's pwd and now values. It locks only when now is "1" and the
        /// same not-locked and status-label conditions as the timer hold. The password choice
        /// matches the timer path.
        /// </summary>
        public void NowLock()
        {
            string pwd; string txt;
            string screensaverspassword = "";string Nowtime = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "xml/Screensavers.xml"));
            XmlNode xn = xmldoc.DocumentElement.SelectNodes("Screensaves")[0];
            XmlNodeList node1 = xn.SelectNodes("screen");
            if (node1.Count > 0)
            {
                foreach (XmlNode nd in node1)
                {
                    if (nd.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                    {
                        screensaverspassword = nd.Attributes["pwd"].Value;
                        Nowtime = nd.Attributes["now"].Value;
                    }
                }

            }

            if (!SLockState && labelStatus.Text.Trim().Length > 0 && Nowtime != null)
            {
                if (Nowtime == "1")
                {
                    SLockState = true;
                    LockProcess();

                    if (screensaverspassword != "")
                    {
                        pwd = screensaverspassword;
                        txt = "请输入您的屏保密码";
                    }
                    else if (f.login_type == 1)
                    {
                        pwd = f.txt2.Text;
                        txt = "请输入您的登录密码";
                    }
                    else
                    {
                        pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                        txt = "请输入您的登录密码";
                    }


                    frmLock flock = new frmLock(pwd, selfInfo.Kpy_ccode, txt);
                    flock.ShowDialog();

                    SLockState = false;
                    UnlockProcess();
                }
            }

        }

        /// <summary>
        /// Hides every form in Application.OpenForms, from last to first. frmLock is created after
        /// this runs, so it stays visible.
        /// </summary>
        public static void LockProcess()
        {
            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Application.OpenForms[i].Hide();
            }
        }

        /// <summary>
        /// Shows every form in Application.OpenForms, including forms that were already hidden
        /// before the lock.
        /// </summary>
        public static void UnlockProcess()
        {
            for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Application.OpenForms[i].Show();
            }
        }
        
        /// <summary>
        /// The tab whose text matches the fixed home-tab title can never be closed. For any other
        /// tab, the attached control of the currently selected tab is removed, whichever tab raised
        /// the event.
        /// </summary>
        private void tabControlMain_TabItemClose(object sender, TabStripActionEventArgs e)
        {
            if (tabControlMain.SelectedTab.Text == "功能平台")
                return;
            tabControlMain.Controls.Remove(tabControlMain.SelectedTab.AttachedControl);
            
        }

        //专享服务
        private void btnxf_Click(object sender, EventArgs e)
        {
            try
            {
                // The taxpayer code, invoicer name and PublicKey are each encrypted with PayKey as
                // the key. They are then appended to PayHttp as the bm, username and key query
                // parameters, without further URL encoding.
                string bm = StringUtility.EncryptString(selfInfo.Nsrbm, selfInfo.PayKey);
                string username = StringUtility.EncryptString(selfInfo.Kpy_cname, selfInfo.PayKey);
                string Key = StringUtility.EncryptString(selfInfo.PublicKey, selfInfo.PayKey);
                string accesschannel = selfInfo.PayHttp;
                string nsrbmtext = "bm=";
                string usernametext = "username=";
                string keytext = "key=";
                string http = accesschannel + "?" + nsrbmtext + bm + "&" + usernametext + username + "&" + keytext + Key;
                Process.Start(http);
            }
            catch (Exception ex)
            {
                // Any failure, such as missing selfInfo values or a bad URL, shows a message
                // asking the user to log in again, and then logs the error.
                System.Windows.Forms.MessageBox.Show("网页加载失败，请重新登录后再试！");
                _log.Error(ex);
            }
        }
        private void btnfpyz_Click(object sender, EventArgs e)
        {
            // Opens or activates an in-app view keyed "fpzwcx" in mode "2" with a fixed URL.
            ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "fpzwcx", "发票真伪查询", "2", "http://www.cq-l-tax.gov.cn/fpcx/indexjdfp.jsp");
        
        }
        //网上调查
        private void btnwjdc_Click(object sender, EventArgs e)
        {
            try
            {
                string nsrmc;
                string wjdc = selfInfo.WjdcHttp;
                // Uses the one-argument EncryptString overload, unlike btnxf, which supplies
                // PayKey.
                string nsrbm = StringUtility.EncryptString(selfInfo.Nsrbm);
                nsrmc = selfInfo.Nsr_nsrmc;
                nsrmc = StringUtility.EncryptString(nsrmc);
                string cname = StringUtility.EncryptString(selfInfo.Kpy_cname);
                string dz = StringUtility.EncryptString(selfInfo.Nsr_dz);
                string lxdh = StringUtility.EncryptString(selfInfo.Nsr_lxdh);
                string hymc = StringUtility.EncryptString(selfInfo.Hy_mc);
                string url = wjdc + "?nsrbm=" + nsrbm + "&nsrmc=" + nsrmc + "&dz=" + dz + "&lxdh=" + lxdh + "&cname=" + cname + "&hymc=" + hymc;
                // Escapes "+" as %2B so plus signs in the encrypted values are not read as spaces
                // in the query string. No other character is escaped.
                url = url.Replace("+", "%2B");
                // Starts IExplore.exe explicitly with the URL rather than relying on the default
                // browser.
                Process.Start("IExplore.exe", url);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("网页加载失败，请重新登录后再试！");
                _log.Error(ex);
            }
        }
        //个税计算器
        private void btngsjs_Click(object sender, EventArgs e)
        {
            try
            {
                // Same loader call as above, with key "gsjsq" and a fixed URL. A failure shows the
                // same log-in-again message and is logged.
                ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "gsjsq", "个税计算器", "2", "http://www.tax-calc.example/app/360/default.aspx");
            }
            catch (Exception ex)            
            {
                System.Windows.Forms.MessageBox.Show("网页加载失败，请重新登录后再试！");
                _log.Error(ex);
            }
        }
        //版本更新
        private void lblVersion_Click(object sender, EventArgs e)
        {
            try
            {
                string url = selfInfo.VersionDetails;
                // An empty VersionDetails does nothing. A null value passes this check, and
                // Process.Start then throws, which is logged.
                if(url !="")
                {
                Process.Start(url);                
                }


            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        
    }
}
