/*
 * A serializable holder for one record with a decimal Id and four strings; every property just
 * reads or writes its own private field, with no checks or derived values.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
    	[Serializable]
	public class BaseDataEntry
	{
     
		public BaseDataEntry()
		{}
		#region Model
		/// <summary>
		/// Id defaults to 0, so an entry whose Id was never set reads the same as one set to 0.
		/// </summary>
		private decimal _id;
		private string _cname;
		private string _cflag;
		private string _ntable;
		private string _dw_name;
		public decimal Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CNAME
		{
			set{ _cname=value;}
			get{return _cname;}
		}
		public string CFLAG
		{
			set{ _cflag=value;}
			get{return _cflag;}
		}
		public string NTABLE
		{
			set{ _ntable=value;}
			get{return _ntable;}
		}
		public string DW_NAME
		{
			set{ _dw_name=value;}
			get{return _dw_name;}
		}
		#endregion Model

	}
}
