/*
 * Maintains the invoice clerk records kept under selfInfo.Nsrbm. The left list is filled from the
 * local store through bll. Clicking a row fills the edit fields and the right-hand amount list for
 * that clerk, and the toolbar and context menu act on the focused row. Add, update, enable and
 * disable are first sent to the server through BussSend.MsgSend, and they are written locally
 * through bll only when the server answers "ok". The download action pulls the server's clerk and
 * amount data into the local store, and the list is then reloaded. The selfInfo field is shared by
 * every call, and the actions only go ahead while selfInfo.Nsrbm equals selfInfo.Kpy_ccode.
 */
using System;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using System.Data;
using Mars.Business.BIZ;
using Brivonor.Bussiness.CA;



namespace Mars.BusiForms
{
    public partial class UserControlKpyxx : UserControl
    {
        /// <summary>
        /// Supplied by the host and passed by ref into every BussSend. Its Nsrbm keys each local
        /// query and server request, and its Sdhbz and status fields decide which menu items and CA
        /// checks apply.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        private KpyxxBIZ bll = new KpyxxBIZ();//业务类
        /// <summary>
        /// Shared scratch table. LoadData and listViewShow_Click each replace it with a fresh query
        /// result, so it never holds data across actions.
        /// </summary>
        private DataTable dt = new DataTable();

       
        //自定义排序集合对象
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Only listViewShow gets the column sorter; listViewHCQX keeps its natural row order.
        /// </summary>
        public UserControlKpyxx(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            //构造自定义排序集合对象
            lvwColumnSorter = new ListViewColumnSorter();
            //默认开票员信息显示列表排序集合
            this.listViewShow.ListViewItemSorter = lvwColumnSorter;
        }

        private void UserControlKpyxx_Load(object sender, EventArgs e)
        {
            Brivonor.Bussiness.Business.WlfpBIZ.IUserControlAddBBH(this, this.panel1, this.Name, 0, " ");
            txtCNAME.Location = new System.Drawing.Point(278, 9);
            // The update path reads SelectedItem.ToString() on these three combo boxes, so each
            // needs a selection before the first update; index 0 is the first item listed in the
            // designer.
            cboNATION.SelectedIndex = 0;//默认显示第0个
            cboDEGREE.SelectedIndex = 0;//默认显示第0个
            cboSex.SelectedIndex = 0;//默认显示第0个
            // Any Sdhbz value other than "1" leaves both amount-allocation menu items greyed out,
            // while the other menu entries stay usable.
            if (this.selfInfo.Sdhbz != "1")
            {
                this.TSMSetCDEBSJE.Enabled = false;
                this.TSMSetYxkje.Enabled = false;
            }
            // The list is loaded from the local store first, and the download prompt follows, so
            // the user sees local data even if they decline to synchronise.
            LoadData();
            pictureBoxDown_Click(sender, e);
            // This permission test runs after loading and the download prompt. When it fails, both
            // lists lose the context menu and the control disposes itself after the message.
            if(selfInfo.Nsrbm!=selfInfo.Kpy_ccode )
            {
                listViewShow.ContextMenuStrip = null;
                listViewHCQX.ContextMenuStrip = null;

                this.CMSTool.Visible = false;

                MessageBox.Show("开票员没有访问“维护开票员信息”模块的权限！");
                this.Dispose();
            }
        }


        private string tpwd = "";//根据ccode获取密码并还原



