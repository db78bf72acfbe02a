/*
 * Feeds an AppKit outline view a two-level tree of Form nodes: three fixed roots (federal,
 * provincial, TSLIP) whose children are added and removed by name. The constructor makes this
 * object the view's data source and a FormsExplorerDelegate its delegate, so AppKit pulls rows
 * through GetChildrenCount, GetChild, ItemExpandable and GetObjectValue. Each method that changes
 * the tree ends with MyReload, which reloads the view and re-expands the three roots. Activating
 * the view raises SelectionChanged with the Form on the selected row.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using Foundation;
using AppKit;
namespace ZenleRexForMac
{
    /// <summary>
    /// Tree node handed to AppKit as an outline item, which is why it derives from NSObject.
    /// Children starts as an empty list, so a leaf has a zero-count list rather than null.
    /// </summary>
    public class Form : NSObject
    {
        private string _formName;
        private string _dispName;
        private FormType _type;
        private List<Form> _children;
        public Form(string name, string dispName, FormType type) : base()
        {
            this.Type = type;
            this.FormName = name;
            this.DisplayName = dispName;
            this.Children = new List<Form>();
        }
        public string FormName { get => _formName; set => _formName = value; }
        public string DisplayName { get => _dispName; set => _dispName = value; }
        public FormType Type { get => _type; set => _type = value; }
        public List<Form> Children { get => _children; set => _children = value; }

    }


    public class FormsExplorer : NSOutlineViewDataSource
    {
        SelectionChangedEventHandler _selChanged;
        NSOutlineView _view;

        List<Form> _forms;

        /// <summary>
        /// The root order sets the indexes the other methods rely on: 0 is federal, 1 provincial, 2
        /// TSLIP.
        /// </summary>
        public FormsExplorer(NSOutlineView treeView)
        {
            Forms = new List<Form>();
            Forms.Add(new Form(".\\Federal", ".\\Federal", FormType.FEDERAL));
            Forms.Add(new Form(".\\Provincial", ".\\Provincial", FormType.PROVINCIAL));
            Forms.Add(new Form(".\\TSLIPs", ".\\TSLIPs", FormType.TSLIP));
            _view = treeView;
            _view.DataSource = this;
            _view.Delegate = new FormsExplorerDelegate(this);
            _view.Activated += _view_Activated;
        }
        public delegate void SelectionChangedEventHandler(object sender, Form frm);
        /// <summary>
        /// The custom accessors combine or remove the handler in a compare-and-swap loop: if
        /// another thread replaced _selChanged between the read and the exchange, CompareExchange
        /// returns that newer value and the loop retries with it.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged
        {
            add
            {
                SelectionChangedEventHandler handler = _selChanged;
                SelectionChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    SelectionChangedEventHandler desired = (SelectionChangedEventHandler)Delegate.Combine(assumed, value);
                    handler = Interlocked.CompareExchange(ref _selChanged, desired, assumed);
                } while (handler != assumed);
            }
            remove
            {
                SelectionChangedEventHandler handler = _selChanged;
                SelectionChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    SelectionChangedEventHandler desired = (SelectionChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = Interlocked.CompareExchange(ref _selChanged, desired, assumed);
                } while (handler != assumed);
            }
        }

        public List<Form> Forms { get => _forms; set => _forms = value; }
        /// <summary>
        /// Empties only the child lists and keeps the three roots, so the top level still has three
        /// rows.
        /// </summary>
        public void Clear()
        {
            Forms[0].Children.Clear();
            Forms[1].Children.Clear();
            Forms[2].Children.Clear();
            MyReload();
        }
        public void AddFedForm(string name, string dispName)
        {
            Form frm = new Form(name, dispName, FormType.FEDERAL);
            Forms[0].Children.Add(frm);
            MyReload();
        }
        /// <summary>
        /// Compares FormName with string.Equals, which is ordinal and case-sensitive, and removes
        /// only the first match. With no match the tree is unchanged, but the view still reloads.
        /// </summary>
        public void RemoveFedForm(string name)
        {
            Form? toRem = null;
            foreach (Form frm in Forms[0].Children)
            {
                if (frm.FormName.Equals(name)) { toRem = frm; break; }
            }
            if (toRem != null) Forms[0].Children.Remove(toRem);
            MyReload();
        }
        public void AddProvForm(string name, string dispName)
        {
            Form frm = new Form(name, dispName, FormType.PROVINCIAL);
            Forms[1].Children.Add(frm);
            MyReload();
        }
        public void RemoveProvForm(string name)
        {
            Form? toRem = null;
            foreach (Form frm in Forms[1].Children)
            {
                if (frm.FormName.Equals(name)) { toRem = frm; break; }
            }
            if (toRem != null) { bool x = Forms[1].Children.Remove(toRem); }
            MyReload();
        }

        public void AddTslip(string name, string dispName)
        {
            Form frm = new Form(name, dispName, FormType.TSLIP);
            Forms[2].Children.Add(frm);
            MyReload();
        }
        /// <summary>
        /// Re-expands every root after the reload so the children of all three groups stay visible.
        /// </summary>
        private void MyReload()
        {
            _view.ReloadData();
            _view.ExpandItem(Forms[0]);
            _view.ExpandItem(Forms[1]);
            _view.ExpandItem(Forms[2]);
        }
        public void Refresh()
        {
            UpdateList();
        }
        private void UpdateList()
        {
            _view.ReloadData();
            MyReload();
        }
        /// <summary>
        /// Row index reported by the view; AppKit gives -1 when no row is selected.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return (int)_view.SelectedRow;
            }
        }
       public  Form SelectedRow
        {
            get
            {
                return (Form)_view.ItemAtRow(SelectedIndex);
            }
        }

        public void Select()
        {
            _view.BecomeFirstResponder();
        }

        /// <summary>
        /// A null item means AppKit is asking about the hidden top level, whose children are the
        /// three roots.
        /// </summary>
        public override nint GetChildrenCount(NSOutlineView outlineView, NSObject item)
        {
            if (item != null)
                return (item as Form).Children.Count;

            return Forms.Count;
        }
        /// <summary>
        /// Only the column whose identifier is "name" shows DisplayName; any other column, or a
        /// null item, shows "Unknown".
        /// </summary>
        public override NSObject GetObjectValue(NSOutlineView outlineView, NSTableColumn forTableColumn, NSObject byItem)
        {

            if (byItem != null)
            {
                Form frm = (Form)byItem;
                if (forTableColumn.Identifier.ToString() == "name")
                {
                    return (NSString)frm.DisplayName;
                }
            }
            return (NSString)"Unknown";
        }
        /// <summary>
        /// childIndex indexes the root list at the top level, otherwise the parent Form's Children.
        /// </summary>
        public override NSObject GetChild(NSOutlineView outlineView, nint childIndex, NSObject ofItem)
        {

            if (ofItem == null)
            {
                return Forms[(int)childIndex];
            }
            else
            {
                return (ofItem as Form).Children[(int)childIndex];
            }
        }
        /// <summary>
        /// Expandability follows the child count, so a root emptied by Clear has no disclosure
        /// triangle.
        /// </summary>
        public override bool ItemExpandable(NSOutlineView outlineView, NSObject item)
        {
            if (item == null)
            {

                return false;
            }
            else
            {
                return (item as Form).Children.Count > 0;
            }
        }
        /// <summary>
        /// Handler for the view's Activated action; it passes the currently selected Form to the
        /// SelectionChanged subscribers, and does nothing if there are none.
        /// </summary>
        private void _view_Activated(object? sender, EventArgs e)
        {
            if (_selChanged != null)
                _selChanged(this, SelectedRow);
        }
    }
}
