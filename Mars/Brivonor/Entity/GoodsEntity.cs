/*
 * Holds one goods line with three text fields and four decimals. Fields start as empty strings and
 * zero rather than null, so an unset value reads as "" or 0. Je is stored as set and is not
 * computed from Sl, Dj or Zk.
 */
using System;
namespace Brivonor.Entity
{
    /// <summary>
    /// 商品实体类
    /// </summary>
	[Serializable]
    public class GoodsEntity
    {
		private string spmc="";
		private string ggxh="";
		private string dw="";
		private decimal sl=0;
		private decimal dj=0;
		private decimal zk=0;
		private decimal je=0;
		
		public GoodsEntity()
		{

		}
		public string Spmc
		{
			set{spmc=value;}
			get{return spmc;}
		}
		public string Ggxh
		{
			set{ggxh=value;}
			get{return ggxh;}
		}
		public string Dw
		{
			set{dw=value;}
			get{return dw;}
		}
		public decimal Sl
		{
			set{sl=value;}
			get{return sl;}
		}
		public decimal Dj
		{
			set{dj=value;}
			get{return dj;}
		}
		public decimal Zk
		{
			set{zk=value;}
			get{return zk;}
		}
		public decimal Je
		{
			set{je=value;}
			get{return je;}
		}
		
	}
}
