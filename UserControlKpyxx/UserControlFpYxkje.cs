using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// 分配开票员的月限开金额（kprycqx.hcje，当月可开金额）。
    /// </summary>
    public class UserControlFpYxkje : UserControlQuota
    {
        /// <summary>
        /// Same BussID and query as UserControlFpYchAndHcje, but with only the as_hcje pair.
        /// </summary>
        public UserControlFpYxkje(ClassUserInfo f, string ccode, string cname)
            : base(f, ccode, cname, BussID.hcqx_add, "当月可开金额：", "as_hcje")
        {
        }

        protected override DataTable Current()
        {
            return bll.SelectHCQXByCCODE(ccode);
        }
    }
}
