/*
 * Data holder for one line of goods or items. Text fields default to a single space and the amount
 * fields to 0, while Iserial and the five EXTPROP fields keep the language defaults. The
 * properties only store and return values, with no checks.
 */
namespace Brivonor.Bussiness.print{
    public class Pmxx
    {
        // -- 商品名称代码                            
        private string _pmmc = TI_SHI_ONE_NULL;
        // -- 商品代码                                
        private string _pmdm = TI_SHI_ONE_NULL;
        // -- 计算项目                                
        private string _jsxm = TI_SHI_ONE_NULL;
        // -- 不动产编号代码                          
        private string _bdclph = TI_SHI_ONE_NULL;
        // -- 数量                                    
        private decimal _number = TI_SHI_ONE_NUM;
        // -- 单价                                    
        private decimal _price = TI_SHI_ONE_NUM;
        // -- 扣除性质                                
        private string _kxxz = TI_SHI_ONE_NULL;
        // -- 金额合计                                
        private decimal _je = TI_SHI_ONE_NUM;
        // -- 完税凭证号                              
        private string _wspzh = TI_SHI_ONE_NULL;
        // -- 序号                                    
        private int _iserial;
        // 转码代码 
        private string _zmdm = TI_SHI_ONE_NULL;
        // 差额金额 
        private decimal _cdeje = TI_SHI_ONE_NUM;
        /// <summary>
        /// The EXTPROP fields get no explicit initializer: the two decimals start at 0 and the
        /// three strings start at null, unlike the other text fields, which start as a space.
        /// </summary>
        private decimal _extprop1;
        private decimal _extprop2;
        private string _extprop3;
        private string _extprop4;
        private string _extprop5;

        /// <summary>
        /// The default is a single space, not an empty string, so a text field that was never set
        /// still holds one character. The instance initializers above can read it because static
        /// fields are assigned before any instance is built.
        /// </summary>
        static readonly string TI_SHI_ONE_NULL = " ";
        /// <summary>
        /// Zero default for Number, Price, Je and Cdeje, so an amount that was never set cannot be
        /// told apart from a real 0.
        /// </summary>
        static readonly decimal TI_SHI_ONE_NUM = 0;
        #region === PubFpPmXxVo v1.0.0 getter,setter  ===
        /// <summary>
        /// Iserial has no initializer and starts at int's 0; like every property here, it stores
        /// whatever it is given without checking.
        /// </summary>
        public int Iserial
        {
            set { this._iserial = value; }
            get { return this._iserial; }
        }

        public string Pmmc
        {
            set { this._pmmc = value; }
            get { return this._pmmc; }
        }
        public string Pmdm
        {
            set { this._pmdm = value; }
            get { return this._pmdm; }
        }
        public string Jsxm
        {
            set { this._jsxm = value; }
            get { return this._jsxm; }
        }
        public string Bdclph
        {
            set { this._bdclph = value; }
            get { return this._bdclph; }
        }
        public decimal Number
        {
            set { this._number = value; }
            get { return this._number; }
        }
        public decimal Price
        {
            set { this._price = value; }
            get { return this._price; }
        }
        public string Kxxz
        {
            set { this._kxxz = value; }
            get { return this._kxxz; }
        }
        public decimal Je
        {
            set { this._je = value; }
            get { return this._je; }
        }
        public string WSPZH
        {
            set { this._wspzh = value; }
            get { return this._wspzh; }
        }
        public decimal EXTPROP1
        {
            set { this._extprop1 = value; }
            get { return this._extprop1; }
        }
        public decimal EXTPROP2
        {
            set { this._extprop2 = value; }
            get { return this._extprop2; }
        }
        public string EXTPROP3
        {
            set { this._extprop3 = value; }
            get { return this._extprop3; }
        }
        public string EXTPROP4
        {
            set { this._extprop4 = value; }
            get { return this._extprop4; }
        }
        public string EXTPROP5
        {
            set { this._extprop5 = value; }
            get { return this._extprop5; }
        }
        public string Zmdm
        {
            set { this._zmdm = value; }
            get { return this._zmdm; }
        }
        public decimal Cdeje
        {
            set { this._cdeje = value; }
            get { return this._cdeje; }
        }
        #endregion
    }
}
