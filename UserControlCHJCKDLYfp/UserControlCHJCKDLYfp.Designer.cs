namespace Mars.BusiForms
{
    partial class UserControlCHJCKDLYfp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCHJCKDLYfp));
            this.panelMain = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panelChJCKDLYfp = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblSRXMJE = new System.Windows.Forms.Label();
            this.lblZCXMJE = new System.Windows.Forms.Label();
            this.lblZCXMMC = new System.Windows.Forms.Label();
            this.lblSRXMMC = new System.Windows.Forms.Label();
            this.txtZCJE5 = new System.Windows.Forms.TextBox();
            this.txtZCJE4 = new System.Windows.Forms.TextBox();
            this.txtZCJE3 = new System.Windows.Forms.TextBox();
            this.txtZCJE2 = new System.Windows.Forms.TextBox();
            this.txtZCJE1 = new System.Windows.Forms.TextBox();
            this.txtZCXM5 = new System.Windows.Forms.TextBox();
            this.txtZCXM4 = new System.Windows.Forms.TextBox();
            this.txtZCXM3 = new System.Windows.Forms.TextBox();
            this.txtZCXM2 = new System.Windows.Forms.TextBox();
            this.txtZCXM1 = new System.Windows.Forms.TextBox();
            this.lblDLZC = new System.Windows.Forms.Label();
            this.txtSRJE5 = new System.Windows.Forms.TextBox();
            this.txtSRJE4 = new System.Windows.Forms.TextBox();
            this.txtSRJE3 = new System.Windows.Forms.TextBox();
            this.txtSRJE2 = new System.Windows.Forms.TextBox();
            this.txtSRJE1 = new System.Windows.Forms.TextBox();
            this.txtSRXM5 = new System.Windows.Forms.TextBox();
            this.txtSRXM4 = new System.Windows.Forms.TextBox();
            this.txtSRXM3 = new System.Windows.Forms.TextBox();
            this.txtSRXM2 = new System.Windows.Forms.TextBox();
            this.txtSRXM1 = new System.Windows.Forms.TextBox();
            this.lblDLSR = new System.Windows.Forms.Label();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.lblKPR = new System.Windows.Forms.Label();
            this.txtJBR = new System.Windows.Forms.TextBox();
            this.lblJBR = new System.Windows.Forms.Label();
            this.lblSKDW = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.txtYSFS = new System.Windows.Forms.TextBox();
            this.lblYSFS = new System.Windows.Forms.Label();
            this.txtJGTK = new System.Windows.Forms.TextBox();
            this.lblJGTK = new System.Windows.Forms.Label();
            this.txtDHKA = new System.Windows.Forms.TextBox();
            this.lblDHKA = new System.Windows.Forms.Label();
            this.txtWMHTH = new System.Windows.Forms.TextBox();
            this.lblWMHTH = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.txtFKFMC = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.lblTRight = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelChJCKDLYfp.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.CMSMBTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label30);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.label36);
            this.panelMain.Controls.Add(this.panelChJCKDLYfp);
            this.panelMain.Controls.Add(this.lblTRight);
            this.panelMain.Controls.Add(this.label52);
            this.panelMain.Controls.Add(this.label16);
            this.panelMain.Controls.Add(this.label20);
            this.panelMain.Controls.Add(this.label21);
            this.panelMain.Controls.Add(this.label22);
            this.panelMain.Controls.Add(this.label23);
            this.panelMain.Controls.Add(this.label25);
            this.panelMain.Controls.Add(this.label26);
            this.panelMain.Location = new System.Drawing.Point(-4, 39);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(900, 582);
            this.panelMain.TabIndex = 43;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label30.Location = new System.Drawing.Point(10, 41);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(882, 1);
            this.label30.TabIndex = 1065;
            this.label30.Text = "label2";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label13);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new System.Drawing.Point(7, 6);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(886, 36);
            this.panelTMiddle.TabIndex = 1064;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(433, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 117;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txthm.Location = new System.Drawing.Point(595, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 116;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(538, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 115;
            this.label13.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(373, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 114;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(263, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 113;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(191, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 112;
            this.label3.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(80, 4);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 111;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(8, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "原发票代码";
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
            // panelChJCKDLYfp
            // 
            this.panelChJCKDLYfp.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.Jckdl;
            this.panelChJCKDLYfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelChJCKDLYfp.Controls.Add(this.label6);
            this.panelChJCKDLYfp.Controls.Add(this.label5);
            this.panelChJCKDLYfp.Controls.Add(this.txtJDHM);
            this.panelChJCKDLYfp.Controls.Add(this.label1);
            this.panelChJCKDLYfp.Controls.Add(this.txtJDDM);
            this.panelChJCKDLYfp.Controls.Add(this.label2);
            this.panelChJCKDLYfp.Controls.Add(this.txtSKDW);
            this.panelChJCKDLYfp.Controls.Add(this.txtHYFL);
            this.panelChJCKDLYfp.Controls.Add(this.txtFPDM);
            this.panelChJCKDLYfp.Controls.Add(this.txtBZ);
            this.panelChJCKDLYfp.Controls.Add(this.lblSRXMJE);
            this.panelChJCKDLYfp.Controls.Add(this.lblZCXMJE);
            this.panelChJCKDLYfp.Controls.Add(this.lblZCXMMC);
            this.panelChJCKDLYfp.Controls.Add(this.lblSRXMMC);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE5);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE4);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE3);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE2);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE1);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM5);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM4);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM3);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM2);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM1);
            this.panelChJCKDLYfp.Controls.Add(this.lblDLZC);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE5);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE4);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE3);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE2);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE1);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM5);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM4);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM3);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM2);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM1);
            this.panelChJCKDLYfp.Controls.Add(this.lblDLSR);
            this.panelChJCKDLYfp.Controls.Add(this.txtKPR);
            this.panelChJCKDLYfp.Controls.Add(this.lblKPR);
            this.panelChJCKDLYfp.Controls.Add(this.txtJBR);
            this.panelChJCKDLYfp.Controls.Add(this.lblJBR);
            this.panelChJCKDLYfp.Controls.Add(this.lblSKDW);
            this.panelChJCKDLYfp.Controls.Add(this.lblBZ);
            this.panelChJCKDLYfp.Controls.Add(this.txtYSFS);
            this.panelChJCKDLYfp.Controls.Add(this.lblYSFS);
            this.panelChJCKDLYfp.Controls.Add(this.txtJGTK);
            this.panelChJCKDLYfp.Controls.Add(this.lblJGTK);
            this.panelChJCKDLYfp.Controls.Add(this.txtDHKA);
            this.panelChJCKDLYfp.Controls.Add(this.lblDHKA);
            this.panelChJCKDLYfp.Controls.Add(this.txtWMHTH);
            this.panelChJCKDLYfp.Controls.Add(this.lblWMHTH);
            this.panelChJCKDLYfp.Controls.Add(this.lblFKFMC);
            this.panelChJCKDLYfp.Controls.Add(this.txtFKFMC);
            this.panelChJCKDLYfp.Controls.Add(this.txtHJDX);
            this.panelChJCKDLYfp.Controls.Add(this.lblHJXX);
            this.panelChJCKDLYfp.Controls.Add(this.lblHJDX);
            this.panelChJCKDLYfp.Controls.Add(this.txtHJXX);
            this.panelChJCKDLYfp.Controls.Add(this.txtKPRQ);
            this.panelChJCKDLYfp.Controls.Add(this.txtFPHM);
            this.panelChJCKDLYfp.Location = new System.Drawing.Point(20, 47);
            this.panelChJCKDLYfp.Name = "panelChJCKDLYfp";
            this.panelChJCKDLYfp.Size = new System.Drawing.Size(770, 496);
            this.panelChJCKDLYfp.TabIndex = 1013;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(407, 408);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 20);
            this.label6.TabIndex = 1144;
            this.label6.Text = "￥";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(93, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 20);
            this.label5.TabIndex = 1143;
            this.label5.Text = "人民币：";
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(402, 120);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(216, 21);
            this.txtJDHM.TabIndex = 1140;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(341, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1142;
            this.label1.Text = "机打号码";
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(125, 120);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(202, 21);
            this.txtJDDM.TabIndex = 1139;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(52, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1141;
            this.label2.Text = "机打代码";
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(99, 440);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(208, 21);
            this.txtSKDW.TabIndex = 1138;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(380, 86);
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(137, 21);
            this.txtHYFL.TabIndex = 1137;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(581, 40);
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(130, 21);
            this.txtFPDM.TabIndex = 1136;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(607, 264);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(126, 130);
            this.txtBZ.TabIndex = 1135;
            // 
            // lblSRXMJE
            // 
            this.lblSRXMJE.AutoSize = true;
            this.lblSRXMJE.BackColor = System.Drawing.Color.White;
            this.lblSRXMJE.Location = new System.Drawing.Point(227, 245);
            this.lblSRXMJE.Name = "lblSRXMJE";
            this.lblSRXMJE.Size = new System.Drawing.Size(53, 12);
            this.lblSRXMJE.TabIndex = 1134;
            this.lblSRXMJE.Text = "项目金额";
            // 
            // lblZCXMJE
            // 
            this.lblZCXMJE.AutoSize = true;
            this.lblZCXMJE.BackColor = System.Drawing.Color.White;
            this.lblZCXMJE.Location = new System.Drawing.Point(513, 243);
            this.lblZCXMJE.Name = "lblZCXMJE";
            this.lblZCXMJE.Size = new System.Drawing.Size(53, 12);
            this.lblZCXMJE.TabIndex = 1133;
            this.lblZCXMJE.Text = "项目金额";
            // 
            // lblZCXMMC
            // 
            this.lblZCXMMC.AutoSize = true;
            this.lblZCXMMC.BackColor = System.Drawing.Color.White;
            this.lblZCXMMC.Location = new System.Drawing.Point(368, 246);
            this.lblZCXMMC.Name = "lblZCXMMC";
            this.lblZCXMMC.Size = new System.Drawing.Size(53, 12);
            this.lblZCXMMC.TabIndex = 1132;
            this.lblZCXMMC.Text = "项目名称";
            // 
            // lblSRXMMC
            // 
            this.lblSRXMMC.AutoSize = true;
            this.lblSRXMMC.BackColor = System.Drawing.Color.White;
            this.lblSRXMMC.Location = new System.Drawing.Point(84, 246);
            this.lblSRXMMC.Name = "lblSRXMMC";
            this.lblSRXMMC.Size = new System.Drawing.Size(53, 12);
            this.lblSRXMMC.TabIndex = 1131;
            this.lblSRXMMC.Text = "项目名称";
            // 
            // txtZCJE5
            // 
            this.txtZCJE5.BackColor = System.Drawing.Color.White;
            this.txtZCJE5.Location = new System.Drawing.Point(515, 370);
            this.txtZCJE5.Name = "txtZCJE5";
            this.txtZCJE5.ReadOnly = true;
            this.txtZCJE5.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE5.TabIndex = 1130;
            // 
            // txtZCJE4
            // 
            this.txtZCJE4.BackColor = System.Drawing.Color.White;
            this.txtZCJE4.Location = new System.Drawing.Point(515, 346);
            this.txtZCJE4.Name = "txtZCJE4";
            this.txtZCJE4.ReadOnly = true;
            this.txtZCJE4.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE4.TabIndex = 1129;
            // 
            // txtZCJE3
            // 
            this.txtZCJE3.BackColor = System.Drawing.Color.White;
            this.txtZCJE3.Location = new System.Drawing.Point(515, 319);
            this.txtZCJE3.Name = "txtZCJE3";
            this.txtZCJE3.ReadOnly = true;
            this.txtZCJE3.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE3.TabIndex = 1128;
            // 
            // txtZCJE2
            // 
            this.txtZCJE2.BackColor = System.Drawing.Color.White;
            this.txtZCJE2.Location = new System.Drawing.Point(515, 289);
            this.txtZCJE2.Name = "txtZCJE2";
            this.txtZCJE2.ReadOnly = true;
            this.txtZCJE2.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE2.TabIndex = 1127;
            // 
            // txtZCJE1
            // 
            this.txtZCJE1.BackColor = System.Drawing.Color.White;
            this.txtZCJE1.Location = new System.Drawing.Point(515, 262);
            this.txtZCJE1.Name = "txtZCJE1";
            this.txtZCJE1.ReadOnly = true;
            this.txtZCJE1.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE1.TabIndex = 1126;
            // 
            // txtZCXM5
            // 
            this.txtZCXM5.BackColor = System.Drawing.Color.White;
            this.txtZCXM5.Location = new System.Drawing.Point(370, 370);
            this.txtZCXM5.Name = "txtZCXM5";
            this.txtZCXM5.ReadOnly = true;
            this.txtZCXM5.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM5.TabIndex = 1125;
            // 
            // txtZCXM4
            // 
            this.txtZCXM4.BackColor = System.Drawing.Color.White;
            this.txtZCXM4.Location = new System.Drawing.Point(370, 344);
            this.txtZCXM4.Name = "txtZCXM4";
            this.txtZCXM4.ReadOnly = true;
            this.txtZCXM4.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM4.TabIndex = 1124;
            // 
            // txtZCXM3
            // 
            this.txtZCXM3.BackColor = System.Drawing.Color.White;
            this.txtZCXM3.Location = new System.Drawing.Point(370, 319);
            this.txtZCXM3.Name = "txtZCXM3";
            this.txtZCXM3.ReadOnly = true;
            this.txtZCXM3.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM3.TabIndex = 1123;
            // 
            // txtZCXM2
            // 
            this.txtZCXM2.BackColor = System.Drawing.Color.White;
            this.txtZCXM2.Location = new System.Drawing.Point(370, 293);
            this.txtZCXM2.Name = "txtZCXM2";
            this.txtZCXM2.ReadOnly = true;
            this.txtZCXM2.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM2.TabIndex = 1122;
            // 
            // txtZCXM1
            // 
            this.txtZCXM1.BackColor = System.Drawing.Color.White;
            this.txtZCXM1.Location = new System.Drawing.Point(370, 266);
            this.txtZCXM1.Name = "txtZCXM1";
            this.txtZCXM1.ReadOnly = true;
            this.txtZCXM1.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM1.TabIndex = 1121;
            // 
            // lblDLZC
            // 
            this.lblDLZC.AutoSize = true;
            this.lblDLZC.BackColor = System.Drawing.Color.White;
            this.lblDLZC.Location = new System.Drawing.Point(341, 271);
            this.lblDLZC.Name = "lblDLZC";
            this.lblDLZC.Size = new System.Drawing.Size(17, 108);
            this.lblDLZC.TabIndex = 1120;
            this.lblDLZC.Text = "代\r\n理\r\n支\r\n出\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // txtSRJE5
            // 
            this.txtSRJE5.BackColor = System.Drawing.Color.White;
            this.txtSRJE5.Location = new System.Drawing.Point(226, 370);
            this.txtSRJE5.Name = "txtSRJE5";
            this.txtSRJE5.ReadOnly = true;
            this.txtSRJE5.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE5.TabIndex = 1119;
            // 
            // txtSRJE4
            // 
            this.txtSRJE4.BackColor = System.Drawing.Color.White;
            this.txtSRJE4.Location = new System.Drawing.Point(226, 346);
            this.txtSRJE4.Name = "txtSRJE4";
            this.txtSRJE4.ReadOnly = true;
            this.txtSRJE4.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE4.TabIndex = 1118;
            // 
            // txtSRJE3
            // 
            this.txtSRJE3.BackColor = System.Drawing.Color.White;
            this.txtSRJE3.Location = new System.Drawing.Point(226, 319);
            this.txtSRJE3.Name = "txtSRJE3";
            this.txtSRJE3.ReadOnly = true;
            this.txtSRJE3.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE3.TabIndex = 1117;
            // 
            // txtSRJE2
            // 
            this.txtSRJE2.BackColor = System.Drawing.Color.White;
            this.txtSRJE2.Location = new System.Drawing.Point(226, 292);
            this.txtSRJE2.Name = "txtSRJE2";
            this.txtSRJE2.ReadOnly = true;
            this.txtSRJE2.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE2.TabIndex = 1116;
            // 
            // txtSRJE1
            // 
            this.txtSRJE1.BackColor = System.Drawing.Color.White;
            this.txtSRJE1.Location = new System.Drawing.Point(226, 266);
            this.txtSRJE1.Name = "txtSRJE1";
            this.txtSRJE1.ReadOnly = true;
            this.txtSRJE1.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE1.TabIndex = 1115;
            // 
            // txtSRXM5
            // 
            this.txtSRXM5.BackColor = System.Drawing.Color.White;
            this.txtSRXM5.Location = new System.Drawing.Point(84, 370);
            this.txtSRXM5.Name = "txtSRXM5";
            this.txtSRXM5.ReadOnly = true;
            this.txtSRXM5.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM5.TabIndex = 1114;
            // 
            // txtSRXM4
            // 
            this.txtSRXM4.BackColor = System.Drawing.Color.White;
            this.txtSRXM4.Location = new System.Drawing.Point(84, 346);
            this.txtSRXM4.Name = "txtSRXM4";
            this.txtSRXM4.ReadOnly = true;
            this.txtSRXM4.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM4.TabIndex = 1113;
            // 
            // txtSRXM3
            // 
            this.txtSRXM3.BackColor = System.Drawing.Color.White;
            this.txtSRXM3.Location = new System.Drawing.Point(84, 317);
            this.txtSRXM3.Name = "txtSRXM3";
            this.txtSRXM3.ReadOnly = true;
            this.txtSRXM3.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM3.TabIndex = 1112;
            // 
            // txtSRXM2
            // 
            this.txtSRXM2.BackColor = System.Drawing.Color.White;
            this.txtSRXM2.Location = new System.Drawing.Point(84, 289);
            this.txtSRXM2.Name = "txtSRXM2";
            this.txtSRXM2.ReadOnly = true;
            this.txtSRXM2.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM2.TabIndex = 1111;
            // 
            // txtSRXM1
            // 
            this.txtSRXM1.BackColor = System.Drawing.Color.White;
            this.txtSRXM1.Location = new System.Drawing.Point(84, 265);
            this.txtSRXM1.Name = "txtSRXM1";
            this.txtSRXM1.ReadOnly = true;
            this.txtSRXM1.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM1.TabIndex = 1110;
            // 
            // lblDLSR
            // 
            this.lblDLSR.AutoSize = true;
            this.lblDLSR.BackColor = System.Drawing.Color.White;
            this.lblDLSR.Location = new System.Drawing.Point(54, 274);
            this.lblDLSR.Name = "lblDLSR";
            this.lblDLSR.Size = new System.Drawing.Size(17, 108);
            this.lblDLSR.TabIndex = 1109;
            this.lblDLSR.Text = "代\r\n理\r\n收\r\n入\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(603, 439);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(129, 21);
            this.txtKPR.TabIndex = 1108;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(550, 441);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(53, 12);
            this.lblKPR.TabIndex = 1107;
            this.lblKPR.Text = "开票人：";
            // 
            // txtJBR
            // 
            this.txtJBR.BackColor = System.Drawing.Color.White;
            this.txtJBR.Location = new System.Drawing.Point(401, 440);
            this.txtJBR.Name = "txtJBR";
            this.txtJBR.ReadOnly = true;
            this.txtJBR.Size = new System.Drawing.Size(139, 21);
            this.txtJBR.TabIndex = 1106;
            // 
            // lblJBR
            // 
            this.lblJBR.AutoSize = true;
            this.lblJBR.BackColor = System.Drawing.Color.White;
            this.lblJBR.Location = new System.Drawing.Point(345, 442);
            this.lblJBR.Name = "lblJBR";
            this.lblJBR.Size = new System.Drawing.Size(53, 12);
            this.lblJBR.TabIndex = 1105;
            this.lblJBR.Text = "经办人：";
            // 
            // lblSKDW
            // 
            this.lblSKDW.AutoSize = true;
            this.lblSKDW.BackColor = System.Drawing.Color.White;
            this.lblSKDW.Location = new System.Drawing.Point(38, 443);
            this.lblSKDW.Name = "lblSKDW";
            this.lblSKDW.Size = new System.Drawing.Size(65, 12);
            this.lblSKDW.TabIndex = 1104;
            this.lblSKDW.Text = "收款单位：";
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(604, 239);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(29, 12);
            this.lblBZ.TabIndex = 1103;
            this.lblBZ.Text = "备注";
            // 
            // txtYSFS
            // 
            this.txtYSFS.BackColor = System.Drawing.Color.White;
            this.txtYSFS.Location = new System.Drawing.Point(402, 217);
            this.txtYSFS.Name = "txtYSFS";
            this.txtYSFS.ReadOnly = true;
            this.txtYSFS.Size = new System.Drawing.Size(308, 21);
            this.txtYSFS.TabIndex = 1102;
            // 
            // lblYSFS
            // 
            this.lblYSFS.AutoSize = true;
            this.lblYSFS.BackColor = System.Drawing.Color.White;
            this.lblYSFS.Location = new System.Drawing.Point(344, 222);
            this.lblYSFS.Name = "lblYSFS";
            this.lblYSFS.Size = new System.Drawing.Size(53, 12);
            this.lblYSFS.TabIndex = 1101;
            this.lblYSFS.Text = "运输方式";
            // 
            // txtJGTK
            // 
            this.txtJGTK.BackColor = System.Drawing.Color.White;
            this.txtJGTK.Location = new System.Drawing.Point(125, 217);
            this.txtJGTK.Name = "txtJGTK";
            this.txtJGTK.ReadOnly = true;
            this.txtJGTK.Size = new System.Drawing.Size(210, 21);
            this.txtJGTK.TabIndex = 1100;
            // 
            // lblJGTK
            // 
            this.lblJGTK.AutoSize = true;
            this.lblJGTK.BackColor = System.Drawing.Color.White;
            this.lblJGTK.Location = new System.Drawing.Point(54, 222);
            this.lblJGTK.Name = "lblJGTK";
            this.lblJGTK.Size = new System.Drawing.Size(53, 12);
            this.lblJGTK.TabIndex = 1099;
            this.lblJGTK.Text = "价格条款";
            // 
            // txtDHKA
            // 
            this.txtDHKA.BackColor = System.Drawing.Color.White;
            this.txtDHKA.Location = new System.Drawing.Point(401, 192);
            this.txtDHKA.Name = "txtDHKA";
            this.txtDHKA.ReadOnly = true;
            this.txtDHKA.Size = new System.Drawing.Size(310, 21);
            this.txtDHKA.TabIndex = 1098;
            // 
            // lblDHKA
            // 
            this.lblDHKA.AutoSize = true;
            this.lblDHKA.BackColor = System.Drawing.Color.White;
            this.lblDHKA.Location = new System.Drawing.Point(344, 197);
            this.lblDHKA.Name = "lblDHKA";
            this.lblDHKA.Size = new System.Drawing.Size(53, 12);
            this.lblDHKA.TabIndex = 1097;
            this.lblDHKA.Text = "到货口岸";
            // 
            // txtWMHTH
            // 
            this.txtWMHTH.BackColor = System.Drawing.Color.White;
            this.txtWMHTH.Location = new System.Drawing.Point(125, 190);
            this.txtWMHTH.Name = "txtWMHTH";
            this.txtWMHTH.ReadOnly = true;
            this.txtWMHTH.Size = new System.Drawing.Size(210, 21);
            this.txtWMHTH.TabIndex = 1096;
            // 
            // lblWMHTH
            // 
            this.lblWMHTH.AutoSize = true;
            this.lblWMHTH.BackColor = System.Drawing.Color.White;
            this.lblWMHTH.Location = new System.Drawing.Point(54, 193);
            this.lblWMHTH.Name = "lblWMHTH";
            this.lblWMHTH.Size = new System.Drawing.Size(65, 12);
            this.lblWMHTH.TabIndex = 1095;
            this.lblWMHTH.Text = "外贸合同号";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(52, 158);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(69, 20);
            this.lblFKFMC.TabIndex = 1094;
            this.lblFKFMC.Text = "付款方名称";
            // 
            // txtFKFMC
            // 
            this.txtFKFMC.BackColor = System.Drawing.Color.White;
            this.txtFKFMC.Location = new System.Drawing.Point(125, 154);
            this.txtFKFMC.Name = "txtFKFMC";
            this.txtFKFMC.ReadOnly = true;
            this.txtFKFMC.Size = new System.Drawing.Size(498, 21);
            this.txtFKFMC.TabIndex = 1093;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(161, 404);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(148, 21);
            this.txtHJDX.TabIndex = 1089;
            // 
            // lblHJXX
            // 
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(344, 409);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(58, 18);
            this.lblHJXX.TabIndex = 1092;
            this.lblHJXX.Text = "小写合计";
            // 
            // lblHJDX
            // 
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(40, 408);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(58, 18);
            this.lblHJDX.TabIndex = 1091;
            this.lblHJDX.Text = "大写合计";
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(434, 407);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(298, 21);
            this.txtHJXX.TabIndex = 1090;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(97, 86);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(118, 21);
            this.txtKPRQ.TabIndex = 1087;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(581, 69);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new System.Drawing.Size(130, 21);
            this.txtFPHM.TabIndex = 1088;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(884, 6);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 1012;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 6);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(10, 36);
            this.label52.TabIndex = 34;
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
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label20.Location = new System.Drawing.Point(10, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(882, 1);
            this.label20.TabIndex = 32;
            this.label20.Text = "label2";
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
            this.panelTitle.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.pictureBox2);
            this.panelTitle.Controls.Add(this.lblxtwpch);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.picSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(-4, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(910, 31);
            this.panelTitle.TabIndex = 42;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(145, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 198;
            this.pictureBox2.TabStop = false;
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.Transparent;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.White;
            this.lblxtwpch.Location = new System.Drawing.Point(184, 12);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 197;
            this.lblxtwpch.Text = "冲红系统外票";
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSave.Location = new System.Drawing.Point(81, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 17;
            this.lblSave.Text = "冲红";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Image = global::UserControlCHJCKDLYfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(43, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 16;
            this.picSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::UserControlCHJCKDLYfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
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
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // UserControlCHJCKDLYfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserControlCHJCKDLYfp";
            this.Size = new System.Drawing.Size(903, 625);
            this.Load += new System.EventHandler(this.UserControlCHJCKDLYfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelChJCKDLYfp.ResumeLayout(false);
            this.panelChJCKDLYfp.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.CMSMBTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelChJCKDLYfp;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSKDW;
        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label lblSRXMJE;
        private System.Windows.Forms.Label lblZCXMJE;
        private System.Windows.Forms.Label lblZCXMMC;
        private System.Windows.Forms.Label lblSRXMMC;
        private System.Windows.Forms.TextBox txtZCJE5;
        private System.Windows.Forms.TextBox txtZCJE4;
        private System.Windows.Forms.TextBox txtZCJE3;
        private System.Windows.Forms.TextBox txtZCJE2;
        private System.Windows.Forms.TextBox txtZCJE1;
        private System.Windows.Forms.TextBox txtZCXM5;
        private System.Windows.Forms.TextBox txtZCXM4;
        private System.Windows.Forms.TextBox txtZCXM3;
        private System.Windows.Forms.TextBox txtZCXM2;
        private System.Windows.Forms.TextBox txtZCXM1;
        private System.Windows.Forms.Label lblDLZC;
        private System.Windows.Forms.TextBox txtSRJE5;
        private System.Windows.Forms.TextBox txtSRJE4;
        private System.Windows.Forms.TextBox txtSRJE3;
        private System.Windows.Forms.TextBox txtSRJE2;
        private System.Windows.Forms.TextBox txtSRJE1;
        private System.Windows.Forms.TextBox txtSRXM5;
        private System.Windows.Forms.TextBox txtSRXM4;
        private System.Windows.Forms.TextBox txtSRXM3;
        private System.Windows.Forms.TextBox txtSRXM2;
        private System.Windows.Forms.TextBox txtSRXM1;
        private System.Windows.Forms.Label lblDLSR;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.TextBox txtJBR;
        private System.Windows.Forms.Label lblJBR;
        private System.Windows.Forms.Label lblSKDW;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.TextBox txtYSFS;
        private System.Windows.Forms.Label lblYSFS;
        private System.Windows.Forms.TextBox txtJGTK;
        private System.Windows.Forms.Label lblJGTK;
        private System.Windows.Forms.TextBox txtDHKA;
        private System.Windows.Forms.Label lblDHKA;
        private System.Windows.Forms.TextBox txtWMHTH;
        private System.Windows.Forms.Label lblWMHTH;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.TextBox txtFKFMC;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label30;

    }
}
