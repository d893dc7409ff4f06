using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// 分配开票员本月的超定额补税金额（WLFP_KPY_CDEBSQX.cdeje）。
    /// </summary>
    public class UserControlCdebs : UserControlQuota
    {
        /// <summary>
        /// Passes one label/parameter pair, as_cdeje, with BussID.nsr_cdebssq to the base control.
        /// </summary>
        public UserControlCdebs(ClassUserInfo f, string ccode, string cname)
            : base(f, ccode, cname, BussID.nsr_cdebssq, "超定额补税金额：", "as_cdeje")
        {
        }

        /// <summary>
        /// Rows for the ccode given to the constructor.
        /// </summary>
        protected override DataTable Current()
        {
            return bll.SelectCDEBSQXByCCODE(ccode);
        }
    }
}
