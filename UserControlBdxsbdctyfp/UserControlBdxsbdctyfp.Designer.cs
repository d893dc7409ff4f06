namespace Mars.BusiForms
{
    partial class UserControlBdxsbdctyfp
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
            this.lblDDOWN = new System.Windows.Forms.Label();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblDRight = new System.Windows.Forms.Label();
            this.lblDleft = new System.Windows.Forms.Label();
            this.lblMRight = new System.Windows.Forms.Label();
            this.lblMLeft = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblMDown = new System.Windows.Forms.Label();
            this.lblSWJGDM = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Panel();
            this.lbltnmj = new System.Windows.Forms.Label();
            this.lbljzmj = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblfprq = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblSwjg = new System.Windows.Forms.Label();
            this.lblSwjgmc = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblMM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblPrintPage = new System.Windows.Forms.Label();
            this.pictureBoxPrintPage = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelSave = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSWJGDM.SuspendLayout();
            this.lblMC.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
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
            this.lblMLeft.Location = new System.Drawing.Point(1, -5);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new System.Drawing.Size(1, 580);
            this.lblMLeft.TabIndex = 28;
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, -3);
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
            // lblSWJGDM
            // 
            this.lblSWJGDM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSWJGDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.lblSWJGDM.Controls.Add(this.label6);
            this.lblSWJGDM.Controls.Add(this.lblMC);
            this.lblSWJGDM.Controls.Add(this.lblDDOWN);
            this.lblSWJGDM.Controls.Add(this.lblDTop);
            this.lblSWJGDM.Controls.Add(this.lblDRight);
            this.lblSWJGDM.Controls.Add(this.lblDleft);
            this.lblSWJGDM.Controls.Add(this.lblMRight);
            this.lblSWJGDM.Controls.Add(this.lblMLeft);
            this.lblSWJGDM.Controls.Add(this.lblMTop);
            this.lblSWJGDM.Controls.Add(this.lblMDown);
            this.lblSWJGDM.Controls.Add(this.lblTRight);
            this.lblSWJGDM.Controls.Add(this.lblTLeft);
            this.lblSWJGDM.Controls.Add(this.panelTMiddle);
            this.lblSWJGDM.Location = new System.Drawing.Point(3, 42);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(898, 580);
            this.lblSWJGDM.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.label6.Location = new System.Drawing.Point(-1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(898, 1);
            this.label6.TabIndex = 35;
            // 
            // lblMC
            // 
            this.lblMC.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.销售不动产统一发票自开g;
            this.lblMC.Controls.Add(this.lbltnmj);
            this.lblMC.Controls.Add(this.lbljzmj);
            this.lblMC.Controls.Add(this.label11);
            this.lblMC.Controls.Add(this.label10);
            this.lblMC.Controls.Add(this.label9);
            this.lblMC.Controls.Add(this.label4);
            this.lblMC.Controls.Add(this.label3);
            this.lblMC.Controls.Add(this.label2);
            this.lblMC.Controls.Add(this.lsvPm);
            this.lblMC.Controls.Add(this.lblfprq);
            this.lblMC.Controls.Add(this.lblKPR);
            this.lblMC.Controls.Add(this.lblSwjg);
            this.lblMC.Controls.Add(this.lblSwjgmc);
            this.lblMC.Controls.Add(this.lblBZ);
            this.lblMC.Controls.Add(this.lblHJJE);
            this.lblMC.Controls.Add(this.lblHJDX);
            this.lblMC.Controls.Add(this.lblSKFHM);
            this.lblMC.Controls.Add(this.lblSKFZJLX);
            this.lblMC.Controls.Add(this.lblFKFHM);
            this.lblMC.Controls.Add(this.lblFPFZJLX);
            this.lblMC.Controls.Add(this.lblFPHM);
            this.lblMC.Controls.Add(this.lblFPDM);
            this.lblMC.Controls.Add(this.lblSKFMC);
            this.lblMC.Controls.Add(this.lblFKFMC);
            this.lblMC.Controls.Add(this.lblMM);
            this.lblMC.Controls.Add(this.lblJQHM);
            this.lblMC.Controls.Add(this.lblJDHM);
            this.lblMC.Controls.Add(this.lblJDDM);
            this.lblMC.Location = new System.Drawing.Point(13, 43);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(770, 496);
            this.lblMC.TabIndex = 34;
            // 
            // lbltnmj
            // 
            this.lbltnmj.AutoSize = true;
            this.lbltnmj.BackColor = System.Drawing.Color.White;
            this.lbltnmj.Location = new System.Drawing.Point(415, 241);
            this.lbltnmj.Name = "lbltnmj";
            this.lbltnmj.Size = new System.Drawing.Size(17, 12);
            this.lbltnmj.TabIndex = 62;
            this.lbltnmj.Text = "●";
            // 
            // lbljzmj
            // 
            this.lbljzmj.AutoSize = true;
            this.lbljzmj.BackColor = System.Drawing.Color.White;
            this.lbljzmj.Location = new System.Drawing.Point(415, 229);
            this.lbljzmj.Name = "lbljzmj";
            this.lbljzmj.Size = new System.Drawing.Size(17, 12);
            this.lbljzmj.TabIndex = 61;
            this.lbljzmj.Text = "●";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(159, 142, 134);
            this.label11.Location = new System.Drawing.Point(448, 271);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 111);
            this.label11.TabIndex = 38;
            this.label11.Text = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(159, 142, 134);
            this.label10.Location = new System.Drawing.Point(571, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 37;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(159, 142, 134);
            this.label9.Location = new System.Drawing.Point(489, 270);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 36;
            this.label9.Text = "label9";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(196, 188, 186);
            this.label4.Location = new System.Drawing.Point(352, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 111);
            this.label4.TabIndex = 35;
            this.label4.Text = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(118, 104, 101);
            this.label3.Location = new System.Drawing.Point(267, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 111);
            this.label3.TabIndex = 34;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(118, 104, 101);
            this.label2.Location = new System.Drawing.Point(134, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 111);
            this.label2.TabIndex = 33;
            this.label2.Text = "label2";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(65, 282);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(642, 96);
            this.lsvPm.TabIndex = 60;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 133;
            // 
            // columnHeader2
            // 
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 94;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 92;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 66;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 74;
            // 
            // columnHeader7
            // 
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 105;
            // 
            // lblfprq
            // 
            this.lblfprq.AutoSize = true;
            this.lblfprq.BackColor = System.Drawing.Color.White;
            this.lblfprq.Location = new System.Drawing.Point(121, 54);
            this.lblfprq.Name = "lblfprq";
            this.lblfprq.Size = new System.Drawing.Size(11, 12);
            this.lblfprq.TabIndex = 25;
            this.lblfprq.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(109, 475);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 24;
            this.lblKPR.Text = "*";
            // 
            // lblSwjg
            // 
            this.lblSwjg.AutoSize = true;
            this.lblSwjg.BackColor = System.Drawing.Color.White;
            this.lblSwjg.Location = new System.Drawing.Point(526, 447);
            this.lblSwjg.Name = "lblSwjg";
            this.lblSwjg.Size = new System.Drawing.Size(11, 12);
            this.lblSwjg.TabIndex = 23;
            this.lblSwjg.Text = "*";
            // 
            // lblSwjgmc
            // 
            this.lblSwjgmc.AutoSize = true;
            this.lblSwjgmc.BackColor = System.Drawing.Color.White;
            this.lblSwjgmc.Location = new System.Drawing.Point(526, 415);
            this.lblSwjgmc.Name = "lblSwjgmc";
            this.lblSwjgmc.Size = new System.Drawing.Size(11, 12);
            this.lblSwjgmc.TabIndex = 22;
            this.lblSwjgmc.Text = "*";
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(102, 414);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(324, 53);
            this.lblBZ.TabIndex = 21;
            this.lblBZ.Text = "*";
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(517, 387);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(11, 12);
            this.lblHJJE.TabIndex = 20;
            this.lblHJJE.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(175, 386);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 19;
            this.lblHJDX.Text = "*";
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(467, 206);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblSKFHM.TabIndex = 11;
            this.lblSKFHM.Text = "*";
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(467, 189);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblSKFZJLX.TabIndex = 10;
            this.lblSKFZJLX.Text = "*";
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(467, 158);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblFKFHM.TabIndex = 9;
            this.lblFKFHM.Text = "*";
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(467, 142);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblFPFZJLX.TabIndex = 8;
            this.lblFPFZJLX.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(583, 53);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 7;
            this.lblFPHM.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(583, 36);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 6;
            this.lblFPDM.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(164, 197);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 5;
            this.lblSKFMC.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(164, 153);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 4;
            this.lblFKFMC.Text = "*";
            // 
            // lblMM
            // 
            this.lblMM.BackColor = System.Drawing.Color.White;
            this.lblMM.Location = new System.Drawing.Point(383, 79);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(324, 43);
            this.lblMM.TabIndex = 3;
            this.lblMM.Text = "*";
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(163, 112);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(11, 12);
            this.lblJQHM.TabIndex = 2;
            this.lblJQHM.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(163, 97);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(163, 80);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 0;
            this.lblJDDM.Text = "*";
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Image = global::UserControlBdxsbdctyfp.Properties.Resources.tt_bg_05;
            this.lblTRight.Location = new System.Drawing.Point(883, 7);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 26;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Image = global::UserControlBdxsbdctyfp.Properties.Resources.tt_bg_01;
            this.lblTLeft.Location = new System.Drawing.Point(10, 7);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 25;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.tt_bg_03;
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Location = new System.Drawing.Point(17, 7);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(280, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 174;
            this.label8.Text = "发票号码";
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(618, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 171;
            this.cboFPLX.Visible = false;
            this.cboFPLX.SelectedIndexChanged += new System.EventHandler(this.cboFPLX_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(20, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 173;
            this.label7.Text = "发票代码";
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(518, 9);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 172;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(339, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(157, 20);
            this.cboKphm.TabIndex = 170;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(79, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 169;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.bg_dhl;
            this.panelTitle.Controls.Add(this.lblPrintPage);
            this.panelTitle.Controls.Add(this.pictureBoxPrintPage);
            this.panelTitle.Controls.Add(this.lblSave);
            this.panelTitle.Controls.Add(this.pictureBox2);
            this.panelTitle.Controls.Add(this.labelSave);
            this.panelTitle.Controls.Add(this.pictureBoxSave);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Location = new System.Drawing.Point(0, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(901, 31);
            this.panelTitle.TabIndex = 32;
            // 
            // lblPrintPage
            // 
            this.lblPrintPage.AutoSize = true;
            this.lblPrintPage.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintPage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrintPage.Location = new System.Drawing.Point(280, 12);
            this.lblPrintPage.Name = "lblPrintPage";
            this.lblPrintPage.Size = new System.Drawing.Size(53, 12);
            this.lblPrintPage.TabIndex = 23;
            this.lblPrintPage.Text = "页面设置";
            this.lblPrintPage.Visible = false;
            this.lblPrintPage.Click += new System.EventHandler(this.lblPrintPage_Click);
            // 
            // pictureBoxPrintPage
            // 
            this.pictureBoxPrintPage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrintPage.Image = global::UserControlBdxsbdctyfp.Properties.Resources.print_page;
            this.pictureBoxPrintPage.Location = new System.Drawing.Point(250, 2);
            this.pictureBoxPrintPage.Name = "pictureBoxPrintPage";
            this.pictureBoxPrintPage.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrintPage.TabIndex = 22;
            this.pictureBoxPrintPage.TabStop = false;
            this.pictureBoxPrintPage.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSave.Location = new System.Drawing.Point(68, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(29, 12);
            this.lblSave.TabIndex = 21;
            this.lblSave.Text = "查看";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(40, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // labelSave
            // 
            this.labelSave.AutoSize = true;
            this.labelSave.BackColor = System.Drawing.Color.Transparent;
            this.labelSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelSave.Location = new System.Drawing.Point(160, 10);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(53, 12);
            this.labelSave.TabIndex = 4;
            this.labelSave.Text = "补打发票";
            this.labelSave.Click += new System.EventHandler(this.labelSave_Click);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.print;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(129, 2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlBdxsbdctyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.lblSWJGDM);
            this.Name = "UserControlBdxsbdctyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdxsbdctyfp_Load);
            this.lblSWJGDM.ResumeLayout(false);
            this.lblMC.ResumeLayout(false);
            this.lblMC.PerformLayout();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblDDOWN;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label lblDRight;
        private System.Windows.Forms.Label lblDleft;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Label lblMLeft;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblMDown;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label labelSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel lblSWJGDM;
        private System.Windows.Forms.Panel lblMC;
        private System.Windows.Forms.Label lblfprq;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblSwjg;
        private System.Windows.Forms.Label lblSwjgmc;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblPrintPage;
        private System.Windows.Forms.PictureBox pictureBoxPrintPage;
        private System.Windows.Forms.Label lbltnmj;
        private System.Windows.Forms.Label lbljzmj;
    }
}
