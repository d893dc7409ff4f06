namespace Mars.BusiForms
{
    partial class UserControlZFTempBxyfp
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
            this.components = new System.ComponentModel.Container();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblMDown = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMLeft = new System.Windows.Forms.Label();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.lblDDOWN = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblMRight = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelZFTempBxy = new System.Windows.Forms.Panel();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtLXDH = new System.Windows.Forms.TextBox();
            this.txtSKDWDZ = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtFKSY = new System.Windows.Forms.TextBox();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.CMSMBTool.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelZFTempBxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMTop.Location = new System.Drawing.Point(0, -3);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(898, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // lblMDown
            // 
            this.lblMDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMDown.Location = new System.Drawing.Point(0, 573);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new System.Drawing.Size(898, 1);
            this.lblMDown.TabIndex = 27;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Image = global::UserControlZFTempBxyfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new System.Drawing.Point(883, 10);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 26;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.picSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(0, 7);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 40;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.White;
            this.lblSave.Location = new System.Drawing.Point(79, 9);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 194;
            this.lblSave.Text = "作废";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(49, -1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 193;
            this.picSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(9, -2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 192;
            this.pictureBox1.TabStop = false;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Image = global::UserControlZFTempBxyfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new System.Drawing.Point(10, 10);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 25;
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // lblMLeft
            // 
            this.lblMLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMLeft.Location = new System.Drawing.Point(0, -6);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new System.Drawing.Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            // 
            // printDocument2
            // 
            // 
            // lblDDOWN
            // 
            this.lblDDOWN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDDOWN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblDDOWN.Location = new System.Drawing.Point(10, 567);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new System.Drawing.Size(880, 1);
            this.lblDDOWN.TabIndex = 33;
            this.lblDDOWN.Text = "label3";
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblDTop.Location = new System.Drawing.Point(10, 42);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(880, 1);
            this.lblDTop.TabIndex = 32;
            this.lblDTop.Text = "label2";
            // 
            // lblDleft
            // 
            this.lblDleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDleft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblDleft.Location = new System.Drawing.Point(10, 42);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new System.Drawing.Size(1, 525);
            this.lblDleft.TabIndex = 30;
            this.lblDleft.Text = "label1";
            // 
            // lblDRight
            // 
            this.lblDRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblDRight.Location = new System.Drawing.Point(889, 42);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new System.Drawing.Size(1, 525);
            this.lblDRight.TabIndex = 31;
            this.lblDRight.Text = "label1";
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.lblDDOWN);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.lblDRight);
            this.panelMain.Controls.Add(this.lblDleft);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.lblMLeft);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Controls.Add(this.lblTRight);
            this.panelMain.Controls.Add(this.lblTLeft);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelZFTempBxy);
            this.panelMain.Location = new System.Drawing.Point(0, 36);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(898, 580);
            this.panelMain.TabIndex = 41;
            // 
            // lblMRight
            // 
            this.lblMRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMRight.Location = new System.Drawing.Point(897, -6);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new System.Drawing.Size(1, 580);
            this.lblMRight.TabIndex = 29;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new System.Drawing.Point(17, 10);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(521, 4);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 76;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(153, 4);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 73;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(461, 8);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 75;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(7, 7);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 70;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(340, 4);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(94, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "发票代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(280, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 72;
            this.label4.Text = "发票号码";
            // 
            // panelZFTempBxy
            // 
            this.panelZFTempBxy.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.bx2;
            this.panelZFTempBxy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelZFTempBxy.Controls.Add(this.txtHYFL);
            this.panelZFTempBxy.Controls.Add(this.txtFPDM);
            this.panelZFTempBxy.Controls.Add(this.txtJDHM);
            this.panelZFTempBxy.Controls.Add(this.label21);
            this.panelZFTempBxy.Controls.Add(this.txtJDDM);
            this.panelZFTempBxy.Controls.Add(this.label22);
            this.panelZFTempBxy.Controls.Add(this.txtKPR);
            this.panelZFTempBxy.Controls.Add(this.txtHJDX);
            this.panelZFTempBxy.Controls.Add(this.txtLXDH);
            this.panelZFTempBxy.Controls.Add(this.txtSKDWDZ);
            this.panelZFTempBxy.Controls.Add(this.txtBZ);
            this.panelZFTempBxy.Controls.Add(this.txtFKSY);
            this.panelZFTempBxy.Controls.Add(this.txtSKDW);
            this.panelZFTempBxy.Controls.Add(this.txtSBH);
            this.panelZFTempBxy.Controls.Add(this.label19);
            this.panelZFTempBxy.Controls.Add(this.label18);
            this.panelZFTempBxy.Controls.Add(this.label17);
            this.panelZFTempBxy.Controls.Add(this.label15);
            this.panelZFTempBxy.Controls.Add(this.label14);
            this.panelZFTempBxy.Controls.Add(this.label13);
            this.panelZFTempBxy.Controls.Add(this.label12);
            this.panelZFTempBxy.Controls.Add(this.label11);
            this.panelZFTempBxy.Controls.Add(this.label10);
            this.panelZFTempBxy.Controls.Add(this.label9);
            this.panelZFTempBxy.Controls.Add(this.label2);
            this.panelZFTempBxy.Controls.Add(this.label1);
            this.panelZFTempBxy.Controls.Add(this.txtHJXX);
            this.panelZFTempBxy.Controls.Add(this.txtFKDW);
            this.panelZFTempBxy.Controls.Add(this.txtKPRQ);
            this.panelZFTempBxy.Controls.Add(this.txtFPHM);
            this.panelZFTempBxy.Location = new System.Drawing.Point(15, 50);
            this.panelZFTempBxy.Name = "panelZFTempBxy";
            this.panelZFTempBxy.Size = new System.Drawing.Size(657, 496);
            this.panelZFTempBxy.TabIndex = 23;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(247, 69);
            this.txtHYFL.MaxLength = 8;
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(152, 21);
            this.txtHYFL.TabIndex = 1070;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(520, 32);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(130, 21);
            this.txtFPDM.TabIndex = 1069;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(477, 156);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(133, 21);
            this.txtJDHM.TabIndex = 1068;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(400, 159);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 1067;
            this.label21.Text = "机打号码：";
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(477, 109);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(133, 21);
            this.txtJDDM.TabIndex = 1066;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(400, 113);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 1065;
            this.label22.Text = "机打代码：";
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(517, 429);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(92, 21);
            this.txtKPR.TabIndex = 22;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(153, 205);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(222, 21);
            this.txtHJDX.TabIndex = 15;
            // 
            // txtLXDH
            // 
            this.txtLXDH.BackColor = System.Drawing.Color.White;
            this.txtLXDH.Location = new System.Drawing.Point(477, 375);
            this.txtLXDH.Name = "txtLXDH";
            this.txtLXDH.ReadOnly = true;
            this.txtLXDH.Size = new System.Drawing.Size(133, 21);
            this.txtLXDH.TabIndex = 21;
            // 
            // txtSKDWDZ
            // 
            this.txtSKDWDZ.BackColor = System.Drawing.Color.White;
            this.txtSKDWDZ.Location = new System.Drawing.Point(115, 379);
            this.txtSKDWDZ.Name = "txtSKDWDZ";
            this.txtSKDWDZ.ReadOnly = true;
            this.txtSKDWDZ.Size = new System.Drawing.Size(260, 21);
            this.txtSKDWDZ.TabIndex = 20;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(115, 250);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(494, 53);
            this.txtBZ.TabIndex = 17;
            // 
            // txtFKSY
            // 
            this.txtFKSY.BackColor = System.Drawing.Color.White;
            this.txtFKSY.Location = new System.Drawing.Point(115, 156);
            this.txtFKSY.Name = "txtFKSY";
            this.txtFKSY.Size = new System.Drawing.Size(260, 21);
            this.txtFKSY.TabIndex = 8;
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(115, 323);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(260, 21);
            this.txtSKDW.TabIndex = 18;
            // 
            // txtSBH
            // 
            this.txtSBH.BackColor = System.Drawing.Color.White;
            this.txtSBH.Location = new System.Drawing.Point(477, 321);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(133, 21);
            this.txtSBH.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(44, 440);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 25);
            this.label19.TabIndex = 113;
            this.label19.Text = "收款人签章：";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(400, 378);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 17);
            this.label18.TabIndex = 112;
            this.label18.Text = "电话：";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(275, 440);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 25);
            this.label17.TabIndex = 111;
            this.label17.Text = "复核人：";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(44, 383);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 18);
            this.label15.TabIndex = 109;
            this.label15.Text = "地址：";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(437, 436);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 108;
            this.label14.Text = "经手人：";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(400, 325);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 18);
            this.label13.TabIndex = 107;
            this.label13.Text = "纳税人编码：";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(44, 326);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 18);
            this.label12.TabIndex = 106;
            this.label12.Text = "收款人名称：";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(44, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 15);
            this.label11.TabIndex = 105;
            this.label11.Text = "附注：";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(400, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 16);
            this.label10.TabIndex = 104;
            this.label10.Text = "付款金额(小写)：";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(44, 209);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 25);
            this.label9.TabIndex = 103;
            this.label9.Text = "付款金额(大写)：";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(44, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 96;
            this.label2.Text = "付款事由：";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(44, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 95;
            this.label1.Text = "付款人：";
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(506, 203);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.Size = new System.Drawing.Size(103, 21);
            this.txtHJXX.TabIndex = 16;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(115, 109);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(260, 21);
            this.txtFKDW.TabIndex = 7;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(78, 69);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(86, 21);
            this.txtKPRQ.TabIndex = 4;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(520, 59);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Size = new System.Drawing.Size(130, 21);
            this.txtFPHM.TabIndex = 6;
            // 
            // UserControlZFTempBxyfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZFTempBxyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlZFTempBxyfp_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.CMSMBTool.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelZFTempBxy.ResumeLayout(false);
            this.panelZFTempBxy.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.Label lblMLeft;
        private System.Windows.Forms.TextBox txtLXDH;
        private System.Windows.Forms.TextBox txtSKDWDZ;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.TextBox txtFKSY;
        private System.Windows.Forms.TextBox txtSKDW;
        private System.Windows.Forms.TextBox txtSBH;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.Label lblDDOWN;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelZFTempBxy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
