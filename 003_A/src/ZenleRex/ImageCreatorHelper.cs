using System;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;

namespace ZenleRex
{
    /// <summary>
    /// Draws one page of the print dialog's output (GD) on a PDF page (patch_Reader) or a printer
    /// page (patch_Reader1), then tells RenderNotifier so GD can stamp its notices. A page is either
    /// a page image the program ships (offset -1) or 47 lines of a text file from the given line
    /// offset, fitted to width x height. SetReturnData reads the page's content.
    /// </summary>
    public class ImageCreatorHelper
    {
        /// <summary>Lines of a text file on one page (GD counts pages the same way).</summary>
        public const int LinesPerPage = 47;

        private readonly ReturnData data;
        private readonly int offset;
        private readonly int width;
        private readonly int height;
        private readonly int top;
        private readonly string file;
        private readonly bool fit;
        private Image image;
        private string[] lines = new string[0];

        static ImageCreatorHelper()
        {
            PdfFontResolver.Install();
        }

        public ImageCreatorHelper(ReturnData data, int offset, int width, int height, int top, string file, bool fit)
        {
            this.data = data;
            this.offset = offset;
            this.width = width;
            this.height = height;
            this.top = top;
            this.file = file.Replace('\\', Path.DirectorySeparatorChar);
            this.fit = fit;
        }

        /// <summary>Reads the page image, or the page's lines of text; a missing file leaves the page blank.</summary>
        public void SetReturnData()
        {
            if (!File.Exists(file))
            {
                data.LogProblem(ProblemSeverity.Warning, ProblemArea.Printing, file);
                return;
            }
            if (offset < 0)
            {
                using (Image source = Image.FromFile(file))
                {
                    image = new Bitmap(source);
                }
            }
            else
            {
                string[] all = File.ReadAllLines(file);
                int count = Math.Max(0, Math.Min(LinesPerPage, all.Length - offset));
                lines = new string[count];
                Array.Copy(all, offset, lines, 0, count);
            }
        }

        /// <summary>Draws the page on a PDF page at (x, y).</summary>
        public void patch_Reader(XGraphics g, int x, int y, object state, object options)
        {
            if (image != null)
            {
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    png.Position = 0;
                    using (XImage page = XImage.FromStream(png))
                    {
                        g.DrawImage(page, x, y + top, fit ? width : page.PixelWidth, fit ? height : page.PixelHeight);
                    }
                }
            }
            XFont font = new XFont("Courier New", 9, XFontStyleEx.Regular);
            double lineHeight = (double)height / (LinesPerPage + 2);
            for (int i = 0; i < lines.Length; i++)
            {
                g.DrawString(lines[i], font, XBrushes.Black, x + 20, y + top + lineHeight * (i + 1));
            }
            RenderNotifier.Rendered(new Surface(g, null));
        }

        /// <summary>Draws the page on a printer page at (x, y).</summary>
        public void patch_Reader1(System.Drawing.Graphics g, int x, int y)
        {
            if (image != null)
            {
                g.DrawImage(image, x, y + top, fit ? width : image.Width, fit ? height : image.Height);
            }
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                float lineHeight = (float)height / (LinesPerPage + 2);
                for (int i = 0; i < lines.Length; i++)
                {
                    g.DrawString(lines[i], font, Brushes.Black, x + 20, y + top + lineHeight * i);
                }
            }
            RenderNotifier.Rendered(new Surface(null, g));
        }

        private class Surface : IRenderSurface
        {
            private readonly XGraphics file;
            private readonly System.Drawing.Graphics print;

            public Surface(XGraphics file, System.Drawing.Graphics print)
            {
                this.file = file;
                this.print = print;
            }

            public XGraphics FileReportDrawingSurface { get { return file; } }
            public System.Drawing.Graphics PrintReportDrawingSurface { get { return print; } }
        }
    }
}
