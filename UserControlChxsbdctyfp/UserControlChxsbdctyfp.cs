/*
 * Lets the user pick an existing record by cboYFPDM and cboYFPHM, shows it with negated totals,
 * takes a new code and number from cboFPDM and txthm, and on confirmation sends a negating copy to
 * the server and stores it locally. Load checks the user's rights and the allowed amount in fsje,
 * then fills the code combos. get_yfpstate loads bdcja and list and binds them, which sets CH_BZ
 * to 1. get_fpstate checks the new number. The save in c_click needs both checks to pass and CH_BZ
 * to be 1. InitPage clears this shared state after a success or a failed check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using log4net;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public class UserControlChxsbdctyfp : UserControl
    {
        /// <summary>
        /// Runs every lookup and check on this screen: the number lists, the loading of the record,
        /// the format and status checks, the amount check and the local insert.
        /// </summary>
        private ZfChBIZ chbiz = new ZfChBIZ();
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Holds the loaded record's header; GetCHFPXX later overwrites its fields in place with
        /// the new code and number before it is sent.
        /// </summary>
        private wlfp_fpk_bdcja bdcja;
        /// <summary>
        /// Holds the detail rows of the loaded record, one per row shown in lsvPm; InitPage sets it
        /// to null.
        /// </summary>
        private List<wlfp_fpmx_bdcja> list = new List<wlfp_fpmx_bdcja>();
        private string nsrbm;
        private string ccode;
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set once in Load from the current time and passed to select_CHBDCJAFPHM whenever
        /// cboYFPDM changes.
        /// </summary>
        private string time;
        /// <summary>
        /// A single-space filler sent for every server column that this screen leaves blank.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly int TEXT_LEN = 20;
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        /// <summary>
        /// Set to 1 only at the end of a BindData that completes; InitPage and any failed
        /// get_fpstate set it back to 0, and c_click saves only while it is 1.
        /// </summary>
        private int CH_BZ;
        /// <summary>
        /// Empty text used by InitPage to clear the number inputs.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Passed to every check on this screen and matched against Is_fpzlbm in Load to pick fsje.
        /// </summary>
        private string fpzlbm = "20";
        /// <summary>
        /// Allowed amount for this fpzlbm, taken from selfInfo in Load and passed to
        /// YZ_KCHFSJE_Bdcja before each save; it stays 0.00 if no entry matches.
        /// </summary>
        private decimal fsje = 0.00m;
        private IContainer components;
        private Panel panelTMiddle;
        private PictureBox pictureBox1;
        private Label lblSave;
        private PictureBox picSave;
        private Label lblTLeft;
        private Label lblDRight;
        private Label lblDleft;
        private Label lblMLeft;
        private Label lblMRight;
        private PrintDocument printDocument1;
        private Panel panelMain;
        private Label lblDDOWN;
        private Label lblDTop;
        private Label lblMTop;
        private Label lblMDown;
        private Label lblTRight;
        private Panel panelXSBDCTYFP;
        private Panel panelTitle;
        private ComboBox cboYFPDM;
        private Label label4;
        private ComboBox cboFPDM;
        private TextBox txthm;
        private Label label13;
        private Label label14;
        private ComboBox cboYFPHM;
        private Label label3;
        private Label lblKPR;
        private Label lblFPHM;
        private Label lblFPDM;
        private Label lblJQHM;
        private Label lblJDHM;
        private Label lblJDDM;
        private Label lblMM;
        private Label lblSKFZJLX;
        private Label lblFKFHM;
        private Label lblFPFZJLX;
        private Label lblSKFMC;
        private Label lblFKFMC;
        private Label lblSWJGDM;
        private Label lblSWJGMC;
        private Label lblBZ;
        private Label lblHJJE;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label2;
        private Label label6;
        private Label label7;
        private ListView lsvPm;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Label lblKPRQ;
        private Label lblHJDX;
        private Label lblSKFHM;
        private Label lblTN;
        private Label lblJZ;

        /// <summary>
        /// Keeps the user info and its nsrbm and ccode for later queries, then wires the handlers
        /// by control type instead of one control at a time.
        /// </summary>
        public UserControlChxsbdctyfp(ClassUserInfo f)
        {
            this.InitializeComponent();
            this.selfInfo = f;
            this.nsrbm = this.selfInfo.Nsrbm;
            this.ccode = this.selfInfo.Kpy_ccode;
            // Every Label in panelTitle goes to c_click and every PictureBox to ct_click; each
            // handler then filters by control name.
            foreach (Control control in this.panelTitle.Controls)
            {
                if (control is Label)
                    control.Click += new EventHandler(this.c_click);
                if (control is PictureBox)
                    control.Click += new EventHandler(this.ct_click);
            }
            // Each ComboBox in panelTMiddle gets both handlers, so a combo change runs
            // c_SelectedIndexChanged and c_TextChanged. The TextBox gets only the text handler.
            foreach (Control control in this.panelTMiddle.Controls)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndexChanged += new EventHandler(this.c_SelectedIndexChanged);
                    control.TextChanged += new EventHandler(this.c_TextChanged);
                }
                if (control is TextBox)
                    control.TextChanged += new EventHandler(this.c_TextChanged);
            }
        }

        /// <summary>
        /// Shared by all three combos. It always refreshes yfpdm and yfphm first, then branches on
        /// the combo's name.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.yfpdm = this.cboYFPDM.Text.Trim().ToString();
                this.yfphm = this.cboYFPHM.Text.Trim().ToString();
                // The check uses the exact runtime type name, so a control of a type derived from
                // ComboBox would be skipped.
                if (!sender.GetType().Name.Equals("ComboBox"))
                    return;
                ComboBox comboBox = (ComboBox)sender;
                // A non-empty cboYFPDM refills cboYFPHM with the fphm column of the rows found for
                // that code, nsrbm, ccode and the month kept in time.
                if (comboBox.Name.Equals("cboYFPDM") && this.yfpdm.Length > 0)
                {
                    this.cboYFPHM.Items.Clear();
                    foreach (DataRow dataRow in this.chbiz.select_CHBDCJAFPHM(this.yfpdm, this.nsrbm, this.ccode, this.time).Rows)
                        this.cboYFPHM.Items.Add(dataRow["fphm"].ToString());
                }
                // Only cboFPDM goes on past here; it fetches the next number for the chosen code.
                if (!comboBox.Name.Equals("cboFPDM"))
                    return;
                this.fpdm = this.cboFPDM.Text.Trim().ToString();
                // Cleared first so an empty code leaves no number from an earlier code.
                this.fphm = "";
                if (this.fpdm.Length <= 0)
                    return;
                // Setting txthm.Text below fires c_TextChanged, which checks the number with
                // get_fpstate when it has 8 characters.
                this.fphm = this.chbiz.select_CHFPHM(this.ccode, this.fpdm);
                this.txthm.Text = this.fphm;
                this.lblFPDM.Text = this.fpdm;
                this.lblFPHM.Text = this.fphm;
                this.lblJDDM.Text = this.fpdm;
                this.lblJDHM.Text = this.fphm;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by all labels in panelTitle; only lblSave starts the save.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                if (!sender.GetType().Name.Equals("Label"))
                    return;
                Label label = (Label)sender;
                // get_yfpstate runs first and reloads and rebinds the record. Because of
                // short-circuit evaluation, get_fpstate runs only if that succeeds.
                if (!label.Name.Equals("lblSave") || !this.get_yfpstate() || !this.get_fpstate())
                    return;
                // get_yfpstate returns true even when BindData caught an exception and reset the
                // page, so CH_BZ and bdcja are checked again here.
                if (this.CH_BZ != 1 || this.bdcja == null)
                    return;
                if (this.list == null)
                    return;
                if (DialogResult.Yes != MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                // A result of 0 from the amount check against fsje stops the save.
                if (this.chbiz.YZ_KCHFSJE_Bdcja(this.bdcja, this.fsje) == 0)
                    return;
                // Moves the new code and number, the times and the user onto bdcja. The original
                // number and code go into EXTPROP1 and EXTPROP2.
                this.GetCHFPXX();
                if (this.list == null || this.list.Count < 1)
                {
                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                }
                else
                {
                    BussSend bussSend = new BussSend(ref this.selfInfo);
                    BussStruct pkg_req = new BussStruct();
                    pkg_req.bussid = BussID.save;
                    // Three column-name rows, each starting with its section tag. The data rows
                    // below must start with the same tag and give values in this exact order: 36
                    // header fields and 19 detail fields.
                    pkg_req.datacol = new string[3][] {
                        new string[1]{ "as_userid" },
                        new string[37]
                        {
                          "as_fpxx",
                          "fpdm",
                          "fphm",
                          "fpzlbm",
                          "swjgdm",
                          "swjgmc",
                          "nsrbm",
                          "fpzt",
                          "fkfmc",
                          "fkfzjlx",
                          "fkfzjhm",
                          "zbrbz",
                          "skfmc",
                          "skfzjlx",
                          "skfzjhm",
                          "skflxdh",
                          "fbrbz",
                          "hjje",
                          "hjdx",
                          "sl",
                          "se",
                          "wspzh",
                          "bz",
                          "kpr",
                          "bcrq",
                          "kprq",
                          "drcs",
                          "userid",
                          "username",
                          "mjlx",
                          "extprop1",
                          "extprop2",
                          "extprop3",
                          "extprop4",
                          "extprop5",
                          "sbm",
                          "cdeje"
                        },
                        new string[20]
                        {
                          "as_fpmx",
                          "iserial",
                          "fpdm",
                          "fphm",
                          "xmmc",
                          "xmbh",
                          "jsxm",
                          "bdclph",
                          "mj",
                          "dj",
                          "kxxz",
                          "je",
                          "wspzh",
                          "extprop1",
                          "extprop2",
                          "extprop3",
                          "extprop4",
                          "extprop5",
                          "zmdm",
                          "cdeje"
                        }
                    };
                    // One user row, one header row, one row per detail and one separator between
                    // each pair of details gives 2n+1 rows; for 3 details that is 7.
                    pkg_req.data = new string[this.list.Count * 2 - 1 + 2][];
                    pkg_req.data[0] = new string[2]
                    {
            "as_userid",
            this.selfInfo.Kpy_ccode
                    };
                    // Values follow the as_fpxx names one by one; the kprq slot takes BCRQ, which
                    // GetCHFPXX set from Sys_Timer.CurTime just like KPRQ, and cdeje is sent as
                    // "0.00".
                    pkg_req.data[1] = new string[37]
                    {
            "as_fpxx",
            this.bdcja.FPDM,
            this.bdcja.FPHM,
            this.bdcja.FPZLBM,
            this.bdcja.SWJGDM,
            this.bdcja.SWJGMC,
            this.bdcja.NSRBM,
            this.bdcja.FPZT,
            this.bdcja.FKFMC,
            this.bdcja.FKFZJLX,
            this.bdcja.FKFZJHM,
            this.bdcja.ZBRBZ,
            this.bdcja.SKFMC,
            this.bdcja.SKFZJLX,
            this.bdcja.SKFZJHM,
            this.bdcja.SKFLXDH,
            this.bdcja.FBRBZ,
            this.bdcja.HJJE.ToString(),
            this.bdcja.HJDX,
            this.bdcja.SL.ToString("0.00"),
            this.bdcja.SE.ToString("0.00"),
            this.bdcja.WSPZH,
            this.bdcja.BZ,
            this.bdcja.KPR,
            this.bdcja.BCRQ.ToString("yyyyMMddHHmmss"),
            this.bdcja.BCRQ.ToString("yyyyMMddHHmmss"),
            this.bdcja.DRCS.ToString(),
            this.bdcja.USERID,
            this.bdcja.USERNAME,
            this.bdcja.MJLX,
            this.bdcja.EXTPROP1,
            this.bdcja.EXTPROP2,
            this.bdcja.EXTPROP3,
            this.bdcja.EXTPROP4,
            this.bdcja.EXTPROP5,
            this.bdcja.Sbm,
            "0.00"
                    };
                    // row starts at 2 because slots 0 and 1 hold the user row and the header row.
                    int i = 0;
                    int row = 2;
                    for (; i < this.list.Count; ++i)
                    {
                        // Each detail after the first is preceded by a separator row, so none
                        // comes before the first detail or after the last.
                        if (i > 0)
                        {
                            pkg_req.data[row] = new string[2]
                            {
                "as_fpmx",
                BussStruct.rowSeperator
                            };
                            ++row;
                        }
                        // The detail rows take fpdm and fphm from bdcja, which now carry the new
                        // code and number, and fill the last seven columns with the single-space
                        // filler.
                        pkg_req.data[row] = new string[20]
                        {
              "as_fpmx",
              this.list[i].ISERIAL.ToString(),
              this.bdcja.FPDM,
              this.bdcja.FPHM,
              this.list[i].XMMC,
              this.list[i].XMBH,
              this.list[i].JSXM,
              this.list[i].BDCLPH,
              this.list[i].MJ.ToString(),
              this.list[i].DJ.ToString(),
              this.list[i].KXXZ,
              this.list[i].JE.ToString(),
              this.list[i].WSPZH,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL,
              TI_SHI_ONE_NULL
                        };
                        ++row;
                    }
                    // selfInfo and the request go by ref; the send runs with the given wait
                    // message.
                    BussStruct pkg_ret = bussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref pkg_req);
                    // Only the exact text "ok" counts as success. An "err" reply followed by the
                    // column separator is shown without that prefix.
                    if (pkg_ret.retmsg != "ok")
                    {
                        if (pkg_ret.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                            MessageBox.Show("发票保存失败：" + pkg_ret.retmsg.Substring(3 + BussStruct.sep_col.Length));
                        else
                            MessageBox.Show("发票保存失败：" + pkg_ret.retmsg);
                    }
                    else
                    {
                        // The local insert runs only after the server accepted the save; a result
                        // of -1 or lower ends the save with no message.
                        if (this.chbiz.InsertBdcjafp(this.bdcja, this.list, 0, "", "", "") <= -1)
                            return;
                        MessageBox.Show("冲红成功！");
                        // Removes the used original number so it is no longer offered in cboYFPHM,
                        // then resets the page.
                        this.cboYFPHM.Items.Remove(this.yfphm);
                        this.InitPage();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Only a PictureBox named pictureBoxClose closes this tab; the other pictures in
        /// panelTitle, picSave included, reach this handler but do nothing.
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (!sender.GetType().Name.Equals("PictureBox"))
                    return;
                PictureBox pictureBox = (PictureBox)sender;
                if (!pictureBox.Name.Equals("pictureBoxClose"))
                    return;
                ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Handles typing in txthm and text changes in the combos. A handled TextBox falls through
        /// to the ComboBox check, which then returns.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox textBox = (TextBox)sender;
                    if (textBox.Name.Equals("txthm"))
                    {
                        this.fpdm = this.cboFPDM.Text.Trim().ToString();
                        this.fphm = this.txthm.Text.ToString();
                        this.lblFPHM.Text = this.txthm.Text.ToString();
                        this.lblJDHM.Text = this.txthm.Text.ToString();
                        // Called on every change to txthm, including changes made in code.
                        this.txthm.Focus();
                        // 8 is txthm's MaxLength, so the check runs once the number is complete.
                        // On failure the box is cleared, which fires this handler again with empty
                        // text and stops there.
                        if (this.txthm.Text.Length == 8 && !this.get_fpstate())
                            this.txthm.Text = "";
                    }
                }
                if (!sender.GetType().Name.Equals("ComboBox"))
                    return;
                ComboBox comboBox = (ComboBox)sender;
                // At 8 characters, cboYFPHM's MaxLength, the record is loaded and bound or the
                // page is reset; the return value is not needed here.
                if (comboBox.Name.Equals("cboYFPHM") && comboBox.Text.Length == 8)
                    this.get_yfpstate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ex);
            }
        }

        /// <summary>
        /// Puts the screen back to having no record loaded: CH_BZ 0 and bdcja and list null, so no
        /// save can run until get_yfpstate binds a record again.
        /// </summary>
        private void InitPage()
        {
            try
            {
                this.CH_BZ = 0;
                this.bdcja = null;
                this.list = null;
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                this.lsvPm.Items.Clear();
                this.lsvPm.Visible = false;
                // Clearing these texts fires c_TextChanged with empty text, which starts no check.
                this.cboYFPHM.Text = TI_SHI_NULL;
                this.txthm.Text = TI_SHI_NULL;
                if (this.cboYFPHM.Text.Trim().ToString() != "")
                    this.cboYFPHM.Items.Remove(this.cboYFPHM.Text.Trim().ToString());
                // Clears every control whose name begins with "lbl", such as lblHJJE, and keeps
                // the fixed lines such as label11, whose name begins with "lab".
                foreach (Control control in this.panelXSBDCTYFP.Controls)
                {
                    if (control.Name.Substring(0, 3).Equals("lbl"))
                        control.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }

        /// <summary>
        /// Needs a non-null bdcja, which c_click checks. It turns the loaded record into the
        /// negating one by writing over its fields.
        /// </summary>
        private void GetCHFPXX()
        {
            this.bdcja.FPDM = this.cboFPDM.Text.ToString().Trim();
            this.bdcja.FPHM = this.txthm.Text.ToString().Trim();
            this.bdcja.BCRQ = Sys_Timer.CurTime;
            this.bdcja.KPRQ = Sys_Timer.CurTime;
            this.bdcja.USERID = this.selfInfo.Kpy_ccode;
            this.bdcja.BZ = TI_SHI_ONE_NULL;
            this.bdcja.HJDX = this.lblHJDX.Text.ToString().Trim();
            // Reads back the text BindData wrote. A loaded HJJE of 1500.00 shows as "-1500.00" and
            // is stored as -1500.00; HJDX also takes the shown text, with its prefix.
            if (this.lblHJJE.Text != "")
                this.bdcja.HJJE = Convert.ToDecimal(this.lblHJJE.Text);
            this.bdcja.USERNAME = this.selfInfo.Kpy_cname;
            // The original number and code are kept in EXTPROP1 and EXTPROP2 of the new record.
            this.bdcja.EXTPROP1 = this.cboYFPHM.Text.ToString().Trim();
            this.bdcja.EXTPROP2 = this.cboYFPDM.Text.ToString().Trim();
            this.bdcja.EXTPROP3 = TI_SHI_ONE_NULL;
            this.bdcja.EXTPROP4 = TI_SHI_ONE_NULL;
            this.bdcja.EXTPROP5 = TI_SHI_ONE_NULL;
            this.bdcja.Sbm = TI_SHI_ONE_NULL;
        }

        /// <summary>
        /// Fills the form from the loaded header and details. It returns without changes if either
        /// is null.
        /// </summary>
        private void BindData(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                if (bdcja == null || list == null)
                    return;
                this.lsvPm.Visible = true;
                // An MJLX of "1" marks lblTN; any other value marks lblJZ, and the other mark is
                // cleared.
                if (bdcja.MJLX == "1")
                {
                    this.lblTN.Text = "●";
                    this.lblJZ.Text = "";
                }
                else
                {
                    this.lblJZ.Text = "●";
                    this.lblTN.Text = "";
                }
                this.lblSWJGDM.Text = bdcja.SWJGDM;
                this.lblSWJGMC.Text = bdcja.SWJGMC;
                this.lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                this.lblFPDM.Text = bdcja.FPDM;
                this.lblFPFZJLX.Text = bdcja.FKFZJLX;
                this.lblFKFMC.Text = bdcja.FKFMC;
                this.lblSKFMC.Text = bdcja.SKFMC;
                this.lblSKFZJLX.Text = bdcja.SKFZJLX;
                this.lblFKFHM.Text = bdcja.FKFZJHM;
                this.lblSKFHM.Text = bdcja.SKFZJHM;
                // Totals are shown with a negative prefix; GetCHFPXX reads them back from these
                // labels.
                this.lblHJDX.Text = "负" + bdcja.HJDX.ToString();
                this.lblHJJE.Text = "-" + bdcja.HJJE.ToString();
                this.lblBZ.Text = bdcja.BZ;
                this.lblKPR.Text = bdcja.KPR;
                this.lblMM.Text = bdcja.Sbm;
                this.lsvPm.Items.Clear();
                // Each row gives 7 cells in the order of the 7 columns of lsvPm: XMMC, XMBH,
                // BDCLPH, MJ, DJ, JE, KXXZ.
                for (int index = 0; index < list.Count; ++index)
                {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.SubItems[0].Text = list[index].XMMC.ToString();
                    listViewItem.SubItems.Add(list[index].XMBH.ToString());
                    listViewItem.SubItems.Add(list[index].BDCLPH.ToString());
                    listViewItem.SubItems.Add(list[index].MJ.ToString());
                    listViewItem.SubItems.Add(list[index].DJ.ToString());
                    listViewItem.SubItems.Add(list[index].JE.ToString());
                    listViewItem.SubItems.Add(list[index].KXXZ.ToString());
                    this.lsvPm.Items.Add(listViewItem);
                }
                // Set last, so a row that throws leaves CH_BZ unchanged and the catch resets the
                // page.
                this.CH_BZ = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                // A failed bind clears everything, so no half-filled record can be saved.
                this.InitPage();
            }
        }

        /// <summary>
        /// Checks the original code and number and, if they pass, loads and binds the record. A
        /// failed check resets the page.
        /// </summary>
        private bool get_yfpstate()
        {
            bool flag = false;
            this.yfpdm = this.cboYFPDM.Text.Trim().ToString();
            this.yfphm = this.cboYFPHM.Text.Trim().ToString();
            // A result of 0 from the format check fails at once.
            if (this.chbiz.YZ_FPGS(this.yfpdm, this.yfphm, this.Name, this.fpzlbm, 0) == 0)
            {
                this.InitPage();
                return false;
            }
            // Only a result of 1 from this check lets the record load; any other value resets the
            // page.
            if (this.chbiz.YZ_CH_TISHI("", "", this.yfpdm, this.yfphm, this.selfInfo, this.Name, this.fpzlbm, 0, 100) == 1)
            {
                // Header and details are fetched separately with the same keys, then bound
                // together.
                this.bdcja = this.chbiz.select_BDCJA(this.yfpdm, this.yfphm, this.bdcja, this.selfInfo, this.Name, this.fpzlbm, 0);
                this.list = this.chbiz.select_BDCJAMX(this.yfpdm, this.yfphm, this.list, this.selfInfo, this.Name, this.fpzlbm, 0);
                this.BindData(this.bdcja, this.list);
                flag = true;
            }
            else
            {
                this.InitPage();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks the new code and number from cboFPDM and txthm. The number is not trimmed, unlike
        /// the code.
        /// </summary>
        private bool get_fpstate()
        {
            bool flag = false;
            this.fpdm = this.cboFPDM.Text.Trim().ToString();
            this.fphm = this.txthm.Text.ToString();
            // The format check passes on 1 and the second check passes on 0; the codes differ
            // between the two calls.
            if (this.chbiz.YZ_CHFPGS(this.fpdm, this.fphm, this.Name, this.fpzlbm, 0) == 1)
            {
                // On a failed second check the entered number stays, but CH_BZ drops to 0 and the
                // save is blocked.
                if (this.chbiz.YZ_CH_FPHMTISHI(this.fpdm, this.fphm, this.selfInfo, this.Name, this.fpzlbm, 100) == 0)
                {
                    flag = true;
                }
                else
                {
                    this.CH_BZ = 0;
                    flag = false;
                }
            }
            else
            {
                // On a failed format check the number is cleared from txthm and lblFPHM.
                this.txthm.Text = "";
                this.lblFPHM.Text = "";
                this.CH_BZ = 0;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Order matters: the page is reset and time is set before any combo is filled. Each
        /// refusal disables panelMain so nothing can be entered.
        /// </summary>
        private void UserControlChxsbdctyfp_Load(object sender, EventArgs e)
        {
            try
            {
                WlfpBIZ.IUserControlAddBBH(this, this.panelTitle, this.Name, 0, " ");
                // Sets cboYFPDM to (83, 5), the same point InitializeComponent gives it, after
                // IUserControlAddBBH has worked on panelTitle.
                this.cboYFPDM.Location = new Point(83, 5);
                this.InitPage();
                // The month's pattern for the original-number query.
                this.time = ZfChBIZ.MonthPattern(Sys_Timer.CurTime);
                // A Sdhbz of "1" shows a message and disables the screen without checking amounts.
                if (this.selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    this.panelMain.Enabled = false;
                }
                else
                {
                    if (this.selfInfo.sdhAuth.Id_kkfsje == null)
                    {
                        MessageBox.Show("您当前没有可用可开负数金额！");
                        this.panelMain.Enabled = false;
                    }
                    else
                    {
                        // Is_fpzlbm and Id_kkfsje are read in parallel by index. With Is_fpzlbm
                        // {"10","20"} and Id_kkfsje {500, 0}, index 1 matches, fsje becomes 0 and
                        // the screen is disabled.
                        for (int index = 0; index < this.selfInfo.sdhAuth.Id_kkfsje.Length; ++index)
                        {
                            if (this.selfInfo.sdhAuth.Is_fpzlbm[index] == this.fpzlbm)
                            {
                                this.fsje = this.selfInfo.sdhAuth.Id_kkfsje[index];
                                if (this.fsje <= 0)
                                {
                                    MessageBox.Show("您当前没有可用可开负数金额！");
                                    this.panelMain.Enabled = false;
                                    return;
                                }
                            }
                        }
                        // When LoadFPDM returns true the screen stays enabled with both code
                        // combos filled; when it returns false the screen is disabled.
                        if (this.chbiz.LoadFPDM(this.fpzlbm, this.nsrbm, this.ccode, this.cboYFPDM, this.cboFPDM, 0))
                            return;
                        this.panelMain.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Frees the designer's components before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txthm and cboYFPHM have a MaxLength of 8, which the length checks in
        /// c_TextChanged rely on. cboFPDM is a drop-down list, so its text always comes from the
        /// items LoadFPDM adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTMiddle = new Panel();
            this.cboFPDM = new ComboBox();
            this.txthm = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.cboYFPHM = new ComboBox();
            this.label3 = new Label();
            this.cboYFPDM = new ComboBox();
            this.label4 = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblSave = new Label();
            this.picSave = new PictureBox();
            this.lblTLeft = new Label();
            this.lblDRight = new Label();
            this.lblDleft = new Label();
            this.lblMLeft = new Label();
            this.lblMRight = new Label();
            this.printDocument1 = new PrintDocument();
            this.panelMain = new Panel();
            this.lblDDOWN = new Label();
            this.lblDTop = new Label();
            this.lblMTop = new Label();
            this.lblMDown = new Label();
            this.lblTRight = new Label();
            this.panelXSBDCTYFP = new Panel();
            this.lblTN = new Label();
            this.lblJZ = new Label();
            this.lblSKFHM = new Label();
            this.lblHJDX = new Label();
            this.lblKPRQ = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lsvPm = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.lblSWJGDM = new Label();
            this.lblSWJGMC = new Label();
            this.lblBZ = new Label();
            this.lblHJJE = new Label();
            this.lblSKFMC = new Label();
            this.lblFKFMC = new Label();
            this.lblSKFZJLX = new Label();
            this.lblFKFHM = new Label();
            this.lblFPFZJLX = new Label();
            this.lblMM = new Label();
            this.lblJQHM = new Label();
            this.lblJDHM = new Label();
            this.lblJDDM = new Label();
            this.lblKPR = new Label();
            this.lblFPHM = new Label();
            this.lblFPDM = new Label();
            this.panelTitle = new Panel();
            this.panelTMiddle.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.picSave).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelXSBDCTYFP.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            this.panelTMiddle.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.panelTMiddle.BackgroundImage = global::UserControlChxsbdctyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label13);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new Point(16, 10);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new Size(866, 36);
            this.panelTMiddle.TabIndex = 24;
            this.cboFPDM.BackColor = Color.FromArgb(255, 242, 249, 255);
            this.cboFPDM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new Point(436, 5);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new Size(99, 20);
            this.cboFPDM.TabIndex = 109;
            this.txthm.BackColor = Color.FromArgb(255, 242, 249, 255);
            this.txthm.Location = new Point(598, 4);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new Size(78, 21);
            this.txthm.TabIndex = 108;
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(541, 11);
            this.label13.Name = "label13";
            this.label13.Size = new Size(53, 12);
            this.label13.TabIndex = 107;
            this.label13.Text = "发票号码";
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(376, 10);
            this.label14.Name = "label14";
            this.label14.Size = new Size(53, 12);
            this.label14.TabIndex = 106;
            this.label14.Text = "发票代码";
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = Color.FromArgb(255, 242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new Point(266, 6);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new Size(103, 20);
            this.cboYFPHM.TabIndex = 105;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(194, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 104;
            this.label3.Text = "原发票号码";
            this.cboYFPDM.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = Color.FromArgb(255, 242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new Point(83, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new Size(97, 20);
            this.cboYFPDM.TabIndex = 103;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(11, 11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 102;
            this.label4.Text = "原发票代码";
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlChxsbdctyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new Point(2, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.TabIndex = 188;
            this.pictureBox1.TabStop = false;
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = Color.Transparent;
            this.lblSave.Cursor = Cursors.Hand;
            this.lblSave.ForeColor = Color.White;
            this.lblSave.Location = new Point(66, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new Size(29, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "冲红";
            this.picSave.BackColor = Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChxsbdctyfp.Properties.Resources.bc;
            this.picSave.Location = new Point(37, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            this.lblTLeft.Image = global::UserControlChxsbdctyfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new Point(10, 10);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new Size(7, 36);
            this.lblTLeft.TabIndex = 25;
            this.lblDRight.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right));
            this.lblDRight.BackColor = Color.FromArgb(104, 179, 236);
            this.lblDRight.Location = new Point(889, 45);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new Size(1, 525);
            this.lblDRight.TabIndex = 31;
            this.lblDRight.Text = "label1";
            this.lblDleft.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblDleft.BackColor = Color.FromArgb(104, 179, 236);
            this.lblDleft.Location = new Point(10, 45);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new Size(1, 525);
            this.lblDleft.TabIndex = 30;
            this.lblDleft.Text = "label1";
            this.lblMLeft.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblMLeft.BackColor = Color.FromArgb(104, 179, 236);
            this.lblMLeft.Location = new Point(0, 0);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            this.lblMRight.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right));
            this.lblMRight.BackColor = Color.FromArgb(104, 179, 236);
            this.lblMRight.Location = new Point(897, 0);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new Size(1, 580);
            this.lblMRight.TabIndex = 29;
            this.panelMain.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.panelMain.BackColor = Color.FromArgb(255, 242, 249, 255);
            this.panelMain.Controls.Add(this.lblDDOWN);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.lblDRight);
            this.panelMain.Controls.Add(this.lblDleft);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.lblMLeft);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Controls.Add(this.lblTRight);
            this.panelMain.Controls.Add(this.lblTLeft);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelXSBDCTYFP);
            this.panelMain.Location = new Point(-1, 39);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(898, 580);
            this.panelMain.TabIndex = 30;
            this.lblDDOWN.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.lblDDOWN.BackColor = Color.FromArgb(104, 179, 236);
            this.lblDDOWN.Location = new Point(10, 570);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new Size(880, 1);
            this.lblDDOWN.TabIndex = 33;
            this.lblDDOWN.Text = "label3";
            this.lblDTop.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.lblDTop.BackColor = Color.FromArgb(104, 179, 236);
            this.lblDTop.Location = new Point(10, 45);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new Size(880, 1);
            this.lblDTop.TabIndex = 32;
            this.lblDTop.Text = "label2";
            this.lblMTop.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.lblMTop.BackColor = Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new Point(0, 0);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new Size(898, 1);
            this.lblMTop.TabIndex = 26;
            this.lblMDown.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.lblMDown.BackColor = Color.FromArgb(104, 179, 236);
            this.lblMDown.Location = new Point(0, 579);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new Size(898, 1);
            this.lblMDown.TabIndex = 27;
            this.lblTRight.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lblTRight.Image = global::UserControlChxsbdctyfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new Point(883, 10);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new Size(7, 36);
            this.lblTRight.TabIndex = 26;
            this.panelXSBDCTYFP.BackColor = Color.Transparent;
            this.panelXSBDCTYFP.BackgroundImage = global::UserControlChxsbdctyfp.Properties.Resources.销售不动产统一发票自开;
            this.panelXSBDCTYFP.Controls.Add(this.lblTN);
            this.panelXSBDCTYFP.Controls.Add(this.lblJZ);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblHJDX);
            this.panelXSBDCTYFP.Controls.Add(this.lblKPRQ);
            this.panelXSBDCTYFP.Controls.Add(this.label11);
            this.panelXSBDCTYFP.Controls.Add(this.label10);
            this.panelXSBDCTYFP.Controls.Add(this.label9);
            this.panelXSBDCTYFP.Controls.Add(this.label2);
            this.panelXSBDCTYFP.Controls.Add(this.label6);
            this.panelXSBDCTYFP.Controls.Add(this.label7);
            this.panelXSBDCTYFP.Controls.Add(this.lsvPm);
            this.panelXSBDCTYFP.Controls.Add(this.lblSWJGDM);
            this.panelXSBDCTYFP.Controls.Add(this.lblSWJGMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblBZ);
            this.panelXSBDCTYFP.Controls.Add(this.lblHJJE);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblFKFMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFZJLX);
            this.panelXSBDCTYFP.Controls.Add(this.lblFKFHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPFZJLX);
            this.panelXSBDCTYFP.Controls.Add(this.lblMM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJQHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJDHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJDDM);
            this.panelXSBDCTYFP.Controls.Add(this.lblKPR);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPDM);
            this.panelXSBDCTYFP.Location = new Point(15, 50);
            this.panelXSBDCTYFP.Name = "panelXSBDCTYFP";
            this.panelXSBDCTYFP.Size = new Size(770, 496);
            this.panelXSBDCTYFP.TabIndex = 23;
            this.lblTN.AutoSize = true;
            this.lblTN.Location = new Point(420, 247);
            this.lblTN.Name = "lblTN";
            this.lblTN.Size = new Size(0, 12);
            this.lblTN.TabIndex = 72;
            this.lblJZ.AutoSize = true;
            this.lblJZ.Location = new Point(420, 230);
            this.lblJZ.Name = "lblJZ";
            this.lblJZ.Size = new Size(0, 12);
            this.lblJZ.TabIndex = 71;
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = Color.Transparent;
            this.lblSKFHM.Location = new Point(469, 214);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new Size(0, 12);
            this.lblSKFHM.TabIndex = 70;
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new Point(168, 380);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new Size(0, 12);
            this.lblHJDX.TabIndex = 69;
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new Point(117, 55);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new Size(0, 12);
            this.lblKPRQ.TabIndex = 68;
            this.label11.BackColor = Color.FromArgb(159, 142, 134);
            this.label11.Location = new Point(448, 266);
            this.label11.Name = "label11";
            this.label11.Size = new Size(1, 111);
            this.label11.TabIndex = 66;
            this.label11.Text = "label11";
            this.label10.BackColor = Color.FromArgb(159, 142, 134);
            this.label10.Location = new Point(571, 266);
            this.label10.Name = "label10";
            this.label10.Size = new Size(1, 111);
            this.label10.TabIndex = 65;
            this.label10.Text = "label10";
            this.label9.BackColor = Color.FromArgb(159, 142, 134);
            this.label9.Location = new Point(489, 265);
            this.label9.Name = "label9";
            this.label9.Size = new Size(1, 111);
            this.label9.TabIndex = 64;
            this.label9.Text = "label9";
            this.label2.BackColor = Color.FromArgb(196, 188, 186);
            this.label2.Location = new Point(352, 265);
            this.label2.Name = "label2";
            this.label2.Size = new Size(2, 111);
            this.label2.TabIndex = 63;
            this.label2.Text = "label2";
            this.label6.BackColor = Color.FromArgb(118, 104, 101);
            this.label6.Location = new Point(267, 266);
            this.label6.Name = "label6";
            this.label6.Size = new Size(1, 111);
            this.label6.TabIndex = 62;
            this.label6.Text = "label6";
            this.label7.BackColor = Color.FromArgb(118, 104, 101);
            this.label7.Location = new Point(134, 265);
            this.label7.Name = "label7";
            this.label7.Size = new Size(1, 111);
            this.label7.TabIndex = 61;
            this.label7.Text = "label7";
            this.lsvPm.BorderStyle = BorderStyle.None;
            this.lsvPm.Columns.AddRange(new ColumnHeader[7]
            {
        this.columnHeader1,
        this.columnHeader2,
        this.columnHeader3,
        this.columnHeader4,
        this.columnHeader5,
        this.columnHeader6,
        this.columnHeader7
            });
            this.lsvPm.HeaderStyle = ColumnHeaderStyle.None;
            this.lsvPm.Location = new Point(65, 277);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new Size(642, 96);
            this.lsvPm.TabIndex = 67;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = View.Details;
            this.columnHeader1.Width = 68;
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 133;
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 87;
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 95;
            this.columnHeader5.Width = 40;
            this.columnHeader6.Width = 84;
            this.columnHeader7.Width = 128;
            this.lblSWJGDM.AutoSize = true;
            this.lblSWJGDM.Location = new Point(519, 438);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new Size(0, 12);
            this.lblSWJGDM.TabIndex = 49;
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.Location = new Point(519, 412);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new Size(0, 12);
            this.lblSWJGMC.TabIndex = 48;
            this.lblBZ.Location = new Point(98, 401);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new Size(330, 56);
            this.lblBZ.TabIndex = 47;
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.Location = new Point(519, 381);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new Size(0, 12);
            this.lblHJJE.TabIndex = 46;
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = Color.Transparent;
            this.lblSKFMC.Location = new Point(147, 203);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new Size(0, 12);
            this.lblSKFMC.TabIndex = 37;
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = Color.Transparent;
            this.lblFKFMC.Location = new Point(148, 170);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new Size(0, 12);
            this.lblFKFMC.TabIndex = 36;
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = Color.Transparent;
            this.lblSKFZJLX.Location = new Point(467, 198);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new Size(0, 12);
            this.lblSKFZJLX.TabIndex = 34;
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = Color.Transparent;
            this.lblFKFHM.Location = new Point(467, 182);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new Size(0, 12);
            this.lblFKFHM.TabIndex = 33;
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = Color.Transparent;
            this.lblFPFZJLX.Location = new Point(467, 166);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new Size(0, 12);
            this.lblFPFZJLX.TabIndex = 32;
            this.lblMM.BackColor = Color.Transparent;
            this.lblMM.Location = new Point(391, 77);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new Size(310, 77);
            this.lblMM.TabIndex = 31;
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = Color.Transparent;
            this.lblJQHM.Location = new Point(148, 136);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new Size(0, 12);
            this.lblJQHM.TabIndex = 30;
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = Color.Transparent;
            this.lblJDHM.Location = new Point(147, 111);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new Size(0, 12);
            this.lblJDHM.TabIndex = 29;
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = Color.Transparent;
            this.lblJDDM.Location = new Point(147, 89);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new Size(0, 12);
            this.lblJDDM.TabIndex = 28;
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new Point(112, 467);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new Size(0, 12);
            this.lblKPR.TabIndex = 27;
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new Point(577, 55);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new Size(0, 12);
            this.lblFPHM.TabIndex = 26;
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new Point(578, 37);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new Size(0, 12);
            this.lblFPDM.TabIndex = 25;
            this.panelTitle.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.panelTitle.BackgroundImage = global::UserControlChxsbdctyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.picSave);
            this.panelTitle.Location = new Point(0, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(901, 31);
            this.panelTitle.TabIndex = 29;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserControlChxsbdctyfp";
            this.Size = new Size(901, 623);
            this.Load += new EventHandler(this.UserControlChxsbdctyfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.picSave).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelXSBDCTYFP.ResumeLayout(false);
            this.panelXSBDCTYFP.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
