// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Docking
{
    /// <summary>The side of the host a content is docked to.</summary>
    public enum State
    {
        DockLeft,
        DockRight,
        DockTop,
        DockBottom
    }

    /// <summary>
    /// Docks contents (a control with a title) along a side of a form, each in a
    /// <see cref="WindowContent"/> with a caption bar and a splitter for resizing. The windows
    /// are placed inside <see cref="OuterControl"/> and outside <see cref="InnerControl"/>.
    /// </summary>
    public class DockingManager
    {
        private readonly ContainerControl container;
        private readonly VisualStyle style;
        private readonly ContentCollection contents;
        private Font captionFont = Control.DefaultFont;
        private Color activeTextColor = SystemColors.ActiveCaptionText;
        private Color inactiveTextColor = SystemColors.ControlText;

        public DockingManager(ContainerControl container, VisualStyle vs)
        {
            this.container = container;
            style = vs;
            contents = new ContentCollection(this);
        }

        /// <summary>Docked windows are placed outside this control (usually the one that fills).</summary>
        public Control InnerControl { get; set; }

        /// <summary>Docked windows are placed inside this control (for example a toolbar).</summary>
        public Control OuterControl { get; set; }

        public Font CaptionFont
        {
            get { return captionFont; }
            set { captionFont = value; Refresh(); }
        }

        /// <summary>Caption text colour of the window that holds the focus.</summary>
        public Color ActiveTextColor
        {
            get { return activeTextColor; }
            set { activeTextColor = value; Refresh(); }
        }

        /// <summary>Caption text colour of the other windows.</summary>
        public Color InactiveTextColor
        {
            get { return inactiveTextColor; }
            set { inactiveTextColor = value; Refresh(); }
        }

        public ContentCollection Contents
        {
            get { return contents; }
        }

        /// <summary>The control the windows are docked in: the parent of InnerControl, else the form.</summary>
        private Control Host
        {
            get { return InnerControl != null && InnerControl.Parent != null ? InnerControl.Parent : container; }
        }

        /// <summary>Docks the content on the side given by state and shows it.</summary>
        public WindowContent AddContentWithState(Content content, State state)
        {
            if (content.Window != null)
                content.Window.Undock();
            WindowContent window = new WindowContent(this, content, state);
            content.Window = window;
            Control host = Host;
            host.SuspendLayout();
            host.Controls.Add(window);
            host.Controls.Add(window.Splitter);
            // Controls dock from the highest child index down, so the window goes just behind
            // InnerControl (or just in front of OuterControl), and its splitter just in front of it.
            if (InnerControl != null && InnerControl.Parent == host)
                host.Controls.SetChildIndex(window, host.Controls.GetChildIndex(InnerControl) + 1);
            else if (OuterControl != null && OuterControl.Parent == host)
                host.Controls.SetChildIndex(window, host.Controls.GetChildIndex(OuterControl));
            host.Controls.SetChildIndex(window.Splitter, host.Controls.GetChildIndex(window));
            host.ResumeLayout(true);
            return window;
        }

        public void ShowAllContents()
        {
            foreach (Content content in contents)
                content.Show(true);
        }

        public void HideAllContents()
        {
            foreach (Content content in contents)
                content.Show(false);
        }

        private void Refresh()
        {
            foreach (Content content in contents)
            {
                if (content.Window != null)
                    content.Window.RefreshCaption();
            }
        }
    }

    /// <summary>The contents known to a <see cref="DockingManager"/>.</summary>
    public class ContentCollection : IEnumerable
    {
        private readonly DockingManager manager;
        private readonly List<Content> items = new List<Content>();

        internal ContentCollection(DockingManager manager)
        {
            this.manager = manager;
        }

        public Content this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>Makes a content for control with the given title; it is shown once docked.</summary>
        public Content Add(Control control, string title)
        {
            Content content = new Content(control, title);
            items.Add(content);
            return content;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A control with a title, as shown by a docked <see cref="WindowContent"/>.</summary>
    public class Content
    {
        private readonly Control control;
        private readonly string title;
        private string fullTitle;

        internal Content(Control control, string title)
        {
            this.control = control;
            this.title = title ?? "";
            fullTitle = this.title;
            DisplaySize = new Size(150, 150);
            AutoHideSize = DisplaySize;
            CloseButton = true;
        }

        internal Control Control
        {
            get { return control; }
        }

        /// <summary>The text of the caption bar; the title given to Contents.Add until set.</summary>
        public string FullTitle
        {
            get { return fullTitle; }
            set
            {
                fullTitle = value ?? "";
                if (Window != null)
                    Window.RefreshCaption();
            }
        }

        /// <summary>Size of the window: its width when docked left or right, its height when docked top or bottom.</summary>
        public Size DisplaySize { get; set; }

        /// <summary>Where a floating window would be placed. Windows do not float in this stand-in; kept for callers.</summary>
        public Point DisplayLocation { get; set; }

        /// <summary>Size when auto-hidden. Windows do not auto-hide in this stand-in; kept for callers.</summary>
        public Size AutoHideSize { get; set; }

        /// <summary>Whether the caption bar has a close button, which hides the window.</summary>
        public bool CloseButton { get; set; }

        internal WindowContent Window { get; set; }

        internal void Show(bool show)
        {
            if (Window != null)
                Window.Shown = show;
        }
    }

    /// <summary>
    /// The docked window of a <see cref="Content"/>: a caption bar (FullTitle and, when the
    /// content allows it, a close button) above the content's control.
    /// </summary>
    public class WindowContent : Panel
    {
        private readonly DockingManager manager;
        private readonly Content content;
        private readonly Panel caption;
        private readonly Button closeButton;
        private bool shown = true;

        internal WindowContent(DockingManager manager, Content content, State state)
        {
            this.manager = manager;
            this.content = content;
            RedockAllowed = true;
            DockStyle dock = state == State.DockLeft ? DockStyle.Left
                : state == State.DockRight ? DockStyle.Right
                : state == State.DockTop ? DockStyle.Top : DockStyle.Bottom;
            Dock = dock;
            if (dock == DockStyle.Left || dock == DockStyle.Right)
                Width = content.DisplaySize.Width;
            else
                Height = content.DisplaySize.Height;
            Splitter = new Splitter();
            Splitter.Dock = dock;

            caption = new Panel();
            caption.Dock = DockStyle.Top;
            caption.Paint += PaintCaption;
            closeButton = new Button();
            closeButton.Text = "\u00D7";
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Dock = DockStyle.Right;
            closeButton.TabStop = false;
            closeButton.Click += delegate { Shown = false; };
            caption.Controls.Add(closeButton);

            content.Control.Dock = DockStyle.Fill;
            Controls.Add(content.Control);
            Controls.Add(caption);
            RefreshCaption();
        }

        /// <summary>
        /// Whether the user may drag the window to another side. This stand-in offers no
        /// dragging, so windows stay where they were docked whatever the value.
        /// </summary>
        public bool RedockAllowed { get; set; }

        internal Splitter Splitter { get; private set; }

        internal bool Shown
        {
            get { return shown; }
            set
            {
                shown = value;
                Visible = value;
                Splitter.Visible = value;
            }
        }

        internal void Undock()
        {
            Controls.Remove(content.Control);
            if (Parent != null)
            {
                Parent.Controls.Remove(Splitter);
                Parent.Controls.Remove(this);
            }
        }

        internal void RefreshCaption()
        {
            caption.Height = manager.CaptionFont.Height + 8;
            closeButton.Width = caption.Height;
            closeButton.Visible = content.CloseButton;
            caption.Invalidate();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            caption.Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            caption.Invalidate();
        }

        private void PaintCaption(object sender, PaintEventArgs e)
        {
            bool active = ContainsFocus;
            Color back = active ? SystemColors.ActiveCaption : SystemColors.Control;
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, caption.ClientRectangle);
            closeButton.BackColor = back;
            closeButton.ForeColor = active ? manager.ActiveTextColor : manager.InactiveTextColor;
            int textWidth = caption.Width - (closeButton.Visible ? closeButton.Width : 0) - 4;
            TextRenderer.DrawText(e.Graphics, content.FullTitle, manager.CaptionFont,
                new Rectangle(4, 0, Math.Max(0, textWidth), caption.Height),
                active ? manager.ActiveTextColor : manager.InactiveTextColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
