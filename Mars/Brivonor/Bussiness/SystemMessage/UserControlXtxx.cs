/*
 * Shows message records for one ccode in a list view and renders the chosen record's XXNR as the
 * web browser's document text. On Load, GateDate fills the rows from XtxxBIZ.getXtxx and shows the
 * body returned by getXtxxnr. Clicking a row fetches that row's record again through getXtxxxx.
 * The query button replaces the rows with SelectXtxx results filtered by title text and a date
 * range. Each row keeps XTXXDM in its first, zero-width column, which is the key the click handler
 * reads.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using log4net;
using Brivonor.Util;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.SystemMessage;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>
    /// 系统消息（网络发票）
    /// </summary>
    public class UserControlXtxx : DevComponents.DotNetBar.Office2007Form
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Code of the row last clicked, read from that row's first column; it starts as a single
        /// space and is passed on to getXtxxxx.
        /// </summary>
        private string xtxxdm = " ";
        private ListViewColumnSorter lvwColumnSorter;
        private static wlfp_xtxxb xtxx = new wlfp_xtxxb();
        private static wlfp_xtxxb xtxxxx = new wlfp_xtxxb();
        /// <summary>
        /// Rows currently listed; being static, every instance of the form shares it, and GateDate
        /// or btnSelect_Click replace it with the list the business call returns.
        /// </summary>
        private static System.Collections.Generic.List<wlfp_xtxxb> list = new System.Collections.Generic.List<wlfp_xtxxb>();
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// One shared instance for the instance methods getXtxx and SelectXtxx; the single-record
        /// lookups are static and are called on the type instead.
        /// </summary>
        public static XtxxBIZ biz = new XtxxBIZ();
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCXXXBT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpCXYXQQ;
        private System.Windows.Forms.DateTimePicker dtpCXYXQZ;
        private System.Windows.Forms.Panel panShow;
        private System.Windows.Forms.LinkLabel lblURL;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX btnSelect1;
        private System.Windows.Forms.WebBrowser webxxnr;
        private DevComponents.DotNetBar.Controls.ListViewEx lvXtxx;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first because it creates lvXtxx, to which the sorter is
        /// then attached; n and c are kept for the queries made on load and on click.
        /// </summary>
        public UserControlXtxx(string n, string c)
        {
            InitializeComponent();
            lvwColumnSorter = new ListViewColumnSorter();
            this.lvXtxx.ListViewItemSorter = lvwColumnSorter;
            this.nsrbm = n;
            this.ccode = c;
        }

        /// <summary>
        /// Setting Selected on the first item highlights it without raising the Click event, so the
        /// text shown at start comes from GateDate, not from lvXtxx_Click.
        /// </summary>
        private void UserControlXtxx_Load(object sender, EventArgs e)
        {
            try
            {
                lvXtxx.Items.Clear();
                panShow.Visible = true;
                GateDate();
                // Items[0] would throw when GateDate found no rows, so selection is skipped then.
                if (lvXtxx.Items.Count > 0)
                {
                    this.lvXtxx.Focus();
                    this.lvXtxx.Items[0].Selected = true;
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("消息加载失败" + ee.Message);
            }

        }
        /// <summary>
        /// With MultiSelect off, at most one row is selected. A click that leaves nothing selected
        /// makes SelectedItems[0] throw, which the catch turns into a message box.
        /// </summary>
        private void lvXtxx_Click(object sender, EventArgs e)
        {
            try
            {
                xtxxdm = this.lvXtxx.SelectedItems[0].Text;
                xtxxxx = Brivonor.Bussiness.SystemMessage.XtxxBIZ.getXtxxxx(this.ccode, this.nsrbm, xtxxdm);
                // Null when no record with that code passes the ccode and XXXSLX filters.
                if (xtxxxx != null)
                {
                    this.webxxnr.DocumentText = xtxxxx.XXNR.ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您的选择出现异常，请重新选择！");
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("系统消息发生异常" + ee.Message);
            }
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                lvXtxx.Items.Clear();
                string strxxbt = txtCXXXBT.Text.Trim();
                // The start is moved back one day before both the check and the query. Example:
                // both pickers on the same day and time give a start a day earlier, so SelectXtxx
                // takes its between branch; a start exactly one day after the end becomes equal to
                // it and takes the equality branch.
                DateTime yxqq = System.Convert.ToDateTime(dtpCXYXQQ.Value).AddDays(-1);
                System.DateTime yxqz = System.Convert.ToDateTime(dtpCXYXQZ.Value);
                if (yxqq > yxqz)
                {
                    this.webxxnr.DocumentText = "";
                    System.Windows.Forms.MessageBox.Show("【起始日期】大于【结束日期】，请重新选择！");
                    return;
                }

                // ccode goes into SelectXtxx's last parameter, which that method places in its
                // ccode filter; the empty string skips the XXFQF filter.
                list = biz.SelectXtxx(strxxbt, "", yxqq, yxqz, ccode);

                // Each result becomes one row with code, title, BCRQ and type label, matching the
                // four columns; the first row is then selected and the browser shows list[0].XXNR,
                // the first row returned.
                if (list.Count > 0 && list != null)
                {
                    foreach (wlfp_xtxxb xt in list)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();

                        item.SubItems[0].Text = xt.XTXXDM.ToString();
                        item.SubItems.Add(xt.XXBT.ToString());
                        item.SubItems.Add(xt.BCRQ.ToString());
                        item.SubItems.Add(xt.XXXSLX.ToString());
                        lvXtxx.Items.Add(item);
                        this.lvXtxx.Focus();
                        this.lvXtxx.Items[0].Selected = true;
                        this.webxxnr.DocumentText = list[0].XXNR;
                    }
                }
                else
                {
                    // An empty result also clears the previous document from the browser.
                    this.webxxnr.DocumentText = "";
                    System.Windows.Forms.MessageBox.Show("没有找到符合条件的内容！");
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("查询系统消息发生异常" + ee.Message);
            }
        }
        /// <summary>
        /// Lists up to ten records from getXtxx, then shows the body of getXtxxnr's single record.
        /// Both queries use the same filter and order by XTXXDM descending, so when no rows change
        /// between them the text shown belongs to the first listed row.
        /// </summary>
        public void GateDate()
        {
            try
            {
                list = biz.getXtxx(ccode, nsrbm);
                if (list.Count > 0 && list != null)
                {
                    foreach (wlfp_xtxxb xt in list)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.SubItems[0].Text = xt.XTXXDM.ToString();
                        item.SubItems.Add(xt.XXBT.ToString());
                        item.SubItems.Add(xt.BCRQ.ToString());
                        item.SubItems.Add(xt.XXXSLX.ToString());
                        lvXtxx.Items.Add(item);
                    }
                    wlfp_xtxxb wl = XtxxBIZ.getXtxxnr(ccode, nsrbm);
                    // With no record found, the browser shows the fallback text instead of the
                    // previous document.
                    if (wl != null)
                        this.webxxnr.DocumentText = wl.XXNR.ToString();
                    else
                        this.webxxnr.DocumentText = "暂无";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有找到关于您的信息！");
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("显示系统消息发生异常" + ee.Message);
            }
        }

        private void lblURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the link label's text to Process.Start, so whatever it holds is started by
            // the operating system.
            System.Diagnostics.Process.Start(lblURL.Text);
        }

        private void lvXtxx_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the sorted column again flips its order; another column becomes the
                // sort key in ascending order. Example: two clicks on column 2 sort it ascending,
                // then descending.
                if (e.Column == lvwColumnSorter.SortColumn)
                {
                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    lvwColumnSorter.SortColumn = e.Column;
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
                // Perform the sort with these new sort options.
                this.lvXtxx.Sort();
            }
            catch (Exception ee)
            {
                // Sorting failures are only logged, not shown to the user.
                _log.Error(ee);
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlXtxx));
            this.label7 = new System.Windows.Forms.Label();
            this.txtCXXXBT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpCXYXQQ = new System.Windows.Forms.DateTimePicker();
            this.dtpCXYXQZ = new System.Windows.Forms.DateTimePicker();
            this.panShow = new System.Windows.Forms.Panel();
            this.btnSelect1 = new DevComponents.DotNetBar.ButtonX();
            this.lblURL = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.webxxnr = new System.Windows.Forms.WebBrowser();
            this.lvXtxx = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "消息标题:";
            // 
            // txtCXXXBT
            // 
            this.txtCXXXBT.Location = new System.Drawing.Point(62, 7);
            this.txtCXXXBT.Name = "txtCXXXBT";
            this.txtCXXXBT.Size = new System.Drawing.Size(156, 21);
            this.txtCXXXBT.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(221, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "发布日期起:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(428, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "发布日期止:";
            // 
            // dtpCXYXQQ
            // 
            this.dtpCXYXQQ.Location = new System.Drawing.Point(295, 6);
            this.dtpCXYXQQ.Name = "dtpCXYXQQ";
            this.dtpCXYXQQ.Size = new System.Drawing.Size(130, 21);
            this.dtpCXYXQQ.TabIndex = 24;
            // 
            // dtpCXYXQZ
            // 
            this.dtpCXYXQZ.Location = new System.Drawing.Point(502, 6);
            this.dtpCXYXQZ.Name = "dtpCXYXQZ";
            this.dtpCXYXQZ.Size = new System.Drawing.Size(116, 21);
            this.dtpCXYXQZ.TabIndex = 25;
            // 
            // panShow
            // 
            this.panShow.Controls.Add(this.btnSelect1);
            this.panShow.Controls.Add(this.txtCXXXBT);
            this.panShow.Controls.Add(this.label7);
            this.panShow.Controls.Add(this.dtpCXYXQZ);
            this.panShow.Controls.Add(this.label10);
            this.panShow.Controls.Add(this.dtpCXYXQQ);
            this.panShow.Controls.Add(this.label9);
            this.panShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panShow.Location = new System.Drawing.Point(0, 0);
            this.panShow.Name = "panShow";
            this.panShow.Size = new System.Drawing.Size(700, 31);
            this.panShow.TabIndex = 27;
            // 
            // btnSelect1
            // 
            this.btnSelect1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSelect1.Location = new System.Drawing.Point(630, 4);
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new System.Drawing.Size(66, 23);
            this.btnSelect1.TabIndex = 26;
            this.btnSelect1.Text = "查询";
            this.btnSelect1.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(348, 160);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(0, 12);
            this.lblURL.TabIndex = 28;
            this.lblURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblURL_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(0, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "消息内容：";
            // 
            // webxxnr
            // 
            this.webxxnr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webxxnr.Location = new System.Drawing.Point(0, 147);
            this.webxxnr.MinimumSize = new System.Drawing.Size(20, 20);
            this.webxxnr.Name = "webxxnr";
            this.webxxnr.Size = new System.Drawing.Size(700, 327);
            this.webxxnr.TabIndex = 32;
            // 
            // lvXtxx
            // 
            this.lvXtxx.BackColor = System.Drawing.SystemColors.Menu;
            // 
            // 
            // 
            this.lvXtxx.Border.Class = "ListViewBorder";
            this.lvXtxx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader8});
            this.lvXtxx.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvXtxx.FullRowSelect = true;
            this.lvXtxx.GridLines = true;
            this.lvXtxx.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvXtxx.Location = new System.Drawing.Point(0, 31);
            this.lvXtxx.MultiSelect = false;
            this.lvXtxx.Name = "lvXtxx";
            this.lvXtxx.Size = new System.Drawing.Size(700, 98);
            this.lvXtxx.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvXtxx.TabIndex = 33;
            this.lvXtxx.UseCompatibleStateImageBehavior = false;
            this.lvXtxx.View = System.Windows.Forms.View.Details;
            this.lvXtxx.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvXtxx_ColumnClick);
            this.lvXtxx.Click += new System.EventHandler(this.lvXtxx_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "消息代码";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "消息标题";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 364;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "发布日期";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 201;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "消息类型";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 130;
            // 
            // UserControlXtxx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 474);
            this.Controls.Add(this.lvXtxx);
            this.Controls.Add(this.webxxnr);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.panShow);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(708, 508);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(708, 508);
            this.Name = "UserControlXtxx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通知公告";
            this.Load += new System.EventHandler(this.UserControlXtxx_Load);
            this.panShow.ResumeLayout(false);
            this.panShow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        

    }
}
