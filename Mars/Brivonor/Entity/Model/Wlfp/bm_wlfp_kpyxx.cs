/*
 * Holds a serializable profile record of an invoicing clerk, with identity, personal, job and
 * timestamp fields exposed through plain get/set properties. Nothing is derived or validated: each
 * setter stores the value as given and each getter returns it.
 */
using System;

namespace Brivonor.Entity.Model.Wlfp
{
	/// <summary>
	/// 开票员信息表:开票员信息表
	/// </summary>
	[Serializable]
	public class bm_wlfp_kpyxx
	{
		public bm_wlfp_kpyxx()
		{}
		#region Model
		private string _ccode;
		private string _nsrbm;
		private string _cname;
		private string _cflag;
		private string _pwd;
		private string _idcode;
		private string _sex;
		/// <summary>
		/// HEIGHT is a non-nullable decimal, so an unknown height reads 0 rather than null.
		/// </summary>
		private decimal _height;
		private string _nation;
		/// <summary>
		/// BIRTHDAY, IN_TIME, OUT_TIME and LASTTIME are all non-nullable DateTime values, and any
		/// that are not assigned read back as DateTime.MinValue. A clerk with no recorded OUT_TIME
		/// therefore looks the same as one whose stored value is that minimum.
		/// </summary>
		private DateTime _birthday;
		private string _department;
		private string _duty;
		private string _rel_phone;
		private string _address;
		private string _degree;
		private DateTime _in_time;
		private DateTime _out_time;
		private string _strong_suit;
		private string _remark;
		private DateTime _lasttime;
		/// <summary>
		/// LASTCODE and LASTTIME are independent fields, so setting one does not update the other.
		/// </summary>
		private string _lastcode;
		public string CCODE
		{
			set{ _ccode=value;}
			get{return _ccode;}
		}
		/// <summary>
		/// 纳税人编码
		/// </summary>
		public string NSRBM
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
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
		public string PWD
		{
			set{ _pwd=value;}
			get{return _pwd;}
		}
		public string IDCODE
		{
			set{ _idcode=value;}
			get{return _idcode;}
		}
		public string SEX
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public decimal HEIGHT
		{
			set{ _height=value;}
			get{return _height;}
		}
		public string NATION
		{
			set{ _nation=value;}
			get{return _nation;}
		}
		public DateTime BIRTHDAY
		{
			set{ _birthday=value;}
			get{return _birthday;}
		}
		public string DEPARTMENT
		{
			set{ _department=value;}
			get{return _department;}
		}
		public string DUTY
		{
			set{ _duty=value;}
			get{return _duty;}
		}
		public string REL_PHONE
		{
			set{ _rel_phone=value;}
			get{return _rel_phone;}
		}
		public string ADDRESS
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string DEGREE
		{
			set{ _degree=value;}
			get{return _degree;}
		}
		public DateTime IN_TIME
		{
			set{ _in_time=value;}
			get{return _in_time;}
		}
		public DateTime OUT_TIME
		{
			set{ _out_time=value;}
			get{return _out_time;}
		}
		public string STRONG_SUIT
		{
			set{ _strong_suit=value;}
			get{return _strong_suit;}
		}
		public string REMARK
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public DateTime LASTTIME
		{
			set{ _lasttime=value;}
			get{return _lasttime;}
		}
		public string LASTCODE
		{
			set{ _lastcode=value;}
			get{return _lastcode;}
		}
		#endregion Model

	}
}
