/*
 * Looks up an issued invoice of type fpzlbm by its code and number, shows it on a form laid over
 * an invoice image, and reprints it. A lookup first reads the local database through GetFpXX. If
 * that misses, it queries the card store when status is 2 or 3. If the invoice is still not found,
 * it offers a server download. Data from the card store or the server passes through GetData,
 * which stores it locally and then calls GetFpXX again, so the display always comes from the local
 * copy. The invoice field is the state shared by these steps: a lookup resets it, GetFpXX sets it,
 * and printing needs it set.
 */
#region namespace
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Reflection;

using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.CA;

using Brivonor.Entity.Model.Wlfp;
using log4net;
using System.Collections.Generic;
using Brivonor.Util;
#endregion
namespace Mars.BusiForms
{
    /// <summary>
    /// Holds at most one looked-up invoice at a time. Every lookup path (the 查看 label, F2, Enter in
    /// the number box, or picking a number) goes through lblSave_Click.
    /// </summary>
    public class UserControlBdysyfp : UserControl
    {
        /// <summary>
        /// Logger keyed to this control's type. Most handlers here log exceptions to it instead of
        /// showing them to the operator.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region 变量
        /// <summary>
        /// Session object from the constructor. It supplies Kpy_ccode, Nsrbm, Nsr_sxh, the
        /// Nsr_swjg* fields, status and printDocument1, and BussSend receives it by ref.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// The invoice currently displayed. It is null until a lookup succeeds and is reset to null
        /// at the start of each lookup, and printing is refused while it is null.
        /// </summary>
        private InvoiceModelImp_gjhyyfp invoice;

        /// <summary>
        /// Invoice type code passed both to the code-list load and to the local lookup, so this
        /// screen only works with invoices of type "50".
        /// </summary>
        private String fpzlbm = "50";
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMLeft;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblPrintPage;
        private System.Windows.Forms.PictureBox pictureBoxPrintPage;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label lblDDOWN;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelKJJP;
        private System.Windows.Forms.Label lblfkdw;
        private System.Windows.Forms.Label lblhy;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.ListView lsvpm1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label lblfh;
        private System.Windows.Forms.Label lblzd;
        private System.Windows.Forms.Label lblzh;
        private System.Windows.Forms.Label lblswdjh;
        private System.Windows.Forms.Label lblkhyh;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblhjjexx;
        private System.Windows.Forms.Label lblhjjedx;
        private System.Windows.Forms.Label lbljfd;
        private System.Windows.Forms.Label lblxhg;
        private System.Windows.Forms.Label lblzhg;
        private System.Windows.Forms.Label lblsh;
        private System.Windows.Forms.Label lblysgjmc;
        private System.Windows.Forms.Label lbltdh;
        private System.Windows.Forms.Label lblgsdjh;
        private System.Windows.Forms.ListView lsvpm2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label abc;
        #endregion

