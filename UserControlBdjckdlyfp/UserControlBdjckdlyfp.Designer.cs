namespace Mars.BusiForms
{
    partial class UserControlBdjckdlyfp
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelKJJckdlfp = new System.Windows.Forms.Panel();
            this.lblJdhm = new System.Windows.Forms.Label();
            this.lblJddm = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lsvzc = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lsvsr = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljbr = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblxxhj = new System.Windows.Forms.Label();
            this.lbldxhj = new System.Windows.Forms.Label();
            this.lbljgtk = new System.Windows.Forms.Label();
            this.lblysfs = new System.Windows.Forms.Label();
            this.lbldhka = new System.Windows.Forms.Label();
            this.lblwmhth = new System.Windows.Forms.Label();
            this.lblfkfmc = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblPrintPage = new System.Windows.Forms.Label();
            this.pictureBoxPrintPage = new System.Windows.Forms.PictureBox();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelMain.SuspendLayout();
            this.panelKJJckdlfp.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.panelKJJckdlfp);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.lblTRight);
            this.panelMain.Controls.Add(this.lblTLeft);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.label36);
            this.panelMain.Controls.Add(this.label16);
            this.panelMain.Controls.Add(this.label21);
            this.panelMain.Controls.Add(this.label22);
            this.panelMain.Controls.Add(this.label23);
            this.panelMain.Controls.Add(this.label25);
            this.panelMain.Controls.Add(this.label26);
            this.panelMain.Location = new System.Drawing.Point(1, 33);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(900, 582);
            this.panelMain.TabIndex = 40;
            // 
            // panelKJJckdlfp
            // 
            this.panelKJJckdlfp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKJJckdlfp.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.Jckdl;
            this.panelKJJckdlfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelKJJckdlfp.Controls.Add(this.lblJdhm);
            this.panelKJJckdlfp.Controls.Add(this.lblJddm);
            this.panelKJJckdlfp.Controls.Add(this.label7);
            this.panelKJJckdlfp.Controls.Add(this.label3);
            this.panelKJJckdlfp.Controls.Add(this.label5);
            this.panelKJJckdlfp.Controls.Add(this.label4);
            this.panelKJJckdlfp.Controls.Add(this.lsvzc);
            this.panelKJJckdlfp.Controls.Add(this.lsvsr);
            this.panelKJJckdlfp.Controls.Add(this.lblkpr);
            this.panelKJJckdlfp.Controls.Add(this.lbljbr);
            this.panelKJJckdlfp.Controls.Add(this.lblskdw);
            this.panelKJJckdlfp.Controls.Add(this.lblbz);
            this.panelKJJckdlfp.Controls.Add(this.lblxxhj);
            this.panelKJJckdlfp.Controls.Add(this.lbldxhj);
            this.panelKJJckdlfp.Controls.Add(this.lbljgtk);
            this.panelKJJckdlfp.Controls.Add(this.lblysfs);
            this.panelKJJckdlfp.Controls.Add(this.lbldhka);
            this.panelKJJckdlfp.Controls.Add(this.lblwmhth);
            this.panelKJJckdlfp.Controls.Add(this.lblfkfmc);
            this.panelKJJckdlfp.Controls.Add(this.lblhyfl);
            this.panelKJJckdlfp.Controls.Add(this.lblkprq);
            this.panelKJJckdlfp.Controls.Add(this.lblfpdm);
            this.panelKJJckdlfp.Controls.Add(this.lblfphm);
            this.panelKJJckdlfp.Controls.Add(this.label49);
            this.panelKJJckdlfp.Controls.Add(this.label51);
            this.panelKJJckdlfp.Controls.Add(this.label50);
            this.panelKJJckdlfp.Controls.Add(this.label48);
            this.panelKJJckdlfp.Controls.Add(this.label47);
            this.panelKJJckdlfp.Controls.Add(this.label46);
            this.panelKJJckdlfp.Controls.Add(this.label45);
            this.panelKJJckdlfp.Controls.Add(this.label44);
            this.panelKJJckdlfp.Controls.Add(this.label43);
            this.panelKJJckdlfp.Controls.Add(this.label42);
            this.panelKJJckdlfp.Controls.Add(this.label39);
            this.panelKJJckdlfp.Controls.Add(this.label38);
            this.panelKJJckdlfp.Controls.Add(this.label37);
            this.panelKJJckdlfp.Controls.Add(this.label24);
            this.panelKJJckdlfp.Controls.Add(this.label32);
            this.panelKJJckdlfp.Controls.Add(this.lblHJXX);
            this.panelKJJckdlfp.Controls.Add(this.lblHJDX);
            this.panelKJJckdlfp.Location = new System.Drawing.Point(17, 48);
            this.panelKJJckdlfp.Name = "panelKJJckdlfp";
            this.panelKJJckdlfp.Size = new System.Drawing.Size(870, 496);
            this.panelKJJckdlfp.TabIndex = 1013;
            // 
            // lblJdhm
            // 
            this.lblJdhm.BackColor = System.Drawing.Color.White;
            this.lblJdhm.Location = new System.Drawing.Point(415, 129);
            this.lblJdhm.Name = "lblJdhm";
            this.lblJdhm.Size = new System.Drawing.Size(92, 20);
            this.lblJdhm.TabIndex = 1086;
            this.lblJdhm.Text = "*";
            // 
            // lblJddm
            // 
            this.lblJddm.BackColor = System.Drawing.Color.White;
            this.lblJddm.Location = new System.Drawing.Point(139, 130);
            this.lblJddm.Name = "lblJddm";
            this.lblJddm.Size = new System.Drawing.Size(92, 20);
            this.lblJddm.TabIndex = 1085;
            this.lblJddm.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(348, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1084;
            this.label7.Text = "机打号码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(67, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1083;
            this.label3.Text = "机打代码";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(492, 405);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 20);
            this.label5.TabIndex = 1081;
            this.label5.Text = "￥";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(132, 405);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 1080;
            this.label4.Text = "人民币";
            // 
            // lsvzc
            // 
            this.lsvzc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvzc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lsvzc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvzc.Location = new System.Drawing.Point(382, 273);
            this.lsvzc.Name = "lsvzc";
            this.lsvzc.Size = new System.Drawing.Size(208, 101);
            this.lsvzc.TabIndex = 1079;
            this.lsvzc.UseCompatibleStateImageBehavior = false;
            this.lsvzc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "名称";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "金额";
            this.columnHeader4.Width = 80;
            // 
            // lsvsr
            // 
            this.lsvsr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvsr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvsr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvsr.Location = new System.Drawing.Point(113, 270);
            this.lsvsr.Name = "lsvsr";
            this.lsvsr.Size = new System.Drawing.Size(186, 105);
            this.lsvsr.TabIndex = 1078;
            this.lsvsr.UseCompatibleStateImageBehavior = false;
            this.lsvsr.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "金额";
            this.columnHeader2.Width = 70;
            // 
            // lblkpr
            // 
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(524, 441);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(105, 20);
            this.lblkpr.TabIndex = 1077;
            this.lblkpr.Text = "*";
            // 
            // lbljbr
            // 
            this.lbljbr.BackColor = System.Drawing.Color.White;
            this.lbljbr.Location = new System.Drawing.Point(334, 443);
            this.lbljbr.Name = "lbljbr";
            this.lbljbr.Size = new System.Drawing.Size(124, 20);
            this.lbljbr.TabIndex = 1076;
            this.lbljbr.Text = "*";
            // 
            // lblskdw
            // 
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(140, 442);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(128, 20);
            this.lblskdw.TabIndex = 1075;
            this.lblskdw.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(608, 270);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(120, 104);
            this.lblbz.TabIndex = 1074;
            this.lblbz.Text = "*";
            // 
            // lblxxhj
            // 
            this.lblxxhj.BackColor = System.Drawing.Color.White;
            this.lblxxhj.Location = new System.Drawing.Point(521, 405);
            this.lblxxhj.Name = "lblxxhj";
            this.lblxxhj.Size = new System.Drawing.Size(113, 20);
            this.lblxxhj.TabIndex = 1073;
            this.lblxxhj.Text = "*";
            // 
            // lbldxhj
            // 
            this.lbldxhj.BackColor = System.Drawing.Color.White;
            this.lbldxhj.Location = new System.Drawing.Point(183, 405);
            this.lbldxhj.Name = "lbldxhj";
            this.lbldxhj.Size = new System.Drawing.Size(218, 20);
            this.lbldxhj.TabIndex = 1072;
            this.lbldxhj.Text = "*";
            // 
            // lbljgtk
            // 
            this.lbljgtk.BackColor = System.Drawing.Color.White;
            this.lbljgtk.Location = new System.Drawing.Point(139, 225);
            this.lbljgtk.Name = "lbljgtk";
            this.lbljgtk.Size = new System.Drawing.Size(198, 20);
            this.lbljgtk.TabIndex = 1071;
            this.lbljgtk.Text = "*";
            // 
            // lblysfs
            // 
            this.lblysfs.BackColor = System.Drawing.Color.White;
            this.lblysfs.Location = new System.Drawing.Point(415, 222);
            this.lblysfs.Name = "lblysfs";
            this.lblysfs.Size = new System.Drawing.Size(204, 20);
            this.lblysfs.TabIndex = 1070;
            this.lblysfs.Text = "*";
            // 
            // lbldhka
            // 
            this.lbldhka.BackColor = System.Drawing.Color.White;
            this.lbldhka.Location = new System.Drawing.Point(415, 192);
            this.lbldhka.Name = "lbldhka";
            this.lbldhka.Size = new System.Drawing.Size(204, 20);
            this.lbldhka.TabIndex = 1069;
            this.lbldhka.Text = "*";
            // 
            // lblwmhth
            // 
            this.lblwmhth.BackColor = System.Drawing.Color.White;
            this.lblwmhth.Location = new System.Drawing.Point(139, 194);
            this.lblwmhth.Name = "lblwmhth";
            this.lblwmhth.Size = new System.Drawing.Size(196, 20);
            this.lblwmhth.TabIndex = 1068;
            this.lblwmhth.Text = "*";
            // 
            // lblfkfmc
            // 
            this.lblfkfmc.BackColor = System.Drawing.Color.White;
            this.lblfkfmc.Location = new System.Drawing.Point(139, 161);
            this.lblfkfmc.Name = "lblfkfmc";
            this.lblfkfmc.Size = new System.Drawing.Size(485, 20);
            this.lblfkfmc.TabIndex = 1067;
            this.lblfkfmc.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(393, 85);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(204, 20);
            this.lblhyfl.TabIndex = 1066;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(113, 84);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(99, 20);
            this.lblkprq.TabIndex = 1065;
            this.lblkprq.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(593, 39);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(92, 20);
            this.lblfpdm.TabIndex = 1064;
            this.lblfpdm.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(593, 70);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(92, 20);
            this.lblfphm.TabIndex = 1063;
            this.lblfphm.Text = "*";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(224, 251);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 12);
            this.label49.TabIndex = 1062;
            this.label49.Text = "输入项目金额";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(484, 251);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 12);
            this.label51.TabIndex = 1061;
            this.label51.Text = "输入项目金额";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(378, 251);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 12);
            this.label50.TabIndex = 1060;
            this.label50.Text = "输入项目名称";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(112, 251);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(77, 12);
            this.label48.TabIndex = 1058;
            this.label48.Text = "输入项目名称";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(353, 266);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 108);
            this.label47.TabIndex = 1045;
            this.label47.Text = "代\r\n理\r\n支\r\n出\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(77, 266);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 108);
            this.label46.TabIndex = 1032;
            this.label46.Text = "代\r\n理\r\n收\r\n入\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(465, 441);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 1030;
            this.label45.Text = "开票人：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(274, 443);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 1028;
            this.label44.Text = "经办人：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(71, 443);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 1026;
            this.label43.Text = "收款单位：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(610, 251);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 1024;
            this.label42.Text = "备注";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(346, 224);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 1022;
            this.label39.Text = "运输方式";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(66, 225);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 1020;
            this.label38.Text = "价格条款";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(346, 194);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 1018;
            this.label37.Text = "到货口岸";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(66, 195);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 1016;
            this.label24.Text = "外贸合同号";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(66, 162);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 20);
            this.label32.TabIndex = 1015;
            this.label32.Text = "付款方名称";
            // 
            // lblHJXX
            // 
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(431, 405);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(58, 18);
            this.lblHJXX.TabIndex = 104;
            this.lblHJXX.Text = "小写合计";
            // 
            // lblHJDX
            // 
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(71, 405);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(58, 18);
            this.lblHJDX.TabIndex = 103;
            this.lblHJDX.Text = "大写合计";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label6.Location = new System.Drawing.Point(10, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(882, 1);
            this.label6.TabIndex = 1069;
            this.label6.Text = "label3";
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Image = global::UserControlBdjckdlyfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new System.Drawing.Point(883, 6);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 1068;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Image = global::UserControlBdjckdlyfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new System.Drawing.Point(10, 6);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 1067;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Location = new System.Drawing.Point(17, 6);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 1066;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(290, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 190;
            this.label1.Text = "发票号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 189;
            this.label2.Text = "发票代码";
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(644, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 187;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(544, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 188;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(350, 4);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 186;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(68, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 185;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label36.Location = new System.Drawing.Point(3, 1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(1, 582);
            this.label36.TabIndex = 1016;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label16.Location = new System.Drawing.Point(10, 568);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(882, 1);
            this.label16.TabIndex = 33;
            this.label16.Text = "label3";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label21.Location = new System.Drawing.Point(891, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(1, 527);
            this.label21.TabIndex = 31;
            this.label21.Text = "label1";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label22.Location = new System.Drawing.Point(10, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(1, 527);
            this.label22.TabIndex = 30;
            this.label22.Text = "label1";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label23.Location = new System.Drawing.Point(899, -6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(1, 582);
            this.label23.TabIndex = 29;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label25.Location = new System.Drawing.Point(0, -3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(900, 1);
            this.label25.TabIndex = 26;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label26.Location = new System.Drawing.Point(4, 580);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(900, 1);
            this.label26.TabIndex = 27;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblPrintPage);
            this.panelTitle.Controls.Add(this.pictureBoxPrintPage);
            this.panelTitle.Controls.Add(this.lblPrint);
            this.panelTitle.Controls.Add(this.pictureBoxPrint);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.pictureBoxSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(3, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 37;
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
            this.pictureBoxPrintPage.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.print_page;
            this.pictureBoxPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.lblPrint.Location = new System.Drawing.Point(161, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(29, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "打印";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.print;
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
            this.lblSave.Location = new System.Drawing.Point(69, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "查看";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.bc;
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
            this.pictureBox1.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlBdjckdlyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserControlBdjckdlyfp";
            this.Size = new System.Drawing.Size(903, 625);
            this.Load += new System.EventHandler(this.UserControlBdjckdlyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelKJJckdlfp.ResumeLayout(false);
            this.panelKJJckdlfp.PerformLayout();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblPrintPage;
        private System.Windows.Forms.PictureBox pictureBoxPrintPage;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panelKJJckdlfp;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljbr;
        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblxxhj;
        private System.Windows.Forms.Label lbldxhj;
        private System.Windows.Forms.Label lbljgtk;
        private System.Windows.Forms.Label lblysfs;
        private System.Windows.Forms.Label lbldhka;
        private System.Windows.Forms.Label lblwmhth;
        private System.Windows.Forms.Label lblfkfmc;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.ListView lsvzc;
        private System.Windows.Forms.ListView lsvsr;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblJdhm;
        private System.Windows.Forms.Label lblJddm;
    }
}
