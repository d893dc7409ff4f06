/*
 * Fills in one page of a bilingual port and shipping charge invoice form. Callers set the string
 * properties and put a list of charge rows into Pmxx; the printing code then calls drawData with a
 * page event and a PrinterAbstract. drawData works out one origin from an XmlControl layout and
 * the printer's BeginPoint. It places every Chinese label, its English caption 15 units lower, and
 * each value at a fixed offset from that origin. Every property is a plain store with no checks,
 * so bad or missing values only show up while drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Holds every printable value as a string except the charge rows, which are kept as object. It
    /// keeps no page counter, so each drawData call renders the same single-page layout from the
    /// current field values.
    /// </summary>
    public class InvoiceModelImp_gjhyycbdlfp : InvoiceAbstract
    {

        /// <summary>
        /// 发票代码
        /// </summary>
        private string fpdm;
        /// <summary>
        /// 发票号码
        /// </summary>
        private string fphm;

        /// <summary>
        /// 开票日期
        /// </summary>
        private string kprq;

        /// <summary>
        /// 货运分类
        /// </summary>
        private string hyfl;

        /// <summary>
        /// 付款单位
        /// </summary>
        private string fkdw;

        /// <summary>
        /// 开户银行
        /// </summary>
        private string khyh;



        /// <summary>
        /// 船名航次
        /// </summary>
        private string cchc;

        /// <summary>
        /// 到(离)港口期
        /// </summary>
        private string dlgrq;
        /// <summary>
        /// 账号
        /// </summary>
        private string zh;

        /// <summary>
        /// 起运地
        /// </summary>
        private string qyd;

        /// <summary>
        /// 装船港
        /// </summary>
        private string zcg;

        /// <summary>
        /// 卸船港
        /// </summary>
        private string xcg;

        /// <summary>
        /// 目的地
        /// </summary>
        private string mdd;

        /// <summary>
        /// 备注
        /// </summary>
        private string bz;
        /// <summary>
        /// 合计大写
        /// </summary>
        private string hjdx;

        /// <summary>
        /// 合计小写
        /// </summary>
        private string hjxx;


        /// <summary>
        /// 营业执照号
        /// </summary>
        private string yyzzh;
        /// <summary>
        /// 经手人
        /// </summary>
        private string jsr;

        /// <summary>
        /// 地址
        /// </summary>
        private string dz;
        /// <summary>
        /// 电话
        /// </summary>
        private string dh;
        /// <summary>
        /// 复核
        /// </summary>
        private string fh;
        /// <summary>
        /// 企业签章
        /// </summary>
        private string qyqz;

        /// <summary>
        /// 税务登记号
        /// </summary>
        private string temp1;
        private string temp2;

        /// <summary>
        /// 明细信息
        /// </summary>
        private object pmxx;

        /// <summary>
        /// 合计小写
        /// </summary>
        private string hblxxx;
        /// <summary>
        /// 合计大写
        /// </summary>
        private string hblxdx;

        public InvoiceModelImp_gjhyycbdlfp()
        {
        }

        /// <summary>
        /// Fpdm is printed after the Printed Code label and Fphm after the Printed Number label,
        /// both on the row at beginy+140.
        /// </summary>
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
        /// Printed exactly as stored because it is a string, so any date formatting must be done
        /// before it is set.
        /// </summary>
        public string Kprq
        {
            get { return kprq; }
            set { kprq = value; }
        }

        /// <summary>
        /// Not drawn as given: drawData passes it through PrinterFactory.getHy and prints the text
        /// that call returns.
        /// </summary>
        public string Hyfl
        {
            get { return hyfl; }
            set { hyfl = value; }
        }

        public string Fkdw
        {
            get { return fkdw; }
            set { fkdw = value; }
        }

        public string Khyh
        {
            get { return khyh; }
            set { khyh = value; }
        }

        public string Cchc
        {
            get { return cchc; }
            set { cchc = value; }
        }

        public string Dlgrq
        {
            get { return dlgrq; }
            set { dlgrq = value; }
        }

        public string Zh
        {
            get { return zh; }
            set { zh = value; }
        }

        public string Qyd
        {
            get { return qyd; }
            set { qyd = value; }
        }

        public string Zcg
        {
            get { return zcg; }
            set { zcg = value; }
        }

        public string Xcg
        {
            get { return xcg; }
            set { xcg = value; }
        }

        public string Mdd
        {
            get { return mdd; }
            set { mdd = value; }
        }

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }

        public string Hjdx
        {
            get { return hjdx; }
            set { hjdx = value; }
        }

        /// <summary>
        /// Printed on the LUMP SUM row at beginx+130, just right of Hblxxx, which sits 40 units to
        /// its left on the same line.
        /// </summary>
        public string Hjxx
        {
            get { return hjxx; }
            set { hjxx = value; }
        }

        public string Yyzzh
        {
            get { return yyzzh; }
            set { yyzzh = value; }
        }

        public string Jsr
        {
            get { return jsr; }
            set { jsr = value; }
        }

        public string Dz
        {
            get { return dz; }
            set { dz = value; }
        }

        public string Dh
        {
            get { return dh; }
            set { dh = value; }
        }

        public string Fh
        {
            get { return fh; }
            set { fh = value; }
        }

        public string Qyqz
        {
            get { return qyqz; }
            set { qyqz = value; }
        }

        /// <summary>
        /// Temp1 is the value drawData prints after the TAX REGISTRY NO label.
        /// </summary>
        public string Temp1
        {
            get { return temp1; }
            set { temp1 = value; }
        }

        public string Temp2
        {
            get { return temp2; }
            set { temp2 = value; }
        }

        /// <summary>
        /// Typed as object, but drawData casts the stored value to List&lt;Pmxx&gt;. Any other
        /// type, or null, makes drawing stop at that cast and surface as the wrapped exception
        /// thrown from drawData's catch.
        /// </summary>
        public object Pmxx
        {
            get { return pmxx; }
            set
            {
                pmxx = value;
            }
        }

        /// <summary>
        /// Hblxxx and Hblxdx are drawn just ahead of Hjxx and Hjdx on the totals row, at beginx+90
        /// and beginx+430 respectively.
        /// </summary>
        public string Hblxxx
        {
            get { return hblxxx; }
            set { hblxxx = value; }
        }

        public string Hblxdx
        {
            get { return hblxdx; }
            set { hblxdx = value; }
        }




        /// <summary>
        /// Point size for every string drawData draws, all in the 宋体 face. Changing it resizes all
        /// text while the fixed offsets stay the same, so larger sizes can push neighbouring texts
        /// into each other.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;

        /// <summary>
        /// Draws the page from top to bottom: the header values, the two-column party and voyage
        /// block, the charge table with remarks beside it, the totals, then the footer. Every y
        /// position is an offset from beginy and every x position from beginx, so the whole layout
        /// moves as one piece when the origin changes.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                // The layout numbers for this form are read through XmlControl with the key "50".
                // Only its width, height, left and top values are used below.
                XmlControl xmlControl = new XmlControl("50");

                // The origin is three widths plus the left margin plus the printer's BeginPoint,
                // shifted 20 to the right. For example, width 10, left 5 and BeginPoint.X 0 give
                // beginx 55. beginy follows the same rule with height and top, but has no extra
                // shift.
                int beginx = xmlControl.getWidth() * 3 + xmlControl.getLeft() + printer.BeginPoint.X + 20;
                int beginy = xmlControl.getHeight() * 3 + xmlControl.getTop() + printer.BeginPoint.Y;

                // Console output of the horizontal origin for diagnosis only; it has no effect on
                // what is drawn.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);
                // The date and the getHy result share the row at beginy+100, with the date 50
                // units in and the category 255 units in.
                e.Graphics.DrawString(Kprq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 50, beginy + 100);
                e.Graphics.DrawString(PrinterFactory.getHy(hyfl), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 255, beginy + 100);
                // From here labels come in pairs: Chinese text on a row and its English caption 15
                // units below, with the value on the Chinese row. Left-column labels sit at beginx
                // with values at +80. Right-column labels sit at +410 with values between +470 and
                // +520, depending on how wide the caption is.
                e.Graphics.DrawString("机打代码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 140);
                e.Graphics.DrawString("Printed Code", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 155);
                e.Graphics.DrawString(fpdm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 140);
                e.Graphics.DrawString("机打号码", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 140);
                e.Graphics.DrawString("Printed Number", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 155);
                e.Graphics.DrawString(fphm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 470, beginy + 140);
                e.Graphics.DrawString("付款单位", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 180);
                e.Graphics.DrawString("PAYER", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 195);
                e.Graphics.DrawString(Fkdw, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 180);
                e.Graphics.DrawString("开户银行", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 220);
                e.Graphics.DrawString("BANK", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 235);
                e.Graphics.DrawString(khyh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 220);
                e.Graphics.DrawString("到(离)港口期", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 220);
                e.Graphics.DrawString("DATE ARRIVAL(SALLED)", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 235);
                e.Graphics.DrawString(dlgrq, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 520, beginy + 220);
                e.Graphics.DrawString("船名/航次", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 260);
                e.Graphics.DrawString("VESSEL/VOY", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 275);
                e.Graphics.DrawString(cchc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 500, beginy + 260);
                e.Graphics.DrawString("账号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 260);
                e.Graphics.DrawString("BANK ACCOUNT", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 275);
                e.Graphics.DrawString(zh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 260);
                e.Graphics.DrawString("起运地", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 295);
                e.Graphics.DrawString("ORIGIN", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 310);
                e.Graphics.DrawString(qyd, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 295);
                e.Graphics.DrawString("装船港", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 295);
                e.Graphics.DrawString("LOAD", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 310);
                e.Graphics.DrawString(zcg, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 500, beginy + 295);
                e.Graphics.DrawString("卸船港", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 330);
                e.Graphics.DrawString("DIS.PORT", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 410, beginy + 345);
                e.Graphics.DrawString(xcg, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 500, beginy + 330);
                e.Graphics.DrawString("目的地", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 330);
                e.Graphics.DrawString("DESTINATION", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 345);
                e.Graphics.DrawString(mdd, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 80, beginy + 330);




                // Charge table header: five columns 100 units apart, from beginx to beginx+400.
                // Chinese titles are at +370 and English titles at +390, so the first data row can
                // start at +410.
                e.Graphics.DrawString("提单号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 370);
                e.Graphics.DrawString("费用明细", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 100, beginy + 370);
                e.Graphics.DrawString("数量", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 200, beginy + 370);
                e.Graphics.DrawString("费率", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 300, beginy + 370);
                e.Graphics.DrawString("金额", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 400, beginy + 370);

                e.Graphics.DrawString("B/L NO.", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 390);
                e.Graphics.DrawString("DETAILS", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 100, beginy + 390);
                e.Graphics.DrawString("QUANTITY", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 200, beginy + 390);
                e.Graphics.DrawString("RATE", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 300, beginy + 390);
                e.Graphics.DrawString("AMOUNT CHARGED", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 400, beginy + 390);

                // This cast throws if pmxx is null or is not a List<Pmxx>. The catch below then
                // reports the failure, and nothing after this point is drawn.
                List<Pmxx> listpmxx = (List<Pmxx>)pmxx;

                // Rows start at beginy+410 and step down 20 each, so three rows land at 410, 430
                // and 450. A fourth row would land at 470, the fixed height of the totals block,
                // which does not move with the row count. An empty list draws no rows.
                int temp = 410;
                for (int i = 0; i < listpmxx.Count; i++)
                {
                    Pmxx item = listpmxx[i];


                    // Column order is Pmmc under B/L NO., Jsxm under DETAILS, Bdclph under
                    // QUANTITY, Kxxz under RATE and Je under AMOUNT CHARGED. The last three are
                    // turned into text with ToString.
                    e.Graphics.DrawString(item.Pmmc, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + temp);
                    e.Graphics.DrawString(item.Jsxm, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 100, beginy + temp);
                    e.Graphics.DrawString(item.Bdclph.ToString(), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 200, beginy + temp);
                    e.Graphics.DrawString(item.Kxxz.ToString(), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 300, beginy + temp);
                    e.Graphics.DrawString(item.Je.ToString(), new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 400, beginy + temp);
                    temp += 20;
                }


                // The remark column sits at beginx+550, to the right of the table. Its text is
                // handed to PrinterFactory.printAdvance, starting at the first row's height, and
                // that helper decides how the text is laid out.
                e.Graphics.DrawString("备注", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 550, beginy + 370);
                e.Graphics.DrawString("REMARKS", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 550, beginy + 390);
                PrinterFactory.printAdvance(e, bz, 12, 15, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 550, beginy + 410);

                // Totals row at beginy+470. The capital-amount block on the right starts at +300,
                // with Hblxdx at +430 and Hjdx 40 units further right. The LUMP SUM block on the
                // left mirrors it, with Hblxxx at +90 and Hjxx at +130.
                e.Graphics.DrawString("金额合计(大写)", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 300, beginy + 470);
                e.Graphics.DrawString("TOTAL IN CHAPITAL", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 300, beginy + 485);
                e.Graphics.DrawString(hblxdx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 430, beginy + 470);
                e.Graphics.DrawString(hjdx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 470, beginy + 470);

                e.Graphics.DrawString("合计(小写)", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 470);
                e.Graphics.DrawString("LUMP SUM", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 485);
                e.Graphics.DrawString(hblxxx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 90, beginy + 470);
                e.Graphics.DrawString(hjxx, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 130, beginy + 470);

                // Footer rows: license number and phone at +510, tax number and address at +550,
                // then the seal, checker and handler captions at +590, each again with its English
                // caption 15 units below.
                e.Graphics.DrawString("营业执照号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 510);
                e.Graphics.DrawString("BUSSINESS LICENSE NO", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 525);
                e.Graphics.DrawString(yyzzh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 100, beginy + 510);

                e.Graphics.DrawString("经手人", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 500, beginy + 590);
                e.Graphics.DrawString("HANDLER", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 500, beginy + 605);
                e.Graphics.DrawString(jsr, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 560, beginy + 590);
                e.Graphics.DrawString("地址", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 460, beginy + 550);
                e.Graphics.DrawString("ADDRESS", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 460, beginy + 565);
                e.Graphics.DrawString(dz, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 510, beginy + 550);
                // The value starts 120 units in, further than the other left-column values, so it
                // clears this wider caption.
                e.Graphics.DrawString("税务登记号", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 550);
                e.Graphics.DrawString("TAX REGISTRY NO", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 565);
                e.Graphics.DrawString(temp1, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 120, beginy + 550);
                e.Graphics.DrawString("电话", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 460, beginy + 510);
                e.Graphics.DrawString("TEL", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 460, beginy + 525);
                e.Graphics.DrawString(dh, new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 520, beginy + 510);
                e.Graphics.DrawString("复核", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 270, beginy + 590);
                e.Graphics.DrawString("CHECKED BY", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx + 270, beginy + 605);
                e.Graphics.DrawString("企业签章", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 590);
                e.Graphics.DrawString("BUSINESS SEAL", new System.Drawing.Font("宋体", bigFont), System.Drawing.Brushes.Black, beginx, beginy + 605);
            }
            catch (Exception ex)
            {
                // Any failure, including the cast above, is written to the console and then
                // rethrown as a new Exception. Its message puts a Chinese error text in front of
                // the original message, so the caller sees only the message text and not the
                // original exception type.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }




        public override void drawRandomData(PrintPageEventArgs e, PrinterAbstract printer)
        {

        }
    }

}
