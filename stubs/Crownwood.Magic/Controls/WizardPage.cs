// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// One page of a <see cref="WizardControl"/>. The wizard's header shows the page's SubTitle;
    /// a FullPage page hides the header. Next and Back pass over pages whose IsActive is false.
    /// </summary>
    public class WizardPage : TabPage
    {
        private string subTitle = "";
        private string captionTitle = "";
        private bool fullPage;
        private bool isActive = true;

        /// <summary>Raised when a value the wizard shows for this page changes.</summary>
        internal event EventHandler HeaderChanged;

        public WizardPage()
        {
            // The wizard moves the focus onto the page it shows, so the page's Enter and Leave
            // events follow the pages, even on a page without controls that take the focus.
            SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>The second header line, shown under the title while this page is selected.</summary>
        public string SubTitle
        {
            get { return subTitle; }
            set
            {
                subTitle = value ?? "";
                OnHeaderChanged();
            }
        }

        /// <summary>A caption for the page, kept for callers; the wizard does not draw it.</summary>
        public string CaptionTitle
        {
            get { return captionTitle; }
            set { captionTitle = value ?? ""; }
        }

        /// <summary>When set, the page also covers the header area.</summary>
        public bool FullPage
        {
            get { return fullPage; }
            set
            {
                fullPage = value;
                OnHeaderChanged();
            }
        }

        /// <summary>When false, the Next and Back buttons pass over this page.</summary>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                OnHeaderChanged();
            }
        }

        protected override void OnPropertyChanged(Property prop, object oldValue)
        {
            base.OnPropertyChanged(prop, oldValue);
            if (prop == Property.Title)
                OnHeaderChanged();
        }

        private void OnHeaderChanged()
        {
            EventHandler handler = HeaderChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
