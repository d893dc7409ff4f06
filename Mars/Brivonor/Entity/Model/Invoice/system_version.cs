/*
 * Holds a serializable record of a version number, name, description and availability flag, each a
 * string passed straight through its property.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    /// <summary>
    /// 版本更新表:更新版本的信息如:版本编号,版本名称,版本说明
    /// </summary>
    [Serializable]
    public class system_version
    {
        public system_version()
        { }
        #region Model
        private string _bbh;
        private string _bbmc;
        private string _bbsm;
        /// <summary>
        /// Enabled is a string rather than a bool, so this class fixes no true or false values and
        /// callers must agree on the stored codes; an unset instance returns null.
        /// </summary>
        private string _sfky;
        public string VersionNo
        {
            set { _bbh = value; }
            get { return _bbh; }
        }
        public string VersionName
        {
            set { _bbmc = value; }
            get { return _bbmc; }
        }
        public string VersionDescription
        {
            set { _bbsm = value; }
            get { return _bbsm; }
        }
        public string Enabled
        {
            set { _sfky = value; }
            get { return _sfky; }
        }
        #endregion Model

    }
}
