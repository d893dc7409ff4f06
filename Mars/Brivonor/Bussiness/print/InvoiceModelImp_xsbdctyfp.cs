/*
 * Draws an invoice layout onto a print page from string properties plus a table of Bdcxx rows held
 * in the Bdcxx property. All three overrides place the header, footer and a ● marker at fixed
 * offsets from an origin taken from XmlControl, the printer's BeginPoint and an extra 5 on Y.
 * drawData prints the Xmmc and Xmbh objects once and the other columns from each list entry.
 * drawOldData prints Xmmc and Xmbh from every entry instead. drawRandomData uses another
 * XmlControl key and adds a random 0–4 offset to each position. Bdcxx must hold a List<Bdcxx> for
 * all three methods, and drawData also needs Xmmc and Xmbh set.
 */
using System;
using System.IO.Ports;
using System.Drawing.Printing;
using Brivonor.Communicate;
using System.Collections.Generic;
using Brivonor.Entity;
using Brivonor.Bussiness.print;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Overrides drawData, drawOldData and drawRandomData of InvoiceAbstract. All state is set
    /// through the properties before a draw method runs.
    /// </summary>
    public class InvoiceModelImp_xsbdctyfp : InvoiceAbstract
    {
        #region 字段
        /// <summary>
        /// The string fields start as "", so a property that is never set draws as empty text.
        /// </summary>
        private String _kprq="";//开票日期
        private String _fpdm="";//发票代码
        private String _fphm="";//发票号码
        private String _jddm="";//交电代码 
        private String _jdhm="";//交电号码
        private String _jqhm="";//校验码
        private String _mmq="";//密码区
        private String _fkfmc="";//付款方名称
        private String _fkfzjlx="";//付款方证件类型
        private String _fkfzjh="";//付款方证件号
        private String _skfmc="";//收款方名称
        private String _skfzjlx="";//收款方证件类型
        private String _skfzjh="";//收款方证件号
        private String _hjjedx="";//合计金额大写
        private String _hjjexx="";//合计金额小写
        private String _bz="";//备注
        private String _zgswjgmc = "";//主管税务机关名称
        private String _zgswjgdm="";//主管税务机关代码
        private String _kpr="";//开票人

        /// <summary>
        /// _xmmc and _xmbh have no initializer and stay null until set. drawData calls ToString on
        /// both, which throws on null; the catch then rethrows that as the prefixed Exception.
        /// </summary>
        private Object _xmmc;
        private Object _xmbh;
        /// <summary>
        /// Typed as Object, but every draw method casts it to List&lt;Bdcxx&gt;. It must be
        /// assigned a List&lt;Bdcxx&gt; before printing, or the cast throws and the draw method
        /// fails with the prefixed Exception.
        /// </summary>
        private Object _bdcxx = "";//不动产信息

        /// <summary>
        /// Compared with "2" to choose which of two vertical positions gets the ● marker.
        /// </summary>
        private String mjlx = "";//面积类型

        /// <summary>
        /// bigFont sizes all header and footer text, and also the table cells in drawData and
        /// drawOldData. commonFont is used only for the table cells in drawRandomData.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;
        #endregion
        #region 构造
        public InvoiceModelImp_xsbdctyfp()
        {
        }
        #endregion
        #region 属性
        /// <summary>
        /// Each property below passes straight through to its field with no validation. Setting
        /// null replaces the "" default.
        /// </summary>
        public String Kprq
        {
            get { return this._kprq; }
            set { this._kprq = value; }
        }

        public String Fpdm
        {
            get { return this._fpdm; }
            set { this._fpdm = value; }
        }

        public String Fphm
        {
            get { return this._fphm; }
            set { this._fphm = value; }
        }

        public String Jddm
        {
            get { return this._jddm; }
            set { this._jddm = value; }
        }

        public String Jdhm
        {
            get { return this._jdhm; }
            set { this._jdhm = value; }
        }

        public String Jqhm
        {
            get { return this._jqhm; }
            set { this._jqhm = value; }
        }

        public String Mmq
        {
            get { return this._mmq; }
            set { this._mmq = value; }
        }

        public String Fkfmc
        {
            get { return this._fkfmc; }
            set { this._fkfmc = value; }
        }

        public String Fkfzjlx
        {
            get { return this._fkfzjlx; }
            set { this._fkfzjlx = value; }
        }

        public String Fkfzjh
        {
            get { return this._fkfzjh; }
            set { this._fkfzjh = value; }
        }

        public String Skfmc
        {
            get { return this._skfmc; }
            set { this._skfmc = value; }
        }

        public String Skfzjlx
        {
            get { return this._skfzjlx; }
            set { this._skfzjlx = value; }
        }

        public String Skfzjh
        {
            get { return this._skfzjh; }
            set { this._skfzjh = value; }
        }

        public String Hjjedx
        {
            get { return this._hjjedx; }
            set { this._hjjedx = value; }
        }

        public String Hjjexx
        {
            get { return this._hjjexx; }
            set { this._hjjexx = value; }
        }

        public String Bz
        {
            get { return this._bz; }
            set { this._bz = value; }
        }

        public String Zgswjgmc
        {
            get { return this._zgswjgmc; }
            set { this._zgswjgmc = value; }
        }

        public String Zgswjgdm
        {
            get { return this._zgswjgdm; }
            set { this._zgswjgdm = value; }
        }

        public String Kpr
        {
            get { return this._kpr; }
            set { this._kpr = value; }
        }

        public Object Bdcxx
        {
            get { return this._bdcxx; }
            set { this._bdcxx = value; }
        }

        public String Mjlx
        {
            get { return this.mjlx; }
            set { this.mjlx = value; }
        }

        public Object Xmmc
        {
            get { return this._xmmc; }
            set { this._xmmc = value; }
        }

        public Object Xmbh
        {
            get { return this._xmbh; }
            set { this._xmbh = value; }
        }
        #endregion

        /// <summary>
        /// Draws the header and footer values at fixed offsets, then Xmmc and Xmbh once on the
        /// first table line. After that it draws one line per Bdcxx entry for the remaining five
        /// columns.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e,PrinterAbstract printer)
        {
            try
            {
                // Uses the same XmlControl key and origin formula as drawOldData, so both methods
                // put every shared item at the same spot.
                XmlControl xmlControl = new XmlControl("20");

                //生成数据
                int beginX = xmlControl.getWidth()*3 + xmlControl.getLeft() + printer.BeginPoint.X;
                // The extra 5 moves the whole form down. For example, getHeight 10, getTop 5 and
                // BeginPoint.Y 20 give beginY = 30 + 5 + 20 + 5 = 60, so the date lands at y =
                // 135.
                int beginY = xmlControl.getHeight()*3 + xmlControl.getTop() + printer.BeginPoint.Y+5;

                e.Graphics.DrawString(this._kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 50, beginY + 75);//开票日期
                e.Graphics.DrawString(this._jddm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 120);
                e.Graphics.DrawString(this._jdhm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 150);

                // The payer and payee names go through printAdvance with 28 and 13. Their id type
                // and number sit in the right column, 15 units apart (225/240 and 270/285).
                PrinterFactory.printAdvance(e, this._fkfmc, 28, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 80, beginY + 230);//付款方名称
                e.Graphics.DrawString(this._fkfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 225);
                e.Graphics.DrawString(this._fkfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 240);
                PrinterFactory.printAdvance(e, this._skfmc, 28, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 80, beginY + 270);//收款方名称
                e.Graphics.DrawString(this._skfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 270);
                e.Graphics.DrawString(this._skfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 285);

                // Both amounts share one row at 515, in columns +130 and +540.
                e.Graphics.DrawString(this._hjjedx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 130, beginY + 515);
                e.Graphics.DrawString(this._hjjexx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 540, beginY + 515);
                
                // The authority name and code are stacked 30 apart in the right column. The issuer
                // name sits alone at 630 on the left.
                e.Graphics.DrawString(this._zgswjgmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, beginY + 560);
                e.Graphics.DrawString(this._zgswjgdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, beginY + 590);
                e.Graphics.DrawString(this._kpr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 45, beginY + 630);

                // Only the exact string "2" selects the upper marker at beginY + 313. Any other
                // value, including "" or null, puts it 15 units lower at beginY + 328.
                if (this.mjlx == "2")
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 417, beginY + 313);
                }
                else
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 417, beginY + 328);
                }

                // Xmmc and Xmbh are drawn once, on the same line as the first table row (beginY +
                // 380). They use the x positions 0 and 100, the same columns that drawOldData
                // fills on every row.
                PrinterFactory.printAdvance(e, this._xmmc.ToString(), 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 0, beginY + 380);
                PrinterFactory.printAdvance(e, this._xmbh.ToString(), 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 380);

                // The remark uses the largest first argument passed to printAdvance here, 58, at
                // beginY + 550.
                PrinterFactory.printAdvance(e, this._bz, 58, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 45, beginY + 550);


               // The row cursor is a float, truncated to int for each printAdvance call. It starts
               // at the first table line and moves down 20 per entry, so the third entry lands at
               // beginY + 420.
               float svalue = beginY + 380f;

                // Each entry fills columns at x offsets 220, 340, 463, 530 and 630; an empty list
                // draws no rows. The count is not limited here, so the eighth entry lands at
                // beginY + 520, below the amounts row at 515.
                foreach (Bdcxx b in (List<Bdcxx>)this.Bdcxx)
                {
                    PrinterFactory.printAdvance(e, b.Bdclph, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 220, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Mj, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 340, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Dj, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 463, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Je, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Kxxz, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 630, (int)svalue);
                    svalue += 20;
                }

            }
            catch (Exception ex)
            {
                // Logs the message, then rethrows a plain Exception whose message is the fixed
                // prefix plus the original message.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Draws the same header, footer, marker and remark as drawData; only the table differs.
        /// Xmmc and Xmbh come from each Bdcxx entry and are drawn on every row, and the Xmmc and
        /// Xmbh properties are not read, so they may stay null.
        /// </summary>
        public override void drawOldData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xmlControl = new XmlControl("20");

                //生成数据
                int beginX = xmlControl.getWidth() * 3 + xmlControl.getLeft() + printer.BeginPoint.X;
                int beginY = xmlControl.getHeight() * 3 + xmlControl.getTop() + printer.BeginPoint.Y + 5;
                
                e.Graphics.DrawString(this._kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 50, beginY + 75);//开票日期
                e.Graphics.DrawString(this._jddm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 120);
                e.Graphics.DrawString(this._jdhm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, beginY + 150);

                PrinterFactory.printAdvance(e, this._fkfmc, 28, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 80, beginY + 230);//付款方名称
                e.Graphics.DrawString(this._fkfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 225);
                e.Graphics.DrawString(this._fkfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 240);
                PrinterFactory.printAdvance(e, this._skfmc, 28, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 80, beginY + 270);//收款方名称
                e.Graphics.DrawString(this._skfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 270);
                e.Graphics.DrawString(this._skfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, beginY + 285);

                e.Graphics.DrawString(this._hjjedx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 130, beginY + 515);
                e.Graphics.DrawString(this._hjjexx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 540, beginY + 515);
                
                e.Graphics.DrawString(this._zgswjgmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, beginY + 560);
                e.Graphics.DrawString(this._zgswjgdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, beginY + 590);
                e.Graphics.DrawString(this._kpr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 45, beginY + 630);

                if (this.mjlx == "2")
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 417, beginY + 313);
                }
                else
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 417, beginY + 328);
                }
                PrinterFactory.printAdvance(e, this._bz, 58, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 45, beginY + 550);
               
                // Same row cursor as drawData: it starts at beginY + 380 and moves down 20 per
                // entry.
                float svalue = beginY + 380f;

                // Draws seven columns per entry, at x offsets 0, 100, 220, 340, 463, 530 and 630.
                foreach (Bdcxx b in (List<Bdcxx>)this.Bdcxx)
                {
                    PrinterFactory.printAdvance(e, b.Xmmc, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 0, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Xmbh, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Bdclph, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 220, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Mj, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 340, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Dj, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 463, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Je, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 530, (int)svalue);
                    PrinterFactory.printAdvance(e, b.Kxxz, 10, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 630, (int)svalue);
                    svalue += 20;
                }
            }
            catch (Exception ex)
            {
                // Same logging and rethrow as drawData.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Uses the same positions as the other two methods, except the authority code at 580
        /// instead of 590. It adds an independent random offset to the x and y of each header,
        /// footer and marker item, so repeated printouts differ slightly item by item.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                // Uses XmlControl key "5" instead of "20", so its origin can differ from the other
                // two draw methods even with the same printer.
                XmlControl xmlControl = new XmlControl("5");

                //生成数据
                int beginX = xmlControl.getWidth() * 3 + xmlControl.getLeft() + printer.BeginPoint.X;
                int beginY = xmlControl.getHeight() * 3 + xmlControl.getTop() + printer.BeginPoint.Y + 5;
                // A new Random is created on each call. rd.Next(random) returns 0 to 4 inclusive,
                // because Next's upper bound is exclusive. For example, draws of 3 for x and 1 for
                // y put the date at (beginX + 53, beginY + 76).
                Random rd = new Random();
                int random = 5;
                e.Graphics.DrawString(this._kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 50, beginY + rd.Next(random) + 75);//开票日期
                e.Graphics.DrawString(this._jddm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 100, beginY + rd.Next(random) + 120);
                e.Graphics.DrawString(this._jdhm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 100, beginY + rd.Next(random) + 150);

                // The payer and payee names use 36 instead of 28 as printAdvance's first number.
                PrinterFactory.printAdvance(e, this._fkfmc, 36, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 80, beginY + rd.Next(random) + 230);//付款方名称
                e.Graphics.DrawString(this._fkfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 480, beginY + rd.Next(random) + 225);
                e.Graphics.DrawString(this._fkfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 480, beginY + rd.Next(random) + 240);
                PrinterFactory.printAdvance(e, this._skfmc, 36, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 80, beginY + rd.Next(random) + 270);//收款方名称
                e.Graphics.DrawString(this._skfzjlx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 480, beginY + rd.Next(random) + 270);
                e.Graphics.DrawString(this._skfzjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 480, beginY + rd.Next(random) + 285);

                e.Graphics.DrawString(this._hjjedx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 130, beginY + rd.Next(random) + 515);
                e.Graphics.DrawString(this._hjjexx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 540, beginY + rd.Next(random) + 515);
                
                e.Graphics.DrawString(this._zgswjgmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 530, beginY + rd.Next(random) + 560);
                // The authority code goes at 580 here, 10 units above its 590 position in drawData
                // and drawOldData.
                e.Graphics.DrawString(this._zgswjgdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 530, beginY + rd.Next(random) + 580);
                e.Graphics.DrawString(this._kpr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 45, beginY + rd.Next(random) + 630);

                if (this.mjlx == "2")
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 417, beginY + rd.Next(random) + 313);
                }
                else
                {
                    e.Graphics.DrawString("●", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 417, beginY + rd.Next(random) + 328);
                }

                PrinterFactory.printAdvance(e, this._bz, 58, 13, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 45, beginY + rd.Next(random) + 550);

                // Same start and step as the other methods. The cursor is passed to DrawString as
                // a float here, so it is not truncated.
                float svalue = beginY + 380f;

                // Table cells use DrawString with commonFont instead of printAdvance, so each
                // value is drawn from a single point with no wrapping. Only x gets the random
                // offset, so every cell in a row shares the exact y of svalue.
                foreach (Bdcxx b in (List<Bdcxx>)this.Bdcxx)
                {
                    e.Graphics.DrawString(b.Xmmc, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 0, svalue);
                    e.Graphics.DrawString(b.Xmbh, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 100, svalue);
                    e.Graphics.DrawString(b.Bdclph, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 220, svalue);
                    e.Graphics.DrawString(b.Mj, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 340, svalue);
                    e.Graphics.DrawString(b.Dj, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 463, svalue);
                    e.Graphics.DrawString(b.Je, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 530, svalue);
                    e.Graphics.DrawString(b.Kxxz, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + rd.Next(random) + 630, svalue);
                    svalue += 20;
                }

            }
            catch (Exception ex)
            {
                // Same logging and rethrow as the other draw methods.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    }
}
