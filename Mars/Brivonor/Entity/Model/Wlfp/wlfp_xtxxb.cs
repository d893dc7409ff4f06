/*
 * A serializable record of one system message with nineteen fields: string codes and text, a
 * nullable decimal XSCS, three DateTime fields and five EXTEND strings. Each property stores and
 * returns its field with no checks, so this class enforces no ordering, range or count rule.
 */
using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// 系统消息表，用于记录各类信息表
    /// </summary>
    [Serializable]
    public class wlfp_xtxxb
    {
        public wlfp_xtxxb()
        { }
        #region Model
        /// <summary>
        /// This field has the same name as the field behind SystemMessageUser.SystemMessageCode.
        /// </summary>
        private string _xtxxdm;
        private string _xxfqf;
        private string _xxxslx;
        private string _xxfslx;
        private string _xxzt;
        private string _xxbt;
        private string _xxnr;
        /// <summary>
        /// XSCS is decimal?, so null and 0 are different states: an unset count reads null, and
        /// arithmetic on it stays null, so XSCS - 1 is null when XSCS is null.
        /// </summary>
        private decimal? _xscs;
        /// <summary>
        /// XXYXQQ and XXYXQZ are non-nullable and unchecked: each reads DateTime.MinValue until
        /// set, and nothing stops XXYXQZ from falling before XXYXQQ. With both left unset, any
        /// later moment compares greater than XXYXQZ.
        /// </summary>
        private DateTime _xxyxqq;
        private DateTime _xxyxqz;
        private string _xxurl;
        private string _czry;
        /// <summary>
        /// BCRQ is not filled in on construction and stays DateTime.MinValue until a caller assigns
        /// it.
        /// </summary>
        private DateTime _bcrq;
        private string _bz;
        private string _extend1;
        private string _extend2;
        private string _extend3;
        private string _extend4;
        private string _extend5;
        /// <summary>
        /// 系统信息代码
        /// </summary>
        public string XTXXDM
        {
            set { _xtxxdm = value; }
            get { return _xtxxdm; }
        }
        /// <summary>
        /// 信息发起方
        /// </summary>
        public string XXFQF
        {
            set { _xxfqf = value; }
            get { return _xxfqf; }
        }
        public string XXXSLX
        {
            set { _xxxslx = value; }
            get { return _xxxslx; }
        }
        public string XXFSLX
        {
            set { _xxfslx = value; }
            get { return _xxfslx; }
        }
        public string XXZT
        {
            set { _xxzt = value; }
            get { return _xxzt; }
        }
        /// <summary>
        /// 消息标题
        /// </summary>
        public string XXBT
        {
            set { _xxbt = value; }
            get { return _xxbt; }
        }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string XXNR
        {
            set { _xxnr = value; }
            get { return _xxnr; }
        }
        /// <summary>
        /// 消息设定显示次数
        /// </summary>
        public decimal? XSCS
        {
            set { _xscs = value; }
            get { return _xscs; }
        }
        /// <summary>
        /// 消息有效起始日期
        /// </summary>
        public DateTime XXYXQQ
        {
            set { _xxyxqq = value; }
            get { return _xxyxqq; }
        }
        /// <summary>
        /// 消息有效结束日期
        /// </summary>
        public DateTime XXYXQZ
        {
            set { _xxyxqz = value; }
            get { return _xxyxqz; }
        }
        public string XXURL
        {
            set { _xxurl = value; }
            get { return _xxurl; }
        }
        public string CZRY
        {
            set { _czry = value; }
            get { return _czry; }
        }
        public DateTime BCRQ
        {
            set { _bcrq = value; }
            get { return _bcrq; }
        }
        /// <summary>
        /// 消息备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        /// <summary>
        /// EXTEND1 to EXTEND5 are free strings with no meaning fixed by this class, and each is
        /// null until set.
        /// </summary>
        public string EXTEND1
        {
            set { _extend1 = value; }
            get { return _extend1; }
        }
        public string EXTEND2
        {
            set { _extend2 = value; }
            get { return _extend2; }
        }
        public string EXTEND3
        {
            set { _extend3 = value; }
            get { return _extend3; }
        }
        public string EXTEND4
        {
            set { _extend4 = value; }
            get { return _extend4; }
        }
        public string EXTEND5
        {
            set { _extend5 = value; }
            get { return _extend5; }
        }
        #endregion Model

    }
}
