using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// 分配开票员的月冲红金额（kprycqx.hcfsje，当月可冲红金额）和缓存金额（kprycqx.cdebsje）。
    /// </summary>
    public class UserControlFpYchAndHcje : UserControlQuota
    {
        /// <summary>
        /// Shares BussID.hcqx_add and SelectHCQXByCCODE with UserControlFpYxkje, but passes two
        /// label/parameter pairs: as_hcfsje and as_cdebsje.
        /// </summary>
        public UserControlFpYchAndHcje(ClassUserInfo f, string ccode, string cname)
            : base(f, ccode, cname, BussID.hcqx_add, "当月可冲红金额：", "as_hcfsje", "缓存金额：", "as_cdebsje")
        {
        }

        protected override DataTable Current()
        {
            return bll.SelectHCQXByCCODE(ccode);
        }
    }
}
