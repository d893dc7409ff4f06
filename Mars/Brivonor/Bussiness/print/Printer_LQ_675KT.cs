/*
 * Profile that moves the layout 100 units right and 10 down; its type label is the same string as
 * its factory key.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    ///  描述:针式打印机(EPSON LQ-675KT冠名版)的打印实现类。
    /// </summary>
    class Printer_LQ_675KT : PrinterAbstract
    {
        public Printer_LQ_675KT()
        {
            BeginPoint = new Point(100, 10);
            PrinterType = "EPSON LQ-675KT ESC/P2";
        }
    }
}
