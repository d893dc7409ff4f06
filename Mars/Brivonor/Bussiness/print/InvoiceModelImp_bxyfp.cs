/*
 * Prints an insurance premium invoice: callers fill the string properties, then pass a print-page
 * event and a printer to drawData or drawRandomData. Both compute one origin from an XmlControl
 * built with "50" plus the printer's BeginPoint. They then draw most fields as a Chinese label, an
 * English label 15 units lower and the value beside the Chinese label, at fixed offsets from that
 * origin. drawRandomData adds a random 0 to 4 unit offset to every coordinate and leaves out the
 * printed code and number rows. Any exception while drawing is rethrown as a new Exception
 * carrying the original message.
 */
namespace Brivonor.Bussiness.print
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    /// <summary>
    /// Values are plain strings drawn as set, with no formatting, parsing or defaults, so amounts
    /// and dates must arrive already formatted; properties left unset stay null.
    /// </summary>
    public class InvoiceModelImp_bxyfp : InvoiceAbstract
    {
        //统一配置大小
        public float bigFont = 10f;
        /// <summary>
        /// Both draw methods build every font as 宋体 at bigFont, so changing bigFont before printing
        /// rescales all text while the fixed offsets stay the same.
        /// </summary>
        public float commonFont = 9f;
        //保险费发票代码
        private string fpdm;
        /// <summary>
        /// Printed only by drawData, after the 机打代码 label; drawRandomData does not draw it.
        /// </summary>
        public string Fpdm { get { return fpdm; } set { fpdm = value; } }

        //保险费发票号码
        private string fphm;
        /// <summary>
        /// Like Fpdm, drawn only by drawData, after the 机打号码 label.
        /// </summary>
        public string Fphm { get { return fphm; } set { fphm = value; } }

        //开票日期
        private string kprq;
        /// <summary>
        /// Drawn without a label at origin + (30, 110), on the same row as the industry text.
        /// </summary>
        public string Kprq { get { return kprq; } set { kprq = value; } }

        //行业分类
        private string hyfl;
        /// <summary>
        /// Not drawn directly: both methods pass it to PrinterFactory.getHy and draw whatever that
        /// returns at origin + (240, 110).
        /// </summary>
        public string Hyfl { get { return hyfl; } set { hyfl = value; } }

        //付款人
        private string fkr;
        /// <summary>
        /// drawData lays this out through PrinterFactory.printAdvance at origin + (420, 155), while
        /// drawRandomData draws it with a single DrawString at origin + (70, 155) plus jitter.
        /// </summary>
        public string Fkr { get { return fkr; } set { fkr = value; } }

        //代收的车船使用及原因
        private string sksycbyz;
        public string Sksycbyz { get { return sksycbyz; } set { sksycbyz = value; } }

        //保险单号
        private string bxdh;
        public string Bxdh { get { return bxdh; } set { bxdh = value; } }

        //代收车船税的小金额
        private string dsccsxx;
        /// <summary>
        /// Amount text is drawn verbatim; nothing in this class sums it or compares it with Hjxx.
        /// </summary>
        public string Dsccsxx { get { return dsccsxx; } set { dsccsxx = value; } }
        
        //批单号 
        private string pdh;
        public string Pdh { get { return pdh; } set { pdh = value; } }
        
        //滞纳金
        private string znj;
        public string Znj { get { return znj; } set { znj = value; } }

        //保险费金额（大写）
        private string bxfjedx;
        /// <summary>
        /// The words and figures forms of the premium are set independently; neither is derived
        /// from the other here, so the caller must supply both.
        /// </summary>
        public string Bxfjedx { get { return bxfjedx; } set { bxfjedx = value; } }

        //保险费金额(小写)
        private string bxfjexx;
        public string Bxfjexx { get { return bxfjexx; } set { bxfjexx = value; } }

        //合计(大写)
        private string hjdx;
        public string Hjdx { get { return hjdx; } set { hjdx = value; } }
        //合计(小写)
        private string hjxx;
        public string Hjxx { get { return hjxx; } set { hjxx = value; } }

        //备注
        private string fz;
        /// <summary>
        /// Passed to PrinterFactory.printAdvance rather than drawn directly, in both draw methods.
        /// </summary>
        public string Fz { get { return fz; } set { fz = value; } }

        //保险公司名称
        private string bxgsmc;
        public string Bxgsmc { get { return bxgsmc; } set { bxgsmc = value; } }
        //纳税人识别码
        private string nsrsbm;
        public string Nsrsbm { get { return nsrsbm; } set { nsrsbm = value; } }


        //地址
        private string dz;
        public string Dz { get { return dz; } set { dz = value; } }

        //电话
        private string dh;
        public string Dh { get { return dh; } set { dh = value; } }

        //保险公司签章
        private string bxgsqz;
        public string Bxgsqz { get { return bxgsqz; } set { bxgsqz = value; } }

        //复核人
        private string fh;
        public string Fh { get { return fh; } set { fh = value; } }

        //经手人
        private string jsr;
        public string Jsr { get { return jsr; } set { jsr = value; } }
        //票面信息
        private object pmxx;
        public object Pmxx { get { return pmxx; } set { pmxx = value; } }


        /// <summary>
        /// Draws the full bilingual layout at fixed positions. Rows run downward from origin y +
        /// 110 to y + 605. The left column starts at origin x; the right column starts between x +
        /// 300 and x + 550 depending on the row.
        /// </summary>
        public override void drawData(PrintPageEventArgs e,PrinterAbstract printer)
        {
            try
            {
                // Created on every call; its width, height, left and top feed the origin below.
                XmlControl ctrl = new XmlControl("50");
        
                // Origin x is three widths plus the left margin plus the printer's BeginPoint.X;
                // for example width 40, left 10 and BeginPoint.X 5 give 3*40+10+5 = 135, so the
                // date lands at x 165.
                int beginx = ctrl.getWidth() * 3 + ctrl.getLeft() + printer.BeginPoint.X;
                // Origin y follows the same rule with height, top and BeginPoint.Y; every y below
                // is this value plus a constant.
                int beginy = ctrl.getHeight() * 3 + ctrl.getTop() + printer.BeginPoint.Y;
                // Writes the printer offset and the computed origin to the console for every page
                // drawn; it does not change the printed output.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);

               // Date and industry are the only values drawn without labels, both on the y + 110
               // row.
               e.Graphics.DrawString(kprq, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + 30, beginy + 110);
               e.Graphics.DrawString(PrinterFactory.getHy(hyfl), new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + 240, beginy + 110);

			   // Label rows follow one pattern: Chinese label at the row y, English label at y +
			   // 15, value at the same y as the Chinese label and shifted right past it; here the
			   // code value starts 80 units right.
			   e.Graphics.DrawString("机打代码:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 155);
			   e.Graphics.DrawString("Printed Code",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 170);
			   e.Graphics.DrawString(this.fpdm,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 80, beginy + 155);

			   e.Graphics.DrawString("机打号码:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 200);
			   e.Graphics.DrawString("Printed Number.",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 215);
			   e.Graphics.DrawString(this.fphm,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 80, beginy + 200);

			   e.Graphics.DrawString("付款人:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +350, beginy + 155);
			   e.Graphics.DrawString("Payer",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +350, beginy + 170);
			   // Payer text goes through PrinterFactory.printAdvance with 40 and 14 instead of a
			   // plain DrawString; the font, brush and row position are passed on unchanged.
			   PrinterFactory.printAdvance(e,this.fkr,40,14,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 420, beginy + 155);

			   e.Graphics.DrawString("付款事由/承保险种:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 350, beginy + 200);
			   e.Graphics.DrawString("Cause of Payment/Coverage",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +350, beginy + 215);
			   // The cause value sits at x + 500, 150 units right of where its label starts,
			   // leaving room for the longer bilingual label.
			   e.Graphics.DrawString(this.sksycbyz,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy + 200);

			   e.Graphics.DrawString("保险单号:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 245);
			   e.Graphics.DrawString("Policy No.",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 260);
			   e.Graphics.DrawString(this.bxdh,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 90, beginy + 245);

			   e.Graphics.DrawString("代收车船税(小写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 400, beginy + 245);
			   e.Graphics.DrawString("Vehicle _Vessel Tax(In Figures)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 400, beginy + 260);
			   // Right-column pair on the policy number row: label at x + 400, value at x + 550.
			   e.Graphics.DrawString(this.dsccsxx,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +550, beginy + 245);

			   e.Graphics.DrawString("批单号:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 290);
			   e.Graphics.DrawString("End.No.",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 305);
			   e.Graphics.DrawString(this.pdh,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 70, beginy + 290);

			    e.Graphics.DrawString("滞纳金(小写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 400, beginy + 290);
				e.Graphics.DrawString("Overdue fine (In Figures)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 400, beginy + 305);
				e.Graphics.DrawString(this.znj,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 520, beginy + 290);

			    e.Graphics.DrawString("保险费金额(大写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 335);
				e.Graphics.DrawString("Premium Amount(In Words)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 350);
				e.Graphics.DrawString(this.bxfjedx,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 130, beginy + 335);

				e.Graphics.DrawString("保险费(小写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy+ 335);
				e.Graphics.DrawString("(In Figures)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy + 350);
				e.Graphics.DrawString(this.bxfjexx,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 600, beginy + 335);

				e.Graphics.DrawString("合计(大写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 380);
				e.Graphics.DrawString("Consist(In Words)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 395);
				e.Graphics.DrawString(this.hjdx,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 100, beginy + 380);

				e.Graphics.DrawString("(小写):",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy + 380);
				e.Graphics.DrawString("(In Figures)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy + 395);
				// Total in figures is placed at x + 590, ten units left of the premium figure at x
				// + 600 one row above.
				e.Graphics.DrawString(this.hjxx,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 590, beginy + 380);

				e.Graphics.DrawString("附注:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 425);
				e.Graphics.DrawString("(Remarks)",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 440);
		        // Remarks are handed to printAdvance with 50 and 14 from x + 80; the next row
		        // starts at y + 500, 75 units lower, the largest gap between rows in this layout.
		        PrinterFactory.printAdvance(e,this.fz,50,14,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 80, beginy + 425);

			     e.Graphics.DrawString("保险公司名称:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy+ 500);
				 e.Graphics.DrawString("Insurance Company",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy+515);
				 e.Graphics.DrawString(this.bxgsmc,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 100, beginy + 500);

			     e.Graphics.DrawString("纳税人识别号:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 450, beginy + 500);
				 e.Graphics.DrawString("Taxpayer Identification",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 450, beginy + 515);
				 e.Graphics.DrawString(this.nsrsbm,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 550, beginy + 500);

				 e.Graphics.DrawString("地址:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 545);
				 e.Graphics.DrawString("Add",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx , beginy + 560);
				 e.Graphics.DrawString(this.dz,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 60, beginy + 545);

				 e.Graphics.DrawString("电话:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 450, beginy + 545);
				 e.Graphics.DrawString("Tel",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 450, beginy + 560);
				 e.Graphics.DrawString(this.dh,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 500, beginy + 545);
				
			     // The stamp row draws only the bilingual label; no value follows it.
			     e.Graphics.DrawString("保险公司签章:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 590);
				 e.Graphics.DrawString("Stamped by Insurance",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx, beginy + 605);
	 
				 e.Graphics.DrawString("复核人:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 300, beginy + 590);
				 e.Graphics.DrawString("Checked by",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +300, beginy + 605);
				 e.Graphics.DrawString(this.fh,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 360, beginy + 590);

			     e.Graphics.DrawString("经手人:",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 550, beginy + 590);
				 e.Graphics.DrawString("Handler",new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx + 550, beginy + 605);
				 e.Graphics.DrawString(this.jsr,new System.Drawing.Font("宋体", this.bigFont),Brushes.Black, beginx +600, beginy + 590);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                // The message is printed to the console, then replaced by a plain Exception whose
                // message is the Chinese prefix plus the original message, so callers see one
                // exception type whatever failed.
                throw new Exception("生成打印数据时发生错误：" + exp.Message);
            }
        }

        /// <summary>
        /// Same fields as drawData minus the printed code and number, with every x and y shifted by
        /// its own Random.Next(5). Several positions also differ from drawData: the payer and cause
        /// labels start at origin x instead of x + 350, the payer is drawn directly, and some
        /// values sit a few units further left.
        /// </summary>
        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl ctrl = new XmlControl("50");
                //开票日期与行业
                int beginx = ctrl.getWidth() * 3 + ctrl.getLeft() + printer.BeginPoint.X;
                int beginy = ctrl.getHeight() * 3 + ctrl.getTop() + printer.BeginPoint.Y;
                // One generator serves every coordinate on the page, so each call to Next yields a
                // separate offset.
                Random ro = new Random();
                // Upper bound for Random.Next, which excludes it: each offset is 0, 1, 2, 3 or 4.
                int temp = 5;
                
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);

                // x and y are jittered separately; with an example origin of (135, 200), the
                // date's x falls in 165..169 and its y in 310..314.
                e.Graphics.DrawString(kprq, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 30, beginy + ro.Next(temp) + 110);
                e.Graphics.DrawString(PrinterFactory.getHy(hyfl), new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 240, beginy + ro.Next(temp) + 110);

                // The Chinese label, English label and value each get their own offsets, so the
                // two labels of one field can end up as much as 4 units apart horizontally.
                e.Graphics.DrawString("付款人:", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 155);
                e.Graphics.DrawString("Payer", new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 170);
                // Payer is a single DrawString at x + 70 here, not printAdvance as in drawData.
                e.Graphics.DrawString(fkr, new System.Drawing.Font("宋体", this.bigFont), System.Drawing.Brushes.Black, beginx + ro.Next(temp) + 70, beginy + ro.Next(temp) + 155);

                e.Graphics.DrawString("付款事由/承保险种:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 200);
                e.Graphics.DrawString("Cause of Payment/Coverage", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 215);
                // The cause value starts at x + 140 in this layout, compared with x + 500 in
                // drawData.
                e.Graphics.DrawString(sksycbyz, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 140, beginy + ro.Next(temp) + 200);

                e.Graphics.DrawString("保险单号:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 245);
                e.Graphics.DrawString("Policy No.", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 260);
                e.Graphics.DrawString(bxdh, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 90, beginy + ro.Next(temp) + 245);

                e.Graphics.DrawString("代收车船税(小写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 400, beginy + ro.Next(temp) + 245);
                e.Graphics.DrawString("Vehicle _Vessel Tax(In Figures)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 400, beginy + ro.Next(temp) + 260);
                e.Graphics.DrawString(dsccsxx, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 550, beginy + ro.Next(temp) + 245);

                e.Graphics.DrawString("批单号:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 290);
                e.Graphics.DrawString("End.No.", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 305);
                e.Graphics.DrawString(pdh, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 70, beginy + ro.Next(temp) + 290);

                e.Graphics.DrawString("滞纳金(小写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 400, beginy + ro.Next(temp) + 290);
                e.Graphics.DrawString("Overdue fine (In Figures)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 400, beginy + ro.Next(temp) + 305);
                e.Graphics.DrawString(znj, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 520, beginy + ro.Next(temp) + 290);

                e.Graphics.DrawString("保险费金额(大写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 335);
                e.Graphics.DrawString("Premium Amount(In Words)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 350);
                e.Graphics.DrawString(bxfjedx, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 130, beginy + ro.Next(temp) + 335);

                // The premium-figures label reads only (小写): here, without the 保险费 prefix used in
                // drawData, and its value sits at x + 590 instead of x + 600.
                e.Graphics.DrawString("(小写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 500, beginy + ro.Next(temp) + 335);
                e.Graphics.DrawString("(In Figures)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 500, beginy + ro.Next(temp) + 350);
                e.Graphics.DrawString(bxfjexx, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 590, beginy + ro.Next(temp) + 335);

                e.Graphics.DrawString("合计(大写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 380);
                e.Graphics.DrawString("Consist(In Words)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 395);
                e.Graphics.DrawString(hjdx, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 100, beginy + ro.Next(temp) + 380);

                e.Graphics.DrawString("(小写):", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 500, beginy + ro.Next(temp) + 380);
                e.Graphics.DrawString("(In Figures)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 500, beginy + ro.Next(temp) + 395);
                // Total figures value at x + 560, thirty units left of drawData's x + 590.
                e.Graphics.DrawString(hjxx, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 560, beginy + ro.Next(temp) + 380);

                e.Graphics.DrawString("附注:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 425);
                e.Graphics.DrawString("(Remarks)", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 440);
                // Remarks reach printAdvance with 20 instead of drawData's 50; the jittered x and
                // y are computed once and passed in, so the starting point gets a single pair of
                // offsets.
                PrinterFactory.printAdvance(e, fz, 20, 14, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 80, beginy + ro.Next(temp) + 425);

                e.Graphics.DrawString("保险公司名称:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp)+500);
                e.Graphics.DrawString("Insurance Company", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 515);
                e.Graphics.DrawString(bxgsmc, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 100, beginy + ro.Next(temp) + 500);

                e.Graphics.DrawString("纳税人识别码:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 450, beginy + ro.Next(temp) + 500);
                e.Graphics.DrawString("Taxpayer Identification", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 450, beginy + ro.Next(temp) + 515);
                // Taxpayer number value at x + 540 here, ten units left of its drawData position.
                e.Graphics.DrawString(nsrsbm, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 540, beginy + ro.Next(temp) + 500);

                e.Graphics.DrawString("地址:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 545);
                e.Graphics.DrawString("Add", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 560);
                e.Graphics.DrawString(dz, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 60, beginy + ro.Next(temp) + 545);

                e.Graphics.DrawString("电话:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 450, beginy + ro.Next(temp) + 545);
                e.Graphics.DrawString("Tel", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 450, beginy + ro.Next(temp) + 560);
                e.Graphics.DrawString(dh, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 500, beginy + ro.Next(temp) + 545);

                // As in drawData, the stamp row has labels only.
                e.Graphics.DrawString("保险公司签章:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 590);
                e.Graphics.DrawString("Stamped by Insurance", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp), beginy + ro.Next(temp) + 605);

                e.Graphics.DrawString("复核人:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 300, beginy + ro.Next(temp) + 590);
                e.Graphics.DrawString("Checked by", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 300, beginy + ro.Next(temp) + 605);
                e.Graphics.DrawString(fh, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 360, beginy + ro.Next(temp) + 590);

                e.Graphics.DrawString("经手人:", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 550, beginy + ro.Next(temp) + 590);
                e.Graphics.DrawString("Handler", new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 550, beginy + ro.Next(temp) + 605);
                e.Graphics.DrawString(jsr, new System.Drawing.Font("宋体", this.bigFont), Brushes.Black, beginx + ro.Next(temp) + 600, beginy + ro.Next(temp) + 590);
                
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                // Same handling as drawData: the message goes to the console, then a plain
                // Exception with the Chinese prefix is thrown.
                throw new Exception("生成打印数据时发生错误：" + exp.Message);
            }
        }
    }
}
