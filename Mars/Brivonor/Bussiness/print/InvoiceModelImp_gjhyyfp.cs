/*
 * Prints a bilingual freight invoice onto a page through System.Drawing. The caller fills a set of
 * string properties and a list of line items. Two overrides of the abstract drawing methods then
 * place every caption, value and rule line at fixed offsets from a computed origin. drawData draws
 * at exact positions. drawRandomData draws almost the same layout from a different origin and
 * shifts most text coordinates by a random 0 to 4 units. Both methods read the properties only
 * while drawing, so all of them, with Pmxx holding a List<Pmxx>, must be set before the page is
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Holds the invoice data and turns it into drawing calls; with no constructor declared, every
    /// field stays null until its property is set.
    /// </summary>
    public class InvoiceModelImp_gjhyyfp : InvoiceAbstract
    {
        #region 属性
        /** 发票代码 */
        private String fpdm;
        /** 发票号码 */
        private String fphm;
        /** 开票日期 */
        private String kprq;
        /** 货运方类（1001,出口,1005内贸 ）*/
        private String hyfl;
        /** 付款单位 */
        private String fkdw;
        /** 提单号 limit：（合同号）*/
        private String tdh;
        /** 运输工具名称/航次/车次 */
        private String ysgjmc;
        /** 收货、开航时间 */
        private String shkhsj;
        /** 装货港 */
        private String zhg;
        /** 卸货港 */
        private String xhg;
        /** 交付港 */
        private String jfd;
        /** 品名信息 */
        private Object pmxx;
        /** 备注（不得超过60字符） */
        private String bz;
        /** 合计大写 */
        private String hjdx;
        /** 合计小写 */
        private String hjxx;
        /** 工商登记号 */
        private String gsdjh;
        /** 税务登记号 */
        private String swdjh;
        /** 开户银行  单独传*/
        private String khyh;
        /** 账号 （bankaccount）单独传*/
        private String zh;
        /** 制单  */
        private String zd;
        /** 流水号 */
        private String lx;
        #endregion

        #region set,get
       /// <summary>
       /// Point size of the "宋体" font used for every string both drawing methods render; changing
       /// it resizes the text but not the fixed offsets it is placed at.
       /// </summary>
       public float  bigFont= 10;
       public float commonFont = 9;

        /** 发票代码 */
        public String Fpdm
        {
            set { fpdm = value; }
            get { return fpdm; }
        }
        /** 发票号码 */
        public String Fphm
        {
            set { fphm = value; }
            get { return fphm; }
        }
        /** 开票日期 */
        public String Kprq
        {
            set { kprq = value; }
            get { return kprq; }
        }
        /** 货运方类（1001,出口,1005内贸 ）*/
        public String Hyfl
        {
            set { hyfl = value; }
            get { return hyfl; }
        }
        /** 付款单位 */
        public String Fkdw
        {
            set { fkdw = value; }
            get { return fkdw; }
        }
        /** 提单号 limit：（合同号）*/
        public String Tdh
        {
            set { tdh = value; }
            get { return tdh; }
        }
        /** 运输工具名称/航次/车次 */
        public String Ysgjmc
        {
            set { ysgjmc = value; }
            get { return ysgjmc; }
        }
        /** 收货、开航时间 */
        public String Shkhsj
        {
            set { shkhsj = value; }
            get { return shkhsj; }
        }
        /** 装货港 */
        public String Zhg
        {
            set { zhg = value; }
            get { return zhg; }
        }
        /** 卸货港 */
        public String Xhg
        {
            set { xhg = value; }
            get { return xhg; }
        }
        /** 交付港 */
        public String Jfd
        {
            set { jfd = value; }
            get { return jfd; }
        }
        /** 品名信息 */
        public Object Pmxx
        {
            // The setter accepts any object, but both drawing methods cast it to List<Pmxx>;
            // another type makes that cast throw, and null makes list.Count throw, each ending in
            // the wrapped exception raised by the catch block.
            set { pmxx = value; }
            get { return pmxx; }
        }
        /** 备注（不得超过60字符） */
        public String Bz
        {
            // Drawn with PrinterFactory.printAdvance instead of DrawString; the setter stores
            // whatever length it is given.
            set { bz = value; }
            get { return bz; }
        }
        /** 合计大写 */
        public String Hjdx
        {
            set { hjdx = value; }
            get { return hjdx; }
        }
        /** 合计小写 */
        public String Hjxx
        {
            // Printed on the lump-sum row after the prefix taken from Lx and two spaces.
            set { hjxx = value; }
            get { return hjxx; }
        }
        /** 工商登记号 */
        public String Gsdjh
        {
            set { gsdjh = value; }
            get { return gsdjh; }
        }
        /** 税务登记号 */
        public String Swdjh
        {
            set { swdjh = value; }
            get { return swdjh; }
        }
        /** 开户银行  单独传*/
        public String Khyh
        {
            set { khyh = value; }
            get { return khyh; }
        }
        /** 账号 （bankaccount）单独传*/
        public String Zh
        {
            set { zh = value; }
            get { return zh; }
        }
        /** 制单  */
        public String Zd
        {
            set { zd = value; }
            get { return zd; }
        }
        /** 流水号 */
        public String Lx
        {
            // Only the text before the first '-' is printed, as a prefix to Hjxx: "AB-12" prints
            // "AB", and a value without '-' prints whole; a null value throws at Split and stops
            // the rest of the page.
            set { lx = value; }
            get { return lx; }
        }
        #endregion
        #region 打印内容
        /// <summary>
        /// Draws the whole page at exact offsets from the origin (x, y), in one pass over the
        /// page's Graphics, using the property values as they are at call time.
        /// </summary>
        public override void drawData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //1.公共部分
                XmlControl ctl = new XmlControl("50");
                // The origin adds three control widths to the control's left margin and the
                // printer's begin point: with a width of 10, a left of 5 and BeginPoint.X of 20, x
                // is 10*3 + 5 + 20 = 55.
                int x = (ctl.getWidth() * 3) + ctl.getLeft() + printer.BeginPoint.X;
                // Same formula vertically; the first row of the invoice sits 105 units below y.
                int y = (ctl.getHeight() * 3) + ctl.getTop() + printer.BeginPoint.Y;
                // Writes the begin point and the computed x to the console on every page drawn;
                // these writes do not change the layout.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + x);
                e.Graphics.DrawString(this.Kprq, new Font("宋体", bigFont), Brushes.Black, x + 70, y + 105);
                // The freight type code is turned into display text by PrinterFactory.getHy here,
                // as in drawRandomData.
                e.Graphics.DrawString(PrinterFactory.getHy(this.Hyfl), new Font("宋体", bigFont), Brushes.Black, x + 245, y + 105); //查询货运类型
                // The machine-printed number caption and the number from fphm appear only in this
                // method; drawRandomData does not draw them.
                e.Graphics.DrawString("机打号码", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 105);//机打号码
                e.Graphics.DrawString(this.fphm, new Font("宋体", bigFont), Brushes.Black, x + 630, y + 105);//打印号码

                // Each field block follows one pattern: the Chinese caption at the block's left,
                // the English caption 20 units lower, an underline 13 units below the English
                // caption, and the value at the Chinese caption's height to the right. For the
                // payer that is captions at 135 and 155, an underline at 168 from 42 to 420, and
                // the value at (70, 135).
                e.Graphics.DrawString("付款单位", new Font("宋体", bigFont), Brushes.Black, x, y + 135);
                e.Graphics.DrawString("PAYER", new Font("宋体", bigFont), Brushes.Black, x, y + 155);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 42, y + 168), new Point(x + 420, y + 168));
                e.Graphics.DrawString(this.Fkdw, new Font("宋体", bigFont), Brushes.Black, x + 70, y + 135);//付款单位
                // The bill of lading or contract block repeats the pattern in the right half,
                // starting at 430, with its underline running from 575 to 740.
                e.Graphics.DrawString("提单号(合同号)", new Font("宋体", bigFont), Brushes.Black, x + 430, y + 135);
                e.Graphics.DrawString("BL OR WB OR CONT NO.", new Font("宋体", bigFont), Brushes.Black, x + 430, y + 155);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 575, y + 168), new Point(x + 740, y + 168));
                e.Graphics.DrawString(this.Tdh, new Font("宋体", bigFont), Brushes.Black, x + 580, y + 135);//提单号
                // Transport name and receipt/sailing time share the row at 190 and 210, with
                // underlines at 223.
                e.Graphics.DrawString("运输业工具名称/航次/航班/车次", new Font("宋体", bigFont), Brushes.Black, x, y + 190);
                e.Graphics.DrawString("NAME & YOURNET NO. OF TRANSPORT MEANS", new Font("宋体", bigFont), Brushes.Black, x, y + 210);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 265, y + 223), new Point(x + 420, y + 223));
                e.Graphics.DrawString(this.Ysgjmc, new Font("宋体", bigFont), Brushes.Black, x + 270, y + 190);//运输工具名称
                e.Graphics.DrawString("收货/开航时间", new Font("宋体", bigFont), Brushes.Black, x + 430, y + 190);
                e.Graphics.DrawString("RECEIPT /SAILING TIME", new Font("宋体", bigFont), Brushes.Black, x + 430, y + 210);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 585, y + 223), new Point(x + 740, y + 223));
                e.Graphics.DrawString(this.Shkhsj, new Font("宋体", bigFont), Brushes.Black, x + 590, y + 190);//收货、开航时间
                // The three port blocks share the row at 240 and 260, with underlines at 273,
                // starting at 0, 215 and 445 for loading, discharge and delivery.
                e.Graphics.DrawString("装货港", new Font("宋体", bigFont), Brushes.Black, x, y + 240);
                e.Graphics.DrawString("PORT OF LOADING", new Font("宋体", bigFont), Brushes.Black, x, y + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 105, y + 273), new Point(x + 210, y + 273));
                // Reads the field zhg directly, while its neighbours use properties; the getters
                // only return their fields, so both give the same value.
                e.Graphics.DrawString(this.zhg, new Font("宋体", bigFont), Brushes.Black, x + 115, y + 240);//装货港
                e.Graphics.DrawString("卸货港", new Font("宋体", bigFont), Brushes.Black, x + 215, y + 240);
                e.Graphics.DrawString("PORT OF DISCHAEGE", new Font("宋体", bigFont), Brushes.Black, x + 215, y + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 340, y + 273), new Point(x + 440, y + 273));
                e.Graphics.DrawString(this.Xhg, new Font("宋体", bigFont), Brushes.Black, x + 345, y + 240);//卸货港
                e.Graphics.DrawString("交付地", new Font("宋体", bigFont), Brushes.Black, x + 445, y + 240);
                e.Graphics.DrawString("PLACE OF DELIVERT", new Font("宋体", bigFont), Brushes.Black, x + 445, y + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 575, y + 273), new Point(x + 720, y + 273));
                e.Graphics.DrawString(this.Jfd, new Font("宋体", bigFont), Brushes.Black, x + 580, y + 240);//交付地
                // The table heading is drawn on two lines at 305 and 325, between the horizontal
                // rules drawn later at 295 and 342.
                e.Graphics.DrawString("收费内容(货物名称、件数、重量、体积、单价)PARTICULARS(DESCRIPTION", new Font("宋体", bigFont), Brushes.Black, x, y + 305);
                e.Graphics.DrawString(" OF GOODS/NUMBERS OF PACKAGES/GROSS WEIGHT/MEASUREMENT/UNIT)", new Font("宋体", bigFont), Brushes.Black, x, y + 325);


                List<Pmxx> list = (List<Pmxx>)this.pmxx;
                // Item rows start at 358, just below the heading rule at 342.
                int height = 358;
                // Each item takes one 20-unit row: item i is drawn at y + 358 + 20*i, with its
                // name at x and its amount at x + 485 in the amount column. The loop sets no upper
                // limit; the eighth item (i = 7) starts at y + 498, two units above the rule at y
                // + 500 that begins the totals row.
                for (int i = 0; i < list.Count; i++)
                {
                    Pmxx model = list[i];
                    e.Graphics.DrawString(model.Pmmc, new Font("宋体", bigFont), Brushes.Black, x, y + height);
                    e.Graphics.DrawString(model.Je.ToString(), new Font("宋体", bigFont), Brushes.Black, x + 485, y + height);
                    height += 20;
                }
                e.Graphics.DrawString("金  额", new Font("宋体", bigFont), Brushes.Black, x + 485, y + 305);
                e.Graphics.DrawString("AMOUNT", new Font("宋体", bigFont), Brushes.Black, x + 485, y + 325);
                e.Graphics.DrawString("备注", new Font("宋体", bigFont), Brushes.Black, x + 580, y + 305);
                e.Graphics.DrawString("REMARKS", new Font("宋体", bigFont), Brushes.Black, x + 580, y + 325);
                // The remarks text is laid out by PrinterFactory.printAdvance from (580, 350),
                // inside the column between the vertical rule at 565 and the frame's right end at
                // 720.
                PrinterFactory.printAdvance(e, this.Bz, 12, 15, new Font("宋体", bigFont), Brushes.Black, x + 580, y + 350);//备注
                // The table frame has four horizontal rules. Those at 295 and 342 enclose the
                // heading, and those at 500 and 550 enclose the totals row. The vertical rule at
                // 485 runs down to 550. The one at 565 stops at 500, so the totals row has no
                // remarks column.
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 295), new Point(x + 720, y + 295));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 342), new Point(x + 720, y + 342));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 485, y + 295), new Point(x + 485, y + 550));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 565, y + 295), new Point(x + 565, y + 500));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 500), new Point(x + 720, y + 500));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 550), new Point(x + 720, y + 550));
                e.Graphics.DrawString("金额合计(大写)", new Font("宋体", bigFont), Brushes.Black, x, y + 510);
                e.Graphics.DrawString("TOTAL IN CAPITA", new Font("宋体", bigFont), Brushes.Black, x, y + 528);
                e.Graphics.DrawString(this.Hjdx, new Font("宋体", bigFont), Brushes.Black, x + 130, y + 510);//合计大写
                e.Graphics.DrawString("合计", new Font("宋体", bigFont), Brushes.Black, x + 485, y + 510);
                e.Graphics.DrawString("LUMP SUM", new Font("宋体", bigFont), Brushes.Black, x + 485, y + 528);
                // Only the part of Lx before its first '-' goes in front of the lower-case total,
                // separated by two spaces.
                e.Graphics.DrawString(this.Lx.Split('-')[0] + "  " + this.Hjxx, new Font("宋体", bigFont), Brushes.Black, x + 520, y + 510);//合计小写
                // The footer holds the seal, registration numbers, bank details and issuer/checker
                // captions in rows from 560 to 620, below the frame's last rule at 550.
                e.Graphics.DrawString("企业签章", new Font("宋体", bigFont), Brushes.Black, x, y + 560);
                e.Graphics.DrawString("BUSINESS SEAL", new Font("宋体", bigFont), Brushes.Black, x, y + 580);
                e.Graphics.DrawString("工商登记号", new Font("宋体", bigFont), Brushes.Black, x + 125, y + 560);
                e.Graphics.DrawString("BUSINESS REGISTER NO.", new Font("宋体", bigFont), Brushes.Black, x + 125, y + 580);
                e.Graphics.DrawString(this.gsdjh, new Font("宋体", bigFont), Brushes.Black, x + 200, y + 560);
                e.Graphics.DrawString("税务登记号", new Font("宋体", bigFont), Brushes.Black, x + 120, y + 600);
                e.Graphics.DrawString("TAX REGISTER NO.", new Font("宋体", bigFont), Brushes.Black, x + 120, y + 620);
                e.Graphics.DrawString(this.swdjh, new Font("宋体", bigFont), Brushes.Black, x + 200, y + 600);


                e.Graphics.DrawString("开户银行：", new Font("宋体", bigFont), Brushes.Black, x + 340, y + 560);
                // The bank name also goes through printAdvance, with the arguments 20 and 15 where
                // the remarks use 12 and 15.
                PrinterFactory.printAdvance(e, this.Khyh, 20, 15, new Font("宋体", bigFont), Brushes.Black, x + 403, y + 560);//开户银行
                e.Graphics.DrawString("帐号：", new Font("宋体", bigFont), Brushes.Black, x + 340, y + 580);
                e.Graphics.DrawString("BANK ACCOUNT：", new Font("宋体", bigFont), Brushes.Black, x + 340, y + 600);
                // The account number goes under the English bank-account caption at (340, 620).
                e.Graphics.DrawString(this.zh, new Font("宋体", bigFont), Brushes.Black, x + 340, y + 620);//账号
                e.Graphics.DrawString("制单", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 560);
                e.Graphics.DrawString(this.zd, new Font("宋体", bigFont), Brushes.Black, x + 593, y + 560);//制单
                e.Graphics.DrawString("ISSUED BY", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 580);
                e.Graphics.DrawString("复核", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 600);
                e.Graphics.DrawString("", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 600);
                e.Graphics.DrawString("CHECKED BY", new Font("宋体", bigFont), Brushes.Black, x + 560, y + 620);

            }
            catch (Exception ex)
            {
                // Logs only the message. The new Exception is built from that message alone, so
                // the original exception's type and stack trace are not kept as an inner
                // exception. Anything drawn before the failure is already on the page's Graphics.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Draws nearly the same invoice with random jitter. The origin leaves out the three-widths
        /// and three-heights term used by drawData, so with the same control and printer values
        /// every element lands 3*width further left and 3*height further up.
        /// </summary>
        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                //1.公共部分
                XmlControl ctl = new XmlControl("50");
                int x = ctl.getLeft() + printer.BeginPoint.X;
                int y = ctl.getTop() + printer.BeginPoint.Y;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + x);
                // With k = 5 each ra.Next(k) returns 0 to 4, and each call draws a fresh value.
                // The x and y of one element therefore move independently, and so do the two ends
                // of one underline, so an underline can slope by up to 4 units.
                Random ra = new Random();
                int k = 5;
                // The date and freight type keep drawData's offsets, but the machine-number
                // caption and value are not drawn here.
                e.Graphics.DrawString(this.Kprq, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 70, y + ra.Next(k) + 105);
                e.Graphics.DrawString(PrinterFactory.getHy(this.Hyfl), new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 245, y + ra.Next(k) + 105); //查询货运类型

                e.Graphics.DrawString("付款单位", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 135);
                e.Graphics.DrawString("PAYER", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 155);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 42, y + ra.Next(k) + 168), new Point(x + ra.Next(k) + 420, y + ra.Next(k) + 168));
                e.Graphics.DrawString(this.Fkdw, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 70, y + ra.Next(k) + 135);//付款单位
                e.Graphics.DrawString("提单号(合同号)", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 430, y + ra.Next(k) + 135);
                e.Graphics.DrawString("BL OR WB OR CONT NO.", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 430, y + ra.Next(k) + 155);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 575, y + ra.Next(k) + 168), new Point(x + ra.Next(k) + 740, y + ra.Next(k) + 168));
                e.Graphics.DrawString(this.Tdh, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 580, y + ra.Next(k) + 135);//提单号
                e.Graphics.DrawString("运输业工具名称/航次/航班/车次", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 190);
                e.Graphics.DrawString("NAME & YOURNET NO. OF TRANSPORT MEANS", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 210);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 265, y + ra.Next(k) + 223), new Point(x + ra.Next(k) + 420, y + ra.Next(k) + 223));
                e.Graphics.DrawString(this.Ysgjmc, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 270, y + ra.Next(k) + 190);//运输工具名称
                e.Graphics.DrawString("收货/开航时间", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 430, y + ra.Next(k) + 190);
                e.Graphics.DrawString("RECEIPT /SAILING TIME", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 430, y + ra.Next(k) + 210);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 585, y + ra.Next(k) + 223), new Point(x + ra.Next(k) + 740, y + ra.Next(k) + 223));
                e.Graphics.DrawString(this.Shkhsj, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 590, y + ra.Next(k) + 190);//收货、开航时间
                e.Graphics.DrawString("装货港", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 240);
                e.Graphics.DrawString("PORT OF LOADING", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 105, y + ra.Next(k) + 273), new Point(x + ra.Next(k) + 210, y + ra.Next(k) + 273));
                e.Graphics.DrawString(this.zhg, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 115, y + ra.Next(k) + 240);//装货港
                e.Graphics.DrawString("卸货港", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 215, y + ra.Next(k) + 240);
                e.Graphics.DrawString("PORT OF DISCHAEGE", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 215, y + ra.Next(k) + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 340, y + ra.Next(k) + 273), new Point(x + ra.Next(k) + 440, y + ra.Next(k) + 273));
                e.Graphics.DrawString(this.Xhg, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 345, y + ra.Next(k) + 240);//卸货港
                e.Graphics.DrawString("交付地", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 445, y + ra.Next(k) + 240);
                e.Graphics.DrawString("PLACE OF DELIVERT", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 445, y + ra.Next(k) + 260);
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + ra.Next(k) + 575, y + ra.Next(k) + 273), new Point(x + ra.Next(k) + 720, y + ra.Next(k) + 273));
                e.Graphics.DrawString(this.Jfd, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 580, y + ra.Next(k) + 240);//交付地
                e.Graphics.DrawString("收费内容(货物名称、件数、重量、体积、单价)PARTICULARS(DESCRIPTION", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 305);
                e.Graphics.DrawString(" OF GOODS/NUMBERS OF PACKAGES/GROSS WEIGHT/MEASUREMENT/UNIT)", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 325);


                List<Pmxx> list = (List<Pmxx>)this.pmxx;
                int height = 358;
                // Same row arithmetic as drawData, 358 + 20*i, but each row's name and amount get
                // separate random shifts, so the two columns of one row need not line up.
                for (int i = 0; i < list.Count; i++)
                {
                    Pmxx pmmodel = list[i];
                    e.Graphics.DrawString(pmmodel.Pmmc, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + height);
                    e.Graphics.DrawString(pmmodel.Je.ToString(), new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 485, y + ra.Next(k) + height);
                    height += 20;
                }
                e.Graphics.DrawString("金  额", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 485, y + ra.Next(k) + 305);
                e.Graphics.DrawString("AMOUNT", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 485, y + ra.Next(k) + 325);
                e.Graphics.DrawString("备注", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 580, y + ra.Next(k) + 305);
                e.Graphics.DrawString("REMARKS", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 580, y + ra.Next(k) + 325);
                // The remarks start point is jittered too, so the printAdvance layout moves as one
                // block by up to 4 units each way.
                PrinterFactory.printAdvance(e, this.Bz, 12, 15, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 580, y + ra.Next(k) + 350);//备注
                // The table frame rules get no jitter: they keep drawData's offsets from this
                // origin while the text around them moves.
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 295), new Point(x + 720, y + 295));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 342), new Point(x + 720, y + 342));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 485, y + 295), new Point(x + 485, y + 550));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x + 565, y + 295), new Point(x + 565, y + 500));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 500), new Point(x + 720, y + 500));
                e.Graphics.DrawLine(new Pen(Brushes.Black), new Point(x, y + 550), new Point(x + 720, y + 550));
                e.Graphics.DrawString("金额合计(大写)", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 510);
                // The doubled plus is a unary plus, so this is the same as x + ra.Next(k).
                e.Graphics.DrawString("TOTAL IN CAPITA", new Font("宋体", bigFont), Brushes.Black, x + +ra.Next(k), y + ra.Next(k) + 528);
                e.Graphics.DrawString(this.Hjdx, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 130, y + ra.Next(k) + 510);//合计大写
                // The lump-sum caption sits at 475 and the total at 530 here, against 485 and 520
                // in drawData.
                e.Graphics.DrawString("合计", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 475, y + ra.Next(k) + 510);
                e.Graphics.DrawString("LUMP SUM", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 475, y + ra.Next(k) + 528);
                // Builds the same Lx-prefix total as drawData, starting 10 units further right
                // before jitter.
                e.Graphics.DrawString(this.Lx.Split('-')[0] + "  " + this.Hjxx, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 530, y + ra.Next(k) + 510);//合计小写
                e.Graphics.DrawString("企业签章", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 560);
                e.Graphics.DrawString("BUSINESS SEAL", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k), y + ra.Next(k) + 580);
                e.Graphics.DrawString("工商登记号", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 125, y + ra.Next(k) + 560);
                e.Graphics.DrawString("BUSINESS REGISTER NO.", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 125, y + ra.Next(k) + 580);
                e.Graphics.DrawString(this.gsdjh, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 200, y + ra.Next(k) + 560);
                // Tax registration caption and value sit at 120/200, as in drawData. The account
                // number is drawn at (370, 580) rather than (340, 620).
                // That position is not interchangeable between the variants.
                e.Graphics.DrawString("税务登记号", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 120, y + ra.Next(k) + 600);
                e.Graphics.DrawString("TAX REGISTER NO.", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 120, y + ra.Next(k) + 620);
                e.Graphics.DrawString(this.swdjh, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 200, y + ra.Next(k) + 600);


                e.Graphics.DrawString("开户银行：", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 340, y + ra.Next(k) + 560);
                // The bank name's start point is jittered as a whole, with the same printAdvance
                // arguments as drawData.
                PrinterFactory.printAdvance(e, this.Khyh, 20, 15, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 403, y + ra.Next(k) + 560);//开户银行
                e.Graphics.DrawString("帐号：", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 340, y + ra.Next(k) + 580);
                e.Graphics.DrawString("BANK ACCOUNT：", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 340, y + ra.Next(k) + 600);
                e.Graphics.DrawString(this.zh, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 370, y + ra.Next(k) + 580);//账号
                e.Graphics.DrawString("制单", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 560, y + ra.Next(k) + 560);
                e.Graphics.DrawString(this.zd, new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 593, y + ra.Next(k) + 560);//制单
                e.Graphics.DrawString("ISSUED BY", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 560, y + ra.Next(k) + 580);
                e.Graphics.DrawString("复核", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 560, y + ra.Next(k) + 600);
                e.Graphics.DrawString("", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 560, y + ra.Next(k) + 600);
                e.Graphics.DrawString("CHECKED BY", new Font("宋体", bigFont), Brushes.Black, x + ra.Next(k) + 560, y + ra.Next(k) + 620);


            }
            catch (Exception ex)
            {
                // Same handling as in drawData: console message, then a new Exception carrying
                // only the message text.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
        #endregion
    }
}
