/*
 * Has the same three string properties as PaperInvoiceQuery, each backed by its own unchecked
 * field; formatters that honor [Serializable] write all three fields, InvoicePassword included.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    [Serializable]
	public class PaperInvoiceRecord
	{
		public PaperInvoiceRecord()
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
