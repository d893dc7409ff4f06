/*
 * Holds a serializable record with a decimal id and four strings named CNAME, CFLAG, NTABLE and
 * DW_NAME; each property reads or writes one field with no checks.
 */
using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// 实体类BasicDataMaintenance 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class BasicDataMaintenance
	{
		public BasicDataMaintenance()
		{}
		#region Model
		/// <summary>
		/// Id defaults to 0 on a new instance, while every string field here defaults to null.
		/// </summary>
		private decimal _id;
		private string _cname;
		private string _cflag;
		private string _ntable;
		private string _dw_name;
		public decimal Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CNAME
		{
			set{ _cname=value;}
			get{return _cname;}
		}
		public string CFLAG
		{
			set{ _cflag=value;}
			get{return _cflag;}
		}
		public string NTABLE
		{
			set{ _ntable=value;}
			get{return _ntable;}
		}
		public string DW_NAME
		{
			set{ _dw_name=value;}
			get{return _dw_name;}
		}
		#endregion Model

	}
}
