using System;
namespace Brivonor.Entity.Model.Wlfp
{
	/// <summary>
	/// Entity class wlfp_fpk_bdcja.
	/// </summary>
	[Serializable] 
	public class wlfp_fpk_bdcja {

	//Constructor
		public wlfp_fpk_bdcja()
		{

		}

	
	

	
		/// <summary>
		/// This class repeats the InvoiceRecord fields and adds SKFLXDH, NSRBM, the EXTPROP1 to EXTPROP5
		/// slots, SBM and SWJGMC; a field changed in one class is not changed in the other.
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
	
		private string _nsrbm;
		public string NSRBM
		{
			get { return _nsrbm; } 
			set { _nsrbm = value; }				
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
	
		private string _skflxdh;
			/// <summary>
		/// Property for SKFLXDH (Size=64, Alias=SKFLXDH)
		/// </summary>
		public string SKFLXDH
		{
			get { return _skflxdh; } 
			set { _skflxdh = value; }				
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
		/// Decimal amount; it defaults to 0 on a new record, so an unset total cannot be told apart
		/// from a real zero.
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
		/// Unset dates read as DateTime.MinValue, not null.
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
		/// The summary gives Size=2 here but Size=3 for the same DRCS field in InvoiceRecord;
		/// neither size is enforced by this class.
		/// </summary>
		private decimal _drcs;
			/// <summary>
		/// Property for DRCS (Size=2, Alias=DRCS)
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
	
		/// <summary>
		/// The EXTPROP slots are free strings with no meaning set in this class; they stay null
		/// until something assigns them.
		/// </summary>
		private string _extprop1;
			/// <summary>
		/// Property for EXTPROP1 (Size=50, Alias=EXTPROP1)
		/// </summary>
		public string EXTPROP1
		{
			get { return _extprop1; } 
			set { _extprop1 = value; }				
		}
	
		private string _extprop2;
			/// <summary>
		/// Property for EXTPROP2 (Size=50, Alias=EXTPROP2)
		/// </summary>
		public string EXTPROP2
		{
			get { return _extprop2; } 
			set { _extprop2 = value; }				
		}
	
		private string _extprop3;
			/// <summary>
		/// Property for EXTPROP3 (Size=50, Alias=EXTPROP3)
		/// </summary>
		public string EXTPROP3
		{
			get { return _extprop3; } 
			set { _extprop3 = value; }				
		}
	
		private string _extprop4;
			/// <summary>
		/// Property for EXTPROP4 (Size=50, Alias=EXTPROP4)
		/// </summary>
		public string EXTPROP4
		{
			get { return _extprop4; } 
			set { _extprop4 = value; }				
		}
	
		private string _extprop5;
			/// <summary>
		/// Property for EXTPROP5 (Size=50, Alias=EXTPROP5)
		/// </summary>
		public string EXTPROP5
		{
			get { return _extprop5; } 
			set { _extprop5 = value; }				
		}
	
		private string _sbm;
			/// <summary>
		/// Property for SBM (Size=30, Alias=SBM)
		/// </summary>
		public string Sbm
		{
			get { return _sbm; } 
			set { _sbm = value; }				
		}
	
		private string _swjgmc;
			/// <summary>
		/// Property for SWJGMC (Size=128, Alias=SWJGMC)
		/// </summary>
		public string SWJGMC
		{
			get { return _swjgmc; } 
			set { _swjgmc = value; }				
		}
	
}
}
