/*
 * Lets a user move invoice number ranges between holders and keeps the local copy in step with a
 * server. The operator picks an invoice type in cboFpzl. lsvFphdff then lists the ranges that can
 * be handed out, and lsvFphdqk lists the ranges held by the code in kpy_ccode or, when that is
 * empty, in txtccode. Allocation and return each send a BussID.hdff request through BussSend and
 * store the reply with biz.AddFphdff. Each then fetches get_fplgqk data, rebuilds selfInfo.kpyhd
 * and reloads the lists. The control runs in one of two modes: when selfInfo.Nsrbm equals
 * selfInfo.Kpy_ccode it offers allocation and fills lsvFphdff, otherwise it offers return and
 * leaves lsvFphdff empty. Both list loaders read cboFpzl.SelectedValue, so LoadFpzl must bind the
 * type list before either of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Business;
using Mars.Business.BIZ;
using Mars.Business.Model;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public partial class UserControlFphdff : UserControl
    {
        /// <summary>
        /// Shared logger for the class. LoadFphdff, the allocate and return handlers, both
        /// selection handlers and loadData record caught exceptions here instead of passing them
        /// on.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object shared with the host. It is passed by ref to every BussSend, its Nsrbm
        /// and Kpy_ccode decide the mode, and its kpyhd list is rebuilt after each successful
        /// allocation or return.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// One business object serves every local query and update in this control.
        /// </summary>
        private InvoiceRangeBIZ biz = new InvoiceRangeBIZ();
        /// <summary>
        /// Code of the holder whose ranges lsvFphdqk shows. An empty value makes LoadFphdqk fall
        /// back to whatever txtccode holds.
        /// </summary>
        private string kpy_ccode = "";
        private string kpy_name = "";
        /// <summary>
        /// Targets the session's own Kpy_ccode and locks cboKpy so the holder cannot be changed.
        /// </summary>
        public UserControlFphdff(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            kpy_ccode = selfInfo.Kpy_ccode;
            kpy_name = selfInfo.Kpy_cname;
            cboKpy.Text = selfInfo.Kpy_cname;
            cboKpy.Enabled = false;
        }
        /// <summary>
        /// Targets the given holder and downloads all range data from the server at once through
        /// loadData. The control's Load handler fills the lists again afterwards.
        /// </summary>
        public UserControlFphdff(ClassUserInfo f, string ccode, string name)
        {
            selfInfo = f;
            InitializeComponent();
            kpy_ccode = ccode;
            kpy_name = name;
            loadData();
        }

        /// <summary>
        /// Sets the same target as the constructor above but skips the server download; the fourth
        /// argument is not read.
        /// </summary>
        public UserControlFphdff(ClassUserInfo f, string ccode, string name, string temp)
        {
            selfInfo = f;
            InitializeComponent();
            kpy_ccode = ccode;
            kpy_name = name;
        }

        private void UserControlFphdff_Load(object sender, EventArgs e)
        {
            //添加版本号
            WlfpBIZ.IUserControlAddBBH(this, panel1, this.Name,0," ");
            // Return mode. The delete button and label move to the spots the insert button uses,
            // and insert is hidden. The context menu moves from lsvFphdff to lsvFphdqk, and the
            // refresh button takes the download button's place.
            if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
            {
                this.pictureBoxDelete.Location = new Point(40, 0);
                this.labelDelete.Location = new Point(67, 10);
                this.labelDelete.Enabled = true;
                this.pictureBoxDelete.Enabled = true;
                this.labelDelete.Visible = true;
                this.pictureBoxDelete.Visible = true;
                this.labelInsert.Visible = false;
                this.pictureBoxInsert.Visible = false;
                this.lsvFphdff.ContextMenuStrip = null;
                this.lsvFphdqk.ContextMenuStrip = cmsFphd;
                this.label40.Visible = false;
                this.pictureBoxDown.Visible = false;
                this.pictureBox2.Visible = true;
                this.label7.Visible = true;
                this.pictureBox2.Location = new Point(123,5);
                this.label7.Location = new Point(147, 10);
            }
            // LoadFpzl runs first in both branches because the two list loaders read the selected
            // type. With a fixed holder, lsvFphdff is filled only in allocation mode.
            if (kpy_ccode != "")
            {
                LoadFpzl();
                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                {
                    LoadFphdff();
                }                          
                LoadFphdqk();
                cboKpy.Text = kpy_name;
                txtccode.Text = kpy_ccode;
                cboKpy.Enabled = false;
            }
            else
            {
                LoadFpzl();
                LoadFphdff();
                LoadFphdqk();
            }
        }      

        /// <summary>
        /// Binds the type list from the local database only while the combo is empty. With a bound
        /// DataSource, an empty table leaves Count at 0, so the next call queries again.
        /// </summary>
        private void LoadFpzl()
        {
            if (this.cboFpzl.Items.Count <= 0)
            {
                DataTable dt = biz.SelectFpzl(selfInfo.Nsrbm);

                this.cboFpzl.DataSource = dt;
                // The combo shows the fpjc column and returns fpzlbm as SelectedValue, which both
                // list loaders pass on to their queries.
                this.cboFpzl.DisplayMember = "fpjc";
                this.cboFpzl.ValueMember = "fpzlbm";
            }
        }

        private void LoadKpy()
        {
        }

        private void cboKpy_Click(object sender, EventArgs e)
        {
            LoadKpy();
        }

        /// <summary>
        /// Rebuilds the allocatable list for the selected type, filtered by the session's Nsrbm and
        /// Kpy_ccode. A null result leaves the list empty. Any exception, including a null
        /// SelectedValue, is logged and leaves the list empty or partly filled.
        /// </summary>
        private void LoadFphdff()
        {
            try
            {
                this.lsvFphdff.Items.Clear();
                String fpzlbm = this.cboFpzl.SelectedValue.ToString();
                List<InvoiceRange> li = biz.SelectFphdff(selfInfo.Nsrbm,fpzlbm,selfInfo.Kpy_ccode);
                if (li != null)
                {
                    foreach (InvoiceRange model in li)
                    {
                        ListViewItem lvi = new ListViewItem();
                        // Sub-item order must match the designer columns, because other handlers
                        // read by index: 0 id, 1 purchase serial, 2 type code, 3 ccode, 6 invoice
                        // code, 7 start, 8 end, 9 last used. Columns 0 to 3 have width 0 in the
                        // designer, so they hold data without showing it.
                        lvi.SubItems[0].Text = model.Id;
                        lvi.SubItems.Add(model.PurchaseSerialNo);
                        lvi.SubItems.Add(model.InvoiceTypeCode);
                        lvi.SubItems.Add(model.Ccode);
                        // Each row costs two extra lookups, one for the type name and one for the
                        // holder name.
                        lvi.SubItems.Add(biz.SelectInvoiceTypeName(model.InvoiceTypeCode));
                        lvi.SubItems.Add(biz.SelectCnameByCcode(model.Ccode));
                        lvi.SubItems.Add(model.InvoiceCode);
                        lvi.SubItems.Add(model.StartNo);
                        lvi.SubItems.Add(model.EndNo);
                        lvi.SubItems.Add(model.SystemNo);
                        this.lsvFphdff.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the held-range list for the selected type, using the same column order as
        /// lsvFphdff so both selection handlers can read the same indices. Exceptions are dropped
        /// without logging, which can leave the list empty or partly filled.
        /// </summary>
        private void LoadFphdqk()
        {
            try
            {
                this.lsvFphdqk.Items.Clear();
                String fpzlbm = this.cboFpzl.SelectedValue.ToString();
                String kpych = "";
                if (kpy_ccode != "")
                {
                    kpych = kpy_ccode;
                }
                else
                {
                    kpych = txtccode.Text.Trim();
                }
                // The table must contain the columns id, lglsh, fpzlbm, ccode, fp_dm, fpqh, fpzh
                // and zjsyh. A missing column throws on the first row and stops the fill.
                DataTable dt = biz.SeleteFplgqk(selfInfo.Nsrbm, kpych, fpzlbm);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems[0].Text = dt.Rows[i]["id"].ToString();
                    lvi.SubItems.Add(dt.Rows[i]["lglsh"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["fpzlbm"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["ccode"].ToString());
                    lvi.SubItems.Add(biz.SelectInvoiceTypeName(dt.Rows[i]["fpzlbm"].ToString()));
                    lvi.SubItems.Add(biz.SelectCnameByCcode(dt.Rows[i]["ccode"].ToString()));
                    lvi.SubItems.Add(dt.Rows[i]["fp_dm"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["fpqh"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["fpzh"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["zjsyh"].ToString());
                    this.lsvFphdqk.Items.Add(lvi);
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Allocates part of the focused lsvFphdff range to the holder in txtccode. The context
        /// menu item and Enter in either number box also call this. Checks run in order: a row is
        /// focused, both numbers are present and parse, and start is not greater than end. Then the
        /// server does the split, the reply is stored locally, the holder's rights data is
        /// refreshed, and the lists are reloaded.
        /// </summary>
        private void labelInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (lsvFphdff.FocusedItem != null)
                {
                    if (txtfpqh.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("请输入开票的起号！");
                        txtfpqh.SelectAll();
                        return;
                    }
                    if (txtfpzh.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("请输入开票的止号！");
                        txtfpzh.SelectAll();
                        return;
                    }
                    // Each number is parsed separately so the message names the box at fault.
                    // Non-digits or values beyond int range, such as 99999999999, end up in the
                    // catch.
                    int fpqh = 0;
                    int fpzh = 0;
                    try
                    {
                        fpqh = Convert.ToInt32(txtfpqh.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("你输入的分配起号格式不正确！");
                        txtfpqh.SelectAll();
                        return;
                    }
                    try
                    {
                        fpzh = Convert.ToInt32(txtfpzh.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("你输入的分配止号格式不正确！");
                        txtfpzh.SelectAll();
                        return;
                    }
                    // Equal start and end pass, which allocates a single invoice.
                    if (fpqh > fpzh)
                    {
                        MessageBox.Show("你输入的发票起号大于了发票止号！");
                        return;
                    }
                    // The model takes its ids from hidden columns 0 to 2 and its numbers from the
                    // text boxes. The numbers go on as the typed text, not as the parsed ints, so
                    // leading zeros like 00000100 are kept.
                    InvoiceRange model = new InvoiceRange();
                    model.Id = lsvFphdff.FocusedItem.SubItems[0].Text.Trim();
                    model.PurchaseSerialNo = lsvFphdff.FocusedItem.SubItems[1].Text.Trim();
                    model.InvoiceTypeCode = lsvFphdff.FocusedItem.SubItems[2].Text.Trim();
                    model.TaxpayerNo = selfInfo.Nsrbm.Trim();
                    model.Ccode = txtccode.Text.Trim();
                    model.InvoiceCode = txtfpdm.Text.Trim();
                    model.StartNo = txtfpqh.Text.Trim();
                    model.EndNo = txtfpzh.Text.Trim();
                    //卷票数量的验证
                    if (model.InvoiceTypeCode == "51" && model.InvoiceCode.Substring(9, 1) == "2")
                    {
                        int fpqh_num = Convert.ToInt32(txtfpqh.Text.Trim());
                        int fpzh_num = Convert.ToInt32(txtfpzh.Text.Trim());
                        // The count is inclusive, and for this type and code it must be a multiple
                        // of 100. Start 1 with end 100 gives 100 and passes. Start 1 with end 150
                        // gives 150 and is rejected. Start 101 with end 300 gives 200 and passes.
                        int num = fpzh_num - fpqh_num + 1;
                        if (num % 100 != 0)
                        {
                            MessageBox.Show("卷票100张为一份，你分配的数目有误！");
                            txtfpzh.SelectAll();
                            txtfpzh.Focus();
                            return;
                        }
                    }
                    //号段分发在服务端进行

                    BussSend bussSend = new BussSend(ref this.selfInfo);
                    // datacol lists the parameter names, and data pairs each name with its value
                    // in the same order.
                    BussStruct sp = new BussStruct();
                    sp.bussid = BussID.hdff;
                    sp.datacol = new string[][]{
                        new string[]{"as_nsrbm"},
                        new string[]{"as_id"},
                        new string[]{"as_fpzlbm"},
                        new string[]{"as_fpdm"},
                        new string[]{"as_ccode"},
                        new string[]{"as_fpqh"},
                        new string[]{"as_fpzh"}
                    };
                    // as_nsrbm carries the current owner taken from the focused row's hidden
                    // column 3. as_ccode carries the receiving holder.
                    sp.data = new string[][]{
                        new string[]{"as_nsrbm", lsvFphdff.FocusedItem.SubItems[3].Text.Trim()},
                        new string[]{"as_id", model.Id},
                        new string[]{"as_fpzlbm", model.InvoiceTypeCode},
                        new string[]{"as_fpdm", model.InvoiceCode},    
                        new string[]{"as_ccode", model.Ccode},
                        new string[]{"as_fpqh", model.StartNo},
                        new string[]{"as_fpzh", model.EndNo}
                    };

                    BussStruct rp = bussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,"服务器正在进行号段分发，请稍后……", ref sp);
                    //分发失败
                    if (rp.retmsg != "ok")
                    {
                        // When the reply starts with "err" plus BussStruct.sep_col, that prefix is
                        // cut off before the markers are stripped. A reply shorter than the prefix
                        // makes Substring throw, and the outer catch logs it.
                        if (rp.retmsg.Substring(0,3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                        {
                            MessageBox.Show("号段分发失败：" + rp.retmsg.Substring(3 + BussStruct.sep_col.Length).Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_fphd:", ""));
                        }
                        else
                        {
                            MessageBox.Show("号段分发失败：" + rp.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_fphd:",""));
                        }
                        return;
                    }
                    // Stores the server's reply together with the purchase serial, Nsrbm and the
                    // original range bounds from columns 7 and 8. Only a result above -1
                    // continues. Otherwise nothing is shown and the lists stay as they were.
                    if (biz.AddFphdff(rp.data, model.PurchaseSerialNo, model.TaxpayerNo,lsvFphdff.FocusedItem.SubItems[7].Text.Trim(), lsvFphdff.FocusedItem.SubItems[8].Text.Trim()) > -1)
                    {
                        // sp and rp are reused for a second request, which fetches fresh
                        // get_fplgqk data for the session's own Kpy_ccode.
                        sp = null;
                        rp = null;
                        sp = new BussStruct();
                        sp.bussid = BussID.get_fplgqk;
                        // Status 3 reads that data from the CA device instead of asking the
                        // server.
                        if (selfInfo.status == 3)
                        {
                            rp = CaUtility.GetAuthFileDataFromCA(sp.bussid);
                        }
                        else
                        {
                            sp.datacol = new string[][]{
                                new string[]{"as_userid"},
                                new string[]{"as_fpzldm"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_bjbz"}
                            };
                            // The "%" values ask for every type and every invoice code, with
                            // as_bjbz set to 0.
                            sp.data = new string[][]{
                                    new string[]{"as_userid", selfInfo.Kpy_ccode},
                                    new string[]{"as_fpzldm", "%"},
                                    new string[]{"as_fpdm", "%"},
                                    new string[]{"as_bjbz", "0"}                                    
                                }
                            ;
                            rp = bussSend.MsgSend("正在获取发票领购相关信息，请稍后……", ref sp, true, null);
                        }
                        // If this step fails, the server allocation and the local store have
                        // already happened, but the lists are not reloaded.
                        if (rp.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(rp.retmsg));
                            return;
                        }
                        // Status 2 also writes the refreshed data back to the CA key. A non-empty
                        // return string is the error text.
                        if (selfInfo.status == 2)
                        {
                            String str = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(BussID.get_fplgqk), rp.Init_retmsg, rp.Init_casign);
                            if (str != "")
                            {
                                MessageBox.Show("更新CA KEY上的权限信息失败：" + str);
                                return;
                            }
                        }
                        MessageBox.Show("成功！");
                        // The session's cached range list is cleared, replaced from the local
                        // database, and then the lists are reloaded by the same mode rule used
                        // elsewhere.
                        this.selfInfo.kpyhd.Clear();
                        this.selfInfo.kpyhd = biz.SelectAllHd(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                        {
                            LoadFphdff();
                        }
                        LoadFphdqk();
                    }
                }
                else
                {
                    MessageBox.Show("请选择要分发的发票号段！");
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Returns part of the focused lsvFphdqk range. It runs the same checks and the same
        /// multiple-of-100 rule as allocation, and sends the same hdff request with the two parties
        /// swapped. The context menu on lsvFphdqk calls this; it is attached only in return mode.
        /// </summary>
        private void labelDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lsvFphdqk.FocusedItem != null)
                {
                    if (txtfpqh.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("请输入开票的起号！");
                        txtfpqh.SelectAll();
                        return;
                    }
                    if (txtfpzh.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("请输入开票的止号！");
                        txtfpzh.SelectAll();
                        return;
                    }
                    int fpqh = 0;
                    int fpzh = 0;
                    try
                    {
                        fpqh = Convert.ToInt32(txtfpqh.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("你输入的分配起号格式不正确！");
                        txtfpqh.SelectAll();
                        return;
                    }
                    try
                    {
                        fpzh = Convert.ToInt32(txtfpzh.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("你输入的分配止号格式不正确！");
                        txtfpzh.SelectAll();
                        return;
                    }
                    if (fpqh > fpzh)
                    {
                        MessageBox.Show("你输入的发票起号大于了发票止号！");
                        return;
                    }
                    InvoiceRange model = new InvoiceRange();
                    model.Id = lsvFphdqk.FocusedItem.SubItems[0].Text.Trim();
                    model.PurchaseSerialNo = lsvFphdqk.FocusedItem.SubItems[1].Text.Trim();
                    model.InvoiceTypeCode = lsvFphdqk.FocusedItem.SubItems[2].Text.Trim();
                    // Ccode is set to Nsrbm as well, because the range goes back to Nsrbm.
                    model.TaxpayerNo = selfInfo.Nsrbm;
                    model.Ccode = selfInfo.Nsrbm;
                    model.InvoiceCode = txtfpdm.Text.Trim();
                    model.StartNo = txtfpqh.Text.Trim();
                    model.EndNo = txtfpzh.Text.Trim();
                    //卷票数量的验证
                    if (model.InvoiceTypeCode == "51" && model.InvoiceCode.Substring(9, 1) == "2")
                    {
                        int fpqh_num = Convert.ToInt32(txtfpqh.Text.Trim());
                        int fpzh_num = Convert.ToInt32(txtfpzh.Text.Trim());
                        int num = fpzh_num - fpqh_num + 1;
                        if (num % 100 != 0)
                        {
                            MessageBox.Show("卷票100张为一份，你分配的数目有误！");
                            txtfpzh.SelectAll();
                            txtfpzh.Focus();
                            return;
                        }
                    }
                    //号段回退在服务端进行

                    BussSend bussSend = new BussSend(ref this.selfInfo);
                    BussStruct sp = new BussStruct();
                    sp.bussid = BussID.hdff;
                    sp.datacol = new string[][]{
                        new string[]{"as_nsrbm"},
                        new string[]{"as_id"},
                        new string[]{"as_fpzlbm"},
                        new string[]{"as_fpdm"},
                        new string[]{"as_ccode"},
                        new string[]{"as_fpqh"},
                        new string[]{"as_fpzh"}
                    };
                    // The swap from allocation: as_nsrbm carries the current holder from txtccode,
                    // and as_ccode carries Nsrbm as the receiver.
                    sp.data = new string[][]{
                        new string[]{"as_nsrbm", txtccode.Text.Trim()},
                        new string[]{"as_id", model.Id},
                        new string[]{"as_fpzlbm", model.InvoiceTypeCode},
                        new string[]{"as_fpdm", model.InvoiceCode},    
                        new string[]{"as_ccode", selfInfo.Nsrbm},
                        new string[]{"as_fpqh", model.StartNo},
                        new string[]{"as_fpzh", model.EndNo}
                    };

                    BussStruct rp = bussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "服务器正在进行号段回退，请稍后……", ref sp);
                    //回退失败
                    if (rp.retmsg != "ok")
                    {
                        if (rp.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                        {
                            MessageBox.Show("号段回退失败：" + rp.retmsg.Substring(3 + BussStruct.sep_col.Length).Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_fphd:", ""));
                        }
                        else
                        {
                            MessageBox.Show("号段回退失败：" + rp.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_fphd:", ""));
                        }
                        return;
                    }
                    // The range bounds passed here come from columns 7 and 8 of the held-range
                    // row, not of the allocatable row.
                    if (biz.AddFphdff(rp.data, model.PurchaseSerialNo, model.TaxpayerNo,lsvFphdqk.FocusedItem.SubItems[7].Text.Trim(), lsvFphdqk.FocusedItem.SubItems[8].Text.Trim()) > -1)
                    {
                        sp = null;
                        rp = null;
                        sp = new BussStruct();
                        sp.bussid = BussID.get_fplgqk;
                        if (selfInfo.status == 3)
                        {
                            rp = CaUtility.GetAuthFileDataFromCA(sp.bussid);
                        }
                        else
                        {
                            sp.datacol = new string[][]{
                                new string[]{"as_userid"},
                                new string[]{"as_fpzldm"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_bjbz"}
                            };
                            sp.data = new string[][]{
                                    new string[]{"as_userid", selfInfo.Kpy_ccode},
                                    new string[]{"as_fpzldm", "%"},
                                    new string[]{"as_fpdm", "%"},
                                    new string[]{"as_bjbz", "0"}
                                }
                            ;
                            rp = bussSend.MsgSend("正在获取发票领购相关信息，请稍后……", ref sp, true, null);
                        }
                        if (rp.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(rp.retmsg));
                            return;
                        }
                        if (selfInfo.status == 2)
                        {
                            String str = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(BussID.get_fplgqk), rp.Init_retmsg, rp.Init_casign);
                            if (str != "")
                            {
                                MessageBox.Show("更新CA KEY上的权限信息失败：" + str);
                                return;
                            }
                        }
                        MessageBox.Show("成功！");
                        this.selfInfo.kpyhd.Clear();
                        this.selfInfo.kpyhd = biz.SelectAllHd(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                        {
                            LoadFphdff();
                        }
                        LoadFphdqk();
                    }
                }
                else
                {
                    MessageBox.Show("请选择要回退的发票号段！");
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Closes the tab in selfInfo.TabControlMain whose key is this control's Name.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        /// <summary>
        /// A new type reloads lsvFphdqk every time, and reloads lsvFphdff only in allocation mode.
        /// </summary>
        private void cboFpzl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
            {
                LoadFphdff();
            }
            LoadFphdqk();
        }

        /// <summary>
        /// Copies the chosen holder code into txtccode and reloads the held ranges. LoadFphdqk uses
        /// txtccode only while kpy_ccode is empty. A null SelectedValue throws into the empty
        /// catch, and nothing changes.
        /// </summary>
        private void cboKpy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtccode.Text = cboKpy.SelectedValue.ToString();
                LoadFphdqk();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the code, start and end boxes from the focused allocatable row. End is always
        /// column 8. Start depends on column 9, the last used number: if it is empty, start is
        /// column 7. If it differs from the end, start is that number plus one. If it equals the
        /// end, start is the end.
        /// </summary>
        private void lsvFphdff_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lsvFphdff.FocusedItem != null)
                {
                    this.txtfpdm.Text = lsvFphdff.FocusedItem.SubItems[6].Text.Trim();
                    if (lsvFphdff.FocusedItem.SubItems[9].Text.Trim() == "")
                    {
                        this.txtfpqh.Text = lsvFphdff.FocusedItem.SubItems[7].Text.Trim();
                    }
                    else
                    {
                        // This compares the untrimmed texts, while the emptiness check above
                        // trims.
                        if (lsvFphdff.FocusedItem.SubItems[9].Text != lsvFphdff.FocusedItem.SubItems[8].Text)
                        {
                            // The int plus 1 plus an empty string gives text. With a last used
                            // value of 00001234, this yields 1235, which lpad brings to length 8.
                            this.txtfpqh.Text = Brivonor.Util.StringUtility.lpad(Convert.ToInt32(lsvFphdff.FocusedItem.SubItems[9].Text.Trim()) + 1 + "", 8);
                        }
                        else
                        {
                            this.txtfpqh.Text = lsvFphdff.FocusedItem.SubItems[8].Text;
                        }
                    }
                    this.txtfpzh.Text = lsvFphdff.FocusedItem.SubItems[8].Text.Trim();
                }
            }
            catch(Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Same start and end derivation as lsvFphdff_SelectedIndexChanged. It applies only in
        /// return mode, so in allocation mode clicking a held range leaves the boxes untouched.
        /// </summary>
        private void lsvFphdqk_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                {
                    if (lsvFphdqk.FocusedItem != null)
                    {
                        this.txtfpdm.Text = lsvFphdqk.FocusedItem.SubItems[6].Text.Trim();
                        if (lsvFphdqk.FocusedItem.SubItems[9].Text.Trim() == "")
                        {
                            this.txtfpqh.Text = lsvFphdqk.FocusedItem.SubItems[7].Text.Trim();
                        }
                        else
                        {
                            if (lsvFphdqk.FocusedItem.SubItems[9].Text != lsvFphdqk.FocusedItem.SubItems[8].Text)
                            {
                                this.txtfpqh.Text = Brivonor.Util.StringUtility.lpad(Convert.ToInt32(lsvFphdqk.FocusedItem.SubItems[9].Text.Trim()) + 1 + "", 8);
                            }
                            else
                            {
                                this.txtfpqh.Text = lsvFphdqk.FocusedItem.SubItems[8].Text;
                            }
                        }
                        this.txtfpzh.Text = lsvFphdqk.FocusedItem.SubItems[8].Text.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }      
        }

        private void 退票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelDelete_Click(sender, e);
        }

        private void 分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelInsert_Click(sender, e);
        }
        /// <summary>
        /// Rewrites the end box through StringUtility.ReplaceString. Assigning Text moves the
        /// caret, so the caret is then set back to the end of the text.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            txtfpzh.Text = Brivonor.Util.StringUtility.ReplaceString(txtfpzh.Text.Trim());
            txtfpzh.Select(txtfpzh.Text.Length, 0);
        }

        /// <summary>
        /// Enter in the end box starts allocation in either mode. Enter is then also caught by the
        /// digit test and marked handled. Backspace passes through, and every other non-digit key
        /// is dropped.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                labelInsert_Click(sender, e);
            }
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rules for the start box: Enter calls labelInsert_Click, Backspace passes
        /// through, and other non-digits are dropped.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                labelInsert_Click(sender, e);
            }
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation before replacing local range data with the server's; the success
        /// message appears only when loadData returns true.
        /// </summary>
        private void label40_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("是否确认要下载服务器端所有号段数据？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (loadData())
                {
                    MessageBox.Show("更新数据成功！");
                }
            }
        }

        /// <summary>
        /// Downloads all range data for Nsrbm with a loadhd request and stores it through
        /// LoadServerData. It returns true only when that store returns above -1, after the lists
        /// have been reloaded by the mode rule. Server errors show a message, exceptions are
        /// logged, and both return false.
        /// </summary>
        private bool loadData()
        {
            bool flag = false;
            try
            {
                //获取号段数据
                BussSend sender = new BussSend(ref this.selfInfo);
                BussStruct sp = new BussStruct();
                sp.bussid = BussID.loadhd;
                sp.datacol = new string[1][];
                sp.datacol[0] = new string[] { "as_nsrbm" };
                sp.data = new string[1][];
                sp.data[0] = new string[] { "as_nsrbm", selfInfo.Nsrbm };

                // An empty busy text is passed here, unlike the hdff requests above.
                BussStruct rp = sender.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "", ref sp);
                //下载失败
                if (rp.retmsg != "ok")
                {
                    if (rp.retmsg.Substring(0,3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        // With the err prefix, only the prefix is cut; the markers stripped in the
                        // other branch are left in the text.
                        MessageBox.Show("下载失败：" + rp.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("下载失败：" + rp.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_fphd:",""), "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    flag = false;
                }
                else
                {
                    int ret = biz.LoadServerData(rp.data, selfInfo.Nsrbm);
                    if (ret > -1)
                    {
                        flag = true;
                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                        {
                            LoadFphdff();
                        }
                        LoadFphdqk();
                    }
                    else
                    {
                        flag = false;
                    }                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reloads only lsvFphdqk from the local database, with no server call. The success message
        /// appears even when LoadFphdqk hit an error, since that method drops exceptions.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            LoadFphdqk();
            MessageBox.Show("更新成功!");
        }

    }
}
