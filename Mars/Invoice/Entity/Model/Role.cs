/*
 * Holds a serializable role record with a code, a name and a remark, each a string read and
 * written directly with no checks.
 */
using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// 实体类Role 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Role
	{
		public Role()
		{}
		#region Model
		private string _jsdm;
		private string _jsmc;
		/// <summary>
		/// The remark is free text, so any meaning attached to particular values is applied by
		/// callers, not by this class.
		/// </summary>
		private string _bz;
		public string RoleCode
		{
			set{ _jsdm=value;}
			get{return _jsdm;}
		}
		public string RoleName
		{
			set{ _jsmc=value;}
			get{return _jsmc;}
		}
		/// <summary>
		/// 备注：空白为普通,1为售货员 0为超级用户
		/// </summary>
		public string Remark
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		#endregion Model

	}
}
