using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class MenuItem.
	/// </summary>
	[Serializable] 
	public class MenuItem
	{
		//Constructor
		public MenuItem()
		{

		}

	
	

	
		/// <summary>
		/// Property for CDDM (Size=30, Alias=CDDM)
		/// </summary>
		
		private string _cddm;
		public string CDDM
		{
			get { return _cddm; } 
			set { _cddm = value; }				
		}

		/// <summary>
		/// Property for CDMC (Size=128, Alias=CDMC)
		/// </summary>
		
		private string _cdmc;
		public string CDMC
		{
			get { return _cdmc; } 
			set { _cdmc = value; }				
		}

		/// <summary>
		/// Property for BZ (Size=1024, Alias=BZ)
		/// </summary>
		
		private string _bz;
		public string BZ
		{
			get { return _bz; } 
			set { _bz = value; }				
		}

		/// <summary>
		/// Property for WLFP_CDDM (Size=128, Alias=WLFP_CDDM)
		/// </summary>
		
		private string _wlfp_cddm;
		/// <summary>
		/// A separate string from CDDM; the two codes are not linked here.
		/// </summary>
		public string Wlfp_cddm
		{
			get { return _wlfp_cddm; } 
			set { _wlfp_cddm = value; }				
		}

		/// <summary>
		/// Property for CDNAME (Size=128, Alias=CDNAME)
		/// </summary>
		
		private string _cdname;
		public string Cdname
		{
			get { return _cdname; } 
			set { _cdname = value; }				
		}

	
}
}
