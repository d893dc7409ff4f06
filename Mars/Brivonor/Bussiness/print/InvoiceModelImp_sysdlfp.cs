/*
 * Draws one invoice onto a printed page with GDI+, with labels for payer, payee, customs-clearance
 * service fees, advanced fees and totals. Callers fill the fields through the properties, and the
 * printing code then calls drawData or drawRandomData with the page's PrintPageEventArgs. Both
 * methods build a start point from an XmlControl settings entry plus the printer's BeginPoint.
 * They then call Graphics.DrawString at fixed offsets from that point, with one row per line item
 * in pmxx. drawRandomData also shifts every coordinate by a small random amount. Any failure while
 * drawing comes back to the caller as a new Exception with a Chinese prefix message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Brivonor.Bussiness.print;

namespace Brivonor.Bussiness.print {
    /// <summary>
    /// Holds the invoice values as plain fields and implements the two drawing overrides of
    /// InvoiceAbstract. The drawing methods read most fields directly, not through the properties,
    /// so a property that changed its value on get or set would not affect what is printed.
    /// </summary>
    public class InvoiceModelImp_sysdlfp : InvoiceAbstract {
        /// <summary>
        /// 机打代码
        /// </summary>
        private string jddm;

        /// <summary>
        /// 机打号码
        /// </summary>
        private string jdhm;

        /// <summary>
        /// 开票日期
        /// </summary>
        private string kprq;

        /// <summary>
        /// 行业类型
        /// </summary>
        private string hyfl;

        /// <summary>
        /// 纳税人识别码
        /// </summary>
        private string nsrsbm;

        /// <summary>
        /// 联系人及电话
        /// </summary>
        private string lxrjdh;

        /// <summary>
        /// 付款单位名称
        /// </summary>
        private string fkdwmc;

        /// <summary>
        /// 付款单位委托书号
        /// </summary>
        private string fkdwwtsh;

        /// <summary>
        /// 业务摘要、通关服务费用项目及金额
        /// </summary>
        private object pmxx;

        /// <summary>
        /// 通关费用小计
        /// </summary>
        private string tgfyxj;

        /// <summary>
        /// 代垫费小计
        /// </summary>
        private string ddfxj;

        /// <summary>
        /// 合计大写
        /// </summary>
        private string hjdx;

        /// <summary>
        /// 合计小写
        /// </summary>
        private string hjxx;

        /// <summary>
        /// 收款单位名称
        /// </summary>
        private string skdwmc;
        
        /// <summary>
        /// 收款单位纳税人识别码
        /// </summary>
        private string skdwnsrsbh;

        /// <summary>
        /// 备注
        /// </summary>
        private string bz;

        /// <summary>
        /// 收款单位地址
        /// </summary>
        private string skdwdz;

        /// <summary>
        /// 收款单位电话
        /// </summary>
        private string skdwdh;

        /// <summary>
        /// 收款单位银行
        /// </summary>
        private string skdwkhyh;

        /// <summary>
        /// 收款单位帐号
        /// </summary>
        private string skdwzh;

        /// <summary>
        /// 复核人
        /// </summary>
        private string fhr;

        /// <summary>
        /// 开票人
        /// </summary>
        private string kpr;

        /// <summary>
        /// 收款人
        /// </summary>
        private string skr;

        /// <summary>
        /// Point size of the "宋体" (SimSun) font. Every string in both drawing methods uses it,
        /// headings and values alike. Changing it enlarges the text but not the fixed spacing, so
        /// rows 20 or 30 units apart can overlap at larger sizes.
        /// </summary>
        public float bigFont = 10;
        public float commonFont = 9;


        /// <summary>
        /// Leaves every field null, so each value must be assigned before drawing. An unset pmxx
        /// makes the line-item loop fail, and that failure comes back as the wrapped exception.
        /// </summary>
        public InvoiceModelImp_sysdlfp() {

        }

        /// <summary>
        /// Each property below only reads or writes its backing field, with no checks or
        /// conversions. An empty or null value is stored as given and drawn as given.
        /// </summary>
        public string Jddm {
            get { return jddm; }
            set { jddm = value; }
        }

        public string Jdhm {
            get { return jdhm; }
            set { jdhm = value; }
        }

        public string Kprq {
            get { return kprq; }
            set { kprq = value; }
        }

        public string Hyfl {
            get { return hyfl; }
            set { hyfl = value; }
        }

        public string Nsrsbm {
            get { return nsrsbm; }
            set { nsrsbm = value; }
        }

        public string Lxrjdh {
            get { return lxrjdh; }
            set { lxrjdh = value; }
        }

        public string Fkdwmc {
            get { return fkdwmc; }
            set { fkdwmc = value; }
        }

        public string Fkdwwtsh {
            get { return fkdwwtsh; }
            set { fkdwwtsh = value; }
        }

        /// <summary>
        /// Typed as object, so the setter accepts anything. Both drawing methods cast the value to
        /// List&lt;Pmxx&gt;, so anything else fails at print time with an InvalidCastException,
        /// which is then wrapped.
        /// </summary>
        public object Pmxx {
            get { return pmxx; }
            set { pmxx = value; }
        }

        public string Tgfyxj {
            get { return tgfyxj; }
            set { tgfyxj = value; }
        }

        public string Ddfxj {
            get { return ddfxj; }
            set { ddfxj = value; }
        }

        public string Hjdx {
            get { return hjdx; }
            set { hjdx = value; }
        }

        public string Hjxx {
            get { return hjxx; }
            set { hjxx = value; }
        }

        public string Skdwmc {
            get { return skdwmc; }
            set { skdwmc = value; }
        }

        public string Skdwnsrsbh {
            get { return skdwnsrsbh; }
            set { skdwnsrsbh = value; }
        }

        public string Bz {
            get { return bz; }
            set { bz = value; }
        }

        public string Skdwdz {
            get { return skdwdz; }
            set { skdwdz = value; }
        }

        public string Skdwdh {
            get { return skdwdh; }
            set { skdwdh = value; }
        }

        public string Skdwkhyh {
            get { return skdwkhyh; }
            set { skdwkhyh = value; }
        }

        public string Skdwzh {
            get { return skdwzh; }
            set { skdwzh = value; }
        }

        public string Fhr {
            get { return fhr; }
            set { fhr = value; }
        }

        public string Kpr {
            get { return kpr; }
            set { kpr = value; }
        }

        public string Skr {
            get { return skr; }
            set { skr = value; }
        }

        /// <summary>
        /// Draws the invoice at exact positions. It computes one origin (beginx, beginy) and adds
        /// fixed offsets to it for each label and value, using one heading row per field group,
        /// then the line-item rows, then the totals, payee and signature rows. The offsets are
        /// written as "N - 300", so the row for 405 - 300 lands 105 units below the origin, the
        /// same row that drawRandomData writes directly as 105.
        /// </summary>
        public override void drawData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer) {
            try {
                // The key "50" selects the settings entry that supplies width, height, left and
                // top for the start position. drawRandomData passes "3" instead, so the two
                // methods can start at different places.
                XmlControl setting = new XmlControl("50");//打印开始位置
                // The origin is three times the configured width plus the left margin plus the
                // printer's BeginPoint. For example, width 10, left 5 and BeginPoint.X 20 give 10
                // * 3 + 5 + 20 = 55. beginy is built the same way from height, top and
                // BeginPoint.Y.
                int beginx = setting.getWidth() * 3 + setting.getLeft() + printer.BeginPoint.X;
                int beginy = setting.getHeight() * 3 + setting.getTop() + printer.BeginPoint.Y;
                // Writes the printer X offset and the computed origin to the console, to help with
                // positioning. It has no effect on the page.
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);
                // The date row sits 105 units below the origin (405 - 300). The industry value on
                // the same row starts 240 units further right.
                e.Graphics.DrawString(this.Kprq, new Font("宋体", this.bigFont), Brushes.Black, beginx + 30, beginy + 405 - 300);//开票日期
                // Draws whatever PrinterFactory.getHy returns for the stored hyfl value, not hyfl
                // itself.
                e.Graphics.DrawString(PrinterFactory.getHy(this.hyfl), new Font("宋体", this.bigFont), Brushes.Black, beginx + 240, beginy + 405 - 300);//行业类别
                // Each field below is a label at a left-column x, followed by its value on the
                // same y, shifted right far enough to clear the label. Left-column values start at
                // +70 to +160 and right-column labels start at +360. A longer label needs a larger
                // value offset, or the two overlap.
                e.Graphics.DrawString("机打代码", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 450 - 300);
                e.Graphics.DrawString(this.jddm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 70, beginy + 450 - 300);//机打代码
                e.Graphics.DrawString("机打号码", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 480 - 300);
                e.Graphics.DrawString(this.jdhm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 70, beginy + 480 - 300);//机打号码
                e.Graphics.DrawString("纳税人识别码", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 450 - 300);
                e.Graphics.DrawString(this.nsrsbm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450, beginy + 450 - 300);//纳税人识别码
                e.Graphics.DrawString("联系人及电话", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 480 - 300);
                e.Graphics.DrawString(this.lxrjdh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450, beginy + 480 - 300);//联系人电话
                e.Graphics.DrawString("付款单位名称", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 510 - 300);
                e.Graphics.DrawString(this.fkdwmc, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100, beginy + 510 - 300);//付款单位名称
                e.Graphics.DrawString("付款单位委托书号", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 540 - 300);
                e.Graphics.DrawString(this.fkdwwtsh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 120, beginy + 540 - 300);//付款单位委托书号
                // This heading row at 270 (570 - 300) names the two columns of the line items.
                // Service items go on the left from +0, and advanced-fee items on the right from
                // +360.
                e.Graphics.DrawString("业务摘要、通关服务费用项目及金额", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 570 - 300);
                e.Graphics.DrawString("代垫费项目及金额", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 570 - 300);

                // y is the row position relative to beginy. The first item row sits at 290, 20
                // below the heading. x stays 0, so it only keeps the column offsets readable.
                int x = 0;
                int y = 290;

                // A null pmxx or a non-List<Pmxx> value throws here, before anything below the
                // heading is drawn. An empty list draws no rows and goes straight to the
                // subtotals.
                List<Pmxx> list = (List<Pmxx>)this.pmxx;
                for (int i = 0; i < list.Count; i++) {
                    Pmxx o = (Pmxx)list[i];
                    // Only an exactly empty name is replaced by the placeholder "无". Any other
                    // value, including whitespace, is drawn as it is.
                    if (o.Pmmc == "") {
                        e.Graphics.DrawString("无", new Font("宋体", this.bigFont), Brushes.Black, beginx + x, beginy + y);//业务摘要、通关服务费用项目名称
                    } else {
                        e.Graphics.DrawString(o.Pmmc, new Font("宋体", this.bigFont), Brushes.Black, beginx + x, beginy + y);//业务摘要、通关服务费用项目名称
                    }
                    // The service amount goes 260 to the right of its name. The advanced-fee name
                    // column is at +360 and its amount at +560.
                    e.Graphics.DrawString(o.Je.ToString(), new Font("宋体", this.bigFont), Brushes.Black, beginx + x + 260, beginy + y);//业务摘要、通关服务费用项目金额
                    if (o.Jsxm == "") {
                        e.Graphics.DrawString("无", new Font("宋体", this.bigFont), Brushes.Black, beginx + x + 360, beginy + y);//代垫费项目名称
                    } else {
                        e.Graphics.DrawString(o.Jsxm, new Font("宋体", this.bigFont), Brushes.Black, beginx + x + 360, beginy + y);//代垫费项目名称
                    }
                    // The amount in the advanced-fee column comes from EXTPROP1 here.
                    // drawRandomData draws Price in the same column.
                    e.Graphics.DrawString(o.EXTPROP1.ToString(), new Font("宋体", this.bigFont), Brushes.Black, beginx + x + 560, beginy + y);//代垫费项目及金额
                    // Each item moves down 20 units, so items land at 290, 310, 330 and so on. The
                    // seventh item is at 410, just above the subtotal row at 420.
                    y = y + 20;
                }

                // The subtotal row is at 420 (720 - 300) whatever the item count. The rows after
                // it step down 30 at a time: 450 for totals, then 480, 510, 540 and 570, and 600
                // for the signatures.
                e.Graphics.DrawString("通关费用小计", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 720 - 300);
                e.Graphics.DrawString(this.tgfyxj, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100, beginy + 720 - 300);//通关费用小计
                e.Graphics.DrawString("代垫费小计", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 720 - 300);
                e.Graphics.DrawString(this.ddfxj, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450, beginy + 720 - 300);//代垫费小计
                // The total in words and the total in figures share row 450. The figures value is
                // placed at +450, after the "( 小写 )" label at +360.
                e.Graphics.DrawString("合计( 大写 )", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 750 - 300);
                e.Graphics.DrawString(this.hjdx, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100, beginy + 750 - 300);//合计大写
                e.Graphics.DrawString("( 小写 )", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 750 - 300);
                e.Graphics.DrawString(this.hjxx, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450, beginy + 750 - 300);//合计小写

                // The payee name is on its own row at 480. The payee tax number at 510 shares its
                // row with the remarks field on the right, at +360 and +400.
                e.Graphics.DrawString("收款单位名称", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 780 - 300);
                e.Graphics.DrawString(this.skdwmc, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100, beginy + 780 - 300);//收款单位名称
                e.Graphics.DrawString("收款单位纳税人识别码", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 810 - 300);
                e.Graphics.DrawString(this.skdwnsrsbh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 150, beginy + 810 - 300);//收款单位纳税人识别码

                e.Graphics.DrawString("备注", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 810 - 300);
                e.Graphics.DrawString(this.bz, new Font("宋体", this.bigFont), Brushes.Black, beginx + 400, beginy + 810 - 300);//备注

                e.Graphics.DrawString("收款单位地址、电话", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 840 - 300);
                // The address value starts at +140 and the phone at +500 on the same row. A long
                // address reaches the phone column and the two overlap.
                e.Graphics.DrawString(this.skdwdz, new Font("宋体", this.bigFont), Brushes.Black, beginx + 140, beginy + 840 - 300);//收款单位地址
                e.Graphics.DrawString(this.skdwdh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 500, beginy + 840 - 300);//收款单位电话

                e.Graphics.DrawString("收款单位开户银行及帐号", new Font("宋体", this.bigFont), Brushes.Black, beginx, beginy + 870 - 300);
                e.Graphics.DrawString(this.skdwkhyh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 160, beginy + 870 - 300);//收款单位银行
                e.Graphics.DrawString(this.skdwzh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 470, beginy + 870 - 300);//收款单位帐号

                // The reviewer, issuer and payee-person signatures share the last row at 600.
                // Their labels are at +200, +360 and +530, and each value follows 50 to 60 units
                // to the right of its label.
                e.Graphics.DrawString("复核人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 200, beginy + 900 - 300);
                e.Graphics.DrawString(this.fhr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 260, beginy + 900 - 300);//复核人

                e.Graphics.DrawString("开票人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360, beginy + 900 - 300);
                e.Graphics.DrawString(this.kpr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 410, beginy + 900 - 300);//开票人

                e.Graphics.DrawString("收款人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 530, beginy + 900 - 300);
                e.Graphics.DrawString(this.skr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 580, beginy + 900 - 300);//收款人

            } catch (Exception ex) {
                // Logs the original message. The new exception below carries only that message
                // text, not the original exception object.
                Console.WriteLine(ex.Message);
                // Callers receive a plain Exception whose message is the Chinese prefix followed
                // by the original message.
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }

        }

        /// <summary>
        /// Draws the same invoice layout as drawData, with the offsets written out directly, for
        /// example 105 instead of 405 - 300. Each x and y also gets a separate random shift, so
        /// labels and values move a little on their own at every print. Positions match drawData
        /// except the reviewer label, which is at +220 here against +200 there.
        /// </summary>
        public override void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer) {
            try {
                // Uses settings key "3" instead of "50", so the base origin can differ from
                // drawData while the origin formula stays the same.
                XmlControl setting = new XmlControl("3");
                int beginx = setting.getWidth() * 3 + setting.getLeft() + printer.BeginPoint.X;
                int beginy = setting.getHeight() * 3 + setting.getTop() + printer.BeginPoint.Y;
                Console.WriteLine("X:" + printer.BeginPoint.X);
                Console.WriteLine("beginx:" + beginx);
                // A new Random is created on every call. Two calls made very close together in
                // time can therefore produce the same jitter pattern.
                Random rd = new Random();
                // rd.Next(mr) returns 0 to 4, so every coordinate moves right or down by up to 4
                // units, never left or up. For example, an x of beginx + 30 prints somewhere from
                // beginx + 30 to beginx + 34.
                int mr = 5;
                e.Graphics.DrawString(this.Kprq, new Font("宋体", this.bigFont), Brushes.Black, beginx + 30 + rd.Next(mr), beginy + 105 + rd.Next(mr));//开票日期
                // The hyfl value is passed through PrinterFactory.getHy first, as in drawData.
                e.Graphics.DrawString(PrinterFactory.getHy(this.hyfl), new Font("宋体", this.bigFont), Brushes.Black, beginx + 240 + rd.Next(mr), beginy + 105 + rd.Next(mr));//行业类别
                // The label and its value each draw their own random values. Their gap can
                // therefore shrink or grow by up to 4 units, for example 70 ± 4 between "机打代码" and
                // its value.
                e.Graphics.DrawString("机打代码", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 150 + rd.Next(mr));
                e.Graphics.DrawString(this.jddm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 70+rd.Next(mr), beginy + 150 + rd.Next(mr));//机打代码
                e.Graphics.DrawString("机打号码", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 180 + rd.Next(mr));
                e.Graphics.DrawString(this.jdhm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 70+rd.Next(mr), beginy + 180 + rd.Next(mr));//机打号码
                e.Graphics.DrawString("纳税人识别码", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy + 150 + rd.Next(mr));
                e.Graphics.DrawString(this.nsrsbm, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450+rd.Next(mr), beginy + 150 + rd.Next(mr));//纳税人识别码
                e.Graphics.DrawString("联系人及电话", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy + 180 + rd.Next(mr));
                e.Graphics.DrawString(this.lxrjdh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450+rd.Next(mr), beginy + 180 + rd.Next(mr));//联系人电话
                e.Graphics.DrawString("付款单位名称", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 210 + rd.Next(mr));
                e.Graphics.DrawString(this.fkdwmc, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100+rd.Next(mr), beginy + 210 + rd.Next(mr));//付款单位名称
                e.Graphics.DrawString("付款单位委托书号", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 240 + rd.Next(mr));
                e.Graphics.DrawString(this.fkdwwtsh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 120+rd.Next(mr), beginy + 240 + rd.Next(mr));//付款单位委托书号
                e.Graphics.DrawString("业务摘要、通关服务费用项目及金额", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 270 + rd.Next(mr));
                e.Graphics.DrawString("代垫费项目及金额", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy + 270 + rd.Next(mr));
                int x = 0;
                int y = 290;
                // The same cast rule as in drawData applies. A missing or non-List<Pmxx> pmxx
                // throws here and is wrapped below.
                List<Pmxx> list = (List<Pmxx>)this.pmxx;
                for (int i = 0; i < list.Count; i++) {
                    Pmxx o = (Pmxx)list[i];
                    // Each item row gets its own random shift on both axes per string. Rows stay
                    // 20 apart before jitter, so two neighbouring rows can come within 16 units of
                    // each other.
                    if (o.Pmmc == "") {
                        e.Graphics.DrawString("无", new Font("宋体", this.bigFont), Brushes.Black, beginx +rd.Next(mr)+x, beginy + rd.Next(mr)+ y);//业务摘要、通关服务费用项目名称
                    } else {
                        e.Graphics.DrawString(o.Pmmc, new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr) + x, beginy +rd.Next(mr)+ y);//业务摘要、通关服务费用项目名称
                    }
                    e.Graphics.DrawString(o.Je.ToString(), new Font("宋体", this.bigFont), Brushes.Black, beginx +rd.Next(mr) + x + 260, beginy +rd.Next(mr) + y);//业务摘要、通关服务费用项目金额
                    if (o.Jsxm == "") {
                        e.Graphics.DrawString("无", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr) + x + 360, beginy +rd.Next(mr) + y);//代垫费项目名称
                    } else {
                        e.Graphics.DrawString(o.Jsxm, new Font("宋体", this.bigFont), Brushes.Black, beginx +rd.Next(mr)+ x + 360, beginy +rd.Next(mr) + y);//代垫费项目名称
                    }
                    // Prints Price in the advanced-fee amount column, where drawData prints
                    // EXTPROP1.
                    e.Graphics.DrawString(o.Price.ToString(), new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr) + x + 560, beginy+rd.Next(mr) + y);//代垫费项目及金额
                    y = y + 20;
                }
                // Fixed rows continue from 420, matching drawData's 720 - 300. The order of the
                // two added terms does not matter, because each rd.Next call still yields 0 to 4.
                e.Graphics.DrawString("通关费用小计", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy+rd.Next(mr) + 420);
                e.Graphics.DrawString(this.tgfyxj, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100+rd.Next(mr), beginy+rd.Next(mr) + 420);//通关费用小计
                e.Graphics.DrawString("代垫费小计", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy+rd.Next(mr) + 420);
                e.Graphics.DrawString(this.ddfxj, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450+rd.Next(mr), beginy+rd.Next(mr) +420);//代垫费小计
                e.Graphics.DrawString("合计( 大写 )", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy+rd.Next(mr) + 450);
                e.Graphics.DrawString(this.hjdx, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100+rd.Next(mr), beginy+rd.Next(mr) + 450);//合计大写
                e.Graphics.DrawString("( 小写 )", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy+rd.Next(mr) + 450);
                e.Graphics.DrawString(this.hjxx, new Font("宋体", this.bigFont), Brushes.Black, beginx + 450+rd.Next(mr), beginy +rd.Next(mr)+ 450);//合计小写

                e.Graphics.DrawString("收款单位名称", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy+rd.Next(mr) + 480);
                e.Graphics.DrawString(this.skdwmc, new Font("宋体", this.bigFont), Brushes.Black, beginx + 100+rd.Next(mr), beginy+rd.Next(mr) + 480);//收款单位名称
                e.Graphics.DrawString("收款单位纳税人识别码", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 510 + rd.Next(mr));
                e.Graphics.DrawString(this.skdwnsrsbh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 150+rd.Next(mr), beginy + 510 + rd.Next(mr));//收款单位纳税人识别码

                e.Graphics.DrawString("备注", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy + 510 + rd.Next(mr));
                e.Graphics.DrawString(this.bz, new Font("宋体", this.bigFont), Brushes.Black, beginx + 400+rd.Next(mr), beginy + 510 + rd.Next(mr));//备注

                e.Graphics.DrawString("收款单位地址、电话", new Font("宋体", this.bigFont), Brushes.Black, beginx +rd.Next(mr), beginy + 540 +rd.Next(mr) );
                e.Graphics.DrawString(this.skdwdz, new Font("宋体", this.bigFont), Brushes.Black, beginx + 140+rd.Next(mr), beginy +rd.Next(mr)+ 540 );//收款单位地址
                e.Graphics.DrawString(this.skdwdh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 500+rd.Next(mr), beginy +rd.Next(mr)+ 540);//收款单位电话

                e.Graphics.DrawString("收款单位开户银行及帐号", new Font("宋体", this.bigFont), Brushes.Black, beginx+rd.Next(mr), beginy + 570 + rd.Next(mr));
                e.Graphics.DrawString(this.skdwkhyh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 160+rd.Next(mr), beginy +rd.Next(mr)+ 570);//收款单位银行
                e.Graphics.DrawString(this.skdwzh, new Font("宋体", this.bigFont), Brushes.Black, beginx + 470+rd.Next(mr), beginy + 570 + rd.Next(mr));//收款单位帐号

                // The reviewer label starts at +220 here, 40 to the left of its value at +260.
                e.Graphics.DrawString("复核人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 220+rd.Next(mr), beginy+rd.Next(mr) + 600);
                e.Graphics.DrawString(this.fhr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 260+rd.Next(mr), beginy+rd.Next(mr) + 600);//复核人

                e.Graphics.DrawString("开票人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 360+rd.Next(mr), beginy+rd.Next(mr) + 600);
                e.Graphics.DrawString(this.kpr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 410+rd.Next(mr), beginy+rd.Next(mr) + 600);//开票人

                e.Graphics.DrawString("收款人：", new Font("宋体", this.bigFont), Brushes.Black, beginx + 530+rd.Next(mr), beginy +rd.Next(mr)+ 600);
                e.Graphics.DrawString(this.skr, new Font("宋体", this.bigFont), Brushes.Black, beginx + 580+rd.Next(mr), beginy + 600 + rd.Next(mr));//收款人

            } catch (Exception ex) {
                // Failures are handled as in drawData: the message is logged, then rethrown inside
                // a new Exception with the same prefix.
                Console.WriteLine(ex.Message);
                throw new Exception("生成打印数据时发生错误：" + ex.Message);
            }
        }
    }
}
