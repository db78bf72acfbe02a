// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>An entry of a <see cref="TabGroupSequence"/>: a leaf or a nested sequence.</summary>
    public abstract class TabGroupBase
    {
        /// <summary>The control that shows this group.</summary>
        public abstract Control GroupControl { get; }
    }

    /// <summary>A group holding one <see cref="TabControl"/>; its pages are <see cref="TabPages"/>.</summary>
    public class TabGroupLeaf : TabGroupBase
    {
        private readonly TabControl tabControl = new TabControl();

        internal TabGroupLeaf(TabbedGroups owner)
        {
            tabControl.IDEPixelArea = true;
            tabControl.Enter += delegate { owner.SetActiveLeaf(this); };
            tabControl.SelectionChanged += delegate { owner.SetActiveLeaf(this); };
        }

        public TabPageCollection TabPages
        {
            get { return tabControl.TabPages; }
        }

        /// <summary>The leaf's <see cref="TabControl"/>.</summary>
        public override Control GroupControl
        {
            get { return tabControl; }
        }
    }

    /// <summary>The groups of a <see cref="TabbedGroups"/>, laid out side by side.</summary>
    public class TabGroupSequence : TabGroupBase
    {
        private readonly TabbedGroups owner;
        private readonly List<TabGroupBase> items = new List<TabGroupBase>();

        internal TabGroupSequence(TabbedGroups owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public TabGroupBase this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>The root sequence is shown by the <see cref="TabbedGroups"/> itself.</summary>
        public override Control GroupControl
        {
            get { return owner; }
        }

        internal TabGroupLeaf AddLeaf()
        {
            TabGroupLeaf leaf = new TabGroupLeaf(owner);
            items.Add(leaf);
            owner.Controls.Add(leaf.GroupControl);
            owner.PerformLayout();
            return leaf;
        }
    }

    /// <summary>
    /// A control showing groups of tab pages. With <see cref="AtLeastOneLeaf"/> (the default) the
    /// root sequence always holds a leaf, so RootSequence[0] is a <see cref="TabGroupLeaf"/>.
    /// </summary>
    public class TabbedGroups : Control, System.ComponentModel.ISupportInitialize
    {
        private const int ResizeBarWidth = 4;

        private readonly TabGroupSequence rootSequence;
        private bool atLeastOneLeaf = true;
        private bool layoutLock;
        private TabGroupLeaf prominentLeaf;
        private TabGroupLeaf activeLeaf;
        private Color resizeBarColor = SystemColors.Control;

        public TabbedGroups()
        {
            rootSequence = new TabGroupSequence(this);
            BackColor = resizeBarColor;
            rootSequence.AddLeaf();
        }

        // The designer code brackets its settings with these; the groups lay out as they change.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public TabGroupSequence RootSequence
        {
            get { return rootSequence; }
        }

        /// <summary>When set, the root sequence is given a leaf if it has none.</summary>
        public bool AtLeastOneLeaf
        {
            get { return atLeastOneLeaf; }
            set
            {
                atLeastOneLeaf = value;
                if (value && rootSequence.Count == 0)
                    rootSequence.AddLeaf();
            }
        }

        /// <summary>
        /// Asks that the groups be left as they are. This stand-in never regroups pages by itself,
        /// so there is nothing for the lock to hold back; the value is kept for callers.
        /// </summary>
        public bool LayoutLock
        {
            get { return layoutLock; }
            set { layoutLock = value; }
        }

        /// <summary>A leaf that, when set, takes the whole area; null shares it among the leaves.</summary>
        public TabGroupLeaf ProminentLeaf
        {
            get { return prominentLeaf; }
            set
            {
                prominentLeaf = value;
                PerformLayout();
            }
        }

        /// <summary>Colour of the bars between groups.</summary>
        public Color ResizeBarColor
        {
            get { return resizeBarColor; }
            set
            {
                resizeBarColor = value;
                BackColor = value;
            }
        }

        /// <summary>The leaf last entered or last changed; the first leaf until then.</summary>
        public TabGroupLeaf ActiveLeaf
        {
            get
            {
                if (activeLeaf == null && rootSequence.Count > 0)
                    return rootSequence[0] as TabGroupLeaf;
                return activeLeaf;
            }
        }

        internal void SetActiveLeaf(TabGroupLeaf leaf)
        {
            activeLeaf = leaf;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int count = rootSequence.Count;
            if (count == 0)
                return;
            bool prominent = false;
            for (int i = 0; i < count; i++)
                prominent |= rootSequence[i] == prominentLeaf;
            int shown = prominent ? 1 : count;
            int width = Math.Max(0, (area.Width - (shown - 1) * ResizeBarWidth) / shown);
            int x = area.X;
            for (int i = 0; i < count; i++)
            {
                TabGroupBase group = rootSequence[i];
                Control control = group.GroupControl;
                bool visible = !prominent || group == prominentLeaf;
                control.Visible = visible;
                if (!visible)
                    continue;
                // The last group shown takes what rounding left over.
                bool last = --shown == 0;
                control.SetBounds(x, area.Y, last ? area.Right - x : width, area.Height);
                x += width + ResizeBarWidth;
            }
        }
    }
}
