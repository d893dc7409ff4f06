using System;

namespace Brivonor.Entity.Model.Wlfp
{
    	/// <summary>
    	/// An invoice line extended with relief and deduction figures; the first seventeen fields
    	/// match wlfp_fpmx_bdcja.
    	/// </summary>
    	[Serializable]
	public class wlfp_fpmx_zhty
	{
     
		public wlfp_fpmx_zhty()
		{}
		#region Model
		private string _fpdm;
		private string _fphm;
		private decimal _iserial;
		private string _xmmc;
		private string _xmbh;
		private string _jsxm;
		private string _bdclph;
		private decimal _mj;
		private decimal _dj;
		private string _kxxz;
		private decimal _je;
		private string _wspzh;
		private decimal _extprop1;
		private decimal _extprop2;
		private string _extprop3;
		private string _extprop4;
		private string _extprop5;
		/// <summary>
		/// Relief code ties this line to the ZS_TEMPWLFPXX entry with the same Zmdm.
		/// </summary>
		private string _zmdm;
		private decimal _cdeje;
		private decimal _dk_dj;
		private decimal _dk_sl;
		private decimal _dk_je;
		public string FPDM
		{
			set{ _fpdm=value;}
			get{return _fpdm;}
		}
		public string FPHM
		{
			set{ _fphm=value;}
			get{return _fphm;}
		}
		public decimal ISERIAL
		{
			set{ _iserial=value;}
			get{return _iserial;}
		}
		public string XMMC
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
		public string XMBH
		{
			set{ _xmbh=value;}
			get{return _xmbh;}
		}
		public string JSXM
		{
			set{ _jsxm=value;}
			get{return _jsxm;}
		}
		public string BDCLPH
		{
			set{ _bdclph=value;}
			get{return _bdclph;}
		}
		public decimal MJ
		{
			set{ _mj=value;}
			get{return _mj;}
		}
		public decimal DJ
		{
			set{ _dj=value;}
			get{return _dj;}
		}
		public string KXXZ
		{
			set{ _kxxz=value;}
			get{return _kxxz;}
		}
		public decimal JE
		{
			set{ _je=value;}
			get{return _je;}
		}
		public string WSPZH
		{
			set{ _wspzh=value;}
			get{return _wspzh;}
		}
		public decimal EXTPROP1
		{
			set{ _extprop1=value;}
			get{return _extprop1;}
		}
		public decimal EXTPROP2
		{
			set{ _extprop2=value;}
			get{return _extprop2;}
		}
		public string EXTPROP3
		{
			set{ _extprop3=value;}
			get{return _extprop3;}
		}
		public string EXTPROP4
		{
			set{ _extprop4=value;}
			get{return _extprop4;}
		}
		public string EXTPROP5
		{
			set{ _extprop5=value;}
			get{return _extprop5;}
		}
		/// <summary>
		/// Every decimal here is non-nullable, so a line with no deduction reads 0 rather than
		/// null.
		/// </summary>
		public decimal CDEJE
		{
			set{ _cdeje=value;}
			get{return _cdeje;}
		}
		public string ZMDM
		{
			set{ _zmdm=value;}
			get{return _zmdm;}
		}
		public decimal DK_DJ
		{
			set{ _dk_dj=value;}
			get{return _dk_dj;}
		}
		public decimal DK_SL
		{
			set{ _dk_sl=value;}
			get{return _dk_sl;}
		}
		/// <summary>
		/// Stored on its own and never computed from DK_DJ and DK_SL, so
		/// keeping the three consistent is up to the writer.
		/// </summary>
		public decimal DK_JE
		{
			set{ _dk_je=value;}
			get{return _dk_je;}
		}
		#endregion Model

	}
}
