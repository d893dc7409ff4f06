/*
 * Holds a serializable lookup record that pairs an invoice type code with a full name and a short
 * name; all three properties store and return strings exactly as given.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 网络发票发票种类表:存储发票种类信息及编号
	/// </summary>
	[Serializable]
	public class InvoiceTypeDictionary
	{
		public InvoiceTypeDictionary()
		{}
		#region Model
		private string _fpzlbm;
		private string _fpqc;
		private string _fpjc;
		public string InvoiceTypeCode
		{
			set{ _fpzlbm=value;}
			get{return _fpzlbm;}
		}
		public string FullName
		{
			set{ _fpqc=value;}
			get{return _fpqc;}
		}
		public string ShortName
		{
			set{ _fpjc=value;}
			get{return _fpjc;}
		}
		#endregion Model

	}
}
