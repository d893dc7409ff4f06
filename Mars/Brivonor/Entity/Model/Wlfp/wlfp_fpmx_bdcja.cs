/*
 * A serializable invoice line of seventeen fields: strings for codes and text, and non-nullable
 * decimals for ISERIAL, MJ, DJ, JE, EXTPROP1 and EXTPROP2. Each property stores and returns its
 * own field, so an unset decimal reads 0 and an unset string reads null. wlfp_fpmx_zhty repeats
 * these seventeen properties with the same names and types, and wlfp_fpmx_ls_zhty holds the same
 * fields under mostly different property names, with nullable area, price and numeric extensions.
 */
using System;


namespace Brivonor.Entity.Model.Wlfp
{
    [Serializable]
    public class wlfp_fpmx_bdcja
    {

        public wlfp_fpmx_bdcja()
        { }
        #region Model
        private string _fpdm;
        private string _fphm;
        private decimal _iserial;
        private string _xmmc;
        private string _xmbh;
        private string _jsxm;
        private string _bdclph;
        private decimal _mj;
        private decimal _dj;
        private string _kxxz;
        private decimal _je;
        private string _wspzh;
        private decimal _extprop1;
        private decimal _extprop2;
        private string _extprop3;
        private string _extprop4;
        private string _extprop5;
        public string FPDM
        {
            set { _fpdm = value; }
            get { return _fpdm; }
        }
        public string FPHM
        {
            set { _fphm = value; }
            get { return _fphm; }
        }
        /// <summary>
        /// ISERIAL is a decimal rather than an integer type, so a fractional value such as 1.5 is
        /// stored as given.
        /// </summary>
        public decimal ISERIAL
        {
            set { _iserial = value; }
            get { return _iserial; }
        }
        public string XMMC
        {
            set { _xmmc = value; }
            get { return _xmmc; }
        }
        public string XMBH
        {
            set { _xmbh = value; }
            get { return _xmbh; }
        }
        public string JSXM
        {
            set { _jsxm = value; }
            get { return _jsxm; }
        }
        public string BDCLPH
        {
            set { _bdclph = value; }
            get { return _bdclph; }
        }
        public decimal MJ
        {
            set { _mj = value; }
            get { return _mj; }
        }
        public decimal DJ
        {
            set { _dj = value; }
            get { return _dj; }
        }
        public string KXXZ
        {
            set { _kxxz = value; }
            get { return _kxxz; }
        }
        /// <summary>
        /// JE is stored, not computed: after setting MJ = 2 and DJ = 3, JE still reads 0 until it
        /// is set.
        /// </summary>
        public decimal JE
        {
            set { _je = value; }
            get { return _je; }
        }
        public string WSPZH
        {
            set { _wspzh = value; }
            get { return _wspzh; }
        }
        /// <summary>
        /// Unlike wlfp_fpmx_ls_zhty.EXTPROP1, this field cannot hold null, so a line with no number
        /// here reads 0.
        /// </summary>
        public decimal EXTPROP1
        {
            set { _extprop1 = value; }
            get { return _extprop1; }
        }
        public decimal EXTPROP2
        {
            set { _extprop2 = value; }
            get { return _extprop2; }
        }
        public string EXTPROP3
        {
            set { _extprop3 = value; }
            get { return _extprop3; }
        }
        public string EXTPROP4
        {
            set { _extprop4 = value; }
            get { return _extprop4; }
        }
        public string EXTPROP5
        {
            set { _extprop5 = value; }
            get { return _extprop5; }
        }
        #endregion Model

    }
}
