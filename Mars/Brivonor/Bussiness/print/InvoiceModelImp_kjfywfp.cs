/*
 * Keeps the fields of one single-column invoice on a custom 400 by 800 paper size and draws them
 * during printing. Callers set the properties and put a List<Kjfxx> in Pmxx, then either draw
 * method prints the header fields in one column at X + 70 and up to five item rows. The start
 * point comes from a default XmlControl plus printer.BeginPoint, with no extra Y shift.
 * drawRandomData moves each header field by a random 0 to 4 units in X and Y, but leaves the item
 * rows in place. Errors are logged and rethrown with a prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Brivonor.Bussiness.print
{
    public class InvoiceModelImp_kjfywfp : InvoiceAbstract
    {
        /**发票代码**/
        private String fpdm;
        /**发票号码**/
        private String fphm;

        /**纳税人识别号**/
        private String swdjh;

        /**收款单位**/
        private String skdw;

        /**付款方单位**/
        private String fkdw;

        /**价税合计**/
        private String jehj;

        /**校队票号**/
        private String jdph;

        /**税控终端机号**/
        private String skzzfwm;

        /**收控注册码**/
        private String skzzh;

        /**开票日期**/
        private String kprq;

        /*项目信息*/
        private Object pmxx;

        /// <summary>
        /// PaperSize takes its width and height in hundredths of an inch, so this page is 4 by 8
        /// inches. The first argument is only the paper's display name.
        /// </summary>
        public InvoiceModelImp_kjfywfp()
        {
            //票样纸的大小
            this.PapSize = new PaperSize("服务业、娱乐业、文化体育业专用发票", 400, 800);
        }

        public String Fpdm
        {
            get { return fpdm; }
            set { fpdm = value; }
        }
        public String Fphm
        {
            get { return fphm; }
            set { fphm = value; }
        }
        public String Swdjh
        {
            get { return swdjh; }
            set { swdjh = value; }
        }
        public String Skdw
        {
            get { return skdw; }
            set { skdw = value; }
        }
        public String Fkdw
        {
            get { return fkdw; }
            set { fkdw = value; }
        }
        public String Jehj
        {
            get { return jehj; }
            set { jehj = value; }
        }
        public String Jdph
        {
            get { return jdph; }
            set { jdph = value; }
        }

        public String Skzzfwm
        {
            get { return skzzfwm; }
            set { skzzfwm = value; }
        }

        public String Skzzh
        {
            get { return skzzh; }
            set { skzzh = value; }
        }

        public String Kprq
        {
            get { return kprq; }
            set { kprq = value; }
        }

        /// <summary>
        /// Cast to List&lt;Kjfxx&gt; at draw time. Only the first five items are printed, and the
        /// rest are ignored.
        /// </summary>
        public Object Pmxx
        {
            get { return pmxx; }
            set { pmxx = value; }
        }


        /**
         * 高级打印票样的默认字号
         * */
        public float bigFont = 10;
        /// <summary>
        /// commonFont sizes the item rows; bigFont sizes every header field.
        /// </summary>
        public float commonFont = 9;
        #region IInvoiceModel 成员
        /// <summary>
        /// Prints each field at a fixed offset from (beginX, beginY) and then the capped item list.
        /// </summary>
        public override void drawData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                // Built with no argument, and Y gets no extra offset, so the origin is three
                // control widths and heights plus the control's margins plus the printer's offset.
                XmlControl control = new XmlControl();
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X;
                int beginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y;
                // Writes the printer's X offset and the resulting beginX to the console, which
                // helps when checking alignment.
                System.Console.WriteLine("X:" + printer.BeginPoint.X);
                System.Console.WriteLine("beginx:" + beginX);

                //发票代码
                e.Graphics.DrawString(fpdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 50);
                //发票号码
                e.Graphics.DrawString(fphm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 70);
                //纳税人识别号
                e.Graphics.DrawString(swdjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 90);
                //收款单位
                e.Graphics.DrawString(skdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 110);
                //付款方单位
                e.Graphics.DrawString(fkdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 130);
                //价税合计
                e.Graphics.DrawString(jehj, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 280);
                //校验票号
                e.Graphics.DrawString(jdph, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 300);
                //收控终端机号
                e.Graphics.DrawString(skzzfwm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 320);
                //收控注册机
                e.Graphics.DrawString(skzzh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 70, beginY + 340);
                //开票日期
                e.Graphics.DrawString(kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + 150, beginY + 360);

                //项目信息
                int currentXInterval = beginX;
                // Items start 170 below the origin, between the payer field at 130 and the total
                // at 280. Five rows fall at 170, 195, 220, 245 and 270, so the fifth ends just
                // above the total.
                int currentYInterval = beginY + 170;
                List<Kjfxx> items = (List<Kjfxx>)this.pmxx;
                // Math.Min keeps the loop within both the list length and five. An empty list
                // draws nothing, and a seven-item list prints items 0 to 4.
                for (int i = 0; i < Math.Min(5, items.Count); i++)//暂时只支持5条
                {
                    Kjfxx pmxx = items[i];
                    e.Graphics.DrawString(pmxx.Jyxm, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, currentXInterval, currentYInterval);
                    // Je is passed straight to DrawString, so it is a string and is printed as
                    // given, without number formatting. It sits 150 units right of the item name.
                    e.Graphics.DrawString(pmxx.Je, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, currentXInterval + 150, currentYInterval);
                    currentYInterval += 25;
                }

            }
            catch (Exception e1)
            {
                // Logs the message, then rethrows only its text after the prefix, without the
                // original as InnerException.
                System.Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }

        /// <summary>
        /// Same layout as drawData, but each header field's X and Y get independent random offsets.
        /// </summary>
        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl control = new XmlControl();
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X;
                int beginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y;
                System.Console.WriteLine("X:" + printer.BeginPoint.X);
                System.Console.WriteLine("beginx:" + beginX);

                // Each call creates a new Random. ran.Next(num) returns 0 to num - 1, so with num
                // = 5 the invoice code's X falls between beginX + 70 and beginX + 74. Each
                // coordinate draws its own value.
                Random ran = new Random();
                int num = 5;
                //发票代码
                e.Graphics.DrawString(fpdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 50);
                //发票号码
                e.Graphics.DrawString(fphm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 70);
                //纳税人识别号
                e.Graphics.DrawString(swdjh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 90);
                //收款单位
                e.Graphics.DrawString(skdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 110);
                //付款方单位
                e.Graphics.DrawString(fkdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 130);
                //价税合计
                e.Graphics.DrawString(jehj, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 280);
                //校验票号
                e.Graphics.DrawString(jdph, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 300);
                //收控终端机号
                e.Graphics.DrawString(skzzfwm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 320);
                //收控注册机
                e.Graphics.DrawString(skzzh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 70, beginY + ran.Next(num) + 340);
                //开票日期
                e.Graphics.DrawString(kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginX + ran.Next(num) + 150, beginY + ran.Next(num) + 360);

                //项目信息
                int currentXInterval = beginX;
                // The item rows use the same fixed positions as drawData, with no random offset,
                // starting 170 below the origin.
                int currentYInterval = beginY + 170;
                List<Kjfxx> items = (List<Kjfxx>)this.pmxx;
                // Same five-row cap as drawData; items beyond the fifth are not drawn.
                for (int i = 0; i < Math.Min(5, items.Count); i++)//暂时只支持5条
                {
                    Kjfxx pmxx = items[i];
                    e.Graphics.DrawString(pmxx.Jyxm, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, currentXInterval, currentYInterval);
                    e.Graphics.DrawString(pmxx.Je, new System.Drawing.Font("宋体", commonFont), System.Drawing.Brushes.Black, currentXInterval + 150, currentYInterval);
                    currentYInterval += 25;
                }
            }
            catch (Exception e1)
            {
                // Same handling as drawData: console output followed by a rethrow with the prefix.
                System.Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }

        #endregion
    }
}
