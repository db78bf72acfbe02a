/*
 * Builds two menu trees for the main window, sets up a docked side panel, and holds a few small
 * helpers for message boxes, button styling, gradient painting and bitmap loading. The first menu
 * tree marks the zoom item matching the static value OD and stores that item in TH; it also stores
 * the WH and AH items in fields. YH is created on the first RJ call and reused after that, and
 * NH's events are hooked to PB and JC. QJ and GJ check demo mode through VJ before opening a
 * dialog.
 */
using ZenleRex.TaxEngine;

namespace A
{
	public partial class MainWindow : System.Windows.Forms.Form, PY, UY
	{
		/// <summary>
		/// Static so that QJ and GJ can both call it. The text depends only on whether the form
		/// language is French, and the OK result is thrown away.
		/// </summary>
		public static void VJ(System.Windows.Forms.IWin32Window owner)
		{
			string message = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(171456) : IT.D(170636);
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(owner, message, IT.D(172136), System.Windows.Forms.MessageBoxButtons.OK);
		}

		/// <summary>
		/// In demo mode this only shows the VJ notice and never creates FD. Otherwise FD is shown
		/// modally and disposed once it closes.
		/// </summary>
		private void QJ(object sender, System.EventArgs e)
		{
			if (TaxApplication.IsDemo)
			{
				MainWindow.VJ(this);
				return;
			}
			FD dialog = new FD();
			System.Windows.Forms.DialogResult result = dialog.ShowDialog(this);
			dialog.Dispose();
		}

		/// <summary>
		/// isDefaultMode is true when the language is French, and in that case the second string is
		/// shown.
		/// </summary>
		private void XJ()
		{
			bool isDefaultMode = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
			MainWindow owner = this;
			string message;
			if (!isDefaultMode)
			{
				message = IT.D(172155);
			}
			else
			{
				message = IT.D(172228);
			}
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(owner, message, IT.D(148878), System.Windows.Forms.MessageBoxButtons.OK);
		}

		/// <summary>
		/// The order of checks matters: the R check wins over demo mode, and the demo check comes
		/// before any OG is built. OG's B(this) decides whether the dialog opens at all, and the
		/// dialog is disposed either way.
		/// </summary>
		private void GJ(object sender, System.EventArgs e)
		{
			if (MainWindow.R)
			{
				this.KN(IT.D(172291), IT.D(172348));
				return;
			}
			if (TaxApplication.IsDemo)
			{
				MainWindow.VJ(this);
				return;
			}
			OG dialog = new OG();
			if (dialog.B(this))
			{
				System.Windows.Forms.DialogResult result = dialog.ShowDialog(this);
			}
			dialog.Dispose();
		}

