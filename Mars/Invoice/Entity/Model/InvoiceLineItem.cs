using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class InvoiceLineItem.
	/// </summary>
	[Serializable] 
	public class InvoiceLineItem
	{
		//Constructor
		public InvoiceLineItem()
		{

		}

	
	

		/// <summary>
		/// Property for ISERIAL (Size=6, Alias=ISERIAL)
		/// </summary>
		
		private decimal _iserial;
		/// <summary>
		/// The serial is a decimal, not an int, and starts at 0.
		/// </summary>
		public decimal ISERIAL
		{
			get { return _iserial; } 
			set { _iserial = value; }				
		}

	
		/// <summary>
		/// Property for FPDM (Size=20, Alias=FPDM)
		/// </summary>
		
		private string _fpdm;
		/// <summary>
		/// FPDM and FPHM repeat the invoice keys on each line; nothing here keeps them in step with
		/// the parent record.
		/// </summary>
		public string FPDM
		{
			get { return _fpdm; } 
			set { _fpdm = value; }				
		}

	
		/// <summary>
		/// Property for FPHM (Size=20, Alias=FPHM)
		/// </summary>
		
		private string _fphm;
		public string FPHM
		{
			get { return _fphm; } 
			set { _fphm = value; }				
		}

	
		/// <summary>
		/// Property for XMMC (Size=128, Alias=XMMC)
		/// </summary>
		
		private string _xmmc;
		public string XMMC
		{
			get { return _xmmc; } 
			set { _xmmc = value; }				
		}

	
		/// <summary>
		/// Property for XMBH (Size=20, Alias=XMBH)
		/// </summary>
		
		private string _xmbh;
		public string XMBH
		{
			get { return _xmbh; } 
			set { _xmbh = value; }				
		}

	
		/// <summary>
		/// Property for JSXM (Size=30, Alias=JSXM)
		/// </summary>
		
		private string _jsxm;
		public string JSXM
		{
			get { return _jsxm; } 
			set { _jsxm = value; }				
		}

	
		/// <summary>
		/// Property for BDCLPH (Size=30, Alias=BDCLPH)
		/// </summary>
		
		private string _bdclph;
		public string BDCLPH
		{
			get { return _bdclph; } 
			set { _bdclph = value; }				
		}

	
		/// <summary>
		/// Property for MJ (Size=20, Alias=MJ)
		/// </summary>
		
		private decimal _mj;
		/// <summary>
		/// MJ, DJ and JE are separate decimals; JE is not computed from the others in this class.
		/// </summary>
		public decimal MJ
		{
			get { return _mj; } 
			set { _mj = value; }				
		}

	
		/// <summary>
		/// Property for DJ (Size=10, Alias=DJ)
		/// </summary>
		
		private decimal _dj;
		public decimal DJ
		{
			get { return _dj; } 
			set { _dj = value; }				
		}

	
		/// <summary>
		/// Property for KXXZ (Size=32, Alias=KXXZ)
		/// </summary>
		
		private string _kxxz;
		public string KXXZ
		{
			get { return _kxxz; } 
			set { _kxxz = value; }				
		}

	
		/// <summary>
		/// Property for JE (Size=20, Alias=JE)
		/// </summary>
		
		private decimal _je;
		public decimal JE
		{
			get { return _je; } 
			set { _je = value; }				
		}

	
		/// <summary>
		/// Property for WSPZH (Size=12, Alias=WSPZH)
		/// </summary>
		
		private string _wspzh;
		public string WSPZH
		{
			get { return _wspzh; } 
			set { _wspzh = value; }				
		}

	
}
}
