/*
 * Draws a paper invoice of a second layout, writing its own field labels next to the values.
 * drawData places header fields at fixed offsets from an XmlControl-based origin. It shows either
 * nsrbm or Skfdm depending on Dkbz. It moves the item table down when the payer name is long, and
 * gives each item row a height based on how long its name is. Item data may be a List<Pmxx> or a
 * List<wlfp_fpmx_zhty>. Errors in drawData are logged through log4net and not rethrown.
 * drawRandomData draws only the date line with random shifts and rethrows errors wrapped.
 */
using Brivonor.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using log4net;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 机械发票
    /// </summary>
    public  class 
        InvoiceModelImp_ptzhtyfp : InvoiceAbstract
    {
        /// <summary>
        /// Logger named after the declaring type, found through reflection. It is used only in
        /// drawData's catch.
        /// </summary>
        private static readonly ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Point sizes for new Font("宋体", …). bigFont is used for labels, header and totals, and
        /// commonFont for item rows.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;
        /// <summary>
        /// 开票员
        /// </summary>
        private string _kpyname = "";
        /// <summary>
        /// Drawn on the bottom row (320) after the "开票人" label, at x offset 470.
        /// </summary>
        public string Kpyname
        {
            get { return _kpyname; }
            set { _kpyname = value; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        private string _fphm = "";
        public string Fphm
        {
            get { return _fphm; }
            set { _fphm = value; }
        }
        private string _date_year = "";
        /// <summary>
        /// Drawn at offset (70, 95) by drawData and at (100, 95) plus a random shift by
        /// drawRandomData.
        /// </summary>
        public string Date_year
        {
            get { return _date_year; }
            set { _date_year = value; }
        }
        private string _date_month = "";
        public string Date_month
        {
            get { return _date_month; }
            set { _date_month = value; }
        }
        private string _date_day = "";
        public string Date_day
        {
            get { return _date_day; }
            set { _date_day = value; }
        }
        private string _swjgdm = "";
        public string Swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }
        private string _swjgmc = "";
        /// <summary>
        /// Drawn through printAdvance with the arguments 28 and 15 at y offset 115, five units
        /// above its label's row at 120.
        /// </summary>
        public string Swjgmc
        {
            get { return _swjgmc; }
            set { _swjgmc = value; }
        }
        private string _nsrmc = "";
        public string Nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        private string _fkfmc = "";
        /// <summary>
        /// Besides being printed, its PrinterFactory.getChar value sets the extra spacing hjj above
        /// the item table in drawData.
        /// </summary>
        public string Fkfmc
        {
            get { return _fkfmc; }
            set { _fkfmc = value; }
        }
        private string _fkfdmmc = "";
        public string Fkfdmmc
        {
            get { return _fkfdmmc; }
            set { _fkfdmmc = value; }
        }
        private string _fkfdm = "";
        public string Fkfdm
        {
            get { return _fkfdm; }
            set { _fkfdm = value; }
        }
        private string _skfdmmc = "";
        /// <summary>
        /// Drawn through printAdvance with the arguments 36 and 20 at offset (330, 170), on the
        /// payer's row.
        /// </summary>
        public string Skfdmmc
        {
            get { return _skfdmmc; }
            set { _skfdmmc = value; }
        }
        private string _skfdm = "";
        /// <summary>
        /// Shown in place of nsrbm, under a different label, when Dkbz is not blank.
        /// </summary>
        public string Skfdm
        {
            get { return _skfdm; }
            set { _skfdm = value; }
        }
        private string _hjjedx = "";
        public string Hjjedx
        {
            get { return _hjjedx; }
            set { _hjjedx = value; }
        }
        private string _hjjexx = "";
        public string Hjjexx
        {
            get { return _hjjexx; }
            set { _hjjexx = value; }
        }
        private string _sjdm = "";
        public string Sjdm
        {
            get { return _sjdm; }
            set { _sjdm = value; }
        }
        private string _jddm = "";
        /// <summary>
        /// Jddm and Jdhm are each drawn after a literal label, on rows 120 and 150.
        /// </summary>
        public string Jddm
        {
            get { return _jddm; }
            set { _jddm = value; }
        }
        private string _jdhm = "";
        public string Jdhm
        {
            get { return _jdhm; }
            set { _jdhm = value; }
        }
        private object pmxxb=null;
        /// <summary>
        /// drawData accepts either a List&lt;Pmxx&gt; or a List&lt;wlfp_fpmx_zhty&gt; here. A null
        /// value makes both attempts throw, so only the header is drawn and the error is logged.
        /// </summary>
        public object Pmxxb
        {
            get { return pmxxb; }
            set { pmxxb = value; }
        }

        /// <summary>
        /// The remark is drawn through printAdvance at offset (410, 215). That position does not
        /// move with hjj or with the number of item rows.
        /// </summary>
        private string bz = "";
        private string phone = "";
        private string hy = "";
        private string nsrbm = "";
        private string dkbz = "";
        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public string Hy
        {
            get { return hy; }
            set { hy = value; }
        }
        public string Nsrbm
        {
            get { return nsrbm; }
            set { nsrbm = value; }
        }
        /// <summary>
        /// Only whether this is blank matters. A null value makes Trim throw, and the error is
        /// logged by drawData's outer catch.
        /// </summary>
        public string Dkbz
        {
            get { return dkbz; }
            set { dkbz = value; }
        }
        /// <summary>
        /// 具体打印发票的方法 纸质
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {

            try
            {
                // Origin example: width 10, left 5 and BeginPoint.X 20 give beginX = 30 + 5 + 20 -
                // 20 = 35. beginY has no extra offset beyond height*3 + top + BeginPoint.Y.
                XmlControl control = new XmlControl("90");
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X - 20;
                int beginY = control.getHeight() *3 + control.getTop() + printer.BeginPoint.Y;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX); 
                #region 发票信息
                //填开时间
                e.Graphics.DrawString(Date_year, new Font("宋体", bigFont), Brushes.Black, beginX + 70, beginY + 95);
                
                // The getHy result shares the date row (95), at x offset 280.
                e.Graphics.DrawString(PrinterFactory.getHy(Hy), new Font("宋体", bigFont), Brushes.Black, beginX + 280, beginY + 95);
                
                //机打代码
                e.Graphics.DrawString("机打代码：", new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 120);
                e.Graphics.DrawString(Jddm, new Font("宋体", bigFont), Brushes.Black, beginX + 90, beginY + 120);
                //机打号码
                e.Graphics.DrawString("机打号码：", new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 150);
                e.Graphics.DrawString(Jdhm, new Font("宋体", bigFont), Brushes.Black, beginX + 90, beginY + 150);
                //主管税务机关
                e.Graphics.DrawString("主管税务机关名称：", new Font("宋体", bigFont), Brushes.Black, beginX + 250, beginY + 120);
                PrinterFactory.printAdvance(e, Swjgmc, 28, 15, new Font("宋体", bigFont), Brushes.Black, beginX + 370, beginY + 115);
                //纳税人编码
                if (Dkbz.Trim().Length==0)
                {
                    // An empty or whitespace-only Dkbz selects nsrbm with this label. Any other
                    // value prints Skfdm under a different label at the same spot, (250, 150) and
                    // (350, 150).
                    e.Graphics.DrawString("纳税人识别号：", new Font("宋体", bigFont), Brushes.Black, beginX + 250, beginY + 150);
                    e.Graphics.DrawString(nsrbm, new Font("宋体", bigFont), Brushes.Black, beginX + 350, beginY + 150);
                }
                else
                {
                    e.Graphics.DrawString("收款方证件号：", new Font("宋体", bigFont), Brushes.Black, beginX + 250, beginY + 150);
                    e.Graphics.DrawString(Skfdm, new Font("宋体", bigFont), Brushes.Black, beginX + 350, beginY + 150);
                }
                //行间距
                int hjj = 0;
                // hjj is 30 when getChar(Fkfmc) exceeds 60, 15 when it is 41 to 60, and 0
                // otherwise. It makes room below the payer name drawn on row 170. Example: a value
                // of 50 gives hjj 15, so the table header moves to 215 and the first row to 235.
                if (PrinterFactory.getChar(Fkfmc) > 60)
                {
                    hjj = 30;
                }
                else if (PrinterFactory.getChar(Fkfmc) > 40)
                {
                    hjj = 15;
                }
                //付款单位
                e.Graphics.DrawString("付款单位：", new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 170);
                PrinterFactory.printAdvance(e, _fkfmc,20,15, new Font("宋体", bigFont), Brushes.Black, beginX + 90, beginY + 170);
                //收款单位
                e.Graphics.DrawString("收款单位：", new Font("宋体", bigFont), Brushes.Black, beginX + 250, beginY + 170);
                PrinterFactory.printAdvance(e, _skfdmmc,36,20, new Font("宋体", bigFont), Brushes.Black, beginX + 330, beginY + 170);
                
                //项目名称
                e.Graphics.DrawString("品目", new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 200+hjj);
                e.Graphics.DrawString("单价", new Font("宋体", bigFont), Brushes.Black, beginX + 200, beginY + 200 +hjj);
                e.Graphics.DrawString("数量", new Font("宋体", bigFont), Brushes.Black, beginX + 280, beginY + 200 +hjj);
                e.Graphics.DrawString("金额", new Font("宋体", bigFont), Brushes.Black, beginX + 350, beginY + 200 +hjj);
                // tX stays 0. tY starts 20 units below the header row and is advanced by every
                // item.
                int tX=0;
                int tY = 220+hjj;
                // The first attempt reads Pmxxb as List<Pmxx>. If the cast throws, the catch
                // retries as List<wlfp_fpmx_zhty>. An exception thrown partway through this loop
                // also lands there; the retry cast then fails and the outer catch logs it, and any
                // rows already drawn stay on the page.
                try
                {
                    //具体明细
                    List<Pmxx> list = (List<Pmxx>)Pmxxb;
                    
                    for (int i = 0; i < list.Count; i++)
                    {
                        Pmxx pmxx = (Pmxx)list[i];
                        // Row height follows the name's getChar value. Above 40, tY grows by 28;
                        // from 21 to 40, by 14; otherwise by nothing. After that every row adds
                        // 15, so the steps are 43, 29 or 15. Example: starting at 220, a long-name
                        // row leaves the next row at 263.
                        if (PrinterFactory.getChar(pmxx.Pmmc) > 40)
                        {
                            PrinterFactory.printAdvance(e, pmxx.Pmmc, 20, 14, new Font("宋体", commonFont), Brushes.Black, beginX + tX + 20, beginY + tY);
                            tY = tY + 28;
                        }
                        else if (PrinterFactory.getChar(pmxx.Pmmc) > 20)
                        {
                            PrinterFactory.printAdvance(e, pmxx.Pmmc, 20, 14, new Font("宋体", commonFont), Brushes.Black, beginX + tX + 20, beginY + tY);
                            tY = tY + 14;
                        }
                        else
                        {
                            e.Graphics.DrawString(pmxx.Pmmc, new Font("宋体", commonFont), Brushes.Black, beginX + tX + 20, beginY + tY);
                        }
                        // Price, number and amount are drawn at the tY already advanced for a long
                        // name, so on those rows they sit lower than the start of the name.
                        e.Graphics.DrawString(pmxx.Price.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 200, beginY + tY);
                        e.Graphics.DrawString(pmxx.Number.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 280, beginY + tY);
                        e.Graphics.DrawString(pmxx.Je.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 350, beginY + tY);
                        tY = tY + 15;
                    }
                }
                catch (Exception)
                {
                    //具体明细
                    List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list = (List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty>)Pmxxb;
                   
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Fallback rows draw XMMC, DJ, MJ and JE in the same four columns. Every
                        // row is a fixed 15 units tall.
                        Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty pmxx = (Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty)list[i];
                        e.Graphics.DrawString(pmxx.XMMC, new Font("宋体", commonFont), Brushes.Black, beginX + tX + 20, beginY + tY);
                        e.Graphics.DrawString(pmxx.DJ.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 200, beginY + tY);
                        e.Graphics.DrawString(pmxx.MJ.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 280, beginY + tY);
                        e.Graphics.DrawString(pmxx.JE.ToString(), new Font("宋体", commonFont), Brushes.Black, beginX + tX + 350, beginY + tY);
                        tY = tY + 15;
                    }
                }
                //备注
                e.Graphics.DrawString("备注", new Font("宋体", bigFont), Brushes.Black, beginX + 430, beginY + 200);
                //备注信息
                PrinterFactory.printAdvance(e, bz,20,18, new Font("宋体", bigFont), Brushes.Black, beginX + 410, beginY +215);
                //大写，小写
                //合计人民币（大写）：
                e.Graphics.DrawString("合计人民币（大写）",new Font("宋体", bigFont), Brushes.Black, beginX + 20, beginY + 320-15);
                // The totals row is fixed at 305 (320 - 15) and the issuer row at 320. Neither
                // moves with hjj or the item count.
                e.Graphics.DrawString(Hjjedx, new Font("宋体", bigFont), Brushes.Black, beginX + 160, beginY + 320-15);
                e.Graphics.DrawString("（小写）", new Font("宋体", bigFont), Brushes.Black, beginX + 400, beginY + 320 - 15);
                e.Graphics.DrawString(Hjjexx, new Font("宋体", bigFont), Brushes.Black, beginX + 470, beginY + 320 - 15);
                //税控编开票员
                e.Graphics.DrawString("开票人", new Font("宋体", bigFont), Brushes.Black, beginX + 400, beginY + 320);
                e.Graphics.DrawString(Kpyname, new Font("宋体", bigFont), Brushes.Black, beginX + 470, beginY + 320);
                #endregion

            }
            catch (Exception e1)
            {
                // The exception is logged and the method returns normally. The caller sees no
                // error, and the page keeps whatever was drawn before the failure.
                _log.Error(e1); 
            }
        }
        /// <summary>
        /// 测试打印发票的方法 纸质
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {

            try
            {
                // The test print uses its own XmlControl key and moves the origin 40 units left
                // rather than 20.
                XmlControl control = new XmlControl("53");
                int beginX = control.getWidth() * 3 + control.getLeft() + printer.BeginPoint.X-40;
                int beginY = control.getHeight() * 3 + control.getTop() + printer.BeginPoint.Y;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginX); 
                #region 发票信息
                // rd.Next(difference) gives 0 to 4, chosen separately for each x and y. For
                // example, the date's x falls between beginX+100 and beginX+104.
                Random rd = new Random();
                int difference = 5;
                //填开时间
                e.Graphics.DrawString(Date_year, new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 100), (beginY + rd.Next(difference) + 95));
                
                // Industry is converted with PrinterFactory.getHy, as in the real print.
                e.Graphics.DrawString(PrinterFactory.getHy(Hy), new Font("宋体", bigFont), Brushes.Black, (beginX + rd.Next(difference) + 300), (beginY + rd.Next(difference) + 95));
                #endregion
            }
            catch (Exception e1)
            {
                // Unlike drawData, this method rethrows, keeping only the original message in a
                // new Exception.
                Console.WriteLine(e1.Message);
                throw new Exception("生成打印数据时发生错误：" + e1.Message);
            }
        }
    }
}
