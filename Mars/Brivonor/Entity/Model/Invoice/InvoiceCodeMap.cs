/*
 * Holds a serializable record that links an invoice type code to an invoice code, its name and a
 * year, each kept as a string behind a plain get/set property.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 网络发票发票代码表:存储发票代码及代码对应的名称
	/// </summary>
	[Serializable]
	public class InvoiceCodeMap
	{
		public InvoiceCodeMap()
		{}
		#region Model
		private string _fpzlbm;
		private string _fp_dm;
		private string _fp_mc;
		/// <summary>
		/// The year is held as text rather than a number, so comparing two years here is an ordinal
		/// string comparison unless callers parse them first.
		/// </summary>
		private string _nh;
		public string InvoiceTypeCode
		{
			set{ _fpzlbm=value;}
			get{return _fpzlbm;}
		}
		/// <summary>
		/// 发票代码
		/// </summary>
		public string InvoiceCode
		{
			set{ _fp_dm=value;}
			get{return _fp_dm;}
		}
		/// <summary>
		/// 发票名称
		/// </summary>
		public string InvoiceName
		{
			set{ _fp_mc=value;}
			get{return _fp_mc;}
		}
		/// <summary>
		/// 年号
		/// </summary>
		public string Year
		{
			set{ _nh=value;}
			get{return _nh;}
		}
		#endregion Model

	}
}
