using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness;
using log4net;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Util;
using System.Drawing.Printing;
using Brivonor.Entity.Model;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using DevComponents.DotNetBar;


namespace Mars.BusiForms

{
    /// <summary>
    /// Screen that cancels an issued invoice of kind fpzlbm by sending a negative counter-invoice
    /// to the server, then recording it locally.
    /// </summary>
    public class UserControlCHGJHYYCBDLfp : UserControl
    {
        private static readonly ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Characters of a project name that fit in one detail row.
        /// </summary>
        private static readonly int TEXT_LEN = 20;
        private static readonly string TI_SHI_NULL = "";

        private ClassUserInfo selfInfo = null;

        private ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ();
        private wlfp_fpk_zhty fpk = null;
        /// <summary>
        /// Set to null by InitPage and reloaded by get_yfpstate.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();
        private string nsrbm;
        private string ccode;
        private string time;
        /// <summary>
        /// Invoice kind used by every check and written into the reversal.
        /// </summary>
        private string fpzlbm = "50";
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        /// <summary>
        /// Negative-amount quota for this invoice kind, read at load. It stays 0.00 if no entry
        /// matches.
        /// </summary>
        private decimal fsje = 0.00m;
        /// <summary>
        /// 1 only after BindData has filled the form from a checked original invoice, 0 otherwise.
        /// The reversal requires 1.
        /// </summary>
        private int CH_BZ = 0;
        private string hymc = "国际海运船舶代理业";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Panel panelCHGjhyysdl;
        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.Label lblQYQZ;
        private System.Windows.Forms.TextBox txtYYZZH;
        private System.Windows.Forms.Label lblYYZZH;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.TextBox txtJE3;
        private System.Windows.Forms.TextBox txtFL3;
        private System.Windows.Forms.TextBox txtSL3;
        private System.Windows.Forms.TextBox txtFYMX3;
        private System.Windows.Forms.TextBox txtTDH3;
        private System.Windows.Forms.TextBox txtJE2;
        private System.Windows.Forms.TextBox txtFL2;
        private System.Windows.Forms.TextBox txtSL2;
        private System.Windows.Forms.TextBox txtFYMX2;
        private System.Windows.Forms.TextBox txtTDH2;
        private System.Windows.Forms.TextBox txtJE1;
        private System.Windows.Forms.TextBox txtFL1;
        private System.Windows.Forms.TextBox txtSL1;
        private System.Windows.Forms.TextBox txtFYMX1;
        private System.Windows.Forms.TextBox txtTDH1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtJSR;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.TextBox txtDH;
        private System.Windows.Forms.TextBox txtDZ;
        private System.Windows.Forms.TextBox txtSWDJH;
        private System.Windows.Forms.Label lblDH;
        private System.Windows.Forms.Label lblFH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblJSR;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblSave;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.TextBox txtYHZH;
        private System.Windows.Forms.Label txtZH;
        private System.Windows.Forms.TextBox txtKHYH;
        private System.Windows.Forms.Label lblKHYH;
        private System.Windows.Forms.TextBox txtZCG;
        private System.Windows.Forms.Label lblZCG;
        private System.Windows.Forms.TextBox txtCMHC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMDD;
        private System.Windows.Forms.Label lblMDD;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtQYD;
        private System.Windows.Forms.Label lblQYD;
        private System.Windows.Forms.TextBox txtXCG;
        private System.Windows.Forms.Label lblXCG;
        private System.Windows.Forms.Label lblFKDW;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.TextBox txtDGRQ;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.Label label8;

        public UserControlCHGJHYYCBDLfp(ClassUserInfo f)
        {

            InitializeComponent();
            selfInfo = f;
            this.nsrbm = selfInfo.Nsrbm;
            this.ccode = selfInfo.Kpy_ccode;

            // Wiring is by control type. Every Label in the title bar goes to c_click and every
            // PictureBox to ct_click. Combo boxes in panelTMiddle get both selection and text
            // events.
            foreach (Control con in this.panelTitle.Controls)
            {
                if (con is Label)
                {
                    con.Click += new EventHandler(c_click);//发票冲红
                }
                if (con is PictureBox)
                {
                    con.Click += new EventHandler(ct_click);
                }
            }
            foreach (Control con in panelTMiddle.Controls)
            {
                if (con is ComboBox)
                {
                    ((ComboBox)con).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    con.TextChanged += new EventHandler(c_TextChanged);
                }
                
                if (con is TextBox)
                {
                    con.TextChanged += new EventHandler(c_TextChanged);
                }
            }
        }

