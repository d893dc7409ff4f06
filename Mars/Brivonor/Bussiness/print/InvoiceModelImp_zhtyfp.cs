/*
 * Draws one invoice page onto the graphics surface of a PrintPageEventArgs by overriding the two
 * drawing hooks of InvoiceAbstract. Callers fill the string properties and Pmxxb first. drawData
 * then reads them, builds a base origin from XmlControl("53") plus printer.BeginPoint, and places
 * every label and value at fixed offsets from that origin, pushing the item table down when the
 * payer or payee names are long. drawRandomData uses the same origin but draws only the year and
 * Hy, each nudged by a random amount. drawData logs and swallows failures, while drawRandomData
 * rethrows them wrapped in a new Exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Brivonor.Bussiness.print;

using PicResources;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Holds invoice values as plain settable properties and renders them. Every string starts as
    /// an empty string, pmxxb starts null, and nothing is validated when a value is set.
    /// </summary>
    public  class InvoiceModelImp_zhtyfp: InvoiceAbstract
    {
        /// <summary>
        /// Logger keyed to the declaring type through reflection; only the outer catch of drawData
        /// writes to it.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Typed as object because drawData accepts either a List&lt;Pmxx&gt; or a
        /// List&lt;wlfp_fpmx_zhty&gt;; it tries the first cast and falls back to the second.
        /// </summary>
        private object pmxxb ;
        private string _kpyname = "";
        /// <summary>
        /// Point size for labels and header values, while item rows use commonFont. Both are public
        /// fields, so a caller can change them between pages, but the pixel offsets in drawData
        /// stay fixed.
        /// </summary>
        public float bigFont = 10;//大字体
        public float commonFont = 9; //常用小字体
        private string _fphm = "";     //发票号码
        private string _date_year = ""; //年
        private string _date_month = ""; //月
        private string _date_day = ""; //日
        private string _swjgdm = "";   //税务机关代码
        private string _swjgmc = "";   //税务机关代码名称
        private string _nsrmc = "";    //纳税人名称
        private string _fkfmc = "";    //付款方名称
        private string _fkfdmmc = "";  //付款方代码名称
        private string _fkfdm = "";    //付款方代码
        private string _skfdmmc = "";  //收款方代码名称
        private string _skfdm = "";    //收款方代码
        private string _hjjedx = "";   //合计金额大写
        private string _hjjexx = "";   //合计金额小写
        private string _sjdm = "";   //缴款书/收据代码
        private string _jddm = "";     //机打代码
        private string _jdhm = "";     //机打号码
        /// <summary>
        /// Wrapped by printAdvance at width 20 in the column to the right of the item amounts.
        /// </summary>
        private string bz = "";
        private string phone = "";
        /// <summary>
        /// Passed through PrinterFactory.getHy before drawing in both modes.
        /// </summary>
        private string hy = "";
        /// <summary>
        /// Shown as the receiver number only when dkbz is blank.
        /// </summary>
        private string nsrbm = "";
        /// <summary>
        /// Only its emptiness after Trim matters: blank selects nsrbm as the receiver number, and
        /// any other text selects Skfdm. It must not be null, since Trim is called on it.
        /// </summary>
        private string dkbz = "";
        private string _fkfsbh="";
        /**构造函数*/
        public InvoiceModelImp_zhtyfp()
		{  
		}
        /**************gets and sets 方法******************/
        public string Kpyname
        {
            get { return _kpyname; }
            set { _kpyname = value; }
        }
        
		public string Fphm
		{
			get{ return _fphm; }
			set{ _fphm = value; }
		}
		public string Date_year
		{
			get{ return _date_year; }
			set{ _date_year = value; }
		}
		public string Date_month
		{
			get{ return _date_month; }
			set{ _date_month = value; }
		}
		public string Date_day
		{
			get{ return _date_day; }
			set{ _date_day = value; }
		}
		public string Swjgdm
		{
			get{ return _swjgdm; }
            set { _swjgdm = value; }
		}
		public string Swjgmc
		{
			get{ return _swjgmc; }
			set{ _swjgmc = value; }
		}
		public string Nsrmc
		{
			get{ return _nsrmc; }
			set{ _nsrmc = value; }
		}
		public string Fkfmc
		{
			get{ return _fkfmc; }
			set{ _fkfmc = value;}
		}
		public string Fkfdmmc
		{
			get{ return _fkfdmmc; }
			set{ _fkfdmmc = value; }
		}
		public string Fkfdm
		{
			get{ return _fkfdm; }
			set{ _fkfdm = value; }
		}
		public string Skfdmmc
		{
			get{ return _skfdmmc; }
			set{ _skfdmmc = value; }
		}
		public string Skfdm
		{
			get{ return _skfdm; }
			set{ _skfdm = value; }
		}
		public string Hjjedx
		{
			get{ return _hjjedx; }
			set{ _hjjedx = value; }
		}
		public string Hjjexx
		{
			get{ return _hjjexx; }
			set{ _hjjexx = value; }
		}
		public string Sjdm
		{
			get{ return _sjdm; }
			set{ _sjdm = value; }
		}
		public string Jddm
		{
			get{ return _jddm; }
			set{ _jddm = value; }
		}
		public string Jdhm
		{
			get{ return _jdhm; }
			set{ _jdhm = value; }
		}
		/// <summary>
		/// Must hold a List&lt;Pmxx&gt; or a List&lt;wlfp_fpmx_zhty&gt;. Any other type, or null,
		/// makes both item loops throw, and the outer catch then skips the remarks and totals.
		/// </summary>
		public object Pmxxb
		{
			get{ return pmxxb; }
			set{ pmxxb = value; }
		}

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string Hy
        {
            get { return hy; }
            set { hy = value; }
        }
        public string Nsrbm
        {
            get { return nsrbm; }
            set { nsrbm = value; }
        }
        public string Dkbz
        {
            get { return dkbz; }
            set { dkbz = value; }
        }

        public string Fkfsbh
        {
            get { return _fkfsbh; }
            set { _fkfsbh = value; }
        }
        /**屏幕打印模式*/
        public override void drawData(PrintPageEventArgs e, PrinterAbstract printer)
        {     
            try
            {    
                XmlControl xml = new XmlControl("53");//创建xml控制类
                // X is three XmlControl widths plus its left margin plus the printer begin point,
                // pulled back by 40. Example: width 10, left 5 and BeginPoint.X 20 give 30+5+20-40
                // = 15. drawRandomData repeats this formula, so both modes share one origin.
                int beginx = xml.getWidth() * 3 + xml.getLeft() + printer.BeginPoint.X -40;//公共开始X位置
                int beginy = xml.getHeight() * 3 + xml.getTop() + printer.BeginPoint.Y; //公共开始Y位置

                // Writes the begin values to the console on every page; this has no effect on the
                // printed output.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);
               
                // Of the three date fields, only the year is read in this method.
                e.Graphics.DrawString(Date_year, new Font("宋体", bigFont), Brushes.Black, beginx  + 100, beginy + 90);  //年
                // Hy is drawn through PrinterFactory.getHy here, as in drawRandomData.
                e.Graphics.DrawString(PrinterFactory.getHy(Hy), new Font("宋体", bigFont), Brushes.Black, beginx + 325, beginy + 90);
                e.Graphics.DrawString("机打代码：", new Font("宋体", bigFont), Brushes.Black, beginx  + 60, beginy + 130);
                e.Graphics.DrawString(Jddm, new Font("宋体", bigFont), Brushes.Black, beginx + 130, beginy + 130);//税收机打码
                e.Graphics.DrawString("机打号码：", new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 160);
                e.Graphics.DrawString(Jdhm, new Font("宋体", bigFont), Brushes.Black, beginx + 130, beginy + 160);//机打号码
                e.Graphics.DrawString("主管税务机关名称：", new Font("宋体", bigFont), Brushes.Black, beginx + 400, beginy + 130);
                // The authority name starts 10 units above its label's row and is wrapped by
                // printAdvance with the arguments 20 and 15.
                PrinterFactory.printAdvance(e, Swjgmc, 20, 15, new Font("宋体", bigFont), Brushes.Black, beginx + 520, beginy+120);//税务机关
                e.Graphics.DrawString("付款方识别号：", new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 190);
                e.Graphics.DrawString(Fkfsbh, new Font("宋体", bigFont), Brushes.Black, beginx + 160, beginy + 190);//付款方识别号
                // Label and value switch together with Dkbz. A null Dkbz throws here, and the
                // outer catch ends the page after only the fields above have been drawn.
                if (Dkbz.Trim().Length == 0)
                {
                    e.Graphics.DrawString("收款方识别号：", new Font("宋体", bigFont), Brushes.Black, beginx + 400, beginy + 190);
                    e.Graphics.DrawString(nsrbm, new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 190);
                }
                else
                {
                    e.Graphics.DrawString("收款方证件号：", new Font("宋体", bigFont), Brushes.Black, beginx + 400, beginy + 190);
                    e.Graphics.DrawString(Skfdm, new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 190);
                }

                int addnum = 0;
                //自动增加高度
                if (PrinterFactory.getChar(Fkfmc) > 136 || PrinterFactory.getChar(Skfdmmc) > 136)
                {
                    addnum = 60;               
                }
                else if (PrinterFactory.getChar(Fkfmc) > 102 || PrinterFactory.getChar(Skfdmmc) > 102)
                {
                    addnum = 60;
                }
                else if (PrinterFactory.getChar(Fkfmc) > 68 || PrinterFactory.getChar(Skfdmmc) > 68)
                {
                    addnum = 40;
                }
                else if (PrinterFactory.getChar(Fkfmc) > 34 || PrinterFactory.getChar(Skfdmmc) > 34)
                {
                    addnum = 20;
                }
                e.Graphics.DrawString("付款单位：", new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 220);
                PrinterFactory.printAdvance(e, Fkfmc, 34, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 130, beginy + 220);//付款方名称
                e.Graphics.DrawString("收款单位：", new Font("宋体", bigFont), Brushes.Black, beginx + 400, beginy + 220);
                PrinterFactory.printAdvance(e, Skfdmmc, 34, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 465, beginy + 220);//收款名称
                e.Graphics.DrawString("品目", new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 240 + addnum);
                e.Graphics.DrawString("单价", new Font("宋体", bigFont), Brushes.Black, beginx + 240, beginy + 240 + addnum);
                e.Graphics.DrawString("数量", new Font("宋体", bigFont), Brushes.Black, beginx + 340, beginy + 240 + addnum);
                e.Graphics.DrawString("金额", new Font("宋体", bigFont), Brushes.Black, beginx + 430, beginy + 240 + addnum);
              
                //打印品目信息
                int SumY=0;
                // currentY is relative to beginy, and each row is drawn at beginy + currentY, so
                // item rows line up under the header line. Any change to beginy
                // moves the rows as far as the header.
                int currentY = 240 + addnum+20;
                try
                {
                    // If Pmxxb holds another list type, this cast throws and the catch below
                    // redraws the rows as wlfp_fpmx_zhty. Any exception inside this block also
                    // lands there. Rows already drawn stay on the page, and currentY keeps the
                    // advance it has reached.
                    List<Pmxx> vecList = (List<Pmxx>)Pmxxb;

                    for (int i = 0; i < vecList.Count; i++)
                    {
                        Pmxx  m = vecList[i];
                        // Row height depends on the item name's getChar count: above 48 adds 30,
                        // above 24 adds 15, otherwise nothing is added, and every row then adds 20
                        // more. Price, quantity and amount are drawn at the already advanced y.
                        // Example: with addnum 0, a count of 30 starts the name at 260, draws the
                        // numbers at 275 and leaves currentY at 295.
                        if (PrinterFactory.getChar(m.Pmmc) > 48)
                            {
                                PrinterFactory.printAdvance(e, m.Pmmc, 24, 15, new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 60, beginy + currentY);
                                currentY += 30;
                            }
                            else if (PrinterFactory.getChar(m.Pmmc) > 24)
                            {
                                PrinterFactory.printAdvance(e, m.Pmmc, 24, 15, new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 60, beginy + currentY);
                                currentY += 15;
                            }
                            else
                            {
                                e.Graphics.DrawString(m.Pmmc, new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 60, beginy + currentY);
                            }
                            //打印单价
                            e.Graphics.DrawString(m.Price.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 240, beginy + currentY);
                            //打印数量
                            e.Graphics.DrawString(m.Number.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 340, beginy + currentY);
                            //打印金额
                            e.Graphics.DrawString(m.Je.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 430, beginy + currentY);
                            currentY += 20;
                        
                    }
                }

                catch (Exception)
                {                  
                    // Fallback rows draw XMMC without wrapping and step by a fixed 25. The amount
                    // sits at x 440 rather than 430, and MJ fills the quantity column.
                    List<wlfp_fpmx_zhty> vecList = (List<wlfp_fpmx_zhty>)Pmxxb;

                    for (int i = 0; i < vecList.Count; i++)
                    {
                        wlfp_fpmx_zhty m = vecList[i];
                        //打印品目信息
                        e.Graphics.DrawString(m.XMMC, new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 60, beginy + currentY);

                        //打印单价
                        e.Graphics.DrawString(m.DJ.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 240, beginy + currentY);
                        //打印数量
                        e.Graphics.DrawString(m.MJ.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 340, beginy + currentY);
                        //打印金额
                        e.Graphics.DrawString(m.JE.ToString(), new Font("宋体", commonFont), Brushes.Black, beginx + SumY + 440, beginy + currentY);
                        currentY += 25;
                    }
                }

                // The remarks title shares the item header's y, so it moves with addnum. The
                // remark text wraps one row below it.
                e.Graphics.DrawString("备注", new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 240 + addnum);
                PrinterFactory.printAdvance(e, bz, 20, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 240 + addnum + 20);//备注
                // The totals and issuer lines use fixed y offsets of 450 and 470, independent of
                // addnum and of how far the item rows ran.
                e.Graphics.DrawString("合计人民币（大写）", new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 450);
                e.Graphics.DrawString(Hjjedx, new Font("宋体", bigFont), Brushes.Black, beginx + 200, beginy + 450);
                e.Graphics.DrawString("（小写）", new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 450);
                e.Graphics.DrawString(Hjjexx, new Font("宋体", bigFont), Brushes.Black, beginx + 570, beginy + 450);
                e.Graphics.DrawString("开票人", new Font("宋体", bigFont), Brushes.Black, beginx + 500, beginy + 470);
                e.Graphics.DrawString(Kpyname, new Font("宋体", bigFont), Brushes.Black, beginx + 570, beginy + 470);
            }
            catch(Exception ex)
            {
                // Logs and swallows any failure, so the print job continues and whatever was drawn
                // before the exception stays on the page.
                _log.Error(ex);
            }
        }
       

        /**只打印实际业务数据屏幕打印模式*/

        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xml = new XmlControl("53");//创建xml控制类
                int beginx = xml.getWidth() * 3 + xml.getLeft() + printer.BeginPoint.X - 40;//公共开始X位置
                int beginy = xml.getHeight() * 3 + xml.getTop() + printer.BeginPoint.Y; //公共开始Y位置

                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);
                // Next(arry) returns 0 to 4, and each coordinate takes its own draw, so X and Y
                // jitter separately. The year's base y is 95 and Hy's base x is 300, not the 90
                // and 325 used in drawData.
                Random randomKp = new Random();
                int arry = 5;
                e.Graphics.DrawString(Date_year, new Font("宋体", bigFont), Brushes.Black, beginx + randomKp.Next(arry) + 100, beginy + randomKp.Next(arry) + 95);  //年
                e.Graphics.DrawString(PrinterFactory.getHy(Hy), new Font("宋体", bigFont), Brushes.Black, beginx + randomKp.Next(arry) + 300, beginy + randomKp.Next(arry) + 95);
               
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Unlike drawData, failures here are written to the console and rethrown as a new
                // Exception carrying only the message, so the caller sees the error.
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    } 
}
