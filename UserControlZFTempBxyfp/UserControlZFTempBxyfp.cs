/*
 * Lets an operator void invoices of kind code "50", either one issued invoice or blank stock, as a
 * single number or a range. On Load the code combo is filled. Picking a code fills the number
 * combo. Picking a number, or pressing Enter on an 8-character number, runs Getfpstate, which
 * validates the input and sets ZF_BZ to 1 (issued, fields bound), 2 (blank range) or 3 (single
 * blank). Clicking lblSave repeats that lookup, asks for confirmation, sends the void to the
 * server and writes the local record only after an "ok" reply. ZF_BZ, zhty and list are shared by
 * these handlers, and InitPage resets all three.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Util;
using System.Reflection;
using log4net;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity.Model;
using System.Data;

namespace Mars.BusiForms
{
    public partial class UserControlZFTempBxyfp : UserControl
    {
        /// <summary>
        /// One logger for the class, named after the declaring type found by reflection; every
        /// catch block in this class writes its exception here.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Session object passed to the constructor. It supplies the taxpayer code, the value sent
        /// as as_userid, the name sent as as_kpr, the tax office fields, Nsr_sxh for MsgSend and
        /// the tab control used when closing. It is passed by ref to each BussSend.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Detail lines of the invoice being voided. They are loaded only on the issued-invoice
        /// path of Getfpstate, cleared by InitPage and set to null in both blank-void branches.
        /// </summary>
        private List<wlfp_fpmx_zhty> list;
        /// <summary>
        /// Void mode chosen by the last lookup: 0 none, 1 issued invoice bound on screen, 2 blank
        /// range, 3 single blank number. zf_click acts only on 1, 2 or 3, and any text change in
        /// either combo drops the mode back to 0.
        /// </summary>
        private int ZF_BZ;
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Business helper used for every lookup, validation, void-date value and local insert in
        /// this control.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Header of the invoice being voided. The constructor's InitPage sets it to null straight
        /// away, so it can only be used after Getfpstate or a blank-void branch has filled it.
        /// </summary>
        wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Read by c_SelectedIndexChanged as the period argument when a code is picked.
        /// </summary>
        String time = Sys_Timer.CurTime.ToShortDateString();
        //发票种类
        string fpzlbm = "50";
        //行业名称
        string hymc = "保险中介服务业";
        //发票止号
        string fpzh = "";
        //发票代码
        String fpdm = "";
        //发票号码
        string fphm = "";
        //提示
        static readonly string TI_SHI_NULL = "";
        static readonly int TEXT_LEN = 20;
        //初始化
        public UserControlZFTempBxyfp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            // nsrbm and ccode are copied from the session once here, so later changes to those
            // session values are not seen by LoadFPDM or by the number lookup.
            selfInfo = f;
            InitializeComponent();
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            //初始化页面
            InitPage();
            //动态绑定控件事件
            foreach (Control ct in panelTitle.Controls)
            {
                // Handlers are wired by control type within panelTitle: every Label (lblSave) goes
                // to zf_click and every PictureBox (picSave, pictureBox1) goes to pb_click, so
                // clicking the save icon itself does not start a void.
                if (ct is Label)
                {
                    ct.Click += new EventHandler(zf_click);
                }
                if (ct is PictureBox)
                {
                    ct.Click += new EventHandler(pb_click);
                }
            }
            // In panelTMiddle the three labels and the checkbox get c_click, and both combos get
            // KeyUp, SelectedIndexChanged and TextChanged. txtZFFPZH gets no handler, so typing a
            // range end does not reset ZF_BZ.
            foreach (Control ct in panelTMiddle.Controls)
            {
                if (ct is Label)
                {
                    ct.Click += new EventHandler(c_click);
                }
                if (ct is ComboBox)
                {
                    ct.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)ct).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    ct.TextChanged += new System.EventHandler(c_TextChanged);
                }
                if (ct is CheckBox)
                {
                    ct.Click += new EventHandler(c_click);
                }
            }
        }
        //单击事件
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                // Code and number are captured on every click, even on labels, although only the
                // chbZFLX branch changes anything.
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim(); if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox ck = (CheckBox)sender;
                    #region 空白发票
                    // Checking shows the range-end box and empties the number list; unchecking
                    // hides the box and clears its text. Both set ZF_BZ to 0, so the next lookup
                    // decides the mode again.
                    if (ck.Name.Equals("chbZFLX"))
                    {
                        if (chbZFLX.Checked)
                        {
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0;
                            // Once cleared, the number list fills again only when a code is
                            // selected in cboZFFPDM.
                            cboZFFPHM.Items.Clear();
                        }
                        else
                        {
                            lblfpzh.Visible = false;
                            txtZFFPZH.Visible = false;
                            ZF_BZ = 0;
                            txtZFFPZH.Text = "";
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        //控件的文本发生改变
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any edit of the code or number text invalidates the previous lookup; Getfpstate
                // or BindData must run again before a mode is set.
                ZF_BZ = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
        //当发生选中改变时
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // GetType().Name must be exactly "ComboBox", so a control of a derived type would
                // be ignored.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    // Picking a number from the list runs the full validation at once, without
                    // waiting for Enter.
                    if (cb.Name.Equals("cboZFFPHM"))
                    {
                        //获取发票的状态
                        Getfpstate();
                    }
                    //发票代码
                    if (cb.Name.Equals("cboZFFPDM"))
                    {
                        // The number list is rebuilt on each code change: it is cleared first,
                        // then filled from the fphm column of select_ZFZHTYFPHM for the period in
                        // time, nsrbm and ccode. An empty code leaves the list empty.
                        cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    cboZFFPHM.Items.Add(dr["fphm"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        //文本框中按键被释放时
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                #region 回车监测
                // Only Enter on a full 8-character number (the combo's MaxLength) starts a lookup.
                // Enter in cboZFFPDM passes the length test only when the number box already holds
                // 8 characters, and is then dropped by the name check below.
                if (cboZFFPHM.Text.Length == 8 && e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox cb = (ComboBox)sender;
                        if (cb.Name.Equals("cboZFFPHM"))
                        {
                            //获取发票的状态
                            Getfpstate();
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("释放按键时发生异常！");
                _log.Error(ex);
            }
        }
        //单击picturebox
        private void pb_click(object sender, EventArgs e)
        {
            try
            {
                // Only a PictureBox named pictureBoxClose closes the tab, through ClassTreeActive
                // with this control's Name; clicks on any other picture box are ignored.
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        //单击Label
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label l = (Label)sender;
                    // Voiding is driven only by lblSave; other labels in panelTitle fall through
                    // without action.
                    if (l.Name.Equals("lblSave"))
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        string zsfp = txtZFFPZH.Text.ToString().Trim();
                        #region 保存数据
                        DialogResult dr = DialogResult.No;
                        // The lookup runs again at save time, so ZF_BZ, zhty and list reflect the
                        // current code, number and range end rather than an earlier selection. If
                        // the lookup fails or resets the page, ZF_BZ is 0 and none of the branches
                        // below runs.
                        Getfpstate();
                        #region 正常作废
                        // The request is built from zhty and list as loaded by the lookup, not
                        // from the text boxes, so edits in the editable boxes such as txtFKDW or
                        // txtBZ are not sent.
                        if (ZF_BZ == 1 && zhty != null && list != null)
                        {
                            // FPZT is set to "2" before confirmation. If the user answers No, zhty
                            // keeps that value until the next lookup replaces it.
                            zhty.FPZT = "2";
                            dr = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // After confirmation the void date passes through zfbiz.Getzfrq before
                            // being formatted as yyyyMMddHHmmss. The two blank-void branches
                            // format Sys_Timer.CurTime directly instead.
                            if (dr == DialogResult.Yes)
                            {
                                //按回车键或单击按钮时设置zfrq的时间
                                String zfrq = String.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                //发送报文通知服务器作废发票
                                BussSend send = new BussSend(ref selfInfo);
                                // Request for BussID.fpzf. datacol lists one field name per row,
                                // and data repeats the same names in the same order, each followed
                                // by its value.
                                BussStruct bs = new BussStruct();
                                {
                                    bs.bussid = BussID.fpzf;
                                    bs.datacol = new string[][]{
                                        new string[]{"as_userid"},
                                        new string[]{"as_fpdm"},
                                        new string[]{"as_fphm"},
                                        new string[]{"as_fpzt"},
                                        new string[]{"as_kpr"},
                                        new string[]{"as_zfrq"}
                                    };

                                    bs.data = new string[][]{
                                        new string[]{"as_userid",selfInfo.Kpy_ccode},
                                        new string[]{"as_fpdm",zhty.FPDM},
                                        new string[]{"as_fphm",zhty.FPHM},
                                        new string[]{"as_fpzt",zhty.FPZT},
                                        new string[]{"as_kpr",selfInfo.Kpy_cname},
                                        new string[]{"as_zfrq",zfrq}
                                    };
                                }
                                #region
                                // The server is called first; only the exact reply text "ok"
                                // counts as success.
                                BussStruct replyBs = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                        selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                                if (replyBs.retmsg != "ok")
                                {
                                    // A reply that starts with "err" followed by
                                    // BussStruct.sep_col has that prefix cut off before display;
                                    // with a one-character separator, the first 4 characters are
                                    // removed. Any other reply is shown whole.
                                    if (replyBs.retmsg.Substring(0, (3 + BussStruct.sep_col.Length)) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg.Substring((3 + BussStruct.sep_col.Length)));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg);
                                    }
                                    // Returns without a local record or a page reset, so the same
                                    // invoice stays on screen and can be tried again.
                                    return;
                                }

                                #endregion
                                #region 本地记录
                                // The sdhAuth message is built and applied only when the invoice
                                // has detail lines; an empty list goes straight to the local
                                // insert.
                                if (list.Count > 0)
                                {
                                    //组装发票信息报文
                                    BussStruct FpxxBs = new BussStruct();
                                    {
                                        // Three column rows: as_userid, the header field names for
                                        // as_fpxx and the detail field names for as_fpmx. Every
                                        // data row below must match its column row by position.
                                        FpxxBs.datacol = new string[][] {
                                           new string[]{
                                               "as_userid"
                                           },
                                           new string[]{
                                                "as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx",
                                                "fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se",
                                                "wspzh","bz","kpr","bcrq","kprq","drcs","userid","username","mjlx","extprop1","extprop2","extprop3",
                                                "extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz"
                                                ,"cdeje"
                                           }, 
                                           new string[]{
                                               "as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj",
                                               "kxxz","je","wspzh","extprop1","extprop2","extprop3","extprop4","extprop5","zmdm"
                                               ,"cdeje"
                                           }
                                        };
                                        // Room for the user row, the header row, one row per
                                        // detail line and one separator row between each pair:
                                        // 2n+1 for n lines. With n = 3: index 0 user, 1 header, 2
                                        // line, 3 separator, 4 line, 5 separator, 6 line.
                                        FpxxBs.data = new string[list.Count * 2 - 1 + 2][]; //串每行数据作为一个数组，然后将这些数组存入一个数组中，作为data的一个元素

                                        FpxxBs.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                        // Values follow the as_fpxx name list index for index. The
                                        // tax office code and name come from the session, not from
                                        // zhty.
                                        FpxxBs.data[1] = new string[]{
                                                "as_fpxx",
                                                zhty.FPDM,
                                                zhty.FPHM,
                                                zhty.FPZLBM,
                                                selfInfo.Nsr_swjgdm,
                                                selfInfo.Nsr_swjgmc,
                                                zhty.NSRBM,
                                                zhty.FPZT, 
                                                zhty.FKFMC, 
                                                zhty.FKFZJLX, 
                                                zhty.FKFZJHM, 
                                                zhty.ZBRBZ, 
                                                zhty.SKFMC, 
                                                zhty.SKFZJLX, 
                                                zhty.SKFZJHM, 
                                                zhty.SKFLXDH, 
                                                zhty.FBRBZ,
                                                zhty.HJJE.ToString(),
                                                zhty.HJDX, 
                                                zhty.SL.ToString(), 
                                                zhty.SE.ToString(),
                                                zhty.WSPZH, 
                                                zhty.BZ, 
                                                zhty.KPR,
                                                zhty.BCRQ.ToString("yyyyMMddHHmmss"), 
                                                zhty.BCRQ.ToString("yyyyMMddHHmmss"),
                                                zhty.DRCS.ToString(), 
                                                zhty.USERID, 
                                                zhty.USERNAME,
                                                zhty.MJLX,
                                                zhty.EXTPROP1,
                                                zhty.EXTPROP2,
                                                zhty.EXTPROP3,
                                                zhty.EXTPROP4,
                                                zhty.EXTPROP5,
                                                zhty.SBM,
                                                zhty.GSDJH,
                                                zhty.SWDJH,
                                                zhty.ZHG,
                                                zhty.XHG,
                                                zhty.JFD,
                                                zhty.YSGJ,
                                                zhty.SHKHSJ,
                                                zhty.HBLX,
                                                zhty.SKDWDZ,
                                                zhty.FKDWDZ,
                                                zhty.CDEJE.ToString()
                                            };
                                        // index starts after the two header rows. The loop writes
                                        // a separator row before every line except the first,
                                        // which fills exactly the 2n+1 slots sized above.
                                        int index = 2;
                                        for (int i = 0; i < list.Count; i++)
                                        {
                                            if (i > 0)
                                            {
                                                FpxxBs.data[index++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                            }
                                            // Code and number come from zhty rather than from the
                                            // line; columns this form does not carry are sent as a
                                            // single space.
                                            FpxxBs.data[index++] = new string[]{
                                                        "as_fpmx",
                                                        list[i].ISERIAL.ToString(),
                                                        zhty.FPDM, 
                                                        zhty.FPHM, 
                                                        list[i].XMMC, 
                                                        " ", 
                                                        " ",
                                                        " ",
                                                        list[i].MJ.ToString(), 
                                                        list[i].DJ.ToString(), 
                                                        " ",
                                                        list[i].JE.ToString(),
                                                        " ", 
                                                        " ", 
                                                        " ", 
                                                        " ", 
                                                        " ",
                                                        " ",
                                                        list[i].ZMDM,
                                                        list[i].CDEJE.ToString()
                                                    };
                                        }
                                    }
                                    #region 锁定Sdh_auths
                                    // Runs after the server has accepted the void and before the
                                    // local insert, using the message just built.
                                    selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(FpxxBs, "2", "0");
                                    #endregion
                                }

                                // BCRQ is set to the current time only here, after FpxxBs was
                                // built, so the sdhAuth message carries the earlier BCRQ while the
                                // local insert gets the current time.
                                zhty.BCRQ = Sys_Timer.CurTime;
                                // Mode argument 2 with a null range end is used for a single
                                // issued invoice. A result of -1 or less shows no message and
                                // leaves the page as it is.
                                int z = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                if (z > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                                #endregion
                            }
                        }
                        #endregion
                        #region 空白作废
                        else if (ZF_BZ == 2)
                        {
                            // For a blank range the header is built by Bind_zhty_kbfpxx from the
                            // entered code and start number, and list is set to null, so no detail
                            // lines or sdhAuth message are involved.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            //按回车键或单击按钮时设置zfrq的时间
                            String zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            // The prompt shows the range as start—end, for example
                            // 00000010—00000015 when those are the start number and txtZFFPZH.
                            dr = MessageBox.Show("确定要作废" + fphm + "—" + zsfp + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                //发送报文通知服务器作废空白发票段
                                BussSend send = new BussSend(ref selfInfo);
                                BussStruct bs = new BussStruct();
                                {
                                    // BussID.fpzf_range takes the range as as_fpqh (the start,
                                    // from fphm) and as_fpzh (the end, from txtZFFPZH), with the
                                    // code taken from the screen rather than from zhty.
                                    bs.bussid = BussID.fpzf_range;
                                    bs.datacol = new string[][]{
                                        new string[]{"as_userid"},
                                        new string[]{"as_fpdm"},
                                        new string[]{"as_fpqh"},
                                        new string[]{"as_fpzh"},
                                        new string[]{"as_kpr"},
                                        new string[]{"as_zfrq"}
                                    };

                                    bs.data = new string[][]{
                                        new string[]{"as_userid",selfInfo.Kpy_ccode},
                                        new string[]{"as_fpdm",fpdm},
                                        new string[]{"as_fpqh",fphm},
                                        new string[]{"as_fpzh",zsfp},
                                        new string[]{"as_kpr",selfInfo.Kpy_cname},
                                        new string[]{"as_zfrq",zfrq}
                                    };
                                }
                                #region
                                BussStruct replyBs = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                        selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                                if (replyBs.retmsg != "ok")
                                {
                                    if (replyBs.retmsg.Substring(0, (3 + BussStruct.sep_col.Length)) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg.Substring((3 + BussStruct.sep_col.Length)));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg);
                                    }
                                    // Unlike the other two branches, a rejected range void resets
                                    // the page before returning, so the range must be entered
                                    // again.
                                    InitPage();
                                    return;
                                }
                                #endregion
                                // Mode argument 3 with the range end zsfp records the range
                                // locally under zhty's code and number.
                                int i = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zsfp, selfInfo.Sdhbz);
                                if (i > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zsfp + "空白发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        #endregion
                        #region 单张空白作废
                        else if (ZF_BZ == 3)
                        {
                            // Single blank number. This is reached only when YZ_ZF_TISHI returned
                            // 0, the checkbox is checked and the range end is empty or equal to
                            // the number. The header comes from Bind_zhty_kbfpxx, and its FPZT is
                            // the status that gets sent.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            //按回车键或单击按钮时设置zfrq的时间
                            String zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                //发送报文通知服务器作废发票
                                BussSend send = new BussSend(ref selfInfo);
                                BussStruct bs = new BussStruct();
                                {
                                    // Same fpzf request layout as the issued-invoice branch,
                                    // filled from the blank header instead.
                                    bs.bussid = BussID.fpzf;
                                    bs.datacol = new string[][]{
                                        new string[]{"as_userid"},
                                        new string[]{"as_fpdm"},
                                        new string[]{"as_fphm"},
                                        new string[]{"as_fpzt"},
                                        new string[]{"as_kpr"},
                                        new string[]{"as_zfrq"}
                                    };

                                    bs.data = new string[][]{
                                        new string[]{"as_userid",selfInfo.Kpy_ccode},
                                        new string[]{"as_fpdm",zhty.FPDM},
                                        new string[]{"as_fphm",zhty.FPHM},
                                        new string[]{"as_fpzt",zhty.FPZT},
                                        new string[]{"as_kpr",selfInfo.Kpy_cname},
                                        new string[]{"as_zfrq",zfrq}
                                    };
                                }
                                #region
                                BussStruct replyBs = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                        selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                                if (replyBs.retmsg != "ok")
                                {
                                    if (replyBs.retmsg.Substring(0, (3 + BussStruct.sep_col.Length)) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg.Substring((3 + BussStruct.sep_col.Length)));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + replyBs.retmsg);
                                    }
                                    return;
                                }
                                #endregion
                                // Re-read from txtZFFPZH. In this mode it is empty or equal to the
                                // number, so the end passed to the insert is one of those two
                                // values.
                                String fpzhss = txtZFFPZH.Text.ToString().Trim();
                                int j = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, fpzhss, selfInfo.Sdhbz);
                                if (j > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        #endregion
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the full exception text, stack trace included, in the
                // message box.
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error(ex);
            }
        }
        //获得发票的状态
        private void Getfpstate()
        {
            // Reads code, number and range end from the screen into the shared fields, then
            // decides the mode. Every failing path ends in InitPage, which also sets ZF_BZ to 0.
            try
            {
                //发票代码
                fpdm = cboZFFPDM.Text.ToString().Trim();
                //发票号
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();
                //发票验证为0则初始化页面停止该方法
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    InitPage();
                    return;
                }
                //发票止号不为空并且发票号码不等于发票止号
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    //验证发票条数，不正确时返回false
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        // A range rejected by YZ_FPZH resets the page with no message from this
                        // method. A range that passes is set to mode 2 without any per-number
                        // state check here.
                        ZF_BZ = 0;
                        InitPage();
                    }
                    else
                    {
                        ZF_BZ = 2;
                    }
                }
                else
                {
                    // Single-number path, taken when the range end is empty or equals the number.
                    // Judged by the messages below, panduan 1 means issued and 0 means not issued.
                    // Combined with the checkbox: 1 unchecked loads and binds the invoice (mode
                    // 1), 0 checked is mode 3, the two mismatches show a message and reset, and
                    // any other value resets silently.
                    int panduan = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);
                    if (panduan == 1 && chbZFLX.Checked)
                    {
                        MessageBox.Show("该张发票已开具,不能空白作废!");
                        InitPage();
                    }
                    else if (panduan == 1)
                    {
                        // Fresh objects are created and then replaced by whatever select_ZHTY and
                        // select_ZHTYMX return. BindData sets mode 1 only if both results are
                        // non-null.
                        zhty = new wlfp_fpk_zhty();
                        list = new List<wlfp_fpmx_zhty>();
                        zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name, fpzlbm, 2);
                        list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                        BindData(zhty, list);
                    }
                    else if (panduan == 0 && chbZFLX.Checked)
                    {
                        ZF_BZ = 3;
                    }
                    else if (panduan == 0 && !chbZFLX.Checked)
                    {
                        MessageBox.Show("该发票未开具！");
                        InitPage();
                    }
                    else
                    {
                        InitPage();
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are only logged. The user sees no message, and ZF_BZ is reset
                // to 0 so nothing is voided.
                ZF_BZ = 0;
                _log.Error(ex);
            }
        }
        //页面初始化
        private void InitPage()
        {
            try
            {
                // Clears mode, header and lines together so zf_click cannot act on stale data.
                // Called from the constructor, after each successful void and on most failed
                // checks.
                ZF_BZ = 0;
                zhty = null;
                list = null;
                // Setting Checked in code does not raise Click, so c_click does not run; the
                // range-end box is hidden and cleared directly below instead.
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                // Removes the current number from the dropdown items on every reset, on failure as
                // well as after a void. The combo texts themselves are not cleared, and Remove
                // ignores a number that is not in the list.
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                // Every TextBox in the form panel loses its border and its text, editable ones
                // included; labels keep their captions.
                foreach (Control ct in panelZFTempBxy.Controls)
                {
                    if (ct is TextBox)
                    {
                        ((TextBox)ct).BorderStyle = BorderStyle.None;
                        ct.Text = TI_SHI_NULL;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
        //绑定数据
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // Binding happens only when both header and lines were returned. Otherwise no
                // field changes and ZF_BZ is not set to 1.
                if (zhty != null && list != null)
                {
                    txtFPDM.Text = zhty.FPDM;
                    txtFPHM.Text = zhty.FPHM;
                    // txtJDDM and txtJDHM repeat the same FPDM and FPHM values as txtFPDM and
                    // txtFPHM.
                    txtJDDM.Text = zhty.FPDM;
                    txtJDHM.Text = zhty.FPHM;
                    // The industry text is derived from EXTPROP3 by WlfpBIZ.JQ_HYMC. A null
                    // EXTPROP3 throws on ToString here, and the catch then resets the page.
                    txtHYFL.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    txtKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    txtFKDW.Text = zhty.FKFMC;
                    txtFKSY.Text = zhty.WSPZH;
                    txtBZ.Text = zhty.BZ;
                    txtSKDW.Text = zhty.SKFMC;
                    txtSBH.Text = zhty.NSRBM;
                    txtSKDWDZ.Text = zhty.SKDWDZ;
                    txtKPR.Text = zhty.KPR;
                    txtLXDH.Text = zhty.SKFLXDH;
                    txtHJDX.Text = zhty.HJDX;
                    txtHJXX.Text = zhty.HJJE.ToString();
                    // Mode 1 is set last, so an exception in any assignment above leaves it unset
                    // and the catch resets the page.
                    ZF_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
        //加载页面
        private void UserControlZFTempBxyfp_Load(object sender, EventArgs e)
        {
            try
            {
                WlfpBIZ.IUserControlAddBBH(this, this.panelTitle, this.Name, 0, " ");
                // Moves the code combo at run time from its designer position (153, 4) to (151,
                // 5).
                this.cboZFFPDM.Location = new System.Drawing.Point(151, 5);

                // Month pattern for the number lookup. It replaces the short date string set in the
                // field initializer, so the number list depends on Load having run.
                time = ZfChBIZ.MonthPattern(Sys_Timer.CurTime);
                // If no codes can be loaded for kind 50, the whole main panel is disabled, leaving
                // only the title bar active.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
                {
                    panelMain.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
    }
}
