namespace Mars.BusiForms
{
    partial class UserControlFphdff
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboKpy = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lsvFphdff = new System.Windows.Forms.ListView();
            this.id1 = new System.Windows.Forms.ColumnHeader();
            this.lglsh1 = new System.Windows.Forms.ColumnHeader();
            this.fpzlbm1 = new System.Windows.Forms.ColumnHeader();
            this.ccode1 = new System.Windows.Forms.ColumnHeader();
            this.fpmc1 = new System.Windows.Forms.ColumnHeader();
            this.cname1 = new System.Windows.Forms.ColumnHeader();
            this.fpdm1 = new System.Windows.Forms.ColumnHeader();
            this.fpqh1 = new System.Windows.Forms.ColumnHeader();
            this.fpzh1 = new System.Windows.Forms.ColumnHeader();
            this.zjsyh1 = new System.Windows.Forms.ColumnHeader();
            this.cmsFpff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.分配ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtccode = new System.Windows.Forms.TextBox();
            this.txtfpdm = new System.Windows.Forms.TextBox();
            this.txtfpqh = new System.Windows.Forms.TextBox();
            this.lsvFphdqk = new System.Windows.Forms.ListView();
            this.id2 = new System.Windows.Forms.ColumnHeader();
            this.lglsh2 = new System.Windows.Forms.ColumnHeader();
            this.fpzlbm2 = new System.Windows.Forms.ColumnHeader();
            this.ccode2 = new System.Windows.Forms.ColumnHeader();
            this.fpmc2 = new System.Windows.Forms.ColumnHeader();
            this.cname2 = new System.Windows.Forms.ColumnHeader();
            this.fpdm2 = new System.Windows.Forms.ColumnHeader();
            this.fpqh2 = new System.Windows.Forms.ColumnHeader();
            this.fpzh2 = new System.Windows.Forms.ColumnHeader();
            this.zjsyh2 = new System.Windows.Forms.ColumnHeader();
            this.cmsFphd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.退票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfpzh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboFpzl = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxDown = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.labelDelete = new System.Windows.Forms.Label();
            this.pictureBoxDelete = new System.Windows.Forms.PictureBox();
            this.labelInsert = new System.Windows.Forms.Label();
            this.pictureBoxInsert = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmsFpff.SuspendLayout();
            this.cmsFphd.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cboKpy
            // 
            this.cboKpy.FormattingEnabled = true;
            this.cboKpy.Location = new System.Drawing.Point(206, 83);
            this.cboKpy.Name = "cboKpy";
            this.cboKpy.Size = new System.Drawing.Size(85, 20);
            this.cboKpy.TabIndex = 18;
            this.cboKpy.SelectedIndexChanged += new System.EventHandler(this.cboKpy_SelectedIndexChanged);
            this.cboKpy.Click += new System.EventHandler(this.cboKpy_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(207, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "请选择开票员";
            // 
            // lsvFphdff
            // 
            this.lsvFphdff.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id1,
            this.lglsh1,
            this.fpzlbm1,
            this.ccode1,
            this.fpmc1,
            this.cname1,
            this.fpdm1,
            this.fpqh1,
            this.fpzh1,
            this.zjsyh1});
            this.lsvFphdff.ContextMenuStrip = this.cmsFpff;
            this.lsvFphdff.FullRowSelect = true;
            this.lsvFphdff.GridLines = true;
            this.lsvFphdff.Location = new System.Drawing.Point(9, 18);
            this.lsvFphdff.MultiSelect = false;
            this.lsvFphdff.Name = "lsvFphdff";
            this.lsvFphdff.Size = new System.Drawing.Size(800, 173);
            this.lsvFphdff.TabIndex = 22;
            this.lsvFphdff.UseCompatibleStateImageBehavior = false;
            this.lsvFphdff.View = System.Windows.Forms.View.Details;
            this.lsvFphdff.SelectedIndexChanged += new System.EventHandler(this.lsvFphdff_SelectedIndexChanged);
            // 
            // id1
            // 
            this.id1.Text = "ID";
            this.id1.Width = 0;
            // 
            // lglsh1
            // 
            this.lglsh1.Text = "领购流水号";
            this.lglsh1.Width = 0;
            // 
            // fpzlbm1
            // 
            this.fpzlbm1.Text = "票种";
            this.fpzlbm1.Width = 0;
            // 
            // ccode1
            // 
            this.ccode1.Text = "开票员编码";
            this.ccode1.Width = 0;
            // 
            // fpmc1
            // 
            this.fpmc1.Text = "发票名称";
            this.fpmc1.Width = 180;
            // 
            // cname1
            // 
            this.cname1.Text = "开票员名称";
            this.cname1.Width = 120;
            // 
            // fpdm1
            // 
            this.fpdm1.Text = "发票代码";
            this.fpdm1.Width = 130;
            // 
            // fpqh1
            // 
            this.fpqh1.Text = "发票起号";
            this.fpqh1.Width = 120;
            // 
            // fpzh1
            // 
            this.fpzh1.Text = "发票止号";
            this.fpzh1.Width = 120;
            // 
            // zjsyh1
            // 
            this.zjsyh1.Text = "最近使用号";
            this.zjsyh1.Width = 120;
            // 
            // cmsFpff
            // 
            this.cmsFpff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分配ToolStripMenuItem});
            this.cmsFpff.Name = "cmsFpff";
            this.cmsFpff.Size = new System.Drawing.Size(95, 26);
            // 
            // 分配ToolStripMenuItem
            // 
            this.分配ToolStripMenuItem.Name = "分配ToolStripMenuItem";
            this.分配ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.分配ToolStripMenuItem.Text = "分配";
            this.分配ToolStripMenuItem.Click += new System.EventHandler(this.分配ToolStripMenuItem_Click);
            // 
            // txtccode
            // 
            this.txtccode.Enabled = false;
            this.txtccode.Location = new System.Drawing.Point(304, 83);
            this.txtccode.Name = "txtccode";
            this.txtccode.Size = new System.Drawing.Size(113, 21);
            this.txtccode.TabIndex = 23;
            // 
            // txtfpdm
            // 
            this.txtfpdm.Enabled = false;
            this.txtfpdm.Location = new System.Drawing.Point(430, 83);
            this.txtfpdm.Name = "txtfpdm";
            this.txtfpdm.Size = new System.Drawing.Size(103, 21);
            this.txtfpdm.TabIndex = 24;
            // 
            // txtfpqh
            // 
            this.txtfpqh.Location = new System.Drawing.Point(545, 83);
            this.txtfpqh.Name = "txtfpqh";
            this.txtfpqh.Size = new System.Drawing.Size(102, 21);
            this.txtfpqh.TabIndex = 25;
            this.txtfpqh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // lsvFphdqk
            // 
            this.lsvFphdqk.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id2,
            this.lglsh2,
            this.fpzlbm2,
            this.ccode2,
            this.fpmc2,
            this.cname2,
            this.fpdm2,
            this.fpqh2,
            this.fpzh2,
            this.zjsyh2});
            this.lsvFphdqk.FullRowSelect = true;
            this.lsvFphdqk.GridLines = true;
            this.lsvFphdqk.Location = new System.Drawing.Point(9, 18);
            this.lsvFphdqk.MultiSelect = false;
            this.lsvFphdqk.Name = "lsvFphdqk";
            this.lsvFphdqk.Size = new System.Drawing.Size(800, 190);
            this.lsvFphdqk.TabIndex = 26;
            this.lsvFphdqk.UseCompatibleStateImageBehavior = false;
            this.lsvFphdqk.View = System.Windows.Forms.View.Details;
            this.lsvFphdqk.SelectedIndexChanged += new System.EventHandler(this.lsvFphdqk_SelectedIndexChanged);
            // 
            // id2
            // 
            this.id2.Text = "ID";
            this.id2.Width = 0;
            // 
            // lglsh2
            // 
            this.lglsh2.Text = "领购流水号";
            this.lglsh2.Width = 0;
            // 
            // fpzlbm2
            // 
            this.fpzlbm2.Text = "票种";
            this.fpzlbm2.Width = 0;
            // 
            // ccode2
            // 
            this.ccode2.Text = "开票员编码";
            this.ccode2.Width = 0;
            // 
            // fpmc2
            // 
            this.fpmc2.Text = "发票名称";
            this.fpmc2.Width = 180;
            // 
            // cname2
            // 
            this.cname2.Text = "开票员名称";
            this.cname2.Width = 120;
            // 
            // fpdm2
            // 
            this.fpdm2.Text = "发票代码";
            this.fpdm2.Width = 130;
            // 
            // fpqh2
            // 
            this.fpqh2.Text = "发票起号";
            this.fpqh2.Width = 120;
            // 
            // fpzh2
            // 
            this.fpzh2.Text = "发票止号";
            this.fpzh2.Width = 120;
            // 
            // zjsyh2
            // 
            this.zjsyh2.Text = "最近使用号";
            this.zjsyh2.Width = 120;
            // 
            // cmsFphd
            // 
            this.cmsFphd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退票ToolStripMenuItem});
            this.cmsFphd.Name = "cmsFphd";
            this.cmsFphd.Size = new System.Drawing.Size(95, 26);
            // 
            // 退票ToolStripMenuItem
            // 
            this.退票ToolStripMenuItem.Name = "退票ToolStripMenuItem";
            this.退票ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.退票ToolStripMenuItem.Text = "退票";
            this.退票ToolStripMenuItem.Click += new System.EventHandler(this.退票ToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(309, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "开票员编号";
            // 
            // txtfpzh
            // 
            this.txtfpzh.Location = new System.Drawing.Point(660, 83);
            this.txtfpzh.Name = "txtfpzh";
            this.txtfpzh.Size = new System.Drawing.Size(101, 21);
            this.txtfpzh.TabIndex = 29;
            this.txtfpzh.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.txtfpzh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "发票代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(547, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "发票起号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(667, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 32;
            this.label5.Text = "发票止号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lsvFphdff);
            this.groupBox1.Location = new System.Drawing.Point(21, 123);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 205);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "票仓";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lsvFphdqk);
            this.groupBox2.Location = new System.Drawing.Point(21, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(818, 214);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "开票员已拥有的发票号段";
            // 
            // cboFpzl
            // 
            this.cboFpzl.FormattingEnabled = true;
            this.cboFpzl.Location = new System.Drawing.Point(30, 83);
            this.cboFpzl.Name = "cboFpzl";
            this.cboFpzl.Size = new System.Drawing.Size(161, 20);
            this.cboFpzl.TabIndex = 35;
            this.cboFpzl.SelectedIndexChanged += new System.EventHandler(this.cboFpzl_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "请选择发票种类";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::UserControlFphdff.Properties.Resources.bg_dhl;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBoxDown);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.labelDelete);
            this.panel1.Controls.Add(this.pictureBoxDelete);
            this.panel1.Controls.Add(this.labelInsert);
            this.panel1.Controls.Add(this.pictureBoxInsert);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 31);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlFphdff.Properties.Resources.down;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(421, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 18);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(445, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "刷新";
            this.label7.Visible = false;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // pictureBoxDown
            // 
            this.pictureBoxDown.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDown.BackgroundImage = global::UserControlFphdff.Properties.Resources.down;
            this.pictureBoxDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDown.Location = new System.Drawing.Point(123, 5);
            this.pictureBoxDown.Name = "pictureBoxDown";
            this.pictureBoxDown.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxDown.TabIndex = 18;
            this.pictureBoxDown.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(147, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 12);
            this.label40.TabIndex = 17;
            this.label40.Text = "下载服务器端数据";
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // labelDelete
            // 
            this.labelDelete.AutoSize = true;
            this.labelDelete.BackColor = System.Drawing.Color.Transparent;
            this.labelDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDelete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDelete.Location = new System.Drawing.Point(376, 11);
            this.labelDelete.Name = "labelDelete";
            this.labelDelete.Size = new System.Drawing.Size(29, 12);
            this.labelDelete.TabIndex = 7;
            this.labelDelete.Text = "退票";
            this.labelDelete.Visible = false;
            this.labelDelete.Click += new System.EventHandler(this.labelDelete_Click);
            // 
            // pictureBoxDelete
            // 
            this.pictureBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDelete.BackgroundImage = global::UserControlFphdff.Properties.Resources.kpy_sc;
            this.pictureBoxDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDelete.Location = new System.Drawing.Point(349, 1);
            this.pictureBoxDelete.Name = "pictureBoxDelete";
            this.pictureBoxDelete.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDelete.TabIndex = 6;
            this.pictureBoxDelete.TabStop = false;
            this.pictureBoxDelete.Visible = false;
            // 
            // labelInsert
            // 
            this.labelInsert.AutoSize = true;
            this.labelInsert.BackColor = System.Drawing.Color.Transparent;
            this.labelInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInsert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelInsert.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelInsert.Location = new System.Drawing.Point(67, 10);
            this.labelInsert.Name = "labelInsert";
            this.labelInsert.Size = new System.Drawing.Size(29, 12);
            this.labelInsert.TabIndex = 2;
            this.labelInsert.Text = "分配";
            this.labelInsert.Click += new System.EventHandler(this.labelInsert_Click);
            // 
            // pictureBoxInsert
            // 
            this.pictureBoxInsert.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInsert.BackgroundImage = global::UserControlFphdff.Properties.Resources.kpy_xz;
            this.pictureBoxInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInsert.Location = new System.Drawing.Point(40, 0);
            this.pictureBoxInsert.Name = "pictureBoxInsert";
            this.pictureBoxInsert.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxInsert.TabIndex = 1;
            this.pictureBoxInsert.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlFphdff.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlFphdff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(233)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.cboFpzl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboKpy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtfpdm);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtccode);
            this.Controls.Add(this.txtfpqh);
            this.Controls.Add(this.txtfpzh);
            this.Name = "UserControlFphdff";
            this.Size = new System.Drawing.Size(921, 651);
            this.Load += new System.EventHandler(this.UserControlFphdff_Load);
            this.cmsFpff.ResumeLayout(false);
            this.cmsFphd.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelDelete;
        private System.Windows.Forms.PictureBox pictureBoxDelete;
        private System.Windows.Forms.Label labelInsert;
        private System.Windows.Forms.PictureBox pictureBoxInsert;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cboKpy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lsvFphdff;
        private System.Windows.Forms.ColumnHeader fpdm1;
        private System.Windows.Forms.ColumnHeader fpqh1;
        private System.Windows.Forms.ColumnHeader fpzh1;
        private System.Windows.Forms.TextBox txtccode;
        private System.Windows.Forms.TextBox txtfpdm;
        private System.Windows.Forms.TextBox txtfpqh;
        private System.Windows.Forms.ListView lsvFphdqk;
        private System.Windows.Forms.ColumnHeader fpdm2;
        private System.Windows.Forms.ColumnHeader fpqh2;
        private System.Windows.Forms.ColumnHeader fpzh2;
        private System.Windows.Forms.ColumnHeader zjsyh2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtfpzh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader fpzlbm1;
        private System.Windows.Forms.ColumnHeader lglsh2;
        private System.Windows.Forms.ColumnHeader fpzlbm2;
        private System.Windows.Forms.ColumnHeader id2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cboFpzl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip cmsFphd;
        private System.Windows.Forms.ToolStripMenuItem 退票ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsFpff;
        private System.Windows.Forms.ToolStripMenuItem 分配ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxDown;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ColumnHeader lglsh1;
        private System.Windows.Forms.ColumnHeader fpmc1;
        private System.Windows.Forms.ColumnHeader ccode1;
        private System.Windows.Forms.ColumnHeader cname1;
        private System.Windows.Forms.ColumnHeader id1;
        private System.Windows.Forms.ColumnHeader ccode2;
        private System.Windows.Forms.ColumnHeader cname2;
        private System.Windows.Forms.ColumnHeader fpmc2;
        private System.Windows.Forms.ColumnHeader zjsyh1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
