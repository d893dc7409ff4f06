/*
 * Draws a fixed-layout form onto one print page. A caller fills the string properties, then the
 * print code calls drawData with the page's PrintPageEventArgs and a PrinterAbstract. drawData
 * loads layout values from XmlControl and adds the printer's BeginPoint to get one origin. It then
 * draws every label and value at hard-coded offsets from that origin, using 宋体 at bigFont points.
 * Values are read from the backing fields during the print callback, so every property has to be
 * set before printing starts.
 */
using System;
using System.IO.Ports;
using System.Drawing.Printing;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Bussiness.print;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Overrides drawData and drawRandomData of InvoiceAbstract. The class holds only strings, two
    /// font sizes and the drawing code.
    /// </summary>
    public class InvoiceModelImp_tempbxyfp : InvoiceAbstract
    {
        #region 字段
        /// <summary>
        /// These fields have no initializer, so each stays null until its property is set.
        /// </summary>
        private String fpdm;//发票代码
        private String fphm;//发票号码
        private String kprq;//开票日期
        private String hyfl;//保险分类
        private String fkr;//付款人
        private String fksy;//付款事由
        private String fkjedx;//付款金额大写
        private String fkjexx;//付款金额小写
        private String fz;//附注
        private String skrmc;//收款人名称
        private String nsrbm;//纳税人编码
        private String dz;//地址
        private String dh;//电话
        private String fhr;//复核人
        private String jsr;//经手人

        /// <summary>
        /// Point size for every string drawData draws. It is a public field, so a caller can change
        /// it after construction and before the page is printed.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;
        #endregion
        #region 构造
        public InvoiceModelImp_tempbxyfp()
        {

        }
        #endregion
        #region 属性
        /// <summary>
        /// Each property below passes straight through to its field with no validation or trimming.
        /// The draw methods read the fields, not the properties.
        /// </summary>
        public String Fpdm
        {
            get { return this.fpdm; }
            set { this.fpdm = value; }
        }

        public String Fphm
        {
            get { return this.fphm; }
            set { this.fphm = value; }
        }

        public String Kprq
        {
            get { return this.kprq; }
            set { this.kprq = value; }
        }

        public String Hyfl
        {
            get { return this.hyfl; }
            set { this.hyfl = value; }
        }

        public String Fkr
        {
            get { return this.fkr; }
            set { this.fkr = value; }
        }

        public String Fksy
        {
            get { return this.fksy; }
            set { this.fksy = value; }
        }

        public String Fkjedx
        {
            get { return this.fkjedx; }
            set { this.fkjedx = value; }
        }

        public String Fkjexx
        {
            get { return this.fkjexx; }
            set { this.fkjexx = value; }
        }

        public String Fz
        {
            get { return this.fz; }
            set { this.fz = value; }
        }

        public String Skrmc
        {
            get { return this.skrmc; }
            set { this.skrmc = value; }
        }

        public String Nsrbm
        {
            get { return this.nsrbm; }
            set { this.nsrbm = value; }
        }

        public String Dz
        {
            get { return this.dz; }
            set { this.dz = value; }
        }

        public String Dh
        {
            get { return this.dh; }
            set { this.dh = value; }
        }

        public String Fhr
        {
            get { return this.fhr; }
            set { this.fhr = value; }
        }

        public String Jsr
        {
            get { return this.jsr; }
            set { this.jsr = value; }
        }
        #endregion

        /// <summary>
        /// Draws eight rows for one page. The first row sits at 110 below the origin, and each
        /// later row is 70 units below the previous one, from 155 to 575. Labels are at beginX and
        /// beginX + 480, and values are at fixed columns to the right of each label.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e,PrinterAbstract printer)
        {
            try
            {
                // The layout values depend on the "50" key given to XmlControl; this method only
                // combines them.
                XmlControl xmlControl = new XmlControl("50");

                //生成数据
                int beginX = xmlControl.getWidth()*3 + xmlControl.getLeft() + printer.BeginPoint.X;
                // The origin is three times the configured width or height, plus the configured
                // left or top, plus the printer's BeginPoint. For example, getHeight 10, getTop 5
                // and BeginPoint.Y 20 give beginY = 30 + 5 + 20 = 55, so the first row lands at y
                // = 165.
                int beginY = xmlControl.getHeight()*3 + xmlControl.getTop() + printer.BeginPoint.Y;

                // Console trace of the horizontal origin; it has no effect on the page.
                Console.WriteLine("X:"+printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX);
                // The first row has only the date value and a fixed text, both 110 below the
                // origin, with no labels.
                e.Graphics.DrawString(this.kprq, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX+30, beginY+110);
                e.Graphics.DrawString("保险代理业", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX+240, beginY+110);

                e.Graphics.DrawString("付款人:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX, beginY+155);
                // Unlike the other values, the payer value goes through
                // PrinterFactory.printAdvance with arguments 40 and 14 instead of DrawString. How
                // those numbers shape the output is decided there.
                PrinterFactory.printAdvance(e, this.fkr, 40, 14, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX+100, beginY + 155);
                e.Graphics.DrawString("机打代码:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX+480, beginY + 155);
                e.Graphics.DrawString(this.fpdm, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 560, beginY + 155);

                e.Graphics.DrawString("付款事由:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX, beginY + 225);
                e.Graphics.DrawString(this.fksy, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 225);
                e.Graphics.DrawString("机打号码:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 225);
                e.Graphics.DrawString(this.fphm, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 560, beginY + 225);

                // The amount labels are longer, so both amount values start further right (+150
                // and +600) than the values in the other rows.
                e.Graphics.DrawString("付款金额(大写):", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX , beginY + 295);
                e.Graphics.DrawString(this.fkjedx, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 150, beginY + 295);
                e.Graphics.DrawString("付款金额(小写):", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 295);
                e.Graphics.DrawString(this.fkjexx, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX+600, beginY + 295);

                e.Graphics.DrawString("附注:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX, beginY + 365);
                // The remark value also goes through printAdvance, with 56 instead of 40 as the
                // first number.
                PrinterFactory.printAdvance(e, this.fz, 56, 14, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 365);

                e.Graphics.DrawString("收款人名称:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX , beginY + 435);
                e.Graphics.DrawString(this.skrmc, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX +150, beginY + 435);
                e.Graphics.DrawString("纳税人编码:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 435);
                e.Graphics.DrawString(this.nsrbm, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 580, beginY + 435);
               
                e.Graphics.DrawString("地址:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX, beginY + 505);
                e.Graphics.DrawString(this.dz, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 150, beginY + 505);
                e.Graphics.DrawString("电话:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 505);
                e.Graphics.DrawString(this.dh, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 580, beginY + 505);
   
                // The signature row has a label with no value drawn after it. The two names on
                // this row sit at +300 and +580.
                e.Graphics.DrawString("收款人签章:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX, beginY + 575);
                e.Graphics.DrawString("复核人:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 240, beginY + 575);
                e.Graphics.DrawString(this.fhr, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 300, beginY + 575);
                e.Graphics.DrawString("经手人:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 575);
                e.Graphics.DrawString(this.jsr, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginX + 580, beginY + 575);
            }
            catch (Exception ex)
            {
                // Logs the message, then throws a new plain Exception whose message is the fixed
                // prefix followed by the original message. Callers therefore see only that text.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Uses the same XmlControl key and the same origin formula as drawData.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xmlControl = new XmlControl("50");

                //生成数据
                int beginX = xmlControl.getWidth() * 3 + xmlControl.getLeft() + printer.BeginPoint.X;
                int beginY = xmlControl.getHeight() * 3 + xmlControl.getTop() + printer.BeginPoint.Y;
                Random rd = new Random();
                int random = 5;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    }
}
