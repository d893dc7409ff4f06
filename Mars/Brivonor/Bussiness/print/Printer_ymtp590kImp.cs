using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    ///  描述:针式打印机(Jolimark TP-590K)的打印实现类。
    /// </summary>
    class Printer_ymtp590kImp : PrinterAbstract
    {
        public Printer_ymtp590kImp()
        {
            // No offset, the same as the generic printer.
            BeginPoint = new Point(0, 0);
            PrinterType = "Jolimark TP-590K";
        }
    }
}
