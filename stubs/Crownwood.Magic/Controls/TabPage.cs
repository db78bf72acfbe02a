// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// One page of a <see cref="TabControl"/>: a panel with a title and an image or icon for its
    /// tab. <see cref="Control"/> is an optional child that fills the page.
    /// </summary>
    public class TabPage : Panel
    {
        /// <summary>The page properties reported by <see cref="PropertyChanged"/>.</summary>
        public enum Property
        {
            Title,
            Control,
            ImageIndex,
            Icon,
            Selected
        }

        /// <summary>Handler for <see cref="PropertyChanged"/>; gets the value before the change.</summary>
        public delegate void PropChangeHandler(TabPage page, Property prop, object oldValue);

        /// <summary>Raised after Title, Control, ImageIndex, Icon or Selected has changed.</summary>
        public event PropChangeHandler PropertyChanged;

        private string title = "";
        private Control control;
        private int imageIndex = -1;
        private Icon icon;
        private bool selected;

        public string Title
        {
            get { return title; }
            set
            {
                string old = title;
                title = value ?? "";
                if (old != title)
                    OnPropertyChanged(Property.Title, old);
            }
        }

        /// <summary>Index into the owning tab control's ImageList; -1 for none.</summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                int old = imageIndex;
                imageIndex = value;
                if (old != value)
                    OnPropertyChanged(Property.ImageIndex, old);
            }
        }

        /// <summary>Drawn on the tab when no ImageList image applies.</summary>
        public Icon Icon
        {
            get { return icon; }
            set
            {
                Icon old = icon;
                icon = value;
                if (old != value)
                    OnPropertyChanged(Property.Icon, old);
            }
        }

        /// <summary>A control hosted by the page; it is docked to fill the page.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                Control old = control;
                if (old == value)
                    return;
                if (old != null)
                    Controls.Remove(old);
                control = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                }
                OnPropertyChanged(Property.Control, old);
            }
        }

        /// <summary>
        /// True while the page is the selected page of its tab control. Setting it true selects
        /// the page; the tab control keeps it in step with its selection.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                bool old = selected;
                selected = value;
                if (old != value)
                    OnPropertyChanged(Property.Selected, old);
            }
        }

        protected virtual void OnPropertyChanged(Property prop, object oldValue)
        {
            PropChangeHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, prop, oldValue);
        }
    }
}
