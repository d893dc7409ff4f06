/*
 * Keeps the text fields of one printed invoice and draws them at fixed offsets onto a page while
 * it is being printed. Callers set the properties, including a List<Pmxx> in Pmxx, and then the
 * print code calls drawData or drawRandomData with the page's event args and the active printer.
 * Both methods build the same layout. They take a start point from an XmlControl built with "50"
 * plus printer.BeginPoint, then draw header pairs, an uncapped list of item rows, the totals, the
 * remarks and the signature line. The two differ only in the fourth item column. Any failure is
 * written to the console and rethrown with a Chinese prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Brivonor.Bussiness.print
{
    public class InvoiceModelImp_jckdly : InvoiceAbstract
    {
        /**机打代码**/
        private String fpdm;
        /**机打号码**/
        private String fphm;
        /**开票日期**/
        private String kprq;
        /**行业分类**/
        private String hyfl;
        /**付款方名称**/
        private String fkfmc;
        /**外贸合同号**/
        private String wmhth;
        /**到货口岸**/
        private String dhka;
        /**价格条款**/
        private String jgtk;
        /**运输方式**/
        private String ysfs;
        /**合计大写**/
        private String hjdx;
        /**合计小写**/
        private String hjxx;
        /**备注**/
        private String bz;
        /**收款单位**/
        private String skdw;
        /**经办人**/
        private String jbr;
        /**开票人**/
        private String kpr;
        /**项目信息**/
        private Object pmxx;

        /**
         * 高级打印票样的默认字号
         * */
        public float bigFont = 10;
        /// <summary>
        /// Point size for the item rows only; bigFont above sizes every label, header value, total
        /// and remark. Both are public fields, so a caller can resize text before drawing.
        /// </summary>
        public float commonFont = 9;

        /// <summary>
        /// Sets no paper size, so PapSize stays as InvoiceAbstract leaves it.
        /// </summary>
        public InvoiceModelImp_jckdly()
        { }

        public string Fpdm
        {
            get { return fpdm; }
            set { fpdm = value; }
        }

        public string Fphm
        {
            get { return fphm; }
            set { fphm = value; }
        }

        /// <summary>
        /// Both draw methods remove the substring " 0:00:00" before printing, so a date-time text
        /// with a midnight time prints as its date part only; any other time is printed in full.
        /// </summary>
        public string Kprq
        {
            get { return kprq; }
            set { kprq = value; }
        }

        /// <summary>
        /// Never printed directly: both draw methods pass it through PrinterFactory.getHy and print
        /// that result.
        /// </summary>
        public string Hyfl
        {
            get { return hyfl; }
            set { hyfl = value; }
        }

        public string Fkfmc
        {
            get { return fkfmc; }
            set { fkfmc = value; }
        }

        public string Wmhth
        {
            get { return wmhth; }
            set { wmhth = value; }
        }

        public string Dhka
        {
            get { return dhka; }
            set { dhka = value; }
        }

        public string Jgtk
        {
            get { return jgtk; }
            set { jgtk = value; }
        }

        public string Ysfs
        {
            get { return ysfs; }
            set { ysfs = value; }
        }

        /// <summary>
        /// Printed after a fixed 人民币 label at X offset 100, so this holds only the amount in words.
        /// </summary>
        public string Hjdx
        {
            get { return hjdx; }
            set { hjdx = value; }
        }

        /// <summary>
        /// Printed after a fixed ￥ sign at X offset 550, so this holds only the figure.
        /// </summary>
        public string Hjxx
        {
            get { return hjxx; }
            set { hjxx = value; }
        }

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }

        public string Skdw
        {
            get { return skdw; }
            set { skdw = value; }
        }

        public string Jbr
        {
            get { return jbr; }
            set { jbr = value; }
        }

        public string Kpr
        {
            get { return kpr; }
            set { kpr = value; }
        }

        /// <summary>
        /// Declared as Object, but both draw methods cast it to List&lt;Pmxx&gt;. Any other type
        /// throws InvalidCastException, and null throws at temp.Count; either one surfaces as the
        /// wrapped exception from the catch block.
        /// </summary>
        public Object Pmxx
        {
            get { return pmxx; }
            set { pmxx = value; }
        }

        /// <summary>
        /// Draws every value at offsets measured from (beginX, newBeginY). Each DrawString call
        /// creates a new Font, and the Brushes.Black brush is shared.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                // The X origin is three control widths plus the control's left margin plus the
                // printer's offset. For example, width 10, left 5 and BeginPoint.X 20 give 30 + 5
                // + 20 = 55.
                XmlControl control = new XmlControl("50");
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X;
                // The Y origin carries an extra 50. The date and industry lines subtract it again
                // with 95 - 50 + 5, so they land 100 below the control-plus-printer Y, which is 50
                // above the first label row.
                int newBeginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y + 50;

                //开票日期
                e.Graphics.DrawString(kprq.Replace(" 0:00:00",""), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 40, newBeginY + 95 - 50 + 5);
                //行业代码
                e.Graphics.DrawString(PrinterFactory.getHy(hyfl), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 270, newBeginY + 95 - 50 + 5);

                //机打代码
                e.Graphics.DrawString("机打代码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 100);
                // Header rows use a two-column grid. Left labels sit at X + 30 with values at X +
                // 120, right labels at X + 400 with values at X + 490, and rows fall at Y offsets
                // 100, 140, 180 and 220, 40 apart.
                e.Graphics.DrawString(fpdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 100);

                //机打号码
                e.Graphics.DrawString("机打号码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 100);
                e.Graphics.DrawString(fphm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 100);

                //付款方名称
                e.Graphics.DrawString("付款方名称", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 140);
                e.Graphics.DrawString(fkfmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 140);

                //外贸合同号
                e.Graphics.DrawString("外贸合同号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 180);
                e.Graphics.DrawString(wmhth, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 180);

                //到货口岸
                e.Graphics.DrawString("到货口岸", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 180);
                e.Graphics.DrawString(dhka, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 180);


                //价格条款
                e.Graphics.DrawString("价格条款", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 220);
                e.Graphics.DrawString(jgtk, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 220);

                //运输方式
                e.Graphics.DrawString("运输方式", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 220);
                e.Graphics.DrawString(ysfs, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 220);

                //项目及金额
                PrinterFactory.printAdvance(e, "代理收入项目及金额", 2, 18, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 20, newBeginY + 270);
                // The two section captions go through PrinterFactory.printAdvance with the same 2
                // and 18 arguments. Both sit at Y offset 270, the same offset as the first item
                // row, and the second caption is shifted right by 350.
                PrinterFactory.printAdvance(e, "代理支出项目及金额", 2, 18, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 370, newBeginY + 270);
                // Stays 0, so every row uses the same column positions; only the Y offset moves.
                int currentXInterval = 0;
                // The first row is at offset 270 and each row adds 25. The row count is not
                // limited, so row index 7 is drawn at 445 and index 8 at 470, beyond the totals
                // line at 450.
                int currentYInterval = 270;

                //项目信息
                List<Pmxx> temp = (List<Pmxx>)pmxx;
                // An empty list draws no rows, and the totals and signatures below are still
                // printed.
                for (int i = 0; i < temp.Count; i++)
                {
                    Pmxx item = temp[i];
                    // Four columns per row, at X offsets 60, 250, 420 and 550: item name, amount,
                    // a second item text and a fourth value.
                    e.Graphics.DrawString(item.Pmmc, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 60, newBeginY + currentYInterval);
                    // Je is formatted with its default ToString, so the culture and the number of
                    // decimals come from the value's type and the current thread culture.
                    e.Graphics.DrawString(item.Je.ToString(), new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 250, newBeginY + currentYInterval);
                    e.Graphics.DrawString(item.Jsxm, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 420, newBeginY + currentYInterval);
                    // The fourth column prints EXTPROP1; drawRandomData prints Price in this
                    // position instead.
                    e.Graphics.DrawString(item.EXTPROP1.ToString(), new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 550, newBeginY + currentYInterval);

                    // Row pitch of 25. For example, the third row (i = 2) is at 270 + 50 = 320.
                    currentYInterval += 25;
                }

                //合计
                e.Graphics.DrawString("大写合计：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 450);
                // The totals line sits at Y offset 450. The label in words is at 30, the fixed
                // currency word at 100 and the amount in words at 150.
                e.Graphics.DrawString("人民币", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, newBeginY + 450);
                e.Graphics.DrawString(hjdx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 150, newBeginY + 450);

                // The figures half of the totals line: label at 480, ￥ at 550 and the value at
                // 570, the same X as the 开票人 value below.
                e.Graphics.DrawString("小写合计：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, newBeginY + 450);
                e.Graphics.DrawString("￥", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 550, newBeginY + 450);
                e.Graphics.DrawString(hjxx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 570, newBeginY + 450);

                //备注
                e.Graphics.DrawString("备注：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 620, newBeginY + 250);
                // The remarks are laid out by printAdvance with arguments 16 and 20. They start at
                // (620, 270), below their label at offset 250 and on the same Y as the first item
                // row.
                PrinterFactory.printAdvance(e, bz, 16, 20, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 620, newBeginY + 270);

                // The signature line at Y offset 500 holds three label and value pairs: collecting
                // unit at 30/100, handler at 320/380 and issuer at 480/570.
                e.Graphics.DrawString("收款单位：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 500);
                e.Graphics.DrawString(skdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, newBeginY + 500);


                e.Graphics.DrawString("经办人：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 320, newBeginY + 500);
                e.Graphics.DrawString(jbr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 380, newBeginY + 500);

                e.Graphics.DrawString("开票人：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, newBeginY + 500);
                e.Graphics.DrawString(kpr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 570, newBeginY + 500);

            }
            catch (Exception e1)
            {
                // The message is printed to the console first, so it shows up even if the caller
                // swallows the rethrown exception.
                System.Console.WriteLine(e1.Message);
                // The new Exception carries only the original message text after the prefix. The
                // original exception object is not passed as InnerException.
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }

        /// <summary>
        /// Draws the same page as drawData, with the same origin, offsets, fonts and error
        /// handling. The only difference is that the fourth item column shows Price.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl control = new XmlControl("50");
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X;
                // Same Y origin as drawData, including the extra 50 that the date line subtracts
                // again.
                int newBeginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y + 50;

                Random ran = new Random();
                int num = 5;

                //开票日期
                e.Graphics.DrawString(kprq.Replace(" 0:00:00", ""), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 40, newBeginY + 95 - 50 + 5);
                //行业代码
                e.Graphics.DrawString(PrinterFactory.getHy(hyfl), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 270, newBeginY + 95 - 50 + 5);

                //机打代码
                e.Graphics.DrawString("机打代码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 100);
                e.Graphics.DrawString(fpdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 100);

                //机打号码
                e.Graphics.DrawString("机打号码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 100);
                e.Graphics.DrawString(fphm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 100);

                //付款方名称
                e.Graphics.DrawString("付款方名称", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 140);
                e.Graphics.DrawString(fkfmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 140);

                //外贸合同号
                e.Graphics.DrawString("外贸合同号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 180);
                e.Graphics.DrawString(wmhth, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 180);

                //到货口岸
                e.Graphics.DrawString("到货口岸", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 180);
                e.Graphics.DrawString(dhka, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 180);


                //价格条款
                e.Graphics.DrawString("价格条款", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 220);
                e.Graphics.DrawString(jgtk, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 120, newBeginY + 220);

                //运输方式
                e.Graphics.DrawString("运输方式", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 400, newBeginY + 220);
                e.Graphics.DrawString(ysfs, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 490, newBeginY + 220);

                //项目及金额
                PrinterFactory.printAdvance(e, "代理收入项目及金额", 2, 18, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 20, newBeginY + 270);
                PrinterFactory.printAdvance(e, "代理支出项目及金额", 2, 18, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 370, newBeginY + 270);
                int currentXInterval = 0;
                int currentYInterval = 270;

                //项目信息
                List<Pmxx> temp = (List<Pmxx>)pmxx;
                // Same unlimited loop as drawData: rows start at offset 270 and step by 25.
                for (int i = 0; i < temp.Count; i++)
                {
                    Pmxx item = temp[i];
                    e.Graphics.DrawString(item.Pmmc, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 60, newBeginY + currentYInterval);
                    e.Graphics.DrawString(item.Je.ToString(), new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 250, newBeginY + currentYInterval);
                    e.Graphics.DrawString(item.Jsxm, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 420, newBeginY + currentYInterval);
                    // Price is printed here where drawData prints EXTPROP1; the other three
                    // columns match.
                    e.Graphics.DrawString(item.Price.ToString(), new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, beginX + currentXInterval + 550, newBeginY + currentYInterval);

                    // Same 25-unit step as drawData, so rows line up identically between the two
                    // methods.
                    currentYInterval += 25;
                }

                //合计
                e.Graphics.DrawString("大写合计：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 450);
                e.Graphics.DrawString("人民币", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, newBeginY + 450);
                e.Graphics.DrawString(hjdx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 150, newBeginY + 450);

                e.Graphics.DrawString("小写合计：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, newBeginY + 450);
                e.Graphics.DrawString("￥", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 550, newBeginY + 450);
                e.Graphics.DrawString(hjxx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 570, newBeginY + 450);

                //备注
                e.Graphics.DrawString("备注：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 620, newBeginY + 250);
                // Same remark layout as drawData: label at (620, 250) and wrapped body from (620,
                // 270).
                PrinterFactory.printAdvance(e, bz, 16, 20, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 620, newBeginY + 270);

                e.Graphics.DrawString("收款单位：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 30, newBeginY + 500);
                e.Graphics.DrawString(skdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 100, newBeginY + 500);


                e.Graphics.DrawString("经办人：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 320, newBeginY + 500);
                e.Graphics.DrawString(jbr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 380, newBeginY + 500);

                e.Graphics.DrawString("开票人：", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 480, newBeginY + 500);
                e.Graphics.DrawString(kpr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 570, newBeginY + 500);
            }
            catch (Exception e1)
            {
                // Same handling as drawData: log the message, then rethrow it with the prefix.
                System.Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }

    }
}
