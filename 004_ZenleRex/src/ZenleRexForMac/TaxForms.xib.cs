/*
 * Shows a sheet where the user moves optional federal and provincial tax forms between an
 * "available" list and an "added" list, and records each move on the form objects. The constructor
 * stores the two form sets. AwakeFromNib sets the button images and double-click handlers, and
 * WindowDidLoad fills four array controllers using each form's optional and loaded flags.
 * ShowModal attaches the window as a sheet and blocks until OK or Cancel stops the modal loop,
 * then returns whether OK was pressed. The add and remove handlers find the form that matches the
 * selected row's two descriptions, move the row and set that form's changed flag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
using AppKit;
using ZenleRex.TaxEngine.Forms;
using Foundation;

namespace ZenleRexForMac
{
    [Register ("TaxForms")]
    public class TaxForms : NSWindowController
    {
        /// <summary>
        /// Federal form set whose AllForms entries are listed, matched and flagged by this sheet.
        /// </summary>
        private ZenleRexForms _fed;
        /// <summary>
        /// Provincial form set, handled the same way as the federal one apart from the Quebec limit
        /// in WindowDidLoad.
        /// </summary>
        private ZenleRexForms _prov;
        /// <summary>
        /// Set only by the OK action and read by ShowModal after the modal loop ends.
        /// </summary>
        private bool _OKClicked = false;

        /// <summary>
        /// Used by the runtime when the native window controller already exists; it leaves both
        /// form sets unset, so WindowDidLoad needs the other constructor's values.
        /// </summary>
        public TaxForms(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Loads the window from the "TaxForms" nib and keeps both form sets for WindowDidLoad and
        /// the add and remove handlers.
        /// </summary>
        public TaxForms(ZenleRexForms fed, ZenleRexForms prov) : base("TaxForms")
        {
            _fed = fed;
            _prov = prov;
        }

        public override void AwakeFromNib()
        {
            base.AwakeFromNib();
            var thisAssembly = Assembly.GetExecutingAssembly();

            // The resource name is the assembly name followed by the file name, so the images must
            // be embedded under that prefix. One image is shared by both add buttons and another
            // by both remove buttons.
            NSImage img = NSImage.FromStream(thisAssembly.GetManifestResourceStream(MainWindow.assemblyName + ".imgfold_right_32x32.png"));
            // Forces a 32 by 32 point size whatever the pixel size of the embedded file.
            img.Size = new CoreGraphics.CGSize(32f, 32f);
            _fedAddBnt.Image = _provAddBnt.Image = img;

            img = NSImage.FromStream(thisAssembly.GetManifestResourceStream(MainWindow.assemblyName + ".imgfold_left_32x32.png"));
            img.Size = new CoreGraphics.CGSize(32f, 32f);
            _fedRmBnt.Image = _provRmBnt.Image = img;
            // Double-clicking a row in any of the four tables calls the matching add or remove
            // action, so a double-click and a button press move rows the same way.
            _fedAvailForms.DoubleClick += new EventHandler(FedAvailDoubleClick);
            _fedAddedForms.DoubleClick += new EventHandler(FedAddedDoubleClick);
            _provAvailForms.DoubleClick += new EventHandler(ProvAvailDoubleClick);
            _provAddedForms.DoubleClick += new EventHandler(ProvAddedDoubleClick);
        }

        public bool ShowModal(NSWindow NewParent)
        {
            // Reset on every call, so a controller that is shown again does not report an earlier
            // OK.
            _OKClicked = false;
            NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
            // Blocks here until OnOKBnt or OnCancelBnt calls StopModal, so _OKClicked is final
            // when it is read below.
            NSApplication.SharedApplication.RunModalForWindow(this.Window);

            return _OKClicked;
        }

        private TaxEngineManager tman { get { return TaxApplication.CurrentEngineManager; } }

        public override void WindowDidLoad()
        {
            base.WindowDidLoad();

            // Set when the first provincial form's ShortDesc contains any of four substrings. The
            // check runs only when there are at least two provincial forms; a set with one form
            // leaves this false.
            bool Quebec = false;
            if (_prov.AllForms.Length > 1)
            {
                string ShortDesc = _prov.AllForms[0].ShortDesc;
                if (ShortDesc.IndexOf("CA") != -1 || ShortDesc.IndexOf("VF") != -1 || ShortDesc.IndexOf("VR") != -1 || ShortDesc.IndexOf("R1") != -1)
                {
                    Quebec = true;
                }
            }

            // Only non-null optional forms are listed. A loaded form goes to the added list and
            // any other form to the available list, so the sheet opens showing the current
            // selection.
            for (int i = 0; i < _fed.AllForms.Length; i++)
            {
                if (_fed.AllForms[i] != null)
                {
                    if (_fed.AllForms[i].optional)
                    {
                        // The federal "MISC" form is left out of both lists unless the Quebec
                        // check above passed.
                        if (!Quebec && _fed.AllForms[i].ShortDesc.Equals("MISC"))
                        {
                            continue;
                        }
                        if (!_fed.AllForms[i].loaded)
                        {
                            AddOnAvailArray(_fedAvailArrayControler, _fed.AllForms[i].ShortDesc, _fed.AllForms[i].Desc);
                        }
                        else
                        {
                            AddOnAvailArray(_fedAddedArrayControler, _fed.AllForms[i].ShortDesc, _fed.AllForms[i].Desc);
                        }
                    }
                }
            }


            ZenleRexForm[] provForms = _prov.AllForms;
            int provAllFormsCount = provForms.Length;
            // This check reads the engine manager's province symbol, unlike the substring test
            // above. For Quebec only forms below the index QC_MAX_PUB_FORMID are listed. For
            // example, with 40 forms and a cap of 30, indices 0 to 29 are shown.
            if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("QC"))
            {
                provAllFormsCount = Math.Min(provAllFormsCount, ZenleRexQCForms.QC_MAX_PUB_FORMID);
            }

            for (int i = 0; i < provAllFormsCount; i++)
            {
                // Same rule as the federal loop: skip null and non-optional forms, then pick the
                // list from the loaded flag.
                if (provForms[i] != null && provForms[i].optional)
                {
                    if (!provForms[i].loaded)
                    {
                        AddOnAvailArray(_provAvailArrayControler, provForms[i].ShortDesc, provForms[i].Desc);
                    }
                    else
                    {
                        AddOnAvailArray(_provAddedArrayControler, provForms[i].ShortDesc, provForms[i].Desc);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row to the given controller as a dictionary with "ShortDesc" and "Desc"
        /// entries, the two keys the add and remove handlers read back to find the form again.
        /// </summary>
        private void AddOnAvailArray(NSArrayController arrayCtrl, string ShortDesc, string Desc)
        {
            List<NSString> keys = new List<NSString>();
            keys.Add(new NSString(ShortDesc));
            keys.Add(new NSString(Desc));

            List<NSString> values = new List<NSString>();
            values.Add(new NSString("ShortDesc"));
            values.Add(new NSString("Desc"));

            // FromObjectsAndKeys takes the objects first and the keys second. Here the first list
            // holds the form's text and the second the key names, so the result maps "ShortDesc"
            // to ShortDesc and "Desc" to Desc.
            NSMutableDictionary dict = NSMutableDictionary.FromObjectsAndKeys(keys.ToArray(), values.ToArray());
            arrayCtrl.AddObject(dict);
        }

        #region "Outlets"

        [Outlet]
        private NSButton _fedAddBnt { get; set; }

        [Outlet]
        private NSArrayController _fedAddedArrayControler { get; set; }

        [Outlet]
        private NSTableView _fedAddedForms { get; set; }

        [Outlet]
        private NSArrayController _fedAvailArrayControler { get; set; }

        [Outlet]
        private NSTableView _fedAvailForms { get; set; }

        [Outlet]
        private NSButton _fedRmBnt { get; set; }

        [Outlet]
        private NSButton _provAddBnt { get; set; }

        [Outlet]
        private NSArrayController _provAddedArrayControler { get; set; }

        [Outlet]
        private NSTableView _provAddedForms { get; set; }

        [Outlet]
        private NSArrayController _provAvailArrayControler { get; set; }

        [Outlet]
        private NSTableView _provAvailForms { get; set; }

        [Outlet]
        private NSButton _provRmBnt { get; set; }

        #endregion

        #region "IBActions"

        /// <summary>
        /// Called when [cancel B nt].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("CancelBnt:")]
        void OnCancelBnt(NSObject sender)
        {
            // Ends the RunModalForWindow loop in ShowModal, which then returns false. Changed
            // flags already set by the add and remove actions are left as they are.
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut(sender);
        }

        /// <summary>
        /// Called when [button fed add].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("FedAdd:")]
        private void OnButtonFedAdd(NSObject sender)
        {
            // Returns when nothing is selected or the selection is past the end of the arranged
            // rows. With several rows selected, only the row at SelectionIndex is moved.
            if (_fedAvailArrayControler.SelectionIndexes.Count == 0 || _fedAvailArrayControler.SelectionIndex >= _fedAvailArrayControler.ArrangedObjects().Length)
            {
                return;
            }
            try
            {
                NSDictionary sel = _fedAvailArrayControler.ArrangedObjects()[_fedAvailArrayControler.SelectionIndex] as
                    NSDictionary;
                // The row holds NSString values, so ToString yields the text. If the row is not a
                // dictionary, the exception is caught below and neither list changes.
                string Selection = (string)(NSString)sel["ShortDesc"].ToString();
                string SelectionDesc = (string)(NSString)sel["Desc"].ToString();

                for (int i = 0; i < this._fed.AllForms.Length; i++)
                {
                    if (this._fed.AllForms[i] != null)
                    {
                        if (this._fed.AllForms[i].optional)
                        {
                            // A form matches only when both its ShortDesc and its Desc equal the
                            // row's values. The loop stops at the first match, so two optional
                            // forms with identical descriptions cannot both be moved by one click.
                            if (Selection.Equals(this._fed.AllForms[i].ShortDesc))
                            {
                                if (SelectionDesc.Equals(this._fed.AllForms[i].Desc))
                                {
                                    // The row is added to the target list before it is removed
                                    // from the source, so SelectionIndex still refers to the
                                    // source row when RemoveAt runs.
                                    AddOnAvailArray(_fedAddedArrayControler, Selection, SelectionDesc);
                                    _fedAvailArrayControler.RemoveAt(_fedAvailArrayControler.SelectionIndex);
                                    // changed marks a difference from the state the sheet opened
                                    // with. Adding a form that was already loaded clears it, and
                                    // adding one that was not loaded sets it.
                                    if (this._fed.AllForms[i].loaded)
                                        this._fed.AllForms[i].changed = false;
                                    else
                                        this._fed.AllForms[i].changed = true;
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// Called when [button fed remove].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("FedRemove:")]
        private void OnButtonFedRemove(NSObject sender)
        {
            // Same guard as the add handler, but on the added list's selection.
            if (_fedAddedArrayControler.SelectionIndexes.Count == 0
                || _fedAddedArrayControler.SelectionIndex >= _fedAddedArrayControler.ArrangedObjects().Length)
            {
                return;
            }
            try
            {
                NSDictionary sel =
                    _fedAddedArrayControler.ArrangedObjects()[_fedAddedArrayControler.SelectionIndex] as NSDictionary;
                string Selection = (string)(NSString)sel["ShortDesc"].ToString();
                string SelectionDesc = (string)(NSString)sel["Desc"].ToString();

                for (int i = 0; i < this._fed.AllForms.Length; i++)
                {
                    if (this._fed.AllForms[i] != null)
                    {
                        if (this._fed.AllForms[i].optional)
                        {
                            if (Selection.Equals(this._fed.AllForms[i].ShortDesc))
                            {
                                if (SelectionDesc.Equals(this._fed.AllForms[i].Desc))
                                {
                                    // Moves the row back to the available list and then removes it
                                    // from the added list at the same selection index.
                                    AddOnAvailArray(_fedAvailArrayControler, Selection, SelectionDesc);
                                    _fedAddedArrayControler.RemoveAt(_fedAddedArrayControler.SelectionIndex);
                                    // This is the add handler's rule reversed. Removing a loaded
                                    // form sets changed, and removing one that was not loaded
                                    // clears it. For example, removing a loaded form and then
                                    // adding it back leaves changed false.
                                    if (!this._fed.AllForms[i].loaded)
                                        this._fed.AllForms[i].changed = false;
                                    else
                                        this._fed.AllForms[i].changed = true;
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e1)
            {
            }

        }

        /// <summary>
        /// Called when [button OK].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("OKBnt:")]
        void OnOKBnt(NSObject sender)
        {
            // Recorded before the modal loop stops, so ShowModal returns true.
            _OKClicked = true;
            NSApplication.SharedApplication.StopModal();
            // EndSheet detaches the sheet from its parent and OrderOut hides it. Together with
            // StopModal these steps are the same as in OnCancelBnt.
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut(sender);
        }

        /// <summary>
        /// Called when [button prov add].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("ProvAdd:")]
        private void OnButtonProvAdd(NSObject sender)
        {
            // The provincial add path works like the federal one. It searches every entry of
            // AllForms, with no Quebec limit, because the row's two descriptions identify the
            // form.
            if (_provAvailArrayControler.SelectionIndexes.Count == 0
                || _provAvailArrayControler.SelectionIndex >= _provAvailArrayControler.ArrangedObjects().Length)
            {
                return;
            }
            try
            {
                NSDictionary sel = _provAvailArrayControler.ArrangedObjects()[_provAvailArrayControler.SelectionIndex] as
                    NSDictionary;
                string Selection = (string)(NSString)sel["ShortDesc"].ToString();
                string SelectionDesc = (string)(NSString)sel["Desc"].ToString();

                for (int i = 0; i < this._prov.AllForms.Length; i++)
                {
                    if (this._prov.AllForms[i] != null)
                    {
                        if (this._prov.AllForms[i].optional)
                        {
                            if (Selection.Equals(this._prov.AllForms[i].ShortDesc))
                            {
                                if (SelectionDesc.Equals(this._prov.AllForms[i].Desc))
                                {
                                    AddOnAvailArray(_provAddedArrayControler, Selection, SelectionDesc);
                                    _provAvailArrayControler.RemoveAt(_provAvailArrayControler.SelectionIndex);
                                    // Same changed-flag rule as the federal add: a loaded form
                                    // ends up false and an unloaded one true.
                                    if (this._prov.AllForms[i].loaded)
                                        this._prov.AllForms[i].changed = false;
                                    else
                                        this._prov.AllForms[i].changed = true;
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// Called when [button prov remove].
        /// </summary>
        /// <param name="sender">The sender.</param>
        [Action("ProvRemove:")]
        private void OnButtonProvRemove(NSObject sender)
        {
            // Returns unless the added provincial list has a selected row that lies within its
            // arranged objects.
            if (_provAddedArrayControler.SelectionIndexes.Count == 0
                || _provAddedArrayControler.SelectionIndex >= _provAddedArrayControler.ArrangedObjects().Length)
            {
                return;
            }
            try
            {
                NSDictionary sel =
                    _provAddedArrayControler.ArrangedObjects()[_provAddedArrayControler.SelectionIndex] as NSDictionary;
                string Selection = (string)(NSString)sel["ShortDesc"].ToString();
                string SelectionDesc = (string)(NSString)sel["Desc"].ToString();

                for (int i = 0; i < this._prov.AllForms.Length; i++)
                {
                    if (this._prov.AllForms[i] != null)
                    {
                        if (this._prov.AllForms[i].optional)
                        {
                            // The second test is nested under this if without braces, so a row
                            // matches only when both descriptions are equal, as in the other
                            // handlers.
                            if (Selection.Equals(this._prov.AllForms[i].ShortDesc))
                                if (SelectionDesc.Equals(this._prov.AllForms[i].Desc))
                                {
                                    AddOnAvailArray(_provAvailArrayControler, Selection, SelectionDesc);
                                    _provAddedArrayControler.RemoveAt(_provAddedArrayControler.SelectionIndex);
                                    // Removing a loaded provincial form sets changed; removing one
                                    // that was not loaded clears it.
                                    if (!this._prov.AllForms[i].loaded)
                                        this._prov.AllForms[i].changed = false;
                                    else
                                        this._prov.AllForms[i].changed = true;
                                    break;
                                }
                        }
                    }
                }
            }

            catch (Exception e1)
            {
            }

        }
        #endregion

        /// <summary>
        /// Releases all twelve outlet objects and sets each to null. The null checks let the method
        /// run more than once without disposing an object twice.
        /// </summary>
        private void DisposeOutlets()
        {
            if (_fedAvailForms != null)
            {
                _fedAvailForms.Dispose();
                _fedAvailForms = null;
            }

            if (_provAvailForms != null)
            {
                _provAvailForms.Dispose();
                _provAvailForms = null;
            }

            if (_provAddedForms != null)
            {
                _provAddedForms.Dispose();
                _provAddedForms = null;
            }

            if (_fedAddedForms != null)
            {
                _fedAddedForms.Dispose();
                _fedAddedForms = null;
            }

            if (_fedAvailArrayControler != null)
            {
                _fedAvailArrayControler.Dispose();
                _fedAvailArrayControler = null;
            }

            if (_fedAddedArrayControler != null)
            {
                _fedAddedArrayControler.Dispose();
                _fedAddedArrayControler = null;
            }

            if (_provAvailArrayControler != null)
            {
                _provAvailArrayControler.Dispose();
                _provAvailArrayControler = null;
            }

            if (_provAddedArrayControler != null)
            {
                _provAddedArrayControler.Dispose();
                _provAddedArrayControler = null;
            }

            if (_fedAddBnt != null)
            {
                _fedAddBnt.Dispose();
                _fedAddBnt = null;
            }

            if (_fedRmBnt != null)
            {
                _fedRmBnt.Dispose();
                _fedRmBnt = null;
            }

            if (_provAddBnt != null)
            {
                _provAddBnt.Dispose();
                _provAddBnt = null;
            }
            
            if (_provRmBnt != null)
            {
                _provRmBnt.Dispose();
                _provRmBnt = null;
            }
        }
        
        #region Events

        /// <summary>
        /// The null sender is never read by the action methods, so the double-click runs the same
        /// path as the add button.
        /// </summary>
        void FedAvailDoubleClick(object sender, EventArgs e)
        {
            OnButtonFedAdd(null);
        }

        /// <summary>
        /// Moves the selected federal row from the added list back to the available list.
        /// </summary>
        void FedAddedDoubleClick(object sender, EventArgs e)
        {
            OnButtonFedRemove(null);
        }

        /// <summary>
        /// Moves the selected provincial row to the added list.
        /// </summary>
        void ProvAvailDoubleClick(object sender, EventArgs e)
        {
            OnButtonProvAdd(null);
        }

        /// <summary>
        /// Moves the selected provincial row back to the available list.
        /// </summary>
        void ProvAddedDoubleClick(object sender, EventArgs e)
        {
            OnButtonProvRemove(null);
        }
        #endregion
    }
}
