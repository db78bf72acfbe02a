using System.Drawing.Printing;

namespace ZenleRex
{
    /// <summary>The size of the printer page being printed, in the page's units (1/100 inch).</summary>
    public class QueryDevice
    {
        public int PrinterWidth;
        public int PrinterHeight;

        public QueryDevice(PrintPageEventArgs e)
        {
            PrinterWidth = e.PageBounds.Width;
            PrinterHeight = e.PageBounds.Height;
        }
    }
}
