/*
 * Holds one client upgrade step as a serializable record: a version id, the update SQL, a check
 * SQL with its expected result, a usage flag, a date, a taxpayer code, a password and a remark.
 * The class only stores these values; it runs no SQL and compares nothing.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 网通发票客户端升级事务表:存储所有升级的SQL
	/// </summary>
	[Serializable]
	public class wlfp_clientdb_update
	{
		public wlfp_clientdb_update()
		{}
		#region Model
		private decimal _verid;
		private string _updatesql;
		private string _validsql;
		/// <summary>
		/// VALIDRESULT is a string, so any comparison with a query result is a text comparison, in
		/// which "1" and "1.0" differ.
		/// </summary>
		private string _validresult;
		private string _flag;
		/// <summary>
		/// UPDATEDATE is not nullable and holds DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _updatedate;
		private string _nsrbm;
		private string _pwd;
		private string _remark;
		public decimal VERID
		{
			set{ _verid=value;}
			get{return _verid;}
		}
		/// <summary>
		/// 升级的SQL
		/// </summary>
		public string UPDATESQL
		{
			set{ _updatesql=value;}
			get{return _updatesql;}
		}
		/// <summary>
		/// 判断要升级的对象是否存在,1,存在,0不存在
		/// </summary>
		public string VALIDSQL
		{
			set{ _validsql=value;}
			get{return _validsql;}
		}
		/// <summary>
		/// 对VALIDSQL验证正确的值
		/// </summary>
		public string VALIDRESULT
		{
			set{ _validresult=value;}
			get{return _validresult;}
		}
		/// <summary>
		/// 0,没有使用,1,正在使用
		/// </summary>
		public string FLAG
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		public DateTime UPDATEDATE
		{
			set{ _updatedate=value;}
			get{return _updatedate;}
		}
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		public string Password
		{
			set{ _pwd=value;}
			get{return _pwd;}
		}
		public string REMARK
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
