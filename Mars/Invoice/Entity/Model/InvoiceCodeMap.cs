using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class InvoiceCodeMap.
	/// </summary>
	[Serializable] 
	public class InvoiceCodeMap
	{
		//Constructor
		public InvoiceCodeMap()
		{

		}

	
	

	
		/// <summary>
		/// Property for FPDM (Size=30, Alias=FPDM)
		/// </summary>
		
		private string _fpdm;
		public string FPDM
		{
			get { return _fpdm; } 
			set { _fpdm = value; }				
		}

		/// <summary>
		/// Property for TABLE FPZL Alias FZ (Size=30, Alias=BM__FPZLBM)
		/// </summary>
		
		private string _bm__fpzlbm;
		/// <summary>
		/// The double underscore is part of the property name; renaming it breaks anything that
		/// binds by name.
		/// </summary>
		public string BM__FPZLBM
		{
			get { return _bm__fpzlbm; } 
			set { _bm__fpzlbm = value; }				
		}

	
		/// <summary>
		/// Property for FPZLBM (Size=2, Alias=FPZLBM)
		/// </summary>
		
		private string _fpzlbm;
		public string FPZLBM
		{
			get { return _fpzlbm; } 
			set { _fpzlbm = value; }				
		}

	
}
}
