/*
 * A serializable holder for one image record made of seven string codes and two nullable dates.
 * Each is exposed through a property that stores and returns its private field unchanged. Nothing
 * links the fields to each other or validates them.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    [Serializable]
    public class InvoiceImageRecord
    {
        public InvoiceImageRecord()
        { }
        #region Model
        private string _tplsh;
        private string _fpzlbm;
        private string _fp_dm;
        private string _nsrbm;
        private string _swjgdm;
        private string _tpqh;
        private string _tpzh;
        /// <summary>
        /// Both dates are DateTime?, so an unset date reads as null rather than DateTime.MinValue,
        /// unlike the DateTime fields in InvoiceTempRecord.
        /// </summary>
        private DateTime? _tprq;
        private DateTime? _zfrq;
        public string ImageSerialNumber
        {
            set { _tplsh = value; }
            get { return _tplsh; }
        }
        /// <summary>
        /// 发票种类编码
        /// </summary>
        public string InvoiceTypeCode
        {
            set { _fpzlbm = value; }
            get { return _fpzlbm; }
        }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode
        {
            set { _fp_dm = value; }
            get { return _fp_dm; }
        }
        public string TaxpayerCode
        {
            set { _nsrbm = value; }
            get { return _nsrbm; }
        }
        public string TaxAuthorityCode
        {
            set { _swjgdm = value; }
            get { return _swjgdm; }
        }
        public string ImagePrefix
        {
            set { _tpqh = value; }
            get { return _tpqh; }
        }
        /// <summary>
        /// ImagePrefix and ImageNumber are kept apart, and nothing here joins them into one string.
        /// </summary>
        public string ImageNumber
        {
            set { _tpzh = value; }
            get { return _tpzh; }
        }
        public DateTime? ImageDate
        {
            set { _tprq = value; }
            get { return _tprq; }
        }
        /// <summary>
        /// No check ties VoidDate to ImageDate, so a VoidDate earlier than ImageDate is stored as
        /// given.
        /// </summary>
        public DateTime? VoidDate
        {
            set { _zfrq = value; }
            get { return _zfrq; }
        }
        #endregion Model

    }
}
