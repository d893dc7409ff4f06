/*
 * Holds a serializable record of a tax authority code, its parent code, a name and a short name.
 * The parent code lets records be chained into a hierarchy, but no link between codes is checked
 * here.
 */
using System;
namespace Brivonor.Entity.Model.Invoice
{
	/// <summary>
	/// TaxAuthority:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TaxAuthority
	{
		public TaxAuthority()
		{}
		#region Model
		private string _swjgdm;
		private string _sjjgdm;
		private string _mc;
		private string _mc_j;
		public string TaxAuthorityCode
		{
			set{ _swjgdm=value;}
			get{return _swjgdm;}
		}
		public string ParentAuthorityCode
		{
			set{ _sjjgdm=value;}
			get{return _sjjgdm;}
		}
		public string Name
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		public string ShortName
		{
			set{ _mc_j=value;}
			get{return _mc_j;}
		}
		#endregion Model

	}
}
