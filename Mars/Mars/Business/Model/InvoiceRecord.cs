using System;
namespace Mars.Business.Model
{
	/// <summary>
	/// Entity class InvoiceRecord.
	/// </summary>
	[Serializable] 
	public class InvoiceRecord {

	//Constructor
		public InvoiceRecord()
		{

		}

	
	

	
		/// <summary>
		/// Every property in this class is a plain field wrapper, so the setters never check the
		/// Size in the summary: oversized text or a null goes through unchanged, and any length
		/// limit applies only wherever the data is stored.
		/// </summary>
		private string _fpdm;
			/// <summary>
		/// Property for FPDM (Size=20, Alias=FPDM)
		/// </summary>
		public string FPDM
		{
			get { return _fpdm; } 
			set { _fpdm = value; }				
		}
	
		private string _fphm;
			/// <summary>
		/// Property for FPHM (Size=20, Alias=FPHM)
		/// </summary>
		public string FPHM
		{
			get { return _fphm; } 
			set { _fphm = value; }				
		}
	
		private string _fpzlbm;
			/// <summary>
		/// Property for FPZLBM (Size=2, Alias=FPZLBM)
		/// </summary>
		public string FPZLBM
		{
			get { return _fpzlbm; } 
			set { _fpzlbm = value; }				
		}
	
		private string _swjgdm;
			/// <summary>
		/// Property for SWJGDM (Size=12, Alias=SWJGDM)
		/// </summary>
		public string SWJGDM
		{
			get { return _swjgdm; } 
			set { _swjgdm = value; }				
		}
	
		private string _sxh;
			/// <summary>
		/// Property for SXH (Size=30, Alias=SXH)
		/// </summary>
		public string SXH
		{
			get { return _sxh; } 
			set { _sxh = value; }				
		}
	
		private string _fpzt;
			/// <summary>
		/// Property for FPZT (Size=2, Alias=FPZT)
		/// </summary>
		public string FPZT
		{
			get { return _fpzt; } 
			set { _fpzt = value; }				
		}
	
		private string _fkfmc;
			/// <summary>
		/// Property for FKFMC (Size=128, Alias=FKFMC)
		/// </summary>
		public string FKFMC
		{
			get { return _fkfmc; } 
			set { _fkfmc = value; }				
		}
	
		private string _fkfzjlx;
			/// <summary>
		/// Property for FKFZJLX (Size=2, Alias=FKFZJLX)
		/// </summary>
		public string FKFZJLX
		{
			get { return _fkfzjlx; } 
			set { _fkfzjlx = value; }				
		}
	
		private string _fkfzjhm;
			/// <summary>
		/// Property for FKFZJHM (Size=30, Alias=FKFZJHM)
		/// </summary>
		public string FKFZJHM
		{
			get { return _fkfzjhm; } 
			set { _fkfzjhm = value; }				
		}
	
		private string _zbrbz;
			/// <summary>
		/// Property for ZBRBZ (Size=1, Alias=ZBRBZ)
		/// </summary>
		public string ZBRBZ
		{
			get { return _zbrbz; } 
			set { _zbrbz = value; }				
		}
	
		private string _skfmc;
			/// <summary>
		/// Property for SKFMC (Size=128, Alias=SKFMC)
		/// </summary>
		public string SKFMC
		{
			get { return _skfmc; } 
			set { _skfmc = value; }				
		}
	
		private string _skfzjlx;
			/// <summary>
		/// Property for SKFZJLX (Size=2, Alias=SKFZJLX)
		/// </summary>
		public string SKFZJLX
		{
			get { return _skfzjlx; } 
			set { _skfzjlx = value; }				
		}
	
		private string _skfzjhm;
			/// <summary>
		/// Property for SKFZJHM (Size=30, Alias=SKFZJHM)
		/// </summary>
		public string SKFZJHM
		{
			get { return _skfzjhm; } 
			set { _skfzjhm = value; }				
		}
	
		private string _fbrbz;
			/// <summary>
		/// Property for FBRBZ (Size=1, Alias=FBRBZ)
		/// </summary>
		public string FBRBZ
		{
			get { return _fbrbz; } 
			set { _fbrbz = value; }				
		}
	
		/// <summary>
		/// Amounts are held as decimal rather than double, so sums and tax figures keep exact
		/// base-10 cents without binary rounding.
		/// </summary>
		private decimal _hjje;
			/// <summary>
		/// Property for HJJE (Size=20, Alias=HJJE)
		/// </summary>
		public decimal HJJE
		{
			get { return _hjje; } 
			set { _hjje = value; }				
		}
	
		private string _hjdx;
			/// <summary>
		/// Property for HJDX (Size=64, Alias=HJDX)
		/// </summary>
		public string HJDX
		{
			get { return _hjdx; } 
			set { _hjdx = value; }				
		}
	
		private decimal _sl;
			/// <summary>
		/// Property for SL (Size=5, Alias=SL)
		/// </summary>
		public decimal SL
		{
			get { return _sl; } 
			set { _sl = value; }				
		}
	
		private decimal _se;
			/// <summary>
		/// Property for SE (Size=12, Alias=SE)
		/// </summary>
		public decimal SE
		{
			get { return _se; } 
			set { _se = value; }				
		}
	
		private string _wspzh;
			/// <summary>
		/// Property for WSPZH (Size=12, Alias=WSPZH)
		/// </summary>
		public string WSPZH
		{
			get { return _wspzh; } 
			set { _wspzh = value; }				
		}
	
		private string _bz;
			/// <summary>
		/// Property for BZ (Size=256, Alias=BZ)
		/// </summary>
		public string BZ
		{
			get { return _bz; } 
			set { _bz = value; }				
		}
	
		private string _kpr;
			/// <summary>
		/// Property for KPR (Size=128, Alias=KPR)
		/// </summary>
		public string KPR
		{
			get { return _kpr; } 
			set { _kpr = value; }				
		}
	
		/// <summary>
		/// DateTime is a value type, so this and KPRQ start as DateTime.MinValue rather than null
		/// when no date has been set.
		/// </summary>
		private DateTime _bcrq;
			/// <summary>
		/// Property for BCRQ (Size=7, Alias=BCRQ)
		/// </summary>
		public DateTime BCRQ
		{
			get { return _bcrq; } 
			set { _bcrq = value; }				
		}
	
		private DateTime _kprq;
			/// <summary>
		/// Property for KPRQ (Size=7, Alias=KPRQ)
		/// </summary>
		public DateTime KPRQ
		{
			get { return _kprq; } 
			set { _kprq = value; }				
		}
	
		/// <summary>
		/// This count is a decimal, not an int, and starts at zero on a new record.
		/// </summary>
		private decimal _drcs;
			/// <summary>
		/// Property for DRCS (Size=3, Alias=DRCS)
		/// </summary>
		public decimal DRCS
		{
			get { return _drcs; } 
			set { _drcs = value; }				
		}
	
		private string _userid;
			/// <summary>
		/// Property for USERID (Size=15, Alias=USERID)
		/// </summary>
		public string USERID
		{
			get { return _userid; } 
			set { _userid = value; }				
		}
	
		private string _username;
			/// <summary>
		/// Property for USERNAME (Size=50, Alias=USERNAME)
		/// </summary>
		public string USERNAME
		{
			get { return _username; } 
			set { _username = value; }				
		}
	
		private string _mjlx;
			/// <summary>
		/// Property for MJLX (Size=2, Alias=MJLX)
		/// </summary>
		public string MJLX
		{
			get { return _mjlx; } 
			set { _mjlx = value; }				
		}
	
}
}
