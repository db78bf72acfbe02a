// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// A tab strip over a page area. Each <see cref="TabPage"/> fills the page area and only the
    /// selected one is visible; clicking a tab selects its page.
    /// </summary>
    public class TabControl : Panel
    {
        private static Color themeColor = Color.LightSkyBlue;

        private readonly TabPageCollection tabPages;
        private TabPage selectedTab;
        private ImageList imageList;
        private bool idePixelArea;
        private bool hideTabs;

        /// <summary>Raised after the selected page has changed.</summary>
        public event EventHandler SelectionChanged;

        public TabControl()
        {
            tabPages = new TabPageCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            UpdatePadding();
        }

        /// <summary>Colour of the selected tab, shared by all tab controls.</summary>
        public static Color ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; }
        }

        public TabPageCollection TabPages
        {
            get { return tabPages; }
        }

        /// <summary>Images for the tabs, chosen by each page's ImageIndex.</summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                UpdatePadding();
                Invalidate();
            }
        }

        /// <summary>When set, a two-pixel frame is left round the page area.</summary>
        public bool IDEPixelArea
        {
            get { return idePixelArea; }
            set
            {
                idePixelArea = value;
                UpdatePadding();
                Invalidate();
            }
        }

        /// <summary>Hides the tab strip; the wizard uses this to show its pages without tabs.</summary>
        internal bool HideTabs
        {
            get { return hideTabs; }
            set
            {
                hideTabs = value;
                UpdatePadding();
                Invalidate();
            }
        }

        /// <summary>The visible page; setting a page that is not in TabPages is ignored.</summary>
        public TabPage SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value != null && tabPages.Contains(value))
                    SelectPage(value);
            }
        }

        /// <summary>Index of the visible page, -1 when there is none; an index out of range is ignored.</summary>
        public int SelectedIndex
        {
            get { return selectedTab == null ? -1 : tabPages.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < tabPages.Count)
                    SelectPage(tabPages[value]);
            }
        }

        private int StripHeight
        {
            get
            {
                if (hideTabs)
                    return 0;
                int imageHeight = imageList != null ? imageList.ImageSize.Height : 16;
                return Math.Max(Font.Height, imageHeight) + 8;
            }
        }

        private void UpdatePadding()
        {
            int margin = idePixelArea ? 2 : 0;
            Padding = new Padding(margin, StripHeight + margin, margin, margin);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdatePadding();
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            EventHandler handler = SelectionChanged;
            if (handler != null)
                handler(this, e);
        }

        internal void PageAdded(TabPage page)
        {
            bool select = selectedTab == null || page.Selected;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            page.PropertyChanged += OnPagePropertyChanged;
            Controls.Add(page);
            if (select)
                SelectPage(page);
            Invalidate();
        }

        internal void PageRemoved(TabPage page, int index)
        {
            Detach(page);
            if (page == selectedTab)
            {
                selectedTab = null;
                TabPage next = tabPages.Count > 0 ? tabPages[Math.Min(index, tabPages.Count - 1)] : null;
                if (next != null)
                    SelectPage(next);
                else
                    OnSelectionChanged(EventArgs.Empty);
            }
            Invalidate();
        }

        internal void PagesCleared(TabPage[] removed)
        {
            foreach (TabPage page in removed)
                Detach(page);
            if (selectedTab != null)
            {
                selectedTab = null;
                OnSelectionChanged(EventArgs.Empty);
            }
            Invalidate();
        }

        private void Detach(TabPage page)
        {
            page.PropertyChanged -= OnPagePropertyChanged;
            Controls.Remove(page);
            page.Selected = false;
            page.Visible = true;
        }

        private void SelectPage(TabPage page)
        {
            if (page == selectedTab)
                return;
            TabPage old = selectedTab;
            selectedTab = page;
            // The new page is shown before the old one is hidden, so focus never falls outside.
            page.Visible = true;
            page.BringToFront();
            page.Selected = true;
            if (old != null)
            {
                old.Visible = false;
                old.Selected = false;
            }
            Invalidate();
            OnSelectionChanged(EventArgs.Empty);
        }

        private void OnPagePropertyChanged(TabPage page, TabPage.Property prop, object oldValue)
        {
            if (prop == TabPage.Property.Selected)
            {
                if (page.Selected && page != selectedTab)
                    SelectPage(page);
            }
            else if (prop != TabPage.Property.Control)
            {
                Invalidate();
            }
        }

        private Rectangle[] TabBounds()
        {
            Rectangle[] bounds = new Rectangle[tabPages.Count];
            int x = 2;
            int height = StripHeight - 2;
            for (int i = 0; i < bounds.Length; i++)
            {
                TabPage page = tabPages[i];
                int width = TextRenderer.MeasureText(page.Title, Font).Width + 12;
                if (TabImage(page) != null || page.Icon != null)
                    width += ImageSize().Width + 4;
                bounds[i] = new Rectangle(x, 2, width, height);
                x += width;
            }
            return bounds;
        }

        private Size ImageSize()
        {
            return imageList != null ? imageList.ImageSize : new Size(16, 16);
        }

        private Image TabImage(TabPage page)
        {
            if (imageList != null && page.ImageIndex >= 0 && page.ImageIndex < imageList.Images.Count)
                return imageList.Images[page.ImageIndex];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (hideTabs || e.Button != MouseButtons.Left)
                return;
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < bounds.Length; i++)
            {
                if (bounds[i].Contains(e.Location))
                {
                    SelectPage(tabPages[i]);
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int strip = StripHeight;
            if (idePixelArea)
            {
                Rectangle frame = new Rectangle(0, strip, Width - 1, Height - strip - 1);
                g.DrawRectangle(SystemPens.ControlDark, frame);
            }
            if (hideTabs)
                return;
            using (Brush back = new SolidBrush(SystemColors.Control))
                g.FillRectangle(back, 0, 0, Width, strip);
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < bounds.Length; i++)
            {
                TabPage page = tabPages[i];
                Rectangle r = bounds[i];
                if (r.Width <= 0 || r.Height <= 0)
                    continue;
                if (page == selectedTab)
                {
                    using (Brush brush = new LinearGradientBrush(r, themeColor, SystemColors.Window, LinearGradientMode.Vertical))
                        g.FillRectangle(brush, r);
                }
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                int textX = r.X + 6;
                Size imageSize = ImageSize();
                int imageY = r.Y + (r.Height - imageSize.Height) / 2;
                Image image = TabImage(page);
                if (image != null)
                {
                    g.DrawImage(image, new Rectangle(r.X + 4, imageY, imageSize.Width, imageSize.Height));
                    textX += imageSize.Width + 4;
                }
                else if (page.Icon != null)
                {
                    g.DrawIcon(page.Icon, new Rectangle(r.X + 4, imageY, imageSize.Width, imageSize.Height));
                    textX += imageSize.Width + 4;
                }
                Rectangle textBounds = new Rectangle(textX, r.Y, r.Right - textX, r.Height);
                TextRenderer.DrawText(g, page.Title, Font, textBounds, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            g.DrawLine(SystemPens.ControlDark, 0, strip - 1, Width, strip - 1);
        }
    }
}
