/*
 * Holds the text of one invoice and draws it onto a printed page at fixed offsets from a computed
 * origin. Callers first fill the string properties and Gcxx, plus Xmmc and Xmbh for drawData, then
 * call one draw method from inside a PrintPage handler. Each method builds its origin from the
 * XmlControl settings for "40" and the printer's BeginPoint. It writes one-line fields with
 * DrawString and wrapping fields through PrinterFactory.printAdvance, then lays out the Gcxx rows
 * 15 units apart from y+370. drawData prints Xmmc and Xmbh once, drawOldData takes them from each
 * row, and drawRandomData adds small random offsets to most fields.
 */
using System.Drawing;
using System.Drawing.Printing;
using System;
using System.Collections.Generic;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Every string field starts as an empty string, so a field that is never set draws nothing;
    /// the three object fields start null and must be set before the draw methods that read them.
    /// </summary>
    public class InvoiceModelImp_zkjzytyfp : InvoiceAbstract
    {
        /// <summary>
        /// 	开票日期
        /// </summary>
        private String _kprq = "";

        /// <summary>
        /// 	发票代码
        /// </summary>
        private String _fpdm = "";

        /// <summary>
        /// 	发票号码
        /// </summary>
        private String _fphm = "";

        /// <summary>
        /// 	校验代码
        /// </summary>
        private String _jddm = "";

        /// <summary>
        /// 	校验号码
        /// </summary>
        private String _jdhm = "";

        private String _jqhm = "";

        /// <summary>
        /// 	随机码
        /// </summary>
        private String _skm = "";

        /// <summary>
        /// 	付款方名称
        /// </summary>
        private String _fkfmc = "";

        /// <summary>
        /// 	付款方证件类型
        /// </summary>
        private String _fkfzjlx = "";

        /// <summary>
        /// 	付款方证件号
        /// </summary>
        private String _fkfzjh = "";

        /// <summary>
        /// 	纳税人识别号
        /// </summary>
        private String _sfzbr = "";

        /// <summary>
        /// 	收款方名称
        /// </summary>
        private String _skfmc = "";

        /// <summary>
        /// 	收款方证件类型
        /// </summary>
        private String _skfzjlx = "";

        /// <summary>
        /// 	收款方证件号
        /// </summary>
        private String _skfzjh = "";

        /// <summary>
        /// Drawn at x+780 on the receiving party's line, in the same column that _sfzbr uses on the
        /// payer's line.
        /// </summary>
        private String _sffbr = "";

        /// <summary>
        /// 	合计金额大写
        /// </summary>
        private String _hjjedx = "";

        /// <summary>
        /// 	合计金额小写
        /// </summary>
        private String _hjjexx = "";

        /// <summary>
        /// 	备注
        /// </summary>
        private String _bz = "";

        /// <summary>
        /// 	税务机关名称
        /// </summary>
        private String _zgswjgmc = "";

        /// <summary>
        /// 	税务机关代码
        /// </summary>
        private String _zgswjgdm = "";

        /// <summary>
        /// 开票人
        /// </summary>
        private String _kpr = "";

        /// <summary>
        /// 工程详细（表体项目名称、计算项目、完税凭证号）
        /// </summary>
        private object _gcxx;

        /// <summary>
        /// 工程项目名称
        /// </summary>
        private object _xmmc;

        /// <summary>
        /// 项目编号
        /// </summary>
        private object _xmbh;

        /// <summary>
        /// Size in points (the default unit of Font(string, float)) used for every header, party
        /// and total field in all three methods, and for the rows of drawData and drawOldData.
        /// </summary>
        public float bigFont = 10f;
        /// <summary>
        /// Used only for the row text in drawRandomData, which draws its rows one unit smaller than
        /// the other methods do.
        /// </summary>
        public float commonFont = 9f;

        public string Kprq
        {
            get { return _kprq; }
            set { _kprq = value; }
        }
        public string Fpdm
        {
            get { return _fpdm; }
            set { _fpdm = value; }
        }

        public string Fphm
        {
            get { return _fphm; }
            set { _fphm = value; }
        }

        public string Jddm
        {
            get { return _jddm; }
            set { _jddm = value; }
        }

        public string Jdhm
        {
            get { return _jdhm; }
            set { _jdhm = value; }
        }
        public string Jqhm
        {
            get { return _jqhm; }
            set { _jqhm = value; }
        }
        public string Skm
        {
            get { return _skm; }
            set { _skm = value; }
        }
        public string Fkfmc
        {
            get { return _fkfmc; }
            set { _fkfmc = value; }
        }
        public string Fkfzjlx
        {
            get { return _fkfzjlx; }
            set { _fkfzjlx = value; }
        }
        public string Fkfzjh
        {
            get { return _fkfzjh; }
            set { _fkfzjh = value; }
        }
        public string Sfzbr
        {
            get { return _sfzbr; }
            set { _sfzbr = value; }
        }
        public string Skfmc
        {
            get { return _skfmc; }
            set { _skfmc = value; }
        }
        public string Skfzjlx
        {
            get { return _skfzjlx; }
            set { _skfzjlx = value; }
        }
        public string Skfzjh
        {
            get { return _skfzjh; }
            set { _skfzjh = value; }
        }
        public string Sffbr
        {
            get { return _sffbr; }
            set { _sffbr = value; }
        }
        public string Hjjedx
        {
            get { return _hjjedx; }
            set { _hjjedx = value; }
        }
        public string Hjjexx
        {
            get { return _hjjexx; }
            set { _hjjexx = value; }
        }

        public string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        public string Zgswjgmc
        {
            get { return _zgswjgmc; }
            set { _zgswjgmc = value; }
        }

        public string Zgswjgdm
        {
            get { return _zgswjgdm; }
            set { _zgswjgdm = value; }
        }

        public string Kpr
        {
            get { return _kpr; }
            set { _kpr = value; }
        }

        /// <summary>
        /// Must hold a List&lt;Gcxmxx&gt; before any draw method runs, because each method casts it
        /// and iterates over it; null or any other type throws there and comes out as the wrapped
        /// print error; an empty list draws no rows.
        /// </summary>
        public object Gcxx
        {
            get { return _gcxx; }
            set { _gcxx = value; }
        }

        /// <summary>
        /// Only drawData reads this field and Xmbh, calling ToString on both, so both must be
        /// non-null for that method; the other two methods take names and numbers from each Gcxx
        /// row instead.
        /// </summary>
        public object Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        public object Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }


        /// <summary>
        /// 开具发票打印(正式)
        /// </summary>
        /// <param name="e">打印文档ADI</param>
        public override void drawData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            // Any exception raised while drawing lands in the catch below, including a failed cast
            // of Gcxx or a null string passed to printAdvance.
            try
            {
                // All three methods use the same settings key, so their origins agree and the
                // field offsets below mean the same place in every layout.
                XmlControl xmlCtrl = new XmlControl("40");

                // Origin x is three times the configured width, plus the configured left and
                // BeginPoint.X, minus 50; for example, width 20, left 10 and Printer_Aisino
                // (BeginPoint.X 100) give 60+10+100-50=120.
                int x = (xmlCtrl.getWidth() * 3) + xmlCtrl.getLeft() + printer.BeginPoint.X - 50;
                // Origin y is built the same way but without the -50; with height 20, top 10 and
                // Printer_YJ_200DUB (BeginPoint.Y -150) it is 60+10-150=-80, which moves the whole
                // layout up the page.
                int y = (xmlCtrl.getHeight() * 3) + xmlCtrl.getTop() + printer.BeginPoint.Y;
                            
                // One-line fields are drawn at fixed offsets from the origin with no wrapping, so
                // their length is not limited here.
                e.Graphics.DrawString(_kprq, new Font("宋体", bigFont), Brushes.Black, (float)(x + 140), (float)(y + 80));
                e.Graphics.DrawString(_jddm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 165), (float)(y + 123));
                e.Graphics.DrawString(_jdhm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 165), (float)(y + 153));

                // Wraps the payer name every 28 width units, 13 units apart; a character that is
                // one byte in Encoding.Default counts 1 and any other counts 2, so a line holds 14
                // two-byte characters. It starts level with the payer's ID type, which sits on
                // y+230 above the ID number at y+250.
                PrinterFactory.printAdvance(e, _fkfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 165, y + 230);
                e.Graphics.DrawString(_fkfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 230));
                e.Graphics.DrawString(_fkfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 250));
                e.Graphics.DrawString(_sfzbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 780), (float)(y + 230));

                // The receiving party uses the same 28-unit wrap 50 units lower; its ID type and
                // number at y+275 and y+295 sit just above and below the name's first line.
                PrinterFactory.printAdvance(e, _skfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 165, y + 280);
                e.Graphics.DrawString(_skfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 275));
                e.Graphics.DrawString(_skfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 295));
                e.Graphics.DrawString(_sffbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 780), (float)(y + 280));

                // Project name and number are printed once, at the first row line y+370, in the
                // x+55 and x+200 columns that the rows below leave empty in this method; they wrap
                // at 15 units.
                PrinterFactory.printAdvance(e, _xmmc.ToString(), 15, 13, new Font("宋体", bigFont), Brushes.Black, x + 55, y + 370);
                PrinterFactory.printAdvance(e, _xmbh.ToString(), 15, 13, new Font("宋体", bigFont), Brushes.Black, x + 200, y + 370);

                // Amount in words and amount in figures share the line y+520, at x+200 and x+625.
                e.Graphics.DrawString(_hjjedx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 200), (float)(y + 520));
                e.Graphics.DrawString(_hjjexx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 625), (float)(y + 520));

                // The tax authority name wraps at 28 units from y+555, and its code goes 45 units
                // below the first line, at y+600.
                PrinterFactory.printAdvance(e, _zgswjgmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 615, y + 555);
                e.Graphics.DrawString(_zgswjgdm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 615), (float)(y + 600));
                e.Graphics.DrawString(_kpr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 112), (float)(y + 633));

                // The remark wraps at 58 units, the widest wrap in the layout, starting from
                // (x+125, y+540).
                PrinterFactory.printAdvance(e, _bz, 58, 13, new Font("宋体", bigFont), Brushes.Black, x + 125, y + 540);

                // Rows start on the same line as the single project name and move down a fixed 15
                // units each, however many lines printAdvance used for the previous row.
                float ftempy = y + 370f;
                foreach (Gcxmxx gcxmxx in (List<Gcxmxx>)Gcxx)
                {
                    // printAdvance takes int coordinates, so ftempy is passed through its string
                    // form and int.Parse. This parses because ftempy only ever holds whole numbers
                    // here: an int plus 370, then steps of 15.
                    PrinterFactory.printAdvance(e, gcxmxx.Jsxm, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 345, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Je.ToString(), 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 520, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Wspzh, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 700, int.Parse(ftempy.ToString()));
                    ftempy += 15f;
                }
            }
            catch (Exception e4)
            {
                // The message is written to the console, and then a new Exception is thrown that
                // holds the prefix and only the original message text; the original exception
                // object and its stack trace are not attached.
                System.Console.WriteLine(e4.Message);
                throw new Exception("生成打印数据时发生错误：" + e4.Message);
            }
        }

        /// <summary>
        /// 开具发票打印
        /// </summary>
        /// <param name="e">打印文档ADI</param>

        public override void drawOldData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xmlCtrl = new XmlControl("40");

                // This is the same origin formula as in drawData; the three copies must change
                // together, or one layout will move away from the others.
                int x = (xmlCtrl.getWidth() * 3) + xmlCtrl.getLeft() + printer.BeginPoint.X - 50;
                int y = (xmlCtrl.getHeight() * 3) + xmlCtrl.getTop() + printer.BeginPoint.Y;
                              
                e.Graphics.DrawString(_kprq, new Font("宋体", bigFont), Brushes.Black, (float)(x + 140), (float)(y + 80));
                e.Graphics.DrawString(_jddm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 165), (float)(y + 123));
                e.Graphics.DrawString(_jdhm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 165), (float)(y + 153));

                PrinterFactory.printAdvance(e, _fkfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 165, y + 230);
                e.Graphics.DrawString(_fkfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 230));
                e.Graphics.DrawString(_fkfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 250));
                e.Graphics.DrawString(_sfzbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 780), (float)(y + 230));

                PrinterFactory.printAdvance(e, _skfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 165, y + 280);
                e.Graphics.DrawString(_skfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 275));
                e.Graphics.DrawString(_skfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + 535), (float)(y + 295));
                e.Graphics.DrawString(_sffbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 780), (float)(y + 280));

                // Unlike drawData, nothing is drawn here from Xmmc or Xmbh; the project name and
                // number columns are filled from each row in the loop below.
                e.Graphics.DrawString(_hjjedx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 200), (float)(y + 520));
                e.Graphics.DrawString(_hjjexx, new Font("宋体", bigFont), Brushes.Black, (float)(x + 625), (float)(y + 520));

                PrinterFactory.printAdvance(e, _zgswjgmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 615, y + 555);
                e.Graphics.DrawString(_zgswjgdm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 615), (float)(y + 600));
                e.Graphics.DrawString(_kpr, new Font("宋体", bigFont), Brushes.Black, (float)(x + 112), (float)(y + 633));

                PrinterFactory.printAdvance(e, _bz, 58, 13, new Font("宋体", bigFont), Brushes.Black, x + 125, y + 540);

                float ftempy = y + 370f;
                foreach (Gcxmxx gcxmxx in (List<Gcxmxx>)Gcxx)
                {
                    // Each row prints its own name and number in the x+55 and x+200 columns, then
                    // the same three columns as drawData, all wrapped at 14 units.
                    PrinterFactory.printAdvance(e, gcxmxx.Xmmc, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 55, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Xmbh, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 200, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Jsxm, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 345, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Je.ToString(), 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 520, int.Parse(ftempy.ToString()));
                    PrinterFactory.printAdvance(e, gcxmxx.Wspzh, 14, 13, new Font("宋体", bigFont), Brushes.Black, x + 700, int.Parse(ftempy.ToString()));
                    ftempy += 15f;
                }

            }
            catch (Exception e4)
            {
                // Like the other methods, callers get only the prefixed message text.
                Console.WriteLine(e4.Message);
                throw new Exception("生成打印数据时发生错误：" + e4.Message);
            }
        }

        /// <summary>
        /// 开具发票打印(随机码)
        /// </summary>
        /// <param name="e">打印文档ADI</param>
        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xmlCtrl = new XmlControl("40");

                int x = (xmlCtrl.getWidth() * 3) + xmlCtrl.getLeft() + printer.BeginPoint.X - 50;
                int y = (xmlCtrl.getHeight() * 3) + xmlCtrl.getTop() + printer.BeginPoint.Y;
                // A new Random is created on each call, so every print of the page gets its own
                // set of offsets.
                Random myrandom = new Random();
                // Next(5) returns 0 to 4, so each jittered coordinate moves at most 4 units right
                // or down; for example, the issue date lands anywhere from (x+140, y+80) to
                // (x+144, y+84).
                int random = 5;
                        
                // x and y each take a separate draw from Random, so fields move independently of
                // one another, not as a block.
                e.Graphics.DrawString(_kprq, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 140), (float)(y + myrandom.Next(random) + 80));
                e.Graphics.DrawString(_jddm, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 165), (float)(y + myrandom.Next(random) + 123));
                e.Graphics.DrawString(_jdhm, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 165), (float)(y + myrandom.Next(random) + 153));

                PrinterFactory.printAdvance(e, _fkfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + myrandom.Next(random) + 165, y + myrandom.Next(random) + 230);
                e.Graphics.DrawString(_fkfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 535), (float)(y + myrandom.Next(random) + 230));
                e.Graphics.DrawString(_fkfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 535), (float)(y + myrandom.Next(random) + 250));
                e.Graphics.DrawString(_sfzbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 780), (float)(y + myrandom.Next(random) + 230));

                PrinterFactory.printAdvance(e, _skfmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + myrandom.Next(random) + 165, y + myrandom.Next(random) + 280);
                e.Graphics.DrawString(_skfzjlx, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 535), (float)(y + myrandom.Next(random) + 275));
                e.Graphics.DrawString(_skfzjh, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 535), (float)(y + myrandom.Next(random) + 295));
                e.Graphics.DrawString(_sffbr, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 780), (float)(y + myrandom.Next(random) + 280));

                e.Graphics.DrawString(_hjjedx, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 200), (float)(y + myrandom.Next(random) + 520));
                e.Graphics.DrawString(_hjjexx, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 625), (float)(y + myrandom.Next(random) + 520));

                // The tax authority name and code get no jitter and sit at the same points as in
                // the other two methods.
                PrinterFactory.printAdvance(e, _zgswjgmc, 28, 13, new Font("宋体", bigFont), Brushes.Black, x + 615, y + 555);
                e.Graphics.DrawString(_zgswjgdm, new Font("宋体", bigFont), Brushes.Black, (float)(x + 615), (float)(y + 600));
                e.Graphics.DrawString(_kpr, new Font("宋体", bigFont), Brushes.Black, (float)(x + myrandom.Next(random) + 112), (float)(y + myrandom.Next(random) + 633));

                // The remark starts from x+105 plus jitter, while the other two methods use x+125.
                PrinterFactory.printAdvance(e, _bz, 58, 13, new Font("宋体", bigFont), Brushes.Black, x + myrandom.Next(random) + 105, y + myrandom.Next(random) + 540);

                float ftempy = y + 370f;
                foreach (Gcxmxx gcxmxx in (List<Gcxmxx>)Gcxx)
                {
                    // Rows are drawn with plain DrawString, so no text wraps, and they use the
                    // smaller commonFont. Only x is jittered, with ftempy used directly as y; the
                    // name and number columns sit at x+50 and x+150 instead of x+55 and x+200.
                    e.Graphics.DrawString(gcxmxx.Xmmc, new Font("宋体", commonFont), Brushes.Black, (float)(x + myrandom.Next(random) + 50), ftempy);
                    e.Graphics.DrawString(gcxmxx.Xmbh, new Font("宋体", commonFont), Brushes.Black, (float)(x + myrandom.Next(random) + 150), ftempy);
                    e.Graphics.DrawString(gcxmxx.Jsxm, new Font("宋体", commonFont), Brushes.Black, (float)(x + myrandom.Next(random) + 345), ftempy);
                    e.Graphics.DrawString(gcxmxx.Je.ToString(), new Font("宋体", commonFont), Brushes.Black, (float)(x + myrandom.Next(random) + 520), ftempy);
                    e.Graphics.DrawString(gcxmxx.Wspzh, new Font("宋体", commonFont), Brushes.Black, (float)(x + myrandom.Next(random) + 700), ftempy);
                    ftempy += 15f;
                }

            }
            catch (Exception e4)
            {
                // This is the same console write and rethrow as in the other two draw methods.
                System.Console.WriteLine(e4.Message);
                throw new Exception("生成打印数据时发生错误：" + e4.Message);
            }
        }
    }
}
