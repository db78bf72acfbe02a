// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// Shows one <see cref="WizardPage"/> at a time under a header (the title, the page's
    /// SubTitle and a picture) and above Back, Next, Finish, Cancel and Help buttons.
    /// Next and Back raise <see cref="NextClick"/> and <see cref="BackClick"/> first; unless a
    /// handler cancels, the wizard then moves to the next or previous page whose IsActive is set.
    /// Changing the page raises <see cref="WizardPageLeave"/> for the old page and
    /// <see cref="WizardPageEnter"/> for the new one, and, while the focus is in the wizard, moves
    /// the focus onto the new page. Clicking a button takes the focus off the page first, so the
    /// page's own Leave event comes before the button's event.
    /// </summary>
    public class WizardControl : UserControl
    {
        /// <summary>
        /// Button state. Default: shown; Back and Next enabled when there is an active page to
        /// move to; Finish and Cancel enabled. Help is shown and enabled only for Yes.
        /// </summary>
        public enum Status
        {
            Default,
            Yes,
            No
        }

        public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);

        /// <summary>Raised after a page has become the selected page.</summary>
        public event WizardPageHandler WizardPageEnter;

        /// <summary>Raised when the selected page is about to be replaced.</summary>
        public event WizardPageHandler WizardPageLeave;

        /// <summary>Raised by the Next button before the move; setting Cancel stops the move.</summary>
        public event CancelEventHandler NextClick;

        /// <summary>Raised by the Back button before the move; setting Cancel stops the move.</summary>
        public event CancelEventHandler BackClick;

        public event EventHandler FinishClick;

        public event EventHandler CancelClick;

        private const int HeaderHeight = 72;
        private const int ButtonBarHeight = 57;

        private readonly TabControl tabControl;
        private readonly WizardPageCollection wizardPages;
        private readonly Panel header;
        private readonly Panel buttonBar;
        private readonly Button backButton;
        private readonly Button nextButton;
        private readonly Button finishButton;
        private readonly Button cancelButton;
        private readonly Button helpButton;

        private Status enableBackButton, enableNextButton, enableFinishButton, enableCancelButton, enableHelpButton;
        private Status showBackButton, showNextButton, showFinishButton, showCancelButton;
        private string title = "";
        private Image picture;
        private WizardPage current;

        public WizardControl()
        {
            tabControl = new TabControl();
            tabControl.HideTabs = true;
            tabControl.Dock = DockStyle.Fill;
            tabControl.SelectionChanged += OnPageSelectionChanged;
            wizardPages = new WizardPageCollection(this, tabControl.TabPages);

            header = new Panel();
            header.Dock = DockStyle.Top;
            header.Height = HeaderHeight;
            header.BackColor = SystemColors.Window;
            header.Paint += PaintHeader;
            header.Resize += delegate { header.Invalidate(); };

            buttonBar = new Panel();
            buttonBar.Dock = DockStyle.Bottom;
            buttonBar.Height = ButtonBarHeight;
            buttonBar.Paint += delegate(object sender, PaintEventArgs e)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, buttonBar.Width, 0);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, buttonBar.Width, 1);
            };
            buttonBar.Resize += delegate { LayoutButtons(); };

            backButton = NewButton("< Back", OnBack);
            nextButton = NewButton("Next >", OnNext);
            finishButton = NewButton("Finish", delegate { OnEvent(FinishClick); });
            cancelButton = NewButton("Cancel", delegate { OnEvent(CancelClick); });
            helpButton = NewButton("Help", null);

            // Docking runs from the last control added to the first: buttons, header, then pages.
            Controls.Add(tabControl);
            Controls.Add(header);
            Controls.Add(buttonBar);
            UpdateButtons();
        }

        private Button NewButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(75, 23);
            if (click != null)
                button.Click += click;
            buttonBar.Controls.Add(button);
            return button;
        }

        public WizardPageCollection WizardPages
        {
            get { return wizardPages; }
        }

        /// <summary>The tab control that holds the pages (its tabs are hidden).</summary>
        public TabControl TabControl
        {
            get { return tabControl; }
        }

        /// <summary>Index of the shown page in WizardPages; an index out of range is ignored.</summary>
        public int SelectedIndex
        {
            get { return tabControl.SelectedIndex; }
            set { tabControl.SelectedIndex = value; }
        }

        /// <summary>First header line, used when the shown page has no Title of its own.</summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? "";
                header.Invalidate();
            }
        }

        /// <summary>Drawn at the right of the header.</summary>
        public Image Picture
        {
            get { return picture; }
            set
            {
                picture = value;
                header.Invalidate();
            }
        }

        public Button BackButton { get { return backButton; } }
        public Button NextButton { get { return nextButton; } }
        public Button FinishButton { get { return finishButton; } }
        public Button CancelButton { get { return cancelButton; } }
        public Button HelpButton { get { return helpButton; } }

        public Status EnableBackButton { get { return enableBackButton; } set { enableBackButton = value; UpdateButtons(); } }
        public Status EnableNextButton { get { return enableNextButton; } set { enableNextButton = value; UpdateButtons(); } }
        public Status EnableFinishButton { get { return enableFinishButton; } set { enableFinishButton = value; UpdateButtons(); } }
        public Status EnableCancelButton { get { return enableCancelButton; } set { enableCancelButton = value; UpdateButtons(); } }
        public Status EnableHelpButton { get { return enableHelpButton; } set { enableHelpButton = value; UpdateButtons(); } }
        public Status ShowBackButton { get { return showBackButton; } set { showBackButton = value; UpdateButtons(); } }
        public Status ShowNextButton { get { return showNextButton; } set { showNextButton = value; UpdateButtons(); } }
        public Status ShowFinishButton { get { return showFinishButton; } set { showFinishButton = value; UpdateButtons(); } }
        public Status ShowCancelButton { get { return showCancelButton; } set { showCancelButton = value; UpdateButtons(); } }

        internal void Attach(WizardPage page)
        {
            page.HeaderChanged += OnPageHeaderChanged;
            UpdateButtons();
        }

        internal void Detach(WizardPage page)
        {
            page.HeaderChanged -= OnPageHeaderChanged;
            UpdateButtons();
        }

        private void OnPageHeaderChanged(object sender, EventArgs e)
        {
            if (sender == current)
                UpdateHeader();
            UpdateButtons();
        }

        /// <summary>Index of the nearest active page from index in direction step, or -1.</summary>
        private int ActivePage(int index, int step)
        {
            for (int i = index + step; i >= 0 && i < wizardPages.Count; i += step)
            {
                if (wizardPages[i].IsActive)
                    return i;
            }
            return -1;
        }

        private void OnNext(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            CancelEventHandler handler = NextClick;
            if (handler != null)
                handler(this, args);
            if (args.Cancel)
                return;
            int index = ActivePage(SelectedIndex, 1);
            if (index >= 0)
                SelectedIndex = index;
        }

        private void OnBack(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            CancelEventHandler handler = BackClick;
            if (handler != null)
                handler(this, args);
            if (args.Cancel)
                return;
            int index = ActivePage(SelectedIndex, -1);
            if (index >= 0)
                SelectedIndex = index;
        }

        private void OnEvent(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void OnPageSelectionChanged(object sender, EventArgs e)
        {
            WizardPage old = current;
            WizardPage page = tabControl.SelectedTab as WizardPage;
            if (old == page)
                return;
            if (old != null && WizardPageLeave != null)
                WizardPageLeave(old, this);
            current = page;
            if (page != null && WizardPageEnter != null)
                WizardPageEnter(page, this);
            // A handler may already have moved on to another page.
            if (current != page)
                return;
            UpdateHeader();
            UpdateButtons();
            // The page itself takes the focus, not its first control: a radio button that gets the
            // focus is checked, which would choose for the user.
            if (page != null && ContainsFocus)
                page.Focus();
        }

        private void UpdateHeader()
        {
            header.Visible = current == null || !current.FullPage;
            header.Invalidate();
        }

        private void UpdateButtons()
        {
            int index = SelectedIndex;
            Apply(backButton, showBackButton, enableBackButton, ActivePage(index, -1) >= 0);
            Apply(nextButton, showNextButton, enableNextButton, ActivePage(index, 1) >= 0);
            Apply(finishButton, showFinishButton, enableFinishButton, true);
            Apply(cancelButton, showCancelButton, enableCancelButton, true);
            Apply(helpButton, enableHelpButton == Status.Yes ? Status.Yes : Status.No, enableHelpButton, false);
            LayoutButtons();
        }

        private static void Apply(Button button, Status show, Status enable, bool byDefault)
        {
            button.Visible = show != Status.No;
            button.Enabled = enable == Status.Yes || (enable == Status.Default && byDefault);
        }

        private void LayoutButtons()
        {
            const int margin = 8;
            const int gap = 6;
            int y = (ButtonBarHeight - backButton.Height) / 2;
            int x = buttonBar.Width - margin;
            // Right to left: Cancel, Finish, Next, Back; hidden buttons take no room.
            Button[] buttons = { cancelButton, finishButton, nextButton, backButton };
            Status[] shown = { showCancelButton, showFinishButton, showNextButton, showBackButton };
            for (int i = 0; i < buttons.Length; i++)
            {
                if (shown[i] == Status.No)
                    continue;
                x -= buttons[i].Width;
                buttons[i].Location = new Point(x, y);
                x -= gap;
            }
            helpButton.Location = new Point(margin, y);
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int right = header.Width - 8;
            if (picture != null)
            {
                int height = Math.Min(picture.Height, HeaderHeight - 8);
                int width = picture.Height > 0 ? picture.Width * height / picture.Height : 0;
                right -= width;
                g.DrawImage(picture, new Rectangle(right, (HeaderHeight - height) / 2, width, height));
                right -= 8;
            }
            string heading = current != null && current.Title.Length > 0 ? current.Title : title;
            string subTitle = current != null ? current.SubTitle : "";
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, heading, bold, new Rectangle(12, 10, Math.Max(0, right - 12), bold.Height + 2),
                    ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            TextRenderer.DrawText(g, subTitle, Font, new Rectangle(24, 32, Math.Max(0, right - 24), HeaderHeight - 36),
                ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, header.Width, HeaderHeight - 1);
        }
    }

    /// <summary>The pages of a <see cref="WizardControl"/>, in the order they are shown.</summary>
    public class WizardPageCollection : IEnumerable
    {
        private readonly WizardControl owner;
        private readonly TabPageCollection pages;

        internal WizardPageCollection(WizardControl owner, TabPageCollection pages)
        {
            this.owner = owner;
            this.pages = pages;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public WizardPage this[int index]
        {
            get { return (WizardPage)pages[index]; }
        }

        public WizardPage Add(WizardPage page)
        {
            pages.Add(page);
            owner.Attach(page);
            return page;
        }

        public void AddRange(WizardPage[] values)
        {
            foreach (WizardPage page in values)
                Add(page);
        }

        public void Remove(WizardPage page)
        {
            if (!pages.Contains(page))
                return;
            pages.Remove(page);
            owner.Detach(page);
        }

        public int IndexOf(WizardPage page)
        {
            return pages.IndexOf(page);
        }

        public IEnumerator GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }
}
