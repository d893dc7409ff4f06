/*
 * Holds a serializable link record made of a role code and a CCODE string, with no check on either
 * value.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	///开票人权限表
	/// </summary>
	[Serializable]
	public class InvoicerPermission
	{
		public InvoicerPermission()
		{}
		#region Model
		private string _jsdm;
		private string _ccode;
		public string RoleCode
		{
			set{ _jsdm=value;}
			get{return _jsdm;}
		}
		public string CCODE
		{
			set{ _ccode=value;}
			get{return _ccode;}
		}
		#endregion Model

	}
}
