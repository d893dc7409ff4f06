/*
 * Holds a serializable log record with an id, a table name, an optional time and the logged text,
 * all read and written directly through properties.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 日志表:记录系统所有操作,供网络发票上传数据到服务器
	/// </summary>
	[Serializable]
	public class system_log
	{
		public system_log()
		{}
		#region Model
		private decimal _id;
		private string _table_name;
		/// <summary>
		/// Unlike Id, which defaults to 0, LAST_TIME is DateTime? and stays null until it is set.
		/// </summary>
		private DateTime? _last_time;
		private string _log;
		/// <summary>
		/// 流水号
		/// </summary>
		public decimal Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 执行操作的表
		/// </summary>
		public string TABLE_NAME
		{
			set{ _table_name=value;}
			get{return _table_name;}
		}
		/// <summary>
		/// 执行时间
		/// </summary>
		public DateTime? LAST_TIME
		{
			set{ _last_time=value;}
			get{return _last_time;}
		}
		/// <summary>
		/// 执行操作
		/// </summary>
		public string LOG
		{
			set{ _log=value;}
			get{return _log;}
		}
		#endregion Model

	}
}
