/*
 * Holds a serializable menu record with a code, two names, a remark, a type and an optional sort
 * value, each exposed through a plain get/set property.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// MenuItem:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class MenuItem
	{
		public MenuItem()
		{}
		#region Model
		private string _cddm;
		private string _cdmc;
		private string _bz;
		private string _cdname;
		/// <summary>
		/// ORDERBY is decimal?, so an unset sort value is null, and the default nullable comparer
		/// used by LINQ OrderBy places null before any number.
		/// </summary>
		private decimal? _orderby;
		private string _cdlx;
		public string MenuCode
		{
			set{ _cddm=value;}
			get{return _cddm;}
		}
		public string MenuName
		{
			set{ _cdmc=value;}
			get{return _cdmc;}
		}
		public string Remark
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public string CDNAME
		{
			set{ _cdname=value;}
			get{return _cdname;}
		}
		public decimal? ORDERBY
		{
			set{ _orderby=value;}
			get{return _orderby;}
		}
		public string MenuType
		{
			set{ _cdlx=value;}
			get{return _cdlx;}
		}
		#endregion Model

	}
}
