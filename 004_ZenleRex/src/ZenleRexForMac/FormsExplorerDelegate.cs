/*
 * Supplies the row icons for the forms outline view. The first construction loads a static set of
 * images from the assembly's embedded resources, and every later instance shares them. When the
 * view draws a cell, WillDisplayCell picks an icon from the row's Form type and from whether it
 * has children. Provincial groups with children take the image for the province symbol reported by
 * the tax engine's current manager. The notification overrides are empty, so expanding, collapsing
 * and selecting rows trigger nothing here.
 */
using System;
using ZenleRex.TaxEngine;
using Foundation;
using AppKit;
using CoreGraphics;

namespace ZenleRexForMac
{
    public class FormsExplorerDelegate : NSOutlineViewDelegate
    {

        /// <summary>
        /// Static, so the images are loaded once per process and shared by all delegate instances.
        /// </summary>
        static NSImage _fedFolder;
        static NSImage _tslipFolder;
        static NSImage _genDoc;
        static NSImage _tslipDoc;
        //prov
        static NSImage _provAB;
        static NSImage _provBC;
        static NSImage _provMB;
        static NSImage _provNB;
        static NSImage _provNL;
        static NSImage _provNS;
        static NSImage _provNT;
        static NSImage _provNU;
        static NSImage _provON;
        static NSImage _provPE;
        static NSImage _provQC;
        static NSImage _provSK;
        static NSImage _provYT;

        /// <summary>
        /// Set after the last image has loaded; later constructions then skip the resource loading.
        /// </summary>
        static bool _init;
        FormsExplorer _main;
        public FormsExplorerDelegate(FormsExplorer main)
        {

            _main = main;

            _InitImages();
        }

        /// <summary>
        /// Each resource name is the assembly name, then ".Media.", then the file name. For an
        /// assembly named ZenleRexForMac, for example, the federal folder is
        /// "ZenleRexForMac.Media.FolderBlue.png". The folder and document icons get fixed sizes
        /// (28x16, 24x24, 16x16), while the province images keep the size stored in their files.
        /// </summary>
        private static void _InitImages()
        {
            if (_init == false)
            {
                string name = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                string fName = name + ".Media.FolderBlue.png";
                _fedFolder = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                _fedFolder.Size = new CoreGraphics.CGSize(28, 16);

                fName = name + ".Media.FolderTSLIPs.png";
                _tslipFolder = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                _tslipFolder.Size = new CGSize(24, 24);

                fName = name + ".Media.genDoc.png";
                _genDoc = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                _genDoc.Size = new CGSize(16, 16);

                fName = name + ".Media.tslipDoc.png";
                _tslipDoc = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                _tslipDoc.Size = new CGSize(16, 16);

                fName = name + ".Media.provAB.png";
                _provAB = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provBC.png";
                _provBC = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provMB.png";
                _provMB = NSImage.FromStream(assembly.GetManifestResourceStream(fName));

                fName = name + ".Media.provNB.png";
                _provNB = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provNL.png";
                _provNL = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provNS.png";
                _provNS = NSImage.FromStream(assembly.GetManifestResourceStream(fName));

                fName = name + ".Media.provNT.png";
                _provNT = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provNU.png";
                _provNU = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provON.png";
                _provON = NSImage.FromStream(assembly.GetManifestResourceStream(fName));

                fName = name + ".Media.provPE.png";
                _provPE = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provQC.png";
                _provQC = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provSK.png";
                _provSK = NSImage.FromStream(assembly.GetManifestResourceStream(fName));
                fName = name + ".Media.provYT.png";
                _provYT = NSImage.FromStream(assembly.GetManifestResourceStream(fName));

                _init = true;
            }
        }
        /// <summary>
        /// Empty overrides; selection reaches callers through FormsExplorer's Activated handler
        /// instead.
        /// </summary>
        public override void SelectionDidChange(NSNotification notification)
        {
        }
        public override void ItemWillExpand(NSNotification notification)
        {
        }
        public override void ItemDidExpand(NSNotification notification)
        {
        }
        public override void ItemWillCollapse(NSNotification notification)
        {
        }
        public override void ItemDidCollapse(NSNotification notification)
        {
        }
        /// <summary>
        /// Cells that are not ImageAndTextCell, and items that are not Form, are left untouched.
        /// The icon depends on the child count, not the depth: a node with no children gets a
        /// document icon. So after Clear, the Federal root draws with _genDoc and the TSLIPs root
        /// with _tslipDoc.
        /// </summary>
        public override void WillDisplayCell(NSOutlineView outlineView, NSObject cell, NSTableColumn tableColumn, NSObject item)
        {
            ImageAndTextCell? ic = cell as ImageAndTextCell;

            if (ic == null) { return; }
            Form? frm = item as Form;
            if (frm == null) { return; }
            if (frm.Type == FormType.FEDERAL)
            {
                if (frm.Children == null || frm.Children.Count == 0)
                {
                    ic.Image = _genDoc;
                    return;
                }
                ic.Image = _fedFolder;
            }
            else if (frm.Type == FormType.PROVINCIAL)
            {
                if (frm.Children == null || frm.Children.Count == 0)
                {
                    ic.Image = _genDoc;
                    return;
                }
                // The symbol comes from global engine state, not from the Form, so every
                // provincial group with children shows the same province image. A symbol outside
                // these thirteen cases leaves the cell's image as it was.
                switch (TaxApplication.CurrentEngineManager.ProvSymbol)
                {
                    case "AB":
                        {
                            ic.Image = _provAB;
                            break;
                        }
                    case "BC":
                        {
                            ic.Image = _provBC;
                            break;
                        }
                    case "MB":
                        {
                            ic.Image = _provMB;
                            break;
                        }
                    case "NB":
                        {
                            ic.Image = _provNB;
                            break;
                        }
                    case "NL":
                        {
                            ic.Image = _provNL;
                            break;
                        }
                    case "NS":
                        {
                            ic.Image = _provNS;
                            break;
                        }
                    case "NT":
                        {
                            ic.Image = _provNT;
                            break;
                        }
                    case "NU":
                        {
                            ic.Image = _provNU;
                            break;
                        }
                    case "ON":
                        {
                            ic.Image = _provON;
                            break;
                        }
                    case "PE":
                        {
                            ic.Image = _provPE;
                            break;
                        }
                    case "QC":
                        {
                            ic.Image = _provQC;
                            break;
                        }
                    case "SK":
                        {
                            ic.Image = _provSK;
                            break;
                        }
                    case "YT":
                        {
                            ic.Image = _provYT;
                            break;
                        }
                }
            }
            else if (frm.Type == FormType.TSLIP)
            {
                // TSLIP leaves get their own document icon instead of the generic one used by
                // federal and provincial leaves.
                if (frm.Children == null || frm.Children.Count == 0)
                {
                    ic.Image = _tslipDoc;
                    return;
                }

                ic.Image = _tslipFolder;
            }
        }
    }
}
