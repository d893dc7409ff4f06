/*
 * Holds a serializable record of an officer code, a tax authority code and a name, with plain
 * get/set properties and no validation.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    /// <summary>
    /// TaxOfficerInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class TaxOfficerInfo
    {
        public TaxOfficerInfo()
        { }
        #region Model
        private string _swry_dm;
        private string _swjgdm;
        private string _mc;
        public string SWRY_DM
        {
            set { _swry_dm = value; }
            get { return _swry_dm; }
        }
        /// <summary>
        /// TaxAuthorityCode matches, by name and type, the key on TaxAuthority, so an officer's
        /// authority can be found by comparing these two strings.
        /// </summary>
        public string TaxAuthorityCode
        {
            set { _swjgdm = value; }
            get { return _swjgdm; }
        }
        public string Name
        {
            set { _mc = value; }
            get { return _mc; }
        }
        #endregion Model

    }
}
