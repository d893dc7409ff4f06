/*
 * Profile whose negative offset moves the layout 10 units left and 150 units up the page.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    class Printer_YJ_200DUB : PrinterAbstract
    {
        public Printer_YJ_200DUB()
        {
            BeginPoint = new Point(-10, -150);
            PrinterType = "Jolimark MP-200D";
        }
    }
}
