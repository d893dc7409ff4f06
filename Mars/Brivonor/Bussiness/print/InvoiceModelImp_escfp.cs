/*
 * Draws one wlfp_fpk_escxsty record onto a print page, placing each field of Fpxx as text at fixed
 * offsets from an origin computed from an XmlControl layout and the printer's BeginPoint. Every
 * value comes from a single field of Fpxx and is drawn row by row down the page, with a small
 * vertical offset that grows as the rows go down. Long address fields are measured with
 * PrinterFactory.getChar and are either drawn plainly or wrapped by printAdvance in a smaller
 * font. drawData logs and swallows errors, while drawRandomData shifts two strings randomly and
 * rethrows on failure.
 */
using System;
using System.Drawing.Printing;
using log4net;
using System.Reflection;
using System.Drawing;
using Brivonor.Entity.Model.Wlfp;


namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Only Fpxx, the font sizes, Date_year and Hy are read by the drawing methods; Pmxxb and the
    /// other string properties are plain storage.
    /// </summary>
    public class InvoiceModelImp_escfp : InvoiceAbstract
    {
        /// <summary>
        /// Shared logger, written only by the catch in drawData.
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
        public float commonFont = 9;//9号字体
        /// <summary>
        /// bigFont is the default size for drawn values; commonFont is used only when a long
        /// address is wrapped through printAdvance.
        /// </summary>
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

        public object Pmxxb
        {
            get { return pmxxb; }
            set { pmxxb = value; }
        }


        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty fpxx;

        /// <summary>
        /// Must be set before drawData. If it is null, the first field access throws before
        /// anything is drawn, and the catch logs it.
        /// </summary>
        public Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty Fpxx
        {
            get { return fpxx; }
            set { fpxx = value; }
        }


  

        /// <summary>
        /// Draws the date, code, number, the two parties, several three-column rows, the totals,
        /// two more party blocks and the remarks in one pass. The first field that throws stops
        /// drawing there, and earlier text stays on the page.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //绘制发票数据
                XmlControl xmls = new XmlControl("55");
                // Same origin rule as the other layouts: the XmlControl width and height times
                // three plus its margins and BeginPoint, with x moved 40 units left.
                int beginx = xmls.getWidth() * 3 + xmls.getLeft() + printer.BeginPoint.X-40;
                int beginy = xmls.getHeight() * 3 + xmls.getTop() + printer.BeginPoint.Y;
                System.Console.WriteLine("X:" + printer.BeginPoint.X);
                System.Console.WriteLine("beginx:" + beginx);

               
                //开票日期
                e.Graphics.DrawString(fpxx.KPRQ.ToString("yyyy-MM-dd"), new Font("宋体", bigFont), Brushes.Black, beginx + 80, beginy + 90);
                //发票代码
                e.Graphics.DrawString(fpxx.FPDM, new Font("宋体", bigFont), Brushes.Black, beginx + 100, beginy + 120);
                //发票号码
                e.Graphics.DrawString(fpxx.FPHM, new Font("宋体", bigFont), Brushes.Black, beginx + 100, beginy + 150);

                //税控码
                PrinterFactory.printAdvance(e, fpxx.Skm, 30, 15, new Font("宋体", bigFont), Brushes.Black, beginx + 420, beginy + 120);

                //付款方
                e.Graphics.DrawString(fpxx.FKFMC, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 210);
                e.Graphics.DrawString(fpxx.FKFZJHM, new Font("宋体", bigFont), Brushes.Black, beginx + 590, beginy + 210);

                // Addresses up to 56 by getChar are drawn plainly at y+240. Longer ones switch to
                // commonFont through printAdvance and start 5 units higher, at y+235.
                if (PrinterFactory.getChar(fpxx.Fkdwdz) <= 56)
                {
                    e.Graphics.DrawString(fpxx.Fkdwdz, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 240);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.Fkdwdz, 56, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 170, beginy + 235);
                }


                e.Graphics.DrawString(fpxx.Fkdwdh, new Font("宋体", bigFont), Brushes.Black, beginx + 630, beginy + 240);

                //收款方
                e.Graphics.DrawString(fpxx.SKFMC, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 270);
                e.Graphics.DrawString(fpxx.SKFZJHM, new Font("宋体", bigFont), Brushes.Black, beginx + 590, beginy + 270);
                // The payee address follows the same rule one row (30 units) lower.
                if (PrinterFactory.getChar(fpxx.Skdwdz) <= 56)
                {
                    e.Graphics.DrawString(fpxx.Skdwdz, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 300);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.Skdwdz, 56, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 170, beginy + 295);
                }
                e.Graphics.DrawString(fpxx.Skdwdh, new Font("宋体", bigFont), Brushes.Black, beginx + 630, beginy + 300);



                // From here, rows are 30 units apart with columns at x+170, x+380 and x+630 (x+590
                // and x+680 on some rows).
                e.Graphics.DrawString(fpxx.Cpzh, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 330);
                e.Graphics.DrawString(fpxx.Djzh, new Font("宋体", bigFont), Brushes.Black, beginx + 380, beginy + 330);
                e.Graphics.DrawString(fpxx.Cllx, new Font("宋体", bigFont), Brushes.Black, beginx + 630, beginy + 330);

                // steps is an extra downward offset that grows by 2 between row groups. It is 3
                // for the y+360 row, 5 for y+390, 7 for y+420 to y+480, 9 for y+510 to y+570, and
                // 11 for the last two rows.
                int steps = 3;
                e.Graphics.DrawString(fpxx.Clsbdm, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 360 + steps);
                e.Graphics.DrawString(fpxx.Cpxh, new Font("宋体", bigFont), Brushes.Black, beginx + 380, beginy + 360 + steps);
                e.Graphics.DrawString(fpxx.Glsmc, new Font("宋体", bigFont), Brushes.Black, beginx + 630, beginy + 360 + steps);

                steps += 2;
                e.Graphics.DrawString(fpxx.HJDX, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 390 + steps);
                // HJJE is printed with the decimal's own scale and the current culture, not with a
                // fixed 0.00 format.
                e.Graphics.DrawString(fpxx.HJJE.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + 630, beginy + 390 + steps);
                steps += 2;


                e.Graphics.DrawString(fpxx.Pmdw, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 420 + steps);
                
                
                
                e.Graphics.DrawString(fpxx.Pmdwdz, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 450 + steps);
                e.Graphics.DrawString(fpxx.Pmdwsbh, new Font("宋体", bigFont), Brushes.Black, beginx + 590, beginy + 450 + steps);
                
                e.Graphics.DrawString(fpxx.Pmdwyhzh, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 480 + steps);
                e.Graphics.DrawString(fpxx.Pmdwdh, new Font("宋体", bigFont), Brushes.Black, beginx + 680, beginy + 480 + steps);

                steps += 2;

                // Escsc always goes through printAdvance with bigFont, whatever its length.
                PrinterFactory.printAdvance(e, fpxx.Escsc, 34, 15, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 510 + steps);
               
                e.Graphics.DrawString(fpxx.Escscsbh, new Font("宋体", bigFont), Brushes.Black, beginx + 490, beginy + 510 + steps);

               

                // This address starts further right, at x+490, and uses a limit of 40 instead of
                // 56. Longer text wraps in commonFont starting 5 units higher.
                if (PrinterFactory.getChar(fpxx.Escscdz) <= 40)
                {
                    e.Graphics.DrawString(fpxx.Escscdz, new Font("宋体", bigFont), Brushes.Black, beginx + 490, beginy + 540 + steps);
                }
                else
                {
                    PrinterFactory.printAdvance(e, fpxx.Escscdz, 40, 15, new Font("宋体", commonFont), Brushes.Black, beginx + 490, beginy + 535 + steps);
                }

                e.Graphics.DrawString(fpxx.Escscyhzh, new Font("宋体", bigFont), Brushes.Black, beginx + 175, beginy + 570 + steps);
                e.Graphics.DrawString(fpxx.Escscdh, new Font("宋体", bigFont), Brushes.Black, beginx + 680, beginy + 570 + steps);

                steps += 2;
                e.Graphics.DrawString(fpxx.BZ, new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 600 + steps);
                // KPR is drawn one row below the remarks, at x+585.
                e.Graphics.DrawString(fpxx.KPR, new Font("宋体", bigFont), Brushes.Black, beginx + 585, beginy + 630 + steps);


            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the page keeps whatever was drawn before
                // the failure.
                _log.Error(ex);
            }


        }
        /// <summary>
        /// Draws Date_year and Hy with a random offset, from a layout loaded with 53, and rethrows
        /// any error wrapped in a new Exception.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //绘制发票数据
                XmlControl xmls = new XmlControl("53");
                int beginx = xmls.getWidth()*3 + xmls.getLeft() + printer.BeginPoint.X -40;
                int beginy = xmls.getHeight()*3 + xmls.getTop() + printer.BeginPoint.Y;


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
                // Only the original message text is carried forward, after a fixed prefix.
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    }
}
