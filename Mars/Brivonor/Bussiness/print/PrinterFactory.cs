/*
 * Maps printer names to offset profiles and supplies text helpers that measure width by byte count
 * in Encoding.Default and wrap strings onto printed lines.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using log4net;
using System.Reflection;
using System.Text;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 描述:打印机工厂，生产出具体的各种类型打印机。
    /// </summary>
    public class PrinterFactory
    {
        /// <summary>
        /// 该类不允许生成实例对象
        /// </summary>
        private PrinterFactory()
        {

        }

        /// <summary>
        /// 返回各种打印机的实例
        /// </summary>
        /// <param name="printerType">打印机的类型</param>
        /// <returns></returns>
        public static PrinterAbstract getPrinterInstance(String printerType)
        {
            // Matches the name exactly and with case; an unknown or null name falls through to
            // Printer_common, and each call returns a new object. For Printer_btpm180pImp,
            // Printer_DPK770_USB and the named Printer_common case, the returned PrinterType
            // differs from the key that selected it, so code should test PrinterType values, not
            // keys.
            switch (printerType)
            {
                case "Jolimark TP-590K":
                    return new Printer_ymtp590kImp();
                case "得实 DS-910":
                    return new Printer_ds910Imp();
                case "BTP-M180(P)":
                    return new Printer_btpm180pImp();
                case "EPSON TM-U210A(R) Receipt":
                    return new Printer_common();
                case "EPSON LQ-675KT ESC/P2":
                    return new Printer_LQ_675KT();
                case "EPSON LQ-635K ESC/P2":
                    return new Printer_LQ_635K();
                case "DPK770-USB":
                    return new Printer_DPK770_USB();
                case "Aisino SK-820":
                    return new Printer_Aisino();
                case "Jolimark MP-200D":
                    return new Printer_YJ_200DUB();
                default:
                    return new Printer_common();
            }
        }

        /// <summary>
        ///  获取当前打印机名使用的驱动
        /// </summary>
        /// <param name="printdoc">打印的对像</param>
        /// <returns>当前驱动名</returns>
        public static String getPrintName(PrintDocument printdoc)
        {
            // Returns the printer name from the document's settings as it is, without checking it.
            string dy = printdoc.PrinterSettings.PrinterName;
            return dy;
        }

        /// <summary>
        ///  分解货名代码与税率。
        /// </summary>
        /// <param name="hyfl">   </param>
        /// <returns>  </returns>
        public static String getHy(String hyfl)
        {
            String hy = "";
            // Keeps the part after the first ']': "[a]b" gives "b", "abc" with no bracket gives
            // "abc" and "x]y]z" gives "y". Split never returns an empty array, so one of the
            // branches always runs; null input throws.
            String[] hyvalue = hyfl.Split(']');
            if (hyvalue.Length == 1)
                hy = hyvalue[0];
            if (hyvalue.Length > 1)
                hy = hyvalue[1];
            return hy;
        }

        /// <summary>
        ///  打印每行累计字符的打印方法. 
        /// </summary>
        ///<param name="e">打印文档ADI</param>
        /// <param name="source">打印源字符串</param>
        /// <param name="charNum">控制每行字符数</param>
        /// <param name="rowPoint">行距</param>
        /// <param name="font">发票大小</param>
        /// <param name="brush">发票刷子颜色</param>
        /// <param name="XPoint">横坐标</param>
        /// <param name="YPoint">纵坐标</param>
        public static void printAdvance(PrintPageEventArgs e, string source, int charNum, int rowPoint, Font font, Brush brush, int XPoint, int YPoint)
        {
            // intTemp counts the width of the current line, and intTempBreakPoint is the index in
            // source where that line starts; source must not be null.
            int intTemp = 0;
            int intTempBreakPoint = 0;
            for (int i = 0; i < source.Length; i++)
            {

                if (System.Text.Encoding.Default.GetBytes(source.Substring(i, 1)).Length == 1)
                {
                    ///一个字符
                    intTemp = intTemp + 1;
                }
                else
                {
                    //一个汉字
                    intTemp = intTemp + 2;
                }

                // Exact fit: with charNum 4, "ab中c" reaches 4 at 中, so "ab中" is drawn, the next
                // line starts at c and the counter resets to 0.
                if (intTemp == charNum)
                {
                    e.Graphics.DrawString(source.Substring(intTempBreakPoint, i + 1 - intTempBreakPoint), font, brush, XPoint, YPoint);
                    YPoint = YPoint + rowPoint;
                    intTempBreakPoint = i + 1;
                    intTemp = 0;
                    continue;
                }
                // Overflow: when a two-byte character would pass the limit, the text before it is
                // drawn and the new line begins with that character; for example, charNum 3 and
                // "ab中" draw "ab" and move 中 to the next line.
                if (intTemp > charNum)
                {
                    e.Graphics.DrawString(source.Substring(intTempBreakPoint, i - intTempBreakPoint), font, brush, XPoint, YPoint);
                    YPoint = YPoint + rowPoint;
                    intTempBreakPoint = i;
                    intTemp = 1;
                    continue;
                }

            }
            // Draws whatever text remains; if the text was empty or ended exactly at a break, an
            // empty string is drawn here.
            e.Graphics.DrawString(source.Substring(intTempBreakPoint, source.Length - intTempBreakPoint), font, brush, XPoint, YPoint); ;
        }

        /// <summary>
        ///获字符串的一行的可打印字符数
        /// </summary>
        /// <param name="str">判断字符</param>
        /// <returns></returns>
        public static int getChar(string str)
        {
            // Returns the total width using the same counting as printAdvance; for example, "ab中"
            // gives 4. For null input the exception is logged and 0 is returned.
            int intTemp = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {

                    if (System.Text.Encoding.Default.GetBytes(str.Substring(i, 1)).Length == 1)
                    {
                        ///一个字符
                        intTemp = intTemp + 1;
                    }
                    else
                    {
                        //一个汉字
                        intTemp = intTemp + 2;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("PrinterFactory.getChar", ex);
            }

            return intTemp;
        }

        /// <summary>
        /// GetCurrentMethod runs inside the static initializer here, so DeclaringType is
        /// PrinterFactory and the logger is named after it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
