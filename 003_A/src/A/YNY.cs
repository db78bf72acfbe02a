namespace A
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// The program's painted button (toolbar, section buttons and dialog buttons): a rounded body
    /// in VV with a shine (ZV), an inner border (XV), an outer border (QV), a glow in KV and its
    /// text in OV. YV is the tool tip.
    /// </summary>
    public class YNY : ButtonBase
    {
        /// <summary>How the button shows that it has the focus.</summary>
        public enum GNY
        {
            None,
            Dotted
        }

        private string toolTipText = "";
        private ToolTip toolTip;
        private Color innerBorderColor = Color.Black;
        private Color shineColor = Color.White;
        private Color buttonColor = Color.Black;
        private Color glowColor = Color.FromArgb(141, 189, 255);
        private Color textColor = Color.White;
        private Color outerBorderColor = Color.White;
        private int cornerRadius = 8;
        private bool glowOnHover;
        private bool glowOnFocus;
        private GNY focusCue = GNY.Dotted;
        private bool hovered;
        private bool pressed;

        public YNY()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            this.BackColor = Color.Transparent;
        }

        /// <summary>The tool tip shown while the pointer rests on the button.</summary>
        [DefaultValue("")]
        public string YV
        {
            get { return this.toolTipText; }
            set
            {
                this.toolTipText = value ?? "";
                if (this.toolTip == null)
                {
                    this.toolTip = new ToolTip();
                }
                this.toolTip.SetToolTip(this, this.toolTipText);
            }
        }

        /// <summary>Inner border colour.</summary>
        public Color XV
        {
            get { return this.innerBorderColor; }
            set { this.innerBorderColor = value; this.Invalidate(); }
        }

        /// <summary>Shine colour over the upper half.</summary>
        public Color ZV
        {
            get { return this.shineColor; }
            set { this.shineColor = value; this.Invalidate(); }
        }

        /// <summary>Colour of the button's body.</summary>
        public Color VV
        {
            get { return this.buttonColor; }
            set { this.buttonColor = value; this.Invalidate(); }
        }

        /// <summary>Glow colour (see TH and JV).</summary>
        public Color KV
        {
            get { return this.glowColor; }
            set { this.glowColor = value; this.Invalidate(); }
        }

        /// <summary>Text colour.</summary>
        public Color OV
        {
            get { return this.textColor; }
            set { this.textColor = value; this.Invalidate(); }
        }

        /// <summary>Outer border colour.</summary>
        public Color QV
        {
            get { return this.outerBorderColor; }
            set { this.outerBorderColor = value; this.Invalidate(); }
        }

        /// <summary>Corner radius in pixels.</summary>
        public int DV
        {
            get { return this.cornerRadius; }
            set { this.cornerRadius = Math.Max(0, value); this.Invalidate(); }
        }

        /// <summary>The glow shows while the pointer is over the button.</summary>
        public bool TH
        {
            get { return this.glowOnHover; }
            set { this.glowOnHover = value; this.Invalidate(); }
        }

        /// <summary>The glow shows while the button has the focus.</summary>
        public bool JV
        {
            get { return this.glowOnFocus; }
            set { this.glowOnFocus = value; this.Invalidate(); }
        }

        /// <summary>The focus cue.</summary>
        public GNY CV
        {
            get { return this.focusCue; }
            set { this.focusCue = value; this.Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.hovered = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.hovered = false;
            this.pressed = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.pressed = true;
                this.Focus();
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool click = this.pressed && (e.Button == MouseButtons.Left) && this.ClientRectangle.Contains(e.Location);
            this.pressed = false;
            this.Invalidate();
            // Released first: Mono's ButtonBase would otherwise raise a second Click of its own.
            this.Capture = false;
            base.OnMouseUp(e);
            if (click)
            {
                this.OnClick(EventArgs.Empty);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // ButtonBase itself clicks on Space.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnClick(EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle bounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            if ((bounds.Width <= 0) || (bounds.Height <= 0))
            {
                return;
            }
            using (GraphicsPath body = RoundedRectangle(bounds, this.cornerRadius))
            {
                Color fill = this.pressed ? ControlPaint.Dark(this.buttonColor) : this.buttonColor;
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    graphics.FillPath(brush, body);
                }
                if ((this.hovered && this.glowOnHover) || (this.Focused && this.glowOnFocus))
                {
                    using (SolidBrush glow = new SolidBrush(Color.FromArgb(Math.Min((int)this.glowColor.A, 110), this.glowColor)))
                    {
                        graphics.FillPath(glow, body);
                    }
                }
                if (this.shineColor.A > 0)
                {
                    Rectangle upper = new Rectangle(bounds.X, bounds.Y, bounds.Width, Math.Max(1, bounds.Height / 2));
                    using (GraphicsPath shinePath = RoundedRectangle(upper, this.cornerRadius))
                    using (LinearGradientBrush shine = new LinearGradientBrush(upper, Color.FromArgb(Math.Min((int)this.shineColor.A, 150), this.shineColor), Color.FromArgb(0, this.shineColor), LinearGradientMode.Vertical))
                    {
                        graphics.FillPath(shine, shinePath);
                    }
                }
                if (this.innerBorderColor.A > 0)
                {
                    Rectangle inner = Rectangle.Inflate(bounds, -1, -1);
                    using (GraphicsPath innerPath = RoundedRectangle(inner, Math.Max(0, this.cornerRadius - 1)))
                    using (Pen pen = new Pen(this.innerBorderColor))
                    {
                        graphics.DrawPath(pen, innerPath);
                    }
                }
                if (this.outerBorderColor.A > 0)
                {
                    using (Pen pen = new Pen(this.outerBorderColor))
                    {
                        graphics.DrawPath(pen, body);
                    }
                }
            }
            Rectangle content = Rectangle.Inflate(this.ClientRectangle, -3, -3);
            Image image = this.Image;
            if (image != null)
            {
                Point location = Align(content, image.Size, this.ImageAlign);
                if (this.Enabled)
                {
                    graphics.DrawImage(image, new Rectangle(location, image.Size));
                }
                else
                {
                    ControlPaint.DrawImageDisabled(graphics, image, location.X, location.Y, Color.Transparent);
                }
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                Color color = this.Enabled ? this.textColor : Color.Gray;
                TextRenderer.DrawText(graphics, this.Text, this.Font, content, color, TextFlags(this.TextAlign));
            }
            if (this.Focused && this.ShowFocusCues && (this.focusCue == GNY.Dotted))
            {
                ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(this.ClientRectangle, -3, -3));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.toolTip != null))
            {
                this.toolTip.Dispose();
                this.toolTip = null;
            }
            base.Dispose(disposing);
        }

        private static GraphicsPath RoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int diameter = Math.Min(radius * 2, Math.Min(bounds.Width, bounds.Height));
            if (diameter <= 1)
            {
                path.AddRectangle(bounds);
                return path;
            }
            path.AddArc(bounds.X, bounds.Y, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Y, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.X, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }

        private static Point Align(Rectangle area, Size size, ContentAlignment alignment)
        {
            int x = area.X + ((area.Width - size.Width) / 2);
            int y = area.Y + ((area.Height - size.Height) / 2);
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                x = area.X;
            }
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                x = area.Right - size.Width;
            }
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                y = area.Y;
            }
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                y = area.Bottom - size.Height;
            }
            return new Point(x, y);
        }

        private static TextFormatFlags TextFlags(ContentAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                flags |= TextFormatFlags.Left;
            }
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                flags |= TextFormatFlags.Right;
            }
            else
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                flags |= TextFormatFlags.Top;
            }
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                flags |= TextFormatFlags.Bottom;
            }
            else
            {
                flags |= TextFormatFlags.VerticalCenter;
            }
            return flags;
        }
    }
}
