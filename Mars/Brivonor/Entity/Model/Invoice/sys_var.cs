using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 系统变量表:存储系统参数
	/// </summary>
	[Serializable]
	public class sys_var
	{
		public sys_var()
		{}
		#region Model
		/// <summary>
		/// Each variable is looked up by CITEM; CVALUE is always text, so numeric settings must be
		/// parsed by the caller.
		/// </summary>
		private decimal _iserial;
		private string _citem;
		private string _cvalue;
		private string _remark;
		/// <summary>
		/// 流水号
		/// </summary>
		public decimal ISERIAL
		{
			set{ _iserial=value;}
			get{return _iserial;}
		}
		/// <summary>
		/// 变量代码
		/// </summary>
		public string CITEM
		{
			set{ _citem=value;}
			get{return _citem;}
		}
		/// <summary>
		/// 变量
		/// </summary>
		public string CVALUE
		{
			set{ _cvalue=value;}
			get{return _cvalue;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string REMARK
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
