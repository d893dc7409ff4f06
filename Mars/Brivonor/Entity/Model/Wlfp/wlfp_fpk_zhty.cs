// Stands in for the missing entity of table wlfp_fpk_zhty (综合统一版发票表头). Its callers (the screens
// UserControlCHJCKDLYfp, UserControlBdjckdlyfp, UserControlBdTempBxyfp, UserControlBdysyfp,
// UserControlCHGJHYYCBDLfp, UserControlZFTempBxyfp) use every column of wlfp_fpk_bdcja plus the ten text columns sent after SBM in the
// as_fpxx message and CDEJE, and they name the SBM column in capitals where wlfp_fpk_bdcja says Sbm.
using System;
namespace Brivonor.Entity.Model.Wlfp
{
	[Serializable]
	public class wlfp_fpk_zhty : wlfp_fpk_bdcja
	{
		public string SBM
		{
			get { return Sbm; }
			set { Sbm = value; }
		}
		public string GSDJH { get; set; }
		public string SWDJH { get; set; }
		public string ZHG { get; set; }
		public string XHG { get; set; }
		public string JFD { get; set; }
		public string YSGJ { get; set; }
		public string SHKHSJ { get; set; }
		public string HBLX { get; set; }
		public string SKDWDZ { get; set; }
		public string FKDWDZ { get; set; }
		public decimal CDEJE { get; set; }
	}
}
