/*
 * Base class for printer profiles that carry only a start offset and a type label; each subclass
 * constructor sets both.
 */
using System.Drawing;
namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 描述:打印机抽象类,由该类派生出各个具体的打印机类。
    /// 定义了起始坐标(开始打印发票内容时的坐标)
    /// 和打印机类型的属性BeginPoint和PrinterType
    /// </summary>
    public abstract class PrinterAbstract
    {

        private Point _beginPoint;
        private string _printerType;

        /// <summary>
        /// Added to the layout origin by the invoice draw methods; a profile that sets nothing
        /// leaves it at (0,0).
        /// </summary>
        public Point BeginPoint
        {
            set { this._beginPoint = value; }
            get { return this._beginPoint; }
        }

        
        public string PrinterType
        {
            set { this._printerType = value; }
            get { return this._printerType; }
        }

        
    }
}
