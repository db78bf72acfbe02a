// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System.Collections;
using System.Collections.Generic;

namespace Crownwood.Magic.Controls
{
    /// <summary>The ordered pages of one <see cref="TabControl"/>.</summary>
    public class TabPageCollection : IEnumerable
    {
        private readonly TabControl owner;
        private readonly List<TabPage> pages = new List<TabPage>();

        internal TabPageCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public TabPage this[int index]
        {
            get { return pages[index]; }
        }

        public TabPage Add(TabPage page)
        {
            pages.Add(page);
            owner.PageAdded(page);
            return page;
        }

        public void AddRange(TabPage[] values)
        {
            foreach (TabPage page in values)
                Add(page);
        }

        public void Remove(TabPage page)
        {
            int index = pages.IndexOf(page);
            if (index < 0)
                return;
            pages.RemoveAt(index);
            owner.PageRemoved(page, index);
        }

        public void Clear()
        {
            TabPage[] removed = pages.ToArray();
            pages.Clear();
            owner.PagesCleared(removed);
        }

        public int IndexOf(TabPage page)
        {
            return pages.IndexOf(page);
        }

        public bool Contains(TabPage page)
        {
            return pages.Contains(page);
        }

        public IEnumerator GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }
}
