using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class TaxAuthority.
	/// </summary>
	[Serializable] 
	public class TaxAuthority
	{
		//Constructor
		public TaxAuthority()
		{

		}

	
	
		/// <summary>
		/// Property for SWJGDM (Size=30, Alias=SWJGDM)
		/// </summary>
		
		private string _swjgdm;
		/// <summary>
		/// This class defines SWJGDM with Size=30, while the invoice records give Size=12 for the
		/// same name; nothing here reconciles the two.
		/// </summary>
		public string SWJGDM
		{
			get { return _swjgdm; } 
			set { _swjgdm = value; }				
		}

		/// <summary>
		/// Property for SJJGDM (Size=30, Alias=SJJGDM)
		/// </summary>
		
		private string _sjjgdm;
		public string SJJGDM
		{
			get { return _sjjgdm; } 
			set { _sjjgdm = value; }				
		}

		/// <summary>
		/// Property for DWJB (Size=2, Alias=DWJB)
		/// </summary>
		
		private string _dwjb;
		public string DWJB
		{
			get { return _dwjb; } 
			set { _dwjb = value; }				
		}

		/// <summary>
		/// Property for KL (Size=12, Alias=KL)
		/// </summary>
		
		private string _kl;
		public string KL
		{
			get { return _kl; } 
			set { _kl = value; }				
		}

		/// <summary>
		/// Property for SWJGMC (Size=128, Alias=SWJGMC)
		/// </summary>
		
		private string _swjgmc;
		public string SWJGMC
		{
			get { return _swjgmc; } 
			set { _swjgmc = value; }				
		}

		/// <summary>
		/// Property for YXJ (Size=2, Alias=YXJ)
		/// </summary>
		
		private decimal _yxj;
		/// <summary>
		/// YXJ is a decimal, so it defaults to 0, and ordering by it treats unset rows as 0.
		/// </summary>
		public decimal YXJ
		{
			get { return _yxj; } 
			set { _yxj = value; }				
		}

	/// <summary>
		/// Property for YHLXBM (Size=2, Alias=YHLXBM)
		/// </summary>
		
		private string _yhlxbm;
		public string YHLXBM
		{
			get { return _yhlxbm; } 
			set { _yhlxbm = value; }				
		}
	}
}
