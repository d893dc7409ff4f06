namespace Mars.BusiForms
{
    partial class UserControlKpyxx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMSTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetStart = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetStop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetFPHD = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetHcqx = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetYxkje = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSetCDEBSJE = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.listViewShow = new System.Windows.Forms.ListView();
            this.label46 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cboSex = new System.Windows.Forms.ComboBox();
            this.txtDEPARTMENT = new System.Windows.Forms.TextBox();
            this.label1DEPARTMENT = new System.Windows.Forms.Label();
            this.labelSEX = new System.Windows.Forms.Label();
            this.dtpBIRTHDAY = new System.Windows.Forms.DateTimePicker();
            this.cboNATION = new System.Windows.Forms.ComboBox();
            this.cboDEGREE = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpOUT_TIME = new System.Windows.Forms.DateTimePicker();
            this.dtpIN_TIME = new System.Windows.Forms.DateTimePicker();
            this.txtREMARK = new System.Windows.Forms.TextBox();
            this.labelREMARK = new System.Windows.Forms.Label();
            this.labelOUT_TIME = new System.Windows.Forms.Label();
            this.labelIN_TIME = new System.Windows.Forms.Label();
            this.txtSTRONG_SUIT = new System.Windows.Forms.TextBox();
            this.labelSTRONG_SUIT = new System.Windows.Forms.Label();
            this.labelDEGREE = new System.Windows.Forms.Label();
            this.txtADDRESS = new System.Windows.Forms.TextBox();
            this.label1ADDRESS = new System.Windows.Forms.Label();
            this.txtREL_PHONE = new System.Windows.Forms.TextBox();
            this.labelREL_PHONE = new System.Windows.Forms.Label();
            this.txtDUTY = new System.Windows.Forms.TextBox();
            this.label1DUTY = new System.Windows.Forms.Label();
            this.labelBIRTHDAY = new System.Windows.Forms.Label();
            this.labelNATION = new System.Windows.Forms.Label();
            this.txtHEIGHT = new System.Windows.Forms.TextBox();
            this.labelHEIGHT = new System.Windows.Forms.Label();
            this.txtIDCODE = new System.Windows.Forms.TextBox();
            this.labelIDCODE = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.labelPWD = new System.Windows.Forms.Label();
            this.txtCNAME = new System.Windows.Forms.TextBox();
            this.lableCNAME = new System.Windows.Forms.Label();
            this.txtCCODE = new System.Windows.Forms.TextBox();
            this.labelCCODE = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.pictureBoxDown = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.labelStop = new System.Windows.Forms.Label();
            this.pictureBoxStop = new System.Windows.Forms.PictureBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.pictureBoxStart = new System.Windows.Forms.PictureBox();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.pictureBoxUpdate = new System.Windows.Forms.PictureBox();
            this.labelInsert = new System.Windows.Forms.Label();
            this.pictureBoxInsert = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listViewHCQX = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.CMSTool.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // CMSTool
            // 
            this.CMSTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMUpdate,
            this.TSMSetStart,
            this.TSMSetStop,
            this.TSMSetFPHD,
            this.TSMSetHcqx,
            this.TSMSetYxkje,
            this.TSMSetCDEBSJE});
            this.CMSTool.Name = "CMS";
            this.CMSTool.Size = new System.Drawing.Size(191, 158);
            // 
            // TSMUpdate
            // 
            this.TSMUpdate.Name = "TSMUpdate";
            this.TSMUpdate.Size = new System.Drawing.Size(190, 22);
            this.TSMUpdate.Text = "查看";
            this.TSMUpdate.Visible = false;
            this.TSMUpdate.Click += new System.EventHandler(this.TSMUpdate_Click);
            // 
            // TSMSetStart
            // 
            this.TSMSetStart.Name = "TSMSetStart";
            this.TSMSetStart.Size = new System.Drawing.Size(190, 22);
            this.TSMSetStart.Text = "启用";
            this.TSMSetStart.Click += new System.EventHandler(this.TSMSetStart_Click);
            // 
            // TSMSetStop
            // 
            this.TSMSetStop.Name = "TSMSetStop";
            this.TSMSetStop.Size = new System.Drawing.Size(190, 22);
            this.TSMSetStop.Text = "停用";
            this.TSMSetStop.Click += new System.EventHandler(this.TSMSetStop_Click);
            // 
            // TSMSetFPHD
            // 
            this.TSMSetFPHD.Name = "TSMSetFPHD";
            this.TSMSetFPHD.Size = new System.Drawing.Size(190, 22);
            this.TSMSetFPHD.Text = "分配发票号段";
            this.TSMSetFPHD.Click += new System.EventHandler(this.TSMSetFPHD_Click);
            // 
            // TSMSetHcqx
            // 
            this.TSMSetHcqx.Name = "TSMSetHcqx";
            this.TSMSetHcqx.Size = new System.Drawing.Size(190, 22);
            this.TSMSetHcqx.Text = "分配月冲红和缓存金额";
            this.TSMSetHcqx.Click += new System.EventHandler(this.TSMSetHcqx_Click);
            // 
            // TSMSetYxkje
            // 
            this.TSMSetYxkje.Name = "TSMSetYxkje";
            this.TSMSetYxkje.Size = new System.Drawing.Size(190, 22);
            this.TSMSetYxkje.Text = "分配月限开金额";
            this.TSMSetYxkje.Click += new System.EventHandler(this.分配月限开金额ToolStripMenuItem_Click);
            // 
            // TSMSetCDEBSJE
            // 
            this.TSMSetCDEBSJE.Name = "TSMSetCDEBSJE";
            this.TSMSetCDEBSJE.Size = new System.Drawing.Size(190, 22);
            this.TSMSetCDEBSJE.Text = "分配超定额补税金额";
            this.TSMSetCDEBSJE.Click += new System.EventHandler(this.TSMSetCDEBSJE_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "用户姓名";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "状态";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "登录帐号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "登陆密码";
            this.columnHeader2.Width = 80;
            // 
            // listViewShow
            // 
            this.listViewShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewShow.BackColor = System.Drawing.SystemColors.Window;
            this.listViewShow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewShow.ContextMenuStrip = this.CMSTool;
            this.listViewShow.FullRowSelect = true;
            this.listViewShow.GridLines = true;
            this.listViewShow.Location = new System.Drawing.Point(15, 124);
            this.listViewShow.MultiSelect = false;
            this.listViewShow.Name = "listViewShow";
            this.listViewShow.Size = new System.Drawing.Size(325, 463);
            this.listViewShow.TabIndex = 6;
            this.listViewShow.UseCompatibleStateImageBehavior = false;
            this.listViewShow.View = System.Windows.Forms.View.Details;
            this.listViewShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewShow_MouseDoubleClick);
            this.listViewShow.DoubleClick += new System.EventHandler(this.listViewShow_DoubleClick);
            this.listViewShow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewShow_ColumnClick);
            this.listViewShow.Click += new System.EventHandler(this.listViewShow_Click);
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label46.Location = new System.Drawing.Point(0, 37);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(1, 560);
            this.label46.TabIndex = 179;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label4.Location = new System.Drawing.Point(1113, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 560);
            this.label4.TabIndex = 180;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label50.Location = new System.Drawing.Point(1, 37);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(1113, 1);
            this.label50.TabIndex = 181;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label5.Location = new System.Drawing.Point(1, 596);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1113, 1);
            this.label5.TabIndex = 182;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.cboSex);
            this.panel2.Controls.Add(this.txtDEPARTMENT);
            this.panel2.Controls.Add(this.label1DEPARTMENT);
            this.panel2.Controls.Add(this.labelSEX);
            this.panel2.Controls.Add(this.dtpBIRTHDAY);
            this.panel2.Controls.Add(this.cboNATION);
            this.panel2.Controls.Add(this.cboDEGREE);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtpOUT_TIME);
            this.panel2.Controls.Add(this.dtpIN_TIME);
            this.panel2.Controls.Add(this.txtREMARK);
            this.panel2.Controls.Add(this.labelREMARK);
            this.panel2.Controls.Add(this.labelOUT_TIME);
            this.panel2.Controls.Add(this.labelIN_TIME);
            this.panel2.Controls.Add(this.txtSTRONG_SUIT);
            this.panel2.Controls.Add(this.labelSTRONG_SUIT);
            this.panel2.Controls.Add(this.labelDEGREE);
            this.panel2.Controls.Add(this.txtADDRESS);
            this.panel2.Controls.Add(this.label1ADDRESS);
            this.panel2.Controls.Add(this.txtREL_PHONE);
            this.panel2.Controls.Add(this.labelREL_PHONE);
            this.panel2.Controls.Add(this.txtDUTY);
            this.panel2.Controls.Add(this.label1DUTY);
            this.panel2.Controls.Add(this.labelBIRTHDAY);
            this.panel2.Controls.Add(this.labelNATION);
            this.panel2.Controls.Add(this.txtHEIGHT);
            this.panel2.Controls.Add(this.labelHEIGHT);
            this.panel2.Controls.Add(this.txtIDCODE);
            this.panel2.Controls.Add(this.labelIDCODE);
            this.panel2.Controls.Add(this.txtPWD);
            this.panel2.Controls.Add(this.labelPWD);
            this.panel2.Controls.Add(this.txtCNAME);
            this.panel2.Controls.Add(this.lableCNAME);
            this.panel2.Controls.Add(this.txtCCODE);
            this.panel2.Controls.Add(this.labelCCODE);
            this.panel2.Location = new System.Drawing.Point(8, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1099, 73);
            this.panel2.TabIndex = 183;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label35.Location = new System.Drawing.Point(0, 65);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(1104, 1);
            this.label35.TabIndex = 249;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(1104, 1);
            this.label34.TabIndex = 248;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label33.Location = new System.Drawing.Point(1098, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(1, 72);
            this.label33.TabIndex = 250;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(1, 221);
            this.label32.TabIndex = 247;
            // 
            // cboSex
            // 
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Items.AddRange(new object[] {
            "女",
            "男"});
            this.cboSex.Location = new System.Drawing.Point(699, 128);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(121, 20);
            this.cboSex.TabIndex = 161;
            // 
            // txtDEPARTMENT
            // 
            this.txtDEPARTMENT.Location = new System.Drawing.Point(700, 159);
            this.txtDEPARTMENT.MaxLength = 50;
            this.txtDEPARTMENT.Name = "txtDEPARTMENT";
            this.txtDEPARTMENT.Size = new System.Drawing.Size(120, 21);
            this.txtDEPARTMENT.TabIndex = 160;
            this.txtDEPARTMENT.TextChanged += new System.EventHandler(this.txtDEPARTMENT_TextChanged);
            // 
            // label1DEPARTMENT
            // 
            this.label1DEPARTMENT.AutoSize = true;
            this.label1DEPARTMENT.Location = new System.Drawing.Point(629, 162);
            this.label1DEPARTMENT.Name = "label1DEPARTMENT";
            this.label1DEPARTMENT.Size = new System.Drawing.Size(65, 12);
            this.label1DEPARTMENT.TabIndex = 159;
            this.label1DEPARTMENT.Text = "所属部门：";
            // 
            // labelSEX
            // 
            this.labelSEX.AutoSize = true;
            this.labelSEX.Location = new System.Drawing.Point(650, 132);
            this.labelSEX.Name = "labelSEX";
            this.labelSEX.Size = new System.Drawing.Size(41, 12);
            this.labelSEX.TabIndex = 158;
            this.labelSEX.Text = "性别：";
            // 
            // dtpBIRTHDAY
            // 
            this.dtpBIRTHDAY.Location = new System.Drawing.Point(700, 98);
            this.dtpBIRTHDAY.Name = "dtpBIRTHDAY";
            this.dtpBIRTHDAY.Size = new System.Drawing.Size(120, 21);
            this.dtpBIRTHDAY.TabIndex = 157;
            // 
            // cboNATION
            // 
            this.cboNATION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNATION.FormattingEnabled = true;
            this.cboNATION.Items.AddRange(new object[] {
            "汉族",
            "蒙古族 ",
            "回族",
            "藏族",
            "维吾尔族",
            "苗族",
            "彝族",
            "壮族",
            "布依族 ",
            "朝鲜族",
            "满族",
            "侗族",
            "瑶族",
            "白族",
            "土家族",
            "哈尼族",
            "哈萨克族 ",
            "傣族",
            "黎族",
            "傈僳族",
            "佤族",
            "畲族",
            "高山族",
            "拉祜族",
            "水族",
            "东乡族",
            "纳西族",
            "景颇族",
            "柯尔克孜族",
            "土族",
            "达斡尔族",
            "仫佬族",
            "羌族",
            "布朗族",
            "撒拉族",
            "毛南族",
            "仡佬族",
            "锡伯族",
            "阿昌族",
            "普米族",
            "塔吉克族",
            "怒族",
            "乌孜别克族",
            "俄罗斯族",
            "鄂温克族",
            "德昂族",
            "保安族",
            "裕固族",
            "京族",
            "塔塔尔族",
            "独龙族",
            "鄂伦春族",
            "赫哲族",
            "门巴族",
            "珞巴族",
            "基诺族",
            "其他"});
            this.cboNATION.Location = new System.Drawing.Point(83, 98);
            this.cboNATION.Name = "cboNATION";
            this.cboNATION.Size = new System.Drawing.Size(121, 20);
            this.cboNATION.TabIndex = 156;
            // 
            // cboDEGREE
            // 
            this.cboDEGREE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDEGREE.FormattingEnabled = true;
            this.cboDEGREE.Items.AddRange(new object[] {
            "小学",
            "初中",
            "高中",
            "专科",
            "本科",
            "硕士",
            "博士",
            "其他"});
            this.cboDEGREE.Location = new System.Drawing.Point(282, 127);
            this.cboDEGREE.Name = "cboDEGREE";
            this.cboDEGREE.Size = new System.Drawing.Size(121, 20);
            this.cboDEGREE.TabIndex = 154;
            this.cboDEGREE.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(426, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 153;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 152;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(222, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 151;
            this.label1.Text = "*";
            // 
            // dtpOUT_TIME
            // 
            this.dtpOUT_TIME.Enabled = false;
            this.dtpOUT_TIME.Location = new System.Drawing.Point(701, 220);
            this.dtpOUT_TIME.Name = "dtpOUT_TIME";
            this.dtpOUT_TIME.Size = new System.Drawing.Size(120, 21);
            this.dtpOUT_TIME.TabIndex = 150;
            this.dtpOUT_TIME.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtpIN_TIME
            // 
            this.dtpIN_TIME.Location = new System.Drawing.Point(700, 192);
            this.dtpIN_TIME.Name = "dtpIN_TIME";
            this.dtpIN_TIME.Size = new System.Drawing.Size(120, 21);
            this.dtpIN_TIME.TabIndex = 149;
            // 
            // txtREMARK
            // 
            this.txtREMARK.Location = new System.Drawing.Point(482, 40);
            this.txtREMARK.MaxLength = 500;
            this.txtREMARK.Name = "txtREMARK";
            this.txtREMARK.Size = new System.Drawing.Size(334, 21);
            this.txtREMARK.TabIndex = 5;
            this.txtREMARK.TextChanged += new System.EventHandler(this.txtREMARK_TextChanged);
            // 
            // labelREMARK
            // 
            this.labelREMARK.AutoSize = true;
            this.labelREMARK.Location = new System.Drawing.Point(417, 44);
            this.labelREMARK.Name = "labelREMARK";
            this.labelREMARK.Size = new System.Drawing.Size(65, 12);
            this.labelREMARK.TabIndex = 147;
            this.labelREMARK.Text = "开票工具：";
            // 
            // labelOUT_TIME
            // 
            this.labelOUT_TIME.AutoSize = true;
            this.labelOUT_TIME.Location = new System.Drawing.Point(631, 227);
            this.labelOUT_TIME.Name = "labelOUT_TIME";
            this.labelOUT_TIME.Size = new System.Drawing.Size(65, 12);
            this.labelOUT_TIME.TabIndex = 146;
            this.labelOUT_TIME.Text = "离职时间：";
            // 
            // labelIN_TIME
            // 
            this.labelIN_TIME.AutoSize = true;
            this.labelIN_TIME.Location = new System.Drawing.Point(627, 197);
            this.labelIN_TIME.Name = "labelIN_TIME";
            this.labelIN_TIME.Size = new System.Drawing.Size(65, 12);
            this.labelIN_TIME.TabIndex = 145;
            this.labelIN_TIME.Text = "入职时间：";
            // 
            // txtSTRONG_SUIT
            // 
            this.txtSTRONG_SUIT.Location = new System.Drawing.Point(483, 127);
            this.txtSTRONG_SUIT.MaxLength = 50;
            this.txtSTRONG_SUIT.Name = "txtSTRONG_SUIT";
            this.txtSTRONG_SUIT.Size = new System.Drawing.Size(120, 21);
            this.txtSTRONG_SUIT.TabIndex = 144;
            this.txtSTRONG_SUIT.TextChanged += new System.EventHandler(this.txtSTRONG_SUIT_TextChanged);
            // 
            // labelSTRONG_SUIT
            // 
            this.labelSTRONG_SUIT.AutoSize = true;
            this.labelSTRONG_SUIT.Location = new System.Drawing.Point(440, 131);
            this.labelSTRONG_SUIT.Name = "labelSTRONG_SUIT";
            this.labelSTRONG_SUIT.Size = new System.Drawing.Size(41, 12);
            this.labelSTRONG_SUIT.TabIndex = 143;
            this.labelSTRONG_SUIT.Text = "特长：";
            // 
            // labelDEGREE
            // 
            this.labelDEGREE.AutoSize = true;
            this.labelDEGREE.Location = new System.Drawing.Point(211, 131);
            this.labelDEGREE.Name = "labelDEGREE";
            this.labelDEGREE.Size = new System.Drawing.Size(65, 12);
            this.labelDEGREE.TabIndex = 142;
            this.labelDEGREE.Text = "最高学历：";
            this.labelDEGREE.Visible = false;
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.Location = new System.Drawing.Point(83, 40);
            this.txtADDRESS.MaxLength = 250;
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(315, 21);
            this.txtADDRESS.TabIndex = 4;
            this.txtADDRESS.TextChanged += new System.EventHandler(this.txtADDRESS_TextChanged);
            // 
            // label1ADDRESS
            // 
            this.label1ADDRESS.AutoSize = true;
            this.label1ADDRESS.Location = new System.Drawing.Point(13, 44);
            this.label1ADDRESS.Name = "label1ADDRESS";
            this.label1ADDRESS.Size = new System.Drawing.Size(65, 12);
            this.label1ADDRESS.TabIndex = 140;
            this.label1ADDRESS.Text = "开票地点：";
            // 
            // txtREL_PHONE
            // 
            this.txtREL_PHONE.Location = new System.Drawing.Point(696, 9);
            this.txtREL_PHONE.MaxLength = 250;
            this.txtREL_PHONE.Name = "txtREL_PHONE";
            this.txtREL_PHONE.Size = new System.Drawing.Size(120, 21);
            this.txtREL_PHONE.TabIndex = 3;
            this.txtREL_PHONE.TextChanged += new System.EventHandler(this.txtREL_PHONE_TextChanged);
            // 
            // labelREL_PHONE
            // 
            this.labelREL_PHONE.AutoSize = true;
            this.labelREL_PHONE.Location = new System.Drawing.Point(629, 13);
            this.labelREL_PHONE.Name = "labelREL_PHONE";
            this.labelREL_PHONE.Size = new System.Drawing.Size(65, 12);
            this.labelREL_PHONE.TabIndex = 138;
            this.labelREL_PHONE.Text = "联系电话：";
            // 
            // txtDUTY
            // 
            this.txtDUTY.Location = new System.Drawing.Point(83, 127);
            this.txtDUTY.MaxLength = 50;
            this.txtDUTY.Name = "txtDUTY";
            this.txtDUTY.Size = new System.Drawing.Size(120, 21);
            this.txtDUTY.TabIndex = 137;
            this.txtDUTY.TextChanged += new System.EventHandler(this.txtDUTY_TextChanged);
            // 
            // label1DUTY
            // 
            this.label1DUTY.AutoSize = true;
            this.label1DUTY.Location = new System.Drawing.Point(37, 131);
            this.label1DUTY.Name = "label1DUTY";
            this.label1DUTY.Size = new System.Drawing.Size(41, 12);
            this.label1DUTY.TabIndex = 136;
            this.label1DUTY.Text = "职务：";
            // 
            // labelBIRTHDAY
            // 
            this.labelBIRTHDAY.AutoSize = true;
            this.labelBIRTHDAY.Location = new System.Drawing.Point(652, 102);
            this.labelBIRTHDAY.Name = "labelBIRTHDAY";
            this.labelBIRTHDAY.Size = new System.Drawing.Size(41, 12);
            this.labelBIRTHDAY.TabIndex = 133;
            this.labelBIRTHDAY.Text = "生日：";
            // 
            // labelNATION
            // 
            this.labelNATION.AutoSize = true;
            this.labelNATION.Location = new System.Drawing.Point(39, 104);
            this.labelNATION.Name = "labelNATION";
            this.labelNATION.Size = new System.Drawing.Size(41, 12);
            this.labelNATION.TabIndex = 132;
            this.labelNATION.Text = "民族：";
            // 
            // txtHEIGHT
            // 
            this.txtHEIGHT.Location = new System.Drawing.Point(278, 97);
            this.txtHEIGHT.Name = "txtHEIGHT";
            this.txtHEIGHT.Size = new System.Drawing.Size(120, 21);
            this.txtHEIGHT.TabIndex = 131;
            this.txtHEIGHT.TextChanged += new System.EventHandler(this.txtHEIGHT_TextChanged);
            // 
            // labelHEIGHT
            // 
            this.labelHEIGHT.AutoSize = true;
            this.labelHEIGHT.Location = new System.Drawing.Point(211, 102);
            this.labelHEIGHT.Name = "labelHEIGHT";
            this.labelHEIGHT.Size = new System.Drawing.Size(65, 12);
            this.labelHEIGHT.TabIndex = 130;
            this.labelHEIGHT.Text = "身高(cm)：";
            // 
            // txtIDCODE
            // 
            this.txtIDCODE.Location = new System.Drawing.Point(483, 98);
            this.txtIDCODE.MaxLength = 20;
            this.txtIDCODE.Name = "txtIDCODE";
            this.txtIDCODE.Size = new System.Drawing.Size(120, 21);
            this.txtIDCODE.TabIndex = 129;
            this.txtIDCODE.TextChanged += new System.EventHandler(this.txtIDCODE_TextChanged);
            // 
            // labelIDCODE
            // 
            this.labelIDCODE.AutoSize = true;
            this.labelIDCODE.Location = new System.Drawing.Point(418, 104);
            this.labelIDCODE.Name = "labelIDCODE";
            this.labelIDCODE.Size = new System.Drawing.Size(65, 12);
            this.labelIDCODE.TabIndex = 128;
            this.labelIDCODE.Text = "身份证号：";
            // 
            // txtPWD
            // 
            this.txtPWD.Location = new System.Drawing.Point(482, 10);
            this.txtPWD.MaxLength = 20;
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '●';
            this.txtPWD.Size = new System.Drawing.Size(120, 21);
            this.txtPWD.TabIndex = 2;
            this.txtPWD.TextChanged += new System.EventHandler(this.txtPWD_TextChanged);
            this.txtPWD.Leave += new System.EventHandler(this.txtPWD_Leave);
            this.txtPWD.Enter += new System.EventHandler(this.txtPWD_Enter);
            // 
            // labelPWD
            // 
            this.labelPWD.AutoSize = true;
            this.labelPWD.Location = new System.Drawing.Point(442, 13);
            this.labelPWD.Name = "labelPWD";
            this.labelPWD.Size = new System.Drawing.Size(41, 12);
            this.labelPWD.TabIndex = 125;
            this.labelPWD.Text = "密码：";
            // 
            // txtCNAME
            // 
            this.txtCNAME.Location = new System.Drawing.Point(278, 9);
            this.txtCNAME.MaxLength = 50;
            this.txtCNAME.Name = "txtCNAME";
            this.txtCNAME.Size = new System.Drawing.Size(120, 21);
            this.txtCNAME.TabIndex = 1;
            this.txtCNAME.TextChanged += new System.EventHandler(this.txtCNAME_TextChanged);
            // 
            // lableCNAME
            // 
            this.lableCNAME.AutoSize = true;
            this.lableCNAME.Location = new System.Drawing.Point(235, 13);
            this.lableCNAME.Name = "lableCNAME";
            this.lableCNAME.Size = new System.Drawing.Size(41, 12);
            this.lableCNAME.TabIndex = 123;
            this.lableCNAME.Text = "姓名：";
            // 
            // txtCCODE
            // 
            this.txtCCODE.Enabled = false;
            this.txtCCODE.Location = new System.Drawing.Point(83, 9);
            this.txtCCODE.Name = "txtCCODE";
            this.txtCCODE.Size = new System.Drawing.Size(120, 21);
            this.txtCCODE.TabIndex = 0;
            this.txtCCODE.Text = "系统生成";
            // 
            // labelCCODE
            // 
            this.labelCCODE.AutoSize = true;
            this.labelCCODE.Location = new System.Drawing.Point(18, 13);
            this.labelCCODE.Name = "labelCCODE";
            this.labelCCODE.Size = new System.Drawing.Size(65, 12);
            this.labelCCODE.TabIndex = 121;
            this.labelCCODE.Text = "人员编码：";
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label38.Location = new System.Drawing.Point(8, 590);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(1098, 1);
            this.label38.TabIndex = 251;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label39.Location = new System.Drawing.Point(1106, 90);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(1, 500);
            this.label39.TabIndex = 252;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label36.Location = new System.Drawing.Point(8, 90);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(1099, 1);
            this.label36.TabIndex = 250;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(180)))), ((int)(((byte)(236)))));
            this.label37.Location = new System.Drawing.Point(8, 90);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(1, 500);
            this.label37.TabIndex = 249;
            // 
            // pictureBoxDown
            // 
            this.pictureBoxDown.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDown.BackgroundImage = global::UserControlKpyxx.Properties.Resources.down;
            this.pictureBoxDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDown.Location = new System.Drawing.Point(400, 5);
            this.pictureBoxDown.Name = "pictureBoxDown";
            this.pictureBoxDown.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxDown.TabIndex = 15;
            this.pictureBoxDown.TabStop = false;
            this.pictureBoxDown.Click += new System.EventHandler(this.pictureBoxDown_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::UserControlKpyxx.Properties.Resources.bg_dhl;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.labelStop);
            this.panel1.Controls.Add(this.pictureBoxStop);
            this.panel1.Controls.Add(this.labelStart);
            this.panel1.Controls.Add(this.pictureBoxStart);
            this.panel1.Controls.Add(this.labelUpdate);
            this.panel1.Controls.Add(this.pictureBoxUpdate);
            this.panel1.Controls.Add(this.labelInsert);
            this.panel1.Controls.Add(this.pictureBoxInsert);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1114, 31);
            this.panel1.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(434, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "下载服务器端数据";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // labelStop
            // 
            this.labelStop.AutoSize = true;
            this.labelStop.BackColor = System.Drawing.Color.Transparent;
            this.labelStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelStop.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelStop.Location = new System.Drawing.Point(337, 10);
            this.labelStop.Name = "labelStop";
            this.labelStop.Size = new System.Drawing.Size(29, 12);
            this.labelStop.TabIndex = 10;
            this.labelStop.Text = "停用";
            this.labelStop.Click += new System.EventHandler(this.labelStop_Click);
            // 
            // pictureBoxStop
            // 
            this.pictureBoxStop.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxStop.BackgroundImage = global::UserControlKpyxx.Properties.Resources.guanbi;
            this.pictureBoxStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxStop.Location = new System.Drawing.Point(310, 0);
            this.pictureBoxStop.Name = "pictureBoxStop";
            this.pictureBoxStop.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxStop.TabIndex = 9;
            this.pictureBoxStop.TabStop = false;
            this.pictureBoxStop.Click += new System.EventHandler(this.pictureBoxStop_Click);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.BackColor = System.Drawing.Color.Transparent;
            this.labelStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelStart.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelStart.Location = new System.Drawing.Point(247, 10);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(29, 12);
            this.labelStart.TabIndex = 8;
            this.labelStart.Text = "启用";
            this.labelStart.Click += new System.EventHandler(this.labelStart_Click);
            // 
            // pictureBoxStart
            // 
            this.pictureBoxStart.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxStart.BackgroundImage = global::UserControlKpyxx.Properties.Resources.kaiqi;
            this.pictureBoxStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxStart.Location = new System.Drawing.Point(220, 0);
            this.pictureBoxStart.Name = "pictureBoxStart";
            this.pictureBoxStart.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxStart.TabIndex = 7;
            this.pictureBoxStart.TabStop = false;
            this.pictureBoxStart.Click += new System.EventHandler(this.pictureBoxStart_Click);
            // 
            // labelUpdate
            // 
            this.labelUpdate.AutoSize = true;
            this.labelUpdate.BackColor = System.Drawing.Color.Transparent;
            this.labelUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelUpdate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelUpdate.Location = new System.Drawing.Point(157, 10);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(29, 12);
            this.labelUpdate.TabIndex = 4;
            this.labelUpdate.Text = "修改";
            this.labelUpdate.Click += new System.EventHandler(this.labelUpdate_Click);
            // 
            // pictureBoxUpdate
            // 
            this.pictureBoxUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxUpdate.BackgroundImage = global::UserControlKpyxx.Properties.Resources.kpy_xg;
            this.pictureBoxUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxUpdate.Location = new System.Drawing.Point(130, 0);
            this.pictureBoxUpdate.Name = "pictureBoxUpdate";
            this.pictureBoxUpdate.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxUpdate.TabIndex = 3;
            this.pictureBoxUpdate.TabStop = false;
            this.pictureBoxUpdate.Click += new System.EventHandler(this.pictureBoxUpdate_Click);
            // 
            // labelInsert
            // 
            this.labelInsert.AutoSize = true;
            this.labelInsert.BackColor = System.Drawing.Color.Transparent;
            this.labelInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInsert.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelInsert.Location = new System.Drawing.Point(67, 10);
            this.labelInsert.Name = "labelInsert";
            this.labelInsert.Size = new System.Drawing.Size(29, 12);
            this.labelInsert.TabIndex = 2;
            this.labelInsert.Text = "添加";
            this.labelInsert.Click += new System.EventHandler(this.labelInsert_Click);
            // 
            // pictureBoxInsert
            // 
            this.pictureBoxInsert.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInsert.BackgroundImage = global::UserControlKpyxx.Properties.Resources.kpy_xz;
            this.pictureBoxInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInsert.Location = new System.Drawing.Point(40, 0);
            this.pictureBoxInsert.Name = "pictureBoxInsert";
            this.pictureBoxInsert.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxInsert.TabIndex = 1;
            this.pictureBoxInsert.TabStop = false;
            this.pictureBoxInsert.Click += new System.EventHandler(this.pictureBoxInsert_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlKpyxx.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // listViewHCQX
            // 
            this.listViewHCQX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHCQX.BackColor = System.Drawing.SystemColors.Window;
            this.listViewHCQX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewHCQX.ContextMenuStrip = this.CMSTool;
            this.listViewHCQX.FullRowSelect = true;
            this.listViewHCQX.GridLines = true;
            this.listViewHCQX.Location = new System.Drawing.Point(350, 124);
            this.listViewHCQX.MultiSelect = false;
            this.listViewHCQX.Name = "listViewHCQX";
            this.listViewHCQX.Size = new System.Drawing.Size(754, 463);
            this.listViewHCQX.TabIndex = 7;
            this.listViewHCQX.UseCompatibleStateImageBehavior = false;
            this.listViewHCQX.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "帐号";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "发票种类名称";
            this.columnHeader6.Width = 270;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "当月可开金额";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "当月可冲红金额";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "缓存金额";
            this.columnHeader10.Width = 100;
            // 
            // UserControlKpyxx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(233)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.listViewHCQX);
            this.Controls.Add(this.pictureBoxDown);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listViewShow);
            this.Name = "UserControlKpyxx";
            this.Size = new System.Drawing.Size(1114, 599);
            this.Load += new System.EventHandler(this.UserControlKpyxx_Load);
            this.CMSTool.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView listViewShow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelInsert;
        private System.Windows.Forms.PictureBox pictureBoxInsert;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.PictureBox pictureBoxStop;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.PictureBox pictureBoxUpdate;
        private System.Windows.Forms.PictureBox pictureBoxStart;
        private System.Windows.Forms.ToolStripMenuItem TSMUpdate;
        private System.Windows.Forms.ToolStripMenuItem TSMSetStart;
        private System.Windows.Forms.ToolStripMenuItem TSMSetStop;
        private System.Windows.Forms.ContextMenuStrip CMSTool;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboSex;
        private System.Windows.Forms.TextBox txtDEPARTMENT;
        private System.Windows.Forms.Label label1DEPARTMENT;
        private System.Windows.Forms.Label labelSEX;
        private System.Windows.Forms.DateTimePicker dtpBIRTHDAY;
        private System.Windows.Forms.ComboBox cboNATION;
        private System.Windows.Forms.ComboBox cboDEGREE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpOUT_TIME;
        private System.Windows.Forms.DateTimePicker dtpIN_TIME;
        private System.Windows.Forms.TextBox txtREMARK;
        private System.Windows.Forms.Label labelREMARK;
        private System.Windows.Forms.Label labelOUT_TIME;
        private System.Windows.Forms.Label labelIN_TIME;
        private System.Windows.Forms.TextBox txtSTRONG_SUIT;
        private System.Windows.Forms.Label labelSTRONG_SUIT;
        private System.Windows.Forms.Label labelDEGREE;
        private System.Windows.Forms.TextBox txtADDRESS;
        private System.Windows.Forms.Label label1ADDRESS;
        private System.Windows.Forms.TextBox txtREL_PHONE;
        private System.Windows.Forms.Label labelREL_PHONE;
        private System.Windows.Forms.TextBox txtDUTY;
        private System.Windows.Forms.Label label1DUTY;
        private System.Windows.Forms.Label labelBIRTHDAY;
        private System.Windows.Forms.Label labelNATION;
        private System.Windows.Forms.TextBox txtHEIGHT;
        private System.Windows.Forms.Label labelHEIGHT;
        private System.Windows.Forms.TextBox txtIDCODE;
        private System.Windows.Forms.Label labelIDCODE;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Label labelPWD;
        private System.Windows.Forms.TextBox txtCNAME;
        private System.Windows.Forms.Label lableCNAME;
        private System.Windows.Forms.TextBox txtCCODE;
        private System.Windows.Forms.Label labelCCODE;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pictureBoxDown;
        private System.Windows.Forms.ListView listViewHCQX;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStripMenuItem TSMSetFPHD;
        private System.Windows.Forms.ToolStripMenuItem TSMSetCDEBSJE;
        private System.Windows.Forms.ToolStripMenuItem TSMSetYxkje;
        private System.Windows.Forms.ToolStripMenuItem TSMSetHcqx;
    }
}
