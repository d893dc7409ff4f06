/*
 * Holds one invoice line item as a serializable record, keyed by invoice code, invoice number and
 * a decimal serial. It carries item, settlement, asset, area, price, tax category, amount and
 * voucher values, plus five spare EXTPROP fields. Every value is stored as given, and the class
 * computes nothing from them.
 */
using System;

namespace Invoice.Entity.Model
{
    /// <summary>
    /// 实体类InvoiceItemDetail 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class InvoiceItemDetail
    {
        public InvoiceItemDetail()
        {}
        #region Model
        private string _fpdm;
        private string _fphm;
        /// <summary>
        /// ISERIAL is a plain decimal that starts at 0, and nothing here assigns or increments it,
        /// so several new lines all carry serial 0 until each one is set.
        /// </summary>
        private decimal _iserial;
        private string _xmmc;
        private string _xmbh;
        private string _jsxm;
        private string _bdclph;
        /// <summary>
        /// Area, UnitPrice and Amount are independent decimals, and Amount is not computed from the
        /// other two. With Area 10 and UnitPrice 5, Amount still reads 0 until assigned, and a
        /// later change to UnitPrice leaves a stored Amount unchanged.
        /// </summary>
        private decimal _mj;
        private decimal _dj;
        private string _kxxz;
        private decimal _je;
        private string _wspzh;
        /// <summary>
        /// The extension fields are two decimals, which default to 0, and three strings, which
        /// default to null, so an untouched numeric extension cannot be told apart from an explicit
        /// 0.
        /// </summary>
        private decimal _extprop1;
        private decimal _extprop2;
        private string _extprop3;
        private string _extprop4;
        private string _extprop5;
        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode
        {
            set{ _fpdm=value;}
            get{return _fpdm;}
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string InvoiceNumber
        {
            set{ _fphm=value;}
            get{return _fphm;}
        }
        public decimal ISERIAL
        {
            set{ _iserial=value;}
            get{return _iserial;}
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName
        {
            set{ _xmmc=value;}
            get{return _xmmc;}
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ItemCode
        {
            set{ _xmbh=value;}
            get{return _xmbh;}
        }
        public string SettlementItem
        {
            set{ _jsxm=value;}
            get{return _jsxm;}
        }
        public string AssetNo
        {
            set{ _bdclph=value;}
            get{return _bdclph;}
        }
        public decimal Area
        {
            set{ _mj=value;}
            get{return _mj;}
        }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice
        {
            set{ _dj=value;}
            get{return _dj;}
        }
        /// <summary>
        /// 扣除性质
        /// </summary>
        public string TaxCategory
        {
            set{ _kxxz=value;}
            get{return _kxxz;}
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            set{ _je=value;}
            get{return _je;}
        }
        /// <summary>
        /// 完税凭证号
        /// </summary>
        public string VoucherNo
        {
            set{ _wspzh=value;}
            get{return _wspzh;}
        }
        public decimal EXTPROP1
        {
            set{ _extprop1=value;}
            get{return _extprop1;}
        }
        public decimal EXTPROP2
        {
            set{ _extprop2=value;}
            get{return _extprop2;}
        }
        public string EXTPROP3
        {
            set{ _extprop3=value;}
            get{return _extprop3;}
        }
        public string EXTPROP4
        {
            set{ _extprop4=value;}
            get{return _extprop4;}
        }
        public string EXTPROP5
        {
            set{ _extprop5=value;}
            get{return _extprop5;}
        }
        #endregion Model

    }
}
