/*
 * Holds a serializable per-invoice-type quota record for one taxpayer: two string keys and three
 * nullable decimal figures, stored without any check or calculation.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 纳税人核采权限表:纳税人月核采权限表
	/// </summary>
	[Serializable]
	public class TaxpayerSummaryQuota
	{
		public TaxpayerSummaryQuota()
		{}
		#region Model
		private string _nsrbm;
		private string _fpzlbm;
		/// <summary>
		/// These fields are nullable, so an unset count, volume or amount reads as null rather than
		/// 0. For example, a SummaryAmount of 0 has HasValue true and is not the same as one that
		/// was never assigned.
		/// </summary>
		private decimal? _hczs;
		private decimal? _hcsj;
		private decimal? _hcje;
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		public string InvoiceTypeCode
		{
			set{ _fpzlbm=value;}
			get{return _fpzlbm;}
		}
		/// <summary>
		/// 核采张数
		/// </summary>
		public decimal? SummaryCount
		{
			set{ _hczs=value;}
			get{return _hczs;}
		}
		/// <summary>
		/// null 不限制数量
		/// </summary>
		public decimal? SummaryVolume
		{
			set{ _hcsj=value;}
			get{return _hcsj;}
		}
		/// <summary>
		/// 核采总金额
		/// </summary>
		public decimal? SummaryAmount
		{
			set{ _hcje=value;}
			get{return _hcje;}
		}
		#endregion Model

	}
}
