using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class GoodsNameInfo.
	/// </summary>
	[Serializable] 
	public class GoodsNameInfo
	{
		//Constructor
		public GoodsNameInfo()
		{

		}


		/// <summary>
		/// Property for PMMC (Size=128, Alias=PMMC)
		/// </summary>
		
		private string _pmmc;
		public string PMMC
		{
			get { return _pmmc; } 
			set { _pmmc = value; }				
		}

		/// <summary>
		/// Property for PRICE (Size=9, Alias=PRICE)
		/// </summary>
		
		private decimal _price;
		/// <summary>
		/// The price is a decimal and defaults to 0 when it is not set.
		/// </summary>
		public decimal PRICE
		{
			get { return _price; } 
			set { _price = value; }				
		}

		/// <summary>
		/// Property for SXH (Size=30, Alias=SXH)
		/// </summary>
		
		private string _sxh;
		public string SXH
		{
			get { return _sxh; } 
			set { _sxh = value; }				
		}

		/// <summary>
		/// Property for PMDM (Size=50, Alias=PMDM)
		/// </summary>
		
		private string _pmdm;
		public string PMDM
		{
			get { return _pmdm; } 
			set { _pmdm = value; }				
		}

		/// <summary>
		/// Property for PYZJ (Size=2, Alias=PYZJ)
		/// </summary>
		
		private string _pyzj;
		public string PYZJ
		{
			get { return _pyzj; } 
			set { _pyzj = value; }				
		}

	}
}