        /// <summary>
        /// Disposes components only on an explicit Dispose (disposing true) and only when
        /// components was created. The base call then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer layout. The title bar holds the 查看 and 打印 labels, while 页面设置 and its icon start
        /// hidden. The entry strip holds the code box (max 12 characters) and the number box (max
        /// 8). In panelKJJP, each label sits over the ysy background image at an invoice field's
        /// position. Every field label starts as "*", which Load clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMLeft = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblPrintPage = new System.Windows.Forms.Label();
            this.pictureBoxPrintPage = new System.Windows.Forms.PictureBox();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMRight = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblDDOWN = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.lblMDown = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.abc = new System.Windows.Forms.Label();
            this.lsvpm2 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lsvpm1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblfh = new System.Windows.Forms.Label();
            this.lblzd = new System.Windows.Forms.Label();
            this.lblzh = new System.Windows.Forms.Label();
            this.lblswdjh = new System.Windows.Forms.Label();
            this.lblgsdjh = new System.Windows.Forms.Label();
            this.lblkhyh = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblhjjexx = new System.Windows.Forms.Label();
            this.lblhjjedx = new System.Windows.Forms.Label();
            this.lbljfd = new System.Windows.Forms.Label();
            this.lblxhg = new System.Windows.Forms.Label();
            this.lblzhg = new System.Windows.Forms.Label();
            this.lblsh = new System.Windows.Forms.Label();
            this.lblysgjmc = new System.Windows.Forms.Label();
            this.lbltdh = new System.Windows.Forms.Label();
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lblhy = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTMiddle.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMLeft
            // 
            this.lblMLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblMLeft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMLeft.Location = new System.Drawing.Point(0, -3);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new System.Drawing.Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.BackgroundImage = global::UserControlBdysyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblPrintPage);
            this.panelTitle.Controls.Add(this.pictureBoxPrintPage);
            this.panelTitle.Controls.Add(this.lblPrint);
            this.panelTitle.Controls.Add(this.pictureBoxPrint);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.pictureBoxSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 44;
            // 
            // lblPrintPage
            // 
            this.lblPrintPage.AutoSize = true;
            this.lblPrintPage.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintPage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrintPage.Location = new System.Drawing.Point(247, 10);
            this.lblPrintPage.Name = "lblPrintPage";
            this.lblPrintPage.Size = new System.Drawing.Size(53, 12);
            this.lblPrintPage.TabIndex = 10;
            this.lblPrintPage.Text = "页面设置";
            this.lblPrintPage.Visible = false;
            this.lblPrintPage.Click += new System.EventHandler(this.lblPrintPage_Click);
            // 
            // pictureBoxPrintPage
            // 
            this.pictureBoxPrintPage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrintPage.Image = global::UserControlBdysyfp.Properties.Resources.print_page;
            this.pictureBoxPrintPage.Location = new System.Drawing.Point(220, 0);
            this.pictureBoxPrintPage.Name = "pictureBoxPrintPage";
            this.pictureBoxPrintPage.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrintPage.TabIndex = 9;
            this.pictureBoxPrintPage.TabStop = false;
            this.pictureBoxPrintPage.Visible = false;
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
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Image = global::UserControlBdysyfp.Properties.Resources.print;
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
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlBdysyfp.Properties.Resources.bc;
            this.pictureBoxSave.Location = new System.Drawing.Point(40, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::UserControlBdysyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblMRight
            // 
            this.lblMRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMRight.Location = new System.Drawing.Point(897, -3);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new System.Drawing.Size(1, 580);
            this.lblMRight.TabIndex = 29;
            // 
            // lblDleft
            // 
            this.lblDleft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDleft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDleft.Location = new System.Drawing.Point(10, 45);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new System.Drawing.Size(1, 525);
            this.lblDleft.TabIndex = 30;
            this.lblDleft.Text = "label1";
            // 
            // lblDDOWN
            // 
            this.lblDDOWN.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDDOWN.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDDOWN.Location = new System.Drawing.Point(10, 570);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new System.Drawing.Size(880, 1);
            this.lblDDOWN.TabIndex = 33;
            this.lblDDOWN.Text = "label3";
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDTop.Location = new System.Drawing.Point(10, 45);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(880, 1);
            this.lblDTop.TabIndex = 32;
            this.lblDTop.Text = "label2";
            // 
            // lblDRight
            // 
            this.lblDRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblDRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDRight.Location = new System.Drawing.Point(889, 45);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new System.Drawing.Size(1, 525);
            this.lblDRight.TabIndex = 31;
            this.lblDRight.Text = "label1";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Image = global::UserControlBdysyfp.Properties.Resources.tt_bg_05;
            this.label1.Location = new System.Drawing.Point(883, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(7, 36);
            this.label1.TabIndex = 26;
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, 0);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(898, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelTMiddle.BackgroundImage = global::UserControlBdysyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Location = new System.Drawing.Point(17, 10);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(281, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(634, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(21, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(534, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(340, 3);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(80, 4);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // lblMDown
            // 
            this.lblMDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMDown.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMDown.Location = new System.Drawing.Point(0, 576);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new System.Drawing.Size(898, 1);
            this.lblMDown.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.Image = global::UserControlBdysyfp.Properties.Resources.tt_bg_01;
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(7, 36);
            this.label2.TabIndex = 25;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.lblDDOWN);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.lblDRight);
            this.panelMain.Controls.Add(this.lblDleft);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.lblMLeft);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Location = new System.Drawing.Point(1, 43);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(898, 580);
            this.panelMain.TabIndex = 45;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdysyfp.Properties.Resources.ysy;
            this.panelKJJP.Controls.Add(this.lbljdhm);
            this.panelKJJP.Controls.Add(this.abc);
            this.panelKJJP.Controls.Add(this.lsvpm2);
            this.panelKJJP.Controls.Add(this.lsvpm1);
            this.panelKJJP.Controls.Add(this.lblfh);
            this.panelKJJP.Controls.Add(this.lblzd);
            this.panelKJJP.Controls.Add(this.lblzh);
            this.panelKJJP.Controls.Add(this.lblswdjh);
            this.panelKJJP.Controls.Add(this.lblgsdjh);
            this.panelKJJP.Controls.Add(this.lblkhyh);
            this.panelKJJP.Controls.Add(this.lblbz);
            this.panelKJJP.Controls.Add(this.lblhjjexx);
            this.panelKJJP.Controls.Add(this.lblhjjedx);
            this.panelKJJP.Controls.Add(this.lbljfd);
            this.panelKJJP.Controls.Add(this.lblxhg);
            this.panelKJJP.Controls.Add(this.lblzhg);
            this.panelKJJP.Controls.Add(this.lblsh);
            this.panelKJJP.Controls.Add(this.lblysgjmc);
            this.panelKJJP.Controls.Add(this.lbltdh);
            this.panelKJJP.Controls.Add(this.lblfkdw);
            this.panelKJJP.Controls.Add(this.lblhy);
            this.panelKJJP.Controls.Add(this.lblkprq);
            this.panelKJJP.Controls.Add(this.lblfphm);
            this.panelKJJP.Controls.Add(this.lblfpdm);
            this.panelKJJP.Location = new System.Drawing.Point(15, 50);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(654, 499);
            this.panelKJJP.TabIndex = 23;
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(533, 77);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 1013;
            this.lbljdhm.Text = "*";
            // 
            // abc
            // 
            this.abc.AutoSize = true;
            this.abc.BackColor = System.Drawing.Color.Transparent;
            this.abc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.abc.Location = new System.Drawing.Point(474, 77);
            this.abc.Name = "abc";
            this.abc.Size = new System.Drawing.Size(53, 12);
            this.abc.TabIndex = 1012;
            this.abc.Text = "机打号码";
            // 
            // lsvpm2
            // 
            this.lsvpm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvpm2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lsvpm2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvpm2.Location = new System.Drawing.Point(428, 260);
            this.lsvpm2.Name = "lsvpm2";
            this.lsvpm2.Size = new System.Drawing.Size(97, 94);
            this.lsvpm2.TabIndex = 21;
            this.lsvpm2.UseCompatibleStateImageBehavior = false;
            this.lsvpm2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 63;
            // 
            // lsvpm1
            // 
            this.lsvpm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvpm1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lsvpm1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvpm1.Location = new System.Drawing.Point(22, 262);
            this.lsvpm1.Name = "lsvpm1";
            this.lsvpm1.Size = new System.Drawing.Size(394, 92);
            this.lsvpm1.TabIndex = 20;
            this.lsvpm1.UseCompatibleStateImageBehavior = false;
            this.lsvpm1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 367;
            // 
            // lblfh
            // 
            this.lblfh.AutoSize = true;
            this.lblfh.BackColor = System.Drawing.Color.White;
            this.lblfh.Location = new System.Drawing.Point(568, 458);
            this.lblfh.Name = "lblfh";
            this.lblfh.Size = new System.Drawing.Size(11, 12);
            this.lblfh.TabIndex = 19;
            this.lblfh.Text = "*";
            // 
            // lblzd
            // 
            this.lblzd.BackColor = System.Drawing.Color.White;
            this.lblzd.Location = new System.Drawing.Point(568, 414);
            this.lblzd.Name = "lblzd";
            this.lblzd.Size = new System.Drawing.Size(55, 34);
            this.lblzd.TabIndex = 18;
            this.lblzd.Text = "*";
            // 
            // lblzh
            // 
            this.lblzh.AutoSize = true;
            this.lblzh.BackColor = System.Drawing.Color.White;
            this.lblzh.Location = new System.Drawing.Point(377, 456);
            this.lblzh.Name = "lblzh";
            this.lblzh.Size = new System.Drawing.Size(11, 12);
            this.lblzh.TabIndex = 17;
            this.lblzh.Text = "*";
            // 
            // lblswdjh
            // 
            this.lblswdjh.AutoSize = true;
            this.lblswdjh.BackColor = System.Drawing.Color.White;
            this.lblswdjh.Location = new System.Drawing.Point(214, 461);
            this.lblswdjh.Name = "lblswdjh";
            this.lblswdjh.Size = new System.Drawing.Size(11, 12);
            this.lblswdjh.TabIndex = 16;
            this.lblswdjh.Text = "*";
            // 
            // lblgsdjh
            // 
            this.lblgsdjh.AutoSize = true;
            this.lblgsdjh.BackColor = System.Drawing.Color.White;
            this.lblgsdjh.Location = new System.Drawing.Point(189, 415);
            this.lblgsdjh.Name = "lblgsdjh";
            this.lblgsdjh.Size = new System.Drawing.Size(11, 12);
            this.lblgsdjh.TabIndex = 15;
            this.lblgsdjh.Text = "*";
            // 
            // lblkhyh
            // 
            this.lblkhyh.BackColor = System.Drawing.Color.White;
            this.lblkhyh.Location = new System.Drawing.Point(371, 414);
            this.lblkhyh.Name = "lblkhyh";
            this.lblkhyh.Size = new System.Drawing.Size(126, 34);
            this.lblkhyh.TabIndex = 14;
            this.lblkhyh.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(547, 259);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(78, 105);
            this.lblbz.TabIndex = 13;
            this.lblbz.Text = "*";
            // 
            // lblhjjexx
            // 
            this.lblhjjexx.AutoSize = true;
            this.lblhjjexx.BackColor = System.Drawing.Color.White;
            this.lblhjjexx.Location = new System.Drawing.Point(486, 382);
            this.lblhjjexx.Name = "lblhjjexx";
            this.lblhjjexx.Size = new System.Drawing.Size(11, 12);
            this.lblhjjexx.TabIndex = 12;
            this.lblhjjexx.Text = "*";
            // 
            // lblhjjedx
            // 
            this.lblhjjedx.AutoSize = true;
            this.lblhjjedx.BackColor = System.Drawing.Color.White;
            this.lblhjjedx.Location = new System.Drawing.Point(112, 380);
            this.lblhjjedx.Name = "lblhjjedx";
            this.lblhjjedx.Size = new System.Drawing.Size(11, 12);
            this.lblhjjedx.TabIndex = 11;
            this.lblhjjedx.Text = "*";
            // 
            // lbljfd
            // 
            this.lbljfd.AutoSize = true;
            this.lbljfd.BackColor = System.Drawing.Color.White;
            this.lbljfd.Location = new System.Drawing.Point(506, 174);
            this.lbljfd.Name = "lbljfd";
            this.lbljfd.Size = new System.Drawing.Size(11, 12);
            this.lbljfd.TabIndex = 10;
            this.lbljfd.Text = "*";
            // 
            // lblxhg
            // 
            this.lblxhg.AutoSize = true;
            this.lblxhg.BackColor = System.Drawing.Color.White;
            this.lblxhg.Location = new System.Drawing.Point(306, 174);
            this.lblxhg.Name = "lblxhg";
            this.lblxhg.Size = new System.Drawing.Size(11, 12);
            this.lblxhg.TabIndex = 9;
            this.lblxhg.Text = "*";
            // 
            // lblzhg
            // 
            this.lblzhg.AutoSize = true;
            this.lblzhg.BackColor = System.Drawing.Color.White;
            this.lblzhg.Location = new System.Drawing.Point(103, 174);
            this.lblzhg.Name = "lblzhg";
            this.lblzhg.Size = new System.Drawing.Size(11, 12);
            this.lblzhg.TabIndex = 8;
            this.lblzhg.Text = "*";
            // 
            // lblsh
            // 
            this.lblsh.AutoSize = true;
            this.lblsh.BackColor = System.Drawing.Color.White;
            this.lblsh.Location = new System.Drawing.Point(502, 139);
            this.lblsh.Name = "lblsh";
            this.lblsh.Size = new System.Drawing.Size(11, 12);
            this.lblsh.TabIndex = 7;
            this.lblsh.Text = "*";
            // 
            // lblysgjmc
            // 
            this.lblysgjmc.AutoSize = true;
            this.lblysgjmc.BackColor = System.Drawing.Color.White;
            this.lblysgjmc.Location = new System.Drawing.Point(208, 137);
            this.lblysgjmc.Name = "lblysgjmc";
            this.lblysgjmc.Size = new System.Drawing.Size(11, 12);
            this.lblysgjmc.TabIndex = 6;
            this.lblysgjmc.Text = "*";
            // 
            // lbltdh
            // 
            this.lbltdh.AutoSize = true;
            this.lbltdh.BackColor = System.Drawing.Color.White;
            this.lbltdh.Location = new System.Drawing.Point(491, 101);
            this.lbltdh.Name = "lbltdh";
            this.lbltdh.Size = new System.Drawing.Size(11, 12);
            this.lbltdh.TabIndex = 5;
            this.lbltdh.Text = "*";
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.BackColor = System.Drawing.Color.White;
            this.lblfkdw.Location = new System.Drawing.Point(80, 103);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(11, 12);
            this.lblfkdw.TabIndex = 4;
            this.lblfkdw.Text = "*";
            // 
            // lblhy
            // 
            this.lblhy.AutoSize = true;
            this.lblhy.BackColor = System.Drawing.Color.White;
            this.lblhy.Location = new System.Drawing.Point(250, 72);
            this.lblhy.Name = "lblhy";
            this.lblhy.Size = new System.Drawing.Size(65, 12);
            this.lblhy.TabIndex = 3;
            this.lblhy.Text = "国际货运业";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(80, 72);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 2;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(533, 61);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(533, 39);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdysyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdysyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdysyfp_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// f must not be null, because Load, every lookup and printing read from it.
        /// </summary>
        public UserControlBdysyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            // Every non-container control, however deeply nested, gets the F-key shortcuts.
            // Containers are only walked, not hooked, so each key press is handled once by the
            // control that has focus.
            foreach (Control c in this.Controls)
            {
                if (c is TabControl || c is Panel || c is GroupBox)
                {   
                    AddKeyUpHandlers(c);
                }
                else
                {
                    c.KeyUp += new KeyEventHandler(cl_KeyUp);
                }

            }
           
        }

    
      
       

        private void UserControlBdysyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(80, 4);
            // Clears the "*" placeholder text the designer puts in every field label. abc is a
            // label in the same panel, so its caption has to be put back afterwards.
            foreach (Control c in panelKJJP.Controls)
            {
                if (c is Label)
                {
                    c.Text = "";
                }
            }
            abc.Text = "机打号码";
            // Loads the invoice codes for this operator and fpzlbm into the code box before focus
            // is placed there.
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, this.cboKpdm, this.Name);
            // Focus goes to the code box so the operator can type or pick a code at once, and
            // cboKpdm_Enter then selects its prompt text.
            cboKpdm.Focus();
            WlfpBIZ.IUserControlAddBBH(this, this.panelTitle, this.Name, new decimal(0), " ");
        }

