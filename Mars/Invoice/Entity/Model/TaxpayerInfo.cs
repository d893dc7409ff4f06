/*
 * Holds a serializable taxpayer record with a serial number, two authority codes, a name, an
 * access key, a device number, a phone number and a registration date, all exposed as plain
 * properties.
 */
using System;
namespace Invoice.Entity.Model {
	/// <summary>
	/// 实体类TaxpayerInfo 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TaxpayerInfo {
		public TaxpayerInfo() { }
		#region Model
		private string _sxh;
		/// <summary>
		/// AltTaxAuthorityCode and TaxAuthorityCode are separate fields that are not kept in sync,
		/// so setting one leaves the other unchanged.
		/// </summary>
		private string _bm__swjgdm;
		private string _nsrmc;
		private string _swjgdm;
		private string _kl;
		private string _sbh;
		private string _lxdh;
		/// <summary>
		/// RegistrationDate is non-nullable and reads DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _djrq;
		public string SerialNo {
			set { _sxh = value; }
			get { return _sxh; }
		}
		public string AltTaxAuthorityCode {
			set { _bm__swjgdm = value; }
			get { return _bm__swjgdm; }
		}
		public string TaxpayerName {
			set { _nsrmc = value; }
			get { return _nsrmc; }
		}
		public string TaxAuthorityCode {
			set { _swjgdm = value; }
			get { return _swjgdm; }
		}
		public string AccessKey {
			set { _kl = value; }
			get { return _kl; }
		}
		public string DeviceNo {
			set { _sbh = value; }
			get { return _sbh; }
		}
		public string ContactPhone {
			set { _lxdh = value; }
			get { return _lxdh; }
		}
		public DateTime RegistrationDate {
			set { _djrq = value; }
			get { return _djrq; }
		}
		#endregion Model

	}
}
