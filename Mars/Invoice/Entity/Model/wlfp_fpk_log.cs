/*
 * Holds a serializable record of one operation on a single invoice: the code and number, a serial,
 * an operation type, a remark, the issuer, the date and the user. Properties store values as
 * given, and the operation type and remark are not checked against each other.
 */
using System;

namespace Invoice.Entity.Model
{
    /// <summary>
    /// 实体类wlfp_fpk_log 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class wlfp_fpk_log
    {
        public wlfp_fpk_log()
        {}
        #region Model
        private string _fpdm;
        private string _fphm;
        private string _sxh;
        /// <summary>
        /// OperationType is a string code rather than an enum, so any text is accepted, and
        /// comparisons are exact string matches in which "2" and " 2" differ.
        /// </summary>
        private string _czlx;
        private string _bz;
        private string _kpr;
        /// <summary>
        /// OperationDate is non-nullable and reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _czrq;
        private string _userid;
        private string _username;
        public string InvoiceCode
        {
            set{ _fpdm=value;}
            get{return _fpdm;}
        }
        public string InvoiceNumber
        {
            set{ _fphm=value;}
            get{return _fphm;}
        }
        public string SerialNo
        {
            set{ _sxh=value;}
            get{return _sxh;}
        }
        /// <summary>
        /// 操作类型=1新开发票,2实时开票,3清零回滚开票,4文件开票,5修改文件号码(号码段开票)
        /// </summary>
        public string OperationType
        {
            set{ _czlx=value;}
            get{return _czlx;}
        }
        /// <summary>
        /// 如果操作类型=1新开发票,2实时开票,3清零回滚开票,4文件开票‘备注’=‘ESERIENO’
        /// 如果操作类型=2购方开户行信息,销方开户行信息‘备注’=‘CCUSBANKINF‘,’CCPYBANKINF‘依此类推
        /// </summary>
        public string Remark
        {
            set{ _bz=value;}
            get{return _bz;}
        }
        public string Issuer
        {
            set{ _kpr=value;}
            get{return _kpr;}
        }
        public DateTime OperationDate
        {
            set{ _czrq=value;}
            get{return _czrq;}
        }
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
        #endregion Model
    }
}
