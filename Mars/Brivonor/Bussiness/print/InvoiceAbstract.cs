/*
 * Base for printable invoice layouts: it stores a paper size and offers five virtual drawing hooks
 * with empty bodies, four of which also receive a PrinterAbstract. A subclass overrides only the
 * hooks it needs; calling one it did not override draws nothing.
 */
namespace Brivonor.Bussiness.print
{
	public abstract class InvoiceAbstract
	{
		private System.Drawing.Printing.PaperSize _papSize;

        public System.Drawing.Printing.PaperSize PapSize
        {
            get { return _papSize; }
            set { _papSize = value; }
        }

		//画表格键
		virtual public void  drawTable(System.Drawing.Printing.PrintPageEventArgs e,PrinterAbstract printer)
		{
			
		}
        
		//清屏
		virtual public void cleanTable(System.Drawing.Printing.PrintPageEventArgs e)
		{
		}

		//画数据
		virtual public void  drawData(System.Drawing.Printing.PrintPageEventArgs e,PrinterAbstract printer)
		{
		}

		//虚开模式画数据
		virtual public void  drawOldData(System.Drawing.Printing.PrintPageEventArgs e,PrinterAbstract printer)
		{
		}

        //随机画数据
        virtual public void drawRandomData(System.Drawing.Printing.PrintPageEventArgs e, PrinterAbstract printer)
        {
        }
    }
}
