/*
 * A serializable record of four strings for one role, each stored and returned as set. Nothing
 * here checks that codes are present or unique, and null is accepted for any of them.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 角色信息表，记录企业涉及到的角色信息
	/// </summary>
    [Serializable]
	public class RoleInfo
	{
     
		public RoleInfo()
		{}
		#region Model
		private string _jsdm;
		private string _nsrbm;
		private string _jsmc;
		private string _bz;
		/// <summary>
		/// 角色代码
		/// </summary>
		public string RoleCode
		{
			set{ _jsdm=value;}
			get{return _jsdm;}
		}
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		/// <summary>
		/// 角色名称
		/// </summary>
		public string RoleName
		{
			set{ _jsmc=value;}
			get{return _jsmc;}
		}
		/// <summary>
		/// 角色备注信息
		/// </summary>
		public string Remarks
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		#endregion Model

	}
}
