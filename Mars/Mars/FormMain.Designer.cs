namespace Mars
{
    public partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.timerCheckOnlinState = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.barBottom = new DevComponents.DotNetBar.Bar();
            this.labelStatus = new DevComponents.DotNetBar.LabelItem();
            this.labelKpymc = new DevComponents.DotNetBar.LabelItem();
            this.labelPosition = new DevComponents.DotNetBar.LabelItem();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.timerState = new System.Windows.Forms.Timer(this.components);
            this.timerstart = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.xPanderPanel2 = new BSE.Windows.Forms.XPanderPanel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.lblVerDetails = new System.Windows.Forms.Label();
            this.xPanderPanelList1 = new BSE.Windows.Forms.XPanderPanelList();
            this.xpp1 = new BSE.Windows.Forms.XPanderPanel();
            this.treeViewMain = new System.Windows.Forms.TreeView();
            this.xpp2 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_wb = new System.Windows.Forms.TreeView();
            this.xpp3 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_cx = new System.Windows.Forms.TreeView();
            this.xpp4 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_brivonor = new System.Windows.Forms.TreeView();
            this.panelMain = new System.Windows.Forms.Panel();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelMain = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.palwjdc = new System.Windows.Forms.Panel();
            this.picwjdc = new System.Windows.Forms.PictureBox();
            this.btnwjdc = new DevComponents.DotNetBar.ButtonX();
            this.palzxxf = new System.Windows.Forms.Panel();
            this.picpay = new System.Windows.Forms.PictureBox();
            this.btnxf = new DevComponents.DotNetBar.ButtonX();
            this.pal_zxjl = new System.Windows.Forms.Panel();
            this.piczx = new System.Windows.Forms.PictureBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.palssfw = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.picesf = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btngsjs = new DevComponents.DotNetBar.ButtonX();
            this.picjsq = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.btnfpyz = new DevComponents.DotNetBar.ButtonX();
            this.picfpyz = new System.Windows.Forms.PictureBox();
            this.pal_Tonsinsoft = new System.Windows.Forms.Panel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnTonsionsoft = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pal_fpdyhyzk = new System.Windows.Forms.Panel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnfddyhyzk = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pal_EPPortal = new System.Windows.Forms.Panel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnEpportal = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pal_fams = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnfams = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.pal_zldc = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnzldc = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.pal_zs = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnzs = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItemMain = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panel_TZ = new System.Windows.Forms.Panel();
            this.btnNowLock = new DevComponents.DotNetBar.ButtonX();
            this.btn_5 = new DevComponents.DotNetBar.ButtonX();
            this.btn_4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_3 = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.barBottom)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.xPanderPanelList1.SuspendLayout();
            this.xpp1.SuspendLayout();
            this.xpp2.SuspendLayout();
            this.xpp3.SuspendLayout();
            this.xpp4.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.palwjdc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picwjdc)).BeginInit();
            this.palzxxf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picpay)).BeginInit();
            this.pal_zxjl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piczx)).BeginInit();
            this.palssfw.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picesf)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picjsq)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picfpyz)).BeginInit();
            this.pal_Tonsinsoft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.pal_fpdyhyzk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.pal_EPPortal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.pal_fams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.pal_zldc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pal_zs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panel_TZ.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.SuspendLayout();
            //
            // timerCheckOnlinState
            //
            this.timerCheckOnlinState.Interval = 100000;
            this.timerCheckOnlinState.Tick += new System.EventHandler(this.timerCheckOnlinState_Tick);
            //
            // NotifyIcon
            //
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "宝税通云计算纳税服务终端";
            this.NotifyIcon.Visible = true;
            //
            // barBottom
            //
            this.barBottom.AccessibleDescription = "DotNetBar Bar (barBottom)";
            this.barBottom.AccessibleName = "DotNetBar Bar";
            this.barBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barBottom.AntiAlias = true;
            this.barBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barBottom.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barBottom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelStatus,
            this.labelKpymc,
            this.labelPosition});
            this.barBottom.ItemSpacing = 2;
            this.barBottom.Location = new System.Drawing.Point(0, 662);
            this.barBottom.Name = "barBottom";
            this.barBottom.Size = new System.Drawing.Size(1016, 17);
            this.barBottom.Stretch = true;
            this.barBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barBottom.TabIndex = 11;
            this.barBottom.TabStop = false;
            this.barBottom.Text = "barStatus";
            //
            // labelStatus
            //
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Width = 350;
            //
            // labelKpymc
            //
            this.labelKpymc.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelKpymc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelKpymc.Name = "labelKpymc";
            this.labelKpymc.PaddingLeft = 2;
            this.labelKpymc.PaddingRight = 2;
            this.labelKpymc.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.labelKpymc.Width = 280;
            //
            // labelPosition
            //
            this.labelPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Text = "                                      ";
            this.labelPosition.Width = 350;
            //
            // imageListTreeView
            //
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "treeview_leaf.png");
            this.imageListTreeView.Images.SetKeyName(1, "treeview_close.png");
            this.imageListTreeView.Images.SetKeyName(2, "treeview_open.png");
            //
            // timerState
            //
            this.timerState.Interval = 2000;
            this.timerState.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // timerstart
            //
            this.timerstart.Tick += new System.EventHandler(this.timerstart_Tick);
            //
            // xPanderPanel2
            //
            this.xPanderPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel2.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPanderPanel2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.xPanderPanel2.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xPanderPanel2.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xPanderPanel2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xPanderPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.Image = ((System.Drawing.Image)(resources.GetObject("xPanderPanel2.Image")));
            this.xPanderPanel2.Name = "xPanderPanel2";
            this.xPanderPanel2.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel2.TabIndex = 13;
            this.xPanderPanel2.Text = "网络报税";
            //
            // lblVersion
            //
            this.lblVersion.AutoSize = true;
            this.lblVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVersion.Location = new System.Drawing.Point(28, 8);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(11, 12);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "*";
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            //
            // panelLeft
            //
            this.panelLeft.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLeft.BackgroundImage")));
            this.panelLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelLeft.Controls.Add(this.lblVerDetails);
            this.panelLeft.Controls.Add(this.lblVersion);
            this.panelLeft.Controls.Add(this.xPanderPanelList1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(223, 572);
            this.panelLeft.TabIndex = 4;
            //
            // lblVerDetails
            //
            this.lblVerDetails.AutoSize = true;
            this.lblVerDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVerDetails.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVerDetails.ForeColor = System.Drawing.Color.Blue;
            this.lblVerDetails.Location = new System.Drawing.Point(145, 8);
            this.lblVerDetails.Name = "lblVerDetails";
            this.lblVerDetails.Size = new System.Drawing.Size(57, 12);
            this.lblVerDetails.TabIndex = 9;
            this.lblVerDetails.Text = "版本详情";
            this.lblVerDetails.Click += new System.EventHandler(this.lblVersion_Click);
            //
            // xPanderPanelList1
            //
            this.xPanderPanelList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xPanderPanelList1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xPanderPanelList1.Controls.Add(this.xpp1);
            this.xPanderPanelList1.Controls.Add(this.xpp2);
            this.xPanderPanelList1.Controls.Add(this.xpp3);
            this.xPanderPanelList1.Controls.Add(this.xpp4);
            this.xPanderPanelList1.GradientBackground = System.Drawing.Color.Empty;
            this.xPanderPanelList1.Location = new System.Drawing.Point(1, 27);
            this.xPanderPanelList1.Name = "xPanderPanelList1";
            this.xPanderPanelList1.Padding = new System.Windows.Forms.Padding(3);
            this.xPanderPanelList1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanelList1.Size = new System.Drawing.Size(220, 545);
            this.xPanderPanelList1.TabIndex = 7;
            this.xPanderPanelList1.Text = "xPanderPanelList1";
            //
            // xpp1
            //
            this.xpp1.BackColor = System.Drawing.SystemColors.Window;
            this.xpp1.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp1.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xpp1.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xpp1.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xpp1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp1.Controls.Add(this.treeViewMain);
            this.xpp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp1.Image = null;
            this.xpp1.Name = "xpp1";
            this.xpp1.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp1.TabIndex = 0;
            this.xpp1.Text = "网络发票";
            this.xpp1.DoubleClick += new System.EventHandler(this.xpp1_DoubleClick);
            //
            // treeViewMain
            //
            this.treeViewMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeViewMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewMain.ImageIndex = 1;
            this.treeViewMain.ImageList = this.imageListTreeView;
            this.treeViewMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeViewMain.Location = new System.Drawing.Point(0, 25);
            this.treeViewMain.Name = "treeViewMain";
            this.treeViewMain.SelectedImageIndex = 1;
            this.treeViewMain.Size = new System.Drawing.Size(214, 0);
            this.treeViewMain.StateImageList = this.imageListTreeView;
            this.treeViewMain.TabIndex = 1;
            this.treeViewMain.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterCollapse);
            this.treeViewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterSelect);
            this.treeViewMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewMain_NodeMouseClick);
            this.treeViewMain.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterExpand);
            //
            // xpp2
            //
            this.xpp2.BackColor = System.Drawing.SystemColors.Window;
            this.xpp2.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp2.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.xpp2.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xpp2.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xpp2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp2.Controls.Add(this.treeView_wb);
            this.xpp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp2.Image = ((System.Drawing.Image)(resources.GetObject("xpp2.Image")));
            this.xpp2.Name = "xpp2";
            this.xpp2.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp2.TabIndex = 1;
            this.xpp2.Text = "网络报税";
            this.xpp2.Visible = false;
            //
            // treeView_wb
            //
            this.treeView_wb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeView_wb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_wb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_wb.ImageIndex = 1;
            this.treeView_wb.ImageList = this.imageListTreeView;
            this.treeView_wb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_wb.Location = new System.Drawing.Point(0, 25);
            this.treeView_wb.Name = "treeView_wb";
            this.treeView_wb.SelectedImageIndex = 1;
            this.treeView_wb.Size = new System.Drawing.Size(214, 0);
            this.treeView_wb.TabIndex = 9;
            this.treeView_wb.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterCollapse);
            this.treeView_wb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterSelect);
            this.treeView_wb.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_wb_NodeMouseClick);
            this.treeView_wb.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterExpand);
            //
            // xpp3
            //
            this.xpp3.BackColor = System.Drawing.SystemColors.Window;
            this.xpp3.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp3.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.xpp3.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xpp3.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xpp3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp3.Controls.Add(this.treeView_cx);
            this.xpp3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp3.Image = ((System.Drawing.Image)(resources.GetObject("xpp3.Image")));
            this.xpp3.Name = "xpp3";
            this.xpp3.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp3.TabIndex = 2;
            this.xpp3.Text = "涉税查询";
            this.xpp3.Visible = false;
            //
            // treeView_cx
            //
            this.treeView_cx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeView_cx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_cx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_cx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_cx.ImageIndex = 1;
            this.treeView_cx.ImageList = this.imageListTreeView;
            this.treeView_cx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_cx.Location = new System.Drawing.Point(0, 25);
            this.treeView_cx.Name = "treeView_cx";
            this.treeView_cx.SelectedImageIndex = 1;
            this.treeView_cx.Size = new System.Drawing.Size(214, 0);
            this.treeView_cx.TabIndex = 9;
            this.treeView_cx.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_cx_AfterCollapse);
            this.treeView_cx.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_cx_NodeMouseClick);
            //
            // xpp4
            //
            this.xpp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.xpp4.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp4.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp4.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.xpp4.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xpp4.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xpp4.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp4.Controls.Add(this.treeView_brivonor);
            this.xpp4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp4.Image = ((System.Drawing.Image)(resources.GetObject("xpp4.Image")));
            this.xpp4.Name = "xpp4";
            this.xpp4.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp4.TabIndex = 3;
            this.xpp4.Text = "用户中心";
            this.xpp4.Visible = false;
            //
            // treeView_brivonor
            //
            this.treeView_brivonor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeView_brivonor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_brivonor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_brivonor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_brivonor.ImageIndex = 1;
            this.treeView_brivonor.ImageList = this.imageListTreeView;
            this.treeView_brivonor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_brivonor.Location = new System.Drawing.Point(0, 25);
            this.treeView_brivonor.Name = "treeView_brivonor";
            this.treeView_brivonor.SelectedImageIndex = 1;
            this.treeView_brivonor.Size = new System.Drawing.Size(214, 0);
            this.treeView_brivonor.TabIndex = 10;
            this.treeView_brivonor.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterCollapse);
            this.treeView_brivonor.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterSelect);
            this.treeView_brivonor.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_brivonor_NodeMouseClick);
            this.treeView_brivonor.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterExpand);
            //
            // panelMain
            //
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.expandableSplitter2);
            this.panelMain.Controls.Add(this.tabControlMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(223, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(793, 572);
            this.panelMain.TabIndex = 16;
            //
            // expandableSplitter2
            //
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.expandableSplitter2.ExpandableControl = this.panelLeft;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(169)))), ((int)(((byte)(189)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(218)))), ((int)(((byte)(203)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotPressedBackground;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 0);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(4, 572);
            this.expandableSplitter2.TabIndex = 15;
            this.expandableSplitter2.TabStop = false;
            //
            // tabControlMain
            //
            this.tabControlMain.BackColor = System.Drawing.Color.Transparent;
            this.tabControlMain.CanReorderTabs = true;
            this.tabControlMain.CloseButtonOnTabsVisible = true;
            this.tabControlMain.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControlMain.CloseButtonVisible = true;
            this.tabControlMain.Controls.Add(this.tabControlPanelMain);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControlMain.SelectedTabIndex = 1;
            this.tabControlMain.Size = new System.Drawing.Size(793, 572);
            this.tabControlMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControlMain.TabIndex = 14;
            this.tabControlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tabItemMain);
            this.tabControlMain.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.tabControlMain_TabItemClose);
            //
            // tabControlPanelMain
            //
            this.tabControlPanelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabControlPanelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanelMain.Controls.Add(this.panel1);
            this.tabControlPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelMain.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanelMain.Name = "tabControlPanelMain";
            this.tabControlPanelMain.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelMain.Size = new System.Drawing.Size(793, 547);
            this.tabControlPanelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelMain.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelMain.Style.GradientAngle = 90;
            this.tabControlPanelMain.TabIndex = 1;
            this.tabControlPanelMain.TabItem = this.tabItemMain;
            this.tabControlPanelMain.Text = "11";
            this.tabControlPanelMain.SizeChanged += new System.EventHandler(this.tabControlPanelMain_SizeChanged);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 545);
            this.panel1.TabIndex = 0;
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.palwjdc);
            this.panel2.Controls.Add(this.palzxxf);
            this.panel2.Controls.Add(this.pal_zxjl);
            this.panel2.Controls.Add(this.palssfw);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Location = new System.Drawing.Point(5, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(782, 501);
            this.panel2.TabIndex = 2;
            //
            // palwjdc
            //
            this.palwjdc.Controls.Add(this.picwjdc);
            this.palwjdc.Controls.Add(this.btnwjdc);
            this.palwjdc.Location = new System.Drawing.Point(527, 4);
            this.palwjdc.Name = "palwjdc";
            this.palwjdc.Size = new System.Drawing.Size(160, 22);
            this.palwjdc.TabIndex = 56;
            //
            // picwjdc
            //
            this.picwjdc.Location = new System.Drawing.Point(4, 3);
            this.picwjdc.Name = "picwjdc";
            this.picwjdc.Size = new System.Drawing.Size(16, 16);
            this.picwjdc.TabIndex = 21;
            this.picwjdc.TabStop = false;
            //
            // btnwjdc
            //
            this.btnwjdc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnwjdc.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnwjdc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnwjdc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnwjdc.ForeColor = System.Drawing.Color.Red;
            this.btnwjdc.Location = new System.Drawing.Point(24, 5);
            this.btnwjdc.Name = "btnwjdc";
            this.btnwjdc.Size = new System.Drawing.Size(133, 15);
            this.btnwjdc.TabIndex = 23;
            this.btnwjdc.Text = "圣诞节免费幸运大抽奖";
            this.btnwjdc.Click += new System.EventHandler(this.btnwjdc_Click);
            //
            // palzxxf
            //
            this.palzxxf.Controls.Add(this.picpay);
            this.palzxxf.Controls.Add(this.btnxf);
            this.palzxxf.Location = new System.Drawing.Point(438, 4);
            this.palzxxf.Name = "palzxxf";
            this.palzxxf.Size = new System.Drawing.Size(83, 22);
            this.palzxxf.TabIndex = 55;
            this.palzxxf.Visible = false;
            //
            // picpay
            //
            this.picpay.Location = new System.Drawing.Point(5, 4);
            this.picpay.Name = "picpay";
            this.picpay.Size = new System.Drawing.Size(16, 16);
            this.picpay.TabIndex = 21;
            this.picpay.TabStop = false;
            //
            // btnxf
            //
            this.btnxf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxf.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnxf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnxf.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnxf.Location = new System.Drawing.Point(24, 5);
            this.btnxf.Name = "btnxf";
            this.btnxf.Size = new System.Drawing.Size(56, 15);
            this.btnxf.TabIndex = 23;
            this.btnxf.Text = "购买服务";
            this.btnxf.Click += new System.EventHandler(this.btnxf_Click);
            //
            // pal_zxjl
            //
            this.pal_zxjl.Controls.Add(this.piczx);
            this.pal_zxjl.Controls.Add(this.buttonX2);
            this.pal_zxjl.Enabled = false;
            this.pal_zxjl.Location = new System.Drawing.Point(693, 4);
            this.pal_zxjl.Name = "pal_zxjl";
            this.pal_zxjl.Size = new System.Drawing.Size(83, 22);
            this.pal_zxjl.TabIndex = 51;
            //
            // piczx
            //
            this.piczx.Location = new System.Drawing.Point(5, 4);
            this.piczx.Name = "piczx";
            this.piczx.Size = new System.Drawing.Size(16, 16);
            this.piczx.TabIndex = 21;
            this.piczx.TabStop = false;
            //
            // buttonX2
            //
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.buttonX2.Location = new System.Drawing.Point(24, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(56, 15);
            this.buttonX2.TabIndex = 23;
            this.buttonX2.Text = "在线交流";
            this.buttonX2.Click += new System.EventHandler(this.btn_zxlt_Click);
            //
            // palssfw
            //
            this.palssfw.AutoSize = true;
            this.palssfw.Controls.Add(this.panel5);
            this.palssfw.Controls.Add(this.panel6);
            this.palssfw.Controls.Add(this.panel7);
            this.palssfw.Controls.Add(this.pal_Tonsinsoft);
            this.palssfw.Controls.Add(this.pal_fpdyhyzk);
            this.palssfw.Controls.Add(this.pal_EPPortal);
            this.palssfw.Controls.Add(this.pal_fams);
            this.palssfw.Controls.Add(this.pal_zldc);
            this.palssfw.Controls.Add(this.pal_zs);
            this.palssfw.Location = new System.Drawing.Point(5, 148);
            this.palssfw.Name = "palssfw";
            this.palssfw.Size = new System.Drawing.Size(770, 332);
            this.palssfw.TabIndex = 31;
            //
            // panel5
            //
            this.panel5.Controls.Add(this.labelX11);
            this.panel5.Controls.Add(this.buttonX7);
            this.panel5.Controls.Add(this.picesf);
            this.panel5.Location = new System.Drawing.Point(517, 247);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(225, 70);
            this.panel5.TabIndex = 53;
            this.panel5.Visible = false;
            //
            // labelX11
            //
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX11.Location = new System.Drawing.Point(92, 27);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(128, 35);
            this.labelX11.TabIndex = 47;
            this.labelX11.Text = "应用最为广泛的也是最为精确评估方法";
            this.labelX11.WordWrap = true;
            //
            // buttonX7
            //
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX7.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.buttonX7.Location = new System.Drawing.Point(91, 10);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(78, 18);
            this.buttonX7.TabIndex = 46;
            this.buttonX7.Text = "二手房评价";
            //
            // picesf
            //
            this.picesf.BackColor = System.Drawing.Color.Transparent;
            this.picesf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picesf.Location = new System.Drawing.Point(8, 8);
            this.picesf.Name = "picesf";
            this.picesf.Size = new System.Drawing.Size(55, 43);
            this.picesf.TabIndex = 45;
            this.picesf.TabStop = false;
            //
            // panel6
            //
            this.panel6.Controls.Add(this.labelX12);
            this.panel6.Controls.Add(this.btngsjs);
            this.panel6.Controls.Add(this.picjsq);
            this.panel6.Enabled = false;
            this.panel6.Location = new System.Drawing.Point(259, 247);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(236, 70);
            this.panel6.TabIndex = 52;
            //
            // labelX12
            //
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX12.Location = new System.Drawing.Point(86, 26);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(140, 28);
            this.labelX12.TabIndex = 44;
            this.labelX12.Text = "为投资理财提供精确化的计算参考";
            this.labelX12.WordWrap = true;
            //
            // btngsjs
            //
            this.btngsjs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngsjs.BackColor = System.Drawing.Color.Transparent;
            this.btngsjs.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btngsjs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btngsjs.Font = new System.Drawing.Font("宋体", 9F);
            this.btngsjs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btngsjs.Location = new System.Drawing.Point(90, 9);
            this.btngsjs.Name = "btngsjs";
            this.btngsjs.Size = new System.Drawing.Size(56, 18);
            this.btngsjs.TabIndex = 43;
            this.btngsjs.Text = "个税计算";
            this.btngsjs.Click += new System.EventHandler(this.btngsjs_Click);
            //
            // picjsq
            //
            this.picjsq.BackColor = System.Drawing.Color.Transparent;
            this.picjsq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picjsq.Location = new System.Drawing.Point(12, 7);
            this.picjsq.Name = "picjsq";
            this.picjsq.Size = new System.Drawing.Size(57, 48);
            this.picjsq.TabIndex = 42;
            this.picjsq.TabStop = false;
            //
            // panel7
            //
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Controls.Add(this.btnfpyz);
            this.panel7.Controls.Add(this.picfpyz);
            this.panel7.Enabled = false;
            this.panel7.Location = new System.Drawing.Point(19, 247);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(223, 70);
            this.panel7.TabIndex = 51;
            //
            // labelX13
            //
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX13.Location = new System.Drawing.Point(90, 30);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(129, 32);
            this.labelX13.TabIndex = 41;
            this.labelX13.Text = "机打发票真伪验证查询";
            this.labelX13.WordWrap = true;
            //
            // btnfpyz
            //
            this.btnfpyz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnfpyz.BackColor = System.Drawing.Color.Transparent;
            this.btnfpyz.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnfpyz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfpyz.Font = new System.Drawing.Font("宋体", 9F);
            this.btnfpyz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnfpyz.Location = new System.Drawing.Point(90, 9);
            this.btnfpyz.Name = "btnfpyz";
            this.btnfpyz.Size = new System.Drawing.Size(56, 18);
            this.btnfpyz.TabIndex = 40;
            this.btnfpyz.Text = "发票验证";
            this.btnfpyz.Click += new System.EventHandler(this.btnfpyz_Click);
            //
            // picfpyz
            //
            this.picfpyz.BackColor = System.Drawing.Color.Transparent;
            this.picfpyz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picfpyz.Location = new System.Drawing.Point(18, 7);
            this.picfpyz.Name = "picfpyz";
            this.picfpyz.Size = new System.Drawing.Size(54, 48);
            this.picfpyz.TabIndex = 39;
            this.picfpyz.TabStop = false;
            //
            // pal_Tonsinsoft
            //
            this.pal_Tonsinsoft.Controls.Add(this.labelX8);
            this.pal_Tonsinsoft.Controls.Add(this.btnTonsionsoft);
            this.pal_Tonsinsoft.Controls.Add(this.pictureBox9);
            this.pal_Tonsinsoft.Enabled = false;
            this.pal_Tonsinsoft.Location = new System.Drawing.Point(515, 139);
            this.pal_Tonsinsoft.Name = "pal_Tonsinsoft";
            this.pal_Tonsinsoft.Size = new System.Drawing.Size(231, 70);
            this.pal_Tonsinsoft.TabIndex = 50;
            //
            // labelX8
            //
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX8.Location = new System.Drawing.Point(97, 29);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(117, 35);
            this.labelX8.TabIndex = 47;
            this.labelX8.Text = "网上办理纳税事务的办税软件";
            this.labelX8.WordWrap = true;
            //
            // btnTonsionsoft
            //
            this.btnTonsionsoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTonsionsoft.BackColor = System.Drawing.Color.Transparent;
            this.btnTonsionsoft.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnTonsionsoft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTonsionsoft.Font = new System.Drawing.Font("宋体", 9F);
            this.btnTonsionsoft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTonsionsoft.Location = new System.Drawing.Point(91, 10);
            this.btnTonsionsoft.Name = "btnTonsionsoft";
            this.btnTonsionsoft.Size = new System.Drawing.Size(54, 18);
            this.btnTonsionsoft.TabIndex = 46;
            this.btnTonsionsoft.Text = "涉税通";
            this.btnTonsionsoft.Click += new System.EventHandler(this.btn_Tonsinsoft_Click);
            //
            // pictureBox9
            //
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(10, 8);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(72, 48);
            this.pictureBox9.TabIndex = 45;
            this.pictureBox9.TabStop = false;
            //
            // pal_fpdyhyzk
            //
            this.pal_fpdyhyzk.Controls.Add(this.labelX9);
            this.pal_fpdyhyzk.Controls.Add(this.btnfddyhyzk);
            this.pal_fpdyhyzk.Controls.Add(this.pictureBox10);
            this.pal_fpdyhyzk.Enabled = false;
            this.pal_fpdyhyzk.Location = new System.Drawing.Point(253, 139);
            this.pal_fpdyhyzk.Name = "pal_fpdyhyzk";
            this.pal_fpdyhyzk.Size = new System.Drawing.Size(236, 70);
            this.pal_fpdyhyzk.TabIndex = 49;
            //
            // labelX9
            //
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX9.Location = new System.Drawing.Point(86, 26);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(140, 28);
            this.labelX9.TabIndex = 44;
            this.labelX9.Text = "公路、内河货物运输发票";
            this.labelX9.WordWrap = true;
            //
            // btnfddyhyzk
            //
            this.btnfddyhyzk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnfddyhyzk.BackColor = System.Drawing.Color.Transparent;
            this.btnfddyhyzk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnfddyhyzk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfddyhyzk.Font = new System.Drawing.Font("宋体", 9F);
            this.btnfddyhyzk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnfddyhyzk.Location = new System.Drawing.Point(90, 9);
            this.btnfddyhyzk.Name = "btnfddyhyzk";
            this.btnfddyhyzk.Size = new System.Drawing.Size(56, 18);
            this.btnfddyhyzk.TabIndex = 43;
            this.btnfddyhyzk.Text = "货运发票";
            this.btnfddyhyzk.Click += new System.EventHandler(this.btn_fpdyhyzk_Click);
            //
            // pictureBox10
            //
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(18, 7);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(55, 43);
            this.pictureBox10.TabIndex = 42;
            this.pictureBox10.TabStop = false;
            //
            // pal_EPPortal
            //
            this.pal_EPPortal.Controls.Add(this.labelX10);
            this.pal_EPPortal.Controls.Add(this.btnEpportal);
            this.pal_EPPortal.Controls.Add(this.pictureBox11);
            this.pal_EPPortal.Enabled = false;
            this.pal_EPPortal.Location = new System.Drawing.Point(13, 139);
            this.pal_EPPortal.Name = "pal_EPPortal";
            this.pal_EPPortal.Size = new System.Drawing.Size(223, 70);
            this.pal_EPPortal.TabIndex = 48;
            //
            // labelX10
            //
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX10.Location = new System.Drawing.Point(90, 30);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(129, 32);
            this.labelX10.TabIndex = 41;
            this.labelX10.Text = "个人所得税明细申报客户端软件";
            this.labelX10.WordWrap = true;
            //
            // btnEpportal
            //
            this.btnEpportal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEpportal.BackColor = System.Drawing.Color.Transparent;
            this.btnEpportal.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEpportal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEpportal.Font = new System.Drawing.Font("宋体", 9F);
            this.btnEpportal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEpportal.Location = new System.Drawing.Point(90, 9);
            this.btnEpportal.Name = "btnEpportal";
            this.btnEpportal.Size = new System.Drawing.Size(56, 18);
            this.btnEpportal.TabIndex = 40;
            this.btnEpportal.Text = "个税系统";
            this.btnEpportal.Click += new System.EventHandler(this.btn_EPPortal_Click);
            //
            // pictureBox11
            //
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(18, 7);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(55, 43);
            this.pictureBox11.TabIndex = 39;
            this.pictureBox11.TabStop = false;
            //
            // pal_fams
            //
            this.pal_fams.Controls.Add(this.pictureBox8);
            this.pal_fams.Controls.Add(this.btnfams);
            this.pal_fams.Controls.Add(this.labelX7);
            this.pal_fams.Enabled = false;
            this.pal_fams.Location = new System.Drawing.Point(515, 38);
            this.pal_fams.Name = "pal_fams";
            this.pal_fams.Size = new System.Drawing.Size(231, 70);
            this.pal_fams.TabIndex = 47;
            //
            // pictureBox8
            //
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(10, 6);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(55, 43);
            this.pictureBox8.TabIndex = 33;
            this.pictureBox8.TabStop = false;
            //
            // btnfams
            //
            this.btnfams.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnfams.BackColor = System.Drawing.Color.Transparent;
            this.btnfams.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnfams.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfams.Font = new System.Drawing.Font("宋体", 9F);
            this.btnfams.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnfams.Location = new System.Drawing.Point(85, 10);
            this.btnfams.Name = "btnfams";
            this.btnfams.Size = new System.Drawing.Size(56, 18);
            this.btnfams.TabIndex = 34;
            this.btnfams.Text = "申报助手";
            this.btnfams.Click += new System.EventHandler(this.btn_fams_Click);
            //
            // labelX7
            //
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX7.Location = new System.Drawing.Point(85, 28);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(129, 33);
            this.labelX7.TabIndex = 35;
            this.labelX7.Text = "为广大纳税人提供更为方便快捷的纳税服务";
            this.labelX7.WordWrap = true;
            //
            // pal_zldc
            //
            this.pal_zldc.Controls.Add(this.pictureBox7);
            this.pal_zldc.Controls.Add(this.btnzldc);
            this.pal_zldc.Controls.Add(this.labelX6);
            this.pal_zldc.Enabled = false;
            this.pal_zldc.Location = new System.Drawing.Point(253, 38);
            this.pal_zldc.Name = "pal_zldc";
            this.pal_zldc.Size = new System.Drawing.Size(236, 70);
            this.pal_zldc.TabIndex = 46;
            //
            // pictureBox7
            //
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(18, 6);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(55, 43);
            this.pictureBox7.TabIndex = 30;
            this.pictureBox7.TabStop = false;
            //
            // btnzldc
            //
            this.btnzldc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnzldc.BackColor = System.Drawing.Color.Transparent;
            this.btnzldc.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnzldc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnzldc.Font = new System.Drawing.Font("宋体", 9F);
            this.btnzldc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnzldc.Location = new System.Drawing.Point(90, 8);
            this.btnzldc.Name = "btnzldc";
            this.btnzldc.Size = new System.Drawing.Size(83, 18);
            this.btnzldc.TabIndex = 31;
            this.btnzldc.Text = "税收资料调查";
            this.btnzldc.Click += new System.EventHandler(this.brivonor_zldc_Click);
            //
            // labelX6
            //
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX6.Location = new System.Drawing.Point(90, 29);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(136, 30);
            this.labelX6.TabIndex = 32;
            this.labelX6.Text = "掌握更多、更全的税源信息";
            this.labelX6.WordWrap = true;
            //
            // pal_zs
            //
            this.pal_zs.Controls.Add(this.pictureBox6);
            this.pal_zs.Controls.Add(this.btnzs);
            this.pal_zs.Controls.Add(this.labelX5);
            this.pal_zs.Enabled = false;
            this.pal_zs.Location = new System.Drawing.Point(13, 39);
            this.pal_zs.Name = "pal_zs";
            this.pal_zs.Size = new System.Drawing.Size(223, 70);
            this.pal_zs.TabIndex = 45;
            //
            // pictureBox6
            //
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(17, 7);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(55, 43);
            this.pictureBox6.TabIndex = 27;
            this.pictureBox6.TabStop = false;
            //
            // btnzs
            //
            this.btnzs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnzs.BackColor = System.Drawing.Color.Transparent;
            this.btnzs.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnzs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnzs.Font = new System.Drawing.Font("宋体", 9F);
            this.btnzs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnzs.Location = new System.Drawing.Point(89, 9);
            this.btnzs.Name = "btnzs";
            this.btnzs.Size = new System.Drawing.Size(56, 18);
            this.btnzs.TabIndex = 28;
            this.btnzs.Text = "重点税源";
            this.btnzs.Click += new System.EventHandler(this.btn_zs_Click);
            //
            // labelX5
            //
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX5.Location = new System.Drawing.Point(88, 30);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(131, 30);
            this.labelX5.TabIndex = 29;
            this.labelX5.Text = "一些年度创税规模较大的大型企业单位";
            this.labelX5.WordWrap = true;
            //
            // panel4
            //
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Location = new System.Drawing.Point(6, 39);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(770, 94);
            this.panel4.TabIndex = 30;
            //
            // panel11
            //
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.pictureBox5);
            this.panel11.Controls.Add(this.buttonX6);
            this.panel11.Controls.Add(this.labelX4);
            this.panel11.Location = new System.Drawing.Point(578, 13);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(182, 62);
            this.panel11.TabIndex = 52;
            //
            // pictureBox5
            //
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(7, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(73, 48);
            this.pictureBox5.TabIndex = 33;
            this.pictureBox5.TabStop = false;
            //
            // buttonX6
            //
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX6.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX6.Location = new System.Drawing.Point(90, 8);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(42, 18);
            this.buttonX6.TabIndex = 34;
            this.buttonX6.Text = "宝税通";
            this.buttonX6.Click += new System.EventHandler(this.buttonX1_Click);
            //
            // labelX4
            //
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX4.Location = new System.Drawing.Point(90, 31);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(77, 23);
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = "宝税通官网";
            //
            // panel10
            //
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.pictureBox4);
            this.panel10.Controls.Add(this.buttonX5);
            this.panel10.Controls.Add(this.labelX3);
            this.panel10.Location = new System.Drawing.Point(392, 13);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(175, 62);
            this.panel10.TabIndex = 52;
            //
            // pictureBox4
            //
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(11, 7);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(57, 48);
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            //
            // buttonX5
            //
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.BackColor = System.Drawing.Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX5.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX5.Location = new System.Drawing.Point(83, 9);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(56, 18);
            this.buttonX5.TabIndex = 31;
            this.buttonX5.Text = "报表下载";
            this.buttonX5.Click += new System.EventHandler(this.btn_bbxz_Click);
            //
            // labelX3
            //
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX3.Location = new System.Drawing.Point(83, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(83, 23);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "税务报表下载";
            //
            // panel9
            //
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.pictureBox3);
            this.panel9.Controls.Add(this.buttonX4);
            this.panel9.Controls.Add(this.labelX2);
            this.panel9.Location = new System.Drawing.Point(204, 13);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(160, 62);
            this.panel9.TabIndex = 52;
            //
            // pictureBox3
            //
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(7, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(57, 48);
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            //
            // buttonX4
            //
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX4.Location = new System.Drawing.Point(79, 8);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(56, 18);
            this.buttonX4.TabIndex = 28;
            this.buttonX4.Text = "地  税";
            this.buttonX4.Click += new System.EventHandler(this.btn_ds_Click);
            //
            // labelX2
            //
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX2.Location = new System.Drawing.Point(78, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 23);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "重庆地税服务";
            //
            // panel8
            //
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.pictureBox2);
            this.panel8.Controls.Add(this.buttonX3);
            this.panel8.Controls.Add(this.labelX1);
            this.panel8.Location = new System.Drawing.Point(16, 13);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(170, 62);
            this.panel8.TabIndex = 51;
            //
            // pictureBox2
            //
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(14, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(57, 48);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            //
            // buttonX3
            //
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX3.Location = new System.Drawing.Point(86, 9);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(56, 18);
            this.buttonX3.TabIndex = 25;
            this.buttonX3.Text = "税务总局";
            this.buttonX3.Click += new System.EventHandler(this.btn_gs_Click);
            //
            // labelX1
            //
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelX1.Location = new System.Drawing.Point(86, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(83, 23);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "查询税务总局";
            //
            // tabItemMain
            //
            this.tabItemMain.AttachedControl = this.tabControlPanelMain;
            this.tabItemMain.Name = "tabItemMain";
            this.tabItemMain.Text = "功能平台";
            //
            // panelTop
            //
            this.panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelTop.Controls.Add(this.panel_TZ);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 90);
            this.panelTop.TabIndex = 17;
            //
            // panel_TZ
            //
            this.panel_TZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel_TZ.BackColor = System.Drawing.Color.Transparent;
            this.panel_TZ.Controls.Add(this.btnNowLock);
            this.panel_TZ.Controls.Add(this.btn_5);
            this.panel_TZ.Controls.Add(this.btn_4);
            this.panel_TZ.Controls.Add(this.btn_2);
            this.panel_TZ.Controls.Add(this.btn_1);
            this.panel_TZ.Controls.Add(this.btn_3);
            this.panel_TZ.Location = new System.Drawing.Point(504, 6);
            this.panel_TZ.Name = "panel_TZ";
            this.panel_TZ.Size = new System.Drawing.Size(508, 75);
            this.panel_TZ.TabIndex = 8;
            //
            // btnNowLock
            //
            this.btnNowLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNowLock.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnNowLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNowLock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNowLock.Location = new System.Drawing.Point(332, 3);
            this.btnNowLock.Name = "btnNowLock";
            this.btnNowLock.Size = new System.Drawing.Size(75, 68);
            this.btnNowLock.TabIndex = 56;
            this.btnNowLock.Text = "立即屏保";
            this.btnNowLock.Click += new System.EventHandler(this.btnNowLock_Click);
            //
            // btn_5
            //
            this.btn_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_5.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_5.Location = new System.Drawing.Point(412, 4);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(75, 68);
            this.btn_5.TabIndex = 19;
            this.btn_5.Text = "退出系统";
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            //
            // btn_4
            //
            this.btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_4.Location = new System.Drawing.Point(254, 3);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(75, 68);
            this.btn_4.TabIndex = 18;
            this.btn_4.Text = "系统帮助";
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            //
            // btn_2
            //
            this.btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_2.Location = new System.Drawing.Point(84, 3);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(94, 68);
            this.btn_2.TabIndex = 16;
            this.btn_2.Text = "注册宝稅通帐号";
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            //
            // btn_1
            //
            this.btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_1.Location = new System.Drawing.Point(8, 3);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(75, 68);
            this.btn_1.TabIndex = 55;
            this.btn_1.Text = "通知公告";
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            //
            // btn_3
            //
            this.btn_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_3.AllowDrop = true;
            this.btn_3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_3.Location = new System.Drawing.Point(178, 2);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(75, 68);
            this.btn_3.TabIndex = 17;
            this.btn_3.Text = "系统设置";
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(472, 90);
            this.panel3.TabIndex = 9;
            //
            // panelMiddle
            //
            this.panelMiddle.Controls.Add(this.expandableSplitter1);
            this.panelMiddle.Controls.Add(this.panelMain);
            this.panelMiddle.Controls.Add(this.panelLeft);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 90);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(1016, 572);
            this.panelMiddle.TabIndex = 18;
            //
            // expandableSplitter1
            //
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.panelTop;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(169)))), ((int)(((byte)(189)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(218)))), ((int)(((byte)(203)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotPressedBackground;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackground;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(223, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(793, 4);
            this.expandableSplitter1.TabIndex = 17;
            this.expandableSplitter1.TabStop = false;
            //
            // FormMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 679);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.barBottom);
            this.Controls.Add(this.xPanderPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.Text = "宝税通云计算纳税服务终端";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barBottom)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.xPanderPanelList1.ResumeLayout(false);
            this.xpp1.ResumeLayout(false);
            this.xpp2.ResumeLayout(false);
            this.xpp3.ResumeLayout(false);
            this.xpp4.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.palwjdc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picwjdc)).EndInit();
            this.palzxxf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picpay)).EndInit();
            this.pal_zxjl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.piczx)).EndInit();
            this.palssfw.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picesf)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picjsq)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picfpyz)).EndInit();
            this.pal_Tonsinsoft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.pal_fpdyhyzk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.pal_EPPortal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.pal_fams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.pal_zldc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pal_zs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panel_TZ.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
