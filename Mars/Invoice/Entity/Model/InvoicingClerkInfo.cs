using System;
namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class InvoicingClerkInfo.
	/// </summary>
	[Serializable] 
	public class InvoicingClerkInfo
	{
		//Constructor
		public InvoicingClerkInfo()
		{

		}

		/// <summary>
		/// Property for ISNSR (Size=10, Alias=ISNSR)
		/// </summary>
		private string _isnsr;
		public string ISNSR
		{
			get { return _isnsr; } 
			set { _isnsr = value; }				
		}


		/// <summary>
		/// Property for CCODE (Size=40, Alias=CCODE)
		/// </summary>
		
		private string _ccode;
		public string CCODE
		{
			get { return _ccode; } 
			set { _ccode = value; }				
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
		/// Property for CNAME (Size=96, Alias=CNAME)
		/// </summary>
		
		private string _cname;
		public string CNAME
		{
			get { return _cname; } 
			set { _cname = value; }				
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
		/// Property for PWD (Size=10, Alias=PWD)
		/// </summary>
		
		private string _pwd;
		/// <summary>
		/// PWD is held as a plain string in a Serializable class, so it goes wherever the object is
		/// serialized.
		/// </summary>
		public string PWD
		{
			get { return _pwd; } 
			set { _pwd = value; }				
		}

		/// <summary>
		/// Property for IDCODE (Size=20, Alias=IDCODE)
		/// </summary>
		
		private string _idcode;
		public string IDCODE
		{
			get { return _idcode; } 
			set { _idcode = value; }				
		}

		/// <summary>
		/// Property for SEX (Size=1, Alias=SEX)
		/// </summary>
		
		private string _sex;
		public string SEX
		{
			get { return _sex; } 
			set { _sex = value; }				
		}

		/// <summary>
		/// Property for HEIGHT (Size=2, Alias=HEIGHT)
		/// </summary>
		
		private int _height;
		/// <summary>
		/// HEIGHT is an int and defaults to 0 when unset.
		/// </summary>
		public int HEIGHT
		{
			get { return _height; } 
			set { _height = value; }				
		}

		/// <summary>
		/// Property for NATION (Size=10, Alias=NATION)
		/// </summary>
		
		private string _nation;
		public string NATION
		{
			get { return _nation; } 
			set { _nation = value; }				
		}

		/// <summary>
		/// Property for BIRTHDAY (Size=7, Alias=BIRTHDAY)
		/// </summary>
		
		private DateTime _birthday;
		/// <summary>
		/// BIRTHDAY, IN_TIME and OUT_TIME read as DateTime.MinValue when unset, never null.
		/// </summary>
		public DateTime BIRTHDAY
		{
			get { return _birthday; } 
			set { _birthday = value; }				
		}

		/// <summary>
		/// Property for DEPARTMENT (Size=50, Alias=DEPARTMENT)
		/// </summary>
		
		private string _department;
		public string DEPARTMENT
		{
			get { return _department; } 
			set { _department = value; }				
		}

		/// <summary>
		/// Property for DUTY (Size=40, Alias=DUTY)
		/// </summary>
		
		private string _duty;
		public string DUTY
		{
			get { return _duty; } 
			set { _duty = value; }				
		}

		/// <summary>
		/// Property for REL_PHONE (Size=25, Alias=REL_PHONE)
		/// </summary>
		
		private string _rel_phone;
		public string REL_PHONE
		{
			get { return _rel_phone; } 
			set { _rel_phone = value; }				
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
		/// Property for DEGREE (Size=10, Alias=DEGREE)
		/// </summary>
		
		private string _degree;
		public string DEGREE
		{
			get { return _degree; } 
			set { _degree = value; }				
		}

		/// <summary>
		/// Property for IN_TIME (Size=7, Alias=IN_TIME)
		/// </summary>
		
		private DateTime _in_time;
		public DateTime IN_TIME
		{
			get { return _in_time; } 
			set { _in_time = value; }				
		}

		/// <summary>
		/// Property for OUT_TIME (Size=7, Alias=OUT_TIME)
		/// </summary>
		
		private DateTime _out_time;
		public DateTime OUT_TIME
		{
			get { return _out_time; } 
			set { _out_time = value; }				
		}

		/// <summary>
		/// Property for STRONG_SUIT (Size=255, Alias=STRONG_SUIT)
		/// </summary>
		
		private string _strong_suit;
		public string STRONG_SUIT
		{
			get { return _strong_suit; } 
			set { _strong_suit = value; }				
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
