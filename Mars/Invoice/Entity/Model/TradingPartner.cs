using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class TradingPartner.
	/// </summary>
	[Serializable] 
	public class TradingPartner
	{
		//Constructor
		public TradingPartner()
		{

		}

	
	

	
		/// <summary>
		/// Property for CODE (Size=30, Alias=CODE)
		/// </summary>
		
		private string _code;
		/// <summary>
		/// All partner fields are plain strings except LC_PERIOD; no lengths are enforced.
		/// </summary>
		public string CODE
		{
			get { return _code; } 
			set { _code = value; }				
		}

		/// <summary>
		/// Property for WLF_SXH (Size=30, Alias=WLF_SXH)
		/// </summary>
		
		private string _wlf_sxh;
		/// <summary>
		/// WLF_SXH and SXH are separate fields; this class does not link them.
		/// </summary>
		public string WLF_SXH
		{
			get { return _wlf_sxh; } 
			set { _wlf_sxh = value; }				
		}

		/// <summary>
		/// Property for SXH (Size=30, Alias=SXH)
		/// </summary>
		
		private string _sxh;
		public string SXH
		{
			get { return _sxh; } 
			set { _sxh = value; }				
		}

		/// <summary>
		/// Property for CSNAME (Size=48, Alias=CSNAME)
		/// </summary>
		
		private string _csname;
		public string CSNAME
		{
			get { return _csname; } 
			set { _csname = value; }				
		}




		/// <summary>
		/// Property for CNAME (Size=48, Alias=CNAME)
		/// </summary>
		
		private string _cname;
		public string CNAME
		{
			get { return _cname; } 
			set { _cname = value; }				
		}


		/// <summary>
		/// Property for PYZJ (Size=40, Alias=PYZJ)
		/// </summary>
		
		private string _pyzj;
		public string PYZJ
		{
			get { return _pyzj; } 
			set { _pyzj = value; }				
		}

		/// <summary>
		/// Property for ESNAME (Size=48, Alias=ESNAME)
		/// </summary>
		
		private string _esname;
		public string ESNAME
		{
			get { return _esname; } 
			set { _esname = value; }				
		}

		/// <summary>
		/// Property for ENAME (Size=48, Alias=ENAME)
		/// </summary>
		
		private string _ename;
		public string ENAME
		{
			get { return _ename; } 
			set { _ename = value; }				
		}

		/// <summary>
		/// Property for TYPE (Size=10, Alias=TYPE)
		/// </summary>
		
		private string _type;
		public string TYPE
		{
			get { return _type; } 
			set { _type = value; }				
		}

		/// <summary>
		/// Property for CFLAG (Size=10, Alias=CFLAG)
		/// </summary>
		
		private string _cflag;
		public string CFLAG
		{
			get { return _cflag; } 
			set { _cflag = value; }				
		}

		/// <summary>
		/// Property for AREA (Size=16, Alias=AREA)
		/// </summary>
		
		private string _area;
		public string AREA
		{
			get { return _area; } 
			set { _area = value; }				
		}

		/// <summary>
		/// Property for CITY (Size=10, Alias=CITY)
		/// </summary>
		
		private string _city;
		public string CITY
		{
			get { return _city; } 
			set { _city = value; }				
		}

		/// <summary>
		/// Property for ADDRESS (Size=60, Alias=ADDRESS)
		/// </summary>
		
		private string _address;
		public string ADDRESS
		{
			get { return _address; } 
			set { _address = value; }				
		}

		/// <summary>
		/// Property for CONSIGNEE (Size=50, Alias=CONSIGNEE)
		/// </summary>
		
		private string _consignee;
		public string CONSIGNEE
		{
			get { return _consignee; } 
			set { _consignee = value; }				
		}

		/// <summary>
		/// Property for NOTIFY_MAN (Size=50, Alias=NOTIFY_MAN)
		/// </summary>
		
		private string _notify_man;
		public string NOTIFY_MAN
		{
			get { return _notify_man; } 
			set { _notify_man = value; }				
		}

		/// <summary>
		/// Property for BANK (Size=50, Alias=BANK)
		/// </summary>
		
		private string _bank;
		public string BANK
		{
			get { return _bank; } 
			set { _bank = value; }				
		}

		/// <summary>
		/// Property for LC_BANK (Size=80, Alias=LC_BANK)
		/// </summary>
		
		private string _lc_bank;
		public string LC_BANK
		{
			get { return _lc_bank; } 
			set { _lc_bank = value; }				
		}

		/// <summary>
		/// Property for LC_NO (Size=50, Alias=LC_NO)
		/// </summary>
		
		private string _lc_no;
		public string LC_NO
		{
			get { return _lc_no; } 
			set { _lc_no = value; }				
		}

		/// <summary>
		/// Property for LC_PERIOD (Size=7, Alias=LC_PERIOD)
		/// </summary>
		
		private DateTime _lc_period;
		/// <summary>
		/// An unset LC_PERIOD reads as DateTime.MinValue.
		/// </summary>
		public DateTime LC_PERIOD
		{
			get { return _lc_period; } 
			set { _lc_period = value; }				
		}

		/// <summary>
		/// Property for CABLE (Size=20, Alias=CABLE)
		/// </summary>
		
		private string _cable;
		public string CABLE
		{
			get { return _cable; } 
			set { _cable = value; }				
		}

		/// <summary>
		/// Property for TELEPHONE (Size=10, Alias=TELEPHONE)
		/// </summary>
		
		private string _telephone;
		public string TELEPHONE
		{
			get { return _telephone; } 
			set { _telephone = value; }				
		}

		/// <summary>
		/// Property for TELEX (Size=10, Alias=TELEX)
		/// </summary>
		
		private string _telex;
		public string TELEX
		{
			get { return _telex; } 
			set { _telex = value; }				
		}

		/// <summary>
		/// Property for FAX (Size=20, Alias=FAX)
		/// </summary>
		
		private string _fax;
		public string FAX
		{
			get { return _fax; } 
			set { _fax = value; }				
		}

		/// <summary>
		/// Property for POSTALCODE (Size=10, Alias=POSTALCODE)
		/// </summary>
		
		private string _postalcode;
		public string POSTALCODE
		{
			get { return _postalcode; } 
			set { _postalcode = value; }				
		}

		/// <summary>
		/// Property for E_MAIL (Size=40, Alias=E_MAIL)
		/// </summary>
		
		private string _e_mail;
		public string E_MAIL
		{
			get { return _e_mail; } 
			set { _e_mail = value; }				
		}

		/// <summary>
		/// Property for REL_MAN (Size=20, Alias=REL_MAN)
		/// </summary>
		
		private string _rel_man;
		public string REL_MAN
		{
			get { return _rel_man; } 
			set { _rel_man = value; }				
		}

		/// <summary>
		/// Property for REL_MAN_PHONE (Size=20, Alias=REL_MAN_PHONE)
		/// </summary>
		
		private string _rel_man_phone;
		public string REL_MAN_PHONE
		{
			get { return _rel_man_phone; } 
			set { _rel_man_phone = value; }				
		}

		/// <summary>
		/// Property for BELONG_EMP (Size=20, Alias=BELONG_EMP)
		/// </summary>
		
		private string _belong_emp;
		public string BELONG_EMP
		{
			get { return _belong_emp; } 
			set { _belong_emp = value; }				
		}

		/// <summary>
		/// Property for REMARK (Size=255, Alias=REMARK)
		/// </summary>
		
		private string _remark;
		public string REMARK
		{
			get { return _remark; } 
			set { _remark = value; }				
		}
	}
}
