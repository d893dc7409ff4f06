/*
 * A serializable holder for three strings, each stored and returned unchanged; it has the same
 * members as PaperInvoiceRecord, but the two types are unrelated, so values are copied one
 * property at a time.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    [Serializable]
	public class PaperInvoiceQuery
	{
		public PaperInvoiceQuery()
		{}
		#region Model
		private string _fpdm;
		private string _fphm;
		private string _fpmm;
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
		public string InvoicePassword
		{
			set{ _fpmm=value;}
			get{return _fpmm;}
		}
		#endregion Model

	}
}
