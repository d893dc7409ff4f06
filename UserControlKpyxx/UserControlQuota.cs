using System;
using System.Data;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Mars.Business.BIZ;

namespace Mars.BusiForms
{
    /// <summary>
    /// 为一个开票员分配某发票种类额度的界面（UserControlKpyxx 的右键菜单打开）：选发票种类，显示
    /// 现有额度，确定后经服务器设置（bussid，参数 as_ccode、as_fpzlbm 及各额度），再以其应答更新
    /// 本地的额度表。
    /// </summary>
    public abstract class UserControlQuota : UserControl
    {
        protected ClassUserInfo selfInfo;
        protected string ccode;
        protected KpyxxBIZ bll = new KpyxxBIZ();
        private string bussid;
        private string[] names;
        private ComboBox cboFpzl = new ComboBox();
        private TextBox[] txts;

        /// <param name="fields">每项额度的标签与参数名，依次成对</param>
        protected UserControlQuota(ClassUserInfo f, string ccode, string cname, string bussid, params string[] fields)
        {
            selfInfo = f;
            this.ccode = ccode;
            this.bussid = bussid;
            // Fields alternate label and parameter name, so an odd count drops the last entry. For
            // example, five fields give two quota rows.
            names = new string[fields.Length / 2];
            txts = new TextBox[names.Length];
            Controls.Add(new Label { Text = "开票员：" + cname + "（" + ccode + "）", Left = 10, Top = 12, AutoSize = true });
            Controls.Add(new Label { Text = "发票种类：", Left = 10, Top = 42, AutoSize = true });
            cboFpzl.SetBounds(130, 38, 200, 20);
            cboFpzl.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(cboFpzl);
            for (int i = 0; i < names.Length; i++)
            {
                // Each parameter name must start with three characters such as "as_", because
                // ShowCurrent strips them to find the column. For example, "as_xe" reads column
                // "xe".
                names[i] = fields[2 * i + 1];
                Controls.Add(new Label { Text = fields[2 * i], Left = 10, Top = 72 + 30 * i, AutoSize = true });
                txts[i] = new TextBox();
                txts[i].SetBounds(130, 68 + 30 * i, 200, 20);
                Controls.Add(txts[i]);
            }
            Button btnOk = new Button { Text = "确定", Left = 130, Top = 68 + 30 * names.Length, Width = 80 };
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Size = new System.Drawing.Size(360, 110 + 30 * names.Length);
            cboFpzl.DataSource = new InvoiceRangeBIZ().SelectFpzl(f.Nsrbm);
            cboFpzl.DisplayMember = "fpjc";
            cboFpzl.ValueMember = "fpzlbm";
            // The handler is attached only after binding is complete. The explicit call below
            // fills the boxes for the first item, and it runs Current() before any derived
            // constructor body.
            cboFpzl.SelectedIndexChanged += (s, e) => ShowCurrent();
            ShowCurrent();
        }

        /// <summary>
        /// 开票员现有的各项额度，各行 fpzlbm 及与参数名（去掉 as_）同名的列。
        /// </summary>
        protected abstract DataTable Current();

        private void ShowCurrent()
        {
            if (cboFpzl.SelectedValue == null)
                return;
            // Single quotes are doubled for the Select filter, so a'b becomes 'a''b'. Only the
            // first matching row is used, and with none the boxes are cleared.
            DataRow[] rows = Current().Select("fpzlbm = '" + cboFpzl.SelectedValue.ToString().Replace("'", "''") + "'");
            for (int i = 0; i < names.Length; i++)
                txts[i].Text = rows.Length > 0 ? rows[0][names[i].Substring(3)].ToString() : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboFpzl.SelectedValue == null)
                {
                    MessageBox.Show("请选择发票种类！");
                    return;
                }
                BussStruct sendBuss = new BussStruct();
                sendBuss.bussid = bussid;
                // Two fixed pairs come first, then one per quota, so two quotas give four rows.
                sendBuss.data = new string[names.Length + 2][];
                sendBuss.data[0] = new[] { "as_ccode", ccode };
                sendBuss.data[1] = new[] { "as_fpzlbm", cboFpzl.SelectedValue.ToString() };
                for (int i = 0; i < names.Length; i++)
                    sendBuss.data[i + 2] = new[] { names[i], txts[i].Text.Trim() };
                sendBuss.datacol = new string[sendBuss.data.Length][];
                for (int i = 0; i < sendBuss.data.Length; i++)
                    sendBuss.datacol[i] = new[] { sendBuss.data[i][0] };
                BussStruct r = new BussSend(ref selfInfo).MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                              "正在进行服务器操作，请稍后……", ref sendBuss);
                if (r.retmsg != "ok")
                {
                    MessageBox.Show("分配失败：" + BussSend.GetErrorMsgTxt(r.retmsg));
                    return;
                }
                // Refresh and the success message happen only when the local update returns more
                // than -1. Otherwise nothing is shown.
                if (bll.DownServerData_HCQX(r.data, selfInfo.Nsrbm) > -1)
                {
                    ShowCurrent();
                    MessageBox.Show("分配成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n" + ex.Message);
            }
        }
    }
}
