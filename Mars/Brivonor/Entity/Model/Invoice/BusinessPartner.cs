/*
 * Holds one trading-partner record as a serializable data bag: a public no-argument constructor,
 * private backing fields, and public properties that each read or write exactly one field. Nothing
 * is computed, validated or normalised, so whatever a caller assigns, including null or empty
 * strings, is returned unchanged. Because the class is marked Serializable, formatters that
 * serialize by field, such as BinaryFormatter, write the private fields. Renaming a field
 * therefore changes the serialized shape even when the property names stay the same.
 */
using System;

namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// 往来单位信息表:往来单位信息表
	/// </summary>
	[Serializable]
	public class BusinessPartner
	{
		/// <summary>
		/// The empty constructor leaves every string null, AREA at 0 and LC_PERIOD at
		/// DateTime.MinValue, so a fresh instance cannot be told apart from one loaded with exactly
		/// those values.
		/// </summary>
		public BusinessPartner()
		{}
		#region Model
		private string _code;
		private string _nsrbm;
		private string _csname;
		private string _cname;
		private string _pyzj;
		private string _esname;
		private string _ename;
		private string _type;
		private string _cflag;
		/// <summary>
		/// AREA is a non-nullable decimal, so an absent value reads as 0 rather than null, and code
		/// filling it from a column that allows NULL has to pick a substitute before assigning.
		/// </summary>
		private decimal _area;
		private string _city;
		private string _address;
		private string _consignee;
		private string _notify_man;
		private string _bank;
		private string _lc_bank;
		private string _lc_no;
		/// <summary>
		/// LC_PERIOD is a non-nullable DateTime, so an unset period reads back as
		/// DateTime.MinValue, and callers that need a "no date" state must treat that value as one.
		/// </summary>
		private DateTime _lc_period;
		private string _cable;
		private string _telephone;
		private string _telex;
		private string _fax;
		private string _postalcode;
		private string _e_mail;
		private string _rel_man;
		private string _rel_man_phone;
		private string _belong_emp;
		private string _remark;
		public string CODE
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// 纳税人编码
		/// </summary>
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		public string CSNAME
		{
			set{ _csname=value;}
			get{return _csname;}
		}
		public string CNAME
		{
			set{ _cname=value;}
			get{return _cname;}
		}
		public string PinyinAbbrev
		{
			set{ _pyzj=value;}
			get{return _pyzj;}
		}
		public string ESNAME
		{
			set{ _esname=value;}
			get{return _esname;}
		}
		public string ENAME
		{
			set{ _ename=value;}
			get{return _ename;}
		}
		public string TYPE
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string CFLAG
		{
			set{ _cflag=value;}
			get{return _cflag;}
		}
		public decimal AREA
		{
			set{ _area=value;}
			get{return _area;}
		}
		public string CITY
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string ADDRESS
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string CONSIGNEE
		{
			set{ _consignee=value;}
			get{return _consignee;}
		}
		public string NOTIFY_MAN
		{
			set{ _notify_man=value;}
			get{return _notify_man;}
		}
		public string BANK
		{
			set{ _bank=value;}
			get{return _bank;}
		}
		public string LC_BANK
		{
			set{ _lc_bank=value;}
			get{return _lc_bank;}
		}
		public string LetterOfCreditNo
		{
			set{ _lc_no=value;}
			get{return _lc_no;}
		}
		public DateTime LC_PERIOD
		{
			set{ _lc_period=value;}
			get{return _lc_period;}
		}
		public string CABLE
		{
			set{ _cable=value;}
			get{return _cable;}
		}
		public string TELEPHONE
		{
			set{ _telephone=value;}
			get{return _telephone;}
		}
		public string TELEX
		{
			set{ _telex=value;}
			get{return _telex;}
		}
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string POSTALCODE
		{
			set{ _postalcode=value;}
			get{return _postalcode;}
		}
		public string E_MAIL
		{
			set{ _e_mail=value;}
			get{return _e_mail;}
		}
		public string ContactPerson
		{
			set{ _rel_man=value;}
			get{return _rel_man;}
		}
		public string REL_MAN_PHONE
		{
			set{ _rel_man_phone=value;}
			get{return _rel_man_phone;}
		}
		public string BELONG_EMP
		{
			set{ _belong_emp=value;}
			get{return _belong_emp;}
		}
		public string REMARK
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
