/*
 * A serializable record of fourteen string fields for one taxpayer. Each is exposed through a
 * property that stores and returns its field with no trimming or checks, and each field is null
 * until set.
 */
using System;


namespace Brivonor.Entity.Model.Invoice
{
    	[Serializable]
	public class TaxpayerBaseInfo
	{
     
		public TaxpayerBaseInfo()
		{}
		#region Model
		private string _nsrbm;
		private string _nsrnbm;
		private string _sxh_old;
		private string _nsrmc;
		/// <summary>
		/// Held as a plain string like the other fields; formatters that honor [Serializable] write
		/// it out along with the rest of the object.
		/// </summary>
		private string _kl;
		private string _nsrsbh;
		private string _zc_dz;
		private string _dj_zt;
		private string _zclx_dm;
		/// <summary>
		/// The three authority codes are independent fields: setting one leaves the others
		/// untouched, and they may differ from each other or be null.
		/// </summary>
		private string _gljg_dm;
		private string _hsjg_dm;
		private string _zsjg_dm;
		private string _tybz;
		private string _tyyy;
		public string TaxpayerCode
		{
			set{ _nsrbm=value;}
			get{return _nsrbm;}
		}
		public string TaxpayerInternalCode
		{
			set{ _nsrnbm=value;}
			get{return _nsrnbm;}
		}
		public string SXH_OLD
		{
			set{ _sxh_old=value;}
			get{return _sxh_old;}
		}
		public string TaxpayerName
		{
			set{ _nsrmc=value;}
			get{return _nsrmc;}
		}
		public string AccessPassword
		{
			set{ _kl=value;}
			get{return _kl;}
		}
		public string TaxpayerIdNumber
		{
			set{ _nsrsbh=value;}
			get{return _nsrsbh;}
		}
		public string RegisteredAddress
		{
			set{ _zc_dz=value;}
			get{return _zc_dz;}
		}
		public string RegistrationStatus
		{
			set{ _dj_zt=value;}
			get{return _dj_zt;}
		}
		public string RegistrationTypeCode
		{
			set{ _zclx_dm=value;}
			get{return _zclx_dm;}
		}
		public string ManagingAuthorityCode
		{
			set{ _gljg_dm=value;}
			get{return _gljg_dm;}
		}
		public string VerifyingAuthorityCode
		{
			set{ _hsjg_dm=value;}
			get{return _hsjg_dm;}
		}
		public string CollectingAuthorityCode
		{
			set{ _zsjg_dm=value;}
			get{return _zsjg_dm;}
		}
		/// <summary>
		/// AbolishFlag and AbolishReason are not kept in step, so a reason can be set while the
		/// flag is null, or the reverse.
		/// </summary>
		public string AbolishFlag
		{
			set{ _tybz=value;}
			get{return _tybz;}
		}
		public string AbolishReason
		{
			set{ _tyyy=value;}
			get{return _tyyy;}
		}
		#endregion Model

	}
}
