using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class RoleMenuMap.
	/// </summary>
	[Serializable] 
	public class RoleMenuMap
	{
		//Constructor
		public RoleMenuMap()
		{

		}

	
	

	
		/// <summary>
		/// Property for JSDM (Size=40, Alias=JSDM)
		/// </summary>
		
		private string _jsdm;
		/// <summary>
		/// One row pairs one role code with one menu code; duplicates are not prevented here.
		/// </summary>
		public string JSDM
		{
			get { return _jsdm; } 
			set { _jsdm = value; }				
		}

		/// <summary>
		/// Property for CDDM (Size=40, Alias=CDDM)
		/// </summary>
		
		private string _cddm;
		public string CDDM
		{
			get { return _cddm; } 
			set { _cddm = value; }				
		}

	
}
}
