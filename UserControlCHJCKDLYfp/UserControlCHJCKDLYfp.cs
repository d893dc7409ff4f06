/*
 * A WinForms page that issues a negative reversal (冲红) of an import/export agency invoice of kind
 * "50". The constructor wires the header-bar combos and text boxes to shared handlers. Choosing an
 * original invoice code loads its numbers; an eight-character original number is validated by
 * get_yfpstate, which loads that invoice into fpk and list and shows it through BindData. Choosing
 * the reversal code fetches the next number, which get_fpstate validates. Clicking 冲红 repeats both
 * checks, negates the amounts in GetCHFPXX, sends header and detail rows to the server, stores the
 * result locally and resets the page with InitPage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using log4net;
using Mars.BusiForms;

namespace Mars.BusiForms
{
    public partial class UserControlCHJCKDLYfp : UserControl
    {
        /// <summary>
        /// One logger shared by every instance; exceptions caught in the handlers are written here
        /// as well as shown to the user.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()
            .DeclaringType); //日志  

        /// <summary>
        /// Every lookup and validation on this page goes through this one business object.
        /// </summary>
        private readonly ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Width of one detail row in characters; BindData uses it to decide how many of the five
        /// rows a long income item name takes.
        /// </summary>
        private static readonly int TEXT_LEN = 20;
        private ClassUserInfo selfInfo; //登录用户信息
        /// <summary>
        /// Header of the original invoice as loaded by get_yfpstate; GetCHFPXX rewrites it in place
        /// into the reversal invoice before it is sent.
        /// </summary>
        private wlfp_fpk_zhty fpk;
        /// <summary>
        /// Detail rows of the original invoice; InitPage sets this to null, and get_yfpstate
        /// replaces it with the rows returned by select_ZHTYMX.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();

        private string nsrbm; //纳税人编码
        private string ccode;
        /// <summary>
        /// Month pattern built in Load from the current time; passed to select_CHZHTYFPHM when the
        /// original numbers for a code are listed.
        /// </summary>
        private string time;
        private string yfpdm;
        private string yfphm;
        private string fpdm; //发票代码
        private string fphm; //发票号码
        /// <summary>
        /// Invoice kind code passed to every validation and lookup, matched against the user's
        /// allowance table in Load and written into FPZLBM before sending.
        /// </summary>
        private string fpzlbm = "50";
        /// <summary>
        /// Set to 1 only at the end of a successful BindData, and back to 0 by InitPage or a failed
        /// get_fpstate; the save path runs only while it is 1.
        /// </summary>
        private int CH_BZ = 0;
        /// <summary>
        /// Negative-amount allowance for kind fpzlbm, read from the user's authorisation in Load
        /// and checked by YZ_KCHFSJE before sending.
        /// </summary>
        private decimal fsje = 0.00m;
        /// <summary>
        /// Industry label used to filter the original invoice numbers in select_CHZHTYFPHM; the
        /// same label is sent as extprop3 in the header row.
        /// </summary>
        private string hymc = "[190040]进出口代理业";
        /// <summary>
        /// Text written into fields and combos whenever they are cleared.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";

        /// <summary>
        /// Stores the login info and reads the taxpayer code and operator code from it; both are
        /// passed to most lookups.
        /// </summary>
        public UserControlCHJCKDLYfp(ClassUserInfo f)
        {
            InitializeComponent();
            //（1）  初始化登录用户信息
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;

            // Only controls already inside panelTitle when the constructor runs get these
            // handlers; anything added later, for example in Load, is not wired here.
            foreach (Control c in panelTitle.Controls)
            {
                if (c is Label) //修改默认标签页
                {
                    ((Label) c).Click += new System.EventHandler(this.c_click);
                }

                if (c is PictureBox) //修改默认标签页
                {
                    ((PictureBox) c).Click += new System.EventHandler(this.ct_click);
                }
            }

            // Both combos and text boxes in the header bar share c_TextChanged; combos also get
            // c_SelectedIndexChanged, so a selection change can raise both handlers.
            foreach (Control c in panelTMiddle.Controls)
            {
                if (c is ComboBox) //修改默认标签页
                {
                    ((ComboBox) c).SelectedIndexChanged += new EventHandler(this.c_SelectedIndexChanged);
                    c.TextChanged += new System.EventHandler(this.c_TextChanged);
                }
                else if (c is TextBox) //修改默认标签页
                {
                    c.TextChanged += new System.EventHandler(this.c_TextChanged);
                }
            }
        }


        #region private

        #region 监控控件事件

        /// <summary>
        /// Called on a selection change in either header combo; it always refreshes yfpdm and yfphm
        /// from the combos first, then acts on the combo that raised the event.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    var cbo = (ComboBox) sender;
                    //监控原发票代码
                    if (cbo.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
                    {
                        // The number list is emptied before each reload, so numbers for a code
                        // chosen earlier do not remain in it.
                        cboYFPHM.Items.Clear();
                        // Numbers are filtered by the chosen code, taxpayer, operator, the month
                        // pattern from Load and the industry label; each returned row's fphm
                        // column becomes one item.
                        DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time, hymc);
                        foreach (DataRow dr in dt.Rows)
                        {
                            cboYFPHM.Items.Add(dr["fphm"].ToString());
                        }
                    }

                    //监控冲红发票代码
                    if (cbo.Name.Equals("cboFPDM"))
                    {
                        // fphm is cleared first so an empty code leaves it empty rather than
                        // holding the previous number.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Fetches the next reversal number for this operator and code; writing
                            // it into txthm raises c_TextChanged, which validates it through
                            // get_fpstate when it has eight characters.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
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

        /// <summary>
        /// Handles clicks on labels in the title bar: lblxtwpch opens another page and lblSave runs
        /// the whole reversal.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    var lb = (Label) sender;
                    if (lb.Name.Equals("lblxtwpch"))
                    {
                        // Opens UserControlKJJckdlfp with mode 1, passing the same login info.
                        WlfpBIZ.IUserControlShow(new UserControlKJJckdlfp(selfInfo, 1), 1);
                    }

                    if (lb.Name.Equals("lblSave"))
                    {
                        //先验证所需要冲红的发票信息
                        bool yfdmhm = get_yfpstate(); //验证要冲红的发票是否可以冲
                        // get_yfpstate reloads fpk and list from the original invoice and rebinds
                        // the panel, so the values sent below reflect what was loaded just now,
                        // not what was typed earlier.
                        if (!yfdmhm)
                        {
                            return;
                        }
                        bool fpdmhm = get_fpstate(); //验证冲红发票状态
                        if (!fpdmhm)
                        {
                            return;
                        }

                        // CH_BZ is 1 only after BindData finished; fpk and list are null after
                        // InitPage, so a reset page cannot be sent.
                        if (CH_BZ == 1 && fpk != null && list != null)
                        {
                            DialogResult dr = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);
                            if (DialogResult.Yes == dr)
                            {
                                // A result of 0 from the allowance check against fsje stops the
                                // save before anything is changed or sent.
                                if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                {
                                    return;
                                }
                                // Must run after get_yfpstate and only once per send: it negates
                                // each detail's EXTPROP1 and takes the negative total from
                                // txtHJXX.
                                GetCHFPXX(); //获取最新的发票信息
                                BussSend bsend = new BussSend(ref this.selfInfo);
                                BussStruct bs = new BussStruct();
                                bs.bussid = BussID.save_zhty;

                                // Column names for each block; the first entry of each inner array
                                // is the block name, and each data row below starts with the same
                                // name and lists values in this column order.
                                bs.datacol = new string[][]
                                {
                                    new string[] {"as_userid"},
                                    new string[]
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
                                        "gsdjh",
                                        "swdjh",
                                        "zhg",
                                        "xhg",
                                        "jfd",
                                        "ysgj",
                                        "shkhsj",
                                        "hblx",
                                        "skdwdz",
                                        "fkdwdz",
                                        "cdeje"
                                    },
                                    new string[]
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

                                //注：BussStruct的data主要是用于数据库修改、删除操作
                                //传递列表数据时，因为服务器端返回结果是单行数据，所以要将List<string>通过BusUtil类转化为string[][]形式的数据格式
                                bs.data = new string[list.Count*2 - 1 + 2][];
                                // The data array holds the user row, the header row, and each
                                // detail row plus one separator between consecutive details: 2 + n
                                // + (n - 1) slots. With three details that is 7: user, header,
                                // row, separator, row, separator, row.
                                bs.data[0] = new string[] {"as_userid", selfInfo.Kpy_ccode};
                                // Header values follow the as_fpxx column order; both bcrq and
                                // kprq are filled from BCRQ as yyyyMMddHHmmss, and extprop3 gets
                                // the industry label rather than fpk.EXTPROP3.
                                bs.data[1] = new string[]
                                {
                                    "as_fpxx",
                                    fpk.FPDM,
                                    fpk.FPHM,
                                    fpk.FPZLBM,
                                    fpk.SWJGDM,
                                    fpk.SWJGMC,
                                    fpk.NSRBM,
                                    fpk.FPZT,
                                    fpk.FKFMC,
                                    fpk.FKFZJLX,
                                    fpk.FKFZJHM,
                                    fpk.ZBRBZ,
                                    fpk.SKFMC,
                                    fpk.SKFZJLX,
                                    fpk.SKFZJHM,
                                    fpk.SKFLXDH,
                                    fpk.FBRBZ,
                                    fpk.HJJE.ToString(),
                                    fpk.HJDX,
                                    fpk.SL.ToString(),
                                    fpk.SE.ToString(),
                                    fpk.WSPZH,
                                    fpk.BZ,
                                    fpk.KPR,
                                    fpk.BCRQ.ToString("yyyyMMddHHmmss"),
                                    fpk.BCRQ.ToString("yyyyMMddHHmmss"),
                                    fpk.DRCS.ToString(),
                                    fpk.USERID,
                                    fpk.USERNAME,
                                    fpk.MJLX,
                                    fpk.EXTPROP1,
                                    fpk.EXTPROP2,
                                    "[190040]进出口代理业",
                                    fpk.EXTPROP4,
                                    fpk.EXTPROP5,
                                    fpk.SBM,
                                    fpk.GSDJH,
                                    fpk.SWDJH,
                                    fpk.ZHG,
                                    fpk.XHG,
                                    fpk.JFD,
                                    fpk.YSGJ,
                                    fpk.SHKHSJ,
                                    fpk.HBLX,
                                    fpk.SKDWDZ,
                                    fpk.FKDWDZ,
                                    fpk.CDEJE.ToString()
                                };

                                // j starts at 2 because slots 0 and 1 already hold the user and
                                // header rows.
                                int i = 0;
                                int j = 2;
                                for (i = 0; i < list.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        // A separator row is inserted before every detail except
                                        // the first, matching the n - 1 separators counted in the
                                        // array size.
                                        bs.data[j++] = new[]
                                        {
                                            "as_fpmx",
                                            BussStruct.rowSeperator
                                        };
                                    }
                                    // Each detail carries the new reversal code and number from
                                    // fpk; columns not taken from the detail are sent as a single
                                    // space, and the extprop1 column holds the negated EXTPROP1.
                                    bs.data[j++] = new[]
                                    {
                                        "as_fpmx",
                                        list[i].ISERIAL.ToString(),
                                        fpk.FPDM,
                                        fpk.FPHM,
                                        list[i].XMMC,
                                        " ",
                                        list[i].JSXM,
                                        " ",
                                        list[i].MJ.ToString(),
                                        list[i].DJ.ToString(),
                                        " ",
                                        list[i].JE.ToString(),
                                        " ",
                                        list[i].EXTPROP1.ToString(),
                                        " ",
                                        " ",
                                        " ",
                                        " ",
                                        list[i].ZMDM,
                                        list[i].CDEJE.ToString()
                                    };
                                }
                                // Sends the request under the taxpayer code, showing the given
                                // wait text; the returned struct's retmsg is "ok" on success.
                                BussStruct bsBack = bsend.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bs);
                                if (bsBack.retmsg != "ok")
                                {
                                    // When the message starts with "err" and the column separator,
                                    // that prefix is stripped before the text is shown; any other
                                    // message is shown whole.
                                    if (bsBack.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) ==
                                        "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票冲红失败：" +
                                                        bsBack.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                        MessageBox.Show("发票冲红失败：" + bsBack.retmsg);
                                    return;
                                }
                                // Only after the server accepted the invoice is it also written
                                // locally; a result above -1 counts as success.
                                int val = chbiz.InsertTyjdfp(fpk, list, 0, "", "", "", "");
                                if (val > -1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    // The reversed original number is removed from the list so it
                                    // cannot be chosen again in this session.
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

        /// <summary>
        /// Handles picture clicks in the title bar; only a picture named pictureBoxClose closes
        /// this page's tab.
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    var pb = (PictureBox) sender;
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

        /// <summary>
        /// Handles text changes in the header bar: typing the reversal number copies it into the
        /// panel, and an eight-character original number triggers loading of the original invoice.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    var tb = (TextBox) sender;
                    if (tb.Name.Equals("txthm"))
                    {
                        // The typed number is mirrored into txtFPHM and into the machine code and
                        // number fields shown on the invoice image.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        txtFPHM.Text = txthm.Text.ToString();
                        txtJDDM.Text = fpdm;
                        txtJDHM.Text = fphm;
                        txthm.Focus();
                        // Validation waits until eight characters are typed; a number failing
                        // get_fpstate is cleared, and clearing raises this handler again with
                        // empty text, which passes the length check without validating.
                        if (txthm.Text.Length == 8 && !get_fpstate())
                        {
                            txthm.Text = "";
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    var cbo = (ComboBox) sender;
                    // At eight characters get_yfpstate validates the original and, if allowed,
                    // loads and shows it; on failure it resets the page itself.
                    if (cbo.Name.Equals("cboYFPHM") && cbo.Text.Length == 8)
                    {
                        if (cbo.Name.Equals("cboYFPHM"))
                        {
                            bool b = get_yfpstate(); //验证发票是否在开具状态
                            if (!b)
                            {
                                return;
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

        #endregion

        #region 功能方法

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Clears the loaded invoice so CH_BZ, fpk and list no longer allow a save until
                // another original invoice is bound.
                CH_BZ = 0;
                fpk = null;
                list = null;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                // Clearing these raises c_TextChanged, but the empty text is shorter than eight
                // characters so no validation runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                // Every text box on the invoice panel is blanked and drawn without border so the
                // panel looks like an empty printed form.
                foreach (Control c in panelChJCKDLYfp.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = BorderStyle.None;
                        c.Text = TI_SHI_NULL;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 获取冲红发票的所有数据
        /// </summary>
        private void GetCHFPXX()
        {
            // Turns the loaded original header into the reversal header: kind, status "1", current
            // times, references to the original code and number in EXTPROP1 and EXTPROP2, and the
            // new code and number.
            fpk.FPZLBM = fpzlbm;
            fpk.FPZT = "1"; //状态设置为已开具
            //单据创建时间指本地发票首次入库时间，时间的最小单位精准到秒
            fpk.BCRQ = Sys_Timer.CurTime;
            //开票时间指发票实际开具的时间，基本单位精确到天。
            fpk.KPRQ = Sys_Timer.CurTime;
            string yfpdm = cboYFPDM.Text.ToString().Trim(); //原发票代码
            string yfphm = cboYFPHM.Text.ToString().Trim(); //原发票号码
            fpk.EXTPROP1 = yfphm; //原发票号码
            fpk.EXTPROP2 = yfpdm; //原发票代码
            fpk.EXTPROP4 = " ";
            fpk.EXTPROP5 = " ";
            fpk.HJDX = txtHJDX.Text.Trim().ToString();
            // txtHJXX holds "-" plus the original total from BindData, so HJJE becomes negative:
            // 1200.50 is shown as "-1200.50" and parsed to -1200.50.
            fpk.HJJE = decimal.Parse(txtHJXX.Text.Trim().ToString());
            fpk.BCRQ = Sys_Timer.CurTime;
            // The new invoice number is taken from txthm, the box get_fpstate validated, and the
            // code from cboFPDM.
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = cboFPDM.Text.Trim().ToString();
            for (int i = 0; i < list.Count; i++)
            {
                // Each detail's EXTPROP1 is negated by prefixing "-" to its text and parsing:
                // 300.00 becomes -300.00.
                list[i].EXTPROP1 = decimal.Parse("-" + list[i].EXTPROP1);
            }
        }

        /// <summary>
        /// 填充页面数据
        /// </summary>
        /// <param name="fpk"></param>
        /// <param name="list"></param>
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // Nothing is shown and CH_BZ stays unchanged when either argument is null.
                if (fpk != null && list != null)
                {
                    txtHYFL.Text = fpk.EXTPROP3.ToString(); //行业分类
                    txtFPDM.Text = fpk.FPDM;
                    // The invoice date shown is today's date, not the date of the original
                    // invoice.
                    txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    txtFKFMC.Text = fpk.FKFMC;
                    txtWMHTH.Text = fpk.EXTPROP4; //外贸合同号
                    txtDHKA.Text = fpk.JFD; //到货口岸
                    txtJGTK.Text = fpk.WSPZH; //价格条款
                    txtYSFS.Text = fpk.YSGJ; //运输方式
                    // The totals are shown negated: "负" before the amount in words and "-" before
                    // the amount in figures; GetCHFPXX later reads the figure back.
                    txtHJDX.Text = "负" + fpk.HJDX;
                    txtHJXX.Text = "-" + fpk.HJJE.ToString();
                    txtBZ.Text = fpk.BZ;
                    txtSKDW.Text = fpk.SKFMC;
                    txtJBR.Text = fpk.EXTPROP5; //经办人
                    txtKPR.Text = fpk.KPR;
                    // j is the next free display row, from 1 to 5; it can advance by more than one
                    // per detail, so detail i does not always sit in row i + 1.
                    int j = 1;
                    //写入具体项目明细信息到控件上
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Boxes are found by name plus row number inside the panel; if j passes 5
                        // no box is found, indexing throws, and the catch resets the page.
                        var sryffxm = (TextBox) panelChJCKDLYfp.Controls.Find("txtSRXM" + j, false)[0]; //收入项目
                        var sryffje = (TextBox) panelChJCKDLYfp.Controls.Find("txtSRJE" + j, false)[0]; //收入金额
                        if (list[i].XMMC == " ")
                        {
                            sryffxm.Text = "无";
                        }
                        else
                        {
                            sryffxm.Text = list[i].XMMC;
                        }
                        sryffje.Text = list[i].JE.ToString();
                        var zcyffxm = (TextBox) panelChJCKDLYfp.Controls.Find("txtZCXM" + j, false)[0]; //支出项目
                        var zcyffje = (TextBox) panelChJCKDLYfp.Controls.Find("txtZCJE" + j, false)[0]; //支出金额
                        if (list[i].JSXM == " ")
                        {
                            zcyffxm.Text = "无";
                        }
                        else
                        {
                            zcyffxm.Text = list[i].JSXM;
                        }
                        zcyffje.Text = "-" + list[i].EXTPROP1;

                        // A detail takes as many rows as its trimmed income name needs at 20
                        // characters per row: 15 characters take one row, 25 take two, so the next
                        // detail goes from row 1 to row 3.
                        if (sryffxm.Text.Trim().Length <= TEXT_LEN)
                        {
                            j = j + 1;
                        }
                        else if (sryffxm.Text.Trim().Length >= (TEXT_LEN + 1) &&
                                 sryffxm.Text.Trim().Length <= TEXT_LEN*2)
                        {
                            j = j + 2;
                        }
                        else if (sryffxm.Text.Trim().Length >= (TEXT_LEN*2 + 1) &&
                                 sryffxm.Text.Trim().Length <= TEXT_LEN*3)
                        {
                            j = j + 3;
                        }
                        else if (sryffxm.Text.Trim().Length >= (TEXT_LEN*3 + 1) &&
                                 sryffxm.Text.Trim().Length <= TEXT_LEN*4)
                        {
                            j = j + 4;
                        }
                        else if (sryffxm.Text.Trim().Length >= (TEXT_LEN*4 + 1) &&
                                 sryffxm.Text.Trim().Length <= TEXT_LEN*5)
                        {
                            j = j + 5;
                        }
                    }
                    //显示不足的控件 
                    for (int i = j; i <= 5; i++)
                    {
                        // Rows from the next free row up to 5 are blanked so nothing from an
                        // earlier invoice remains.
                        var sryffxm = (TextBox) panelChJCKDLYfp.Controls.Find("txtSRXM" + i, false)[0]; //收入项目
                        var sryffje = (TextBox) panelChJCKDLYfp.Controls.Find("txtSRJE" + i, false)[0]; //收入金额
                        var zcyffxm = (TextBox) panelChJCKDLYfp.Controls.Find("txtZCXM" + i, false)[0]; //支出项目
                        var zcyffje = (TextBox) panelChJCKDLYfp.Controls.Find("txtZCJE" + i, false)[0]; //支出金额
                        sryffxm.Text = TI_SHI_NULL;
                        sryffje.Text = TI_SHI_NULL;
                        zcyffxm.Text = TI_SHI_NULL;
                        zcyffje.Text = TI_SHI_NULL;
                    }
                    // Marks the page as holding a complete invoice; the save path checks this
                    // flag.
                    CH_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
                // Any failure while showing the invoice resets the page, which also clears CH_BZ,
                // fpk and list.
                InitPage();
            }
        }

        /// <summary>
        /// 获取原发票状态
        /// </summary>
        /// <returns></returns>
        private bool get_yfpstate()
        {
            bool getBz = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            //验证是否非法发票信息
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
            {
                // A result of 0 from the format check rejects the original code and number and
                // clears the page.
                InitPage();
                return false;
            }
            //验证是否符合冲红条件
            int chkz = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, 100);
            // Only a result of 1 from the reversal-condition check lets the original invoice be
            // loaded; any other value clears the page.
            if (chkz == 1)
            {
                // Header and details are reloaded from the store on every call, replacing whatever
                // fpk and list held, then shown through BindData.
                fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                BindData(fpk, list);
                getBz = true;
            }
            else
            {
                InitPage();
                getBz = false;
            }
            return getBz;
        }


        /// <summary>
        /// 验证冲红发票状态
        /// </summary>
        /// <returns></returns>
        private bool get_fpstate()
        {
            bool getBz = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            // Here the format check passes on 1 but the following number check passes on 0; any
            // other value of either makes the method return false and clears CH_BZ.
            int bz = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (bz == 1)
            {
                int ch = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 100);
                if ((0) == ch)
                {
                    getBz = true;
                }
                else
                {
                    CH_BZ = 0;
                    getBz = false;
                }
            }
            else
            {
                // On a failed format check both number boxes are cleared, which raises
                // c_TextChanged on txthm with empty text.
                txthm.Text = "";
                txtFPHM.Text = "";
                CH_BZ = 0;
                getBz = false;
            }
            return getBz;
        }

        #endregion

        #endregion

        //重载加载事件
        private void UserControlCHJCKDLYfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds the title-bar items and version text to panelTitle; this runs after the
                // constructor, so those items did not receive the constructor's click handlers.
                WlfpBIZ.IUserControlAddBBH(this, panelTitle, this.Name, 0, " "); //顶部标题栏加载控件 当前控件  版本号
                cboYFPDM.Location = new System.Drawing.Point(80, 4);
                // Starts from an empty form before any permission check can disable the page.
                InitPage();
                int i;
                // The month's pattern, passed to select_CHZHTYFPHM when the original numbers are
                // loaded.
                time = ZfChBIZ.MonthPattern(Sys_Timer.CurTime);

                //是在判断是否有冲红的权限
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    // Each failing permission check shows a message and disables the whole main
                    // panel, leaving only the title bar usable.
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                // A missing allowance array blocks reversals outright.
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                // Looks for the allowance entry whose kind matches fpzlbm; if none matches, fsje
                // keeps its initial 0.00 and the page stays enabled.
                for (i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                {
                    if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                        // A zero or negative allowance for this kind disables the page.
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }
                //加载发票代码 选择发票种类代码为50 进出口代理结算单
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    // Both code combos are filled by LoadFPDM; when it reports failure the page is
                    // disabled.
                    panelMain.Enabled = false;
                    return;
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
    }
}
