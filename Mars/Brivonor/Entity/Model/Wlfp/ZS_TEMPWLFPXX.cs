/*
 * Holds two strings and three decimal amounts, each read and written through its own property. The
 * amounts start at 0 and none is computed from the others, so keeping them consistent falls to the
 * code that fills them.
 */
namespace Brivonor.Entity.Model.Wlfp
{
	public class ZS_TEMPWLFPXX
	{
		public ZS_TEMPWLFPXX()
		{ }
		#region Model
		private string _zmmc;
		private string _zmdm;
		private decimal _syxkje;
		private decimal _sycdeje;
		private decimal _kjje;
		public string Zmmc
		{
			set { _zmmc = value; }
			get { return _zmmc; }
		}
		public string Zmdm
		{
			set { _zmdm = value; }
			get { return _zmdm; }
		}
		public decimal Syxkje
		{
			set { _syxkje = value; }
			get { return _syxkje; }
		}
		public decimal Sycdeje
		{
			set { _sycdeje = value; }
			get { return _sycdeje; }
		}
		public decimal Kjje
		{
			set { _kjje = value; }
			get { return _kjje; }
		}
		#endregion Model

	}
}
