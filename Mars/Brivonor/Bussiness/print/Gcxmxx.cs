/*
 * Holds one line item as plain mutable values: five strings that start as a single space, two
 * decimals that start at zero and an int that starts at 0. Each property reads or writes its
 * backing field directly with no checks, so whatever is assigned, null included, is stored as
 * given.
 */
namespace Brivonor.Bussiness.print
{
	
	using System;
	public class Gcxmxx
	{
       

        /// <summary>
        /// Text fields default to one space rather than null, so a freshly built instance returns
        /// non-null text for every string property until a setter replaces it.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly Decimal TI_SHI_ONE_NUM = new Decimal(0);


        private string _xmmc = TI_SHI_ONE_NULL;
        private string _xmbh = TI_SHI_ONE_NULL;
        private string _jsxm = TI_SHI_ONE_NULL;
        private Decimal _je = TI_SHI_ONE_NUM;
        private string _wspzh = TI_SHI_ONE_NULL;
        private string _zmdm = TI_SHI_ONE_NULL;
        private Decimal _cdeje = TI_SHI_ONE_NUM;
        /// <summary>
        /// Starts at 0 like the decimals; nothing in the class assigns it except the Iserial
        /// setter.
        /// </summary>
        private int _iserial = 0;

        public Gcxmxx()
		{
		
		}

        public String Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        public int Iserial
        {
            get { return _iserial; }
            set { _iserial = value; }
        }

        public String Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }

        public String Jsxm
        {
            get { return _jsxm; }
            set { _jsxm = value; }
        }

        public Decimal Je
        {
            get { return _je; }
            set { _je = value; }
        }

        public String Wspzh
        {
            get { return _wspzh; }
            set { _wspzh = value; }
        }

        public String Zmdm
        {
            get { return _zmdm; }
            set { _zmdm = value; }
        }

        public Decimal Cdeje
        {
            get { return _cdeje; }
            set { _cdeje = value; }
        }
       
    }
}
