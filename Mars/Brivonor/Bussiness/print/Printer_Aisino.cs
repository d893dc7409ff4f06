/*
 * Printer profile that moves the layout 100 units right and not at all vertically; its label
 * matches its factory key.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    ///  描述:针式打印机(Aisino SK-820)的打印实现类。
    /// </summary>
    class Printer_Aisino : PrinterAbstract
    {
        public Printer_Aisino()
        {
            BeginPoint = new Point(100, 0);
            PrinterType = "Aisino SK-820";
        }
    }
}
