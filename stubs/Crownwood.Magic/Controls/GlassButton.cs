// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// A button drawn as glass: a body in ButtonColor (BackColor when ButtonColor is not set), a
    /// shine over the upper half, a glow in GlowColor while the mouse is over it, inner and outer
    /// borders, and AlternativeFocusBorderColor round it while it has the focus.
    /// </summary>
    public class GlassButton : Button
    {
        private Color buttonColor = Color.Empty;
        private Color glowColor = Color.White;
        private Color shineColor = Color.White;
        private Color innerBorderColor = Color.Empty;
        private Color outerBorderColor = Color.Empty;
        private Color alternativeFocusBorderColor = Color.Empty;
        private bool hot;

        public GlassButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color ButtonColor { get { return buttonColor; } set { buttonColor = value; Invalidate(); } }
        public Color GlowColor { get { return glowColor; } set { glowColor = value; Invalidate(); } }
        public Color ShineColor { get { return shineColor; } set { shineColor = value; Invalidate(); } }
        public Color InnerBorderColor { get { return innerBorderColor; } set { innerBorderColor = value; Invalidate(); } }
        public Color OuterBorderColor { get { return outerBorderColor; } set { outerBorderColor = value; Invalidate(); } }
        public Color AlternativeFocusBorderColor { get { return alternativeFocusBorderColor; } set { alternativeFocusBorderColor = value; Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        private static GraphicsPath RoundRect(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Max(1, Math.Min(radius * 2, Math.Min(r.Width, r.Height)));
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color parentBack = Parent != null ? Parent.BackColor : SystemColors.Control;
            using (Brush clear = new SolidBrush(parentBack))
                g.FillRectangle(clear, ClientRectangle);
            Rectangle outer = new Rectangle(0, 0, Width - 1, Height - 1);
            if (outer.Width < 4 || outer.Height < 4)
                return;
            Rectangle inner = Rectangle.Inflate(outer, -1, -1);
            Color body = buttonColor.IsEmpty ? BackColor : buttonColor;
            if (!Enabled)
                body = ControlPaint.Light(body);

            using (GraphicsPath path = RoundRect(inner, 4))
            {
                using (Brush brush = new SolidBrush(body))
                    g.FillPath(brush, path);
                if (hot && Enabled)
                {
                    Rectangle glow = new Rectangle(inner.X, inner.Y + inner.Height / 2, inner.Width, inner.Height);
                    using (GraphicsPath glowPath = new GraphicsPath())
                    {
                        glowPath.AddEllipse(glow);
                        using (PathGradientBrush brush = new PathGradientBrush(glowPath))
                        {
                            brush.CenterColor = Color.FromArgb(180, glowColor);
                            brush.SurroundColors = new[] { Color.FromArgb(0, glowColor) };
                            g.SetClip(path);
                            g.FillEllipse(brush, glow);
                            g.ResetClip();
                        }
                    }
                }
                Rectangle shine = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(1, inner.Height / 2));
                using (Brush brush = new LinearGradientBrush(shine, Color.FromArgb(150, shineColor), Color.FromArgb(30, shineColor), LinearGradientMode.Vertical))
                {
                    g.SetClip(path);
                    g.FillRectangle(brush, shine);
                    g.ResetClip();
                }
                Color innerColor = innerBorderColor.IsEmpty ? ControlPaint.Light(body) : innerBorderColor;
                using (Pen pen = new Pen(innerColor))
                    g.DrawPath(pen, path);
            }
            Color outerColor = outerBorderColor.IsEmpty ? ControlPaint.Dark(body) : outerBorderColor;
            if (Focused && ShowFocusCues && !alternativeFocusBorderColor.IsEmpty)
                outerColor = alternativeFocusBorderColor;
            using (GraphicsPath path = RoundRect(outer, 5))
            using (Pen pen = new Pen(outerColor))
                g.DrawPath(pen, path);

            Color text = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, Text, Font, Rectangle.Inflate(inner, -4, 0), text, TextFlags(TextAlign));
        }

        private static TextFormatFlags TextFlags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            switch (align)
            {
                case ContentAlignment.TopLeft: return flags | TextFormatFlags.Top | TextFormatFlags.Left;
                case ContentAlignment.TopCenter: return flags | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.TopRight: return flags | TextFormatFlags.Top | TextFormatFlags.Right;
                case ContentAlignment.MiddleLeft: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                case ContentAlignment.MiddleRight: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case ContentAlignment.BottomLeft: return flags | TextFormatFlags.Bottom | TextFormatFlags.Left;
                case ContentAlignment.BottomCenter: return flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.BottomRight: return flags | TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            }
        }
    }
}
