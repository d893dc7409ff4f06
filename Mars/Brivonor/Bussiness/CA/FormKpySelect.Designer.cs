namespace Brivonor.Bussiness.CA
{
    partial class FormKpySelect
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_list = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ccodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_name = new System.Data.DataSet();
            this.tb_kpy = new System.Data.DataTable();
            this.ccode = new System.Data.DataColumn();
            this.cname = new System.Data.DataColumn();
            this.cb_no = new DevComponents.DotNetBar.ButtonX();
            this.cb_ok = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_kpy)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_list
            // 
            this.dgv_list.AllowUserToAddRows = false;
            this.dgv_list.AllowUserToDeleteRows = false;
            this.dgv_list.AllowUserToOrderColumns = true;
            this.dgv_list.AutoGenerateColumns = false;
            this.dgv_list.CausesValidation = false;
            this.dgv_list.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_list.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ccodeDataGridViewTextBoxColumn,
            this.cnameDataGridViewTextBoxColumn});
            this.dgv_list.DataMember = "tb_kpy";
            this.dgv_list.DataSource = this.ds_name;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_list.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_list.Location = new System.Drawing.Point(2, 3);
            this.dgv_list.MultiSelect = false;
            this.dgv_list.Name = "dgv_list";
            this.dgv_list.ReadOnly = true;
            this.dgv_list.RowHeadersVisible = false;
            this.dgv_list.RowTemplate.Height = 23;
            this.dgv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_list.Size = new System.Drawing.Size(204, 288);
            this.dgv_list.TabIndex = 3;
            this.dgv_list.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_list_CellDoubleClick);
            // 
            // ccodeDataGridViewTextBoxColumn
            // 
            this.ccodeDataGridViewTextBoxColumn.DataPropertyName = "ccode";
            this.ccodeDataGridViewTextBoxColumn.HeaderText = "代码";
            this.ccodeDataGridViewTextBoxColumn.Name = "ccodeDataGridViewTextBoxColumn";
            this.ccodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cnameDataGridViewTextBoxColumn
            // 
            this.cnameDataGridViewTextBoxColumn.DataPropertyName = "cname";
            this.cnameDataGridViewTextBoxColumn.HeaderText = "开票员";
            this.cnameDataGridViewTextBoxColumn.Name = "cnameDataGridViewTextBoxColumn";
            this.cnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ds_name
            // 
            this.ds_name.DataSetName = "ds_data";
            this.ds_name.Tables.AddRange(new System.Data.DataTable[] {
            this.tb_kpy});
            // 
            // tb_kpy
            // 
            this.tb_kpy.Columns.AddRange(new System.Data.DataColumn[] {
            this.ccode,
            this.cname});
            this.tb_kpy.TableName = "tb_kpy";
            // 
            // ccode
            // 
            this.ccode.Caption = "开票员代码";
            this.ccode.ColumnName = "ccode";
            this.ccode.ReadOnly = true;
            // 
            // cname
            // 
            this.cname.Caption = "开票员名称";
            this.cname.ColumnName = "cname";
            this.cname.ReadOnly = true;
            // 
            // cb_no
            // 
            this.cb_no.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cb_no.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.cb_no.Location = new System.Drawing.Point(121, 305);
            this.cb_no.Name = "cb_no";
            this.cb_no.Size = new System.Drawing.Size(74, 25);
            this.cb_no.TabIndex = 4;
            this.cb_no.Text = "取消";
            this.cb_no.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cb_ok
            // 
            this.cb_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cb_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.cb_ok.Location = new System.Drawing.Point(12, 305);
            this.cb_ok.Name = "cb_ok";
            this.cb_ok.Size = new System.Drawing.Size(75, 23);
            this.cb_ok.TabIndex = 5;
            this.cb_ok.Text = "确定";
            this.cb_ok.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // FormKpySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(207, 340);
            this.Controls.Add(this.cb_ok);
            this.Controls.Add(this.cb_no);
            this.Controls.Add(this.dgv_list);
            this.Name = "FormKpySelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择一个开票员账号进行绑定";
            this.Load += new System.EventHandler(this.FormKpySelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_kpy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable tb_kpy;
        private System.Data.DataColumn cname;
        public System.Data.DataSet ds_name;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_list;
        private System.Data.DataColumn ccode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnameDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.ButtonX cb_no;
        private DevComponents.DotNetBar.ButtonX cb_ok;
    }
}
