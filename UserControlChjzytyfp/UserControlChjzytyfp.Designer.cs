namespace Mars.BusiForms
{
    partial class UserControlChjzytyfp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChjzytyfp));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblDDOWN = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblMRight = new System.Windows.Forms.Label();
            this.lblMLeft = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblMDown = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelJZYTYFP = new System.Windows.Forms.Panel();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.lblSWJGDM = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblFBRBZ = new System.Windows.Forms.Label();
            this.lblZBRBZ = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblSKM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelJZYTYFP.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDDOWN
            // 
            this.lblDDOWN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDDOWN.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDDOWN.Location = new System.Drawing.Point(10, 567);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new System.Drawing.Size(880, 1);
            this.lblDDOWN.TabIndex = 33;
            this.lblDDOWN.Text = "label3";
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDTop.Location = new System.Drawing.Point(10, 42);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(880, 1);
            this.lblDTop.TabIndex = 32;
            this.lblDTop.Text = "label2";
            // 
            // lblDRight
            // 
            this.lblDRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDRight.Location = new System.Drawing.Point(889, 42);
            this.lblDRight.Name = "lblDRight";
            this.lblDRight.Size = new System.Drawing.Size(1, 525);
            this.lblDRight.TabIndex = 31;
            this.lblDRight.Text = "label1";
            // 
            // lblDleft
            // 
            this.lblDleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDleft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblDleft.Location = new System.Drawing.Point(10, 42);
            this.lblDleft.Name = "lblDleft";
            this.lblDleft.Size = new System.Drawing.Size(1, 525);
            this.lblDleft.TabIndex = 30;
            this.lblDleft.Text = "label1";
            // 
            // lblMRight
            // 
            this.lblMRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMRight.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMRight.Location = new System.Drawing.Point(897, -3);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new System.Drawing.Size(1, 580);
            this.lblMRight.TabIndex = 29;
            // 
            // lblMLeft
            // 
            this.lblMLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMLeft.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMLeft.Location = new System.Drawing.Point(0, -3);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new System.Drawing.Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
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
            this.panelMain.Controls.Add(this.panelJZYTYFP);
            this.panelMain.Location = new System.Drawing.Point(0, 39);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(898, 580);
            this.panelMain.TabIndex = 32;
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, 0);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(898, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // lblMDown
            // 
            this.lblMDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMDown.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMDown.Location = new System.Drawing.Point(0, 576);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new System.Drawing.Size(898, 1);
            this.lblMDown.TabIndex = 27;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Image = global::UserControlChjzytyfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new System.Drawing.Point(883, 6);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 26;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Image = global::UserControlChjzytyfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new System.Drawing.Point(10, 6);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 25;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlChjzytyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label5);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Location = new System.Drawing.Point(17, 6);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(437, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 133;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(599, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 132;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(542, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 131;
            this.label4.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(377, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 130;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(267, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(195, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 128;
            this.label5.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(84, 4);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 127;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 126;
            this.label3.Text = "原发票代码";
            // 
            // panelJZYTYFP
            // 
            this.panelJZYTYFP.BackgroundImage = global::UserControlChjzytyfp.Properties.Resources.建筑业统一发票自开g;
            this.panelJZYTYFP.Controls.Add(this.lblKPRQ);
            this.panelJZYTYFP.Controls.Add(this.label2);
            this.panelJZYTYFP.Controls.Add(this.label10);
            this.panelJZYTYFP.Controls.Add(this.label11);
            this.panelJZYTYFP.Controls.Add(this.lsvPm);
            this.panelJZYTYFP.Controls.Add(this.label12);
            this.panelJZYTYFP.Controls.Add(this.listView1);
            this.panelJZYTYFP.Controls.Add(this.lblSWJGDM);
            this.panelJZYTYFP.Controls.Add(this.lblKPR);
            this.panelJZYTYFP.Controls.Add(this.lblMC);
            this.panelJZYTYFP.Controls.Add(this.lblBZ);
            this.panelJZYTYFP.Controls.Add(this.lblHJJE);
            this.panelJZYTYFP.Controls.Add(this.lblHJDX);
            this.panelJZYTYFP.Controls.Add(this.lblFBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblZBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblSKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblSKFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblFKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblFPFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblFKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblSKM);
            this.panelJZYTYFP.Controls.Add(this.lblJQHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDDM);
            this.panelJZYTYFP.Controls.Add(this.lblFPHM);
            this.panelJZYTYFP.Controls.Add(this.lblFPDM);
            this.panelJZYTYFP.Location = new System.Drawing.Point(15, 47);
            this.panelJZYTYFP.Name = "panelJZYTYFP";
            this.panelJZYTYFP.Size = new System.Drawing.Size(770, 496);
            this.panelJZYTYFP.TabIndex = 23;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.Transparent;
            this.lblKPRQ.Location = new System.Drawing.Point(118, 61);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(159, 142, 134);
            this.label2.Location = new System.Drawing.Point(134, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 111);
            this.label2.TabIndex = 70;
            this.label2.Text = "label2";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(118, 104, 101);
            this.label10.Location = new System.Drawing.Point(601, 264);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 69;
            this.label10.Text = "label10";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(196, 188, 186);
            this.label11.Location = new System.Drawing.Point(434, 268);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(2, 111);
            this.label11.TabIndex = 68;
            this.label11.Text = "label11";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(63, 270);
            this.lsvPm.MultiSelect = false;
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(643, 94);
            this.lsvPm.TabIndex = 66;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 179;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 51;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 157;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 153;
            // 
            // columnHeader5
            // 
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(196, 188, 186);
            this.label12.Location = new System.Drawing.Point(309, 270);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(2, 111);
            this.label12.TabIndex = 67;
            this.label12.Text = "label12";
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(64, 282);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(642, 94);
            this.listView1.TabIndex = 66;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 179;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 51;
            // 
            // columnHeader8
            // 
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 157;
            // 
            // columnHeader9
            // 
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 153;
            // 
            // columnHeader10
            // 
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 100;
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoSize = true;
            this.lblSWJGDM.BackColor = System.Drawing.Color.Transparent;
            this.lblSWJGDM.Location = new System.Drawing.Point(507, 445);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGDM.TabIndex = 60;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.Transparent;
            this.lblKPR.Location = new System.Drawing.Point(104, 474);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 59;
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.BackColor = System.Drawing.Color.Transparent;
            this.lblMC.Location = new System.Drawing.Point(504, 415);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(0, 12);
            this.lblMC.TabIndex = 58;
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.Transparent;
            this.lblBZ.Location = new System.Drawing.Point(99, 404);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(332, 57);
            this.lblBZ.TabIndex = 57;
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.Transparent;
            this.lblHJJE.Location = new System.Drawing.Point(518, 383);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(0, 12);
            this.lblHJJE.TabIndex = 56;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.Transparent;
            this.lblHJDX.Location = new System.Drawing.Point(166, 382);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 55;
            // 
            // lblFBRBZ
            // 
            this.lblFBRBZ.AutoSize = true;
            this.lblFBRBZ.BackColor = System.Drawing.Color.Transparent;
            this.lblFBRBZ.Location = new System.Drawing.Point(663, 203);
            this.lblFBRBZ.Name = "lblFBRBZ";
            this.lblFBRBZ.Size = new System.Drawing.Size(0, 12);
            this.lblFBRBZ.TabIndex = 49;
            // 
            // lblZBRBZ
            // 
            this.lblZBRBZ.AutoSize = true;
            this.lblZBRBZ.BackColor = System.Drawing.Color.White;
            this.lblZBRBZ.Location = new System.Drawing.Point(665, 147);
            this.lblZBRBZ.Name = "lblZBRBZ";
            this.lblZBRBZ.Size = new System.Drawing.Size(0, 12);
            this.lblZBRBZ.TabIndex = 48;
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFHM.Location = new System.Drawing.Point(443, 214);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFHM.TabIndex = 47;
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFZJLX.Location = new System.Drawing.Point(443, 198);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblSKFZJLX.TabIndex = 46;
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.Transparent;
            this.lblFKFHM.Location = new System.Drawing.Point(443, 155);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblFKFHM.TabIndex = 45;
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPFZJLX.Location = new System.Drawing.Point(443, 134);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblFPFZJLX.TabIndex = 44;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFMC.Location = new System.Drawing.Point(140, 202);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 43;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.Transparent;
            this.lblFKFMC.Location = new System.Drawing.Point(140, 148);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 42;
            // 
            // lblSKM
            // 
            this.lblSKM.BackColor = System.Drawing.Color.Transparent;
            this.lblSKM.Location = new System.Drawing.Point(379, 82);
            this.lblSKM.Name = "lblSKM";
            this.lblSKM.Size = new System.Drawing.Size(323, 36);
            this.lblSKM.TabIndex = 33;
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.Transparent;
            this.lblJQHM.Location = new System.Drawing.Point(139, 107);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(0, 12);
            this.lblJQHM.TabIndex = 32;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.Transparent;
            this.lblJDHM.Location = new System.Drawing.Point(139, 93);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 31;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.Transparent;
            this.lblJDDM.Location = new System.Drawing.Point(140, 79);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 30;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.Transparent;
            this.lblFPHM.Location = new System.Drawing.Point(609, 60);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 29;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.Transparent;
            this.lblFPDM.Location = new System.Drawing.Point(609, 40);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 28;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(159, 142, 134);
            this.label9.Location = new System.Drawing.Point(148, 349);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 70;
            this.label9.Text = "label9";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(118, 104, 101);
            this.label6.Location = new System.Drawing.Point(615, 345);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 111);
            this.label6.TabIndex = 69;
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(196, 188, 186);
            this.label7.Location = new System.Drawing.Point(448, 349);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 111);
            this.label7.TabIndex = 68;
            this.label7.Text = "label7";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(196, 188, 186);
            this.label8.Location = new System.Drawing.Point(323, 351);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(2, 111);
            this.label8.TabIndex = 67;
            this.label8.Text = "label8";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackgroundImage = global::UserControlChjzytyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.picSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(0, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 31;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSave.Location = new System.Drawing.Point(86, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 194;
            this.lblSave.Text = "冲红";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChjzytyfp.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(44, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 193;
            this.picSave.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlChjzytyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, -3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlChjzytyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserControlChjzytyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlChjzytyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelJZYTYFP.ResumeLayout(false);
            this.panelJZYTYFP.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelJZYTYFP;
        private System.Windows.Forms.Label lblDDOWN;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Label lblMLeft;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblSKM;
        private System.Windows.Forms.Label lblFBRBZ;
        private System.Windows.Forms.Label lblZBRBZ;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblSWJGDM;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label3;
    }
}
