using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class InvoiceTypeInfo.
	/// </summary>
	[Serializable] 
	public class InvoiceTypeInfo
	{
		//Constructor
		public InvoiceTypeInfo()
		{

		}

	
	

	
		/// <summary>
		/// Property for FPZLBM (Size=30, Alias=FPZLBM)
		/// </summary>
		
		private string _fpzlbm;
		public string FPZLBM
		{
			get { return _fpzlbm; } 
			set { _fpzlbm = value; }				
		}

		/// <summary>
		/// Property for KPLX (Size=2, Alias=KPLX)
		/// </summary>
		
		private string _kplx;
		public string KPLX
		{
			get { return _kplx; } 
			set { _kplx = value; }				
		}

		/// <summary>
		/// Property for FPQC (Size=40, Alias=FPQC)
		/// </summary>
		
		private string _fpqc;
		public string FPQC
		{
			get { return _fpqc; } 
			set { _fpqc = value; }				
		}

		/// <summary>
		/// Property for FPJC (Size=30, Alias=FPJC)
		/// </summary>
		
		private string _fpjc;
		public string FPJC
		{
			get { return _fpjc; } 
			set { _fpjc = value; }				
		}

		/// <summary>
		/// Property for YXJ (Size=1, Alias=YXJ)
		/// </summary>
		
		private decimal _yxj;
		/// <summary>
		/// Priority is a decimal that defaults to 0 when unset.
		/// </summary>
		public decimal YXJ
		{
			get { return _yxj; } 
			set { _yxj = value; }				
		}
	}
}
