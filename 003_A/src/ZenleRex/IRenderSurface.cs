using System.Drawing;
using PdfSharp.Drawing;

namespace ZenleRex
{
    /// <summary>
    /// The page just drawn by ImageCreatorHelper: the PDF page's graphics when making a PDF, the
    /// printer page's graphics when printing (the other one is null).
    /// </summary>
    public interface IRenderSurface
    {
        XGraphics FileReportDrawingSurface { get; }
        System.Drawing.Graphics PrintReportDrawingSurface { get; }
    }
}