		private void DJ(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returns a root item with three submenus in this order: zoom, options, then the single
		/// action item bound to OB. TH, WH and AH are fields, so each call replaces them with the
		/// new items.
		/// </summary>
		protected System.Windows.Forms.ToolStripMenuItem YJ()
		{
			System.Windows.Forms.ToolStripMenuItem rootItem = new System.Windows.Forms.ToolStripMenuItem(IT.D(172401));
			System.Windows.Forms.ToolStripMenuItem zoomItem = new System.Windows.Forms.ToolStripMenuItem(IT.D(172414), this.EH.E.Images[2]);
			System.Windows.Forms.ToolStripMenuItem optionItem = new System.Windows.Forms.ToolStripMenuItem(IT.D(105926), null);
			System.Windows.Forms.ToolStripMenuItem actionItem = new System.Windows.Forms.ToolStripMenuItem(IT.D(172423), null, new System.EventHandler(this.OB));
			System.Windows.Forms.ToolStripMenuItem zoom75Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172444), null, new System.EventHandler(this.XN));
			// Only the item whose value equals MainWindow.OD is checked and kept in TH. If OD is none of
			// 75 to 200, nothing is checked and TH keeps its old value.
			if (MainWindow.OD == 75)
			{
				zoom75Item.Checked = true;
				this.TH = zoom75Item;
			}
			System.Windows.Forms.ToolStripMenuItem zoom100Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172451), null, new System.EventHandler(this.XN));
			if (MainWindow.OD == 100)
			{
				zoom100Item.Checked = true;
				this.TH = zoom100Item;
			}
			System.Windows.Forms.ToolStripMenuItem zoom125Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172460), null, new System.EventHandler(this.XN));
			if (MainWindow.OD == 125)
			{
				zoom125Item.Checked = true;
				this.TH = zoom125Item;
			}
			System.Windows.Forms.ToolStripMenuItem zoom150Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172469), null, new System.EventHandler(this.XN));
			if (MainWindow.OD == 150)
			{
				zoom150Item.Checked = true;
				this.TH = zoom150Item;
			}
			System.Windows.Forms.ToolStripMenuItem zoom175Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172478), null, new System.EventHandler(this.XN));
			if (MainWindow.OD == 175)
			{
				zoom175Item.Checked = true;
				this.TH = zoom175Item;
			}
			System.Windows.Forms.ToolStripMenuItem zoom200Item = new System.Windows.Forms.ToolStripMenuItem(IT.D(172487), null, new System.EventHandler(this.XN));
			if (MainWindow.OD == 200)
			{
				zoom200Item.Checked = true;
				this.TH = zoom200Item;
			}
			// All six zoom items share the XN handler, so each one gets its own Tag string to set
			// it apart. The Tags are assigned after TH has been chosen.
			zoom75Item.Tag = IT.D(172496);
			zoom100Item.Tag = IT.D(172501);
			zoom125Item.Tag = IT.D(172508);
			zoom150Item.Tag = IT.D(172515);
			zoom175Item.Tag = IT.D(172522);
			zoom200Item.Tag = IT.D(172529);
			// WH and AH both route to ZB. AH starts checked and WH does not, and AH is listed
			// first in the options submenu.
			this.WH = new System.Windows.Forms.ToolStripMenuItem(IT.D(91147), null, new System.EventHandler(this.ZB));
			this.AH = new System.Windows.Forms.ToolStripMenuItem(IT.D(91221), null, new System.EventHandler(this.ZB));
			this.AH.Checked = true;
			optionItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.AH,
				this.WH
			});
			zoomItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				zoom75Item,
				zoom100Item,
				zoom125Item,
				zoom150Item,
				zoom175Item,
				zoom200Item
			});
			rootItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				zoomItem,
				optionItem,
				actionItem
			});
			return rootItem;
		}

		/// <summary>
		/// Returns a root item with nine entries: three items, a separator, three items, a
		/// separator, then item7 with image 8. The root and every item except the separators carry
		/// a MainWindow.b Tag.
		/// </summary>
		protected System.Windows.Forms.ToolStripMenuItem JJ()
		{
			System.Windows.Forms.ToolStripMenuItem rootItem = new System.Windows.Forms.ToolStripMenuItem(IT.D(172536));
			System.Windows.Forms.ToolStripMenuItem item7 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172547), this.EH.E.Images[8], new System.EventHandler(this.FN));
			System.Windows.Forms.ToolStripMenuItem item1 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172596), null, new System.EventHandler(this.HN));
			System.Windows.Forms.ToolStripMenuItem item2 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172643), null, new System.EventHandler(this.VN));
			System.Windows.Forms.ToolStripMenuItem item3 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172670), null, new System.EventHandler(this.QN));
			System.Windows.Forms.ToolStripMenuItem item4 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172691), null, new System.EventHandler(this.PS));
			// Each MainWindow.b pairs a caption with a second string. item5 gets a caption that differs
			// from its menu text.
			item4.Tag = new MainWindow.b(IT.D(172691), IT.D(172736));
			System.Windows.Forms.ToolStripMenuItem item6 = new System.Windows.Forms.ToolStripMenuItem(IT.D(172779), null, new System.EventHandler(this.LS));
			rootItem.Tag = new MainWindow.b(IT.D(172816), IT.D(64084));
			item7.Tag = new MainWindow.b(IT.D(172547), IT.D(172825));
			item1.Tag = new MainWindow.b(IT.D(172596), IT.D(172886));
			item6.Tag = new MainWindow.b(IT.D(172779), IT.D(172939));
			item2.Tag = new MainWindow.b(IT.D(172643), IT.D(172992));
			item3.Tag = new MainWindow.b(IT.D(172670), IT.D(173019));
			// Created after the others but placed fifth: the menu order comes from the AddRange
			// call, not from the order of creation.
			System.Windows.Forms.ToolStripMenuItem item5 = new System.Windows.Forms.ToolStripMenuItem(IT.D(173054), null, new System.EventHandler(this.IS));
			item5.Tag = new MainWindow.b(IT.D(173101), IT.D(173146));
			rootItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				item1,
				item2,
				item3,
				new System.Windows.Forms.ToolStripSeparator(),
				item4,
				item5,
				item6,
				new System.Windows.Forms.ToolStripSeparator(),
				item7
			});
			return rootItem;
		}

		/// <summary>
		/// On later calls the panel already exists, so the manager only shows all of its contents
		/// again. On the first call, NH's R and S events are wired before the docking manager is
		/// built.
		/// </summary>
		protected void RJ()
		{
			if (this.YH != null)
			{
				this.YH.ShowAllContents();
				return;
			}
			this.NH = new AS(this.TD);
			this.NH.R += new A.AS.TS(this.PB);
			this.NH.S += new A.AS.WS(this.JC);
			this.YH = new Crownwood.Magic.Docking.DockingManager(this, Crownwood.Magic.Common.VisualStyle.IDE);
			this.YH.InnerControl = this.MV;
			this.YH.OuterControl = this.CV;
			// The caption font is 12.5 point bold, with white text for the active caption and
			// black for inactive ones.
			this.YH.CaptionFont = new System.Drawing.Font(IT.D(9365), 12.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.YH.ActiveTextColor = System.Drawing.Color.White;
			this.YH.InactiveTextColor = System.Drawing.Color.Black;
			Crownwood.Magic.Docking.Content content = this.YH.Contents.Add(this.NH, IT.D(173197));
			// The floating and auto-hide sizes are both 250 by 400. With no close button and
			// redocking disabled, the panel stays docked on the left.
			content.DisplaySize = new System.Drawing.Size(250, 400);
			content.DisplayLocation = new System.Drawing.Point(150, 150);
			content.AutoHideSize = new System.Drawing.Size(250, 400);
			content.CloseButton = false;
			this.YH.AddContentWithState(content, Crownwood.Magic.Docking.State.DockLeft).RedockAllowed = false;
		}

		/// <summary>
		/// Any sender that is not a Button is ignored. NJ below does the reverse and sets the style
		/// back to Flat.
		/// </summary>
		private void SJ(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button button = sender as System.Windows.Forms.Button;
			if (button == null)
			{
				return;
			}
			button.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		}

		private void NJ(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button button = sender as System.Windows.Forms.Button;
			if (button == null)
			{
				return;
			}
			button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		}

		/// <summary>
		/// Paints one horizontal line per row, blending from topColor at the first row to
		/// bottomColor at the last. For example, with Height 5 the divisor is 4; with top R=200 and
		/// bottom R=100, rows 0, 2 and 4 get R values of 200, 150 and 100. Integer division
		/// truncates the in-between values. Max keeps a Height of 1 from dividing by zero, and that
		/// single row gets bottomColor. A Height of 0 or less draws nothing.
		/// </summary>
		private void BJ(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, System.Drawing.Color topColor, System.Drawing.Color bottomColor)
		{
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Empty);
			int red;
			int green;
			int blue;
			int alpha;
			for (int y = 0; y < bounds.Height; y++)
			{
				alpha = bottomColor.A + (bounds.Height - 1 - y) * (topColor.A - bottomColor.A) / System.Math.Max(bounds.Height - 1, 1);
				red = bottomColor.R + (bounds.Height - 1 - y) * (topColor.R - bottomColor.R) / System.Math.Max(bounds.Height - 1, 1);
				green = bottomColor.G + (bounds.Height - 1 - y) * (topColor.G - bottomColor.G) / System.Math.Max(bounds.Height - 1, 1);
				blue = bottomColor.B + (bounds.Height - 1 - y) * (topColor.B - bottomColor.B) / System.Math.Max(bounds.Height - 1, 1);
				pen.Color = System.Drawing.Color.FromArgb(alpha, red, green, blue);
				graphics.DrawLine(pen, bounds.Left, bounds.Top + y, bounds.Right - 1, bounds.Top + y);
			}
		}

		/// <summary>
		/// Returns null on any failure, including a stream that is not an image or an image that is
		/// not a Bitmap, so callers must check for null. GDI+ expects the stream to stay open for
		/// as long as the bitmap is used.
		/// </summary>
		private System.Drawing.Bitmap CJ(System.IO.Stream stream)
		{
			try
			{
				return (System.Drawing.Bitmap)System.Drawing.Image.FromStream(stream);
			}
			catch (System.Exception)
			{
			}
			return null;
		}
	}
}
