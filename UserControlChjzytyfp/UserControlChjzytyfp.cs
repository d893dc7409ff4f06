/*
 * Runs the reversal of a previously issued invoice of kind "40" by issuing a new negative-amount
 * invoice against it. On load it checks the user's rights and the negative-amount limit and fills
 * the code combos. Choosing or typing an original code and number runs get_yfpstate, which
 * validates the original, loads its header and detail rows into bdcja and list, and shows them
 * through BindData. Choosing a new code fetches a new number into txthm, which get_fpstate
 * validates. The save label then rechecks both, sends the header and detail rows to the server,
 * saves them locally, and resets the page with InitPage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Reflection;

using Brivonor;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Entity.Model.Wlfp;




namespace Mars.BusiForms
{
    public partial class UserControlChjzytyfp : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Single-space filler sent in place of columns this control does not fill, such as BZ, the
        /// extension properties and most detail columns.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Empty text InitPage and get_fpstate use to clear the number fields and labels.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Session of the current user, giving nsrbm, ccode, the server-side user id and the rights
        /// checked in the Load handler.
        /// </summary>
        private ClassUserInfo selfInfo;
        private ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Header of the original invoice, loaded by get_yfpstate. GetCHFPXX later overwrites it in
        /// place with the new invoice's code, number and negated totals before sending.
        /// </summary>
        private wlfp_fpk_bdcja bdcja;
        /// <summary>
        /// Detail rows of the original invoice, reloaded by get_yfpstate. InitPage sets it to null.
        /// </summary>
        private List<wlfp_fpmx_bdcja> list = new List<wlfp_fpmx_bdcja>();
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Month string built in the Load handler from the current time; passed when listing
        /// original numbers for a chosen code.
        /// </summary>
        private string time;
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        /// <summary>
        /// Invoice kind code passed to every validation and lookup call and matched against
        /// Is_fpzlbm to find this kind's limit.
        /// </summary>
        private string fpzlbm = "40";
        /// <summary>
        /// Negative-amount limit for this invoice kind, taken from the session in the Load handler
        /// and passed to YZ_KCHFSJE_Bdcja before saving.
        /// </summary>
        private decimal fsje = 0.00m;
        /// <summary>
        /// Set to 1 only at the end of a successful BindData and reset to 0 by InitPage or a failed
        /// get_fpstate; saving goes ahead only while it is 1.
        /// </summary>
        private int CH_BZ = 0;
        
        

        //纳税人构造器
        public UserControlChjzytyfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            
            // Each Label in the title bar goes to c_click and each PictureBox to ct_click. Only
            // controls already in panelTitle at this point are wired.
            foreach (Control c in panelTitle.Controls)
            {
                if (c is Label)
                {
                    c.Click += new EventHandler(c_click);
                }

                if (c is PictureBox)
                {
                    c.Click += new EventHandler(ct_click);
                }

            }

            // In the top strip, combos get both selection and text handlers and the number text
            // box gets the text handler. Selecting an item and typing can therefore both trigger
            // validation.
            foreach (Control c in panelTMiddle.Controls)
            {
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is TextBox)
                {
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
            }
        }

        /// <summary>
        /// c_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both original fields are read on every change, because the cboYFPDM branch below
                // needs yfpdm whichever combo fired.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    // A non-empty original code rebuilds the number list from select_CHBDCJAFPHM's
                    // "fphm" column, using the month string set at load. Old entries are cleared
                    // first, so numbers from a previous code do not remain.
                    if (cb.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
                    {
                        cboYFPHM.Items.Clear();
                        DataTable dt = chbiz.select_CHBDCJAFPHM(yfpdm, nsrbm, ccode, time);
                        foreach (DataRow dr in dt.Rows)
                        {
                            cboYFPHM.Items.Add(dr["fphm"].ToString());
                        }
                    }
                    // Picking an original number loads and shows that invoice. On failure
                    // get_yfpstate has already reset the page.
                    if (cb.Name.Equals("cboYFPHM"))
                    {
                        if (!get_yfpstate())
                        {
                            return;
                        }
                    }
                    if (cb.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Assigning txthm.Text raises c_TextChanged, so an 8-character number
                            // is validated through get_fpstate before the labels below are set.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            this.txthm.Text = fphm;
                            lblFPDM.Text = fpdm;
                            lblFPHM.Text = fphm;
                            lblJDDM.Text = fpdm;
                            lblJDHM.Text = fphm;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// c_click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_click(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lb = (Label)sender;
                    // Saving requires, in order: a valid original (reloaded and rebound here), a
                    // valid new code and number, CH_BZ of 1, a loaded header and detail list, user
                    // confirmation, and a passing amount check against fsje.
                    if (lb.Name.Equals("lblSave"))
                    {
                        if (!get_yfpstate())
                        {
                            return;
                        }
                        if (!get_fpstate())
                        {
                            return;
                        }
                        if (CH_BZ == 1)
                        {
                            if (bdcja != null)
                            {
                                if (list != null)
                                {
                                    DialogResult myres = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (DialogResult.Yes == myres)
                                    {
                                        //金额是否合法,不合法不让冲红
                                        if (chbiz.YZ_KCHFSJE_Bdcja(bdcja, fsje) == 0)
                                        {
                                            return;
                                        }
                                        // Turns the loaded original into the negative invoice. Its
                                        // amount is parsed from lblHJJE, which BindData prefixed
                                        // with "-".
                                        GetCHFPXX();

                                        if (list == null || list.Count < 1)
                                        {
                                            MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                                            return;
                                        }

                                        BussSend myBussSend = new BussSend(ref selfInfo);
                                        BussStruct myBussStruct = new BussStruct();
                                        myBussStruct.bussid = BussID.save;
                                        // Three column layouts. The first name of each is the
                                        // section tag that the first cell of every matching data
                                        // row repeats: user id, header, then detail.
                                        myBussStruct.datacol = new string[3][];
                                        myBussStruct.datacol[0] = new string[] { "as_userid" };
                                        myBussStruct.datacol[1] = new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "cdeje" };
                                        myBussStruct.datacol[2] = new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" };
                                        // One user-id row, one header row, one row per detail, and
                                        // a separator between consecutive details. For 3 details
                                        // that is 3*2-1+2 = 7 rows: 2 + 3 + 2 separators.
                                        myBussStruct.data = new string[list.Count * 2 - 1 + 2][];

                                        #region 组装发票数据
                                        myBussStruct.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                        // Values follow datacol[1] position by position. Adding or
                                        // moving a column means editing both arrays together.
                                        myBussStruct.data[1] = new string[]
                                        {
                                            "as_fpxx",
                                            bdcja.FPDM,
                                            bdcja.FPHM,
                                            bdcja.FPZLBM,
                                            bdcja.SWJGDM,
                                            bdcja.SWJGMC,
                                            bdcja.NSRBM,
                                            bdcja.FPZT,
                                            bdcja.FKFMC,
                                            bdcja.FKFZJLX,
                                            bdcja.FKFZJHM,
                                            bdcja.ZBRBZ, 
                                            bdcja.SKFMC,
                                            bdcja.SKFZJLX,
                                            bdcja.SKFZJHM,
                                            bdcja.SKFLXDH, 
                                            bdcja.FBRBZ,
                                            bdcja.HJJE.ToString(),
                                            bdcja.HJDX,
                                            bdcja.SL.ToString("0.00"), 
                                            bdcja.SE.ToString("0.00"),
                                            bdcja.WSPZH,
                                            bdcja.BZ,
                                            bdcja.KPR, 
                                            bdcja.BCRQ.ToString("yyyyMMddHHmmss"),bdcja.BCRQ.ToString("yyyyMMddHHmmss"), 
                                            bdcja.DRCS.ToString(), 
                                            bdcja.USERID, 
                                            bdcja.USERNAME, 
                                            bdcja.MJLX,
                                            bdcja.EXTPROP1, 
                                            bdcja.EXTPROP2, 
                                            bdcja.EXTPROP3,
                                            bdcja.EXTPROP4,
                                            bdcja.EXTPROP5,
                                            bdcja.Sbm,
                                            "0.00"
                                        };

                                        // g starts after the two fixed rows. A separator row is
                                        // written before every detail except the first, so g ends
                                        // exactly at the array length worked out above.
                                        for (int k = 0, g = 2; k < list.Count; k++)
                                        {
                                            if (k > 0)
                                            {
                                                myBussStruct.data[g++] = new string[] { "as_fpmx", BussStruct.rowSeperator};
                                            }

                                            // The 20 cells match datacol[2]. The code and number
                                            // come from bdcja, which now holds the new invoice,
                                            // and the amount is JE as loaded from the original
                                            // detail.
                                            myBussStruct.data[g++] = new string[] { 
                                                "as_fpmx", 
                                                list[k].ISERIAL.ToString(), 
                                                bdcja.FPDM, 
                                                bdcja.FPHM, 
                                                list[k].XMMC,
                                                list[k].XMBH, 
                                                list[k].JSXM,
                                                TI_SHI_ONE_NULL, 
                                                TI_SHI_ONE_NULL, 
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                list[k].JE.ToString(), 
                                                list[k].WSPZH,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL,
                                                TI_SHI_ONE_NULL };
                                        }
                                        #endregion

                                        // The server must answer "ok" before anything is stored
                                        // locally. Any other reply shows a message and returns,
                                        // leaving local data untouched.
                                        BussStruct myBussRecv = myBussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref myBussStruct);
                                        if (myBussRecv.retmsg != "ok")
                                        {
                                            // Replies starting with "err" plus the column
                                            // separator have that prefix cut off, so only the
                                            // server's text is shown.
                                            if (myBussRecv.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                            {
                                                MessageBox.Show("发票保存失败：" + myBussRecv.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                            }
                                            else
                                            {
                                                MessageBox.Show("发票保存失败：" + myBussRecv.retmsg);
                                            }
                                            return;
                                        }
                                        // The local insert runs only after the server accepted the
                                        // data. A result of -1 or lower shows nothing and leaves
                                        // the page as it is.
                                        int res=chbiz.InsertBdcjafp(bdcja, list, 0, "", "", "");
                                        if (res > -1)
                                        {
                                            MessageBox.Show("冲红成功！");
                                            // Takes the reversed original number out of the list
                                            // so it cannot be picked again in this session, then
                                            // clears the page.
                                            cboYFPHM.Items.Remove(yfphm);
                                            InitPage();
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                _log.Error(er);
            }
        }


        /// <summary>
        /// ct_click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ct_click(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pc = (PictureBox)sender;
                    // Acts only on a PictureBox named "pictureBoxClose" and closes the tab named
                    // after this control. Other picture boxes do nothing here.
                    if (pc.Name.Equals("pictureBoxClose"))
                    {
                       ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                _log.Error(er);
            }
        }

        /// <summary>
        /// c_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox tb = (TextBox)sender;
                    // The new number is copied into fphm and both number labels on each keystroke.
                    // Validation waits until the text reaches 8 characters, the MaxLength of
                    // txthm.
                    if (tb.Name.Equals("txthm"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        lblFPHM.Text = txthm.Text.ToString();
                        lblJDHM.Text = fphm;
                        txthm.Focus();
                        if (txthm.Text.Length == 8)
                        {
                            if (!get_fpstate())
                            {
                                // Clearing the text raises this handler again with length 0, which
                                // only updates the labels.
                                txthm.Text = "";
                            }
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    // Typing an original number runs the same load as selecting one, once 8
                    // characters are in.
                    if (cb.Name.Equals("cboYFPHM") && cb.Text.Length == 8)
                    {
                        if (cb.Name.Equals("cboYFPHM"))
                        {
                            if (!get_yfpstate())
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + er.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + er);
            }
        }

        private void InitPage()
        {
            try
            {
                
                // Dropping the loaded data and CH_BZ means a save needs a fresh successful
                // get_yfpstate.
                CH_BZ = 0;
                bdcja = null;
                list = null;

                picSave.Enabled = true;
                lblSave.Enabled = true;
                lsvPm.Items.Clear();
                lsvPm.Visible = false;

                // Setting these texts raises c_TextChanged. With length 0 no validation runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                if (cboYFPHM.Text.Trim().ToString() != "")
                {
                    cboYFPHM.Items.Remove(cboYFPHM.Text.Trim().ToString());
                }

                // Clears every control on the invoice panel whose name starts with "lbl". The
                // ruling-line labels named "label…" and the list views keep their content.
                foreach (Control crtl in panelJZYTYFP.Controls)
                {
                    if (crtl.Name.Substring(0, 3).Equals("lbl"))
                    {
                        crtl.Text = "";
                    }
                }

            }
            catch (Exception er)
            {
                MessageBox.Show("初始化页面发生异常：" + er.Message);
                _log.Error("初始化页面发生异常：" + er);
            }
        }

        private void GetCHFPXX()
        {
            // The new code and number come straight from the top strip, so this must run after
            // get_fpstate has checked them.
            bdcja.FPDM = cboFPDM.Text.ToString().Trim();
            bdcja.FPHM = txthm.Text.ToString().Trim();
            bdcja.BCRQ = Sys_Timer.CurTime;
            bdcja.KPRQ = Sys_Timer.CurTime;
            bdcja.USERID = selfInfo.Kpy_ccode;
            bdcja.BZ = TI_SHI_ONE_NULL;
            bdcja.HJDX = lblHJDX.Text.ToString().Trim();
            // lblHJJE holds "-" plus the original total, so for an original of 1500.00 it reads
            // "-1500.00" and HJJE becomes -1500.00. An empty label leaves HJJE unchanged.
            if (lblHJJE.Text != "")
            {
                bdcja.HJJE = Convert.ToDecimal(lblHJJE.Text);
            }          
            bdcja.USERNAME = selfInfo.Kpy_cname;

            //扩展代替原发票
            bdcja.EXTPROP1 = cboYFPHM.Text.ToString().Trim();
            bdcja.EXTPROP2 = cboYFPDM.Text.ToString().Trim();
            bdcja.EXTPROP3 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP4 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP5 = TI_SHI_ONE_NULL;

            bdcja.Sbm = TI_SHI_ONE_NULL;
        }


        private void BindData(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                if (bdcja != null)
                {
                    // Nothing is shown, and CH_BZ is left unchanged, unless both the header and
                    // the detail list were loaded.
                    if (list != null)
                    {
                        lsvPm.Visible = true;
                        lblSWJGDM.Text = bdcja.SWJGDM;
                        lblMC.Text = bdcja.SWJGMC;
                        // The invoice date shown is today's date, not the original's.
                        lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                        lblFPFZJLX.Text = bdcja.FKFZJLX;
                        lblFKFMC.Text = bdcja.FKFMC;
                        lblSKFMC.Text = bdcja.SKFMC;
                        lblSKFZJLX.Text = bdcja.SKFZJLX;
                        lblFKFHM.Text = bdcja.FKFZJHM;
                        lblSKFHM.Text = bdcja.SKFZJHM;
                        // The uppercase total and the amount are shown negated by prefixing "负"
                        // and "-". GetCHFPXX reads these labels back as the new invoice's values.
                        lblHJDX.Text = "负"+bdcja.HJDX.ToString();
                        lblHJJE.Text = "-" + bdcja.HJJE.ToString();
                        lblBZ.Text = bdcja.BZ;
                        lblKPR.Text = bdcja.KPR;

                        lblSKM.Text = bdcja.Sbm;

                        // "0" shows as "否" and any other value as "是".
                        lblZBRBZ.Text = bdcja.ZBRBZ == "0" ? "否" : "是";
                        lblFBRBZ.Text = bdcja.FBRBZ == "0" ? "否" : "是";
                        lblSKM.Text = bdcja.Sbm;

                        lblSWJGDM.Text = bdcja.SWJGDM;
                        lsvPm.Items.Clear();
                        // One list row per detail: the first subitem holds XMMC and the next four
                        // hold XMBH, JSXM, JE and WSPZH, in column order.
                        for (int i = 0; i < list.Count; i++)
                        {
                            ListViewItem lvitem = new ListViewItem();
                            //绑定数据
                            lvitem.SubItems[0].Text = list[i].XMMC.ToString();
                            lvitem.SubItems.Add(list[i].XMBH.ToString());
                            lvitem.SubItems.Add(list[i].JSXM.ToString());
                            lvitem.SubItems.Add(list[i].JE.ToString());
                            lvitem.SubItems.Add(list[i].WSPZH.ToString());
                            lsvPm.Items.Add(lvitem);
                        }
                        // Marks the page ready to save. It is set last, so an exception above
                        // leaves CH_BZ at 0 through InitPage in the catch.
                        CH_BZ = 1;
                    }
                }

            }
            catch (Exception er)
            {
                MessageBox.Show("绑定数据发生异常：" + er.Message);
                _log.Error("绑定数据发生异常：" + er);
                // After a binding failure the page is reset, so a half-filled invoice is never
                // left showing.
                InitPage();
            }
        }
        /// <summary>
        /// get_yfpstate
        /// </summary>
        /// <returns></returns>
        private bool get_yfpstate()
        {
            bool bz = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();

            // Two checks must pass: YZ_FPGS must not return 0, then YZ_CH_TISHI must return 1.
            // Either failure resets the page and returns false.
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name,fpzlbm, 0) == 0)
            {
                InitPage();
                return false;
            }
            int res = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0,100);
            if (res == 1)
            {
                // The current bdcja and list are passed in and the returned values replace them.
                // BindData then shows them and sets CH_BZ.
                bdcja = chbiz.select_BDCJA(yfpdm, yfphm, bdcja, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_BDCJAMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                BindData(bdcja, list);
                // Returns true even if BindData failed and reset the page. In that case CH_BZ
                // stays 0, which still blocks saving.
                bz = true;
            }
            else
            {
                InitPage();
                bz = false;
            }
            return bz;
        }
        /// <summary>
        /// get_fpstate
        /// </summary>
        /// <returns></returns>
        private bool get_fpstate()
        {
            bool bz = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            //账面发票状态;
            int res = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name,fpzlbm, 0);
            if (res == 1)
            {
                //提示发票信息
                int result = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 100);
                if (result == 0)
                {
                    bz = true;
                }
                else
                {
                    // A rejected new number clears CH_BZ, so a save must pass get_yfpstate again
                    // before it can proceed.
                    CH_BZ = 0;
                    bz = false;
                }
            }
            else
            {
                // When the number's status check fails, the entered number and its label are
                // cleared. Clearing txthm raises c_TextChanged with empty text.
                txthm.Text = TI_SHI_NULL;
                lblFPHM.Text = TI_SHI_NULL;
                CH_BZ = 0;
                bz = false;
            }
            return bz;
        }
        /// <summary>
        /// UserControlChjzytyfp_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlChjzytyfp_Load(object sender, EventArgs e)
        {
            try
            {
                Brivonor.Bussiness.Business.WlfpBIZ.IUserControlAddBBH(this, panelTitle, this.Name, 0, " ");
                this.cboYFPDM.Location  = new System.Drawing.Point(84, 4);
                // InitPage runs before the rights checks, so a blocked user sees an empty,
                // disabled panel.
                InitPage();
                time = ZfChBIZ.MonthPattern(Sys_Timer.CurTime);
                // Each blocking condition disables panelMain and returns early. Controls outside
                // that panel, such as the title bar, stay enabled.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                // Id_kkfsje and Is_fpzlbm are read as parallel arrays by the same index. If no
                // entry matches fpzlbm, fsje keeps its initial 0.00 and the panel stays enabled.
                for (int n = 0; n < selfInfo.sdhAuth.Id_kkfsje.Length; n++)
                {
                    if (selfInfo.sdhAuth.Is_fpzlbm[n] == fpzlbm)//建筑业统一发票
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[n];
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }
                // LoadFPDM fills both the original-code and new-code combos. A false result
                // disables the panel.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                _log.Error(er);
            }
             
            
        }
    }
}
