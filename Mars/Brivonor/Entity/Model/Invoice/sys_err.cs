/*
 * Holds a serializable error record with a decimal serial, the error text and an optional
 * operation time.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// sys_err:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_err
	{
		public sys_err()
		{}
		#region Model
		/// <summary>
		/// ISERIAL is not nullable, so an unassigned serial reads 0 while an unassigned OPER_TIME
		/// reads null.
		/// </summary>
		private decimal _iserial;
		private string _err_text;
		private DateTime? _oper_time;
		public decimal ISERIAL
		{
			set{ _iserial=value;}
			get{return _iserial;}
		}
		public string ERR_TEXT
		{
			set{ _err_text=value;}
			get{return _err_text;}
		}
		public DateTime? OPER_TIME
		{
			set{ _oper_time=value;}
			get{return _oper_time;}
		}
		#endregion Model

	}
}