        private void c_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                // Handlers dispatch on the exact runtime type name and on the control's Name.
                // Renaming a control in the designer stops its handling without any error.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPDM"))
                    {
                        if (yfpdm.Length > 0)
                        {
                            // The number list is rebuilt for each chosen original code, filtered
                            // by the month pattern in time.
                            cboYFPHM.Items.Clear();
                            DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time);
                            foreach (DataRow row in dt.Rows)
                            {
                                cboYFPHM.Items.Add(row["fphm"].ToString());

                            }
                        }
                    }
                    if (c.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        // Cleared first, so an empty code leaves no number from an earlier code.
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Setting txthm raises its TextChanged, which checks the new number
                            // once it has 8 characters.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm); //贴票发票号码
                            txthm.Text = fphm;
                            txtFPDM.Text = fpdm;
                            txtFPHM.Text = fphm;

                            }
                       
                    }

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }

        }
        private void c_click(Object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label c = (Label)sender;
                    if (c.Name.Equals("lblxtwpch"))
                    {
                        Brivonor.Bussiness.Business.WlfpBIZ.IUserControlShow(
                            new UserControlKJGjhyycbdlfp(selfInfo, 1),1);//冲红系统外票
                    }
                    //冲红
                    if (c.Name.Equals("lblSave"))
                    {
                        // Both numbers are checked again at click time because the boxes may have
                        // been edited since they were last validated. get_yfpstate also reloads
                        // fpk and list and rebinds the form, which is what sets CH_BZ to 1.
                        bool f1 = get_yfpstate();
                        if (!f1)
                        {
                            return;
                        }
                        bool f2 = get_fpstate();
                        if (!f2)
                        {
                            return;
                        }
                        // CH_BZ is 1 only after BindData finished. Failed checks and InitPage
                        // reset it to 0, so a stale or half-loaded invoice is not sent.
                        if (CH_BZ == 1 && fpk != null && list!=null)
                        {
                            DialogResult dr = MessageBox.Show("确定要冲红该发票吗?", "提示",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            //点击“确定”按钮
                            if (dr == DialogResult.Yes)
                            {
                                // The original invoice is checked against the quota fsje read at
                                // load. A result of 0 stops here, before fpk is changed or
                                // anything is sent.
                                if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                {
                                    return;
                                }
                                // Must run after the checks and before the message is built. It
                                // rewrites fpk in place with the new code and number, the negative
                                // total and the current time, so fpk no longer describes the
                                // original invoice.
                                GetCHFPXX();
                                BussSend imsg = new BussSend(ref selfInfo);
                                BussStruct bs = new BussStruct { bussid = BussID.save_zhty };
                                // datacol names the columns of each block. Each value row below
                                // lists its values in the same order, so adding or moving a column
                                // needs the same change in the matching value row.
                                bs.datacol = new string[3][]; { 
                                bs.datacol[0] = new string[] {
                                   "as_userid" };
                                    ///主发票信息
                                    bs.datacol[1] = new string[] {
                                            "as_fpxx",       
                                            "fpdm",   "fphm",  "fpzlbm", "swjgdm",
                                            "swjgmc", "nsrbm", "fpzt",  "fkfmc",
                                            "fkfzjlx","fkfzjhm","zbrbz","skfmc",
                                            "skfzjlx","skfzjhm","skflxdh","fbrbz",
                                            "hjje",   "hjdx",  "sl",    "se",
                                            "wspzh",  "bz",     "kpr",   "bcrq"  ,"kprq","drcs",
                                            "userid", "username",
                                            "mjlx","extprop1",
                                            "extprop2","extprop3","extprop4",
                                            "extprop5","sbm","gsdjh","swdjh","zhg","xhg",
                                            "jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"
                                    };
                                    ///明细信息
                                    bs.datacol[2] = new string[] {
                                        "as_fpmx","iserial",
                                        "fpdm","fphm","xmmc","xmbh",
                                        "jsxm","bdclph","mj","dj","kxxz",
                                        "je","wspzh","extprop1",
                                        "extprop2","extprop3","extprop4",
                                        "extprop5","zmdm","cdeje"
                                    };
                                }; BussStruct s;
                               
                                string hymcstr = "";
                                // hymcstr stays empty for any other Hy_dm and is then sent empty.
                                if (selfInfo.Hy_dm == "190050")
                                {
                                  
                                    hymcstr = "国际海运业";
                                }
                                //船舶代理业
                                if (selfInfo.Hy_dm == "190070")
                                {
                                  
                                    hymcstr = "国际海运船舶代理业";
                                }

                                // One slot for the user id, one for the invoice header, one per
                                // detail row and one separator between consecutive detail rows.
                                // With 3 detail rows that is 3*2-1+2 = 7 slots: 0 user id, 1
                                // header, then detail, separator, detail, separator, detail.
                                bs.data = new string[list.Count * 2 - 1 + 2][];
                                bs.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Values follow the column order of bs.datacol[1]. The capture
                                // time BCRQ fills both the bcrq and kprq columns as
                                // yyyyMMddHHmmss. The extprop3 column carries hymcstr rather than
                                // fpk.EXTPROP3.
                                bs.data[1] = new string[] {
                                    "as_fpxx",       
                                    fpk.FPDM,   fpk.FPHM,  fpk.FPZLBM, fpk.SWJGDM,
                                    fpk.SWJGMC, fpk.NSRBM, fpk.FPZT,  fpk.FKFMC,
                                    fpk.FKFZJLX,fpk.FKFZJHM,fpk.ZBRBZ,fpk.SKFMC,
                                    fpk.SKFZJLX,fpk.SKFZJHM,fpk.SKFLXDH,fpk.FBRBZ,
                                    fpk.HJJE.ToString(), fpk.HJDX,fpk.SL.ToString(), fpk.SE.ToString(),
                                    fpk.WSPZH,fpk.BZ,   fpk.KPR, fpk.BCRQ.ToString("yyyyMMddHHmmss"), fpk.BCRQ.ToString("yyyyMMddHHmmss"), fpk.DRCS.ToString(),
                                    fpk.USERID, fpk.USERNAME, fpk.MJLX,fpk.EXTPROP1,
                                    fpk.EXTPROP2,//票种
                                     hymcstr,//行业名称
                                    fpk.EXTPROP4,//银行
                                    fpk.EXTPROP5,
                                    fpk.SBM, fpk.GSDJH, fpk.SWDJH,fpk.ZHG,fpk.XHG,
                                    fpk.JFD,fpk.YSGJ,fpk.SHKHSJ,fpk.HBLX,
                                    fpk.SKDWDZ,fpk.FKDWDZ,fpk.CDEJE.ToString()
                                };
                                int i = 0;
                                int k = 2;
                                for (; i < list.Count; i++)
                                {

                                    if (i > 0)
                                    {
                                        // The separator row goes before every detail row except
                                        // the first, so k ends exactly at the array length.
                                        bs.data[k++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    }
                                    // Values follow the column order of bs.datacol[2]. xmbh, wspzh
                                    // and extprop1 to extprop5 are sent as a single space, and mj
                                    // and dj as "0.00". fpdm and fphm come from fpk, which
                                    // GetCHFPXX has already switched to the new invoice.
                                    bs.data[k++] = new string[] {
                                        "as_fpmx",
                                        list[i].ISERIAL.ToString(),fpk.FPDM,
                                        fpk.FPHM,
                                        list[i].XMMC,
                                        " ", list[i].JSXM, 
                                        list[i].BDCLPH.ToString(),
                                        "0.00","0.00", 
                                        list[i].KXXZ.ToString(),
                                        list[i].JE.ToString()," "," "," "," "," "," ",list[i].ZMDM,
                                        list[i].CDEJE.ToString()
                                    };
                                }
                                s = imsg.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bs);
                                if (s.retmsg != "ok")
                                {

                                    // An error reply is "err", the separator, then the message.
                                    // Substring drops those 3 plus separator-length characters so
                                    // only the message is shown. Any other reply is shown as it
                                    // came.
                                    if (s.retmsg != null && s.retmsg.StartsWith("err" + BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票冲红失败：" + s.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + s.retmsg);
                                    }
                                    return;
                                }
                                // The local record is written only after the server answered "ok".
                                // Any other reply returns before this, so nothing is stored
                                // locally for a rejected reversal.
                                int ret = chbiz.InsertTyjdfp(fpk, list, 0, "", "", "", "");

                                if (ret > -1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    
                                    // Dropping the reversed number from the list and resetting the
                                    // page keeps the same invoice from being picked again on this
                                    // screen.
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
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
        private void ct_click(Object sender, System.EventArgs e)
        {

            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox c = (PictureBox)sender;
                    if (c.Name.Equals("pictureBoxClose"))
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

        private void c_TextChanged(object sender, System.EventArgs e)
        {
            ////税控发票验证合法性
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox c = (TextBox)sender;
                    if (c.Name.Equals("txthm"))
                    {
                        
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        txtFPHM.Text = txthm.Text.ToString();
                        txtJDDM.Text = fpdm;
                        txtJDHM.Text = fphm;
                        txthm.Focus();
                        // Checked only at exactly 8 characters, the box's MaxLength. Clearing the
                        // box on failure raises TextChanged again with empty text, which skips the
                        // check.
                        if (txthm.Text.Length == 8)
                        {
                            if (!get_fpstate())
                            {
                                txthm.Text = "";
                            }

                        }

                    }

                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPHM"))
                    {
                        // A full 8-character original number loads and shows the invoice at once,
                        // before the reversal is clicked.
                        if (c.Text.Length == 8)
                        {
                            if (c.Name.Equals("cboYFPHM"))
                            {
                                bool f1 = get_yfpstate();
                                if (!f1)
                                {
                                    return;
                                }

                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error(ex);
            }

        }
        private void InitPage()
        {
            try
            {
                // Clearing fpk, list and CH_BZ together means a reversal needs a fresh successful
                // get_yfpstate.
                CH_BZ = 0;
                fpk = null;
                list = null;

                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                this.cboYFPHM.Text = TI_SHI_NULL;
                this.txthm.Text = TI_SHI_NULL;
                // Clears every text box in the invoice panel, including the taxpayer fields, which
                // are then refilled from selfInfo. Swapping these two steps would leave those
                // fields blank.
                foreach (Control con in this.panelCHGjhyysdl.Controls)
                {

                    if (con is TextBox)
                    {
                        TextBox txt = (TextBox)con;
                        txt.BorderStyle = BorderStyle.None;
                        txt.Text = TI_SHI_NULL;
                    }

                }
                txtJSR.Text = selfInfo.Kpy_cname;
                txtDZ.Text = selfInfo.Nsr_dz;
                txtDH.Text = selfInfo.Nsr_lxdh;
                txtYYZZH.Text = selfInfo.Gsdjzh;
                txtSWDJH.Text = selfInfo.Nsr_sbh;
            }
            catch (Exception ex)
            {

                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }

        }
        private void GetCHFPXX()
        {
            fpk.FPZLBM = this.fpzlbm;
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.KPRQ = Sys_Timer.CurTime;
            string chyzpzl = cboYFPDM.Text.ToString().Trim();
            string chyzph = cboYFPHM.Text.ToString().Trim();

            // After this the original number is held only in EXTPROP1 and the original code only
            // in EXTPROP2. The header sends them as extprop1 and extprop2.
            fpk.EXTPROP1 = chyzph;
            fpk.EXTPROP2 = chyzpzl;
            fpk.EXTPROP4 = txtKHYH.Text.Trim().ToString();
            fpk.EXTPROP5 = txtYHZH.Text.Trim().ToString();
            fpk.HJDX = txtHJDX.Text.Trim().ToString();
            // txtHJXX holds "-" plus the original total from BindData, so the stored total is
            // negative: 1200.50 becomes -1200.50.
            fpk.HJJE = decimal.Parse(txtHJXX.Text.Trim().ToString());

            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = cboFPDM.Text.Trim().ToString();

        }


        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                if (fpk != null && list != null)
                {
                    txtFPDM.Text = fpk.FPDM;

                    txtHYFL.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());
                    // The issue date shown is today's date, the date of the reversal, not the
                    // original invoice's.
                    txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    txtFKDW.Text = fpk.FKFMC;
                    txtKHYH.Text = fpk.EXTPROP4;
                    txtYHZH.Text = fpk.EXTPROP5;
                    txtCMHC.Text = fpk.YSGJ;
                    txtDGRQ.Text = fpk.SHKHSJ;
                    txtQYD.Text = fpk.WSPZH;
                    txtZCG.Text = fpk.ZHG;
                    txtXCG.Text = fpk.XHG;
                    txtMDD.Text = fpk.JFD;
                    // Both totals are shown negated. GetCHFPXX later reads them back from these
                    // boxes as the reversal's totals.
                    txtHJDX.Text = "负"+fpk.HJDX;
                    txtHJXX.Text = "-"+fpk.HJJE.ToString();
                    txtYYZZH.Text = fpk.GSDJH;
                    // j is the next free display row, starting at 1. A project name longer than
                    // TEXT_LEN takes extra rows: up to 20 characters uses 1 row, 21 to 40 uses 2,
                    // and so on up to 100. Example: a 25-character name in row 1 moves the next
                    // item to row 3.
                    int j = 1;
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Only rows 1 to 3 exist. If j passes 3, Find returns an empty array and
                        // indexing it throws. The catch below then shows the message and resets
                        // the page, so such an invoice is not bound.
                        TextBox txtTDH = (TextBox)panelCHGjhyysdl.Controls.Find("txtTDH" + j, false)[0];
                        TextBox txtFYMX = (TextBox)panelCHGjhyysdl.Controls.Find("txtFYMX" + j, false)[0];
                        TextBox txtSL = (TextBox)panelCHGjhyysdl.Controls.Find("txtSL" + j, false)[0];
                        TextBox txtFL = (TextBox)panelCHGjhyysdl.Controls.Find("txtFL" + j, false)[0];
                        TextBox txtJE = (TextBox)panelCHGjhyysdl.Controls.Find("txtJE" + j, false)[0];

                        txtTDH.Text = list[i].XMMC;
                        txtFYMX.Text = list[i].JSXM;
                        txtSL.Text = list[i].BDCLPH.ToString();
                        txtFL.Text = list[i].KXXZ.ToString();
                        txtJE.Text = list[i].JE.ToString();

                        if (txtTDH.Text.Trim().Length <= TEXT_LEN)
                        {
                            j = j + 1;//行数加1
                        }
                        if (txtTDH.Text.Trim().Length >= TEXT_LEN + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 2)
                        {
                            j = j + 2;
                        }
                        if (txtTDH.Text.Trim().Length >= TEXT_LEN * 2 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 3)
                        {
                            j = j + 3;
                        }
                        if (txtTDH.Text.Trim().Length >= TEXT_LEN * 3 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 4)
                        {
                            j = j + 4;
                        }
                        if (txtTDH.Text.Trim().Length >= TEXT_LEN * 4 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 5)
                        {
                            j = j + 5;
                        }

                    }
                    // Clears the rows this invoice does not use, so nothing from an earlier
                    // invoice remains.
                    for (int i = j; i <= 3; i++)
                    {
                        TextBox txtTDH = (TextBox)panelCHGjhyysdl.Controls.Find("txtTDH" + i, false)[0];
                        TextBox txtFYMX = (TextBox)panelCHGjhyysdl.Controls.Find("txtFYMX" + i, false)[0];
                        TextBox txtSL = (TextBox)panelCHGjhyysdl.Controls.Find("txtSL" + i, false)[0];
                        TextBox txtFL = (TextBox)panelCHGjhyysdl.Controls.Find("txtFL" + i, false)[0];
                        TextBox txtJE = (TextBox)panelCHGjhyysdl.Controls.Find("txtJE" + i, false)[0];

                        txtTDH.Text = TI_SHI_NULL;
                        txtFYMX.Text = TI_SHI_NULL;
                        txtSL.Text = TI_SHI_NULL;
                        txtFL.Text = TI_SHI_NULL;
                        txtJE.Text = TI_SHI_NULL;
                    }
                    CH_BZ = 1;

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
                // A binding failure resets the whole page, so CH_BZ is 0 and the half-filled form
                // cannot be reversed.
                InitPage();
            }
        }
        private bool get_yfpstate()
        {
            bool f = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            // A 0 resets the page, so a rejected original number leaves nothing bound.
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
            {
                InitPage();


                return false;
            }

            // Only a result of 1 loads the invoice and its detail rows. Any other value resets the
            // page.
            int ret = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, 100);
            if (ret == 1)
            {
                fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                BindData(fpk, list);

                f = true;
            }
            else
            {
                InitPage();
                f = false;
            }
            return f;
        }

        private bool get_fpstate()
        {
            bool getf = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            int i = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            // 1 means the new number passed the first check. The second check must then return 0
            // for the number to be usable. A failed first check also clears both number boxes.
            if (i == 1)
            {
                int iche = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 100);
                if (iche == 0)
                {
                    getf = true;
                }
                else
                {
                    CH_BZ = 0;
                    getf = false;
                }
            }
            else
            {
                txthm.Text = "";
                txtFPHM.Text = "";
                CH_BZ = 0;
                getf = false;
            }
            return getf;
        }

        private void UserControlCHGJHYYCBDLfp_Load(object sender, EventArgs e)
        {
            try
            {
                WlfpBIZ.IUserControlAddBBH(this, this.panelTitle, this.Name, 0, " ");
                cboYFPDM.Location = new System.Drawing.Point(73, 5);
                // InitPage runs before the checks, so the taxpayer fields are filled even when the
                // panel ends up disabled.
                InitPage();
                time = ZfChBIZ.MonthPattern(Sys_Timer.CurTime);
                // Checks run in order. A taxpayer with Sdhbz "1" has no reversal right. Then the
                // quota must exist and be positive for this invoice kind. Then the invoice codes
                // must load. Each failure disables panelMain and stops.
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
                // Is_fpzlbm and Id_kkfsje are read as parallel arrays by index. Only the entry for
                // fpzlbm sets fsje.
                for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                {

                    if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCHGJHYYCBDLfp));
            this.lblTRight = new System.Windows.Forms.Label();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMDown = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.panelCHGjhyysdl = new System.Windows.Forms.Panel();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDGRQ = new System.Windows.Forms.TextBox();
            this.txtYHZH = new System.Windows.Forms.TextBox();
            this.txtZH = new System.Windows.Forms.Label();
            this.txtKHYH = new System.Windows.Forms.TextBox();
            this.lblKHYH = new System.Windows.Forms.Label();
            this.txtZCG = new System.Windows.Forms.TextBox();
            this.lblZCG = new System.Windows.Forms.Label();
            this.txtCMHC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMDD = new System.Windows.Forms.TextBox();
            this.lblMDD = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtQYD = new System.Windows.Forms.TextBox();
            this.lblQYD = new System.Windows.Forms.Label();
            this.txtXCG = new System.Windows.Forms.TextBox();
            this.lblXCG = new System.Windows.Forms.Label();
            this.lblFKDW = new System.Windows.Forms.Label();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.lblQYQZ = new System.Windows.Forms.Label();
            this.txtYYZZH = new System.Windows.Forms.TextBox();
            this.lblYYZZH = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtFL3 = new System.Windows.Forms.TextBox();
            this.txtSL3 = new System.Windows.Forms.TextBox();
            this.txtFYMX3 = new System.Windows.Forms.TextBox();
            this.txtTDH3 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtFL2 = new System.Windows.Forms.TextBox();
            this.txtSL2 = new System.Windows.Forms.TextBox();
            this.txtFYMX2 = new System.Windows.Forms.TextBox();
            this.txtTDH2 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtFL1 = new System.Windows.Forms.TextBox();
            this.txtSL1 = new System.Windows.Forms.TextBox();
            this.txtFYMX1 = new System.Windows.Forms.TextBox();
            this.txtTDH1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtJSR = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtDH = new System.Windows.Forms.TextBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.txtSWDJH = new System.Windows.Forms.TextBox();
            this.lblDH = new System.Windows.Forms.Label();
            this.lblFH = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblJSR = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblSave = new System.Windows.Forms.Label();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelCHGjhyysdl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.CMSMBTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Image = global::UserControlCHGJHYYCBDLfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new System.Drawing.Point(882, 10);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 1013;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.label10.Location = new System.Drawing.Point(905, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 585);
            this.label10.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.label1.Location = new System.Drawing.Point(-2, 586);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(910, 1);
            this.label1.TabIndex = 45;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.lblTLeft);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.lblTRight);
            this.panelMain.Controls.Add(this.label10);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.lblDleft);
            this.panelMain.Controls.Add(this.lblDRight);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.panelCHGjhyysdl);
            this.panelMain.Location = new System.Drawing.Point(3, 45);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(906, 611);
            this.panelMain.TabIndex = 108;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Image = global::UserControlCHGJHYYCBDLfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new System.Drawing.Point(11, 10);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 1015;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label5);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label6);
            this.panelTMiddle.Location = new System.Drawing.Point(16, 10);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 1014;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(435, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 125;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(597, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 124;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(540, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 123;
            this.label4.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(375, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 122;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(265, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 121;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(193, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 120;
            this.label5.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(82, 4);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 119;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 118;
            this.label6.Text = "原发票代码";
            // 
            // lblMDown
            // 
            this.lblMDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMDown.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMDown.Location = new System.Drawing.Point(11, 572);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new System.Drawing.Size(880, 1);
            this.lblMDown.TabIndex = 44;
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(-3, 0);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(910, 1);
            this.lblMTop.TabIndex = 43;
            // 
            // lblDleft
            // 
            this.lblDleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDleft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDleft.Location = new System.Drawing.Point(11, 48);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new System.Drawing.Size(1, 525);
            this.lblDleft.TabIndex = 41;
            this.lblDleft.Text = "label1";
            // 
            // lblDRight
            // 
            this.lblDRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDRight.Location = new System.Drawing.Point(891, 48);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new System.Drawing.Size(1, 525);
            this.lblDRight.TabIndex = 40;
            this.lblDRight.Text = "label1";
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDTop.Location = new System.Drawing.Point(12, 48);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(880, 1);
            this.lblDTop.TabIndex = 39;
            this.lblDTop.Text = "label2";
            // 
            // panelCHGjhyysdl
            // 
            this.panelCHGjhyysdl.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bx;
            this.panelCHGjhyysdl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelCHGjhyysdl.Controls.Add(this.txtJDHM);
            this.panelCHGjhyysdl.Controls.Add(this.label7);
            this.panelCHGjhyysdl.Controls.Add(this.txtJDDM);
            this.panelCHGjhyysdl.Controls.Add(this.label8);
            this.panelCHGjhyysdl.Controls.Add(this.txtDGRQ);
            this.panelCHGjhyysdl.Controls.Add(this.txtYHZH);
            this.panelCHGjhyysdl.Controls.Add(this.txtZH);
            this.panelCHGjhyysdl.Controls.Add(this.txtKHYH);
            this.panelCHGjhyysdl.Controls.Add(this.lblKHYH);
            this.panelCHGjhyysdl.Controls.Add(this.txtZCG);
            this.panelCHGjhyysdl.Controls.Add(this.lblZCG);
            this.panelCHGjhyysdl.Controls.Add(this.txtCMHC);
            this.panelCHGjhyysdl.Controls.Add(this.label2);
            this.panelCHGjhyysdl.Controls.Add(this.txtMDD);
            this.panelCHGjhyysdl.Controls.Add(this.lblMDD);
            this.panelCHGjhyysdl.Controls.Add(this.label25);
            this.panelCHGjhyysdl.Controls.Add(this.txtQYD);
            this.panelCHGjhyysdl.Controls.Add(this.lblQYD);
            this.panelCHGjhyysdl.Controls.Add(this.txtXCG);
            this.panelCHGjhyysdl.Controls.Add(this.lblXCG);
            this.panelCHGjhyysdl.Controls.Add(this.lblFKDW);
            this.panelCHGjhyysdl.Controls.Add(this.txtFKDW);
            this.panelCHGjhyysdl.Controls.Add(this.txtHYFL);
            this.panelCHGjhyysdl.Controls.Add(this.txtKPRQ);
            this.panelCHGjhyysdl.Controls.Add(this.txtFPDM);
            this.panelCHGjhyysdl.Controls.Add(this.lblQYQZ);
            this.panelCHGjhyysdl.Controls.Add(this.txtYYZZH);
            this.panelCHGjhyysdl.Controls.Add(this.lblYYZZH);
            this.panelCHGjhyysdl.Controls.Add(this.txtBZ);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE3);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL3);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL3);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX3);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH3);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE2);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL2);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL2);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX2);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH2);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE1);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL1);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL1);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX1);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH1);
            this.panelCHGjhyysdl.Controls.Add(this.label21);
            this.panelCHGjhyysdl.Controls.Add(this.label20);
            this.panelCHGjhyysdl.Controls.Add(this.label16);
            this.panelCHGjhyysdl.Controls.Add(this.label13);
            this.panelCHGjhyysdl.Controls.Add(this.label12);
            this.panelCHGjhyysdl.Controls.Add(this.label11);
            this.panelCHGjhyysdl.Controls.Add(this.txtJSR);
            this.panelCHGjhyysdl.Controls.Add(this.txtHJDX);
            this.panelCHGjhyysdl.Controls.Add(this.txtDH);
            this.panelCHGjhyysdl.Controls.Add(this.txtDZ);
            this.panelCHGjhyysdl.Controls.Add(this.txtSWDJH);
            this.panelCHGjhyysdl.Controls.Add(this.lblDH);
            this.panelCHGjhyysdl.Controls.Add(this.lblFH);
            this.panelCHGjhyysdl.Controls.Add(this.label15);
            this.panelCHGjhyysdl.Controls.Add(this.lblJSR);
            this.panelCHGjhyysdl.Controls.Add(this.lblHJXX);
            this.panelCHGjhyysdl.Controls.Add(this.label9);
            this.panelCHGjhyysdl.Controls.Add(this.label3);
            this.panelCHGjhyysdl.Controls.Add(this.txtHJXX);
            this.panelCHGjhyysdl.Controls.Add(this.txtFPHM);
            this.panelCHGjhyysdl.Location = new System.Drawing.Point(19, 52);
            this.panelCHGjhyysdl.Name = "panelCHGjhyysdl";
            this.panelCHGjhyysdl.Size = new System.Drawing.Size(663, 497);
            this.panelCHGjhyysdl.TabIndex = 38;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(412, 96);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(100, 21);
            this.txtJDHM.TabIndex = 1084;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(341, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1083;
            this.label7.Text = "机打号码";
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(120, 96);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(100, 21);
            this.txtJDDM.TabIndex = 1082;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(38, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 1081;
            this.label8.Text = "机打代码";
            // 
            // txtDGRQ
            // 
            this.txtDGRQ.BackColor = System.Drawing.Color.White;
            this.txtDGRQ.Location = new System.Drawing.Point(457, 156);
            this.txtDGRQ.MaxLength = 8;
            this.txtDGRQ.Name = "txtDGRQ";
            this.txtDGRQ.ReadOnly = true;
            this.txtDGRQ.Size = new System.Drawing.Size(154, 21);
            this.txtDGRQ.TabIndex = 1080;
            // 
            // txtYHZH
            // 
            this.txtYHZH.BackColor = System.Drawing.Color.White;
            this.txtYHZH.Location = new System.Drawing.Point(119, 176);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.ReadOnly = true;
            this.txtYHZH.Size = new System.Drawing.Size(204, 21);
            this.txtYHZH.TabIndex = 1066;
            this.txtYHZH.Tag = "";
            // 
            // txtZH
            // 
            this.txtZH.BackColor = System.Drawing.Color.White;
            this.txtZH.Location = new System.Drawing.Point(37, 173);
            this.txtZH.Name = "txtZH";
            this.txtZH.Size = new System.Drawing.Size(77, 24);
            this.txtZH.TabIndex = 1079;
            this.txtZH.Text = "账号\r\nBANK ACCOUNT";
            // 
            // txtKHYH
            // 
            this.txtKHYH.BackColor = System.Drawing.Color.White;
            this.txtKHYH.Location = new System.Drawing.Point(119, 151);
            this.txtKHYH.Name = "txtKHYH";
            this.txtKHYH.ReadOnly = true;
            this.txtKHYH.Size = new System.Drawing.Size(204, 21);
            this.txtKHYH.TabIndex = 1063;
            // 
            // lblKHYH
            // 
            this.lblKHYH.BackColor = System.Drawing.Color.White;
            this.lblKHYH.Location = new System.Drawing.Point(37, 146);
            this.lblKHYH.Name = "lblKHYH";
            this.lblKHYH.Size = new System.Drawing.Size(71, 24);
            this.lblKHYH.TabIndex = 1077;
            this.lblKHYH.Text = "开户银行\r\nBANK";
            // 
            // txtZCG
            // 
            this.txtZCG.BackColor = System.Drawing.Color.White;
            this.txtZCG.Location = new System.Drawing.Point(412, 208);
            this.txtZCG.Name = "txtZCG";
            this.txtZCG.ReadOnly = true;
            this.txtZCG.Size = new System.Drawing.Size(204, 21);
            this.txtZCG.TabIndex = 1068;
            // 
            // lblZCG
            // 
            this.lblZCG.BackColor = System.Drawing.Color.White;
            this.lblZCG.Location = new System.Drawing.Point(335, 203);
            this.lblZCG.Name = "lblZCG";
            this.lblZCG.Size = new System.Drawing.Size(56, 25);
            this.lblZCG.TabIndex = 1075;
            this.lblZCG.Text = "装船港\r\nLOAD PORT";
            // 
            // txtCMHC
            // 
            this.txtCMHC.BackColor = System.Drawing.Color.White;
            this.txtCMHC.Location = new System.Drawing.Point(412, 183);
            this.txtCMHC.Name = "txtCMHC";
            this.txtCMHC.ReadOnly = true;
            this.txtCMHC.Size = new System.Drawing.Size(204, 21);
            this.txtCMHC.TabIndex = 1064;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(336, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 25);
            this.label2.TabIndex = 1072;
            this.label2.Text = "船名/航次\r\nVESSEL/VOY\r\n";
            // 
            // txtMDD
            // 
            this.txtMDD.BackColor = System.Drawing.Color.White;
            this.txtMDD.Location = new System.Drawing.Point(120, 224);
            this.txtMDD.Name = "txtMDD";
            this.txtMDD.ReadOnly = true;
            this.txtMDD.Size = new System.Drawing.Size(204, 21);
            this.txtMDD.TabIndex = 1070;
            // 
            // lblMDD
            // 
            this.lblMDD.BackColor = System.Drawing.Color.White;
            this.lblMDD.Location = new System.Drawing.Point(37, 225);
            this.lblMDD.Name = "lblMDD";
            this.lblMDD.Size = new System.Drawing.Size(86, 27);
            this.lblMDD.TabIndex = 1074;
            this.lblMDD.Text = "目的地\r\nDESTINATION";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(336, 146);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(125, 24);
            this.label25.TabIndex = 1078;
            this.label25.Text = "到（离）港日期\r\nDATE ARRIVAL(SALLED)";
            // 
            // txtQYD
            // 
            this.txtQYD.BackColor = System.Drawing.Color.White;
            this.txtQYD.Location = new System.Drawing.Point(120, 201);
            this.txtQYD.Name = "txtQYD";
            this.txtQYD.ReadOnly = true;
            this.txtQYD.Size = new System.Drawing.Size(204, 21);
            this.txtQYD.TabIndex = 1067;
            // 
            // lblQYD
            // 
            this.lblQYD.BackColor = System.Drawing.Color.White;
            this.lblQYD.Location = new System.Drawing.Point(37, 199);
            this.lblQYD.Name = "lblQYD";
            this.lblQYD.Size = new System.Drawing.Size(52, 25);
            this.lblQYD.TabIndex = 1073;
            this.lblQYD.Text = "起运地\r\nORIGIN";
            // 
            // txtXCG
            // 
            this.txtXCG.BackColor = System.Drawing.Color.White;
            this.txtXCG.Location = new System.Drawing.Point(412, 231);
            this.txtXCG.Name = "txtXCG";
            this.txtXCG.ReadOnly = true;
            this.txtXCG.Size = new System.Drawing.Size(204, 21);
            this.txtXCG.TabIndex = 1069;
            // 
            // lblXCG
            // 
            this.lblXCG.BackColor = System.Drawing.Color.White;
            this.lblXCG.Location = new System.Drawing.Point(336, 229);
            this.lblXCG.Name = "lblXCG";
            this.lblXCG.Size = new System.Drawing.Size(117, 27);
            this.lblXCG.TabIndex = 1076;
            this.lblXCG.Text = "卸船港\r\nDIS.PORT";
            // 
            // lblFKDW
            // 
            this.lblFKDW.BackColor = System.Drawing.Color.White;
            this.lblFKDW.Location = new System.Drawing.Point(37, 120);
            this.lblFKDW.Name = "lblFKDW";
            this.lblFKDW.Size = new System.Drawing.Size(58, 25);
            this.lblFKDW.TabIndex = 1071;
            this.lblFKDW.Text = "付款单位\r\nPAYER\r\n";
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(119, 120);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.ReadOnly = true;
            this.txtFKDW.Size = new System.Drawing.Size(491, 21);
            this.txtFKDW.TabIndex = 1062;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(246, 66);
            this.txtHYFL.MaxLength = 8;
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(140, 21);
            this.txtHYFL.TabIndex = 1061;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(77, 67);
            this.txtKPRQ.MaxLength = 8;
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(115, 21);
            this.txtKPRQ.TabIndex = 1060;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(526, 32);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(122, 21);
            this.txtFPDM.TabIndex = 1059;
            // 
            // lblQYQZ
            // 
            this.lblQYQZ.BackColor = System.Drawing.Color.White;
            this.lblQYQZ.Location = new System.Drawing.Point(42, 442);
            this.lblQYQZ.Name = "lblQYQZ";
            this.lblQYQZ.Size = new System.Drawing.Size(92, 31);
            this.lblQYQZ.TabIndex = 1058;
            this.lblQYQZ.Text = "企业签章\r\nBUSINESS SEAL";
            // 
            // txtYYZZH
            // 
            this.txtYYZZH.BackColor = System.Drawing.Color.White;
            this.txtYYZZH.Location = new System.Drawing.Point(171, 391);
            this.txtYYZZH.Name = "txtYYZZH";
            this.txtYYZZH.ReadOnly = true;
            this.txtYYZZH.Size = new System.Drawing.Size(141, 21);
            this.txtYYZZH.TabIndex = 32;
            // 
            // lblYYZZH
            // 
            this.lblYYZZH.BackColor = System.Drawing.Color.White;
            this.lblYYZZH.Location = new System.Drawing.Point(40, 388);
            this.lblYYZZH.Name = "lblYYZZH";
            this.lblYYZZH.Size = new System.Drawing.Size(125, 24);
            this.lblYYZZH.TabIndex = 1047;
            this.lblYYZZH.Text = "营业执照号\r\nBUSSINESS LICENSE NO";
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(510, 285);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(102, 66);
            this.txtBZ.TabIndex = 29;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.Location = new System.Drawing.Point(421, 333);
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.ReadOnly = true;
            this.txtJE3.Size = new System.Drawing.Size(83, 21);
            this.txtJE3.TabIndex = 28;
            // 
            // txtFL3
            // 
            this.txtFL3.BackColor = System.Drawing.Color.White;
            this.txtFL3.Location = new System.Drawing.Point(328, 333);
            this.txtFL3.Name = "txtFL3";
            this.txtFL3.ReadOnly = true;
            this.txtFL3.Size = new System.Drawing.Size(83, 21);
            this.txtFL3.TabIndex = 27;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = System.Drawing.Color.White;
            this.txtSL3.Location = new System.Drawing.Point(223, 333);
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.ReadOnly = true;
            this.txtSL3.Size = new System.Drawing.Size(83, 21);
            this.txtSL3.TabIndex = 26;
            // 
            // txtFYMX3
            // 
            this.txtFYMX3.BackColor = System.Drawing.Color.White;
            this.txtFYMX3.Location = new System.Drawing.Point(134, 333);
            this.txtFYMX3.Name = "txtFYMX3";
            this.txtFYMX3.ReadOnly = true;
            this.txtFYMX3.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX3.TabIndex = 25;
            // 
            // txtTDH3
            // 
            this.txtTDH3.BackColor = System.Drawing.Color.White;
            this.txtTDH3.Location = new System.Drawing.Point(36, 333);
            this.txtTDH3.Name = "txtTDH3";
            this.txtTDH3.ReadOnly = true;
            this.txtTDH3.Size = new System.Drawing.Size(83, 21);
            this.txtTDH3.TabIndex = 24;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.Location = new System.Drawing.Point(421, 310);
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.ReadOnly = true;
            this.txtJE2.Size = new System.Drawing.Size(83, 21);
            this.txtJE2.TabIndex = 23;
            // 
            // txtFL2
            // 
            this.txtFL2.BackColor = System.Drawing.Color.White;
            this.txtFL2.Location = new System.Drawing.Point(328, 310);
            this.txtFL2.Name = "txtFL2";
            this.txtFL2.ReadOnly = true;
            this.txtFL2.Size = new System.Drawing.Size(83, 21);
            this.txtFL2.TabIndex = 22;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = System.Drawing.Color.White;
            this.txtSL2.Location = new System.Drawing.Point(223, 309);
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.ReadOnly = true;
            this.txtSL2.Size = new System.Drawing.Size(83, 21);
            this.txtSL2.TabIndex = 21;
            // 
            // txtFYMX2
            // 
            this.txtFYMX2.BackColor = System.Drawing.Color.White;
            this.txtFYMX2.Location = new System.Drawing.Point(134, 310);
            this.txtFYMX2.Name = "txtFYMX2";
            this.txtFYMX2.ReadOnly = true;
            this.txtFYMX2.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX2.TabIndex = 20;
            // 
            // txtTDH2
            // 
            this.txtTDH2.BackColor = System.Drawing.Color.White;
            this.txtTDH2.Location = new System.Drawing.Point(36, 310);
            this.txtTDH2.Name = "txtTDH2";
            this.txtTDH2.ReadOnly = true;
            this.txtTDH2.Size = new System.Drawing.Size(83, 21);
            this.txtTDH2.TabIndex = 19;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.Location = new System.Drawing.Point(421, 286);
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.ReadOnly = true;
            this.txtJE1.Size = new System.Drawing.Size(83, 21);
            this.txtJE1.TabIndex = 18;
            // 
            // txtFL1
            // 
            this.txtFL1.BackColor = System.Drawing.Color.White;
            this.txtFL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFL1.Location = new System.Drawing.Point(328, 286);
            this.txtFL1.Name = "txtFL1";
            this.txtFL1.ReadOnly = true;
            this.txtFL1.Size = new System.Drawing.Size(83, 21);
            this.txtFL1.TabIndex = 17;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = System.Drawing.Color.White;
            this.txtSL1.Location = new System.Drawing.Point(223, 285);
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.ReadOnly = true;
            this.txtSL1.Size = new System.Drawing.Size(83, 21);
            this.txtSL1.TabIndex = 16;
            // 
            // txtFYMX1
            // 
            this.txtFYMX1.BackColor = System.Drawing.Color.White;
            this.txtFYMX1.Location = new System.Drawing.Point(134, 285);
            this.txtFYMX1.Name = "txtFYMX1";
            this.txtFYMX1.ReadOnly = true;
            this.txtFYMX1.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX1.TabIndex = 15;
            // 
            // txtTDH1
            // 
            this.txtTDH1.BackColor = System.Drawing.Color.White;
            this.txtTDH1.Location = new System.Drawing.Point(36, 285);
            this.txtTDH1.Name = "txtTDH1";
            this.txtTDH1.ReadOnly = true;
            this.txtTDH1.Size = new System.Drawing.Size(83, 21);
            this.txtTDH1.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(517, 259);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 25);
            this.label21.TabIndex = 1023;
            this.label21.Text = "备注\r\nREMARKS";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(419, 259);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 25);
            this.label20.TabIndex = 1022;
            this.label20.Text = "金 额\r\nAMOUNT CHARGED";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(328, 260);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 25);
            this.label16.TabIndex = 1021;
            this.label16.Text = "费率\r\nRATE";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(221, 258);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 25);
            this.label13.TabIndex = 1020;
            this.label13.Text = " 数 量\r\nQUANTITY";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(132, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 25);
            this.label12.TabIndex = 1019;
            this.label12.Text = "费用明细\r\nDETAILS OF CHARGE";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(37, 258);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 25);
            this.label11.TabIndex = 1018;
            this.label11.Text = "提单号\r\nB/L NO.";
            // 
            // txtJSR
            // 
            this.txtJSR.BackColor = System.Drawing.Color.White;
            this.txtJSR.Location = new System.Drawing.Point(468, 445);
            this.txtJSR.Name = "txtJSR";
            this.txtJSR.ReadOnly = true;
            this.txtJSR.Size = new System.Drawing.Size(142, 21);
            this.txtJSR.TabIndex = 33;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(396, 363);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(214, 21);
            this.txtHJDX.TabIndex = 30;
            // 
            // txtDH
            // 
            this.txtDH.BackColor = System.Drawing.Color.White;
            this.txtDH.Location = new System.Drawing.Point(396, 389);
            this.txtDH.Name = "txtDH";
            this.txtDH.ReadOnly = true;
            this.txtDH.Size = new System.Drawing.Size(135, 21);
            this.txtDH.TabIndex = 36;
            // 
            // txtDZ
            // 
            this.txtDZ.BackColor = System.Drawing.Color.White;
            this.txtDZ.Location = new System.Drawing.Point(396, 415);
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.ReadOnly = true;
            this.txtDZ.Size = new System.Drawing.Size(214, 21);
            this.txtDZ.TabIndex = 34;
            // 
            // txtSWDJH
            // 
            this.txtSWDJH.BackColor = System.Drawing.Color.White;
            this.txtSWDJH.Location = new System.Drawing.Point(136, 420);
            this.txtSWDJH.Name = "txtSWDJH";
            this.txtSWDJH.ReadOnly = true;
            this.txtSWDJH.Size = new System.Drawing.Size(176, 21);
            this.txtSWDJH.TabIndex = 35;
            // 
            // lblDH
            // 
            this.lblDH.BackColor = System.Drawing.Color.White;
            this.lblDH.Location = new System.Drawing.Point(336, 390);
            this.lblDH.Name = "lblDH";
            this.lblDH.Size = new System.Drawing.Size(38, 25);
            this.lblDH.TabIndex = 112;
            this.lblDH.Text = "电话\r\nTel";
            // 
            // lblFH
            // 
            this.lblFH.BackColor = System.Drawing.Color.White;
            this.lblFH.Location = new System.Drawing.Point(250, 445);
            this.lblFH.Name = "lblFH";
            this.lblFH.Size = new System.Drawing.Size(70, 25);
            this.lblFH.TabIndex = 111;
            this.lblFH.Text = "复核\r\nChecked by";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(335, 416);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 25);
            this.label15.TabIndex = 109;
            this.label15.Text = "地址\r\nADDRESS";
            // 
            // lblJSR
            // 
            this.lblJSR.BackColor = System.Drawing.Color.White;
            this.lblJSR.Location = new System.Drawing.Point(394, 446);
            this.lblJSR.Name = "lblJSR";
            this.lblJSR.Size = new System.Drawing.Size(70, 25);
            this.lblJSR.TabIndex = 108;
            this.lblJSR.Text = "经手人\r\nHandler";
            // 
            // lblHJXX
            // 
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(39, 360);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(81, 25);
            this.lblHJXX.TabIndex = 104;
            this.lblHJXX.Text = "合计(小写)\r\nLUMP SUM";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(279, 362);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 25);
            this.label9.TabIndex = 103;
            this.label9.Text = "金额合计(大写)\r\nTOTAL IN CHAPITAL";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(39, 415);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 25);
            this.label3.TabIndex = 97;
            this.label3.Text = "税务登记号\r\nTAX REGISTRY NO";
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(120, 365);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(153, 21);
            this.txtHJXX.TabIndex = 31;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(526, 59);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new System.Drawing.Size(122, 21);
            this.txtFPHM.TabIndex = 2;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(46, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 21;
            this.picSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(7, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSave.Location = new System.Drawing.Point(88, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 22;
            this.lblSave.Text = "冲红";
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.pictureBox2);
            this.panelTitle.Controls.Add(this.lblxtwpch);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.picSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(2, 7);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(908, 31);
            this.panelTitle.TabIndex = 107;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(124, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 192;
            this.pictureBox2.TabStop = false;
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.Transparent;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.White;
            this.lblxtwpch.Location = new System.Drawing.Point(163, 11);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 191;
            this.lblxtwpch.Text = "冲红系统外票";
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // UserControlCHGJHYYCBDLfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserControlCHGJHYYCBDLfp";
            this.Size = new System.Drawing.Size(932, 686);
            this.Load += new System.EventHandler(this.UserControlCHGJHYYCBDLfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelCHGjhyysdl.ResumeLayout(false);
            this.panelCHGjhyysdl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.CMSMBTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
