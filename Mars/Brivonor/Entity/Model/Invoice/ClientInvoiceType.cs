/*
 * Holds a pair of strings, an invoice type code and its kind, as a serializable record with plain
 * get/set properties and no validation of either value.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 客户端发票种类代码表:存储客户端可开发票代码表
	/// </summary>
	[Serializable]
	public class ClientInvoiceType
	{
		public ClientInvoiceType()
		{}
		#region Model
		private string _fpzldm;
		private string _fplx;
		public string InvoiceTypeCode
		{
			set{ _fpzldm=value;}
			get{return _fpzldm;}
		}
		/// <summary>
		/// 1增值税专用发票,2收购发票,3货运发票,4普通发票
		/// </summary>
		public string InvoiceKind
		{
			set{ _fplx=value;}
			get{return _fplx;}
		}
		#endregion Model

	}
}
