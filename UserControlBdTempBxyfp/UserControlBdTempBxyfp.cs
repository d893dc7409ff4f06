using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// Reprint screen for insurance agency invoices. It looks the invoice up locally, then in the
    /// tax authority store, then on the server, saves it locally and prints it after the user
    /// confirms.
    /// </summary>
    public class UserControlBdTempBxyfp : UserControl
    {
        //*******************************************************************************
        // 静态变量
        //*******************************************************************************
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        ClassUserInfo selfInfo;
		/// <summary>
		/// Holds the record GetFpXX last read, or null. lblPrint_Click prints whatever this holds.
		/// </summary>
		InvoiceModelImp_tempbxyfp zhtyfp = new InvoiceModelImp_tempbxyfp();

		/// <summary>
		/// Invoice kind code passed to every local lookup. GetData instead stores the kind given in
		/// the downloaded row.
		/// </summary>
		string fpzlbm = "50";
        public UserControlBdTempBxyfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            // cl_KeyUp is wired to every leaf control, recursing into panels, tab controls and
            // group boxes, so F2 (view) and F3 (print) work wherever focus is.
            foreach (Control cl in this.Controls)
            {

                if (cl is TabControl || cl is System.Windows.Forms.Panel || cl is GroupBox)
                {
                    AddKeyUpHandlers(cl);
                }
                else
                {
                    cl.KeyUp += new System.Windows.Forms.KeyEventHandler(cl_KeyUp);
                }
            }
        }

        #region "*******界面数据加载*********"
        private void UserControlBdTempBxyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(68, 5);
            foreach (Control ctl in panelKJTYJDFP.Controls)
            {
                // The designer fills the detail labels with "*". They are blanked on load so they
                // stay empty until an invoice is shown.
                if (ctl is Label && ctl.Text == "*")
                {
                    ctl.Text = "";
                }
            }
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, Name);
            cboKpdm.Focus();

            WlfpBIZ.IUserControlAddBBH(this, panelTitle, Name, 0, " ");
        }
        #endregion

        #region "*******选择事件********"

        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboKphm.Items.Clear();
                // Exceptions here are only logged, which leaves the number list empty.
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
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

		private void lblSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The code must be exactly 12 characters and the number 8 after trimming, the same
				// limits as the combo boxes' MaxLength.
				if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
				{
					MessageBox.Show("发票代码或发票号码的格式不正确!");
					return;
				}

                // GetFpXX leaves zhtyfp null when the invoice is not in the local store. Only then
                // do the remote lookups below run.
                GetFpXX();
                       
				if (zhtyfp == null)
				{
					bool is_up = false;
					if (selfInfo.status == 2 || selfInfo.status == 3)
					{
						// Suffixes "2" and "3" are looked up first so that a voided invoice is
						// rejected before anything is saved locally. Suffixes "0" and "1" are then
						// fetched, and each hit queries the store a second time to get its data.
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
							is_up = true;
						}
						if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
						{
							string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
							GetData(data, "");
							is_up = true;
						}
					}
					// The server is only asked when the tax authority store produced nothing, or
					// was not consulted because status is neither 2 nor 3.
					if (is_up == false)
					{
						DialogResult result = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							BussSend BussSend = new BussSend(ref selfInfo);
							// datacol lists the parameter names and data pairs each name with its
							// value. Keep the two arrays listing the same names.
							BussStruct bsque = new BussStruct() { bussid = BussID.find_fp, datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpdm" }, new string[] { "as_fphm" }, new string[] { "as_getinfo" } } };

							bsque.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_fpdm", cboKpdm.Text.Trim() }, new string[] { "as_fphm", cboKphm.Text.Trim() }, new string[] { "as_getinfo", "1" } };

							BussStruct bs = BussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bsque);
							// A null reply is treated as a lost connection, and nothing is saved.
							if (bs.data != null)
							{
								// "1" tells GetData the rows came from the server, so it checks
								// as_return and parses the dates as they are.
								GetData(bs.data, "1");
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
				_log.Error(ex);
			}
		}

        private void GetFpXX()
        {
            zhtyfp = BdBIZ.GetFpxx_tempbxyfp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
            if (zhtyfp != null)
            {
                lbljddm.Text = zhtyfp.Fpdm;
                lbljdhm.Text = zhtyfp.Fphm;
                lblfphm.Text = zhtyfp.Fphm;
                lblfpdm.Text = zhtyfp.Fpdm;
                lblkprq.Text = zhtyfp.Kprq;
                // The industry shown is fixed text and does not come from the record.
                lblhyfl.Text = "保险代理业";
                lblfkr.Text = zhtyfp.Fkr;
                lblfksy.Text = zhtyfp.Fksy;
                lblfkjedx.Text =zhtyfp.Fkjedx;
                lblfkjexx.Text = zhtyfp.Fkjexx;
                lblfz.Text =zhtyfp.Fz;
                lblskrmc.Text =zhtyfp.Skrmc;
                lblnsrbm.Text =zhtyfp.Nsrbm;
                lbldz.Text =zhtyfp.Dz;
                lbldh.Text =zhtyfp.Dh;
                lbljsr.Text =zhtyfp.Jsr;
            }
        }

        /// <summary>
        /// Maps one downloaded invoice (a header row plus "as_fpmx" detail rows) into the local
        /// tables, then reloads it from the local store.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            // cg "1" marks a server reply. Its row 0 is an as_return status row, and any value
            // other than "1" means the server found nothing, with the message in column 2. Data
            // from the tax authority store skips this check.
            if (cg == "1")
            {
                //返回服务器中没查找到数据
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
            }

            wlfp_fpk_zhty _fpk_zhty = new wlfp_fpk_zhty();
            _fpk_zhty.FPDM = cboKpdm.Text.Trim();
            _fpk_zhty.FPHM = cboKphm.Text.Trim();
            _fpk_zhty.SWJGDM = selfInfo.Nsr_swjgdm;
            _fpk_zhty.SWJGMC = selfInfo.Nsr_swjgmc;

            // data[1] is the invoice header row and is read by fixed column positions 3 to 45.
            // Fewer than 2 rows, or fewer than 46 columns in row 1, throws
            // IndexOutOfRangeException. The invoice code and number are taken from the combo
            // boxes, not from data.
            _fpk_zhty.FPZLBM = data[1][3].ToString();
            _fpk_zhty.NSRBM = selfInfo.Nsrbm;
            _fpk_zhty.FPZT = data[1][7].ToString();
            _fpk_zhty.FKFMC = data[1][8].ToString();
            _fpk_zhty.FKFZJLX = data[1][9].ToString();
            _fpk_zhty.FKFZJHM = data[1][10].ToString();
            _fpk_zhty.ZBRBZ = data[1][11].ToString();
            _fpk_zhty.SKFMC = data[1][12].ToString();
            _fpk_zhty.SKFZJLX =data[1][13].ToString();
            _fpk_zhty.SKFZJHM = data[1][14].ToString();
            _fpk_zhty.SKFLXDH = data[1][15].ToString();
            _fpk_zhty.FBRBZ = data[1][16].ToString();

            _fpk_zhty.HJJE = Convert.ToDecimal(data[1][17]);
            _fpk_zhty.HJDX = data[1][18].ToString();
            _fpk_zhty.SL = Convert.ToDecimal(data[1][19]);
            _fpk_zhty.SE = Convert.ToDecimal(data[1][20]);
            _fpk_zhty.WSPZH = data[1][21].ToString();
            _fpk_zhty.BZ = data[1][22].ToString();
            _fpk_zhty.KPR = data[1][23].ToString();

            #region "***********查验数据处理*************"
            if (selfInfo.status == 2 || selfInfo.status == 3)
            {
                if (cg != "1")
                {
                    string BCRQ;  //bcrq
                    // In the tax authority store this field is a bare digit string: characters 0-3
                    // are the year, 4-5 the month, 6-7 the day and 8-13 the time. It is rebuilt as
                    // "yyyy-MM-dd HH:mm:ss" before DateTime.Parse. A value shorter than 14
                    // characters makes Substring throw, and lblSave_Click's catch then only logs
                    // the exception.
                    BCRQ = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    _fpk_zhty.BCRQ = System.DateTime.Parse(BCRQ);
                }
                else
                    _fpk_zhty.BCRQ = System.DateTime.Parse(data[1][24]);
            }
            else
                _fpk_zhty.BCRQ = System.DateTime.Parse(data[1][24]);

            if (selfInfo.status == 2 || selfInfo.status == 3)
            {//kprq
                if (cg != "1")
                {
                    string KPRQ;
                    // Same layout as BCRQ, but only the first 8 characters are used, so the value
                    // must have at least 8.
                    KPRQ = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    _fpk_zhty.KPRQ = System.DateTime.Parse(KPRQ);
                }
                else
                    _fpk_zhty.KPRQ = System.DateTime.Parse(data[1][25]);
            }
            else
                _fpk_zhty.KPRQ = System.DateTime.Parse(data[1][25]);

            _fpk_zhty.DRCS = Convert.ToDecimal(data[1][26]);
            _fpk_zhty.USERID = data[1][27].ToString();
            _fpk_zhty.USERNAME = data[1][28].ToString();
            _fpk_zhty.MJLX = data[1][29].ToString();

            _fpk_zhty.EXTPROP1 = data[1][30].ToString();
            _fpk_zhty.EXTPROP2 = data[1][31].ToString();
            _fpk_zhty.EXTPROP3 = data[1][32].ToString();
            _fpk_zhty.EXTPROP4 = data[1][33].ToString();
            _fpk_zhty.EXTPROP5 = data[1][34].ToString();

            _fpk_zhty.SBM = data[1][35].ToString();
            _fpk_zhty.GSDJH = data[1][36].ToString();
            _fpk_zhty.SWDJH = data[1][37].ToString();
            _fpk_zhty.ZHG = data[1][38].ToString();
            _fpk_zhty.XHG = data[1][39].ToString();
            _fpk_zhty.JFD = data[1][40].ToString();
            _fpk_zhty.YSGJ = data[1][41].ToString();
            _fpk_zhty.SHKHSJ = data[1][42].ToString();

            _fpk_zhty.HBLX = data[1][43].ToString();
            _fpk_zhty.SKDWDZ = data[1][44].ToString();
            _fpk_zhty.FKDWDZ = data[1][45].ToString();

            List<Pmxx> pmxxList = new List<Pmxx>();

            // Detail lines are the rows tagged "as_fpmx". Rows whose column 1 is "{[rowsep]}" are
            // separators and are skipped, because column 1 is otherwise parsed as the line's
            // serial number.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != BussStruct.rowSeperator)
                {
                    Pmxx mxxx = new Pmxx();
                    mxxx.Iserial = Convert.ToInt32(data[i][1].ToString());
                    if (data[i][4].ToString().Trim() != "")
                    {
                    mxxx.Pmmc = data[i][4].ToString();
                    mxxx.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    // Columns 18 and 19 may be null, so they are only copied when present.
                    if (data[i][18] != null)
                        mxxx.Zmdm = data[i][18].ToString();
                    if (data[i][19] != null)
                        mxxx.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    if (data[i][6].ToString().Trim().Length > 0 && data[i][6].ToString().Trim() != " ")
                    {
                        mxxx.Jsxm = data[i][6].ToString();
                        mxxx.Price = decimal.Parse(data[i][9].ToString());
                    }
                    pmxxList.Add(mxxx);
                }
            }

            // A negative result means the local save failed. zhtyfp then keeps the null set by the
            // earlier GetFpXX, so printing stays refused.
            int j = BdBIZ.KjZhtyfp(_fpk_zhty, pmxxList, selfInfo.Kpy_ccode);
            if (j < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            // The record is re-read from the local store so that the labels and zhtyfp, which
            // printing uses, show what was actually saved.
            GetFpXX();
            #endregion
        }
        #endregion

        #region "***********打印************"
            private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (zhtyfp != null)
                {
                    DialogResult feedResult = MessageBox.Show("您是否确定要补打" + Environment.NewLine
                                        + "    发票代码:" + zhtyfp.Fpdm + Environment.NewLine
                                        + "    发票号码:" + zhtyfp.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (feedResult == DialogResult.Yes)
                    {
                        if (zhtyfp != null && zhtyfp.Fkjedx != "")
                        {
                            // printDocument1 lives on the shared selfInfo, so this screen's page
                            // handler is attached only around its own Print call and detached
                            // afterwards. Otherwise every later print would also run this handler.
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
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-"+ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender,PrintPageEventArgs e)
        {
            PrintService.printManager(zhtyfp, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        #endregion

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain,Name);
        }

        #region "*******方法********"
        /// <summary>
        /// Clears the same labels that GetFpXX fills. Keep the two lists matching.
        /// </summary>
        private void PlushData()
        {
            lbljddm.Text ="";
            lbljdhm.Text = "";
            lblfphm.Text = "";
            lblfpdm.Text = "";
            lblkprq.Text = "";
            lblhyfl.Text = "";
            lblfkr.Text = "";
            lblfksy.Text = "";
            lblfkjedx.Text = "";
            lblfkjexx.Text ="";
            lblfz.Text = "";
            lblskrmc.Text = "";
            lblnsrbm.Text = "";
            lbldz.Text = "";
            lbldh.Text = "";
            lbljsr.Text = "";
        }
        #endregion

        #region "*******快键操作********"
        private void AddKeyUpHandlers(System.Windows.Forms.Control cl)
        {
            try
            {
                foreach (Control ctrl in cl.Controls)
                {
                    if (ctrl is TabControl || ctrl is System.Windows.Forms.Panel || ctrl is GroupBox)
                    {
                        AddKeyUpHandlers(ctrl);
                    }
                    else
                    {

                        ctrl.KeyUp += new System.Windows.Forms.KeyEventHandler(cl_KeyUp);

                    }

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2)//查看
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyCode == Keys.F3)//打印
                {
                    lblPrint_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is Enter and 39 is the Right arrow key.
            if (e.KeyCode == Keys.Enter)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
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
                    // The message is written into the code box and selected, so the next keystroke
                    // replaces it. The details shown for the previous invoice are cleared.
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
            cboKpdm.SelectAll();
        }

        /// <summary>
        /// Choosing a number from the list starts the lookup at once.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSave_Click(sender, e);
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lblSave_Click(sender, e);
            }
            // Left (37) and Right (39) both move focus back to the code box.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                cboKpdm.Focus();
            }
        }
		#endregion

        #region "*******组件设计器生成的代码********"
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelKJTYJDFP;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDDOWN;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Label lblMLeft;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbldh;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblnsrbm;
        private System.Windows.Forms.Label lblfkjexx;
        private System.Windows.Forms.Label lbljsr;
        private System.Windows.Forms.Label lblfhr;
        private System.Windows.Forms.Label lbldz;
        private System.Windows.Forms.Label lblskrmc;
        private System.Windows.Forms.Label lblfz;
        private System.Windows.Forms.Label lblfkjedx;
        private System.Windows.Forms.Label lblfksy;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfkr;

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
            this.lblDDOWN = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblMRight = new System.Windows.Forms.Label();
            this.lblMLeft = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMDown = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.lblnsrbm = new System.Windows.Forms.Label();
            this.lblfkjexx = new System.Windows.Forms.Label();
            this.lbljsr = new System.Windows.Forms.Label();
            this.lblfhr = new System.Windows.Forms.Label();
            this.lbldz = new System.Windows.Forms.Label();
            this.lblskrmc = new System.Windows.Forms.Label();
            this.lblfz = new System.Windows.Forms.Label();
            this.lblfkjedx = new System.Windows.Forms.Label();
            this.lblfksy = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfkr = new System.Windows.Forms.Label();
            this.lbldh = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelKJTYJDFP.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDDOWN
            // 
            this.lblDDOWN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDDOWN.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDDOWN.Location = new System.Drawing.Point(10, 570);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new System.Drawing.Size(880, 1);
            this.lblDDOWN.TabIndex = 33;
            this.lblDDOWN.Text = "label3";
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDTop.Location = new System.Drawing.Point(10, 45);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(880, 1);
            this.lblDTop.TabIndex = 32;
            this.lblDTop.Text = "label2";
            // 
            // lblDRight
            // 
            this.lblDRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDRight.Location = new System.Drawing.Point(889, 45);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new System.Drawing.Size(1, 525);
            this.lblDRight.TabIndex = 31;
            this.lblDRight.Text = "label1";
            // 
            // lblDleft
            // 
            this.lblDleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDleft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDleft.Location = new System.Drawing.Point(10, 46);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new System.Drawing.Size(1, 525);
            this.lblDleft.TabIndex = 30;
            this.lblDleft.Text = "label1";
            // 
            // lblMRight
            // 
            this.lblMRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMRight.Location = new System.Drawing.Point(897, -3);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new System.Drawing.Size(1, 580);
            this.lblMRight.TabIndex = 29;
            // 
            // lblMLeft
            // 
            this.lblMLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMLeft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMLeft.Location = new System.Drawing.Point(0, -3);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new System.Drawing.Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.lblDDOWN);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.lblDRight);
            this.panelMain.Controls.Add(this.lblDleft);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.lblMLeft);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Location = new System.Drawing.Point(0, 41);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(898, 580);
            this.panelMain.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(898, 1);
            this.label1.TabIndex = 26;
            // 
            // lblMDown
            // 
            this.lblMDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMDown.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMDown.Location = new System.Drawing.Point(0, 576);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new System.Drawing.Size(898, 1);
            this.lblMDown.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Image = global::UserControlBdTempBxyfp.Properties.Resources.tt_bg_05;
            this.label2.Location = new System.Drawing.Point(883, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(7, 36);
            this.label2.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.Image = global::UserControlBdTempBxyfp.Properties.Resources.tt_bg_01;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(7, 36);
            this.label3.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.tt_bg_03;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cboFPLX);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblFPLX);
            this.panel1.Controls.Add(this.cboKphm);
            this.panel1.Controls.Add(this.cboKpdm);
            this.panel1.Location = new System.Drawing.Point(17, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 36);
            this.panel1.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(281, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 180;
            this.label8.Text = "发票号码";
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(620, 6);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 177;
            this.cboFPLX.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(21, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 179;
            this.label7.Text = "发票代码";
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(520, 10);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 178;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(340, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 176;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(80, 6);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 175;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.BackColor = System.Drawing.Color.White;
            this.panelKJTYJDFP.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.bx2;
            this.panelKJTYJDFP.Controls.Add(this.lblnsrbm);
            this.panelKJTYJDFP.Controls.Add(this.lblfkjexx);
            this.panelKJTYJDFP.Controls.Add(this.lbljsr);
            this.panelKJTYJDFP.Controls.Add(this.lblfhr);
            this.panelKJTYJDFP.Controls.Add(this.lbldz);
            this.panelKJTYJDFP.Controls.Add(this.lblskrmc);
            this.panelKJTYJDFP.Controls.Add(this.lblfz);
            this.panelKJTYJDFP.Controls.Add(this.lblfkjedx);
            this.panelKJTYJDFP.Controls.Add(this.lblfksy);
            this.panelKJTYJDFP.Controls.Add(this.lblhyfl);
            this.panelKJTYJDFP.Controls.Add(this.lblkprq);
            this.panelKJTYJDFP.Controls.Add(this.lblfkr);
            this.panelKJTYJDFP.Controls.Add(this.lbldh);
            this.panelKJTYJDFP.Controls.Add(this.lbljdhm);
            this.panelKJTYJDFP.Controls.Add(this.lbljddm);
            this.panelKJTYJDFP.Controls.Add(this.lblfphm);
            this.panelKJTYJDFP.Controls.Add(this.lblfpdm);
            this.panelKJTYJDFP.Controls.Add(this.label21);
            this.panelKJTYJDFP.Controls.Add(this.label22);
            this.panelKJTYJDFP.Controls.Add(this.label18);
            this.panelKJTYJDFP.Controls.Add(this.label17);
            this.panelKJTYJDFP.Controls.Add(this.label14);
            this.panelKJTYJDFP.Controls.Add(this.label13);
            this.panelKJTYJDFP.Controls.Add(this.label10);
            this.panelKJTYJDFP.Controls.Add(this.label19);
            this.panelKJTYJDFP.Controls.Add(this.label15);
            this.panelKJTYJDFP.Controls.Add(this.label12);
            this.panelKJTYJDFP.Controls.Add(this.label11);
            this.panelKJTYJDFP.Controls.Add(this.label9);
            this.panelKJTYJDFP.Controls.Add(this.label4);
            this.panelKJTYJDFP.Controls.Add(this.label5);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(15, 49);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(655, 496);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // lblnsrbm
            // 
            this.lblnsrbm.AutoSize = true;
            this.lblnsrbm.BackColor = System.Drawing.Color.White;
            this.lblnsrbm.Location = new System.Drawing.Point(487, 316);
            this.lblnsrbm.Name = "lblnsrbm";
            this.lblnsrbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrbm.TabIndex = 1091;
            this.lblnsrbm.Text = "*";
            // 
            // lblfkjexx
            // 
            this.lblfkjexx.AutoSize = true;
            this.lblfkjexx.BackColor = System.Drawing.Color.White;
            this.lblfkjexx.Location = new System.Drawing.Point(504, 200);
            this.lblfkjexx.Name = "lblfkjexx";
            this.lblfkjexx.Size = new System.Drawing.Size(11, 12);
            this.lblfkjexx.TabIndex = 1090;
            this.lblfkjexx.Text = "*";
            // 
            // lbljsr
            // 
            this.lbljsr.AutoSize = true;
            this.lbljsr.BackColor = System.Drawing.Color.White;
            this.lbljsr.Location = new System.Drawing.Point(500, 429);
            this.lbljsr.Name = "lbljsr";
            this.lbljsr.Size = new System.Drawing.Size(11, 12);
            this.lbljsr.TabIndex = 1089;
            this.lbljsr.Text = "*";
            // 
            // lblfhr
            // 
            this.lblfhr.AutoSize = true;
            this.lblfhr.BackColor = System.Drawing.Color.White;
            this.lblfhr.Location = new System.Drawing.Point(338, 432);
            this.lblfhr.Name = "lblfhr";
            this.lblfhr.Size = new System.Drawing.Size(11, 12);
            this.lblfhr.TabIndex = 1088;
            this.lblfhr.Text = "*";
            // 
            // lbldz
            // 
            this.lbldz.AutoSize = true;
            this.lbldz.BackColor = System.Drawing.Color.White;
            this.lbldz.Location = new System.Drawing.Point(110, 375);
            this.lbldz.Name = "lbldz";
            this.lbldz.Size = new System.Drawing.Size(11, 12);
            this.lbldz.TabIndex = 1087;
            this.lbldz.Text = "*";
            // 
            // lblskrmc
            // 
            this.lblskrmc.AutoSize = true;
            this.lblskrmc.BackColor = System.Drawing.Color.White;
            this.lblskrmc.Location = new System.Drawing.Point(137, 319);
            this.lblskrmc.Name = "lblskrmc";
            this.lblskrmc.Size = new System.Drawing.Size(11, 12);
            this.lblskrmc.TabIndex = 1086;
            this.lblskrmc.Text = "*";
            // 
            // lblfz
            // 
            this.lblfz.AutoSize = true;
            this.lblfz.BackColor = System.Drawing.Color.White;
            this.lblfz.Location = new System.Drawing.Point(105, 258);
            this.lblfz.Name = "lblfz";
            this.lblfz.Size = new System.Drawing.Size(11, 12);
            this.lblfz.TabIndex = 1085;
            this.lblfz.Text = "*";
            // 
            // lblfkjedx
            // 
            this.lblfkjedx.AutoSize = true;
            this.lblfkjedx.BackColor = System.Drawing.Color.White;
            this.lblfkjedx.Location = new System.Drawing.Point(168, 202);
            this.lblfkjedx.Name = "lblfkjedx";
            this.lblfkjedx.Size = new System.Drawing.Size(11, 12);
            this.lblfkjedx.TabIndex = 1084;
            this.lblfkjedx.Text = "*";
            // 
            // lblfksy
            // 
            this.lblfksy.AutoSize = true;
            this.lblfksy.BackColor = System.Drawing.Color.White;
            this.lblfksy.Location = new System.Drawing.Point(133, 154);
            this.lblfksy.Name = "lblfksy";
            this.lblfksy.Size = new System.Drawing.Size(11, 12);
            this.lblfksy.TabIndex = 1083;
            this.lblfksy.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(256, 73);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 1082;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(90, 71);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 1081;
            this.lblkprq.Text = "*";
            // 
            // lblfkr
            // 
            this.lblfkr.AutoSize = true;
            this.lblfkr.BackColor = System.Drawing.Color.White;
            this.lblfkr.Location = new System.Drawing.Point(116, 105);
            this.lblfkr.Name = "lblfkr";
            this.lblfkr.Size = new System.Drawing.Size(11, 12);
            this.lblfkr.TabIndex = 1080;
            this.lblfkr.Text = "*";
            // 
            // lbldh
            // 
            this.lbldh.AutoSize = true;
            this.lbldh.BackColor = System.Drawing.Color.White;
            this.lbldh.Location = new System.Drawing.Point(452, 369);
            this.lbldh.Name = "lbldh";
            this.lbldh.Size = new System.Drawing.Size(11, 12);
            this.lbldh.TabIndex = 1079;
            this.lbldh.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(476, 153);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 1078;
            this.lbljdhm.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(476, 107);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 1077;
            this.lbljddm.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(526, 60);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1076;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(526, 39);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 1075;
            this.lblfpdm.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(401, 153);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 1074;
            this.label21.Text = "机打号码：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(401, 107);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 1073;
            this.label22.Text = "机打代码：";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(401, 372);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 17);
            this.label18.TabIndex = 1072;
            this.label18.Text = "电话：";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(276, 434);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 25);
            this.label17.TabIndex = 1071;
            this.label17.Text = "复核人：";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(438, 430);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 1070;
            this.label14.Text = "经手人：";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(401, 319);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 18);
            this.label13.TabIndex = 1069;
            this.label13.Text = "纳税人编码：";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(401, 202);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 16);
            this.label10.TabIndex = 1068;
            this.label10.Text = "付款金额(小写)：";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(52, 434);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 25);
            this.label19.TabIndex = 120;
            this.label19.Text = "收款人签章：";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(52, 377);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 18);
            this.label15.TabIndex = 119;
            this.label15.Text = "地址：";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(52, 320);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 18);
            this.label12.TabIndex = 118;
            this.label12.Text = "收款人名称：";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(52, 260);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 15);
            this.label11.TabIndex = 117;
            this.label11.Text = "附注：";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(52, 203);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 25);
            this.label9.TabIndex = 116;
            this.label9.Text = "付款金额(大写)：";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(52, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.TabIndex = 115;
            this.label4.Text = "付款事由：";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(52, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 16);
            this.label5.TabIndex = 114;
            this.label5.Text = "付款人：";
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, 41);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(898, 1);
            this.lblMTop.TabIndex = 39;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(883, 51);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 40;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(10, 51);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 38;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblPrint);
            this.panelTitle.Controls.Add(this.pictureBoxPrint);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.pictureBoxSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(0, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 37;
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrint.Location = new System.Drawing.Point(157, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(29, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "打印";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.print;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Location = new System.Drawing.Point(130, 0);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSave.Location = new System.Drawing.Point(67, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "查看";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.bc;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(40, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlBdTempBxyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblMTop);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdTempBxyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdTempBxyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
