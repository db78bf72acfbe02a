namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using Crownwood.Magic.Controls;
    using ZenleRex.Graphics;

    /// <summary>
    /// The tabs of a forms view in the main window (Windows build of the catalogue's tab
    /// collection; the Mac one is MacTabPageCollection): each form is a tab of the window's tab
    /// group leaf, holding a scrolling panel with the form's pages one under the other.
    /// </summary>
    public class RS : TabPageColInterface
    {
        private readonly TabGroupLeaf leaf;
        private TabPageCallbackInterface callback;

        public RS(TabGroupLeaf leaf)
        {
            this.leaf = leaf;
        }

        /// <summary> Told when the user enters a tab; given to every tab, open or added later. </summary>
        public TabPageCallbackInterface Callback
        {
            get { return callback; }
            set
            {
                callback = value;
                for (int i = 0; i < Count; i++)
                {
                    Get(i).InitCallBack(value);
                }
            }
        }

        public TabPageInterface CreatePage(string name, TaxFormPage page)
        {
            return CreatePage(name, new TaxFormPage[] { page });
        }

        /// <summary> The pages place themselves (each under the one before, see TaxFormPage). </summary>
        public TabPageInterface CreatePage(string name, TaxFormPage[] pages)
        {
            Panel scroller = new Panel();
            scroller.AutoScroll = true;
            scroller.BackColor = SystemColors.AppWorkspace;
            scroller.Controls.AddRange(pages);
            Crownwood.Magic.Controls.TabPage tab = new Crownwood.Magic.Controls.TabPage();
            tab.Title = name;
            tab.Control = scroller;
            return new Page(tab, pages);
        }

        public TabPageInterface Add(TabPageInterface page)
        {
            Crownwood.Magic.Controls.TabPage tab = (Crownwood.Magic.Controls.TabPage)page.Control;
            tab.Tag = page;
            page.InitCallBack(callback);
            leaf.TabPages.Add(tab);
            return page;
        }

        public TabPageInterface Get(string name)
        {
            foreach (Crownwood.Magic.Controls.TabPage tab in leaf.TabPages)
            {
                TabPageInterface page = tab.Tag as TabPageInterface;
                if (page != null && name.Equals(page.Name))
                {
                    return page;
                }
            }
            return null;
        }

        /// <summary> Null past the last tab. </summary>
        public TabPageInterface Get(int index)
        {
            if (index < leaf.TabPages.Count)
            {
                return leaf.TabPages[index].Tag as TabPageInterface;
            }
            return null;
        }

        /// <summary> Amounts are written in the forms' language, so every page reads them again. </summary>
        public void UpdateLanguage(bool french)
        {
            Reload();
        }

        /// <summary> Every page of every tab reads its fields from the engine again. </summary>
        public void Reload()
        {
            foreach (Crownwood.Magic.Controls.TabPage tab in leaf.TabPages)
            {
                Page page = tab.Tag as Page;
                if (page != null)
                {
                    page.Reload();
                }
            }
        }

        /// <summary> The tab is closed and its pages with their fields are released. </summary>
        public void Remove(TabPageInterface page)
        {
            Crownwood.Magic.Controls.TabPage tab = (Crownwood.Magic.Controls.TabPage)page.Control;
            leaf.TabPages.Remove(tab);
            tab.Dispose();
        }

        /// <summary> False when no tab has this name. </summary>
        public bool Remove(string name)
        {
            TabPageInterface page = Get(name);
            if (page == null)
            {
                return false;
            }
            Remove(page);
            return true;
        }

        public int Count
        {
            get { return leaf.TabPages.Count; }
        }

        /// <summary> One tab: the Crownwood page and the form pages it scrolls. </summary>
        private class Page : TabPageInterface
        {
            private readonly Crownwood.Magic.Controls.TabPage tab;
            private readonly TaxFormPage[] pages;
            private TabPageCallbackInterface callback;

            public Page(Crownwood.Magic.Controls.TabPage tab, TaxFormPage[] pages)
            {
                this.tab = tab;
                this.pages = pages;
                this.tab.PropertyChanged += OnPropertyChanged;
                this.tab.Enter += OnEnter;
            }

            private void OnPropertyChanged(Crownwood.Magic.Controls.TabPage page, Crownwood.Magic.Controls.TabPage.Property prop, object oldValue)
            {
                if (prop == Crownwood.Magic.Controls.TabPage.Property.Selected && tab.Selected && callback != null)
                {
                    callback.OnEnter(this);
                }
            }

            private void OnEnter(object sender, System.EventArgs e)
            {
                if (callback != null)
                {
                    callback.OnGotFocus(this);
                }
            }

            public void Reload()
            {
                foreach (TaxFormPage page in pages)
                {
                    page.Reload();
                }
            }

            public void InitCallBack(TabPageCallbackInterface callBack)
            {
                callback = callBack;
            }

            /// <summary> Nothing calls it (the Mac page does nothing either). </summary>
            public void PreReset()
            {
            }

            /// <summary> Nothing calls it (the Mac page does nothing either). </summary>
            public void Reset()
            {
            }

            public object Tag { get; set; }

            public object Control
            {
                get { return tab; }
            }

            public string Name { get; set; }

            public string Title
            {
                get { return tab.Title; }
            }

            /// <summary> Setting true brings the tab to the front. </summary>
            public bool Selected
            {
                set { tab.Selected = value; }
            }
        }
    }
}
