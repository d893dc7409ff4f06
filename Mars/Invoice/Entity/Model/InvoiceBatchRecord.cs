/*
 * Holds a serializable record of one batch acquisition: a flow number, authority and type codes,
 * an invoice code, start and end ticket numbers, the user, and the acquisition date. Each property
 * reads and writes a single field, and no range or relation between fields is enforced.
 */
using System;

namespace Invoice.Entity.Model
{
    /// <summary>
    /// 实体类InvoiceBatchRecord 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class InvoiceBatchRecord
    {
        public InvoiceBatchRecord()
        {}
        #region Model
        private string _lglsh;
        private string _swjgdm;
        private string _sxh;
        private string _fpzlbm;
        private string _fpdm;
        /// <summary>
        /// The start and end numbers are strings, so ordering them as text can differ from numeric
        /// order: "100" sorts before "99" ordinally, although 100 is the larger number. Leading
        /// zeros are kept as given, which matters if callers parse the numbers and format them
        /// again.
        /// </summary>
        private string _tpqh;
        private string _tpzh;
        private string _userid;
        private string _username;
        /// <summary>
        /// TicketDate is non-nullable and holds DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _tprq;
        /// <summary>
        /// 领购流水号
        /// </summary>
        public string FlowNo
        {
            get { return _lglsh; }
            set { _lglsh=value;}
        }
        /// <summary>
        /// 税务机关代码
        /// </summary>
        public string TaxAuthorityCode
        {
            get { return _swjgdm; }
            set { _swjgdm=value;}
        }
        public string SerialNo
        {
            get { return _sxh; }
            set { _sxh=value;}
        }
        public string InvoiceTypeCode
        {
            get { return _fpzlbm; }
            set { _fpzlbm=value;}
        }
        public string InvoiceCode
        {
            get { return _fpdm; }
            set { _fpdm=value;}
        }
        public string TicketStartNo
        {
            get { return _tpqh; }
            set { _tpqh=value;}
        }
        public string TicketEndNo
        {
            get { return _tpzh; }
            set { _tpzh=value;}
        }
        /// <summary>
        /// 领购人
        /// </summary>
        public string USERID
        {
            get { return _userid; }
            set { _userid=value;}
        }
        public string USERNAME
        {
            get { return _username; }
            set { _username=value;}
        }
        /// <summary>
        /// 领购日期
        /// </summary>
        public DateTime TicketDate
        {
            get { return _tprq; }
            set { _tprq=value;}
        }
        #endregion Model
    }
}
