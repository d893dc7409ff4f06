/*
 * Profile with no offset; its type label is the same string as the factory key that selects it.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    ///  描述:针式打印机(DS-910)的打印实现类。
    /// </summary>
    class Printer_ds910Imp : PrinterAbstract
    {
        public Printer_ds910Imp()
        {
            BeginPoint = new Point(0, 0);
            PrinterType = "得实 DS-910";
        }
    }
}
