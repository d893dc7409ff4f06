/*
 * Profile that moves the layout 10 units down with no horizontal shift; its type label is the same
 * string as its factory key.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 描述:针式打印机(EPSON LQ-635K)的打印实现类。
    /// </summary>
    public class Printer_LQ_635K : PrinterAbstract
    {
        public Printer_LQ_635K()
        {
            BeginPoint = new Point(0, 10);
            PrinterType = "EPSON LQ-635K ESC/P2";
        }
    }
}
