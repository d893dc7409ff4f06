using System;
using System.Text;
using System.Data;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using log4net;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace Brivonor.Bussiness.print
{
    public class PrintService
    {
        /// <summary>
        /// Prints doc with printPage attached for this one print only: it is detached in finally,
        /// even if Print throws, so a document that screens share (selfInfo.printDocument1) never
        /// keeps one screen's page handler for the next print.
        /// </summary>
        public static void Print(PrintDocument doc, PrintPageEventHandler printPage)
        {
            doc.PrintPage += printPage;
            try
            {
                doc.Print();
            }
            finally
            {
                doc.PrintPage -= printPage;
            }
        }

        /// <summary>
        /// 普通打印机打印发票。
        /// </summary>
        /// <param name="invoice"></param>
        /// <param name="printertype"></param>
        /// <param name="e"></param>
        /// <param name="pridoc"></param>
        public static void printManager(InvoiceAbstract invoice, String printertype, PrintPageEventArgs e, PrintDocument pridoc)
        {
            // Both branches call drawData with a new printer instance; the type check does not
            // change which layout is drawn.
            if (PrinterFactory.getPrinterInstance(printertype).PrinterType == "common")
            {
                invoice.drawData(e, PrinterFactory.getPrinterInstance(printertype));
            }
            else
            {
                invoice.drawData(e, PrinterFactory.getPrinterInstance(printertype));
            }
        }

        /// <summary>
        /// 普通打印机打印发票。
        /// </summary>
        /// <param name="invoice"></param>
        /// <param name="printertype"></param>
        /// <param name="e"></param>
        /// <param name="pridoc"></param>
        public static void printOldManager(InvoiceAbstract invoice, String printertype, PrintPageEventArgs e, PrintDocument pridoc)
        {
            // Both branches draw the drawOldData layout in the same way.
            if (PrinterFactory.getPrinterInstance(printertype).PrinterType == "common")
            {
                invoice.drawOldData(e, PrinterFactory.getPrinterInstance(printertype));
            }
            else
            {
                invoice.drawOldData(e, PrinterFactory.getPrinterInstance(printertype));
            }
        }

        /// <summary>
        /// 获取当前使用的打印机类型。
        /// </summary>
        /// <returns></returns>
        public String getPrintType()
        {
            string type = "common";
            return type;
        }

        private static System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();

        /// <summary>
        /// /调整打印机的页边距
        /// </summary>
        /// <param name="printDocument">发票类</param>
        /// <param name="flag">1为发票，2为 发票清单</param>
        /// <returns></returns>
        public static PageSettings ShowPageSetupDialog(PrintDocument printDocument, String flag)
        {
            PageSettings pgsSave = new PageSettings();
            XmlControl xml = new XmlControl(flag);
            PageSetupDialog pageSetupDialog = new PageSetupDialog();     //PageSetupDialog控件
            pgsSave = printDocument.DefaultPageSettings;               //将当前控制默认的页面样式赋给保存PageSettings
            try
            {
                pageSetupDialog.Document = printDocument;                 //将当前控制页面样式赋给PageSetupDialog样式
                // Configured margins are whole millimetres: scaled by 10 into tenths of a millimetre,
                // then converted into the hundredths of an inch that Margins uses; e.g. a stored 5
                // becomes 20.
                Margins dialogMargins = PrinterUnitConvert.Convert(new Margins(xml.getLeft() * 10, xml.getRight() * 10, xml.getTop() * 10, xml.getBottom() * 10), PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                if (System.Globalization.RegionInfo.CurrentRegion.IsMetric)//页面单位
                {
                    // The dialog reads margins as tenths of a millimetre on metric systems unless it
                    // converts the hundredths of an inch itself.
                    pageSetupDialog.EnableMetric = true;
                }
                // The dialog works on a clone, so cancelling leaves the document's default
                // settings untouched.
                PageSettings pgs = (PageSettings)printDocument.DefaultPageSettings.Clone();
                pageSetupDialog.PageSettings = pgs;
                pageSetupDialog.PageSettings.Margins = dialogMargins;
                DialogResult result = pageSetupDialog.ShowDialog();  //显示结果对话框

                if (result == DialogResult.OK)
                {
                    pgsSave = pageSetupDialog.PageSettings;
                    printDocument.DefaultPageSettings = pageSetupDialog.PageSettings;	//保存结果对话框样式
                    XmlControl xmlMagins = new XmlControl(flag);
                    // A new XmlControl for the same flag writes the chosen margins back, so the
                    // next opening starts from them.
                    xmlMagins.setMargins(pgsSave.Margins);
                }
            }
            catch (InvalidPrinterException e)
            {
                throw e;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                pageSetupDialog.Dispose();
                pageSetupDialog = null;
            }
            return pgsSave;
        }
        /// <summary>
        /// 获取富士通DPK759打印机各种状态
        /// </summary>
        /// <returns></returns>
        public static String PrinterInfo_dpk(string printerName)
        {
            string reStr = "";

            // The native text is read as ISO-8859-1 bytes and decoded as UTF-8 before it is
            // compared with the status codes.
            string str = encodingConvert(PrintService.GetPrinterInfo(printerName).ToString(), "iso8859-1", "utf-8");
            switch (str)
            {
                case "ok|emptyid":
                    reStr = "是富士通打印机，但内部序列号不存在";
                    break;
                case "ok|intranet":
                    reStr = "是富士通打印机，但当前是网络共享使用";
                    break;
                case "error|driver":/*打印机驱动程序错误,请检查驱动是否可用*/
                    reStr = "打印机驱动程序错误,请检查驱动是否可用";
                    break;
                case "error|system":/*系统错误，底层服务无法响应*/
                    reStr = "系统错误，底层服务无法响应";
                    break;
                case "error|busy":/*打印机正忙，不能获取*/
                    reStr = "打印机正忙，不能获取";
                    break;
                case "error|paper":/*打印机缺纸，不能获取*/
                    reStr = "打印机缺纸，不能获取";
                    break;
                case "error|error":/*不是富士通打印机 */
                    reStr = "不是富士通打印机";
                    break;
                case "error|intranet":/*未打开富士通打印机，或是网络共享使用*/
                    reStr = "不是富士通打印机，当前是网络共享使用";
                    break;
                case "error|usb":/*未打开富士通打印机，或是USB方式使用*/
                    reStr = "不是富士通打印机，当前是usb方式使用";
                    break;
                case "error|errordate":/*其他未知错误，比如调用相关dll未通过注册。或其他非法访问操作状态声明 */
                    reStr = "严重错误";
                    break;
                // An unknown status string is returned as it is.
                default: reStr = str;
                    break;
            }

            return reStr;
        }

        /// <summary>
        /// 编码转换
        /// </summary>
        /// <param name="src"></param>
        /// <param name="fromEncoding"></param>
        /// <param name="toEncoding"></param>
        /// <returns></returns>
        private static String encodingConvert(String src, String fromEncoding, String toEncoding)
        {
            // Turns each character into its Latin-1 byte and decodes those bytes as UTF-8;
            // characters above U+00FF become '?'.
            Encoding eFrom = System.Text.Encoding.GetEncoding(fromEncoding);
            Encoding eTo = System.Text.Encoding.GetEncoding(toEncoding);
            byte[] bytes = eFrom.GetBytes(src);
            return eTo.GetString(bytes);
        }

        #region 调用富士通打印机DPK759库DLL

        /// <summary>
        /// 获取打印机状态
        /// </summary>
        /// <param name="sPrinterName"></param>
        /// <returns></returns>
        [DllImport("DPKEnTool.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern string GetPrinterInfo(string sPrinterName);

        /// <summary>
        /// 富士通DPK打印
        /// </summary>
        /// <param name="sPrinterName"></param>
        /// <returns></returns>
        [DllImport("DPKEnTool.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern UInt32 DPK(string sPrinterName);

        #endregion
    }
}
