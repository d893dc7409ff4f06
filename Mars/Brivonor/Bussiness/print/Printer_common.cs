/*
 * Zero-offset fallback profile whose "common" label is the value PrintService tests for.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    class Printer_common : PrinterAbstract
    {
        public Printer_common()
        {
            BeginPoint = new Point(0, 0);
            PrinterType = "common";
        }
    }
}
