/*
 * Shows a dialog whose tree of slip codes, split into a "Tax Slips" group and a "Summary" group,
 * decides which slip definition the TaxSlipSetControl on the right displays. Picking a node sends
 * its Name to updSlipSet, which maps it through a switch to a TSlipDefinitions entry and records
 * it in the static mstrSlipSelected. Because that field is static, the last loaded code carries
 * over to later instances of the dialog. The Load handler reads it, blanks it and reselects the
 * matching node so that the selection event reloads that definition. Load also cuts the Summary
 * group down for users other than "support" and switches captions to French when the form language
 * is French.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex;
using ZenleRex.TaxEngine;
using A;

namespace ZenleRex
{
    public class JY : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView TreeView1;
        private TaxSlipSetControl taxSlipSet;
        private YNY btnClose;

        public JY()
        {
            InitializeComponent();

            this.ShowInTaskbar = false;

            // Expanding both groups makes every slip node visible when the dialog opens.
            TreeView1.ExpandAll();

            // Runs after InitializeComponent, so btnClose already exists when it is passed in.
            AE.R(btnClose);
        }

        /// <summary>
        /// Static, so it is shared by every instance of the dialog in the process; it starts as
        /// "T4" before any slip has been loaded.
        /// </summary>
        static string mstrSlipSelected = "T4";

        private void SlipTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reselecting the code that is already loaded skips the reload. Load blanks the field
            // so that this check cannot block its own reselect.
            if (TreeView1.SelectedNode.Name.Equals(mstrSlipSelected))
            {
                return;
            }

            updSlipSet(TreeView1.SelectedNode.Name);
        }

        /// <summary>
        /// The slip code must match a node Name set in InitializeComponent. Each case hands the
        /// matching definition to the control on the right.
        /// </summary>
        private void updSlipSet(string strSlipCode)
        {
            try
            {
                switch (strSlipCode)
                {
                    case "T4":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4Def);
                        break;
                    case "T4A":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4ADef);
                        break;
                    case "T4E":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4EDef);
                        break;
                    case "T4RSP":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4RSPDef);
                        break;
                    case "T4RIF":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4RIFDef);
                        break;
                    case "T4PS":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4PSDef);
                        break;
                    case "T4AOAS":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4AOASDef);
                        break;
                    case "T4AP":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T4APDef);
                        break;
                    case "T3":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T3Def);
                        break;
                    case "T5":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T5Def);
                        break;
                    case "T5008":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T5008Def);
                        break;
                    case "T5013":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.T5013Def);
                        break;
                    case "RL-1":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL1Def);
                        break;
                    case "RL-2":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL2Def);
                        break;
                    case "RL-3":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL3Def);
                        break;
                    case "RL-4":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL4Def);
                        break;
                    case "RL-5":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL5Def);
                        break;
                    case "RL-6":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL6Def);
                        break;
                    case "RL-7":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL7Def);
                        break;
                    case "RL-8":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL8Def);
                        break;
                    case "RL-10":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL10Def);
                        break;
                    case "RL-16":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL16Def);
                        break;
                    case "RL-18":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL18Def);
                        break;
                    case "RL-19":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL19Def);
                        break;
                    case "RL-20":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL20Def);
                        break;
                    case "RL-22":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL22Def);
                        break;
                    case "RL-25":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL25Def);
                        break;
                    case "RL-26":
                        taxSlipSet.LoadSlipDefinition(TSlipDefinitions.RL26Def);
                        break;
                }

                // Reached only when LoadSlipDefinition did not throw. A name with no case, such as
                // a group node's "TaxSlipNode", loads nothing but still becomes the remembered
                // code.
                mstrSlipSelected = strSlipCode;
            }
            catch (Exception err)
            {
                // mstrSlipSelected is left unchanged on failure, so picking the same node again
                // retries the load.
                MessageBoxIcon msgIcon = MessageBoxIcon.Hand;
                DialogResult userResponse = MessageBox.Show(((TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? "Exception updSlipSet: " : "Exception updSlipSet: ") + err.Message, "Studio Software", MessageBoxButtons.OK, msgIcon);
            }
        }

        private void OptdialogLoad(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive. For any other user, the Summary group is
            // cleared and then given a single RL-1 node, so it ends with exactly one child.
            if (!AppGlobals.Session.UserCode.Equals("support"))
            {
                TreeNode summary = new System.Windows.Forms.TreeNode("RL-1");
                summary.Name = "RL-1";
                summary.Text = "RL-1";
                TreeNode taxslips = TreeView1.Nodes["SummaryNode"];
                taxslips.Nodes.Clear();
                int index = taxslips.Nodes.Add(summary);
            }

            //for display of yearStr
            string preStr = mstrSlipSelected;
            // With the field empty, no node Name can equal it. For example, if preStr is "T5",
            // setting SelectedNode raises AfterSelect, which calls updSlipSet("T5") and stores
            // "T5" again.
            mstrSlipSelected = "";

            // RL codes are children of SummaryNode and all other codes are children of
            // TaxSlipNode. Each is found by the Name key assigned in InitializeComponent.
            if (preStr.StartsWith("RL"))
            {
                TreeView1.SelectedNode = TreeView1.Nodes["SummaryNode"].Nodes[preStr];
            }
            else
            {
                TreeView1.SelectedNode = TreeView1.Nodes["TaxSlipNode"].Nodes[preStr];
            }

            // The French captions are applied after the reselect above, so the selection and load
            // happen whatever the language.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                btnClose.Text = "Fermer";
                this.Text = "Définitions des feuillets fiscaux";
                TreeView1.Nodes["TaxSlipNode"].Text = "Sommaire";
            }
        }

        private void closeOpt(object sender, EventArgs e)
        {
            // Ending the dialog keeps the instance alive. Load runs only before the form is first
            // shown, so its setup is not repeated when the dialog is shown again.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two node groups. Each node's Name, not its Text, is the key that updSlipSet
        /// switches on and that the Load handler looks up. The group Names "TaxSlipNode" and
        /// "SummaryNode" are the keys Load uses to reach them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("T4");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("T4A");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("T4E");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("T4RSP");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("T4RIF");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("T4PS");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("T4AOAS");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("T4AP");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("T3");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("T5");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("T5008");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("T5013");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Tax Slips", new System.Windows.Forms.TreeNode[] {
                treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6,
                treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("RL-1");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("RL-2");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("RL-3");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("RL-4");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("RL-5");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("RL-6");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("RL-7");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("RL-8");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("RL-10");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("RL-16");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("RL-18");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("RL-19");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("RL-20");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("RL-22");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("RL-25");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("RL-26");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("SummaryNode", new System.Windows.Forms.TreeNode[] {
                treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19,
                treeNode20, treeNode21, treeNode22, treeNode23, treeNode24, treeNode25,
                treeNode26, treeNode27, treeNode28, treeNode29});
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.taxSlipSet = new TaxSlipSetControl();
            this.btnClose = new YNY();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.TreeView1);
            this.splitContainer1.Panel2.Controls.Add(this.btnClose);
            this.splitContainer1.Panel2.Controls.Add(this.taxSlipSet);
            this.splitContainer1.Size = new System.Drawing.Size(800, 452);
            this.splitContainer1.SplitterDistance = 131;
            this.splitContainer1.TabIndex = 0;
            // 
            // TreeView1
            // 
            this.TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView1.Location = new System.Drawing.Point(0, 0);
            this.TreeView1.Name = "TreeView1";
            treeNode1.Name = "T4";
            treeNode1.Text = "T4";
            treeNode2.Name = "T4A";
            treeNode2.Text = "T4A";
            treeNode3.Name = "T4E";
            treeNode3.Text = "T4E";
            treeNode4.Name = "T4RSP";
            treeNode4.Text = "T4RSP";
            treeNode5.Name = "T4RIF";
            treeNode5.Text = "T4RIF";
            treeNode6.Name = "T4PS";
            treeNode6.Text = "T4PS";
            treeNode7.Name = "T4AOAS";
            treeNode7.Text = "T4AOAS";
            treeNode8.Name = "T4AP";
            treeNode8.Text = "T4AP";
            treeNode9.Name = "T3";
            treeNode9.Text = "T3";
            treeNode10.Name = "T5";
            treeNode10.Text = "T5";
            treeNode11.Name = "T5008";
            treeNode11.Text = "T5008";
            treeNode12.Name = "T5013";
            treeNode12.Text = "T5013";
            treeNode13.Name = "TaxSlipNode";
            treeNode13.Text = "Tax Slips";
            treeNode14.Name = "RL-1";
            treeNode14.Text = "RL-1";
            treeNode15.Name = "RL-2";
            treeNode15.Text = "RL-2";
            treeNode16.Name = "RL-3";
            treeNode16.Text = "RL-3";
            treeNode17.Name = "RL-4";
            treeNode17.Text = "RL-4";
            treeNode18.Name = "RL-5";
            treeNode18.Text = "RL-5";
            treeNode19.Name = "RL-6";
            treeNode19.Text = "RL-6";
            treeNode20.Name = "RL-7";
            treeNode20.Text = "RL-7";
            treeNode21.Name = "RL-8";
            treeNode21.Text = "RL-8";
            treeNode22.Name = "RL-10";
            treeNode22.Text = "RL-10";
            treeNode23.Name = "RL-16";
            treeNode23.Text = "RL-16";
            treeNode24.Name = "RL-18";
            treeNode24.Text = "RL-18";
            treeNode25.Name = "RL-19";
            treeNode25.Text = "RL-19";
            treeNode26.Name = "RL-20";
            treeNode26.Text = "RL-20";
            treeNode27.Name = "RL-22";
            treeNode27.Text = "RL-22";
            treeNode28.Name = "RL-25";
            treeNode28.Text = "RL-25";
            treeNode29.Name = "RL-26";
            treeNode29.Text = "RL-26";
            treeNode30.Name = "SummaryNode";
            treeNode30.Text = "Summary";
            this.TreeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode13, treeNode30});
            this.TreeView1.Size = new System.Drawing.Size(131, 452);
            this.TreeView1.TabIndex = 0;
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.SlipTree_AfterSelect);
            // 
            // taxSlipSet
            // 
            this.taxSlipSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taxSlipSet.Location = new System.Drawing.Point(0, 0);
            this.taxSlipSet.Name = "taxSlipSet";
            this.taxSlipSet.Size = new System.Drawing.Size(665, 408);
            this.taxSlipSet.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(534, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.closeOpt);
            // 
            // JY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 452);
            this.Controls.Add(this.splitContainer1);
            this.Name = "JY";
            this.Text = "Tax Slip Definitions";
            this.Load += new System.EventHandler(this.OptdialogLoad);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
