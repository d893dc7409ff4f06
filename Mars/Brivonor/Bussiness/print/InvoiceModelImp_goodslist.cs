/*
 * Prints a goods list as a multi-page job with 20 goods per page. Each page has a header with
 * payer, payee and invoice numbers, a ruled table and a footer. The Goods setter works out the
 * page count, so Goods must be set before printing starts. drawData is called once per page: it
 * draws the page chosen by currentpage, adds each amount to totalmeney, advances currentpage and
 * goodsIndex, and sets HasMorePages until the last page. These counters are set only when the
 * object is built and are never reset here.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;
using Brivonor.Entity;
using log4net;
using System.Reflection;

namespace Brivonor.Bussiness.print
{
    public class InvoiceModelImp_goodslist : InvoiceAbstract
    {
        /// <summary>
        /// Logger named after this class; drawData reports its failures here and does not rethrow
        /// them.
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 付款方名称
        /// </summary>
        private string fkfmc;

        /// <summary>
        /// 收款方名称
        /// </summary>
        private string skfmc;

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
        private DateTime kprq;

        /// <summary>
        /// 商品明细
        /// </summary>
        private List<GoodsEntity> goods;

        /// <summary>
        /// 商品总页数
        /// </summary>
        private int totalPage;

        /// <summary>
        /// 当前页
        /// </summary>
        private int currentpage = 0;

        /// <summary>
        /// 1-based number of the next good to print. It is shown in the 序号 column and compared with
        /// goods.Count to find the last row, and it keeps counting across pages.
        /// </summary>
        private int goodsIndex = 1;

        /// <summary>
        /// Running sum of Je over every row printed so far, across all pages. It is printed only
        /// once, after the last good.
        /// </summary>
        private decimal totalmeney = 0;




        public InvoiceModelImp_goodslist()
        {
        }




        public string Fkfmc
        {
            get { return fkfmc; }
            set { fkfmc = value; }
        }

        public string Skfmc
        {
            get { return skfmc; }
            set { skfmc = value; }
        }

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

        public DateTime Kprq
        {
            get { return kprq; }
            set { kprq = value; }
        }

        /// <summary>
        /// Setting the list recomputes totalPage as the count divided by 20, rounded up. For
        /// example, 45 goods give 45/20 = 2 with remainder 5, so 3 pages; 40 goods give exactly 2;
        /// an empty list gives 0. Setting null throws here when Count is read.
        /// </summary>
        public List<GoodsEntity> Goods
        {
            get { return goods; }
            set
            {
                goods = value;
                totalPage = goods.Count % 20 == 0 ? goods.Count / 20 : goods.Count / 20 + 1;
            }
        }

        /// <summary>
        /// Setting this directly overrides the value the Goods setter worked out. drawData uses it
        /// both for the page label and to decide HasMorePages.
        /// </summary>
        public int TotalPage
        {
            get { return totalPage; }
            set { totalPage = value; }
        }






        public float bigFont = 10;
        public float commonFont = 9;

        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
            try
            {
                XmlControl xmlControl = new XmlControl("53");

                // Uses the same origin rule as the charge invoice, but with XmlControl key "53"
                // and a shift of 60 to the left instead of 20 to the right.
                int beginx = xmlControl.getWidth() * 3 + xmlControl.getLeft() + printer.BeginPoint.X - 60;
                int beginy = xmlControl.getHeight() * 3 + xmlControl.getTop() + printer.BeginPoint.Y;

                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);

                e.Graphics.DrawString("商品清单", new Font("宋体", 24), Brushes.Black, beginx + 350, beginy + 90);

                e.Graphics.DrawString("付款方名称 : ", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 190);
                e.Graphics.DrawString(fkfmc, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 190);

                e.Graphics.DrawString("收款方名称 : ", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 220);
                e.Graphics.DrawString(skfmc, new Font("宋体", bigFont), Brushes.Black, beginx + 170, beginy + 220);

                e.Graphics.DrawString("发票代码 : ", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 250);
                e.Graphics.DrawString(fpdm, new Font("宋体", bigFont), Brushes.Black, beginx + 150, beginy + 250);

                e.Graphics.DrawString("发票号码 : ", new Font("宋体", bigFont), Brushes.Black, beginx + 270, beginy + 250);
                e.Graphics.DrawString(fphm, new Font("宋体", bigFont), Brushes.Black, beginx + 350, beginy + 250);

                // Shows currentpage+1 of TotalPage, so the first of three pages reads 第 1 页,共 3 页.
                // currentpage is advanced only after the whole page has been drawn.
                e.Graphics.DrawString(string.Format("第 {0} 页,共 {1} 页", currentpage + 1, TotalPage), new Font("宋体", bigFont), Brushes.Black, beginx + 620, beginy + 250);

                // Table frame: rules at beginy+275 and +300 enclose the header band, and the rule
                // at +935 closes the table. Vertical rules at x offsets 65, 105, 325, 435, 485,
                // 565, 645, 695 and 775 form eight columns, and each header text starts 5 units
                // right of its rule.
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 65, beginy + 275, beginx + 775, beginy + 275);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 65, beginy + 300, beginx + 775, beginy + 300);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 65, beginy + 935, beginx + 775, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 65, beginy + 275, beginx + 65, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 105, beginy + 275, beginx + 105, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 325, beginy + 275, beginx + 325, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 435, beginy + 275, beginx + 435, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 485, beginy + 275, beginx + 485, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 565, beginy + 275, beginx + 565, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 645, beginy + 275, beginx + 645, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 695, beginy + 275, beginx + 695, beginy + 935);
                e.Graphics.DrawLine(new Pen(Brushes.Black), beginx + 775, beginy + 275, beginx + 775, beginy + 935);
                e.Graphics.DrawString("序号", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 280);
                e.Graphics.DrawString("商品名称", new Font("宋体", bigFont), Brushes.Black, beginx + 110, beginy + 280);
                e.Graphics.DrawString("规格型号", new Font("宋体", bigFont), Brushes.Black, beginx + 330, beginy + 280);
                e.Graphics.DrawString("单位", new Font("宋体", bigFont), Brushes.Black, beginx + 440, beginy + 280);
                e.Graphics.DrawString("数量", new Font("宋体", bigFont), Brushes.Black, beginx + 490, beginy + 280);
                e.Graphics.DrawString("单价", new Font("宋体", bigFont), Brushes.Black, beginx + 570, beginy + 280);
                e.Graphics.DrawString("折扣", new Font("宋体", bigFont), Brushes.Black, beginx + 650, beginy + 280);
                e.Graphics.DrawString("金额", new Font("宋体", bigFont), Brushes.Black, beginx + 700, beginy + 280);


                // Rows start 30 below the header text, at beginy+310, and step down 30, so the
                // 20th row lands at +880. A total row after it lands at +910, still inside the
                // frame line at +935. Row i of the page reads goods[currentpage*20+i].
                int temp = 30;
                for (int i = 0; i < 20; i++)
                {
                    e.Graphics.DrawString(goodsIndex.ToString(), new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Spmc, new Font("宋体", bigFont), Brushes.Black, beginx + 110, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Ggxh, new Font("宋体", bigFont), Brushes.Black, beginx + 330, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Dw, new Font("宋体", bigFont), Brushes.Black, beginx + 440, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Sl.ToString("0.00"), new Font("宋体", bigFont), Brushes.Black, beginx + 490, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Dj.ToString("0.00"), new Font("宋体", bigFont), Brushes.Black, beginx + 570, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Zk.ToString("0.00"), new Font("宋体", bigFont), Brushes.Black, beginx + 650, beginy + 280 + temp);
                    e.Graphics.DrawString(goods[currentpage * 20 + i].Je.ToString("0.00"), new Font("宋体", bigFont), Brushes.Black, beginx + 700, beginy + 280 + temp);
                    temp += 30;
                    totalmeney += goods[currentpage * 20 + i].Je;
                    // On the last good, the total row is drawn one step below it and the loop
                    // stops, leaving goodsIndex equal to goods.Count. With 45 goods, the third
                    // page prints indices 40 to 44 and breaks after five rows at goodsIndex 45.
                    // With 40 goods, the break comes on the 20th row of page 2.
                    if (goodsIndex == goods.Count)
                    {
                        e.Graphics.DrawString("合计", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 280 + temp);
                        e.Graphics.DrawString(totalmeney.ToString("0.00"), new Font("宋体", bigFont), Brushes.Black, beginx + 700, beginy + 280 + temp);
                        break;
                    }
                    goodsIndex++;
                }
                // Footer at fixed heights below the frame, drawn on every page: the payee seal
                // caption, the invoice date formatted yyyy-MM-dd, and a note line.
                e.Graphics.DrawString("收款方(章):", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 1000);
                e.Graphics.DrawString(string.Format("开票日期 : {0}", kprq.ToString("yyyy-MM-dd")), new Font("宋体", bigFont), Brushes.Black, beginx + 580, beginy + 1000);
                e.Graphics.DrawString("注：本清单一式两联，第一联：收款方留存。第二联：收款方呈交付款方。", new Font("宋体", bigFont), Brushes.Black, beginx + 70, beginy + 1030);

                // Asks for another call while pages remain. With 3 pages, currentpage becomes 1, 2
                // and then 3, and the third call sets HasMorePages to false.
                currentpage++;
                if (currentpage < TotalPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. An empty goods list fails on goods[0] in the
                // loop, so on that call currentpage is not advanced and this code never sets
                // HasMorePages.
                _log.Error(ex);
            }
        }
    }
}
