/*
 * Wraps native macOS tab view items so that each one can be mapped back to the tab-page object
 * that owns it. The collection drives an NSTabView: it creates pages, adds them, looks them up,
 * removes them and selects them by name. It also registers each added page with the forms
 * explorer. Each name lookup walks the tab view's items and compares the Name of each tagged page,
 * so a page needs its Name set before Get, Remove or SelectPage can find it.
 */
using System;
using ZenleRex.Forms;
using ZenleRex.Graphics;
using ZenleRexForMac;

namespace MacTabs {
	/// <summary>
	/// Native tab item with a Tag slot, which holds the managed page object.
	/// </summary>
	internal class TaggedTabViewItem : AppKit.NSTabViewItem {
		private object tag;

		public TaggedTabViewItem() {

        }

		public object Tag {
			get { return tag; }
			set { tag = value; }
		}
	}

	internal class MacTabPage : TabPageInterface {
		private TaggedTabViewItem tabItem;
		private TabPageCallbackInterface callback;
		private object tag;
		private string name;
		private float scale;

		public MacTabPage(string title, TaxFormPage page) {
			this.tabItem = new TaggedTabViewItem(); ;
			this.tabItem.Label = title;

			this.tabItem.View = new TaxFormScrollableCanves(page);
			// Tagging the item with its own page lets the collection get from a native item back
			// to its page.
			this.tabItem.Tag = this;
		}

		public MacTabPage(string title, TaxFormPage[] pages) {
			this.tabItem = new TaggedTabViewItem(); ;
			this.tabItem.Label = title;
			// The array overload puts all the given form pages into one scrollable canvas, which
			// becomes this tab's view.
			this.tabItem.View = new TaxFormScrollableCanves(pages);
			this.tabItem.Tag = this;
		}

		/// <summary>
		/// Forwards the event only when a callback has been set through InitCallBack, and does
		/// nothing otherwise.
		/// </summary>
		private void OnGotFocusHandler(object sender, EventArgs e) {
			if (this.callback != null) {
				this.callback.OnGotFocus(this);
			}
		}

		private void OnEnterHandler(object sender, EventArgs e) {
			if (this.callback != null) {
				this.callback.OnEnter(this);
			}
		}

		public void InitCallBack(TabPageCallbackInterface callBack) {
			callback = callBack;
		}

		public void PreReset() {
		}

		public void Reset() {

		}

		public object Tag {
			get {
				return tag;
			}
			set {
				tag = value;
			}
		}

		public string Name {
			get { return name; }
			set { name = value; }
		} 

		public string Title {
			get { return this.tabItem.Label; }
		}

		/// <summary>
		/// Exposes the native item; the collection's Add casts this back to TaggedTabViewItem.
		/// </summary>
		public object Control {
			get { return this.tabItem; }
		}

		public bool Selected {
			set { }
		}
	}

	internal class MacTabPageCollection : TabPageColInterface {
		private AppKit.NSTabView tabView;
		FormsExplorer formsExplorer;
        bool isfedral;
        
        public MacTabPageCollection(AppKit.NSTabView tabView, FormsExplorer formsExplorer, bool isfed) {
			this.tabView = tabView;
			this.formsExplorer = formsExplorer;
            this.isfedral = isfed;
            if (this.tabView.Items != null)
            {
                // Removes from the last index down, so each removal leaves the lower indexes still
                // to visit unchanged; with three items it removes 2, then 1, then 0.
                for (int ml = (this.tabView.Items.Length - 1); ml >= 0; ml--)
                {
                    this.tabView.Remove(this.tabView.Items[ml]);
                }
            }
        }

		public TabPageInterface CreatePage(string name, TaxFormPage[] tps) {
			return new MacTabPage(name, tps);
		}
		public TabPageInterface CreatePage(string name, TaxFormPage tfp) {
			return new MacTabPage(name, tfp);
		}
		public TabPageInterface Add(TabPageInterface value) {

			// A page whose Control is not a TaggedTabViewItem is rejected with null, before
			// anything is added or registered.
			TaggedTabViewItem item = value.Control as TaggedTabViewItem;

			if (item == null)
				return null;
			
			item.Tag = value;
			tabView.Add(item);
                      
            // The flag given to the constructor decides whether the page goes on the federal list
            // or the provincial list of the explorer.
            if (this.isfedral)
            {
                formsExplorer.AddFedForm(value.Name, value.Title);
            }
            else
            {
                formsExplorer.AddProvForm(value.Name, value.Title);
            }                      
            
            return value;
		}
		public TabPageInterface Get(String name) {
            foreach (AppKit.NSTabViewItem nst in tabView.Items)
            {
                TaggedTabViewItem taggedItem = nst as TaggedTabViewItem;

                TabPageInterface tpi = taggedItem.Tag as TabPageInterface;
                if (tpi != null)
                {
                    // Uses a case-sensitive string comparison; when names repeat, the first
                    // matching item in tab order wins.
                    if (tpi.Name.Equals(name))
                    {
                        return tpi;
                    }
                }
            }
            return null;
		}
		public TabPageInterface Get(int indx) {

			// An index at or beyond Count yields null; for example, with 3 items, index 3 returns
			// null.
			if (indx < tabView.Items.Length)
			{
				return (tabView.Items[indx] as TaggedTabViewItem).Tag as TabPageInterface;
			}				
			return null;
		}
		public void UpdateLanguage(Boolean isFrensh) {
		}
		public void Remove(TabPageInterface value) {
			// Removes by name, so if names repeat, the first page with that name is removed, not
			// necessarily the page that was passed in.
			Boolean result = Remove(value.Name);

        }
		public Boolean Remove(String name)
		{
            AppKit.NSTabViewItem nst = null;
            foreach (AppKit.NSTabViewItem nsti in tabView.Items)
            {
                TaggedTabViewItem taggedItem = nsti as TaggedTabViewItem;

                TabPageInterface tpi = taggedItem.Tag as TabPageInterface;
                if (tpi != null)
                {
                    if (tpi.Name.Equals(name))
                    {
                        nst = nsti;
                        break;
                    }
                }
            }

            // Returns false, and leaves the tab view as it was, when no tagged page had the name.
            if (nst != null)
            {
                tabView.Remove(nst);
                return true;
            }
            return false;
        }
		public Int32 Count {
			get { return tabView.Items.Length; }
		}

		public void SelectPage(String name) {

            AppKit.NSTabViewItem nst = null;
            foreach (AppKit.NSTabViewItem nsti in this.tabView.Items)
            {
                TaggedTabViewItem taggedItem = nsti as TaggedTabViewItem;

                TabPageInterface tpi = taggedItem.Tag as TabPageInterface;
                if (tpi != null)
                {
                    if (tpi.Name.Equals(name))
                    {
                        nst = nsti;
                        break;
                    }
                }
            }

            // When no page matches, the current selection stays as it is.
            if (nst != null) {
				this.tabView.Select(nst);
			}
		}
	}
}
