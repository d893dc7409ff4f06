/*
 * Draws one paper invoice of this layout with System.Drawing. The caller fills the string
 * properties and sets Pmxxb to a List<Pmxx>, then calls drawData, or drawRandomData for a test
 * print, with the PrintPageEventArgs of the page and the printer. Both methods build an origin
 * from an XmlControl's width, height, left and top plus the printer's BeginPoint, then draw each
 * value at fixed offsets from that origin. drawRandomData also adds a random shift of 0 to 4 units
 * to each coordinate. Any failure while drawing is rethrown as a new Exception that keeps only the
 * original message.
 */
using Brivonor.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 带行业版本的打印票头
    /// </summary>
    public  class InvoiceModelImp_pdjp : InvoiceAbstract
    {
        /// <summary>
        /// Font sizes in points, passed to every new Font("宋体", …) here. bigFont is used for the
        /// header fields and totals, and commonFont for the item rows. They are public fields, so a
        /// caller can change them before drawing.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;
        /// <summary>
        /// 开票员
        /// </summary>
        private string _kpyname = "";
        /// <summary>
        /// Both methods draw this through PrinterFactory.printAdvance with the arguments 6 and 14,
        /// on the same row (285) as Date_year.
        /// </summary>
        public string Kpyname
        {
            get { return _kpyname; }
            set { _kpyname = value; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        private string _fphm = "";
        public string Fphm
        {
            get { return _fphm; }
            set { _fphm = value; }
        }
        private string _date_year = "";
        /// <summary>
        /// The whole date goes in this one string. drawData draws it at offset (70, 285) from the
        /// origin.
        /// </summary>
        public string Date_year
        {
            get { return _date_year; }
            set { _date_year = value; }
        }
        private string _date_month = "";
        public string Date_month
        {
            get { return _date_month; }
            set { _date_month = value; }
        }
        private string _date_day = "";
        public string Date_day
        {
            get { return _date_day; }
            set { _date_day = value; }
        }
        private string _swjgdm = "";
        public string Swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }
        private string _swjgmc = "";
        public string Swjgmc
        {
            get { return _swjgmc; }
            set { _swjgmc = value; }
        }
        private string _nsrmc = "";
        public string Nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        /// <summary>
        /// Drawn through printAdvance with the arguments 18 and 14 at offset (110, 315) in
        /// drawData.
        /// </summary>
        private string _fkfmc = "";
        public string Fkfmc
        {
            get { return _fkfmc; }
            set { _fkfmc = value; }
        }
        private string _fkfdmmc = "";
        public string Fkfdmmc
        {
            get { return _fkfdmmc; }
            set { _fkfdmmc = value; }
        }
        private string _fkfdm = "";
        public string Fkfdm
        {
            get { return _fkfdm; }
            set { _fkfdm = value; }
        }
        /// <summary>
        /// drawData draws this through printAdvance with the arguments 20 and 14. drawRandomData
        /// draws it with a plain DrawString instead.
        /// </summary>
        private string _skfdmmc = "";
        public string Skfdmmc
        {
            get { return _skfdmmc; }
            set { _skfdmmc = value; }
        }
        private string _skfdm = "";
        public string Skfdm
        {
            get { return _skfdm; }
            set { _skfdm = value; }
        }
        private string _hjjedx = "";
        /// <summary>
        /// Hjjedx and Hjjexx are drawn exactly as given, at rows 570 and 550. No formatting is
        /// applied here, so the caller must supply text that is ready to print.
        /// </summary>
        public string Hjjedx
        {
            get { return _hjjedx; }
            set { _hjjedx = value; }
        }
        private string _hjjexx = "";
        public string Hjjexx
        {
            get { return _hjjexx; }
            set { _hjjexx = value; }
        }
        private string _sjdm = "";
        public string Sjdm
        {
            get { return _sjdm; }
            set { _sjdm = value; }
        }
        private string _jddm = "";
        public string Jddm
        {
            get { return _jddm; }
            set { _jddm = value; }
        }
        private string _jdhm = "";
        /// <summary>
        /// The first value drawn, at offset (70, 160).
        /// </summary>
        public string Jdhm
        {
            get { return _jdhm; }
            set { _jdhm = value; }
        }
        private object pmxxb=null;
        /// <summary>
        /// Typed object, but both draw methods cast it to List&lt;Pmxx&gt;. Any other type makes
        /// the cast throw, and null makes list.Count throw; both cases end in the wrapped
        /// exception.
        /// </summary>
        public object Pmxxb
        {
            get { return pmxxb; }
            set { pmxxb = value; }
        }

        private string bz = "";
        private string phone = "";
        /// <summary>
        /// This value is never drawn raw. Both methods pass it through PrinterFactory.getHy first.
        /// </summary>
        private string hy = "";
        /// <summary>
        /// The drawn value starts at x offset 90 in drawData and 80 in drawRandomData.
        /// </summary>
        private string nsrbm = "";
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
        private string _fkfsbh = "";
        /// <summary>
        /// Only drawData draws this, after a literal label on row 530.
        /// </summary>
        public string Fkfsbh
        {
            get { return _fkfsbh; }
            set { _fkfsbh = value; }
        }
      
        
        /// <summary>
        /// 具体打印发票的方法 纸质
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {

            try
            {
                 // Origin example: width 10, left 5 and BeginPoint.X 20 give beginX = 10*3 + 5 +
                 // 20 = 55. beginY adds a further 30 after height*3 + top + BeginPoint.Y.
                 XmlControl control = new XmlControl("51");
                int beginX = control.getWidth() *3 + control.getLeft() + printer.BeginPoint.X;
                int beginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y + 30;
                // Writes the printer's X and the computed origin to the console so the alignment
                // can be checked.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX); 
                #region 发票信息
                //机打号码
                e.Graphics.DrawString(_jdhm, new Font("宋体", bigFont), Brushes.Black, beginX + 70, beginY + 160);
                // Industry goes through PrinterFactory.getHy here, as in the test print.
                e.Graphics.DrawString(PrinterFactory.getHy(hy), new Font("宋体", bigFont), Brushes.Black, beginX + 70, beginY + 205);
                //收款单位
                PrinterFactory.printAdvance(e,_skfdmmc,20,14, new Font("宋体", bigFont), Brushes.Black, beginX+70,beginY+220);
                //纳税人识别号
                e.Graphics.DrawString(nsrbm, new Font("宋体", bigFont), Brushes.Black, beginX + 90, beginY + 265);
                //填发时间
                e.Graphics.DrawString(_date_year, new Font("宋体", bigFont), Brushes.Black, beginX + 70, beginY + 285);
                // Shares the date row (285), 145 units to the right of where the date starts.
                PrinterFactory.printAdvance(e, Kpyname, 6, 14, new Font("宋体", bigFont), Brushes.Black, beginX + 215, beginY + 285);
                //付款方
                PrinterFactory.printAdvance(e, _fkfmc,18,14, new Font("宋体", bigFont), Brushes.Black, beginX + 110, beginY + 315);
               
                //具体明细
                List<Pmxx> list = (List<Pmxx>)pmxxb;
                // Offsets of the first item row from the origin. Each row moves down 25 units, so
                // the third row (i = 2) sits at tY 420. The columns are name at tX, price at +100,
                // number at +155 and amount at +200.
                int tX = 20;
                int tY = 370;
                for (int i = 0; i < list.Count; i++)
                {
                    // Each Pmxx member is converted with ToString, so a null Pmmc throws and the
                    // whole page fails through the catch below.
                    Pmxx pmxx = (Pmxx)list[i];
                    e.Graphics.DrawString(pmxx.Pmmc.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX, beginY + tY);
                    e.Graphics.DrawString(pmxx.Price.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX+100, beginY + tY);
                    e.Graphics.DrawString(pmxx.Number.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 155, beginY + tY);
                    e.Graphics.DrawString(pmxx.Je.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 200, beginY + tY);
                    tY = tY + 25;
                }
                //付款方识别号
                e.Graphics.DrawString("付款方识别号：", new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 530);
                // The value starts 95 units right of where the label starts.
                e.Graphics.DrawString(_fkfsbh, new Font("宋体", bigFont), Brushes.Black, beginX + 115, beginY + 530);
                //小写
                e.Graphics.DrawString(Hjjexx, new Font("宋体",bigFont), Brushes.Black, beginX + 70, beginY +550);
                //大写
                e.Graphics.DrawString(Hjjedx, new Font("宋体",bigFont), Brushes.Black, beginX + 70, beginY + 570);
                #endregion

            }
            catch (Exception e1)
            {
                // The rethrown exception carries only the message text; the original exception is
                // not attached as its inner exception.
                Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }
        /// <summary>
        /// 测试打印发票的方法 纸质
        /// </summary>
        public override  void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {

            try
            {
                // The test print uses its own XmlControl key, so its origin can differ from
                // drawData's even on the same printer.
                XmlControl control = new XmlControl("1");
                int beginX = control.getWidth() *3 + control.getLeft() + printer.BeginPoint.X;
                int beginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y + 30;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX);
                // One Random is created per call. rd.Next(difference) returns 0 to 4 and is drawn
                // separately for every x and y. For example, the Jdhm text lands anywhere from
                // beginX+70 to beginX+74.
                Random rd = new Random();
                int difference = 5;
                #region 发票信息
                //机打号码
                e.Graphics.DrawString(_jdhm, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 70), (beginY + rd.Next(difference) + 160));
                e.Graphics.DrawString(PrinterFactory.getHy(hy), new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference)  + 70), (beginY + rd.Next(difference) + 205));
                //收款单位
                e.Graphics.DrawString(_skfdmmc, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 70), (beginY + rd.Next(difference)  + 220));
                //纳税人识别号
                e.Graphics.DrawString(nsrbm, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 80), (beginY + rd.Next(difference)  + 265));
                //填发时间
                e.Graphics.DrawString(_date_year, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 60), (beginY + rd.Next(difference)  + 285));
                // Same kpy arguments as drawData, but 10 units further left (205 instead of 215)
                // before the random shift.
                PrinterFactory.printAdvance(e, Kpyname, 6, 14, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 205), (beginY + rd.Next(difference)  + 285));
                //付款方
                PrinterFactory.printAdvance(e, _fkfmc,18,14, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 100), (beginY + rd.Next(difference) + 315));
               
                //具体明细
                List<Pmxx> list = (List<Pmxx>)pmxxb;
                // The test rows use the column order name, number (+80), price (+120), amount
                // (+155), which differs from drawData's. A position change in one method does not
                // carry over to the other.
                int tX = 20;
                int tY = 370;
                for (int i = 0; i < list.Count; i++)
                {
                    Pmxx pmxx = (Pmxx)list[i];
                    e.Graphics.DrawString(pmxx.Pmmc.ToString(), new Font("宋体", commonFont), Brushes.Black, (beginX + rd.Next(difference) + tX), (beginY + rd.Next(difference) + tY));
                    e.Graphics.DrawString(pmxx.Number.ToString(), new Font("宋体", commonFont), Brushes.Black, (beginX + rd.Next(difference) + tX + 80), (beginY + rd.Next(difference) + tY));
                    e.Graphics.DrawString(pmxx.Price.ToString(), new Font("宋体", commonFont), Brushes.Black, (beginX + rd.Next(difference) + tX + 120), (beginY + rd.Next(difference) + tY));
                    e.Graphics.DrawString(pmxx.Je.ToString(), new Font("宋体", commonFont), Brushes.Black, (beginX + rd.Next(difference) + tX + 155), (beginY + rd.Next(difference) + tY));
                    tY = tY + 25;
                }
                //小写
                e.Graphics.DrawString(Hjjexx, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 70), (beginY + rd.Next(difference) + 550));
                //大写
                e.Graphics.DrawString(Hjjedx, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 70), (beginY + rd.Next(difference)+ 570));
                #endregion

            }
            catch (Exception e1)
            {
                // Same wrapping as drawData: only the message survives.
                Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }
    }
}
