using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class UserRoleMap.
	/// </summary>
	[Serializable] 
	public class UserRoleMap
	{
		//Constructor
		public UserRoleMap()
		{

		}

	
	

	
		/// <summary>
		/// Property for CCODE (Size=40, Alias=CCODE)
		/// </summary>
		
		private string _ccode;
		/// <summary>
		/// One row pairs one user code with one role code; duplicates are not prevented here.
		/// </summary>
		public string CCODE
		{
			get { return _ccode; } 
			set { _ccode = value; }				
		}

		/// <summary>
		/// Property for JSDM (Size=40, Alias=JSDM)
		/// </summary>
		
		private string _jsdm;
		public string JSDM
		{
			get { return _jsdm; } 
			set { _jsdm = value; }				
		}

	
}
}
