/*
 * Looks up a previously issued invoice by code and number so it can be viewed and reprinted. On
 * load, cboKpdm is filled with codes; choosing or entering a code fills cboKphm with numbers, and
 * choosing a number or pressing Enter runs lblSave_Click. lblSave_Click first reads the local
 * store through GetFpXX. If nothing is found there, it queries CaUtility when selfInfo.status is 2
 * or 3, and otherwise offers a server download. Both the CaUtility and server results go through
 * GetData, which saves the invoice with BdBIZ.KjZhtyfp and then calls GetFpXX again. The invoice
 * field that GetFpXX fills is what lblPrint_Click and the print-page handler print from.
 */
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using System.Drawing.Printing;
using System.Collections.Generic;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using System;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public partial class UserControlBdjckdlyfp : UserControl
    {
        /// <summary>
        /// Session context passed in by the host; it supplies the user code, Nsrbm, status, tax
        /// office fields, the shared print document and the tab control.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Set only by GetFpXX and null until a lookup succeeds; printing refuses to run while it
        /// is null.
        /// </summary>
        InvoiceModelImp_jckdly invoice;
        public UserControlBdjckdlyfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
        }
        /// <summary>
        /// The three string arguments are not stored; this overload sets up the control the same
        /// way as the single-argument one.
        /// </summary>
        public UserControlBdjckdlyfp(ClassUserInfo f, string a, string b, string c)
        {
            InitializeComponent();
            this.selfInfo = f;
        }

        /// <summary>
        /// Passed unchanged to both WlfpBIZ.ILoadFPDM and BdBIZ.GetFpxx_jckdly, so the code list
        /// and the invoice lookup use the same filter value.
        /// </summary>
        private string fpzlbm = "50";
        private void UserControlBdjckdlyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new System.Drawing.Point(68, 5);
            // The designer sets every value label to "*" so it is visible at design time; clearing
            // them here keeps the form blank until an invoice is loaded.
            foreach (System.Windows.Forms.Control control in this.panelKJJckdlfp.Controls)
            {
                if (control is Label && control.Text == "*")
                {
                    control.Text = "";
                }
            }

            // Fills cboKpdm with the codes available to this user, then moves focus there so the
            // user can start typing straight away.
            WlfpBIZ.ILoadFPDM(new System.Collections.ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);
            cboKpdm.Focus();
            WlfpBIZ.IUserControlAddBBH(this, this.panelTitle, this.Name, 0, " ");
        }

        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the old numbers first, so numbers from a previously selected code never
                // stay in the list.
                this.cboKphm.Items.Clear();
                System.Data.DataTable dtfphm = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                // Column 0 of each row becomes one cboKphm entry, so the list keeps the order of
                // the rows returned.
                if (dtfphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dtfphm.Rows.Count; i++)
                    {
                        this.cboKphm.Items.Add(dtfphm.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The lengths match the MaxLength values the designer sets on the combo boxes: 12
                // for the code and 8 for the number. Any other length, such as a 7-digit number,
                // stops here before any lookup.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }

                // Clearing the field first means a failed lookup cannot leave the previous invoice
                // available for printing.
                invoice = null;
                GetFpXX();

                if (invoice == null)
                {
                    // Set when CaUtility returns data, so the server prompt below is only shown
                    // when every earlier source found nothing.
                    bool isFind = false;
                    if (selfInfo.status == 2 || selfInfo.status == 3)
                    {
                        // The same code and number are joined with suffixes "2", "3", "0" and "1"
                        // in turn. A hit on "2" or "3" shows a message and returns. A hit on "0"
                        // or "1" loads the data, and if both hit, GetData runs twice, with the
                        // second result saved last.
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(data, "");
                            isFind = true;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(data, "");
                            isFind = true;
                        }
                    }
                    if (!isFind)
                    {
                        DialogResult drl = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (drl == DialogResult.Yes)
                        {
                            Brivonor.Bussiness.BussPackage.BussSend send1 = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);
                            // datacol lists the parameter names and data pairs each name with its
                            // value. The request carries the user code, the invoice code and
                            // number, and as_getinfo set to "1".
                            Brivonor.Entity.BussStruct bussStruct1 = new Brivonor.Entity.BussStruct()
                            {
                                bussid = BussID.find_fp,
                                datacol = new string[][]{
                                    new string[] { "as_userid" },
                                    new string[] { "as_fpdm" },
                                    new string[] { "as_fphm" },
                                    new string[] { "as_getinfo" }
                                }

                            };
                            bussStruct1.data = new string[][]{
                                new string[] { "as_userid", selfInfo.Kpy_ccode },
                                new string[] { "as_fpdm", cboKpdm.Text.Trim() },
                                new string[] { "as_fphm", cboKphm.Text.Trim() },
                                new string[] { "as_getinfo", "1" }
                            };
                            Brivonor.Entity.BussStruct bs1 = send1.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bussStruct1);
                            // A null data array is treated as a lost connection. A non-null reply
                            // is passed to GetData with cg "1", so its as_return status row is
                            // checked before anything is saved.
                            if (bs1.data != null)
                            {
                                GetData(bs1.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors from the lookup, from CaUtility, from the server call or from parsing in
                // GetData are only logged, so the user may see no message when a step fails.
                _log.Error(ex);
            }
        }

        private void GetFpXX()
        {
            // Returns null when no local record exists, which tells lblSave_Click to try the other
            // sources.
            invoice = (InvoiceModelImp_jckdly)BdBIZ.GetFpxx_jckdly(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);

            if (invoice != null)
            {
                // Both item lists are cleared before they are refilled, so a reload after a
                // download does not show duplicate rows.
                lsvsr.Items.Clear();
                lsvzc.Items.Clear();
                lblJddm.Text = cboKpdm.Text.Trim();
                lblJdhm.Text = cboKphm.Text.Trim();
                lblfpdm.Text = cboKpdm.Text.Trim();
                lblfphm.Text = cboKphm.Text.Trim();
                
                lblkprq.Text = invoice.Kprq;
                lblhyfl.Text = "进出口代理业";
                lblfkfmc.Text = invoice.Fkfmc;
                lblwmhth.Text = invoice.Wmhth;
                lbldhka.Text = invoice.Dhka;
                lbljgtk.Text = invoice.Jgtk;
                lblysfs.Text = invoice.Ysfs;
                lbldxhj.Text = invoice.Hjdx;
                lblxxhj.Text = invoice.Hjxx;
                lblbz.Text = invoice.Bz;
                lblskdw.Text = invoice.Skdw;
                lbljbr.Text = invoice.Jbr;
                lblkpr.Text = invoice.Kpr;
                System.Collections.Generic.List<Pmxx> pmxxList = (System.Collections.Generic.List<Pmxx>)invoice.Pmxx;
                // Each Pmxx adds one row to each list: Pmmc and Je go to lsvsr, and Jsxm and
                // EXTPROP1 go to lsvzc. Row i of both lists therefore comes from the same detail
                // line.
                for (int i = 0; i < pmxxList.Count; i++)
                {
                    Pmxx py = pmxxList[i];
                    ListViewItem lvi = new ListViewItem();
                    ListViewItem lvi1 = new ListViewItem();
                    lvi.SubItems[0].Text = py.Pmmc;
                    lvi1.SubItems[0].Text = py.Jsxm;
                    lvi.SubItems.Add(py.Je.ToString());
                    lvi1.SubItems.Add(py.EXTPROP1.ToString());
                    lsvsr.Items.Add(lvi);
                    lsvzc.Items.Add(lvi1);
                }
            }
  
        }
        #region 发票推送()
        /// <summary>
        /// Turns a row-array reply into a wlfp_fpk_zhty header and a Pmxx list, stores them
        /// locally, and reloads the form. cg "1" marks a server reply. Row 1 holds the header
        /// columns by fixed position, and every row tagged "as_fpmx" holds one detail line.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            if (cg == "1")
            {
                // In a server reply, row 0 is the as_return status row. Any status other than "1"
                // shows the text from column 2, blanks the form and saves nothing.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
            }
            wlfp_fpk_zhty main = new wlfp_fpk_zhty();
            main.FPDM = cboKpdm.Text.Trim();
            main.FPHM = cboKphm.Text.Trim();
            main.SWJGDM = selfInfo.Nsr_swjgdm;
            main.SWJGMC = selfInfo.Nsr_swjgmc;
            main.FPZLBM = data[1][3].ToString();
            main.NSRBM = selfInfo.Nsrbm;
            main.FPZT = data[1][7].ToString();
            main.FKFMC = data[1][8].ToString();
            main.FKFZJLX = data[1][9].ToString();
            main.FKFZJHM = data[1][10].ToString();
            main.ZBRBZ = data[1][11].ToString();
            main.SKFMC = data[1][12].ToString();
            main.SKFZJLX = data[1][13].ToString();
            main.SKFZJHM = data[1][14].ToString();
            main.SKFLXDH = data[1][15].ToString();
            main.FBRBZ = data[1][16].ToString();
            main.HJJE = Convert.ToDecimal(data[1][17]);
            main.HJDX = data[1][18].ToString();
            main.SL = Convert.ToDecimal(data[1][19]);
            main.SE = Convert.ToDecimal(data[1][20]);
            main.WSPZH = data[1][21].ToString();
            main.BZ = data[1][22].ToString();
            main.KPR = data[1][23].ToString();
            // CaUtility data in status 2 or 3 stores dates as packed digits. A value of the form
            // yyyyMMddHHmmss is rebuilt as "yyyy-MM-dd HH:mm:ss", and the issue date uses only the
            // first eight digits. Server replies are parsed as they are, so a shorter packed value
            // would throw in Substring.
            if ((selfInfo.status == 2 || selfInfo.status == 3) && cg != "1")
            {
                main.BCRQ = DateTime.Parse(data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2));
                main.KPRQ = DateTime.Parse(data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2));
            }
            else
            {
                main.BCRQ = DateTime.Parse(data[1][24]);
                main.KPRQ = DateTime.Parse(data[1][25]);
            }
            main.DRCS = Convert.ToDecimal(data[1][26]);
            main.USERID = data[1][27].ToString();
            main.USERNAME = data[1][28].ToString();
            main.MJLX = data[1][29].ToString();
            main.EXTPROP1 = data[1][30].ToString();
            main.EXTPROP2 = data[1][31].ToString();
            main.EXTPROP3 = data[1][32].ToString();
            main.EXTPROP4 = data[1][33].ToString();
            main.EXTPROP5 = data[1][34].ToString();
            main.SBM = data[1][35].ToString();
            main.GSDJH = data[1][36].ToString();
            main.SWDJH = data[1][37].ToString();
            main.ZHG = data[1][38].ToString();
            main.XHG = data[1][39].ToString();
            main.JFD = data[1][40].ToString();
            main.YSGJ = data[1][41].ToString();
            main.SHKHSJ = data[1][42].ToString();
            main.HBLX = data[1][43].ToString();
            main.SKDWDZ = data[1][44].ToString();
            main.FKDWDZ = data[1][45].ToString();




            List<Pmxx> pmmxList = new List<Pmxx>();
            // Every row is scanned, not just those after row 1. Only rows tagged "as_fpmx" whose
            // second cell is not BussStruct.rowSeperator become detail lines.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != BussStruct.rowSeperator)
                {
                    Pmxx pmmx = new Pmxx();
                    pmmx.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // The name and amount are read only when column 4 is not blank. In that case
                    // Je stays at its default while the other columns are still read.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        pmmx.Pmmc = data[i][4].ToString();
                        pmmx.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    if (data[i][18] != null)
                    {
                        pmmx.Zmdm = data[i][18].ToString();
                    }
                    if (data[i][19] != null)
                    {
                        pmmx.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }

                    pmmx.Jsxm = data[i][6].ToString();
                    // decimal.Parse throws on a blank or non-numeric column 9, and the exception
                    // reaches lblSave_Click's catch, where it is logged.
                    pmmx.Price = decimal.Parse(data[i][9].ToString());
                    // The expense amount (extprop1), shown and printed beside the expense item.
                    pmmx.EXTPROP1 = Convert.ToDecimal(data[i][13]);
                    pmmxList.Add(pmmx);
                }
            }
            // A negative return means the save failed. Otherwise GetFpXX reads the record back,
            // which fills the form and sets invoice for printing.
            int flag = BdBIZ.KjZhtyfp(main, pmmxList, selfInfo.Kpy_ccode);
            if (flag < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
            }
            else
            {
                GetFpXX();
            }
        }
        #endregion

        #region 补开


        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            { 
                // invoice is non-null only after a successful GetFpXX, so this checks that
                // something was loaded, not just that text was typed into the combos.
                if (invoice != null)
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Fpdm + Environment.NewLine + "    发票号码:" + invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        List<Pmxx> pmxxList = (List<Pmxx>)invoice.Pmxx;
                        if (pmxxList != null)
                        {
                            // Printing goes through the shared document on selfInfo.
                            // printDocument1_PrintPage is passed as the page handler that draws
                            // the loaded invoice.
                            PrintService.Print(selfInfo.printDocument1, printDocument1_PrintPage);
                        }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }
        void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the currently loaded invoice using the printer name taken from the same shared
            // print document.
            PrintService.printManager(invoice, Brivonor.Bussiness.print.PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        #endregion


        /// <summary>
        /// Blanks the item lists and the detail labels. The code and number labels (lblfpdm,
        /// lblfphm, lblJddm, lblJdhm) keep their text.
        /// </summary>
        void PlushData()
        {
            lsvsr.Items.Clear();
            lsvzc.Items.Clear();

            lblkprq.Text = "";
            lblhyfl.Text = "";
            lblfkfmc.Text = "";
            lblwmhth.Text = "";
            lbldhka.Text = "";
            lbljgtk.Text = "";
            lblysfs.Text = "";
            lbldxhj.Text = "";
            lblxxhj.Text = "";
            lblbz.Text = "";
            lblskdw.Text = "";
            lbljbr.Text = "";
            lblkpr.Text = "";

        }
        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cboKphm.Items.Clear();
                System.Data.DataTable dtfphm = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                // Unlike the SelectedIndexChanged path, this also handles a null table and moves
                // focus to cboKphm once numbers are found.
                if (dtfphm != null && dtfphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dtfphm.Rows.Count; i++)
                    {
                        this.cboKphm.Items.Add(dtfphm.Rows[i][0].ToString());
                    }
                    this.cboKphm.Focus();
                }
                else
                {
                    // The message is written into the combo's own text and selected, so the next
                    // keystroke replaces it. Because this text does not match the length check,
                    // lblSave_Click rejects it as a code.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }
            }
            if (e.KeyCode == Keys.Right)
            {
                cboKphm.Focus();
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all the text on entry lets a typed code replace the current text, such as
            // the designer's prompt text.
            cboKpdm.SelectAll();
        }
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a number from the list loads that invoice at once, going through the same
            // length checks and fallbacks as a manual lookup.
            lblSave_Click(sender, e);
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lblSave_Click(sender, e);
            }
            // Both Left and Right move focus back to the code box, so arrow keys cannot move the
            // caret inside the number box.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                cboKpdm.Focus();
            }
        }
        /// <summary>
        /// The logger is named after the declaring type, which is taken by reflection from this
        /// static initializer.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
