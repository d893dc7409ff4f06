/*
 * Profile with no offset; its type label carries a prefix that its factory key does not have.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    ///  描述:打印机(BTP-M180(P))的打印实现类。
    /// </summary>
    class Printer_btpm180pImp : PrinterAbstract
    {
        public Printer_btpm180pImp()
        {
            BeginPoint = new Point(0, 0);
            PrinterType = "新北洋 BTP-M180(P)";
        }
    }
}
