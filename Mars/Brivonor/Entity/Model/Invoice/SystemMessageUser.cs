/*
 * A serializable pair of strings, each kept in its own field with no checks; its _xtxxdm field has
 * the same name as the field behind wlfp_xtxxb.XTXXDM.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    [Serializable]
    public class SystemMessageUser
    {
        public SystemMessageUser()
        { }
        #region Model
        private string _xtxxdm;
        private string _nsrbm;
        public string SystemMessageCode
        {
            set { _xtxxdm = value; }
            get { return _xtxxdm; }
        }
        public string TaxpayerCode
        {
            set { _nsrbm = value; }
            get { return _nsrbm; }
        }
        #endregion Model

    }
}
