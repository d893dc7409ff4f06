/*
 * A serializable invoice line whose seventeen fields have the same names as those in
 * wlfp_fpmx_bdcja, though it sits in the Invoice namespace rather than Wlfp. Eleven of its
 * properties are renamed, such as InvoiceCode for FPDM and Amount for JE, while ISERIAL and
 * EXTPROP1 to EXTPROP5 keep the same names, so mapping between the two types goes by field, not by
 * property name.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    	/// <summary>
    	/// Same line layout as wlfp_fpmx_bdcja, except that area, unit price and the numeric
    	/// extension fields are nullable.
    	/// </summary>
    	[Serializable]
	public class wlfp_fpmx_ls_zhty
	{
     
		public wlfp_fpmx_ls_zhty()
		{}
		#region Model
		private string _fpdm;
		private string _fphm;
		private decimal _iserial;
		private string _xmmc;
		private string _xmbh;
		private string _jsxm;
		private string _bdclph;
		private decimal? _mj;
		private decimal? _dj;
		private string _kxxz;
		private decimal _je;
		private string _wspzh;
		private decimal? _extprop1;
		private decimal? _extprop2;
		private string _extprop3;
		private string _extprop4;
		private string _extprop5;
		public string InvoiceCode
		{
			set{ _fpdm=value;}
			get{return _fpdm;}
		}
		public string InvoiceNumber
		{
			set{ _fphm=value;}
			get{return _fphm;}
		}
		public decimal ISERIAL
		{
			set{ _iserial=value;}
			get{return _iserial;}
		}
		public string ItemName
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
		public string ItemCode
		{
			set{ _xmbh=value;}
			get{return _xmbh;}
		}
		public string TaxItemName
		{
			set{ _jsxm=value;}
			get{return _jsxm;}
		}
		public string PropertyCertNumber
		{
			set{ _bdclph=value;}
			get{return _bdclph;}
		}
		/// <summary>
		/// Copying into wlfp_fpmx_bdcja.MJ with a cast throws InvalidOperationException when Area
		/// is null, while Area.GetValueOrDefault() gives 0, so a missing area and an area of 0 end
		/// up as the same value.
		/// </summary>
		public decimal? Area
		{
			set{ _mj=value;}
			get{return _mj;}
		}
		public decimal? UnitPrice
		{
			set{ _dj=value;}
			get{return _dj;}
		}
		public string TaxPreferenceType
		{
			set{ _kxxz=value;}
			get{return _kxxz;}
		}
		/// <summary>
		/// Amount is not derived from Area and UnitPrice: with Area 2 and UnitPrice 3, Amount still
		/// reads 0 until it is set. Unlike those two, it cannot be null.
		/// </summary>
		public decimal Amount
		{
			set{ _je=value;}
			get{return _je;}
		}
		public string DocumentVoucherNumber
		{
			set{ _wspzh=value;}
			get{return _wspzh;}
		}
		/// <summary>
		/// Nullable, unlike the matching fields in wlfp_fpmx_bdcja, so copying a value across
		/// needs an explicit null rule.
		/// </summary>
		public decimal? EXTPROP1
		{
			set{ _extprop1=value;}
			get{return _extprop1;}
		}
		public decimal? EXTPROP2
		{
			set{ _extprop2=value;}
			get{return _extprop2;}
		}
		public string EXTPROP3
		{
			set{ _extprop3=value;}
			get{return _extprop3;}
		}
		public string EXTPROP4
		{
			set{ _extprop4=value;}
			get{return _extprop4;}
		}
		public string EXTPROP5
		{
			set{ _extprop5=value;}
			get{return _extprop5;}
		}
		#endregion Model

	}
}
