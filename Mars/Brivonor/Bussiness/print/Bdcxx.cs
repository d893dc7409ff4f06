/*
 * Holds nine values with fixed defaults and no logic: the text properties start as a single space,
 * Dj and Je as the text "0.00", Cdeje at 0 and Iserial at 0. Setters store whatever they receive,
 * null included.
 */
namespace Brivonor.Bussiness.print
{
    public class Bdcxx
    {
        /// <summary>
        /// No initializer, so a new object starts at 0 until Iserial is set.
        /// </summary>
        private int _iserial;
        /// <summary>
        /// 序号（部分税额耗尽后，循环为1）
        /// </summary>
        public int Iserial
        {
            get { return _iserial; }
            set { _iserial = value; }
        }
        /// <summary>
        /// Shared default for the text properties, a single space.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly decimal TI_SHI_ONE_NUM = 0;
        /// <summary>
        /// Default for Dj and Je, kept as text with two decimals.
        /// </summary>
        private static readonly string TI_SHI_NUM = "0.00";
        private string _xmmc = TI_SHI_ONE_NULL;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }
        
        private string _xmbh = TI_SHI_ONE_NULL;
        /// <summary>
        /// 项目编号
        /// </summary>
        public string Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }

        private string _bdclph = TI_SHI_ONE_NULL;
        /// <summary>
        /// 不动产权证号
        /// </summary>
        public string Bdclph
        {
            get { return _bdclph; }
            set { _bdclph = value; }
        }

        private string _mj = TI_SHI_ONE_NULL;
        /// <summary>
        /// 面积
        /// </summary>
        public string Mj
        {
            get { return _mj; }
            set { _mj = value; }
        }
        /// <summary>
        /// Dj and Je are strings, so nothing checks that they hold numbers; they start as "0.00".
        /// </summary>
        private string _dj = TI_SHI_NUM;
        /// <summary>
        /// 单价
        /// </summary>
        public string Dj
        {
            get { return _dj; }
            set { _dj = value; }
        }

        private string _je = TI_SHI_NUM;
        /// <summary>
        /// 金额
        /// </summary>
        public string Je
        {
            get { return _je; }
            set { _je = value;}
        }

        private string _kxxz = TI_SHI_ONE_NULL;
        /// <summary>
        /// 考虑性质
        /// </summary>
        public string Kxxz
        {
            get { return _kxxz; }
            set { _kxxz = value; }
        }

        private string _zmdm = TI_SHI_ONE_NULL;
        /// <summary>
        /// 证明代码
        /// </summary>
        public string Zmdm
        {
            get { return _zmdm; }
            set { _zmdm = value; }
        }

        /// <summary>
        /// Unlike Dj and Je, this amount is a decimal, starting at 0 from TI_SHI_ONE_NUM.
        /// </summary>
        private decimal _cdeje = TI_SHI_ONE_NUM;
        /// <summary>
        /// 策打额金额
        /// </summary>
        public decimal Cdeje
        {
            get { return _cdeje; }
            set { _cdeje = value; }
        }
    }
}
