using System;
using System.IO;
using PdfSharp.Fonts;

namespace ZenleRex
{
    /// <summary>
    /// Gives PDFsharp the font files for the PDFs the print dialog (GD) writes: the Windows fonts
    /// where they are (Arial, Courier New), else the DejaVu fonts of the system (Sans for every
    /// family, Sans Mono for Courier), since PDFsharp reads no system fonts by itself off Windows.
    /// </summary>
    public class PdfFontResolver : IFontResolver
    {
        private static readonly string[] Folders =
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts"),
            "/usr/share/fonts/truetype/dejavu",
        };

        /// <summary>Makes this the resolver PDFsharp uses, unless one is set already.</summary>
        public static void Install()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new PdfFontResolver();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            bool mono = familyName.IndexOf("Courier", StringComparison.OrdinalIgnoreCase) >= 0;
            string[] names = mono
                ? (bold ? new[] { "courbd.ttf", "DejaVuSansMono-Bold.ttf" } : new[] { "cour.ttf", "DejaVuSansMono.ttf" })
                : (bold ? new[] { "arialbd.ttf", "DejaVuSans-Bold.ttf" } : new[] { "arial.ttf", "DejaVuSans.ttf" });
            foreach (string name in names)
            {
                foreach (string folder in Folders)
                {
                    string path = Path.Combine(folder, name);
                    if (File.Exists(path))
                    {
                        return new FontResolverInfo(path);
                    }
                }
            }
            return null;
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
