/*
 * Modal picker over the tb_kpy table in the public ds_name, which the caller fills. OK or a
 * double-click copies the selected row's code and name into the public fields and closes. Cancel
 * closes and leaves them empty.
 */
using System;
using System.Windows.Forms;

namespace Brivonor.Bussiness.CA
{
    public partial class FormKpySelect : DevComponents.DotNetBar.Office2007Form
    {
        public string is_selected_ccode = "";
        public string is_selected_cname = "";


        public FormKpySelect()
        {
            InitializeComponent();
        }


        private void FormKpySelect_Load(object sender, EventArgs e)
        {


        }

        private void dgv_list_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the OK logic so both paths set the same fields.
            cb_ok.PerformClick();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // With no row selected the form stays open.
            if (dgv_list.SelectedRows.Count < 1) return;
            // Cell 0 is the code column and cell 1 is the name column, following the grid's column
            // order.
            is_selected_ccode = dgv_list.SelectedRows[0].Cells[0].Value.ToString();
            is_selected_cname = dgv_list.SelectedRows[0].Cells[1].Value.ToString();
            this.Close();
        }
    }
}
