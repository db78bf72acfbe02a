/*
 * Shutdown, help, zoom and filing handlers of the main form, together with its designer layout and
 * the program entry point. Closing goes through AS, which may prompt for missing entries, loops on
 * IR while NH still reports pending work, flushes CH when P is set, and then stores the splitter
 * position and window size; MS exits only if AS returns true. Zoom handling keeps the current
 * level in OD and the checked menu item in TH, and persists OD under a stored key. The filing
 * handlers ZN and TN read figures and errors from TD and its processor, then pass the resulting
 * string lists to AD, with a flag that says which kind of list it is. Main installs a copied
 * culture with a custom number format before it creates and runs the window.
 */
#region Using directives

using System.Collections.Specialized;
using System.Globalization;
using System.Threading;
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;


using ZenleRex.TaxEngine;
using Crownwood.Magic.Controls;

using System.Drawing.Drawing2D;

#endregion

namespace A
{
    public partial class MainWindow : System.Windows.Forms.Form, PY, UY
    {
		/// <summary>
		/// Returns false to cancel closing and true once the layout has been saved. A failing entry
		/// check never blocks the exit, but a false result from IR or a cancelled PJ dialog does.
		/// </summary>
		private bool AS()
		{
			// Any exception raised by the stored-setting and entry check is swallowed, so closing
			// carries on with the IR loop below.
			try
			{
				// A null result counts the same as a value that differs from the expected one;
				// both make the entry check below run.
				string storedSetting = ApplicationStorage.HH(IT.D(184501));
				string primaryEntry = TD.GetString(IT.D(72) , IT.D(33838));
				bool hasSecondEntry = false;
				string secondEntry = "";
				// The second entry is required only when ProvSymbol matches this code. Otherwise
				// hasSecondEntry stays false and the length of secondEntry is never tested.
				if(TD.ProvSymbol.Equals(IT.D(2520)))
				{
					hasSecondEntry = true;
					secondEntry = TD.GetString(IT.D(33880) , IT.D(184538));
				}
				// KD forces the check even when the stored setting already holds the expected
				// value.
				if(storedSetting==null || !storedSetting.Equals(IT.D(28368)) || KD)
				{
					if(NH!=null && NH.HH!=0)
					{
						// Four characters is the minimum length. For example, a primary entry of
						// "abc" (length 3) opens the dialog, while "abcd" lets the close continue
						// without it.
						if(primaryEntry.Length < 4 || (hasSecondEntry && secondEntry.Length < 4))
						{
							PJ entryDialog = new PJ();
							// Choosing Cancel aborts the shutdown: AS returns false, so MS returns
							// before Application.Exit.
							if(entryDialog.ShowDialog(this)==DialogResult.Cancel)
							{
								entryDialog.Dispose();
								return false;
							}
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			// IR runs again for as long as NH is non-null and its HH is non-zero. The loop ends
			// when that stops being true, or when IR returns false, which cancels the close.
			while(NH!=null && NH.HH!=0)
			{
				if(!this.IR())
					return false;
			}
			// P is cleared after CH has been written through VV, so a later call to AS does not
			// write it a second time.
			if(this.P)
			{
				ApplicationStorage.VV(CH);
				this.P = false;
			}
			// Values are stored as strings under three keys. SplitterDistance is the height of the
			// top pane, because MV is split horizontally.
			ApplicationStorage.VH(IT.D(166047) , System.Convert.ToString(MV.SplitterDistance));
			ApplicationStorage.VH(IT.D(166017) , System.Convert.ToString(Size.Width));
			ApplicationStorage.VH(IT.D(166032) , System.Convert.ToString(Size.Height));
			return true;
		}

        /// <summary>
        /// Exit menu handler. The application ends only when AS allows it.
        /// </summary>
        protected void MS(object sender, System.EventArgs e)
        {
			
			if(!this.AS())
				return ;
			

            System.Windows.Forms.Application.Exit();
        }

		/// <summary>
		/// Any language other than English opens the second help file.
		/// </summary>
		protected void PS(object sender, System.EventArgs e)
		{
			if(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH)
				Help.ShowHelp(this, IT.D(22646));
            else
                Help.ShowHelp(this, IT.D(22731));
		}

		/// <summary>
		/// Any exception from the dialog or the refresh that follows is swallowed, so a failure
		/// leaves the window as it was.
		/// </summary>
		protected void IS(object sender, System.EventArgs e)
		{
            try
            {
                // E receives FH before it is shown. After the modal dialog closes, RH is read back
                // from storage for the same FH, so changes made in the dialog are picked up by YC
                // and UJ.
                E dialog = new E();
                dialog.ZH = this.FH;
                dialog.ShowDialog(this);
                dialog.Dispose();
                this.RH = ApplicationStorage.DH(this.FH,false);
                this.YC();
                this.UJ(T[10] , null);
            }
            catch (System.Exception)
            {
            }
		}

		/// <summary>
		/// Forwards the same sender and arguments to DE.
		/// </summary>
		protected void LS(object sender, System.EventArgs e)
		{
			DE(sender,e);
		}


		/// <summary>
		/// Shown modeless with Show, so the main window stays usable while FJ is open.
		/// </summary>
		protected void FN(object sender, System.EventArgs e)
		{
			ZenleRex.FJ form = new ZenleRex.FJ();
			form.Show();
		}

		/// <summary>
		/// Builds the help file path from the install directory plus a language-specific relative
		/// path, then opens it at a fixed topic ID. VN and QN follow the same steps and differ only
		/// in the topic.
		/// </summary>
		protected void HN(object sender, System.EventArgs e)
		{

			string path = ApplicationStorage.InstallDir;
			if(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH)
				path+=IT.D(73242);   
			else
				path+=IT.D(73291);   
			// Backslashes in the relative path are turned into the platform separator, so the same
			// stored path also works where the separator is '/'.
			path = path.Replace('\\',System.IO.Path.DirectorySeparatorChar);
			// The prefix is placed before the full path, and HelpNavigator.TopicId opens the help
			// at the topic given as the last argument.
			Help.ShowHelp(this, (IT.D(73340)+path),HelpNavigator.TopicId,IT.D(73351));
			
		}

		/// <summary>
		/// Same path building as HN, opening a different topic ID.
		/// </summary>
		private void VN(object sender, System.EventArgs e)
		{
			string path = ApplicationStorage.InstallDir;
			if(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH)
				path+=IT.D(73242);   
			else
				path+=IT.D(73291);   
			path = path.Replace('\\',System.IO.Path.DirectorySeparatorChar);
			Help.ShowHelp(this, (IT.D(73340)+path),HelpNavigator.TopicId, IT.D(184557));
		}

		/// <summary>
		/// Same path building as HN and VN, opening a third topic ID.
		/// </summary>
		private void QN(object sender, System.EventArgs e)
		{
			string path = ApplicationStorage.InstallDir;
			if(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH)
				path+=IT.D(73242);   
			else
				path+=IT.D(73291);   
			path = path.Replace('\\',System.IO.Path.DirectorySeparatorChar);
			Help.ShowHelp(this, (IT.D(73340)+path),HelpNavigator.TopicId,IT.D(184566));
		}

		/// <summary>
		/// zoom change
		/// set OD (100 = normal)
		/// </summary>
		protected void XN(object sender, System.EventArgs e)
		{
			// When the sender is not a ToolStripMenuItem, OD keeps its value but is still saved
			// and the window is still repainted.
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if(item!=null)
			{
				// The previously checked item is unchecked before TH is replaced, so the old and
				// new zoom items are never both shown as checked.
				TH.Checked=false;
				TH=item;
				item.Checked=true;
                // The tag is compared with six strings that map, in order, to 75, 100, 125, 150,
                // 175 and 200. A tag matching none of them leaves OD unchanged, although the item
                // is still checked. For example, the third tag gives OD = 125, which is 1.25 times
                // the normal 100.
                string zoomTag = item.Tag.ToString();
                if(zoomTag==IT.D(172496))
                    OD=75;
                else if(zoomTag==IT.D(172501))
                    OD=100;
                else if(zoomTag==IT.D(172508))
                    OD=125;
                else if(zoomTag==IT.D(172515))
                    OD=150;
                else if(zoomTag==IT.D(172522))
                    OD=175;
                else if(zoomTag==IT.D(172529))
                    OD=200;
			}
            // The zoom level is persisted as a string, and Refresh repaints the form at the new
            // level.
            ApplicationStorage.VH(IT.D(184575),System.Convert.ToString(OD));
		    Refresh();
		}

		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true. IV is null-checked
			// because it is created in GN, while U, Z and every element of O must already be
			// non-null here.
			if( disposing )
			{
                if (IV != null)
                {
                    IV.Dispose();
                }
				U.Dispose();
				Z.Dispose();
				
				for(int i=0;i<O.Length;i++)
					O[i].Dispose();

			}
			// The base class is disposed on both paths, whether disposing is true or false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void GN()
		{
            // RV, JV and BV are created with IV as their container, so disposing IV in Dispose
            // also disposes them.
            this.IV = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.OH = new System.Windows.Forms.MenuStrip();
            this.IH = new System.Windows.Forms.StatusBar();
            this.FV = new Crownwood.Magic.Controls.TabControl();
            this.RV = new System.Windows.Forms.ImageList(this.IV);
            this.HV = new Crownwood.Magic.Controls.TabPage();
            this.GV = new Crownwood.Magic.Controls.TabbedGroups();
            this.VV = new Crownwood.Magic.Controls.TabPage();
            this.DV = new Crownwood.Magic.Controls.TabbedGroups();
            this.QV = new Crownwood.Magic.Controls.TabPage();
            this.YV = new Crownwood.Magic.Controls.TabbedGroups();
            this.XV = new Crownwood.Magic.Controls.TabPage();
            this.EV = new System.Windows.Forms.GroupBox();
            this.TV = new System.Windows.Forms.GroupBox();
            this.KV = new System.Windows.Forms.CheckBox();
            this.UV = new Crownwood.Magic.Controls.TabPage();
            this.ZV = new Crownwood.Magic.Controls.TabPage();
            this.OV = new Crownwood.Magic.Controls.TabPage();
            this.JV = new System.Windows.Forms.MainMenu(this.IV);
            this.SV = new System.Windows.Forms.SaveFileDialog();
            this.NV = new System.Windows.Forms.OpenFileDialog();
            this.BV = new System.Windows.Forms.Timer(this.IV);
            this.WV = new System.Windows.Forms.TabControl();
            this.AV = new System.Windows.Forms.TabPage();
            this.PV = new System.Windows.Forms.RichTextBox();
            this.MV = new System.Windows.Forms.SplitContainer();
            this.CV = new System.Windows.Forms.Panel();
            // Layout is suspended on each container before its properties are set, and resumed at
            // the end of GN.
            this.FV.SuspendLayout();
            this.HV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            this.VV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DV)).BeginInit();
            this.QV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YV)).BeginInit();
            this.XV.SuspendLayout();
            this.EV.SuspendLayout();
            this.WV.SuspendLayout();
            this.AV.SuspendLayout();
            this.MV.Panel1.SuspendLayout();
            this.MV.Panel2.SuspendLayout();
            this.MV.SuspendLayout();
            this.SuspendLayout();
            // 
            // OH
            // 
            this.OH.Location = new System.Drawing.Point(0, 0);
            this.OH.Name = IT.D(184598);
            this.OH.Size = new System.Drawing.Size(1120, 24);
            this.OH.TabIndex = 0;
            this.OH.Text = IT.D(184598);
            // 
            // IH
            // 
            this.IH.Location = new System.Drawing.Point(0, 903);
            this.IH.Name = IT.D(184623);
            this.IH.Font = new System.Drawing.Font(IT.D(9456), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.IH.Size = new System.Drawing.Size(1120, 22);
            this.IH.TabIndex = 1;
            this.IH.Text = IT.D(16233);
            // 
            // FV
            // 
            this.FV.AutoScroll = true;
            this.FV.BackColor = System.Drawing.SystemColors.Window;
            this.FV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FV.IDEPixelArea = true;
            this.FV.ImageList = this.RV;
            this.FV.Location = new System.Drawing.Point(0, 0);
            this.FV.Name = IT.D(93278);
            this.FV.SelectedIndex = 0;
            this.FV.SelectedTab = this.HV;
            this.FV.Size = new System.Drawing.Size(1120, 695);
            this.FV.TabIndex = 99;
            // Only VV, QV, XV and UV are added as pages of FV here.
            this.FV.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
            this.VV,
            this.QV,
            this.XV,
            this.UV});
            // 
            // RV
            // 
            this.RV.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(IT.D(184644))));
            this.RV.TransparentColor = System.Drawing.Color.Transparent;
            // All 25 images (indices 0 to 24) have empty keys, so they are used by index. For
            // example, HV and VV use ImageIndex 4, and QV uses 5.
            this.RV.Images.SetKeyName(0, "");
            this.RV.Images.SetKeyName(1, "");
            this.RV.Images.SetKeyName(2, "");
            this.RV.Images.SetKeyName(3, "");
            this.RV.Images.SetKeyName(4, "");
            this.RV.Images.SetKeyName(5, "");
            this.RV.Images.SetKeyName(6, "");
            this.RV.Images.SetKeyName(7, "");
            this.RV.Images.SetKeyName(8, "");
            this.RV.Images.SetKeyName(9, "");
            this.RV.Images.SetKeyName(10, "");
            this.RV.Images.SetKeyName(11, "");
            this.RV.Images.SetKeyName(12, "");
            this.RV.Images.SetKeyName(13, "");
            this.RV.Images.SetKeyName(14, "");
            this.RV.Images.SetKeyName(15, "");
            this.RV.Images.SetKeyName(16, "");
            this.RV.Images.SetKeyName(17, "");
            this.RV.Images.SetKeyName(18, "");
            this.RV.Images.SetKeyName(19, "");
            this.RV.Images.SetKeyName(20, "");
            this.RV.Images.SetKeyName(21, "");
            this.RV.Images.SetKeyName(22, "");
            this.RV.Images.SetKeyName(23, "");
            this.RV.Images.SetKeyName(24, "");
            // 
            // HV
            // 
            this.HV.AutoScroll = true;
            this.HV.Controls.Add(this.GV);
            this.HV.ImageIndex = 4;
            this.HV.Location = new System.Drawing.Point(0, 0);
            this.HV.Name = IT.D(184689);
            this.HV.Size = new System.Drawing.Size(1120, 670);
            this.HV.TabIndex = 0;
            this.HV.Title = IT.D(184714);
            // 
            // GV
            // 
            this.GV.AllowDrop = true;
            this.GV.AtLeastOneLeaf = true;
            this.GV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV.Location = new System.Drawing.Point(0, 0);
            this.GV.Name = IT.D(184735);
            this.GV.ProminentLeaf = null;
            this.GV.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.GV.Size = new System.Drawing.Size(1120, 670);
            this.GV.TabIndex = 0;
            // 
            // VV
            // 
            this.VV.AutoScroll = true;
            this.VV.Controls.Add(this.DV);
            this.VV.ImageIndex = 4;
            this.VV.Location = new System.Drawing.Point(0, 0);
            this.VV.Name = IT.D(184768);
            this.VV.Selected = false;
            this.VV.Size = new System.Drawing.Size(1120, 670);
            this.VV.TabIndex = 1;
            this.VV.Title = IT.D(184805);
            // 
            // DV
            // 
            this.DV.AllowDrop = true;
            this.DV.AtLeastOneLeaf = true;
            this.DV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DV.Location = new System.Drawing.Point(0, 0);
            this.DV.Name = IT.D(184832);
            this.DV.ProminentLeaf = null;
            this.DV.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.DV.Size = new System.Drawing.Size(1120, 670);
            this.DV.TabIndex = 0;
            // A change to DV's tab index is routed to DN.
            this.DV.TabIndexChanged += new System.EventHandler(this.DN);
            // 
            // QV
            // 
            this.QV.AutoScroll = true;
            this.QV.Controls.Add(this.YV);
            this.QV.ImageIndex = 5;
            this.QV.Location = new System.Drawing.Point(0, 0);
            this.QV.Name = IT.D(184877);
            this.QV.Selected = false;
            this.QV.Size = new System.Drawing.Size(1120, 670);
            this.QV.TabIndex = 2;
            this.QV.Title = IT.D(184920);
            // 
            // YV
            // 
            this.YV.AllowDrop = true;
            this.YV.AtLeastOneLeaf = true;
            this.YV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.YV.Location = new System.Drawing.Point(0, 0);
            this.YV.Name = IT.D(184953);
            this.YV.ProminentLeaf = null;
            this.YV.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.YV.Size = new System.Drawing.Size(1120, 670);
            this.YV.TabIndex = 0;
            // 
            // XV
            // 
            this.XV.AutoScroll = true;
            this.XV.BackColor = System.Drawing.SystemColors.Window;
            this.XV.Controls.Add(this.EV);
            // XV takes its tab image from an icon resource rather than from an ImageIndex into RV.
            this.XV.Icon = ((System.Drawing.Icon)(resources.GetObject(IT.D(185004))));
            this.XV.Location = new System.Drawing.Point(0, 0);
            this.XV.Name = IT.D(185041);
            this.XV.Selected = false;
            this.XV.Size = new System.Drawing.Size(1120, 670);
            this.XV.TabIndex = 3;
            this.XV.Title = IT.D(93320);
            // 
            // EV
            // 
            this.EV.Controls.Add(this.TV);
            this.EV.Controls.Add(this.KV);
            this.EV.Dock = System.Windows.Forms.DockStyle.Left;
            this.EV.Location = new System.Drawing.Point(0, 0);
            this.EV.Name = IT.D(185068);
            this.EV.Size = new System.Drawing.Size(112, 670);
            this.EV.TabIndex = 0;
            this.EV.TabStop = false;
            // EV's background is drawn by YN, and TV's by JN.
            this.EV.Paint += new System.Windows.Forms.PaintEventHandler(this.YN);
            // 
            // TV
            // 
            this.TV.Location = new System.Drawing.Point(0, 55);
            this.TV.Name = IT.D(185097);
            this.TV.Size = new System.Drawing.Size(112, 300);
            this.TV.TabIndex = 1;
            this.TV.TabStop = false;
            this.TV.Paint += new System.Windows.Forms.PaintEventHandler(this.JN);
            // 
            // KV
            // 
            this.KV.BackColor = System.Drawing.Color.Transparent;
            this.KV.Location = new System.Drawing.Point(8, 16);
            this.KV.Name = IT.D(185128);
            this.KV.Size = new System.Drawing.Size(88, 40);
            this.KV.TabIndex = 0;
            this.KV.Text = IT.D(185149);
            this.KV.UseVisualStyleBackColor = false;
            // Toggling KV calls OC.
            this.KV.CheckedChanged += new System.EventHandler(this.OC);
            // 
            // UV
            // 
            this.UV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UV.Location = new System.Drawing.Point(0, 0);
            this.UV.Name = IT.D(185180);
            this.UV.Selected = false;
            this.UV.Size = new System.Drawing.Size(1120, 670);
            this.UV.TabIndex = 4;
            this.UV.Title = IT.D(185199);
            // 
            // ZV
            // 
            this.ZV.Location = new System.Drawing.Point(0, 0);
            this.ZV.Name = IT.D(185220);
            this.ZV.Selected = false;
            this.ZV.Size = new System.Drawing.Size(1120, 814);
            this.ZV.TabIndex = 5;
            this.ZV.Title = IT.D(172816);
            // 
            // OV
            // 
            this.OV.AutoScroll = true;
            this.OV.BackColor = System.Drawing.SystemColors.Control;
            this.OV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OV.Location = new System.Drawing.Point(0, 0);
            this.OV.Name = IT.D(185237);
            this.OV.Selected = false;
            this.OV.Size = new System.Drawing.Size(1120, 814);
            this.OV.TabIndex = 6;
            this.OV.Title = IT.D(185260);
            // 
            // WV
            // 
            this.WV.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.WV.Controls.Add(this.AV);
            this.WV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WV.Font = new System.Drawing.Font(IT.D(9456), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WV.Location = new System.Drawing.Point(0, 0);
            this.WV.Multiline = true;
            this.WV.Name = IT.D(185287);
            this.WV.SelectedIndex = 0;
            this.WV.Size = new System.Drawing.Size(1120, 114);
            this.WV.TabIndex = 6;
            // 
            // AV
            // 
            this.AV.Controls.Add(this.PV);
            this.AV.Location = new System.Drawing.Point(25, 4);
            this.AV.Name = IT.D(185310);
            this.AV.Padding = new System.Windows.Forms.Padding(3);
            this.AV.Size = new System.Drawing.Size(1091, 106);
            this.AV.TabIndex = 0;
            this.AV.Text = IT.D(185327);
            this.AV.UseVisualStyleBackColor = true;
            // 
            // PV
            // 
            this.PV.BackColor = System.Drawing.SystemColors.Window;
            this.PV.BulletIndent = 3;
            this.PV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PV.Font = new System.Drawing.Font(IT.D(9456), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PV.Location = new System.Drawing.Point(3, 3);
            this.PV.Name = IT.D(185344);
            this.PV.ReadOnly = true;
            this.PV.Size = new System.Drawing.Size(1085, 100);
            this.PV.TabIndex = 0;
            this.PV.Text = "";
            // 
            // MV
            // 
            this.MV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MV.Location = new System.Drawing.Point(0, 90);
            this.MV.Name = IT.D(185383);
            // With horizontal orientation, Panel1 (holding FV) sits above Panel2 (holding WV). The
            // SplitterDistance of 695 equals FV's height, and AS saves it again on close.
            this.MV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MV.Panel1
            // 
            this.MV.Panel1.Controls.Add(this.FV);
            // 
            // MV.Panel2
            // 
            this.MV.Panel2.Controls.Add(this.WV);
            this.MV.Size = new System.Drawing.Size(1120, 813);
            this.MV.SplitterDistance = 695;
            this.MV.TabIndex = 100;
            // 
            // CV
            // 
            this.CV.BackColor = System.Drawing.Color.RoyalBlue;
            this.CV.Dock = System.Windows.Forms.DockStyle.Top;
            this.CV.Location = new System.Drawing.Point(0, 24);
            this.CV.Name = IT.D(185414);
            this.CV.Size = new System.Drawing.Size(1120, 66);
            this.CV.TabIndex = 5;
            // 
            // MainWindow
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1120, 925);
            // The docked controls are laid out from the last one added back to the first: the
            // 24-pixel menu OH at the top, CV below it, the status bar at the bottom, and MV
            // filling the rest. This gives CV a y of 24 and MV a y of 90, which is 24 + 66.
            this.Controls.Add(this.MV);
            this.Controls.Add(this.IH);
            this.Controls.Add(this.CV);
            this.Controls.Add(this.OH);
            this.MainMenuStrip = this.OH;
            this.Name = IT.D(185433);
            this.Text = IT.D(172136);
            // The form's Load event is routed to CN.
            this.Load += new System.EventHandler(this.CN);
            // Layout resumes on the children first and on the form last, so one PerformLayout pass
            // arranges everything with the final sizes.
            this.FV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            this.VV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DV)).EndInit();
            this.QV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YV)).EndInit();
            this.XV.ResumeLayout(false);
            this.EV.ResumeLayout(false);
            this.WV.ResumeLayout(false);
            this.AV.ResumeLayout(false);
            this.MV.Panel1.ResumeLayout(false);
            this.MV.Panel2.ResumeLayout(false);
            this.MV.ResumeLayout(false);
            this.OH.ResumeLayout(false);
            this.OH.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

		private void DN(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Fills EV's whole client area with a horizontal gradient that runs from the tab theme
		/// colour on the left to white on the right.
		/// </summary>
		private void YN(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = new Rectangle(0,0,EV.Size.Width,EV.Size.Height);
			Brush brush = new LinearGradientBrush(bounds , Crownwood.Magic.Controls.TabControl.ThemeColor , 
				System.Drawing.Color.White , LinearGradientMode.Horizontal );           
			graphics.FillRectangle(brush , bounds);
		}

		/// <summary>
		/// Same gradient as YN, sized to TV instead of EV.
		/// </summary>
		private void JN(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = new Rectangle(0,0,TV.Size.Width,TV.Size.Height);
			Brush brush = new LinearGradientBrush(bounds, Crownwood.Magic.Controls.TabControl.ThemeColor , 
				System.Drawing.Color.White , LinearGradientMode.Horizontal);           
			graphics.FillRectangle(brush , bounds);
		}

		/// <summary>
		/// the main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
            // Declared outside the try block so the catch handler can call ZR on a form that was
            // already built.
            MainWindow mainForm = null;
            try
            {
                System.Globalization.CultureInfo culture = null;
                // A new NumberFormatInfo starts from invariant values, so only the decimal
                // separator, group separator, two decimal digits and currency symbol set here
                // differ from those values.
                System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
                numberFormat.NumberDecimalSeparator = IT.D(652);
                numberFormat.NumberGroupSeparator = IT.D(184095);
                numberFormat.NumberDecimalDigits = 2;
                numberFormat.CurrencySymbol = IT.D(9376);

                try
                {
                    // A new CultureInfo is built from the current LCID because
                    // CultureInfo.CurrentCulture is read-only, and its NumberFormat could not be
                    // replaced on it.
                    culture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
                    culture.NumberFormat = numberFormat;
                }
                catch (System.Exception)
                {
                }
                // If building the culture by LCID threw, it is built again from the culture name.
                // An exception on this path is no longer caught locally and goes to the outer
                // handler.
                if (culture != null)
                {
                    System.Windows.Forms.Application.CurrentCulture = culture;
                }
                else
                {
                    culture = new System.Globalization.CultureInfo(System.Windows.Forms.Application.CurrentCulture.Name);
                    culture.NumberFormat = numberFormat;
                    System.Windows.Forms.Application.CurrentCulture = culture;
                }

                // Visual styles are enabled before any window is created, which they must be in
                // order to apply to it.
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.DoEvents();

                mainForm = new MainWindow(args);
                // Run blocks until the main form closes.
                System.Windows.Forms.Application.Run(mainForm);
            }
            catch (System.Exception ex)
            {
                // ZR is called only when the constructor finished; mainForm is still null if new
                // MainWindow threw.
                if (mainForm != null)
                {
                    mainForm.ZR();
                }
                // One exact message and any message containing a second text are suppressed. Every
                // other exception is shown to the user in WE with its message, source and stack
                // trace.
                if (ex.Message.Equals(IT.D(185458)) == false)
                {
                    if (ex.Message.Contains(IT.D(185477)) == false)
                    {
                        WE errorDialog = new WE(IT.D(185540) + ex.Message + IT.D(185575) + ex.Source + IT.D(185610) + ex.StackTrace);
                        System.Windows.Forms.DialogResult result = errorDialog.ShowDialog();
                        errorDialog.Dispose();
                    }
                }
            }
		}

		private void CN(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Starts ZN with the first flag set; UN passes false for both flags.
		/// </summary>
		private void EN(object sender, System.EventArgs e)
		{
			ZN(true,false);
		}

		private void UN(object sender, System.EventArgs e)
		{
			ZN(false,false);
		}

		/// <summary>
		/// Checks whether fixed expenses exceed the limit and, if they don't, goes on to the filing
		/// steps. firstFlag and secondFlag are passed unchanged to NetfileWizard. EN, UN and PN
		/// call it with (true,false), (false,false) and (false,true).
		/// </summary>
		private void ZN(bool firstFlag, bool secondFlag)
		{	
			bool isPrimaryLanguage = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
			//check if our fixed expenses don't qualify for simplified 
			double threshold=20000f;
			// Fixed expenses are one value minus two others, all read from the same section.
			double fixedExpenses = TD.GetValue(IT.D(11020) , IT.D(185635)) - TD.GetValue(IT.D(11020) , IT.D(185650)) - TD.GetValue(IT.D(11020) , IT.D(185665));
			if(TD.IsLinkedReturns)
			{
				// Two persons double the threshold to 40,000 and add the partner's figures from
				// TD.SpouseEngineMgr, computed the same way.
				threshold *= 2;  // double the treshhold for 2 persons
				fixedExpenses += TD.SpouseEngineMgr.GetValue(IT.D(11020) , IT.D(185635)) - TD.SpouseEngineMgr.GetValue(IT.D(11020) , IT.D(185650)) - TD.SpouseEngineMgr.GetValue(IT.D(11020) , IT.D(185665));
			}
			string returnType = TD.ProvSymbol;
			// Contains is a substring test, so a ProvSymbol found anywhere inside that string
			// skips the expense check. This if statement controls only the next if.
			if(IT.D(185680).Contains(returnType)==false)
			if(ApplicationStorage.QH()==true && fixedExpenses > threshold + 199)
			{
				// The check triggers only when QH returns true and expenses exceed threshold +
				// 199. For a single return, 20199 passes and 20200 triggers; for linked returns
				// the boundary moves to 40199. NG's result is ignored, and after the refresh the
				// method returns without showing the wizard.
				NG notice = new NG(threshold , fixedExpenses , this.FH );
				DialogResult noticeResult = notice.ShowDialog();
				this.YC();
				this.UJ(T[10] , null);
				return;
			}
			// NetfileWizard is shown only when OR answers Yes, TD.HV is true and N is false. Each failed gate
			// ends the method, the last one with a message in the current language.
			if(OR()!=DialogResult.Yes)
				return;

			

			if(TD.HV==false)
				return;

			
			// Which message is shown depends on the language; in either case the method returns
			// before the wizard.
			if(N==true)
			{
				if(isPrimaryLanguage)
				{
					DialogResult answer = System.Windows.Forms.MessageBox.Show(this , IT.D(185697),IT.D(186611) , 
						MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
				}
				else
				{
					DialogResult answer = System.Windows.Forms.MessageBox.Show(this , IT.D(186694),IT.D(187518), 
						MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
				}
				return;
			}

			NetfileWizard dialog= new NetfileWizard(firstFlag,secondFlag);
			DialogResult dialogResult = dialog.ShowDialog(this);
			// Null or empty lists are skipped. HB goes to AD with true, VB with false, and both
			// are read before Dispose.
			if(dialog.HB!=null)
				if(dialog.HB.Count > 0)
				{
					AD(dialog.HB , true);
				}
			if(dialog.VB!=null)
				if(dialog.VB.Count > 0)
				{
					AD(dialog.VB , false);
				}
			dialog.Dispose();
		}

		/// <summary>
		/// The message is formatted with text in English and with alternateText otherwise.
		/// </summary>
		private void KN(string text,string alternateText)
		{
			if(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH)
			{
				DialogResult answer = System.Windows.Forms.MessageBox.Show(this , 
					string.Format(IT.D(187627) , text),IT.D(188713) , MessageBoxButtons.OK , 
					MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult answer = System.Windows.Forms.MessageBox.Show(this , 
					string.Format(IT.D(188748) , alternateText),IT.D(189856) , MessageBoxButtons.OK , 
					MessageBoxIcon.Asterisk);
			}

			// YE starts only after the modal message box has been closed. As a default foreground
			// thread, it keeps the process alive until YE returns.
			Thread worker = new Thread(new ThreadStart(YE));
			worker.Start();
		}

		/// <summary>
		/// Collects filing problems and hands them to AD. Mandatory errors are passed with true;
		/// otherwise the list from SL is passed with false.
		/// </summary>
		private void TN(object sender, System.EventArgs e)
		{
			//check if the earlier selected option was obligatory
			StringCollection items = new StringCollection();
			// items starts as an empty collection. It stays empty if both lists come back empty,
			// and that empty collection is what AD receives at the end.
			TaxFormProcessor form = TD.Processor;
			bool locked=false;
			try
			{
				TD.Loading = true;
				// locked is set only after BeginNetfile returns, so a failing BeginNetfile is never paired with EndNetfile.
				form.BeginNetfile();
				locked = true;
				//it checks the 'obligatory' things
				items = form.NetfileErrors(((FW)K).QFH.Equals(IT.D(2520)));
				form.EndNetfile();
				locked=false;
				TD.Loading = false;
				// On a non-empty result the return still passes through the finally block. By then
				// locked and Loading have already been reset, so the block does nothing.
				if(items.Count!=0)
				{
					//1--perform update
					AD(items , true);
					return;
				}
				else
				{
					// SL is consulted only when NetfileErrors returned nothing, and it runs after
					// Loading has been turned off.
					items = ((FW)K).SL();
					//2--perform update
					if(items.Count!=0)
					{
						AD(items , false);
						return;
					}
				}
			}
			finally
			{
				// locked is still true only if an exception came after BeginNetfile returned and before EndNetfile
				// finished, so the finally block closes what BeginNetfile opened. Loading is reset even when the
				// exception propagates.
				if(locked==true)
					form.EndNetfile();
				if(TD.Loading==true)
					TD.Loading=false;
			}
			// Reached only when both lists are empty, so AD is called with an empty collection and
			// false.
			AD(items , false);

		}

		/// <summary>
		/// A YNY sender whose Tag matches the given string goes to XB. A null Tag or any other
		/// sender goes to HB, with both flags false in each case.
		/// </summary>
		private void WN(object sender, System.EventArgs e)
		{
			if(sender is YNY)
			{
				YNY control = sender as YNY;
				if(control.Tag!=null)
					if(control.Tag.ToString().Equals(IT.D(134015)))
					{
						XB(false,false);
						return;
					}
			}
			HB(false,false);
		}
		/// <summary>
		/// Calls HB with the first flag set and the second cleared.
		/// </summary>
		private void AN(object sender, System.EventArgs e)
		{
			HB(true,false);

		}
		/// <summary>
		/// When the second entry (the same one AS checks) is empty, the user must confirm before
		/// continuing; any answer other than Yes cancels.
		/// </summary>
		private void MN(object sender, System.EventArgs e)
		{
			if(TD.GetString(IT.D(33880) , IT.D(184538)).Length==0)
			{
				string message = "";
				string caption = "";
				// Here French is the tested language and every other language gets the second
				// text, whereas the other handlers test for English.
				if(TaxApplication.taxFormLanguage==TaxFormLanguage.FRENCH)
				{
					caption = IT.D(189895);
					message += IT.D(189936);
				}
				else
				{
					caption = IT.D(190388);
					message += IT.D(190419);
				}
				if(System.Windows.Forms.MessageBox.Show(message , caption , MessageBoxButtons.YesNo , 
					MessageBoxIcon.Question)!=DialogResult.Yes)
					return;

			}
			// Cancelling BG stops the method before IN and HB run.
			BG dialog=new BG();
			if(dialog.ShowDialog()==DialogResult.Cancel)
				return;
			// IN runs before HB(true,true), so it has finished before HB starts.
			IN();			
			HB(true,true);
		}
		/// <summary>
		/// Same BG and IN steps as MN, but without the empty-entry confirmation, and it continues
		/// into ZN with only the second flag set.
		/// </summary>
		private void PN(object sender, System.EventArgs e)
		{
			BG dialog=new BG();
			if(dialog.ShowDialog()==DialogResult.Cancel)
				return;
			IN();			
			ZN(false,true);
		}
	}
}
