namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A separator line (KB lays them out 1 px high): the control is filled with the colour R.</summary>
    public class UD : Control
    {
        private Color color = SystemColors.ControlDark;

        public UD()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            TabStop = false;
        }

        public Color R
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
