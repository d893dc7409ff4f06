/*
 * Holds a serializable record of an issued invoice range. It carries the flow number and invoice
 * code, authority and type codes, start and end invoice numbers, a certificate use number, a mark
 * flag, the issuing user and date, and the voiding user and date. Each property maps to one
 * private field with no checks, and the issue details and void details are separate fields that
 * are never checked against each other.
 */
using System;

namespace Invoice.Entity.Model
{
    /// <summary>
    /// 实体类InvoiceIssueLog 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class InvoiceIssueLog
    {
        public InvoiceIssueLog()
        {}
        #region Model
        private string _lglsh;
        private string _fpdm;
        private string _swjgdm;
        private string _sxh;
        private string _fpzlbm;
        private string _fpqh;
        /// <summary>
        /// Start and end numbers are strings, so the range is not checked here, and any numeric
        /// span must come from parsing both values; for example, "00000101" and "00000150" parse to
        /// numbers that differ by 49.
        /// </summary>
        private string _fpzh;
        private string _zjsyh;
        private string _bjbz;
        private string _userid;
        private string _username;
        /// <summary>
        /// IssueDate and VoidDate are both non-nullable, so an invoice that was never voided still
        /// carries a VoidDate of DateTime.MinValue. Only the stored values, not the type, can tell
        /// voided records from normal ones.
        /// </summary>
        private DateTime _fsrq;
        private string _zfrid;
        private string _zfrmc;
        private DateTime _zfrq;
        /// <summary>
        /// 领购流水号
        /// </summary>
        public string FlowNo
        {
            set{ _lglsh=value;}
            get{return _lglsh;}
        }
        public string InvoiceCode
        {
            set{ _fpdm=value;}
            get{return _fpdm;}
        }
        public string TaxAuthorityCode
        {
            set{ _swjgdm=value;}
            get{return _swjgdm;}
        }
        public string SerialNo
        {
            set{ _sxh=value;}
            get{return _sxh;}
        }
        public string InvoiceTypeCode
        {
            set{ _fpzlbm=value;}
            get{return _fpzlbm;}
        }
        public string InvoiceStartNo
        {
            set{ _fpqh=value;}
            get{return _fpqh;}
        }
        public string InvoiceEndNo
        {
            set{ _fpzh=value;}
            get{return _fpzh;}
        }
        /// <summary>
        /// 正数发票核销的正数发票
        /// </summary>
        public string CertificateUseNo
        {
            set{ _zjsyh=value;}
            get{return _zjsyh;}
        }
        /// <summary>
        /// 1:废票0:正常票
        /// </summary>
        public string MarkFlag
        {
            set{ _bjbz=value;}
            get{return _bjbz;}
        }
        /// <summary>
        /// 领购人
        /// </summary>
        public string USERID
        {
            set{ _userid=value;}
            get{return _userid;}
        }
        public string USERNAME
        {
            set{ _username=value;}
            get{return _username;}
        }
        public DateTime IssueDate
        {
            set{ _fsrq=value;}
            get{return _fsrq;}
        }
        public string ZFRID
        {
            set{ _zfrid=value;}
            get{return _zfrid;}
        }
        public string VoidUserName
        {
            set{ _zfrmc=value;}
            get{return _zfrmc;}
        }
        public DateTime VoidDate
        {
            set{ _zfrq=value;}
            get{return _zfrq;}
        }
        #endregion Model
    }
}
