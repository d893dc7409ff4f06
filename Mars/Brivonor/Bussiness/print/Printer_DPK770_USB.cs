/*
 * Profile that moves the layout 70 units right; its label uses an underscore where its factory key
 * has a hyphen.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    public class Printer_DPK770_USB: PrinterAbstract
    {
        public Printer_DPK770_USB()
        {
            BeginPoint = new System.Drawing.Point(70, 0);
            PrinterType = "DPK770_USB";
        }
    }
}
