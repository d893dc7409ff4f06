/*
 * Lets the user look up an issued invoice by its 12-character code and 8-character number, show it
 * on an invoice-shaped panel, and print it again. A lookup reads the local database first. If the
 * invoice is not there, it tries the CA store when `selfInfo.status` is 2 or 3, and then, once the
 * user agrees, the server. `GetData` writes whatever it fetched into the local database and calls
 * `GetFpXX`, so the screen and the `invoice` field are always filled from the local copy. Printing
 * uses only the `invoice` field, and `FlushData` resets it to null. Function keys on every
 * non-container child control, plus extra keys on the two combo boxes, route to the same lookup
 * and print handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity.Model;
using Brivonor.Util;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Reflection;
using Brivonor.Bussiness.CA;

namespace Mars.BusiForms
{
    public partial class UserControlBdxsbdctyfp : UserControl
    {
        /// <summary>
        /// Session and user data for the logged-in user: taxpayer code, drawer code and name, tax
        /// office, status, the shared print document and the tab control. It is passed by `ref` to
        /// `BussSend`, so that call may replace the object this field refers to.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// One logger per declaring type; every catch block in this control logs through it instead
        /// of showing the error.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The field initializer for `fpzlbm` runs before this body, so the "20" set here is the
        /// value every local lookup uses.
        /// </summary>
        public UserControlBdxsbdctyfp(ClassUserInfo f)
        {
            this.selfInfo = f;
            this.fpzlbm = "20";
            InitializeComponent();

            // Only top-level children are visited here. Panels, group boxes and tab controls get
            // no handler themselves; `AddKeyUpHandlers` recurses into them, so every leaf control
            // ends up with `cl_KeyUp`.
            foreach (Control cl in this.Controls)
            {
                if (cl is System.Windows.Forms.TabControl || cl is Panel || cl is GroupBox)
                {
                    AddKeyUpHandlers(cl);
                }
                else
                {
                    cl.KeyUp += new KeyEventHandler(cl_KeyUp);
                }
            }
        }

        /// <summary>
        /// The invoice last loaded by `GetFpXX`, in print-model form. Null means nothing is
        /// printable: `lblSave_Click` resets it before each lookup, and `FlushData` clears it.
        /// </summary>
        InvoiceModelImp_xsbdctyfp invoice;
        /// <summary>
        /// Invoice-kind code passed to `GetAllFpdmByFpzlbm` and `GetFpxx_bdcja`; the constructor
        /// sets it.
        /// </summary>
        string fpzlbm="";
        /// <summary>
        /// Removes this control's tab from the main tab control, found by this control's `Name`.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        private void cboFPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void LoadFpzl()
        {
        }

        /// <summary>
        /// Resets the location of the code box, blanks the sample texts on the invoice face, and
        /// fills the code drop-down from the local database.
        /// </summary>
        private void UserControlBdxsbdctyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(79, 5);
            // Every `Label` on the face panel is blanked, including the one-pixel grid-line
            // labels. Those show only their back colour, so blanking them does not hide them.
            foreach (Control c in lblMC.Controls)
            {
                if (c is Label)
                {
                    c.Text = "";
                }
            }
            // Only column 0 of each row is used as a drop-down entry.
            DataTable dt = BdBIZ.GetAllFpdmByFpzlbm(fpzlbm,selfInfo.Kpy_ccode);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cboKpdm.Items.Add(dt.Rows[i][0]);
            }
            LoadFpzl();

            WlfpBIZ.IUserControlAddBBH(this, panelTitle, this.Name, 0, " ");

        }

        /// <summary>
        /// Reloads the number drop-down for the chosen code. `Items` is cleared first, so a code
        /// with no numbers leaves the list empty; any exception is only logged.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(),selfInfo.Kpy_ccode,selfInfo.Nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Picking a number normalizes its text with `ReplaceString`, moves the caret to the end,
        /// and starts a lookup right away.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboKphm.Text = StringUtility.ReplaceString(cboKphm.Text.Trim());
            cboKphm.Select(cboKphm.Text.Length, 0);
            lblSave_Click(sender, e);
        }

        /// <summary>
        /// Validates the two boxes, tries the local database, then the CA store, then the server.
        /// Every path that finds data ends in `GetFpXX` refreshing the display and `invoice`.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            // Lengths are checked after `Trim`, so surrounding spaces are allowed; `GetFpXX` also
            // applies `ReplaceString` before querying.
            if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
            {
                MessageBox.Show("发票代码或发票号码的格式不正确!");
                return;
            }
                // Clearing `invoice` first lets the null check below mean "not in the local
                // database" rather than "left over from a previous lookup".
                invoice = null;
                GetFpXX();
                if (invoice == null)
                {
                    bool bl = false;
                    // The CA store is consulted only for status 2 or 3. For any other status, a
                    // local miss goes straight to the server prompt.
                    if (selfInfo.status == 2 || selfInfo.status == 3)
                    {
                        // The cancelled and fully reversed states are checked first and end the
                        // lookup with a refusal before the printable states are tried.
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))//撤销
                        {

                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))//全部红冲
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        // The normal and red states are tested independently, so if both answer
                        // "ok", `GetData` runs twice and the red record is the last one saved and
                        // shown. Each found state queries the CA store a second time to get its
                        // data rows.
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))//正常状态
                        {
                            string[][] dataLb = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(dataLb, "");
                            bl = true;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))//红色
                        {
                            string[][] dataLb = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(dataLb, "");
                            bl = true;
                        }
                    }
                    // Reached when the CA store found no printable state, or was not consulted at
                    // all.
                    if (!bl)
                    {
                        DialogResult dialogResult = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            // `datacol` lists the four parameter names, and `data` pairs each name
                            // with its value: user code, invoice code, invoice number and "1" for
                            // `as_getinfo`.
                            BussSend bsend = new BussSend(ref selfInfo);
                            BussStruct bbs = new BussStruct();
                            bbs.bussid = BussID.find_fp;
                            bbs.datacol = new string[][] { 
                                   new string[]{"as_userid"}
                                   ,new string[]{"as_fpdm"}
                                   ,new string[]{"as_fphm"}
                                   ,new string[]{"as_getinfo"}};

                            bbs.data = new string[][] {
                                new string[]{"as_userid",selfInfo.Kpy_ccode}
                                    ,new string[]{"as_fpdm",cboKpdm.Text.Trim()}
                                    ,new string[]{"as_fphm",cboKphm.Text.Trim()}
                                    ,new string[]{"as_getinfo","1"}
                            };
                            // `MsgSend` returns the reply structure, and the reply replaces `bbs`.
                            // Its `retmsg` and `data` are read below.
                            bbs = bsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在服务器上查找，请稍后……", ref bbs);
                            if (bbs.retmsg != "ok")
                            {
                                // An error reply is "err" plus the column separator plus text.
                                // `Substring(3 + sep_col.Length)` removes both, so only the text
                                // follows the prefix message.
                                if (bbs.retmsg.StartsWith("err" + BussStruct.sep_col))
                                {
                                    MessageBox.Show("服务器上没有该发票信息：" + bbs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show("服务器上没有该发票信息：" + bbs.retmsg);
                                    return;
                                }
                            }

                            // `cg` "1" marks the rows as coming from the server, which turns on
                            // the `as_return` checks in `GetData`.
                            GetData(bbs.data, "1");
                        }
                    }
                }
        }
        /// <summary>
        /// Loads the invoice header and line items from the local database into the labels, the
        /// list view and a new `invoice`. If the header is not found, the display and `invoice` are
        /// left untouched.
        /// </summary>
        private void GetFpXX()
        {
            try
            {
                string fpdm=StringUtility.ReplaceString(cboKpdm.Text.Trim());
                string fphm = StringUtility.ReplaceString(cboKphm.Text.Trim());
                // The line items are queried even when the header is missing, but they are used
                // only when it is found.
                wlfp_fpk_bdcja fpxx = BdBIZ.GetFpxx_bdcja(fpdm,fphm, selfInfo.Nsrbm,selfInfo.Kpy_ccode,fpzlbm);
                DataTable dtpm=BdBIZ.GetPmxx_bdcja(fpdm,fphm);
                if (fpxx != null)
                {
                    lblfprq.Text = fpxx.KPRQ.ToString("yyyy-MM-dd");
                    lblFPDM.Text = fpxx.FPDM;
                    lblFPHM.Text = fpxx.FPHM;
                    // The code and number are shown twice on the face: in the header area and in
                    // the second pair of labels.
                    lblJDDM.Text = fpxx.FPDM;
                    lblJDHM.Text = fpxx.FPHM;
                    lblFKFMC.Text = fpxx.FKFMC;
                    lblSKFMC.Text = fpxx.SKFMC;
                    lblFPFZJLX.Text =fpxx.FKFZJLX;
                    lblSKFZJLX.Text = fpxx.SKFZJLX;
                    lblFKFHM.Text = fpxx.FKFZJHM;
                    lblSKFHM.Text = fpxx.SKFZJHM;
                    lblHJDX.Text = fpxx.HJDX.ToString();
                    lblHJJE.Text = fpxx.HJJE.ToString();
                    lblBZ.Text = fpxx.BZ;
                    // The label shows the stored drawer, but the print model below takes the
                    // current user's name from `selfInfo`.
                    lblKPR.Text =fpxx.KPR;
                    lblSwjgmc.Text=selfInfo.Nsr_swjgmc;
                    lblSwjg.Text=selfInfo.Nsr_swjgdm;
                    // Exactly one of the two area marks is shown: `MJLX` "2" marks `lbljzmj`, and
                    // any other value, including null, marks `lbltnmj`.
                    if (fpxx.MJLX == "2")
                    {
                        lbljzmj.Text = "●";
                        lbltnmj.Text = "";
                    }
                    else
                    {
                        lbltnmj.Text = "●";
                        lbljzmj.Text = "";
                    }

                    // `invoice` is assigned before the items are read, so the print checks see a
                    // non-null invoice from this point on.
                    invoice = new InvoiceModelImp_xsbdctyfp();
                    invoice.Kprq = fpxx.KPRQ.ToString("yyyy-MM-dd");
                    invoice.Jddm = fpxx.FPDM;
                    invoice.Jdhm = fpxx.FPHM;
                    invoice.Fkfmc = fpxx.FKFMC;
                    invoice.Skfmc = fpxx.SKFMC;
                    invoice.Fkfzjlx = fpxx.FKFZJLX;
                    invoice.Skfzjlx = fpxx.SKFZJLX;
                    invoice.Fkfzjh = fpxx.FKFZJHM;
                    invoice.Skfzjh = fpxx.SKFZJHM;
                    invoice.Hjjexx = fpxx.HJJE.ToString();
                    invoice.Hjjedx = fpxx.HJDX;
                    invoice.Bz = fpxx.BZ;
                    invoice.Kpr = selfInfo.Kpy_cname;
                    invoice.Zgswjgdm = selfInfo.Nsr_swjgdm;
                    invoice.Zgswjgmc = selfInfo.Nsr_swjgmc;
                    invoice.Mjlx = fpxx.MJLX;
                    List<Brivonor.Bussiness.print.Bdcxx> bdcs = new List<Brivonor.Bussiness.print.Bdcxx>();
                    lsvPm.Items.Clear();
                    // The sub-item order matches the seven list columns: name, number, `BDCLPH`,
                    // `MJ`, `DJ`, `JE`, `KXXZ`. The same values go into the `Bdcxx` print rows.
                    for (int i = 0; i < dtpm.Rows.Count; i++)
                    {
                        ListViewItem li = new ListViewItem();
                        li.SubItems[0].Text = dtpm.Rows[i]["xmmc"].ToString();
                        li.SubItems.Add(dtpm.Rows[i]["xmbh"].ToString());
                        li.SubItems.Add(dtpm.Rows[i]["BDCLPH"].ToString());
                        li.SubItems.Add(dtpm.Rows[i]["MJ"].ToString());
                        li.SubItems.Add(dtpm.Rows[i]["DJ"].ToString());
                        li.SubItems.Add(dtpm.Rows[i]["JE"].ToString());
                        li.SubItems.Add(dtpm.Rows[i]["KXXZ"].ToString());
                        Brivonor.Bussiness.print.Bdcxx bd = new Brivonor.Bussiness.print.Bdcxx();
                        bd.Xmmc = dtpm.Rows[i]["xmmc"].ToString();
                        bd.Xmbh = dtpm.Rows[i]["xmbh"].ToString();
                        bd.Bdclph = dtpm.Rows[i]["BDCLPH"].ToString();
                        bd.Mj = dtpm.Rows[i]["MJ"].ToString();
                        bd.Dj = dtpm.Rows[i]["DJ"].ToString();
                        bd.Je = dtpm.Rows[i]["JE"].ToString();
                        bd.Kxxz = dtpm.Rows[i]["KXXZ"].ToString();
                        // The printed layout draws the item name and number once, from the first line.
                        if (i == 0)
                        {
                            invoice.Xmmc = bd.Xmmc;
                            invoice.Xmbh = bd.Xmbh;
                        }
                        lsvPm.Items.Add(li);
                        bdcs.Add(bd);
                    }
                    invoice.Bdcxx = bdcs;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Turns CA or server rows into one header and a list of items, saves them locally with
        /// `KjBdcjafp`, and then reloads the display with `GetFpXX`. Each row starts with a tag in
        /// column 0.
        /// </summary>
        private void GetData(string[][] data,string cg)
        {
            try
            {
                // Only server replies (`cg` "1") carry `as_return` status rows; CA data skips
                // these checks.
                if (cg == "1")
                {
                    // A first row of `as_return` with any status other than "1" shows the text in
                    // column 2, clears the display and stops.
                    if (data[0][0] == "as_return" && data[0][1] != "1")
                    {
                        System.Windows.Forms.MessageBox.Show((data[0][2]).ToString());
                        FlushData();
                        return;
                    }
                    if (data[0][0] == "as_return" && data[0][1] != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("该发票已作废,不能补打!");
                        FlushData();
                        return;
                    }


                }
                List<wlfp_fpmx_bdcja> wlfpmx = new List<wlfp_fpmx_bdcja>();
                wlfp_fpk_bdcja wlfpk = null;

                for (int i = 0; i < data.Length; i++)
                {

                    // An `as_return` row with status "0" anywhere in a server reply stops the loop
                    // as "not found" before anything is saved.
                    if (cg == "1" && data[i][0] == "as_return" && data[i][1] == "0")
                    {
                        System.Windows.Forms.MessageBox.Show("没找到该发票");
                        FlushData();
                        return;
                    }

                    // Rows whose column 1 is `BussStruct.rowSeperator` are skipped for both the
                    // header and the item tags.
                    if (data[i][0] == "as_fpxx" && data[i][1] != BussStruct.rowSeperator)
                    {
                        wlfpk = new wlfp_fpk_bdcja();
                        wlfpk.FPDM = cboKpdm.Text.Trim();
                        wlfpk.FPHM = cboKphm.Text.Trim();
                        wlfpk.SWJGDM = selfInfo.Nsr_swjgdm;
                        // Header fields are read from `data[1]`, whatever the index of the
                        // `as_fpxx` row, so the header must sit in row 1. Code and number come
                        // from the combo boxes, and the tax office comes from `selfInfo`.
                        wlfpk.FPZLBM = data[1][3].ToString();
                        wlfpk.NSRBM = data[1][6].ToString();
                        wlfpk.FPZT = data[1][7].ToString();
                        wlfpk.FKFMC = data[1][8].ToString();
                        wlfpk.FKFZJLX = data[1][9].ToString();
                        wlfpk.FKFZJHM = data[1][10].ToString();
                        wlfpk.ZBRBZ = data[1][11].ToString();
                        wlfpk.SKFMC = data[1][12].ToString();
                        wlfpk.SKFZJLX = data[1][13].ToString();
                        wlfpk.SKFZJHM = data[1][14].ToString();
                        wlfpk.SKFLXDH = data[1][15].ToString();
                        wlfpk.FBRBZ = data[1][16].ToString();
                        wlfpk.HJJE = Convert.ToDecimal(data[1][17].ToString());
                        wlfpk.HJDX = data[1][18].ToString();
                        // Empty rate and tax columns become 0.00; any other text must parse as
                        // decimal, or the catch below logs the error and nothing is saved.
                        if (data[1][19] != "")
                        {
                            wlfpk.SL = Convert.ToDecimal(data[1][19]);
                        }
                        else
                        {
                            wlfpk.SL = 0.00M;
                        }
                        if (data[1][20] != "")
                        {
                            wlfpk.SE = Convert.ToDecimal(data[1][20]);
                        }
                        else
                        {
                            wlfpk.SE = 0.00M;
                        }
                        wlfpk.WSPZH = data[1][21].ToString();
                        wlfpk.BZ = data[1][22].ToString();
                        wlfpk.KPR = data[1][23].ToString();
                        // CA rows read under status 2 or 3 carry compact digits: columns 24 and 25
                        // are split 4-2-2[-2-2-2] and joined with dashes (and a space and colons
                        // for 24) before `DateTime.Parse`. Server rows go to `DateTime.Parse`
                        // unchanged.
                        if (data[1][24] != "" && (selfInfo.status == 2 || selfInfo.status == 3) && cg != "1")
                        {
                            string asdt = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                            wlfpk.BCRQ = DateTime.Parse(asdt);
                        }
                        else
                        {
                            wlfpk.BCRQ = DateTime.Parse(data[1][24]);
                        }
                        if (data[1][25] != "" && (selfInfo.status == 2 || selfInfo.status == 3) && cg != "1")
                        {
                            string asdt = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                            wlfpk.KPRQ = DateTime.Parse(asdt);
                        }
                        else
                        {
                            wlfpk.KPRQ = DateTime.Parse(data[1][25]);
                        }
                        // `DRCS` is left at its default when column 26 is empty.
                        if (data[1][26] != "")
                        {
                            wlfpk.DRCS = Convert.ToDecimal(data[1][26]);
                        }
                        wlfpk.USERID = data[1][27].ToString();
                        wlfpk.USERNAME = data[1][28].ToString();
                        wlfpk.MJLX= data[1][29].ToString();
                        wlfpk.EXTPROP1 = data[1][30].ToString();
                        wlfpk.EXTPROP2 = data[1][31].ToString();
                        wlfpk.EXTPROP3 = data[1][32].ToString();
                        wlfpk.EXTPROP4 = data[1][33].ToString();
                        wlfpk.EXTPROP5 = data[1][34].ToString();
                        wlfpk.Sbm = data[1][35].ToString();
                        wlfpk.SWJGMC = selfInfo.Nsr_swjgmc;
                    }
                    if (data[i][0] == "as_fpmx" && data[i][1] != BussStruct.rowSeperator)
                    {
                        // One item per `as_fpmx` row, with the serial number in column 1. Blank
                        // amounts and the first two extra numeric fields become zero instead of
                        // failing to parse.
                        wlfp_fpmx_bdcja wlfpm = new wlfp_fpmx_bdcja();
                        wlfpm.ISERIAL = Convert.ToDecimal(data[i][1]);
                        wlfpm.FPDM = cboKpdm.Text.Trim();
                        wlfpm.FPHM = cboKphm.Text.Trim();
                        wlfpm.XMMC = data[i][4].ToString();
                        wlfpm.XMBH = data[i][5].ToString();
                        wlfpm.JSXM = data[i][6].ToString();
                        wlfpm.BDCLPH = data[i][7].ToString();
                        wlfpm.MJ = Convert.ToDecimal(data[i][8].ToString().Trim() == "" ? "0.00" : data[i][8].ToString());
                        wlfpm.DJ = Convert.ToDecimal(data[i][9].ToString().Trim() == "" ? "0.00" : data[i][9].ToString());
                        wlfpm.KXXZ = data[i][10].ToString();
                        wlfpm.JE = Convert.ToDecimal(data[i][11].ToString().Trim() == "" ? "0.00" : data[i][11].ToString());
                        wlfpm.WSPZH = data[i][12].ToString();
                        wlfpm.EXTPROP1 = data[i][13].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][13].ToString());
                        wlfpm.EXTPROP2 = data[i][14].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][14].ToString());
                        wlfpm.EXTPROP3 = data[i][15].ToString();
                        wlfpm.EXTPROP4 = data[i][16].ToString();
                        wlfpm.EXTPROP5 = data[i][17].ToString();

                        wlfpmx.Add(wlfpm);
                    }

                }
                // If no `as_fpxx` row was seen, nothing is saved or shown and no message appears.
                if (wlfpk != null)
                {
                    // A negative return means the save failed. On success, the display is rebuilt
                    // from the database rather than from these rows.
                    int nRet = BdBIZ.KjBdcjafp(wlfpk, wlfpmx,"");
                    if (nRet < 0)
                    {
                        MessageBox.Show("下载发票到本地数据库失败！");
                    }
                    else
                    {
                        GetFpXX();
                    }
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Called at the start of every printed page; it has no body.
        /// </summary>
        private void SetPrintData()
        {
        }

        /// <summary>
        /// Reprints the loaded invoice after a confirmation that shows its code and number. At
        /// least one line item is required.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("您是否确定要补打" + System.Environment.NewLine + "    发票代码:" + invoice.Jddm + System.Environment.NewLine + "    发票号码:" + invoice.Jdhm + System.Environment.NewLine + "这张发票？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // `Bdcxx` was set as a `List<Bdcxx>` by `GetFpXX`, and this cast depends
                        // on that.
                        List<Brivonor.Bussiness.print.Bdcxx> bdcs = (List<Brivonor.Bussiness.print.Bdcxx>)invoice.Bdcxx;
                        if (bdcs.Count > 0)
                        {
                            // The handler is attached only for this one print and detached even if
                            // Print throws. Without that, printDocument1 on the shared selfInfo
                            // would collect one more handler per print and draw the page several
                            // times.
                            PrintService.Print(this.selfInfo.printDocument1, this.printDocument1_PrintPage);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("该发票填写不完整不能打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                // The printer-specific exception is caught before the general one, so printer
                // faults get their own message. Neither is logged.
                System.Windows.Forms.MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception exx)
            {
                System.Windows.Forms.MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + exx.Message);
            }
           
        }

        /// <summary>
        /// The text label and the picture box share one reprint path; F3 and F9 also come here.
        /// </summary>
        private void labelSave_Click(object sender, EventArgs e)
        {
            pictureBoxSave_Click(sender,e);
        }

        /// <summary>
        /// Draws one page through `PrintService.printManager`, passing the current `invoice` and
        /// the printer name from the shared print document.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            SetPrintData();
            PrintService.printManager(this.invoice, PrinterFactory.getPrintName(this.selfInfo.printDocument1), e, this.selfInfo.printDocument1);
        }

        /// <summary>
        /// Walks a container's children depth-first. Containers are only recursed into, and every
        /// other control gets `cl_KeyUp`. The combo boxes therefore have this handler in addition
        /// to their own `KeyUp` handlers, which were attached earlier in `InitializeComponent` and
        /// run first.
        /// </summary>
        private void AddKeyUpHandlers(Control cl)
        {
            try
            {
                foreach (Control c in cl.Controls)
                {
                    if (c is System.Windows.Forms.TabControl || c is Panel || c is GroupBox)
                    {
                        AddKeyUpHandlers(c);
                    }
                    else
                    {
                        c.KeyUp += new KeyEventHandler(cl_KeyUp);

                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Each key is tested separately, so one press triggers at most one action.
        /// </summary>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1) //F1-帮助
                {
                    MessageBox.Show("help");
                }
                if (e.KeyCode == Keys.F2) //F2-查看发票
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyCode == Keys.F3) //F3-补打发票
                {
                    labelSave_Click(sender, e);
                }
                if (e.KeyCode == Keys.F4) //F4-页面设置
                {
                    lblPrintPage_Click(sender,e);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Selecting all on entry lets typing replace the previous code or prompt text in one go.
        /// </summary>
        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            cboKpdm.SelectAll();
        }

        /// <summary>
        /// Enter reloads numbers for the typed code, the same way as
        /// `cboKpdm_SelectedIndexChanged`, but it also checks for null, moves focus on success and
        /// reports a miss.
        /// </summary>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(),selfInfo.Kpy_ccode,selfInfo.Nsrbm);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                    cboKphm.Focus();
                }
                else
                {
                    // The message is left in the code box and selected so the next keystroke
                    // overwrites it. Its length is not 12, so a lookup started before it is
                    // replaced fails the format check.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    FlushData();
                }
            }
            // Right arrow jumps to the number box; F9 reprints and F10 looks up, the same as F3
            // and F2.
            if (e.KeyCode == Keys.Right)
            {
                cboKphm.Focus();
            }
            if (e.KeyCode == Keys.F9)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                lblSave_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter looks up the typed number. Left or Right returns focus to the code box.
        /// </summary>
        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lblSave_Click(sender, e);
            }
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                cboKpdm.Focus();
            }
            if (e.KeyCode == Keys.F9)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                lblSave_Click(sender, e);
            }
        }
        /// <summary>
        /// Blanks every data label and the item list and drops `invoice`, so reprint refuses until
        /// the next successful lookup. The two combo boxes keep their text.
        /// </summary>
        private void FlushData()
        {
            lblfprq.Text = "";
            lblFPDM.Text = "";
            lblFPHM.Text = "";
            lblJDDM.Text = "";
            lblJDHM.Text = "";
            lblFKFMC.Text = "";
            lblSKFMC.Text = "";
            lblFPFZJLX.Text = "";
            lblSKFZJLX.Text = "";
            lblFKFHM.Text = "";
            lblSKFHM.Text = "";
            lblHJDX.Text = "";
            lblHJJE.Text = "";
            lblBZ.Text = "";
            lblKPR.Text = "";
            lblSwjg.Text = "";
            lblSwjgmc.Text = "";
            lbltnmj.Text = "";
            lbljzmj.Text = "";
            invoice = null;
            lsvPm.Items.Clear();
        }

        /// <summary>
        /// Page-setup handler reached from the hidden label and from F4; it has no body.
        /// </summary>
        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }
    }
}
