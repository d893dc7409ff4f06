namespace Brivonor.Bussiness.print
{
    partial class frmSysSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSet));
            this.palBottom = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.paltab1 = new System.Windows.Forms.Panel();
            this.rdo2 = new System.Windows.Forms.RadioButton();
            this.txtSetPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rdo1 = new System.Windows.Forms.RadioButton();
            this.txtoldpwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtSetTime = new DevComponents.Editors.IntegerInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.input2 = new DevComponents.Editors.IntegerInput();
            this.input1 = new DevComponents.Editors.IntegerInput();
            this.cboFplx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnPageSet = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.palzhbd = new System.Windows.Forms.Panel();
            this.btnsszl = new DevComponents.DotNetBar.ButtonX();
            this.btnsst = new DevComponents.DotNetBar.ButtonX();
            this.btndzbb = new DevComponents.DotNetBar.ButtonX();
            this.btnzdsy = new DevComponents.DotNetBar.ButtonX();
            this.btncwbb = new DevComponents.DotNetBar.ButtonX();
            this.btnhyfp = new DevComponents.DotNetBar.ButtonX();
            this.btndkdj = new DevComponents.DotNetBar.ButtonX();
            this.btnwlbs = new DevComponents.DotNetBar.ButtonX();
            this.btnwlfp = new DevComponents.DotNetBar.ButtonX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.integerInput4 = new DevComponents.Editors.IntegerInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnZhbd = new DevComponents.DotNetBar.ButtonX();
            this.btnSjsz = new DevComponents.DotNetBar.ButtonX();
            this.btnCgsz = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.palBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.paltab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.input2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.input1)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.palzhbd.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput4)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // palBottom
            // 
            this.palBottom.Controls.Add(this.tabControl1);
            this.palBottom.Controls.Add(this.panelEx2);
            this.palBottom.Controls.Add(this.panelEx1);
            this.palBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palBottom.Location = new System.Drawing.Point(0, 0);
            this.palBottom.Name = "palBottom";
            this.palBottom.Size = new System.Drawing.Size(483, 422);
            this.palBottom.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl1.Location = new System.Drawing.Point(103, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(380, 387);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.TabsVisible = false;
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.paltab1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(380, 361);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(169)))), ((int)(((byte)(189)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(218)))), ((int)(((byte)(203)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // paltab1
            // 
            this.paltab1.BackColor = System.Drawing.Color.Transparent;
            this.paltab1.Controls.Add(this.rdo2);
            this.paltab1.Controls.Add(this.txtSetPwd);
            this.paltab1.Controls.Add(this.rdo1);
            this.paltab1.Controls.Add(this.txtoldpwd);
            this.paltab1.Controls.Add(this.labelX12);
            this.paltab1.Controls.Add(this.txtSetTime);
            this.paltab1.Controls.Add(this.labelX11);
            this.paltab1.Controls.Add(this.labelX10);
            this.paltab1.Controls.Add(this.labelX9);
            this.paltab1.Controls.Add(this.labelX7);
            this.paltab1.Controls.Add(this.labelX6);
            this.paltab1.Controls.Add(this.input2);
            this.paltab1.Controls.Add(this.input1);
            this.paltab1.Controls.Add(this.cboFplx);
            this.paltab1.Controls.Add(this.labelX5);
            this.paltab1.Controls.Add(this.labelX4);
            this.paltab1.Controls.Add(this.labelX3);
            this.paltab1.Controls.Add(this.labelX2);
            this.paltab1.Controls.Add(this.btnPageSet);
            this.paltab1.Controls.Add(this.labelX1);
            this.paltab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paltab1.Location = new System.Drawing.Point(1, 1);
            this.paltab1.Name = "paltab1";
            this.paltab1.Size = new System.Drawing.Size(378, 359);
            this.paltab1.TabIndex = 0;
            // 
            // rdo2
            // 
            this.rdo2.AutoSize = true;
            this.rdo2.BackColor = System.Drawing.Color.Transparent;
            this.rdo2.Location = new System.Drawing.Point(17, 335);
            this.rdo2.Name = "rdo2";
            this.rdo2.Size = new System.Drawing.Size(95, 16);
            this.rdo2.TabIndex = 28;
            this.rdo2.TabStop = true;
            this.rdo2.Text = "手工输入登录";
            this.rdo2.UseVisualStyleBackColor = false;
            // 
            // txtSetPwd
            // 
            this.txtSetPwd.Border.Class = "TextBoxBorder";
            this.txtSetPwd.Location = new System.Drawing.Point(85, 242);
            this.txtSetPwd.Name = "txtSetPwd";
            this.txtSetPwd.PasswordChar = '*';
            this.txtSetPwd.Size = new System.Drawing.Size(222, 21);
            this.txtSetPwd.TabIndex = 28;
            // 
            // rdo1
            // 
            this.rdo1.AutoSize = true;
            this.rdo1.BackColor = System.Drawing.Color.Transparent;
            this.rdo1.Location = new System.Drawing.Point(17, 313);
            this.rdo1.Name = "rdo1";
            this.rdo1.Size = new System.Drawing.Size(179, 16);
            this.rdo1.TabIndex = 27;
            this.rdo1.TabStop = true;
            this.rdo1.Text = "保存上次登录密码，自动登录";
            this.rdo1.UseVisualStyleBackColor = false;
            // 
            // txtoldpwd
            // 
            this.txtoldpwd.Border.Class = "TextBoxBorder";
            this.txtoldpwd.Location = new System.Drawing.Point(85, 215);
            this.txtoldpwd.Name = "txtoldpwd";
            this.txtoldpwd.PasswordChar = '*';
            this.txtoldpwd.Size = new System.Drawing.Size(222, 21);
            this.txtoldpwd.TabIndex = 27;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Location = new System.Drawing.Point(313, 190);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(31, 18);
            this.labelX12.TabIndex = 26;
            this.labelX12.Text = "分钟";
            // 
            // txtSetTime
            // 
            this.txtSetTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSetTime.Location = new System.Drawing.Point(85, 188);
            this.txtSetTime.MaxValue = 2000;
            this.txtSetTime.MinValue = 1;
            this.txtSetTime.Name = "txtSetTime";
            this.txtSetTime.ShowUpDown = true;
            this.txtSetTime.Size = new System.Drawing.Size(222, 21);
            this.txtSetTime.TabIndex = 25;
            this.txtSetTime.Value = 1;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(17, 247);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(74, 18);
            this.labelX11.TabIndex = 24;
            this.labelX11.Text = "屏保新密码:";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(17, 219);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(74, 18);
            this.labelX10.TabIndex = 23;
            this.labelX10.Text = "屏保原密码:";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(17, 191);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 22;
            this.labelX9.Text = "等     待:";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(313, 102);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 18);
            this.labelX7.TabIndex = 20;
            this.labelX7.Text = "毫米";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(313, 78);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "毫米";
            // 
            // input2
            // 
            this.input2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.input2.Location = new System.Drawing.Point(85, 103);
            this.input2.Name = "input2";
            this.input2.ShowUpDown = true;
            this.input2.Size = new System.Drawing.Size(222, 21);
            this.input2.TabIndex = 18;
            // 
            // input1
            // 
            this.input1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.input1.Location = new System.Drawing.Point(85, 76);
            this.input1.Name = "input1";
            this.input1.ShowUpDown = true;
            this.input1.Size = new System.Drawing.Size(222, 21);
            this.input1.TabIndex = 17;
            // 
            // cboFplx
            // 
            this.cboFplx.DisplayMember = "Text";
            this.cboFplx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFplx.FormattingEnabled = true;
            this.cboFplx.ItemHeight = 15;
            this.cboFplx.Location = new System.Drawing.Point(85, 49);
            this.cboFplx.Name = "cboFplx";
            this.cboFplx.Size = new System.Drawing.Size(222, 21);
            this.cboFplx.TabIndex = 16;
            this.cboFplx.SelectedIndexChanged += new System.EventHandler(this.cboFplx_SelectedIndexChanged);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(17, 106);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 18);
            this.labelX5.TabIndex = 15;
            this.labelX5.Text = "下 平 移:";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(17, 82);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 18);
            this.labelX4.TabIndex = 14;
            this.labelX4.Text = "右 平 移:";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(17, 52);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(62, 18);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "发票类型:";
            // 
            // labelX2
            // 
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(91, 147);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(201, 22);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "屏保原密码默认为您的登录密码";
            // 
            // btnPageSet
            // 
            this.btnPageSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPageSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPageSet.Location = new System.Drawing.Point(280, 5);
            this.btnPageSet.Name = "btnPageSet";
            this.btnPageSet.Size = new System.Drawing.Size(81, 25);
            this.btnPageSet.TabIndex = 1;
            this.btnPageSet.Click += new System.EventHandler(this.btnPageSet_Click);
            // 
            // labelX1
            // 
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(91, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(129, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "负数表示向左或向上";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "常规设置";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.palzhbd);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(380, 361);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(169)))), ((int)(((byte)(189)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(218)))), ((int)(((byte)(203)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // palzhbd
            // 
            this.palzhbd.BackColor = System.Drawing.Color.Transparent;
            this.palzhbd.Controls.Add(this.btnsszl);
            this.palzhbd.Controls.Add(this.btnsst);
            this.palzhbd.Controls.Add(this.btndzbb);
            this.palzhbd.Controls.Add(this.btnzdsy);
            this.palzhbd.Controls.Add(this.btncwbb);
            this.palzhbd.Controls.Add(this.btnhyfp);
            this.palzhbd.Controls.Add(this.btndkdj);
            this.palzhbd.Controls.Add(this.btnwlbs);
            this.palzhbd.Controls.Add(this.btnwlfp);
            this.palzhbd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palzhbd.Location = new System.Drawing.Point(1, 1);
            this.palzhbd.Name = "palzhbd";
            this.palzhbd.Size = new System.Drawing.Size(378, 359);
            this.palzhbd.TabIndex = 0;
            // 
            // btnsszl
            // 
            this.btnsszl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsszl.BackColor = System.Drawing.Color.Transparent;
            this.btnsszl.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnsszl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsszl.Font = new System.Drawing.Font("宋体", 9F);
            this.btnsszl.ForeColor = System.Drawing.Color.Black;
            this.btnsszl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnsszl.Location = new System.Drawing.Point(242, 250);
            this.btnsszl.Name = "btnsszl";
            this.btnsszl.Size = new System.Drawing.Size(75, 63);
            this.btnsszl.TabIndex = 78;
            this.btnsszl.Text = "税收资料";
            // 
            // btnsst
            // 
            this.btnsst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsst.BackColor = System.Drawing.Color.Transparent;
            this.btnsst.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnsst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsst.Font = new System.Drawing.Font("宋体", 9F);
            this.btnsst.ForeColor = System.Drawing.Color.Black;
            this.btnsst.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnsst.Location = new System.Drawing.Point(242, 46);
            this.btnsst.Name = "btnsst";
            this.btnsst.Size = new System.Drawing.Size(75, 63);
            this.btnsst.TabIndex = 77;
            this.btnsst.Text = "涉税通";
            // 
            // btndzbb
            // 
            this.btndzbb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndzbb.BackColor = System.Drawing.Color.Transparent;
            this.btndzbb.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btndzbb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btndzbb.Font = new System.Drawing.Font("宋体", 9F);
            this.btndzbb.ForeColor = System.Drawing.Color.Black;
            this.btndzbb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btndzbb.Location = new System.Drawing.Point(152, 144);
            this.btndzbb.Name = "btndzbb";
            this.btndzbb.Size = new System.Drawing.Size(75, 63);
            this.btndzbb.TabIndex = 74;
            this.btndzbb.Text = "电子报表";
            // 
            // btnzdsy
            // 
            this.btnzdsy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnzdsy.BackColor = System.Drawing.Color.Transparent;
            this.btnzdsy.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnzdsy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnzdsy.Font = new System.Drawing.Font("宋体", 9F);
            this.btnzdsy.ForeColor = System.Drawing.Color.Black;
            this.btnzdsy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnzdsy.Location = new System.Drawing.Point(62, 250);
            this.btnzdsy.Name = "btnzdsy";
            this.btnzdsy.Size = new System.Drawing.Size(75, 63);
            this.btnzdsy.TabIndex = 71;
            this.btnzdsy.Text = "重点税源";
            // 
            // btncwbb
            // 
            this.btncwbb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncwbb.BackColor = System.Drawing.Color.Transparent;
            this.btncwbb.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btncwbb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncwbb.Font = new System.Drawing.Font("宋体", 9F);
            this.btncwbb.ForeColor = System.Drawing.Color.Black;
            this.btncwbb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btncwbb.Location = new System.Drawing.Point(152, 250);
            this.btncwbb.Name = "btncwbb";
            this.btncwbb.Size = new System.Drawing.Size(75, 63);
            this.btncwbb.TabIndex = 68;
            this.btncwbb.Text = "财务报表";
            // 
            // btnhyfp
            // 
            this.btnhyfp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnhyfp.BackColor = System.Drawing.Color.Transparent;
            this.btnhyfp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnhyfp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnhyfp.Font = new System.Drawing.Font("宋体", 9F);
            this.btnhyfp.ForeColor = System.Drawing.Color.Black;
            this.btnhyfp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnhyfp.Location = new System.Drawing.Point(242, 148);
            this.btnhyfp.Name = "btnhyfp";
            this.btnhyfp.Size = new System.Drawing.Size(75, 63);
            this.btnhyfp.TabIndex = 65;
            this.btnhyfp.Text = "货运发票";
            // 
            // btndkdj
            // 
            this.btndkdj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndkdj.BackColor = System.Drawing.Color.Transparent;
            this.btndkdj.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btndkdj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btndkdj.Font = new System.Drawing.Font("宋体", 9F);
            this.btndkdj.ForeColor = System.Drawing.Color.Black;
            this.btndkdj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btndkdj.Location = new System.Drawing.Point(62, 148);
            this.btndkdj.Name = "btndkdj";
            this.btndkdj.Size = new System.Drawing.Size(75, 63);
            this.btndkdj.TabIndex = 62;
            this.btndkdj.Text = "代扣代缴";
            // 
            // btnwlbs
            // 
            this.btnwlbs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnwlbs.BackColor = System.Drawing.Color.Transparent;
            this.btnwlbs.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnwlbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnwlbs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnwlbs.ForeColor = System.Drawing.Color.Black;
            this.btnwlbs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnwlbs.Location = new System.Drawing.Point(152, 46);
            this.btnwlbs.Name = "btnwlbs";
            this.btnwlbs.Size = new System.Drawing.Size(75, 63);
            this.btnwlbs.TabIndex = 58;
            this.btnwlbs.Text = "网络报税";
            // 
            // btnwlfp
            // 
            this.btnwlfp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnwlfp.BackColor = System.Drawing.Color.Transparent;
            this.btnwlfp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnwlfp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnwlfp.Font = new System.Drawing.Font("宋体", 9F);
            this.btnwlfp.ForeColor = System.Drawing.Color.Black;
            this.btnwlfp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnwlfp.Location = new System.Drawing.Point(62, 46);
            this.btnwlfp.Name = "btnwlfp";
            this.btnwlfp.Size = new System.Drawing.Size(75, 63);
            this.btnwlfp.TabIndex = 56;
            this.btnwlfp.Text = "网络发票";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "帐号绑定";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(380, 361);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(169)))), ((int)(((byte)(189)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(218)))), ((int)(((byte)(203)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelX15);
            this.panel1.Controls.Add(this.integerInput4);
            this.panel1.Controls.Add(this.labelX14);
            this.panel1.Controls.Add(this.checkBoxX4);
            this.panel1.Controls.Add(this.checkBoxX3);
            this.panel1.Controls.Add(this.checkBoxX2);
            this.panel1.Controls.Add(this.checkBoxX1);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 359);
            this.panel1.TabIndex = 1;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(211, 56);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            this.labelX15.TabIndex = 28;
            this.labelX15.Text = "自动升级";
            // 
            // integerInput4
            // 
            this.integerInput4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput4.Location = new System.Drawing.Point(93, 53);
            this.integerInput4.MaxValue = 7;
            this.integerInput4.MinValue = 1;
            this.integerInput4.Name = "integerInput4";
            this.integerInput4.ShowUpDown = true;
            this.integerInput4.Size = new System.Drawing.Size(110, 21);
            this.integerInput4.TabIndex = 27;
            this.integerInput4.Value = 1;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(28, 56);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(62, 18);
            this.labelX14.TabIndex = 26;
            this.labelX14.Text = "每周星期:";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.Location = new System.Drawing.Point(28, 242);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(298, 23);
            this.checkBoxX4.TabIndex = 25;
            this.checkBoxX4.Text = "升级完成后,自动退出纳税服务终端,并关机";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.Location = new System.Drawing.Point(28, 210);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(342, 23);
            this.checkBoxX3.TabIndex = 24;
            this.checkBoxX3.Text = "升级完成后,自动退出纳税服务终端,不在登录";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.Location = new System.Drawing.Point(28, 178);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(342, 23);
            this.checkBoxX2.TabIndex = 23;
            this.checkBoxX2.Text = "升级完成后,不退出纳税服务终端,等待下一次登录时更新";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.Location = new System.Drawing.Point(28, 145);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(310, 23);
            this.checkBoxX1.TabIndex = 22;
            this.checkBoxX1.Text = "升级完成后,立即退出纳税服务终端,自动重新登录";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(113, 284);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(95, 33);
            this.btnUpdate.TabIndex = 21;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "升级设置";
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnZhbd);
            this.panelEx2.Controls.Add(this.btnSjsz);
            this.panelEx2.Controls.Add(this.btnCgsz);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(103, 387);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelEx2.TabIndex = 1;
            // 
            // btnZhbd
            // 
            this.btnZhbd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZhbd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnZhbd.Location = new System.Drawing.Point(1, 29);
            this.btnZhbd.Name = "btnZhbd";
            this.btnZhbd.Size = new System.Drawing.Size(101, 28);
            this.btnZhbd.TabIndex = 2;
            this.btnZhbd.Text = "帐号绑定";
            this.btnZhbd.Click += new System.EventHandler(this.btnZhbd_Click);
            // 
            // btnSjsz
            // 
            this.btnSjsz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSjsz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSjsz.Location = new System.Drawing.Point(3, 119);
            this.btnSjsz.Name = "btnSjsz";
            this.btnSjsz.Size = new System.Drawing.Size(101, 28);
            this.btnSjsz.TabIndex = 1;
            this.btnSjsz.Text = "升级设置";
            this.btnSjsz.Visible = false;
            this.btnSjsz.Click += new System.EventHandler(this.btnSjsz_Click);
            // 
            // btnCgsz
            // 
            this.btnCgsz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCgsz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCgsz.Location = new System.Drawing.Point(1, 1);
            this.btnCgsz.Name = "btnCgsz";
            this.btnCgsz.Size = new System.Drawing.Size(101, 28);
            this.btnCgsz.TabIndex = 0;
            this.btnCgsz.Text = "常规设置";
            this.btnCgsz.Click += new System.EventHandler(this.btnCgsz_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 387);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(483, 35);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Location = new System.Drawing.Point(402, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Location = new System.Drawing.Point(325, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(71, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 422);
            this.Controls.Add(this.palBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(491, 456);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(491, 456);
            this.Name = "frmSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmSysSet_Load);
            this.palBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.paltab1.ResumeLayout(false);
            this.paltab1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input1)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.palzhbd.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput4)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel palBottom;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.ButtonX btnCgsz;
        private DevComponents.DotNetBar.ButtonX btnSjsz;
        private DevComponents.DotNetBar.ButtonX btnZhbd;
        private System.Windows.Forms.Panel paltab1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnPageSet;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.IntegerInput input2;
        private DevComponents.Editors.IntegerInput input1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFplx;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSetPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtoldpwd;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.IntegerInput txtSetTime;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.RadioButton rdo2;
        private System.Windows.Forms.RadioButton rdo1;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.IntegerInput integerInput4;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.Panel palzhbd;
        private DevComponents.DotNetBar.ButtonX btnsst;
        private DevComponents.DotNetBar.ButtonX btndzbb;
        private DevComponents.DotNetBar.ButtonX btnzdsy;
        private DevComponents.DotNetBar.ButtonX btncwbb;
        private DevComponents.DotNetBar.ButtonX btnhyfp;
        private DevComponents.DotNetBar.ButtonX btndkdj;
        private DevComponents.DotNetBar.ButtonX btnwlbs;
        private DevComponents.DotNetBar.ButtonX btnwlfp;
        private DevComponents.DotNetBar.ButtonX btnsszl;
        private DevComponents.DotNetBar.BalloonTip balloonTipFocus;
    }
}
