namespace Invoice.Entity.Model
{
	/// <summary>
	/// Entity class CommonGoodsItem.
	/// </summary>
	public class CommonGoodsItem
	{
		//Constructor
		public CommonGoodsItem()
		{

		}





		/// <summary>
		/// Property for CODE (Size=40, Alias=CODE)
		/// </summary>
		
		private string code;
		/// <summary>
		/// This class is not marked Serializable, unlike most other models here, so BinaryFormatter
		/// will reject it.
		/// </summary>
		public string Code
		{
			get { return code; } 
			set { code = value; }				
		}


		/// <summary>
		/// Property for NSRBM (Size=40, Alias=NSRBM)
		/// </summary>
		
		private string nsrbm;
		public string Nsrbm
		{
			get { return nsrbm; } 
			set { nsrbm = value; }				
		}


		/// <summary>
		/// Property for SPMC (Size=128, Alias=SPMC)
		/// </summary>
		
		private string spmc;
		public string Spmc
		{
			get { return spmc; } 
			set { spmc = value; }				
		}


		/// <summary>
		/// Property for GGXH (Size=128, Alias=GGXH)
		/// </summary>
		
		private string ggxh;
		public string Ggxh
		{
			get { return ggxh; } 
			set { ggxh = value; }				
		}


		/// <summary>
		/// Property for DW (Size=10, Alias=DW)
		/// </summary>
		
		private string dw;
		public string Dw
		{
			get { return dw; } 
			set { dw = value; }				
		}


		/// <summary>
		/// Property for DJ (Size=13, Alias=DJ)
		/// </summary>
		
		private decimal dj;
		public decimal Dj
		{
			get { return dj; } 
			set { dj = value; }				
		}

		/// <summary>
		/// Property for ZK (Size=5, Alias=ZK)
		/// </summary>
		
		private decimal zk;
		/// <summary>
		/// The discount is a decimal that starts at 0; its scale is not fixed by this class.
		/// </summary>
		public decimal Zk
		{
			get { return zk; } 
			set { zk = value; }				
		}


		/// <summary>
		/// Property for CFLAG (Size=10, Alias=CFLAG)
		/// </summary>
		
		private string cflag;
		public string Cflag
		{
			get { return cflag; } 
			set { cflag = value; }				
		}


		/// <summary>
		/// Property for BZ (Size=1024, Alias=BZ)
		/// </summary>
		
		private string bz;
		public string Bz
		{
			get { return bz; } 
			set { bz = value; }				
		}

		/// <summary>
		/// Property for PYZJ (Size=40, Alias=PYZJ)
		/// </summary>
		
		private string pyzj;
		public string Pyzj
		{
			get { return pyzj; } 
			set { pyzj = value; }				
		}

	}
}
