/*
 * A serializable holder for one queued invoice entry: a decimal TMPID, string codes, message and
 * error text, and three DateTime stamps. Every property stores and returns its private field
 * directly, so nothing here fills in dates, flags or error fields; callers must set each one.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    	[Serializable]
	public class InvoiceTempRecord
	{
     
		public InvoiceTempRecord()
		{}
		#region Model
		private decimal _tmpid;
		private string _nsrbm;
		private string _msgtype;
		private string _fpzlbm;
		private string _fpdm;
		private string _fphm;
		private string _sendmsg;
		/// <summary>
		/// These three DateTime fields are not nullable, so each reads DateTime.MinValue until
		/// assigned; an unset CompletedDate cannot be told apart from one set to that value.
		/// </summary>
		private DateTime _bcrq;
		private DateTime _wcrq;
		private string _kpymc;
		private string _uploadflag;
		private string _errtxt;
		private string _errclfs;
		private string _errclr;
		private DateTime _errclsj;
		public decimal TMPID
		{
			set{ _tmpid=value;}
			get{return _tmpid;}
		}
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		public string MessageType
		{
			set{ _msgtype=value;}
			get{return _msgtype;}
		}
		public string InvoiceTypeCode
		{
			set{ _fpzlbm=value;}
			get{return _fpzlbm;}
		}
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
		public string SENDMSG
		{
			set{ _sendmsg=value;}
			get{return _sendmsg;}
		}
		/// <summary>
		/// Nothing requires CreatedDate to come before CompletedDate; any pair is accepted.
		/// </summary>
		public DateTime CreatedDate
		{
			set{ _bcrq=value;}
			get{return _bcrq;}
		}
		public DateTime CompletedDate
		{
			set{ _wcrq=value;}
			get{return _wcrq;}
		}
		public string IssuerName
		{
			set{ _kpymc=value;}
			get{return _kpymc;}
		}
		public string UPLOADFLAG
		{
			set{ _uploadflag=value;}
			get{return _uploadflag;}
		}
		public string ERRTXT
		{
			set{ _errtxt=value;}
			get{return _errtxt;}
		}
		public string ERRCLFS
		{
			set{ _errclfs=value;}
			get{return _errclfs;}
		}
		public string ERRCLR
		{
			set{ _errclr=value;}
			get{return _errclr;}
		}
		public DateTime ErrorHandledTime
		{
			set{ _errclsj=value;}
			get{return _errclsj;}
		}
		#endregion Model

	}
}
