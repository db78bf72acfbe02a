namespace A
{
    using System.Windows.Forms;
    using ZenleRex.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The list docked at the left of the main window (MainWindow.NH): one node per open return, keyed by
    /// the return's id and holding its document (HW), and under the current return the forms open
    /// in its forms views. Choosing a return raises R (the window switches to it); choosing a form
    /// raises S with the form's name (the window shows it). What the program selects itself raises
    /// nothing.
    /// </summary>
    public class AS : UserControl, MY
    {
        public delegate void TS(object sender, int id, HW document);

        public delegate void WS(object sender, string form);

        public event TS R;

        public event WS S;

        private readonly TreeView tree;
        private TreeNode current;

        private class Entry
        {
            public int Id;
            public HW Document;
        }

        /// <summary> The list starts empty: returns come with L and FH as they are opened. </summary>
        public AS(TaxEngineManager engine)
        {
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.ShowNodeToolTips = true;
            tree.AfterSelect += new TreeViewEventHandler(OnAfterSelect);
            Controls.Add(tree);
        }

        /// <summary> Number of open returns. </summary>
        public int HH
        {
            get { return tree.Nodes.Count; }
        }

        /// <summary> Adds a return and makes it the current one. </summary>
        public void L(string title, int id, HW document)
        {
            Entry entry = new Entry();
            entry.Id = id;
            entry.Document = document;
            TreeNode node = new TreeNode(title);
            node.Tag = entry;
            tree.Nodes.Add(node);
            Show(node);
        }

        /// <summary>
        /// Adds the second return of a couple (the first came with L) and makes it the current one;
        /// the node shows the title, its tip the return's name.
        /// </summary>
        public void FH(string returnName, string title, int id, HW document)
        {
            L(title, id, document);
            current.ToolTipText = returnName;
        }

        /// <summary> The return in the list under this id has this name now (ES swaps two returns' data). </summary>
        public void FH(string returnName, int id)
        {
            TreeNode node = Find(id);
            if (node != null)
            {
                node.Text = returnName;
                node.ToolTipText = returnName;
            }
        }

        /// <summary> True when the return is in the list (it is open). </summary>
        public bool P(int id)
        {
            return Find(id) != null;
        }

        /// <summary> The document of the return, null when it is not in the list. </summary>
        public HW BH(int id)
        {
            TreeNode node = Find(id);
            return node == null ? null : ((Entry)node.Tag).Document;
        }

        /// <summary> Takes the return out of the list. </summary>
        public void UH(int id)
        {
            TreeNode node = Find(id);
            if (node != null)
            {
                if (node == current)
                {
                    current = null;
                }
                node.Remove();
            }
        }

        /// <summary> Switches to the return at this place of the list, as if the user chose it. </summary>
        public void VH(int index)
        {
            if (index < tree.Nodes.Count)
            {
                TreeNode node = tree.Nodes[index];
                Show(node);
                Entry entry = (Entry)node.Tag;
                if (R != null)
                {
                    R(this, entry.Id, entry.Document);
                }
            }
        }

        /// <summary> The return listed under oldId has the id newId now. </summary>
        public void NH(int oldId, int newId)
        {
            TreeNode node = Find(oldId);
            if (node != null)
            {
                ((Entry)node.Tag).Id = newId;
            }
        }

        /// <summary> The current return has the id newId now. </summary>
        public void EH(int newId)
        {
            if (current != null)
            {
                ((Entry)current.Tag).Id = newId;
            }
        }

        /// <summary> The return has a new document. </summary>
        public void SH(int id, HW document)
        {
            TreeNode node = Find(id);
            if (node != null)
            {
                ((Entry)node.Tag).Document = document;
            }
        }

        /// <summary> The return, reloaded with a new document, becomes the current one. </summary>
        public void RH(int id, HW document)
        {
            SH(id, document);
            TreeNode node = Find(id);
            if (node != null)
            {
                Show(node);
            }
        }

        /// <summary> The current return's forms are no longer listed (its data was reset). </summary>
        public void CH()
        {
            if (current != null)
            {
                current.Nodes.Clear();
            }
        }

        /// <summary> Lists under the current return the forms open in its views (provincial may be null). </summary>
        public void ZH(EH federal, IH provincial)
        {
            if (current == null)
            {
                return;
            }
            tree.BeginUpdate();
            current.Nodes.Clear();
            AddForms(federal);
            AddForms(provincial);
            current.Expand();
            tree.EndUpdate();
        }

        private void AddForms(EH view)
        {
            if (view == null)
            {
                return;
            }
            foreach (ZenleRexForm form in view.AllForms)
            {
                if (form != null && form.loaded)
                {
                    TreeNode node = new TreeNode(form.ShortDesc);
                    node.Tag = form.name;
                    node.ToolTipText = form.Desc;
                    current.Nodes.Add(node);
                }
            }
        }

        /// <summary> Selects the current return's form of that name; other names change nothing. </summary>
        public void WH(string form)
        {
            if (current == null)
            {
                return;
            }
            foreach (TreeNode node in current.Nodes)
            {
                if (form.Equals(node.Tag))
                {
                    tree.SelectedNode = node;
                    return;
                }
            }
        }

        private TreeNode Find(int id)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                if (((Entry)node.Tag).Id == id)
                {
                    return node;
                }
            }
            return null;
        }

        private void Show(TreeNode node)
        {
            current = node;
            tree.SelectedNode = node;
        }

        /// <summary> A return chosen by the user is switched to first, then a form chosen under it is shown. </summary>
        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            TreeNode returnNode = e.Node.Parent ?? e.Node;
            if (returnNode != current)
            {
                current = returnNode;
                Entry entry = (Entry)returnNode.Tag;
                if (R != null)
                {
                    R(this, entry.Id, entry.Document);
                }
            }
            if (e.Node.Parent != null && S != null)
            {
                S(this, (string)e.Node.Tag);
            }
        }
    }
}
