using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// Red-letter of an invoice (type 50) that is not in this program's records, opened by
    /// 冲红系统外票 of UserControlCHJCKDLYfp and UserControlCHGJHYYCBDLfp: the user keys in the
    /// original's code, number, payer, item and amount; the negative invoice goes out with 11634
    /// and is kept locally (ZfChBIZ.ChXtwfp).
    /// </summary>
    public class UserControlKJXtwfp : UserControl
    {
        private readonly string HYMC;
        private readonly ZfChBIZ chbiz = new ZfChBIZ();
        private readonly ClassUserInfo selfInfo;
        private readonly string fpzlbm = "50";
        private TextBox txtYFPDM, txtYFPHM, txtFKFMC, txtXMMC, txtJE, txthm;
        private ComboBox cboFPDM;
        private Button btnSave;

        /// <summary>
        /// Only derived controls can create this one. hymc ends up in EXTPROP3 of the saved
        /// invoice.
        /// </summary>
        protected UserControlKJXtwfp(ClassUserInfo f, string hymc)
        {
            selfInfo = f;
            HYMC = hymc;
            Name = GetType().Name;
            Size = new Size(420, 260);
            string[] names = { "原发票代码", "原发票号码", "付款方名称", "项目", "原发票金额", "冲红发票代码", "冲红发票号码" };
            // The boxes must stay in the same order as names. Row i puts its label and box 28 px
            // below row i-1.
            Control[] boxes = { txtYFPDM = new TextBox(), txtYFPHM = new TextBox(), txtFKFMC = new TextBox(), txtXMMC = new TextBox(),
                txtJE = new TextBox(), cboFPDM = new ComboBox(), txthm = new TextBox() };
            for (int i = 0; i < names.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Location = new Point(10, 12 + i * 28), AutoSize = true });
                boxes[i].Location = new Point(110, 8 + i * 28);
                boxes[i].Width = 280;
                Controls.Add(boxes[i]);
            }
            cboFPDM.DropDownStyle = ComboBoxStyle.DropDownList;
            // Picking another code fetches the next red-letter number for that code into txthm.
            cboFPDM.SelectedIndexChanged += (s, e) => txthm.Text = chbiz.select_CHFPHM(selfInfo.Kpy_ccode, cboFPDM.Text);
            btnSave = new Button { Text = "冲红", Location = new Point(110, 12 + names.Length * 28) };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            ArrayList fpdms = WlfpBIZ.LoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, "");
            if (fpdms != null)
            {
                foreach (object fpdm in fpdms)
                    WlfpBIZ.AddFPDM(fpdm.ToString(), cboFPDM);
                // Moving from no selection to index 0 raises SelectedIndexChanged, which fills
                // txthm.
                cboFPDM.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal je;
            // The checks run in order and the first failure ends the click. YZ_FPGS and YZ_CHFPGS
            // fail on 0, and YZ_CH_FPHMTISHI fails on anything but 0.
            if (chbiz.YZ_FPGS(txtYFPDM.Text.Trim(), txtYFPHM.Text.Trim(), Name, fpzlbm, 1) == 0
                || chbiz.YZ_CHFPGS(cboFPDM.Text, txthm.Text.Trim(), Name, fpzlbm, 0) == 0
                || chbiz.YZ_CH_FPHMTISHI(cboFPDM.Text, txthm.Text.Trim(), selfInfo, Name, fpzlbm, 100) != 0)
                return;
            // The amount is keyed in as a positive value, and the sign is applied after the
            // checks.
            if (!decimal.TryParse(txtJE.Text.Trim(), out je) || je <= 0)
            {
                MessageBox.Show("请输入原发票金额！");
                return;
            }
            decimal fsje = 0;
            // fsje is the Id_kkfsje entry whose Is_fpzlbm is "50". The last match wins. It stays 0
            // when nothing matches or the array is null.
            for (int n = 0; selfInfo.sdhAuth.Id_kkfsje != null && n < selfInfo.sdhAuth.Id_kkfsje.Length; n++)
                if (selfInfo.sdhAuth.Is_fpzlbm[n] == fpzlbm)
                    fsje = selfInfo.sdhAuth.Id_kkfsje[n];
            wlfp_fpk_zhty fpk = new wlfp_fpk_zhty
            {
                FPDM = cboFPDM.Text, FPHM = txthm.Text.Trim(), FPZLBM = fpzlbm, SWJGDM = selfInfo.Nsr_swjgdm, SWJGMC = selfInfo.Nsr_swjgmc,
                SXH = selfInfo.Nsr_sxh, NSRBM = selfInfo.Nsrbm, FPZT = "1", FKFMC = txtFKFMC.Text.Trim(), SKFMC = selfInfo.Nsr_nsrmc, HJJE = je,
                HJDX = "负" + WlfpBIZ.ToChineseMoney(je), KPR = selfInfo.Kpy_cname, BCRQ = Sys_Timer.CurTime, KPRQ = Sys_Timer.CurTime,
                USERID = selfInfo.Kpy_ccode, USERNAME = selfInfo.Kpy_cname, EXTPROP1 = txtYFPHM.Text.Trim(), EXTPROP2 = txtYFPDM.Text.Trim(),
                EXTPROP3 = HYMC
            };
            // YZ_KCHFSJE sees the positive amount, and nothing is saved unless the user answers
            // Yes.
            if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0 || MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // For 120.50 keyed in, both HJJE and the single line's JE become -120.50. HJDX keeps
            // "负" plus the words for the positive amount.
            fpk.HJJE = -je;
            List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty> { new wlfp_fpmx_zhty { ISERIAL = 1, XMMC = txtXMMC.Text.Trim(), JE = -je } };
            string err = chbiz.ChXtwfp(selfInfo, fpk, list);
            MessageBox.Show(err == "" ? "冲红成功！" : "发票冲红失败：" + err);
            // An empty err means success. Only then is the next number loaded for another
            // red-letter.
            if (err == "")
                txthm.Text = chbiz.select_CHFPHM(selfInfo.Kpy_ccode, cboFPDM.Text);
        }
    }
}