        /// <summary>
        /// Fires when a code is picked from the list. The number lookup uses the trimmed code with
        /// the operator and taxpayer codes from selfInfo. If GetAllFphm returns null, dt.Rows
        /// throws, the catch logs it, and the number list stays empty.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The number list is rebuilt whenever the code changes, so numbers from the
                // previous code never remain. If the lookup throws, the list stays empty and the
                // error is logged.
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception s)
            {
                _log.Error(s);
            }
        }

        /// <summary>
        /// Runs the lookup for the entered code and number. The sources are tried in order: the
        /// local database, then the card store when status is 2 or 3, then the server if the
        /// operator agrees.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The 12 and 8 character lengths match the MaxLength of the code and number boxes.
                // Partial input is rejected before any lookup.
                if (this.cboKpdm.Text.Trim().Length != 12 || this.cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // Cleared before the lookup so a record from an earlier search can't be reprinted
                // when this one isn't found. Printing is enabled only when GetFpXX sets invoice
                // again.
                invoice = null;
                GetFpXX();
                // Not in the local database, so the other sources are tried.
                if (invoice == null)
                {
                    bool isExist = false;
                    // The card store is consulted only for status 2 or 3. For any other status, a
                    // local miss goes straight to the download prompt.
                    if (selfInfo.status == 2 || selfInfo.status == 3)
                    {
                        //1.判断成功与否                        
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            // A hit under flag "2" or "3" ends the lookup with a refusal, and
                            // nothing is stored or shown.
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        else if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }

                        else if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            // The store is queried a second time under the same key to fetch the
                            // record itself. Only a reply whose retmsg is "ok" counts as found.
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "0")).data;
                            // An empty cg tells GetData the record comes from the card store, so
                            // it skips the as_return check and cuts the dates from bare digits.
                            GetData(data, "");
                            isExist = true;
                        }                        
                        // This check runs even after a hit under "0". If both hit, the data under
                        // "1" is stored and shown last.
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "1")).data;                           
                            GetData(data, "");
                            isExist = true;
                        }
                    }
                    //2.本地取数提示下载
                    if (!isExist)
                    {
                        // Yes sends a find_fp request. No ends the lookup and leaves the display
                        // unchanged.
                        DialogResult r = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            // BussSend takes selfInfo by ref, so sending can change the shared
                            // session object.
                            BussSend s = new BussSend(ref selfInfo);

                            // datacol lists the parameter names. data pairs each name with its
                            // value in the same order.
                            BussStruct bs = new BussStruct() { bussid = BussID.find_fp, datacol = new string[][] { new String[]{ "as_userid"}, new string[]{"as_fpdm"},new string[]{"as_fphm"},new string[]{"as_getinfo"}} };

                            bs.data = new string[][] { new String[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_fpdm", this.cboKpdm.Text.Trim() }, new string[] { "as_fphm", this.cboKphm.Text.Trim() }, new string[] { "as_getinfo", "1" } };
                            // Sends to the server address and port held statically on
                            // ClassUserInfo, tagged with Nsr_sxh and a wait message. bs is passed
                            // by ref.
                            BussStruct r1 = s.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bs);
                            // A null reply is treated as a lost connection. Nothing is stored and
                            // the current display is left as it was.
                            if (r1.data != null)
                            {
                                // cg "1" marks a server reply, so GetData checks its as_return
                                // status row and parses its dates as complete date strings.
                                GetData(r1.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            
            }
            catch (Exception s)
            {
                // Any exception in the lookup chain, including parse errors thrown inside GetData,
                // is only logged, and the operator sees no message.
                _log.Error(s);
            }
        }
        /// <summary>
        /// Reads the invoice from the local database by code, number, taxpayer, operator and
        /// fpzlbm, and on a hit fills every field label from it. On a miss, invoice becomes null
        /// and the labels keep their earlier text.
        /// </summary>
        private void GetFpXX()
        {
            invoice = BdBIZ.GetFpxx_gjhyyfp(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
            if (null != invoice)
            {
                this.lsvpm1.Items.Clear();
                this.lsvpm2.Items.Clear();
                this.lblfpdm.Text = invoice.Fpdm;
                this.lblfphm.Text = invoice.Fphm;
                // The machine-printed number label shows the same value as the invoice number.
                this.lbljdhm.Text = invoice.Fphm;
                this.lblkprq.Text = invoice.Kprq;
                // The trade label takes its text from PrinterFactory.getHy for the invoice's Hyfl
                // value.
                this.lblhy.Text = PrinterFactory.getHy(invoice.Hyfl);
                this.lblfkdw.Text = invoice.Fkdw;
                this.lbltdh.Text = invoice.Tdh;
                this.lblysgjmc.Text = invoice.Ysgjmc;
                this.lblsh.Text = invoice.Shkhsj;
                this.lblzhg.Text = invoice.Zhg;
                this.lblxhg.Text = invoice.Xhg;
                this.lbljfd.Text = invoice.Jfd;
               
                this.lblbz.Text = invoice.Bz;
                this.lblhjjedx.Text = invoice.Hjdx;
                // Shows only the part of Lx before the first '-' in front of the total. If there
                // is no '-', the whole value is shown.
                this.lblhjjexx.Text = invoice.Lx.Split('-')[0]+"  " + invoice.Hjxx;
                this.lblgsdjh.Text = invoice.Gsdjh;
                this.lblswdjh.Text = invoice.Swdjh;
                this.lblkhyh.Text = invoice.Khyh;
                this.lblzh.Text = invoice.Zh;
                this.lblzd.Text = invoice.Zd;
                // lblfh is always blanked, because no invoice field fills it.
                this.lblfh.Text = "";
                // The line items must be a List<Pmxx>, and the cast throws for any other
                // collection type.
                List<Pmxx> pmxx = (List<Pmxx>)invoice.Pmxx;
                // Both lists are filled in the same item order, so row i of the amounts lines up
                // with row i of the names.
                for (int j = 0; j < pmxx.Count; j++)
                {
                    Pmxx v = pmxx[j];
                    ListViewItem lsv = new ListViewItem();
                    lsv.SubItems[0].Text = v.Je.ToString();
                    this.lsvpm2.Items.Add(lsv);
                }
                for (int j = 0; j < pmxx.Count; j++)
                {
                    Pmxx v = pmxx[j];
                    ListViewItem lsv = new ListViewItem();
                    lsv.SubItems[0].Text = v.Pmmc;
                    this.lsvpm1.Items.Add(lsv);
                }
            
            }
        }
        /// <summary>
        /// Turns a record array into a wlfp_fpk_zhty header and Pmxx line items, stores them
        /// through BdBIZ.KjZhtyfp under the operator code, then reloads them locally. Row 1 is the
        /// header, and rows tagged "as_fpmx" are the items.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            // Only server replies (cg "1") carry an "as_return" status in row 0. Any value other
            // than "1" shows the server's message from column 2 and clears the display.
            if (cg == "1")
            {
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;
                }
            }
            // Code and number come from the entry boxes, not from the data. The tax office fields
            // and the taxpayer code come from selfInfo.
            wlfp_fpk_zhty fpk = new wlfp_fpk_zhty();
            fpk.FPDM = cboKpdm.Text.Trim();
            fpk.FPHM = cboKphm.Text.Trim();
            fpk.SWJGDM = selfInfo.Nsr_swjgdm;
            fpk.SWJGMC = selfInfo.Nsr_swjgmc;
            // Row 1 holds the invoice header at fixed column positions, up to index 45. A shorter
            // row throws IndexOutOfRangeException, which the calling click handler logs.
            fpk.FPZLBM = data[1][3].ToString();
            fpk.NSRBM = selfInfo.Nsrbm;
            fpk.FPZT = data[1][7].ToString();
            fpk.FKFMC = data[1][8].ToString();
            fpk.FKFZJLX = data[1][9].ToString();
            fpk.FKFZJHM = data[1][10].ToString();
            fpk.ZBRBZ = data[1][11].ToString();
            fpk.SKFMC = data[1][12].ToString();
            fpk.SKFZJLX = data[1][13].ToString();
            fpk.SKFZJHM = data[1][14].ToString();
            fpk.SKFLXDH = data[1][15].ToString();
            fpk.FBRBZ = data[1][16].ToString();
            // Amount, rate and tax (columns 17, 19 and 20) go through Convert.ToDecimal under the
            // current culture, so an empty or non-numeric string throws FormatException.
            fpk.HJJE = Convert.ToDecimal(data[1][17]);
            fpk.HJDX = data[1][18].ToString();
            fpk.SL = Convert.ToDecimal(data[1][19]);
            fpk.SE = Convert.ToDecimal(data[1][20]);
            fpk.WSPZH = data[1][21].ToString();
            fpk.BZ = data[1][22].ToString();
            fpk.KPR = data[1][23].ToString();
            if (selfInfo.status == 2 || selfInfo.status == 3)
            {
                if (cg != "1")
                {
                    // Card-store records (cg not "1") hold this value as bare digits in the order
                    // yyyyMMddHHmmss. The first 14 characters are cut into "yyyy-MM-dd HH:mm:ss"
                    // before parsing. A shorter string throws, and lblSave_Click's catch logs it.
                    fpk.BCRQ = DateTime.Parse(data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2));
                }
                else
                {
                    // Server values, and all values for other statuses, go straight to
                    // DateTime.Parse, so they must already be in a form the current culture
                    // accepts, such as "2020-01-31 08:05:00".
                    fpk.BCRQ = DateTime.Parse(data[1][24]);
                }
            }
            else
            {
                fpk.BCRQ = DateTime.Parse(data[1][24]);
            }
            if (selfInfo.status == 2 || selfInfo.status == 3)
            {
                if (cg != "1")
                {
                    // Same digit layout, but only the first 8 characters (yyyyMMdd) are used, so
                    // the issue date carries no time.
                    fpk.KPRQ = DateTime.Parse(data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2));
                }
                else
                {
                    fpk.KPRQ = DateTime.Parse(data[1][25]);
                }
            }
            else
            {
                fpk.KPRQ = DateTime.Parse(data[1][25]);
            }
            // DRCS is parsed as a decimal. Columns 27 through 45 are copied as text in fixed
            // order.
            fpk.DRCS = Convert.ToDecimal(data[1][26]);
            fpk.USERID = data[1][27].ToString();
            fpk.USERNAME = data[1][28].ToString();
            fpk.MJLX = data[1][29].ToString();
            fpk.EXTPROP1 = data[1][30].ToString();
            fpk.EXTPROP2 = data[1][31].ToString();
            fpk.EXTPROP3 = data[1][32].ToString();
            fpk.EXTPROP4 = data[1][33].ToString();
            fpk.EXTPROP5 = data[1][34].ToString();
            fpk.SBM = data[1][35].ToString();
            fpk.GSDJH = data[1][36].ToString();
            fpk.SWDJH = data[1][37].ToString();
            fpk.ZHG = data[1][38].ToString();
            fpk.XHG = data[1][39].ToString();
            fpk.JFD = data[1][40].ToString();
            fpk.YSGJ = data[1][41].ToString();
            fpk.SHKHSJ = data[1][42].ToString();
            fpk.HBLX = data[1][43].ToString();
            fpk.SKDWDZ = data[1][44].ToString();
            fpk.FKDWDZ = data[1][45].ToString();


           
            // The items collected here are passed with the header in one KjZhtyfp call.
            List<Pmxx> pmxx = new List<Pmxx>();
            // Every row tagged "as_fpmx" in column 0 is a line item. Rows whose column 1 is
            // "{[rowsep]}" are separators and are skipped. Column 1 must be numeric or
            // Convert.ToInt32 throws.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != BussStruct.rowSeperator)
                {
                    Pmxx px = new Pmxx();
                    // Iserial keeps the item's serial number from column 1.
                    px.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // Name and amount (columns 4 and 11) are set only when the name is non-blank.
                    // Otherwise both keep whatever Pmxx starts with.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        px.Pmmc = data[i][4].ToString();
                        px.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    // Columns 18 and 19 are skipped only when null. A non-null empty string in
                    // column 19 still reaches Convert.ToDecimal and throws.
                    if (data[i][18] != null)
                    {
                        px.Zmdm = data[i][18].ToString();
                    }
                    if (data[i][19] != null)
                    {
                        px.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }
                    // The charge item and unit price are filled only when column 6 has non-blank
                    // text. Otherwise they keep their defaults.
                    if (data[i][6].ToString().Trim().Length > 0 && data[i][6].ToString().Trim() != " ")
                    {
                        px.Jsxm = data[i][6].ToString();
                        // Decimal.Parse throws on empty or non-numeric text in column 9.
                        px.Price = Decimal.Parse(data[i][9].ToString());
                    }                    
                    pmxx.Add(px);
                }
            }
            // A negative result means the local store failed. Then GetFpXX is not called again,
            // invoice stays null from the earlier miss, and nothing can be printed.
            int n = BdBIZ.KjZhtyfp(fpk, pmxx, selfInfo.Kpy_ccode);
            if (n < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            else
            {
                // Reloads the record that was just stored into the local database. This sets
                // invoice, which printing needs, so data from the card store or the server is
                // always displayed and printed from the local copy.
                GetFpXX();
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {           
            // Runs once per page during Print and draws the invoice currently held in invoice.
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        /// <summary>
        /// Reprints the displayed invoice through PrintService with the shared print document from
        /// selfInfo, after the operator confirms it.
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {           
           
            try
            {
                // The operator must confirm the code and number before anything is sent to the
                // printer.
                if (null != invoice)
                {
                    DialogResult r = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Fpdm + Environment.NewLine + "    发票号码:" + invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r == DialogResult.Yes)
                    {                        
                        List<Pmxx> pmxx = (List<Pmxx>)invoice.Pmxx;
                        // A null item list blocks printing and is reported as an incomplete
                        // invoice.
                        if (pmxx != null)
                        {
                            // The handler is attached only for this one call and removed right
                            // after, because printDocument1 belongs to the shared user info and
                            // other screens may print through it. Leaving it attached would run
                            // this page handler on their jobs, or twice on the next reprint here.
                            PrintService.Print(selfInfo.printDocument1, this.printDocument1_PrintPage);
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
            catch (InvalidPrinterException ec)
            {

                // A printer exception gets a printer-specific message. Any other exception gets a
                // general print-failure message, and both include the exception's text.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ec.Message);
            }
            catch (Exception ec)
            {                
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ec.Message);
            }
        }
       


        /// <summary>
        /// 清空数据
        /// </summary>
        private void PlushData()
        {
            // Blanks every field label and both item lists. It does not touch invoice, the entry
            // boxes or the number list.
            this.lblfpdm.Text = "";
            this.lblfphm.Text = "";
            this.lbljdhm.Text = "";
            this.lblkprq.Text = "";
            this.lblhy.Text = "";
            this.lblfkdw.Text = "";
            this.lbltdh.Text = "";
            this.lblysgjmc.Text = "";
            this.lblsh.Text = "";
            this.lblzhg.Text = "";
            this.lblxhg.Text = "";
            this.lbljfd.Text = "";
            this.lsvpm1.Items.Clear();
            this.lsvpm2.Items.Clear();
            this.lblbz.Text = "";
            this.lblhjjedx.Text = "";
            this.lblhjjexx.Text = "";
            this.lblgsdjh.Text = "";
            this.lblswdjh.Text = "";
            this.lblkhyh.Text = "";
            this.lblzh.Text = "";
            this.lblzd.Text = "";
            this.lblfh.Text = "";
        }

        #region 加载快捷键KeyUp事件！
        /// <summary>
        /// 给当前控件内所有的子控件添加快捷键 KeyUp 事件
        /// </summary>
        /// <param name="cl">父控件</param>
        private void AddKeyUpHandlers(Control cl)
        {
            // An exception is logged and stops hooking the rest of this container only. Handlers
            // already attached stay in place, and a failure inside a nested call does not stop the
            // outer loop.
            try
            {
                // Recurses into nested containers, so the shortcut handler reaches leaf controls
                // at any depth.
                foreach (Control c in cl.Controls)
                {
                    if (c is TabControl || c is Panel || c is GroupBox)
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
        /// 快捷键 KeyUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 through F4 key codes. F2 runs the lookup, F3 prints, and F4 calls the
                // page-setup handler.
                if (e.KeyCode == Keys.F1)
                {
                    MessageBox.Show("help");
                }
                if (e.KeyCode == Keys.F2)
                {
                    // The lookup and print handlers don't read sender or e, so the key event's
                    // arguments can be passed straight through.
                    this.lblSave_Click(sender, e);
                }
                if (e.KeyCode == Keys.F3)
                {
                    this.lblPrint_Click(sender, e);
                }
                if (e.KeyCode == Keys.F4)
                {
                    this.lblPrintPage_Click(sender, e);
                }            
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        #endregion
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a number from the list runs the lookup right away, the same as pressing F2.
            this.lblSave_Click(sender, e);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter reloads the numbers for the typed code. If none exist, the message is
                // written into the box and selected, so the next keystroke replaces it.
                if (e.KeyCode == Keys.Enter)
                {
                    cboKphm.Items.Clear();
                    DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                    // The null check guards the case where the lookup returns no table.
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
                        // The display is cleared as well, while the number list stays empty from
                        // the Clear above.
                        cboKpdm.Text = "该代码不存在或没有对应号码段";
                        cboKpdm.SelectAll();
                        PlushData();
                    }
                }
                // The right arrow moves to the number box without running a lookup.
                if (e.KeyCode == Keys.Right)
                {
                    cboKphm.Focus();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting everything lets the operator type straight over the "请输入开票代码" prompt or an
            // earlier code.
            cboKpdm.SelectAll();
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the lookup with whatever number has been typed, not only with one picked
            // from the list.
            if (e.KeyCode == Keys.Enter)
            {
                this.lblSave_Click(sender, e);
            }
            // The left or right arrow returns to the code box.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                cboKpdm.Focus();
            }

        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes this screen by asking ClassTreeActive to remove the tab item named by this
            // control's Name from the main tab control in selfInfo.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }

      

    }
}
