/*
 * Holds a serializable link record that pairs a role code with a menu code; both strings are
 * stored exactly as assigned, with no null or duplicate check.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// RolePermission:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class RolePermission
	{
		public RolePermission()
		{}
		#region Model
		private string _jsdm;
		private string _cddm;
		public string RoleCode
		{
			set{ _jsdm=value;}
			get{return _jsdm;}
		}
		public string MenuCode
		{
			set{ _cddm=value;}
			get{return _cddm;}
		}
		#endregion Model

	}
}