        /// <summary>
        /// Rebuilds the clerk list from the local store and blanks the five fields that the server
        /// requests carry. Any exception is reported instead of being thrown, so callers never need
        /// their own catch.
        /// </summary>
        private void LoadData()
        {
            try
            {
                listViewShow.Items.Clear();
                listViewHCQX.Items.Clear();
                txtCNAME.Text = "";
                txtPWD.Text = "";
                txtREL_PHONE.Text = "";
                txtADDRESS.Text = "";
                txtREMARK.Text = "";
                dt.Clear();
                // Each returned row must supply ccode, cname and cflag, which fill the account,
                // name and status columns; the password column is never filled from the row.
                dt = bll.SelectKPYXX(selfInfo.Nsrbm);
                foreach (DataRow row in dt.Rows)
                {
                    ListViewItem lstmp = new ListViewItem();
                    lstmp.SubItems[0].Text = row["ccode"].ToString();
                    // The password column always shows a fixed mask, whatever the stored value is.
                    lstmp.SubItems.Add("●●●");
                    lstmp.SubItems.Add(row["cname"].ToString());
                    // Only a cflag of exactly "1" displays as enabled; "0", an empty value or
                    // anything else displays as disabled. Enable, disable, update and the
                    // allocation menus all compare against these display texts, so the two strings
                    // must stay in step.
                    lstmp.SubItems.Add(row["cflag"].ToString().Equals("1") ? "启用" : "停用");
                    this.listViewShow.Items.Add(lstmp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载数据失败！" + ex.Message);
            }
        }

        /// <summary>
        /// Adds a clerk after confirmation. The fields are validated in a fixed order, the new
        /// record is sent to the server, and the local store is written only after the server
        /// accepts it.
        /// </summary>
        private void pictureBoxInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否确认要【添加】开票员？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // The checks stop at the first field that StringUtility.forString rejects and
                    // move focus there, so only one message appears per attempt.
                    if (!StringUtility.forString(txtCNAME.Text.Trim()))
                    {
                        MessageBox.Show("【姓名】不能包含特殊字符@、&、#");
                        this.txtCNAME.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtPWD.Text.Trim()))
                    {
                        MessageBox.Show("【密码】不能包含特殊字符@、&、#");
                        this.txtPWD.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtREL_PHONE.Text.Trim()))
                    {
                        MessageBox.Show("【联系电话】不能包含特殊字符@、&、#");
                        this.txtREL_PHONE.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtADDRESS.Text.Trim()))
                    {
                        MessageBox.Show("【开票地点】不能包含特殊字符@、&、#");
                        this.txtADDRESS.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtREMARK.Text.Trim()))
                    {
                        MessageBox.Show("【开票工具】不能包含特殊字符@、&、#");
                        this.txtREMARK.Focus();
                        return;
                    }

                    if (txtPWD.Text.Trim() == "")
                    {
                        MessageBox.Show("密码不能为空");
                        this.txtPWD.Focus();
                        return;
                    }
                    // The limits apply to trimmed text: a 26-character name or a 51-character
                    // password is rejected, while 25 and 50 pass.
                    if (txtCNAME.Text.Trim().Length == 0 || txtCNAME.Text.Trim().Length > 25 ||
                        txtPWD.Text.Trim().Length == 0 || txtPWD.Text.Trim().Length > 50)
                    {
                        MessageBox.Show("请输入完整信息！\n姓名和密码请控制在0-20位");
                        return;
                    }

                    bm_wlfp_kpyxx item = new bm_wlfp_kpyxx();
                    // The account code comes from bll.GetCCODE for this Nsrbm rather than from
                    // txtCCODE, which only shows placeholder text while adding.
                    item.CCODE = bll.GetCCODE(selfInfo.Nsrbm);
                    item.NSRBM = selfInfo.Nsrbm;
                    item.CNAME = StringUtility.ReplaceString(txtCNAME.Text.Trim());
                    // New clerks always start enabled.
                    item.CFLAG = "1";
                    // Only the output of StringUtility.ToDESCEncryption goes into the local
                    // record; the server request takes its password straight from txtPWD.
                    item.PWD = StringUtility.ToDESCEncryption(txtPWD.Text.Trim());
                    item.IDCODE = txtIDCODE.Text.Trim();
                    item.SEX = cboSex.Text.Trim().ToString();
                    // An empty box stores 0. Non-numeric text makes int.Parse throw, and the outer
                    // catch reports the failure before anything is sent.
                    item.HEIGHT = txtHEIGHT.Text.Trim().Length == 0 ? 0 : int.Parse(txtHEIGHT.Text.Trim());
                    item.NATION = cboNATION.Text.Trim().ToString();
                    item.BIRTHDAY = dtpBIRTHDAY.Value;
                    item.DEPARTMENT = txtDEPARTMENT.Text.Trim();
                    item.DUTY = txtDUTY.Text.Trim();
                    item.REL_PHONE = txtREL_PHONE.Text.Trim();
                    item.ADDRESS = txtADDRESS.Text.Trim();
                    item.DEGREE = cboDEGREE.Text.Trim().ToString();
                    item.IN_TIME = dtpIN_TIME.Value;
                    item.OUT_TIME =dtpOUT_TIME.Value;
                    item.STRONG_SUIT = txtSTRONG_SUIT.Text.Trim();
                    item.REMARK = txtREMARK.Text.Trim();
                    // The server must accept the record first; if it refuses, the local store is
                    // left untouched and Server_Kpyxx_Insert has already shown the reason.
                    if (Server_Kpyxx_Insert(item))
                    {
                        // Any result above -1 counts as success. The list is reloaded on both
                        // outcomes so that it mirrors the store.
                        if (bll.InsertKpyxx(item) > -1)
                        {
                            MessageBox.Show("添加【开票员】成功！\n\n开票前，请到【系统维护】下进行【分配发票号段】，【分配开票权限】。");
                            LoadData();
                        }
                        else
                        {
                            MessageBox.Show("添加失败！");
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }

        /// <summary>
        /// The label and its picture share one handler so the text and the icon behave the same.
        /// </summary>
        private void labelInsert_Click(object sender, EventArgs e)
        {
            pictureBoxInsert_Click(sender, e);
        }

        /// <summary>
        /// 添加开票员服务器端调用传入执行类
        /// </summary>
        private bool Server_Kpyxx_Insert(bm_wlfp_kpyxx item)
        {
            
            try
            {
                // The permission test is repeated here because this method can be reached without
                // going through Load. On failure it disposes the control and reports false so that
                // no local write follows.
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                {
                    MessageBox.Show("开票员没有访问“维护开票员信息”模块的权限！");
                    this.Dispose();
                    return false;
                }
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct sendBuss = new BussStruct();
                //下传服务器数据

                sendBuss.bussid = BussID.kpyxx_insert;//新增开票员
                // datacol lists the parameter names in the same order as the name/value pairs in
                // data, and the two arrays must stay aligned entry by entry.
                sendBuss.datacol = new[]
                                     {
                                         new[] {"as_ccode"}, new[] {"as_sxh"}, new[] {"as_pwd"},new[] {"as_cname"},
                                         new[] {"as_cflag"}, new[] {"as_phone"}, new[] {"as_address"}, new[] {"as_remark"}
                                     };
                // Every value except the password comes from item, so the server receives the
                // CCODE from GetCCODE and the CNAME already passed through ReplaceString.
                sendBuss.data = new[]
                                    {
                                        new[] {"as_ccode", item.CCODE}, 
                                        new[] {"as_sxh", item.NSRBM}, 
                                        new[] {"as_pwd", txtPWD.Text.Trim()}, 
                                        new[] {"as_cname", item.CNAME},
                                        new[] {"as_cflag", item.CFLAG}, 
                                        new[] {"as_phone", item.REL_PHONE}, 
                                        new[] {"as_address", item.ADDRESS}, 
                                        new[] {"as_remark", item.REMARK}
                                    };

                BussStruct r = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                                          "正在进行服务器操作，请稍后……", ref sendBuss);
                // Anything other than the exact text "ok" is a failure. A reply that starts with
                // "err" followed by BussStruct.sep_col has that prefix stripped before display:
                // with a one-character separator the first four characters are compared and the
                // message shown starts at index 4.
                if (r.retmsg != "ok")
                {
                    if (r.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("新增开票员失败：" + r.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("新增开票员失败：" + r.retmsg);
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                // Exceptions turn into a false return after a message, so the caller skips the
                // local write just as it does for a server refusal.
                MessageBox.Show("发生异常操作失败！\n" + exc.Message);
                return false;
            }
        }



        /// <summary>
        /// Updates the clerk loaded into the edit fields, using the same validation as adding, but
        /// it requires a selected row and keeps that row's current status.
        /// </summary>
        private void pictureBoxUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否确认要【修改】开票员信息？", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Without a selected row, txtCCODE would still hold placeholder text, and the
                    // focused-row status read further down would have nothing to use.
                    if (listViewShow.SelectedItems.Count <= 0)
                    {
                        MessageBox.Show("请先选择要修改的项！");
                        return;
                    }
                    if (!StringUtility.forString(txtCNAME.Text.Trim()))
                    {
                        MessageBox.Show("【姓名】不能包含特殊字符@、&、#");
                        this.txtCNAME.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtPWD.Text.Trim()))
                    {
                        MessageBox.Show("【密码】不能包含特殊字符@、&、#");
                        this.txtPWD.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtREL_PHONE.Text.Trim()))
                    {
                        MessageBox.Show("【联系电话】不能包含特殊字符@、&、#");
                        this.txtREL_PHONE.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtADDRESS.Text.Trim()))
                    {
                        MessageBox.Show("【开票地点】不能包含特殊字符@、&、#");
                        this.txtADDRESS.Focus();
                        return;
                    }
                    if (!StringUtility.forString(txtREMARK.Text.Trim()))
                    {
                        MessageBox.Show("【开票工具】不能包含特殊字符@、&、#");
                        this.txtREMARK.Focus();
                        return;
                    }
                    if (txtPWD.Text.Trim() == "")
                    {
                        MessageBox.Show("密码不能为空");
                        return;
                    }
                    // A zero-length password is not tested again here, because the empty check
                    // just above has already returned.
                    if (txtCNAME.Text.Trim().Length == 0 || txtCNAME.Text.Trim().Length > 25 ||
                        txtPWD.Text.Trim().Length > 50)
                    {
                        MessageBox.Show("请输入完整信息！\n姓名和密码请控制在0-20位");
                        return;
                    }

                    bm_wlfp_kpyxx item = new bm_wlfp_kpyxx();
                    // The code is taken from txtCCODE, which listViewShow_Click fills from the
                    // store. After ResetData it holds only placeholder text, so a row must be
                    // clicked before updating.
                    item.CCODE = txtCCODE.Text.Trim();
                    item.NSRBM = selfInfo.Nsrbm;
                    item.CNAME = StringUtility.ReplaceString(txtCNAME.Text.Trim());
                    item.PWD = StringUtility.ToDESCEncryption(txtPWD.Text.Trim());
                    item.IDCODE = txtIDCODE.Text.Trim();
                    // SelectedItem is used here instead of Text as in the insert path, so each
                    // combo box needs a selection; Load and ResetData set index 0 to provide one.
                    item.SEX = cboSex.SelectedItem.ToString();
                    item.HEIGHT = txtHEIGHT.Text.Trim().Length == 0 ? 0 : int.Parse(txtHEIGHT.Text.Trim());
                    item.NATION = cboNATION.SelectedItem.ToString();
                    item.BIRTHDAY = dtpBIRTHDAY.Value;
                    item.DEPARTMENT = txtDEPARTMENT.Text.Trim();
                    item.DUTY = txtDUTY.Text.Trim();
                    item.REL_PHONE = txtREL_PHONE.Text.Trim();
                    item.ADDRESS = txtADDRESS.Text.Trim();
                    item.DEGREE = cboDEGREE.SelectedItem.ToString();
                    item.IN_TIME = dtpIN_TIME.Value;
                    item.OUT_TIME = dtpOUT_TIME.Value;
                    item.STRONG_SUIT = txtSTRONG_SUIT.Text.Trim();
                    item.REMARK = txtREMARK.Text.Trim();
                    // The status is derived from the focused row's display text, so an update
                    // never enables or disables a clerk by itself.
                    item.CFLAG = listViewShow.FocusedItem.SubItems[3].Text.Equals("启用") ? "1" : "0";

                    // This follows the same server-then-local order as adding. On success
                    // ResetData clears the edit fields before the reload, so the row just edited
                    // is no longer shown in them.
                    if (Server_Kpyxx_Update(item))
                    {
                        if (bll.UpdateKpyxx(item) > -1)
                        {
                            MessageBox.Show("修改成功！");
                            ResetData();
                            LoadData();
                        }
                        else
                        {
                            MessageBox.Show("修改失败！");
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }

        private void labelUpdate_Click(object sender, EventArgs e)
        {
            pictureBoxUpdate_Click(sender, e);
        }

        private void listViewShow_DoubleClick(object sender, EventArgs e)
        {
            
        }




        /// <summary>
        /// 修改开票员服务器端调用传入执行类
        /// </summary>
        private bool Server_Kpyxx_Update(bm_wlfp_kpyxx item)
        {
            try
            {
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                {
                    MessageBox.Show("开票员没有访问“维护开票员信息”模块的权限！");
                    this.Dispose();
                    return false;
                }
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct sendBuss = new BussStruct();
                //下传服务器数据

                sendBuss.bussid = BussID.kpyxx_update;//修改开票员信息
                // This uses the same eight-parameter layout as adding; only bussid differs, and
                // the server picks the row to change by as_ccode.
                sendBuss.datacol = new[]
                                     {
                                         new[] { "as_ccode" }, new[] { "as_sxh" }, new[] { "as_pwd" },new[] { "as_cname" },
                                         new[] { "as_cflag" }, new[] { "as_phone" }, new[] { "as_address" }, new[] { "as_remark" }
                                     };
                sendBuss.data = new[]
                                    {
                                        new[] {"as_ccode", item.CCODE}, 
                                        new[] {"as_sxh", item.NSRBM}, 
                                        new[] {"as_pwd", txtPWD.Text}, 
                                        new[] {"as_cname", item.CNAME},
                                        new[] {"as_cflag", item.CFLAG}, 
                                        new[] {"as_phone", item.REL_PHONE}, 
                                        new[] {"as_address", item.ADDRESS}, 
                                        new[] {"as_remark", item.REMARK}
                                    };

                BussStruct r = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                                          "正在进行服务器操作，请稍后……", ref sendBuss);
                if (r.retmsg != "ok")
                {
                    if (r.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("修改开票员信息失败：" + r.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("修改开票员信息失败：" + r.retmsg);
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("发生异常操作失败！\n" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables the focused clerk. The selection test guards against an empty selection, and the
        /// FocusedItem test guards the row that is actually acted on.
        /// </summary>
        private void pictureBoxStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewShow.SelectedItems.Count <= 0)
                {
                    MessageBox.Show("请先选择要启用的项！");
                    return;
                }
                if (
                    MessageBox.Show("是否确认要【启用】开票员？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (listViewShow.FocusedItem != null)
                    {
                        // The status is judged from the display text, so a row already shown as
                        // enabled is refused without contacting the server.
                        if (listViewShow.FocusedItem.SubItems[3].Text.Equals("启用"))
                        {
                            MessageBox.Show("【" + listViewShow.FocusedItem.SubItems[0].Text + "】已经是启用状态，不能再启用！");
                            return;
                        }
                        // The server is asked to set cflag "1" first. Only after it agrees does
                        // bll.SetStartKpyxx change the store, and the cell is then updated in
                        // place instead of reloading the whole list.
                        if (Server_Kpyxx_cflagbyccode(listViewShow.FocusedItem.SubItems[0].Text,"1"))
                        {
                            if (bll.SetStartKpyxx(listViewShow.FocusedItem.SubItems[0].Text) > -1)
                            {
                                MessageBox.Show("启用成功！");
                                listViewShow.FocusedItem.SubItems[3].Text = "启用";
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("启用失败！请先选择启用项！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }

        private void labelStart_Click(object sender, EventArgs e)
        {
            pictureBoxStart_Click(sender, e);
        }

        /// <summary>
        /// This mirrors the enable path with cflag "0", bll.SetStopKpyxx and the disabled display
        /// text.
        /// </summary>
        private void pictureBoxStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewShow.SelectedItems.Count <= 0)
                {
                    MessageBox.Show("请先选择要停用的项！");
                    return;
                }
                if (
                    MessageBox.Show("是否确认要【停用】开票员？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (listViewShow.FocusedItem != null)
                    {
                        // A row already shown as disabled is refused here, before any server call.
                        if (listViewShow.FocusedItem.SubItems[3].Text.Equals("停用"))
                        {
                            MessageBox.Show("【" + listViewShow.FocusedItem.SubItems[0].Text + "】已经是停用状态，不能再停用！");
                            return;
                        }
                        if (Server_Kpyxx_cflagbyccode(listViewShow.FocusedItem.SubItems[0].Text, "0"))
                        {
                            if (bll.SetStopKpyxx(listViewShow.FocusedItem.SubItems[0].Text) > -1)
                            {
                                MessageBox.Show("停用成功！");
                                listViewShow.FocusedItem.SubItems[3].Text = "停用";
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("停用失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }

        private void labelStop_Click(object sender, EventArgs e)
        {
            pictureBoxStop_Click(sender, e);
        }

        /// <summary>
        /// 根据cccode设置开票员状态
        /// </summary>
        private bool Server_Kpyxx_cflagbyccode(string as_ccode, string as_cflag)
        {
            try
            {
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                {
                    MessageBox.Show("开票员没有访问“维护开票员信息”模块的权限！");
                    this.Dispose();
                    return false;
                }
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct sendBuss = new BussStruct();
                //下传服务器数据

                sendBuss.bussid = BussID.kpyxx_flagbyccode;//更新开票员状态
                // Only the account code and the new flag are sent; the caller passes "1" to enable
                // and "0" to disable.
                sendBuss.datacol = new[] { new[] { "as_ccode" }, new[] { "as_cflag" } };
                sendBuss.data = new[] { new[] { "as_ccode", as_ccode }, new[] { "as_cflag", as_cflag } };

                BussStruct r = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                                          "正在进行服务器操作，请稍后……", ref sendBuss);
                if (r.retmsg != "ok")
                {
                    if (r.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("修改开票员状态失败：" + r.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("修改开票员状态失败：" + r.retmsg);
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("发生异常操作失败！\n" + exc.Message);
                return false;
            }
        }

        //重置输入项
        private void ResetData()
        {
            // Puts every edit field back to its designer starting state. The departure date
            // returns to the same 1900-01-01 value the designer sets, and the combo boxes return
            // to their first item so the update path always finds a selection.
            txtCCODE.Text = "系统生成";
            txtCNAME.ResetText();
            txtPWD.ResetText();
            txtIDCODE.ResetText();
            txtHEIGHT.ResetText();
            cboNATION.SelectedIndex = 0;//默认显示第0个
            cboDEGREE.SelectedIndex = 0;//默认显示第0个
            cboSex.SelectedIndex = 0;//默认显示第0个
            txtDEPARTMENT.ResetText();
            txtDUTY.ResetText();
            txtREL_PHONE.ResetText();
            txtADDRESS.ResetText();
            dtpBIRTHDAY.ResetText();
            dtpIN_TIME.ResetText();
            dtpOUT_TIME.Value =DateTime.Parse("1900-01-01");
            txtSTRONG_SUIT.ResetText();
            txtREMARK.ResetText();
        }

        private void TSMUpdate_Click(object sender, EventArgs e)
        {
            listViewShow_DoubleClick(sender, e);
        }

        private void TSMSetStart_Click(object sender, EventArgs e)
        {
            pictureBoxStart_Click(sender, e);
        }

        private void TSMSetStop_Click(object sender, EventArgs e)
        {
            pictureBoxStop_Click(sender, e);
        }

        /// <summary>
        /// Opens the invoice-number-range allocation dialog for the focused clerk. The CA gate, the
        /// focus test and the status test must all pass first.
        /// </summary>
        private void TSMSetFPHD_Click(object sender, EventArgs e)
        {
            long ll_wsczs = 0;
            string ls_data = "";
            string ls_data_for_find = "";
            string err;
            // The CA check only runs when selfInfo.status is 2 or 3; for any other status the
            // allocation goes straight to the row checks.
            if (this.selfInfo.status == 2 || this.selfInfo.status == 3)
            {
                // An empty string from Base_GetCAData means the read worked, and ll_wsczs then
                // holds a count. Any count above 0 blocks allocation, and a non-empty string is
                // shown as the error.
                err = CaUtility.Base_GetCAData(1, ref ll_wsczs, ref ls_data, ref ls_data_for_find);
                if (err == "")
                {
                    if (ll_wsczs > 0)
                    {
                        MessageBox.Show("您还有发票未上传，请上传成功之后再进行权限分配！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("CA读取信息失败  " + err);
                    return ;
                }
            }
            if (listViewShow.FocusedItem == null)
            {
                MessageBox.Show("请先选择要分配的开票员！");
                return;
            }
            // Disabled clerks, judged by the status cell text, cannot receive an allocation.
            if (listViewShow.FocusedItem.SubItems[3].Text == "停用")
            {
                MessageBox.Show("该开票员是停用状态，不能分配发票号段!");
                return ;
            }
            
            // A plain Form is built at run time to host the allocation control. AutoSize lets it
            // grow past the given size to fit the hosted control.
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new System.Drawing.Size(800, 600);
            f.Text = "分配开票员号段权限";
            f.AutoSize = true;

            // The hosted control receives the account from column 0 and the name from column 2 of
            // the focused row.
            UserControlFphdff file = new UserControlFphdff(this.selfInfo, listViewShow.FocusedItem.SubItems[0].Text.Trim(), this.listViewShow.FocusedItem.SubItems[2].Text.Trim());
            f.Controls.Add(file);
            // ShowDialog blocks until the dialog closes, and the form is disposed straight
            // afterwards because it is not reused.
            f.ShowDialog();
            f.Dispose();
        }

        private void TSMSetKPQX_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same CA, focus and status gates as the number-range allocation before hosting
        /// UserControlCdebs. This menu item is disabled in Load unless Sdhbz is "1".
        /// </summary>
        private void TSMSetCDEBSJE_Click(object sender, EventArgs e)
        {
            long ll_wsczs = 0;
            string ls_data = "";
            string ls_data_for_find = "";
            string err;
            if (this.selfInfo.status == 2 || this.selfInfo.status == 3)
            {
                err = CaUtility.Base_GetCAData(1, ref ll_wsczs, ref ls_data, ref ls_data_for_find);
                if (err == "")
                {
                    if (ll_wsczs > 0)
                    {
                        MessageBox.Show("您还有发票未上传，请上传成功之后再进行权限分配！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("CA读取信息失败：" + err);
                    return;
                }
            }
            if (listViewShow.FocusedItem == null)
            {
                MessageBox.Show("请先选择要分配的开票员！");
                return;
            }
            if (listViewShow.FocusedItem.SubItems[3].Text == "停用")
            {
                MessageBox.Show("该开票员是停用状态，不能分配权限");
                return;
            }
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new System.Drawing.Size(600, 170);
            f.Text = "分配超定额补税金额";
            f.AutoSize = true;
            UserControlCdebs file = new UserControlCdebs(this.selfInfo, listViewShow.FocusedItem.SubItems[0].Text.Trim(), this.listViewShow.FocusedItem.SubItems[2].Text.Trim());
            f.Controls.Add(file);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Uses the same gates again, hosting UserControlFpYxkje in a 400 by 200 form. Load also
        /// disables this item unless Sdhbz is "1".
        /// </summary>
        private void 分配月限开金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long ll_wsczs = 0;
            string ls_data = "";
            string ls_data_for_find = "";
            string err;
            if (this.selfInfo.status == 2 || this.selfInfo.status == 3)
            {
                err = CaUtility.Base_GetCAData(1, ref ll_wsczs, ref ls_data, ref ls_data_for_find);
                if (err == "")
                {
                    if (ll_wsczs > 0)
                    {
                        MessageBox.Show("您还有发票未上传，请上传成功之后再进行权限分配！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("CA读取信息失败：" + err);
                    return;
                }
            }
            if (listViewShow.FocusedItem == null)
            {
                MessageBox.Show("请先选择要分配的开票员！");
                return;
            }
            if (listViewShow.FocusedItem.SubItems[3].Text == "停用")
            {
                MessageBox.Show("该开票员是停用状态，不能分配权限");
                return;
            }
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new System.Drawing.Size(400, 200);
            f.Text = "分配月限开金额";
            f.AutoSize = true;

            UserControlFpYxkje file = new UserControlFpYxkje(this.selfInfo, listViewShow.FocusedItem.SubItems[0].Text.Trim(), this.listViewShow.FocusedItem.SubItems[2].Text.Trim());
            f.Controls.Add(file);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Uses the same gates for the monthly reversal and cache amount dialog. Unlike the two
        /// amount items above, it is never disabled by Sdhbz.
        /// </summary>
        private void TSMSetHcqx_Click(object sender, EventArgs e)
        {
            long ll_wsczs = 0;
            string ls_data = "";
            string ls_data_for_find = "";
            string err;
            if (this.selfInfo.status == 2 || this.selfInfo.status == 3)
            {
                err = CaUtility.Base_GetCAData(1, ref ll_wsczs, ref ls_data, ref ls_data_for_find);
                if (err == "")
                {
                    if (ll_wsczs > 0)
                    {
                        MessageBox.Show("您还有发票未上传，请上传成功之后再进行权限分配！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("CA读取信息失败：" + err);
                    return;
                }
            }
            if (listViewShow.FocusedItem == null)
            {
                MessageBox.Show("请先选择要分配的开票员！");
                return;
            }
            if (listViewShow.FocusedItem.SubItems[3].Text == "停用")
            {
                MessageBox.Show("该开票员是停用状态，不能分配权限");
                return;
            }
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new System.Drawing.Size(400, 200);
            f.Text = "分配月冲红和缓存金额";
            f.AutoSize = true;

            UserControlFpYchAndHcje file = new UserControlFpYchAndHcje(this.selfInfo, listViewShow.FocusedItem.SubItems[0].Text.Trim(), this.listViewShow.FocusedItem.SubItems[2].Text.Trim());
            f.Controls.Add(file);
            f.ShowDialog();
            f.Dispose();
        }



        private void pictureBox6_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }


        /// <summary>
        /// 实现Listview的ColumnClick事件，当用户点击ListView控件的列头时，使ListView控件按照相应列排序。
        /// </summary>
        /// <param name="sender">参数1：事件源</param>
        /// <param name="e">参数2：点击列头包含的信息</param>
        private void listViewShow_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // 判断点击的列是不是以前点过的那一列
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // 判断升降序，反转当前的排序方式
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    // Example: when SortColumn is already 2 and Order is Ascending, another click
                    // on column 2 flips to Descending; a click on column 0 afterwards moves
                    // SortColumn to 0 and restarts at Ascending.
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // 设置当前要比较的列的索引
                lvwColumnSorter.SortColumn = e.Column;
                // 默认按升序排序
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
            // 排序
            this.listViewShow.Sort();
        }



        /// <summary>
        /// Rewrites the name through StringUtility.ReplaceString on every change. Assigning Text
        /// moves the caret to the start, so the following two calls select everything and then
        /// collapse the selection at its end, which leaves the caret after the last character and
        /// lets typing continue normally.
        /// </summary>
        private void txtCNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtCNAME.Text = StringUtility.ReplaceString(txtCNAME.Text);
                txtCNAME.SelectAll();
                txtCNAME.Select(txtCNAME.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        private void txtPWD_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The same rewrite-and-caret pattern is applied to the height box, whose text the insert
        /// and update paths later feed to int.Parse.
        /// </summary>
        private void txtHEIGHT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtHEIGHT.Text = StringUtility.ReplaceString(txtHEIGHT.Text);
                txtHEIGHT.SelectAll();
                txtHEIGHT.Select(txtHEIGHT.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The identity number box gets the same rewrite on each change, with the caret kept at the
        /// end.
        /// </summary>
        private void txtIDCODE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtIDCODE.Text = StringUtility.ReplaceString(txtIDCODE.Text);
                txtIDCODE.SelectAll();
                txtIDCODE.Select(txtIDCODE.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The job title box gets the same rewrite on each change, with the caret kept at the end.
        /// </summary>
        private void txtDUTY_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtDUTY.Text = StringUtility.ReplaceString(txtDUTY.Text);
                txtDUTY.SelectAll();
                txtDUTY.Select(txtDUTY.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The phone box gets the same rewrite on each change, so the phone value that the server
        /// requests carry has already been rewritten.
        /// </summary>
        private void txtREL_PHONE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtREL_PHONE.Text = StringUtility.ReplaceString(txtREL_PHONE.Text);
                txtREL_PHONE.SelectAll();
                txtREL_PHONE.Select(txtREL_PHONE.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The specialty box gets the same rewrite on each change, with the caret kept at the end.
        /// </summary>
        private void txtSTRONG_SUIT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtSTRONG_SUIT.Text = StringUtility.ReplaceString(txtSTRONG_SUIT.Text);
                txtSTRONG_SUIT.SelectAll();
                txtSTRONG_SUIT.Select(txtSTRONG_SUIT.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The location box gets the same rewrite on each change before it is validated and sent.
        /// </summary>
        private void txtADDRESS_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtADDRESS.Text = StringUtility.ReplaceString(txtADDRESS.Text);
                txtADDRESS.SelectAll();
                txtADDRESS.Select(txtADDRESS.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The department box gets the same rewrite on each change, with the caret kept at the end.
        /// </summary>
        private void txtDEPARTMENT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtDEPARTMENT.Text = StringUtility.ReplaceString(txtDEPARTMENT.Text);
                txtDEPARTMENT.SelectAll();
                txtDEPARTMENT.Select(txtDEPARTMENT.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The tool box, which is the remark field, gets the same rewrite on each change before it
        /// is validated and sent.
        /// </summary>
        private void txtREMARK_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtREMARK.Text = StringUtility.ReplaceString(txtREMARK.Text);
                txtREMARK.SelectAll();
                txtREMARK.Select(txtREMARK.SelectedText.Length, 0);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Entering the password box blanks it, so the user types a fresh value instead of editing
        /// the masked one.
        /// </summary>
        private void txtPWD_Enter(object sender, EventArgs e)
        {
            try
            {
                txtPWD.Text = "";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// If the user leaves the box empty, the password last loaded by listViewShow_Click is put
        /// back through tpwd. This means an untouched password survives a focus change and is sent
        /// unchanged on update.
        /// </summary>
        private void txtPWD_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPWD.Text.Trim().Length == 0)
                {
                    txtPWD.Text = tpwd;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Asks before synchronising. The success message appears only when both downloads succeed,
        /// and each failure has already been reported inside its own method.
        /// </summary>
        private void pictureBoxDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否确认要下载服务器端开票员信息数据？\n不下载有可能与服务器数据不一致，导致操作不成功！", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The && short-circuits, so the amount download only runs after the clerk
                    // download succeeds.
                    if (Server_Kpyxx_GET_KPYXX()&& Server_Kpyxx_GET_HCQXBYNSRBM())
                    {
                        MessageBox.Show("同步成功！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }





        /// <summary>
        /// Downloads the clerk data for this Nsrbm and hands the raw reply to
        /// bll.DownServerData_KPYXX. On success it reloads the list.
        /// </summary>
        private bool Server_Kpyxx_GET_KPYXX()
        {
            try
            {
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct sendBuss = new BussStruct();
                sendBuss.bussid = BussID.kpyxx_select;//查询开票员信息（初始同步）
                sendBuss.datacol = new[]
                                     {
                                         new[] { "as_ccode"}
                                     };
                // The Nsrbm value is sent under the as_ccode parameter name.
                sendBuss.data = new[]{new[]{"as_ccode", selfInfo.Nsrbm}};

                BussStruct r = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                              "正在下载开票员信息，请稍后……", ref sendBuss);
                if (r.retmsg != "ok")
                {
                    if (r.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("下载开票员信息失败：" + r.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("下载开票员信息失败：" + r.retmsg);
                    }
                }
                else
                {
                    // The list is refreshed only when the local write reports a result above -1.
                    if (bll.DownServerData_KPYXX(r.data, selfInfo.Nsrbm) > -1)
                    {
                        LoadData();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
            // Reached after a server refusal, a local write result of -1 or lower, or an
            // exception, so all three return false.
            return false;
        }


        /// <summary>
        /// Downloads the amount data for every clerk under this Nsrbm and stores it through
        /// bll.DownServerData_HCQX. It does not refresh either list.
        /// </summary>
        private bool Server_Kpyxx_GET_HCQXBYNSRBM()
        {
            try
            {
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct sendBuss = new BussStruct();
                sendBuss.bussid = BussID.hcqx_loadkprhcqx;//查开票员上次开具发票缓存信息
                sendBuss.datacol = new[]
                                     {
                                         new[] { "as_nsrbm"}
                                     };
                sendBuss.data = new[] { new[] { "as_nsrbm", selfInfo.Nsrbm } };

                BussStruct r = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                              "正在下载开票员缓存信息，请稍后……", ref sendBuss);
                if (r.retmsg != "ok")
                {
                    if (r.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("下载开票员缓存信息失败：" + r.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("下载开票员缓存信息失败：" + r.retmsg);
                    }
                }
                else
                {
                    if (bll.DownServerData_HCQX(r.data, selfInfo.Nsrbm) > -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Loads the focused clerk into the edit fields and fills listViewHCQX with that clerk's
        /// amount rows. Both lookups use the account text in column 0.
        /// </summary>
        private void listViewShow_Click(object sender, EventArgs e)
        {
          
            try
            {
                // Clearing first ensures that, when the lookup returns no rows, no data from the
                // previously clicked clerk stays in the fields.
                this.ResetData();
                dt = bll.SelectKpyxxByCCODE(listViewShow.FocusedItem.SubItems[0].Text.Trim());
                if (dt.Rows.Count > 0)
                {
                    txtCCODE.Text = dt.Rows[0]["ccode"].ToString();
                    txtCNAME.Text = dt.Rows[0]["cname"].ToString();
                    txtPWD.Text = StringUtility.ToDESCDecrypt(dt.Rows[0]["pwd"].ToString());
                    // The decrypted password is also kept in tpwd so that txtPWD_Leave can restore
                    // it after txtPWD_Enter blanks the box.
                    tpwd = StringUtility.ToDESCDecrypt(dt.Rows[0]["pwd"].ToString());
                    txtREL_PHONE.Text = dt.Rows[0]["rel_phone"].ToString();
                    txtADDRESS.Text = dt.Rows[0]["address"].ToString();
                    txtREMARK.Text = dt.Rows[0]["remark"].ToString();
                }
                listViewHCQX.Items.Clear();
                // The clerk table is cleared before dt is pointed at the amount query result.
                dt.Clear();
                dt = bll.SelectHCQXByCCODE(listViewShow.FocusedItem.SubItems[0].Text.Trim());
                foreach (DataRow row in dt.Rows)
                {
                    ListViewItem lstmp = new ListViewItem();
                    // The five fields ccode, fpqc, hcje, hcfsje and cdebsje fill the five columns
                    // of listViewHCQX in header order, left to right.
                    lstmp.SubItems[0].Text = row["ccode"].ToString();
                    lstmp.SubItems.Add(row["fpqc"].ToString());
                    lstmp.SubItems.Add(row["hcje"].ToString());
                    lstmp.SubItems.Add(row["hcfsje"].ToString());
                    lstmp.SubItems.Add(row["cdebsje"].ToString());

                    listViewHCQX.Items.Add(lstmp);
                }
            }
            catch (Exception)
            {
                // 单击时选定项可能为空，此处不提示，错误提示已在LoadData里给出。
            }
            
        }

        /// <summary>
        /// Clicking the text link runs the same confirmed download as the arrow icon.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            pictureBoxDown_Click(sender, e);
        }


        /// <summary>
        /// 双击开票员查看权限主菜单
        /// 此处仅弹出菜单 再由操作员选择进行操作
        /// </summary>
        private void listViewShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A three-way prompt turns the double-click into a menu. Yes opens the number-range
            // allocation with all of its usual gates, and Cancel does nothing.
            DialogResult dr=MessageBox.Show("修改【分配发票号段】信息点【是】！\n修改【分配开票权限】信息点【否】！\n取消操作点【取消】！\n您还可以直接点击鼠标右键进行操作！", "提示", MessageBoxButtons.YesNoCancel,
                                         MessageBoxIcon.Question);
            if (dr == DialogResult.Yes) TSMSetFPHD_Click(sender, e);
            else if (dr== DialogResult.No) TSMSetKPQX_Click(sender, e);
            return;

        }
    }
}
