/*
 * Draws one invoice record onto a print page with GDI+, placing each value at fixed offsets from
 * an origin that drawData computes from an XmlControl layout and the printer's BeginPoint. Callers
 * set Fpxx to the header record and Pmxxb to the line items before printing. drawData reads both
 * and prints the parties, date, item rows, totals and remarks, and it logs failures rather than
 * rethrowing them. Amounts pass through FormatJE (digits with leading zeros trimmed and a ￥
 * prefix) or through FormatDX with getint (capital numerals). printJE then lays out the resulting
 * characters one per column, from right to left. drawRandomData is a separate pass that shifts two
 * strings by a few random units.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Printing;
using log4net;
using System.Reflection;
using System.Drawing;
using Brivonor.Entity.Model.Wlfp;


namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Holds the values for one print job. Only Fpxx, Pmxxb, the font sizes, Date_year and Hy are
    /// read by the drawing methods; the other string properties are plain storage.
    /// </summary>
    public class InvoiceModelImp_cbjyzyfp : InvoiceAbstract
    {
        /// <summary>
        /// Shared logger, written only by the catch at the end of drawData.
        /// </summary>
        private static readonly ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        //企业名称
        private String _kpyname = "";

        public String Kpyname
        {
            get { return _kpyname; }
            set { _kpyname = value; }
        }


        //发票字体
        public float bigFont = 10;  //10号字体  
        /// <summary>
        /// bigFont is the default size for drawn values; commonFont replaces it when a long text is
        /// wrapped through printAdvance.
        /// </summary>
        public float commonFont = 9;//9号字体
        public float miniFont = 8;//小于8号字体

        private String _fphm = "";

        private String _date_year = "";

        private String _date_month = "";

        private String _date_day = "";

        private String _swjgdm = "";

        private String _swjgmc = "";

        private String _nsrmc = "";

        private String _fkfmc = "";

        private String _fkfdmmc = "";

        private String _fkfdm = "";

        private String _skfdmmc = "";

        private String _skfdm = "";

        private String _hjjedx = "";

        private String _hjjexx = "";
        private String _sjdm = "";

        private String _jddm = "";

        private String _jdhm = "";

        private String bz = "";

        private String phone = "";

        private String hy = "";

        private String nsrbm = "";

        private String dkbz = "";

        private String _fkfsbh = "";

        public String Fphm
        {
            get { return _fphm; }
            set { _fphm = value; }
        }
        public String Date_year
        {
            get { return _date_year; }
            set { _date_year = value; }
        }
        public String Date_month
        {
            get { return _date_month; }
            set { _date_month = value; }
        }
        public String Date_day
        {
            get { return _date_day; }
            set { _date_day = value; }
        }

        public String Swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }
        public String Swjgmc
        {
            get { return _swjgmc; }
            set { _swjgmc = value; }
        }
        public String Nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        public String Fkfmc
        {
            get { return _fkfmc; }
            set { _fkfmc = value; }
        }
        public String Fkfdmmc
        {
            get { return _fkfdmmc; }
            set { _fkfdmmc = value; }
        }
        public String Fkfdm
        {
            get { return _fkfdm; }
            set { _fkfdm = value; }
        }
        public String Skfdmmc
        {
            get { return _skfdmmc; }
            set { _skfdmmc = value; }
        }
        public String Skfdm
        {
            get { return _skfdm; }
            set { _skfdm = value; }
        }
        public String Hjjedx
        {
            get { return _hjjedx; }
            set { _hjjedx = value; }
        }
        public String Hjjexx
        {
            get { return _hjjexx; }
            set { _hjjexx = value; }
        }

        public String Sjdm
        {
            get { return _sjdm; }
            set { _sjdm = value; }
        }
        public String Jddm
        {
            get { return _jddm; }
            set { _jddm = value; }
        }
        public String Jdhm
        {
            get { return _jdhm; }
            set { _jdhm = value; }
        }


        public String Bz
        {
            get { return bz; }
            set { bz = value; }
        }

        public String Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public String Hy
        {
            get { return hy; }
            set { hy = value; }
        }

        public String Nsrbm
        {
            get { return nsrbm; }
            set { nsrbm = value; }
        }

        public String Dkbz
        {
            get { return dkbz; }
            set { dkbz = value; }
        }

        public string Fkfsbh
        {
            get { return _fkfsbh; }
            set { _fkfsbh = value; }
        }
        private object pmxxb;

        /// <summary>
        /// Typed as object because drawData accepts either a List&lt;Pmxx&gt; or a
        /// List&lt;wlfp_fpmx_zhty&gt;. Any other type makes both casts fail, and the outer catch
        /// logs the error.
        /// </summary>
        public object Pmxxb
        {
            get { return pmxxb; }
            set { pmxxb = value; }
        }


        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_cbjyzy fpxx;

        /// <summary>
        /// Must be set before drawData. If it is null, the first field access throws before
        /// anything is drawn, and the catch only logs it.
        /// </summary>
        public Brivonor.Entity.Model.Wlfp.wlfp_fpk_cbjyzy Fpxx
        {
            get { return fpxx; }
            set { fpxx = value; }
        }



        /// <summary>
        /// Computes the origin, then draws in a fixed order: payer and payee, date, item and tax
        /// rows, totals, remarks and the five EXTPROP4 parts. Any exception stops drawing at that
        /// point and is logged, and the page keeps what was already drawn.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //绘制发票数据
                XmlControl xmls = new XmlControl("55");
                // The origin is the XmlControl width and height times three, plus its left/top
                // margins and the printer's BeginPoint, with x shifted 40 units left; every later
                // coordinate is relative to it.
                int beginx = xmls.getWidth() * 3 + xmls.getLeft() + printer.BeginPoint.X - 40;
                int beginy = xmls.getHeight() * 3 + xmls.getTop() + printer.BeginPoint.Y;


                System.Console.WriteLine("X:" + printer.BeginPoint.X);
                System.Console.WriteLine("beginx:" + beginx);


                //打印付款方、收款方

                if (PrinterFactory.getChar(fpxx.FKFMC) > 56)
                {
                    // Names longer than 56 by PrinterFactory.getChar use commonFont and the
                    // printAdvance arguments 32, 15; shorter ones use bigFont with 28, 20. The
                    // payer goes at x+85 and the payee at x+340, on the same row.
                    PrinterFactory.printAdvance(e, fpxx.FKFMC, 32, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 85, beginy + 135);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.FKFMC, 28, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 85, beginy + 135);
                }

                if (PrinterFactory.getChar(fpxx.SKFMC) > 56)
                {
                    PrinterFactory.printAdvance(e, fpxx.SKFMC, 32, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 340, beginy + 135);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.SKFMC, 28, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 340, beginy + 135);
                }



                //开票日期
                e.Graphics.DrawString(fpxx.KPRQ.ToString("yyyy-MM-dd").Substring(0, 4), new Font("宋体", bigFont), Brushes.Black, beginx + 550, beginy + 150);
                // The yyyy-MM-dd form has fixed positions, so Substring(0,4), (5,2) and (8,2) give
                // year, month and day; they are drawn 50 units apart.
                e.Graphics.DrawString(fpxx.KPRQ.ToString("yyyy-MM-dd").Substring(5, 2), new Font("宋体", bigFont), Brushes.Black, beginx + 600, beginy + 150);
                e.Graphics.DrawString(fpxx.KPRQ.ToString("yyyy-MM-dd").Substring(8, 2), new Font("宋体", bigFont), Brushes.Black, beginx + 650, beginy + 150);

                //打印项目明细
                int kpjex = 0;//横坐标XMMC

                // Item rows start 210 below the origin and advance 30 per item. Tax rows start at
                // 330 and advance 22, so three items give item rows at 210, 240 and 270 and tax
                // rows at 330, 352 and 374.
                int kpjey = 210;//项目明细纵坐标

                int kpsey = kpjey + 120;//税额明细纵坐标

                // Running totals of item amounts and tax. Only the Pmxx branch adds to them, so
                // after the fallback branch both print as zero.
                decimal zje = new decimal(0);
                decimal zse = new decimal(0);
                try
                {
                    // This cast decides the branch. If it, or anything in the loop, throws,
                    // control moves to the catch, which reads Pmxxb as a list of wlfp_fpmx_zhty
                    // instead.
                    List<Pmxx> pmxxs = (List<Pmxx>)this.Pmxxb;
                    for (int i = 0; i < pmxxs.Count; i++)
                    {
                        Pmxx pmxx = pmxxs[i];
                        PrinterFactory.printAdvance(e, pmxx.Pmmc, 34, 15, new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 100, beginy + kpjey);
                        e.Graphics.DrawString("艘", new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 360, beginy + kpjey);
                        e.Graphics.DrawString(pmxx.Number.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 400, beginy + kpjey);
                        

                        e.Graphics.DrawString(pmxx.Price.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 470, beginy + kpjey);
                        // Amounts are formatted by FormatJE and right-aligned by printJE so the
                        // last digit lands at x+699, with each earlier character 16 units further
                        // left.
                        printJE(e, FormatJE(pmxx.Je.ToString()), beginx + kpjex + 699, beginy + kpjey, -16);
                        // Each item also gets a tax row holding the fixed texts 增值 and 2 and the
                        // tax amount from EXTPROP3.
                        e.Graphics.DrawString("增值", new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 420, beginy + kpsey);
                        e.Graphics.DrawString("2", new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 520, beginy + kpsey);
                        printJE(e, FormatJE(pmxx.EXTPROP3.ToString()), beginx + kpjex + 699, beginy + kpsey, -16);
                        kpjey += 30;
                        kpsey += 22;
                        zje += pmxx.Je;
                        // EXTPROP3 is parsed here as well as printed. A non-numeric value throws
                        // and moves control to the catch; that catch's cast then fails for a Pmxx
                        // list, so the error ends in the outer logging catch.
                        zse += decimal.Parse(pmxx.EXTPROP3);
                    }
                }
                catch (Exception xcj)
                {
                    // Fallback layout draws XMMC, DJ, MJ and JE as plain text at x offsets 60,
                    // 240, 340 and 440. Rows are 25 units apart, with no tax rows and no totals.
                    List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> pmxxs = (List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty>)this.Pmxxb;
                    for (int i = 0; i < pmxxs.Count; i++)
                    {
                        Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty pmxx = pmxxs[i];
                        e.Graphics.DrawString(pmxx.XMMC, new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 60, beginy + kpjey);
                        e.Graphics.DrawString(pmxx.DJ.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 240, beginy + kpjey);
                        e.Graphics.DrawString(pmxx.MJ.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 340, beginy + kpjey);
                        e.Graphics.DrawString(pmxx.JE.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + kpjex + 440, beginy + kpjey);
                        kpjey += 25;

                    }
                }

                //打印合计金额
                printJE(e, FormatJE(zje.ToString("0.00")), beginx + 699, beginy + 300, -16);
                // FormatDX drops the minus sign, because getint returns an empty string for '-'. A
                // negative total is therefore rebuilt with 负 in front, so -12.50 becomes 负壹贰伍零.
                char[] zjedx = null;
                if (zje.CompareTo(new decimal(0)) < 0)
                {
                    char[] dx = FormatDX(zje.ToString("0.00"));
                    zjedx = new char[dx.Length + 1];
                    zjedx[0] = '负';
                    dx.CopyTo(zjedx, 1);
                }
                else
                {
                    zjedx = FormatDX(zje.ToString("0.00"));
                }
                // Capital digits are spaced 43 units apart, drawn leftward from x+510 starting
                // with the last character.
                printJE(e, zjedx, beginx + 510, beginy + 300, -43);





                //价税合计(大写) 
                printJE(e, FormatJE(zse.ToString("0.00")), beginx + 699, beginy + 400, -16);
                // The line above prints the tax sum zse in digits at y+400. The capitals here come
                // from fpxx.HJJE rather than from zje or zse, use the same 负 handling, and step 60
                // units left from x+680.
                char[] hjjedx = null;
                if (fpxx.HJJE.CompareTo(new decimal(0)) < 0)
                {
                    char[] dx = FormatDX(fpxx.HJJE.ToString("0.00"));
                    hjjedx = new char[dx.Length + 1];
                    hjjedx[0] = '负';
                    dx.CopyTo(hjjedx, 1);
                }
                else
                {
                    hjjedx = FormatDX(fpxx.HJJE.ToString("0.00"));
                }
                printJE(e, hjjedx, beginx + 680, beginy + 450, -60);

                //备注

                e.Graphics.DrawString(fpxx.FKFZJHM, new Font("宋体", bigFont), Brushes.Black, beginx + 110, beginy + 360);



                // Remarks follow the same 56-character rule as the party names and are drawn at
                // y+395, below FKFZJHM.
                if (PrinterFactory.getChar(fpxx.BZ) > 56)
                {
                    PrinterFactory.printAdvance(e, fpxx.BZ, 32, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 110, beginy + 395);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.BZ, 28, 20, new Font("宋体", bigFont), Brushes.Black, beginx + 110, beginy + 395);
                }
                // EXTPROP4 must contain at least five '/'-separated parts. With fewer, indexing
                // slts throws, the catch logs it, and everything drawn before this point stays on
                // the page.
                String[] slts = fpxx.EXTPROP4.Split('/');
                e.Graphics.DrawString(slts[0], new Font("宋体", bigFont), Brushes.Black, beginx + 60, beginy + 480);
                e.Graphics.DrawString(slts[1], new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 480);
                e.Graphics.DrawString(slts[2], new Font("宋体", bigFont), Brushes.Black, beginx + 275, beginy + 480);
                e.Graphics.DrawString(slts[3], new Font("宋体", bigFont), Brushes.Black, beginx + 385, beginy + 480);
                e.Graphics.DrawString(slts[4], new Font("宋体", bigFont), Brushes.Black, beginx + 505, beginy + 480);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the print job continues with whatever had
                // been drawn.
                _log.Error(ex);
            }

        }

        /// <summary>
        /// Draws the array backwards: the last character lands at x, and each earlier one is
        /// shifted by space, so a negative space right-aligns the text ending at x. For ￥1250 at
        /// x=699 with space -16, 0 lands at 699 and ￥ at 635.
        /// </summary>
        void printJE(System.Drawing.Printing.PrintPageEventArgs e, char[] c_je, int x, int y, int space)
        {
            for (int i = c_je.Length - 1; i >= 0; i--)
            {
                e.Graphics.DrawString(c_je[i] + "", new Font("宋体", bigFont), Brushes.Black, x, y);
                x += space;
            }
        }


        /// <summary>
        /// Removes the decimal point, keeping the order because every kept character is inserted at
        /// index 0 while walking backwards. Replace with start 0 and count 1 removes a 0 only when
        /// it is the first character, so two calls strip up to two leading zeros. 0.05 becomes 005,
        /// then 5, then ￥5; 12.50 becomes ￥1250. The ￥ is added only while fewer than 25 characters
        /// remain.
        /// </summary>
        private char[] FormatJE(String je)
        {
            StringBuilder ja = new StringBuilder();
            char[] c_ja = je.ToCharArray();//转换成字符数组

            for (int i = c_ja.Length - 1; i >= 0; i--)//反顺序构造
            {
                if (c_ja[i] != '.')
                {
                    ja.Insert(0, c_ja[i]);
                }
            }

            ja.Replace("0", "", 0, 1);
            ja.Replace("0", "", 0, 1);

            if (ja.Length < 25)
                ja.Insert(0, "￥");

            return ja.ToString().ToCharArray();
        }


        /// <summary>
        /// Maps each character through getint in the original order and drops '.', so 12.50 gives
        /// 壹贰伍零.
        /// </summary>
        private char[] FormatDX(String je)
        {
            StringBuilder ja = new StringBuilder();

            char[] c_ja = je.ToCharArray();//转换成字符数组


            for (int i = c_ja.Length - 1; i >= 0; i--)//反顺序构造
            {
                if (c_ja[i] != '.')
                {
                    ja.Insert(0, getint(c_ja[i]));

                }
            }
            return ja.ToString().ToCharArray();
        }

        /// <summary>
        /// Returns the capital numeral for 0 to 9 and an empty string for anything else, which is
        /// how FormatDX loses a minus sign.
        /// </summary>
        string getint(char c)
        {
            string returnc = "";
            switch (c)
            {
                case '0':
                    returnc = "零";
                    break;
                case '1':
                    returnc = "壹";

                    break;
                case '2':
                    returnc = "贰";

                    break;
                case '3':
                    returnc = "叁";

                    break;
                case '4':
                    returnc = "肆";

                    break;
                case '5':
                    returnc = "伍";

                    break;
                case '6':
                    returnc = "陆";

                    break;
                case '7':
                    returnc = "柒";

                    break;
                case '8':
                    returnc = "捌";

                    break;
                case '9':
                    returnc = "玖";

                    break;


            }
            return returnc;
        }

        /// <summary>
        /// Draws Date_year and Hy with a small random offset, from a layout loaded with 53. Unlike
        /// drawData, it rethrows errors wrapped in a new Exception.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //绘制发票数据
                XmlControl xmls = new XmlControl("53");
                int beginx = xmls.getWidth() * 3 + xmls.getLeft() + printer.BeginPoint.X - 40;
                int beginy = xmls.getHeight() * 3 + xmls.getTop() + printer.BeginPoint.Y;


                System.Console.WriteLine("X:" + printer.BeginPoint.X);
                System.Console.WriteLine("beginx:" + beginx);

                //开票日期
                Random rd = new Random();
                // Random.Next(5) yields 0 to 4, so each string moves up to 4 units right and down
                // from its base point.
                int randomxy = 5;
                e.Graphics.DrawString(this.Date_year, new Font("宋体", bigFont), Brushes.Black, beginx + rd.Next(randomxy) + 100, beginy + rd.Next(randomxy) + 95);
                e.Graphics.DrawString(Hy, new Font("宋体", bigFont), Brushes.Black, beginx + rd.Next(randomxy) + 300, beginy + rd.Next(randomxy) + 95);


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The new exception carries only the original message text after a fixed prefix,
                // so the caller must handle it.
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    }
}
