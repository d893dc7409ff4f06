/*
 * Holds a serializable record of a procedure to call: an id, the procedure name, its parameters, a
 * status, a return value and a description. All of these are plain properties with no logic behind
 * them.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 过程表:存储要调用的过程,供网通发票调用
	/// </summary>
	[Serializable]
	public class system_proc
	{
		public system_proc()
		{}
		#region Model
		private decimal _id;
		private string _proc_name;
		/// <summary>
		/// The parameters are kept as one string, and this class does no splitting or escaping, so
		/// callers must parse the separator themselves.
		/// </summary>
		private string _proc_para;
		/// <summary>
		/// STATE is a string code rather than an enum, so values outside the documented set are
		/// accepted without complaint.
		/// </summary>
		private string _state;
		private string _proc_ret;
		private string _proc_desc;
		/// <summary>
		/// 序号
		/// </summary>
		public decimal Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 过程名称
		/// </summary>
		public string PROC_NAME
		{
			set{ _proc_name=value;}
			get{return _proc_name;}
		}
		/// <summary>
		/// 过程入参(参数与参数间用;隔开)
		/// </summary>
		public string PROC_PARA
		{
			set{ _proc_para=value;}
			get{return _proc_para;}
		}
		/// <summary>
		/// 范围状态(执行状态：1、已经执立2、正在执行3、没有执行)
		/// </summary>
		public string STATE
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 返回值
		/// </summary>
		public string PROC_RET
		{
			set{ _proc_ret=value;}
			get{return _proc_ret;}
		}
		/// <summary>
		/// 过程描述
		/// </summary>
		public string PROC_DESC
		{
			set{ _proc_desc=value;}
			get{return _proc_desc;}
		}
		#endregion Model

	}
}
