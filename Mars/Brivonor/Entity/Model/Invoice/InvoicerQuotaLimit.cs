/*
 * Holds per-month quota figures for one CCODE and invoice type as a serializable record. Counts,
 * volumes and amounts are nullable decimals, while the codes and the month are strings. Each
 * property passes its value straight through, so no total is computed here and no figure is
 * checked against another.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    /// <summary>
    /// 开票人月额度权限表
    /// </summary>
    [Serializable]
    public class InvoicerQuotaLimit
    {
        public InvoicerQuotaLimit()
        { }
        #region Model
        private string _ccode;
        private string _fpzlbm;
        /// <summary>
        /// All five numeric fields are decimal?, so null and 0 stay distinct. A caller reading
        /// SummaryAmount must test HasValue rather than compare it with zero, because a lifted
        /// comparison such as null &gt; 0 evaluates to false.
        /// </summary>
        private decimal? _hczs;
        private decimal? _hcsj;
        private decimal? _hcje;
        private decimal? _cdebsje;
        private string _zmdm;
        private decimal? _hcfsje;
        /// <summary>
        /// The month is a string and nothing here fixes its format, so matching records by month
        /// depends on every writer formatting it the same way.
        /// </summary>
        private string _qxyf;

        public decimal? SummaryIssuedAmount
        {
            get { return _hcfsje; }
            set { _hcfsje = value; }
        }

        public string ItemCategoryCode
        {
            get { return _zmdm; }
            set { _zmdm = value; }
        }


        public string LimitMonth
        {
            get { return _qxyf; }
            set { _qxyf = value; }
        }

        public decimal? RemainingAmount
        {
            get { return _cdebsje; }
            set { _cdebsje = value; }
        }
        /// <summary>
        /// 开票人编码
        /// </summary>
        public string CCODE
        {
            set { _ccode = value; }
            get { return _ccode; }
        }
        /// <summary>
        /// 发票种类代码
        /// </summary>
        public string InvoiceTypeCode
        {
            set { _fpzlbm = value; }
            get { return _fpzlbm; }
        }
        /// <summary>
        /// 核采张数
        /// </summary>
        public decimal? SummaryCount
        {
            set { _hczs = value; }
            get { return _hczs; }
        }
        /// <summary>
        /// 核采数量
        /// </summary>
        public decimal? SummaryVolume
        {
            set { _hcsj = value; }
            get { return _hcsj; }
        }
        /// <summary>
        /// 核采金额
        /// </summary>
        public decimal? SummaryAmount
        {
            set { _hcje = value; }
            get { return _hcje; }
        }
        #endregion Model
    }
}
