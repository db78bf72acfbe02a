namespace A
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The shared menu images. MainWindow reads E by index: 2 is the zoom item, 8 the FN item of the Help
    /// menu and 12 the menu bar's background. The image stream these came from is not part of the
    /// source, so every image is a blank (transparent) placeholder of the list's size.
    /// </summary>
    public class AE : Component
    {
        private const int ImageCount = 13;
        private IContainer components;
        public ImageList E;

        public AE()
        {
            this.components = new Container();
            this.E = new ImageList(this.components);
            this.E.ColorDepth = ColorDepth.Depth32Bit;
            this.E.ImageSize = new Size(16, 16);
            this.E.TransparentColor = Color.Transparent;
            for (int i = 0; i < ImageCount; i++)
            {
                this.E.Images.Add(new Bitmap(16, 16));
            }
        }

        /// <summary>An amount typed in a box: empty text is 0; text that is no number throws.</summary>
        public static double C(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return 0.0;
            }
            return double.Parse(text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>An amount as it is shown in a box, with two decimals.</summary>
        public static string N(double amount)
        {
            return amount.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Whether a key may be typed into an amount box holding text: digits, control keys and a
        /// single decimal separator.
        /// </summary>
        public static bool S(string text, char key)
        {
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(key) || char.IsControl(key))
            {
                return true;
            }
            return key.ToString() == separator && (text == null || !text.Contains(separator));
        }

        /// <summary>Gives a dialog's command button the program's flat look.</summary>
        public static void R(Control button)
        {
            button.BackColor = Color.FromArgb(0xe8, 0xf0, 0xf8);
            button.ForeColor = Color.Navy;
            ButtonBase flat = button as ButtonBase;
            if (flat != null)
            {
                flat.FlatStyle = FlatStyle.Flat;
                flat.FlatAppearance.BorderColor = Color.SteelBlue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
