/*
 * Holds a serializable record keyed by taxpayer code, invoice type code and item category code,
 * together with a name; all four strings are returned exactly as stored.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 品名表:存储纳税人品名信息
	/// </summary>
	[Serializable]
	public class TaxItemCode
	{
		public TaxItemCode()
		{}
		#region Model
		private string _nsrbm;
		private string _fpzlbm;
		private string _pm_bm;
		private string _mc;
		/// <summary>
		/// 纳税人编码
		/// </summary>
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		/// <summary>
		/// This property shares its name and string type with InvoiceTypeCode on the other invoice
		/// records here, so values from those records can be compared directly.
		/// </summary>
		public string InvoiceTypeCode
		{
			set{ _fpzlbm=value;}
			get{return _fpzlbm;}
		}
		/// <summary>
		/// 品名编码
		/// </summary>
		public string ItemCategoryCode
		{
			set{ _pm_bm=value;}
			get{return _pm_bm;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		#endregion Model

	}
}
