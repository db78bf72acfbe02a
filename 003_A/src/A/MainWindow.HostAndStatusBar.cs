/*
 * Hosts the main form's side of its interface contracts and keeps the window chrome in step with
 * the active return: language, window placement, the highlighted section button, the title, the
 * tab theme colour and the status-bar summary. Activating a return (PB) is the main path. It
 * stores the return handle, sets which of two linked-return commands is enabled, rebuilds the
 * title from table data, and clears the section selection unless it is one of two excluded
 * sections. It then refreshes the status text through YC and restores the place recorded in TD.K.
 * Selecting a section button (TB) un-styles the previous one, styles the new one, records it in
 * TD.K and dispatches by its text through WB. Two async methods fetch remote text and act only on
 * its content, swallowing every exception.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace A
{
	public partial class MainWindow : Form, PY, UY
	{
		/// <summary>
		/// ED stores one of these in W.Tag; in its non-province branch V holds the English label
		/// and Q the French label that ED also puts in W.Text.
		/// </summary>
		private struct b
		{
			public string V;

			public string Q;

			public b(string V, string Q)
			{
				this.V = V;
				this.Q = Q;
			}
		}

		public MY FD
		{
			get
			{
				return NH;
			}
		}

		public bool HD
		{
			get
			{
				return global::A.DC.WH;
			}
		}

		public bool VD
		{
			get
			{
				return global::A.DC.AH;
			}
		}

		public bool QD
		{
			get
			{
				return true;
			}
		}

		public string XD
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Always reads false; the setter discards whatever is assigned.
		/// </summary>
		public bool GD
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Reads and writes ApplicationStorage.Language directly; nothing is cached in this class.
		/// </summary>
		public static TaxFormLanguage UB
		{
			get
			{
				return ApplicationStorage.Language;
			}
			set
			{
				ApplicationStorage.Language = value;
			}
		}

		/// <summary>
		/// The sender decides the language. The WH menu item selects TaxFormLanguage.FRENCH, any other menu item
		/// selects TaxFormLanguage.ENGLISH, and a sender that is not a menu item flips the current language. The
		/// choice is then saved, the child DC controls are relabelled, and the status text is
		/// rebuilt.
		/// </summary>
		private void ZB(object V, EventArgs Q)
		{
			object obj = V;
			ToolStripMenuItem toolStripMenuItem = obj as ToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				if (toolStripMenuItem == WH)
				{
					TaxApplication.taxFormLanguage = TaxFormLanguage.FRENCH;
				}
				else
				{
					TaxApplication.taxFormLanguage = TaxFormLanguage.ENGLISH;
				}
			}
			else
			{
				TaxApplication.taxFormLanguage = ((TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? TaxFormLanguage.ENGLISH : TaxFormLanguage.FRENCH);
			}
			// GH.U is set before the language is stored and the controls are relabelled, so both
			// see the new choice.
			GH.U = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
			UB = TaxApplication.taxFormLanguage;
			EB();
			// Only direct children of UV that are DC controls are relabelled; other controls and
			// nested children are not visited.
			for (int i = 0; i < UV.Controls.Count; i++)
			{
				obj = UV.Controls[i];
				DC dC = obj as DC;
				if (dC != null)
				{
					dC.DV();
				}
			}
			YC();
		}

		/// <summary>
		/// Fits the window to the primary screen's working area: width and height are clamped to
		/// it, the window is centred horizontally (or pinned to Left 0 when too wide) and moved to
		/// the area's top. Example: on a 1280-wide area, a 1400-wide window gets width 1280 and
		/// Left 0, while a 1000-wide one gets Left (1280-1000)/2 = 140.
		/// </summary>
		private void OB(object V, EventArgs Q)
		{
			Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
			int num = Size.Width;
			int num2 = Size.Height;
			if (num > workingArea.Width)
			{
				num = workingArea.Width;
				Left = 0;
			}
			else
			{
				Left = (workingArea.Width - num) / 2;
			}
			if (num2 > workingArea.Height)
			{
				num2 = workingArea.Height;
			}
			Top = workingArea.Top;
			Size = new Size(num, num2);
			// The stored values are read back from Size after assignment, so any minimum or
			// maximum size the form enforces is what gets saved.
			ApplicationStorage.VH(IT.D(166017), Convert.ToString(Size.Width));
			ApplicationStorage.VH(IT.D(166032), Convert.ToString(Size.Height));
		}

		/// <summary>
		/// Returns the previously selected section button XH to its unselected look; does nothing
		/// when no button is selected.
		/// </summary>
		private void KB()
		{
			if (XH != null)
			{
				((ButtonBase)XH).ImageList = null;
				XH.VV = Color.DarkBlue;
				XH.ZV = Color.Transparent;
				XH.XV = Color.Transparent;
			}
		}

		/// <summary>
		/// Senders that are not YNY are ignored. KB must run before XH is replaced, or the old
		/// button would keep its selected colours and image.
		/// </summary>
		private void TB(object V, EventArgs Q)
		{
			YNY yNY = V as YNY;
			if (yNY == null)
			{
				return;
			}
			KB();
			XH = yNY;
			((ButtonBase)yNY).ImageList = RV;
			((ButtonBase)yNY).ImageIndex = 9;
			((ButtonBase)yNY).ImageAlign = ContentAlignment.TopLeft;
			yNY.VV = Color.Black;
			yNY.ZV = Color.Black;
			yNY.XV = Color.Black;
			// The text is stored in TD.K behind the marker that PB later recognises, and PB passes
			// everything after the first two characters to QS.
			TD.K = IT.D(198605) + ((Control)yNY).Text;
			WB(((Control)yNY).Text);
			NH.WH(((Control)yNY).Text);
		}

		/// <summary>
		/// Switches FV to tab XV and maps the section text to a single GH call (each passed true),
		/// or to FS or HS for two texts. A text that matches none is treated as a free-form
		/// section: KV is checked and the text goes to GH.SH. KV therefore ends up checked only in
		/// that fallback, and OC relies on this to choose between AJ and WJ.
		/// </summary>
		private void WB(string V)
		{
			FV.SelectedTab = XV;
			KV.Checked = false;
			if (V == IT.D(13523))
			{
				GH.O(true);
			}
			else if (V == IT.D(93340))
			{
				GH.K(true);
			}
			else if (V == IT.D(93347))
			{
				GH.T(true);
			}
			else if (V == IT.D(93354))
			{
				GH.W(true);
			}
			else if (V == IT.D(93365))
			{
				GH.A(true);
			}
			else if (V == IT.D(93376))
			{
				GH.M(true);
			}
			else if (V == IT.D(93385))
			{
				GH.P(true);
			}
			else if (V == IT.D(93402))
			{
				GH.L(true);
			}
			else if (V == IT.D(93415))
			{
				GH.FH(true);
			}
			else if (V == IT.D(174891))
			{
				GH.HH(true);
			}
			else if (V == IT.D(93420))
			{
				GH.VH(true);
			}
			else if (V == IT.D(93431))
			{
				GH.DH(true);
			}
			else if (V == IT.D(93335))
			{
				GH.YH(true);
			}
			else if (V == IT.D(174867))
			{
				GH.JH(true);
			}
			else if (V == IT.D(10515))
			{
				GH.RH(true);
			}
			else if (V == IT.D(174902))
			{
				GH.QH(true);
			}
			else if (V == IT.D(174909))
			{
				GH.XH(true);
			}
			else if (V == IT.D(174967))
			{
				FS();
			}
			else if (V == IT.D(174985))
			{
				HS();
			}
			else if (V == IT.D(174876))
			{
				GH.GH(true);
			}
			else
			{
				KV.Checked = true;
				GH.SH(true, V);
			}
			// Reset after every dispatch, the fallback included.
			ZenleRex.Forms.ZenleRexForm.O = -1;
		}

		public void MG(object V)
		{
		}

		public void PG(string V)
		{
			// Takes only the second character of V, so V needs at least two characters or
			// Substring throws; for example "A7x" yields "7".
			string text = V.Substring(1, 1);
			VD vD = new VD(IT.D(149194) + text);
			DialogResult dialogResult = vD.ShowDialog(this);
		}

		/// <summary>
		/// Shows the LS dialog preloaded with V and Q and reports the outcome in D: 0 with an empty
		/// string on Cancel, 2 with an empty string on Retry, and 1 with lS.Z for any other result.
		/// </summary>
		public string RD(string V, string Q, out int D)
		{
			LS lS = new LS();
			D = 0;
			lS.E = V;
			lS.U = Q;
			DialogResult dialogResult = lS.ShowDialog(this);
			if (dialogResult == DialogResult.Cancel)
			{
				lS.Dispose();
				return "";
			}
			if (dialogResult == DialogResult.Retry)
			{
				D = 2;
				return "";
			}
			D = 1;
			return lS.Z;
		}

		public void SD()
		{
			UY();
		}

		public void ND(string V)
		{
			Text = V;
		}

		public void BD(bool V)
		{
			CV.Enabled = true;
			TY(true);
			if (V)
			{
				// Passing true clears DH, the value PB derives from the return name.
				DH = null;
			}
			NH.WH(IT.D(146559));
		}

		public void CD(int V, HW Q)
		{
			PB(this, V, Q);
		}

		public void YD(string V, string Q, TaxEngineSeverity D)
		{
			YD(this, V, Q, D);
		}

		public void IG(string V, string Q)
		{
			DialogResult dialogResult = MessageBox.Show(this, Q, V, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public bool JD(string V, string Q)
		{
			// Returns true only when Yes is chosen.
			return MessageBox.Show(V, Q, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public void DD(bool V)
		{
			Cursor = ((!V) ? Cursors.Default : Cursors.WaitCursor);
		}

		/// <summary>
		/// Acts only when DC.WH is set. In the branch matched by TD.ProvSymbol, QH gets the same
		/// text in both languages and only W's text follows the language.
		/// </summary>
		public void ED()
		{
			if (global::A.DC.WH)
			{
				global::A.DC.QQ();
				if (TD.ProvSymbol.Equals(IT.D(2520)))
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						((Control)QH).Text = IT.D(200937);
						W.Text = IT.D(200968);
					}
					else
					{
						((Control)QH).Text = IT.D(200937);
						W.Text = IT.D(201025);
					}
					W.Tag = new b(IT.D(201076), IT.D(200968));
				}
				else
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						((Control)QH).Text = IT.D(197532);
						W.Text = IT.D(170039);
					}
					else
					{
						((Control)QH).Text = IT.D(174408);
						W.Text = IT.D(170010);
					}
					W.Tag = new b(IT.D(170010), IT.D(170039));
				}
			}
		}

		private void PB(object V, int Q, HW D)
		{
			Cursor = Cursors.WaitCursor;
			PJ();
			K = D;
			// K is set to D before activation, and HH keeps whatever TD.Activate returns for Q.
			HH = TD.Activate(Q);
			// When TD.UV is false, both commands are disabled. Otherwise exactly one of them is
			// enabled, chosen by TD.IsLinkedReturns.
			if (!TD.UV)
			{
				PH.Enabled = false;
				MH.Enabled = false;
			}
			else
			{
				bool flag = TD.IsLinkedReturns;
				if (MH != null)
				{
					MH.Enabled = flag;
				}
				if (PH != null)
				{
					PH.Enabled = !flag;
				}
			}
			MJ();
			// The table is refreshed before its two fields are read, so the title uses the newly
			// activated return's values.
			TD.RefreshTable(IT.D(72));
			string text = TD.GetData(IT.D(72), IT.D(16214)).ToString();
			string text2 = TD.GetData(IT.D(72), IT.D(16236)).ToString();
			string gV = TD.ReturnName;
			// The title has three forms. Under DC.WH with DC.AH it is a prefix plus the two
			// fields, and DH is left unchanged. Under DC.WH without AH, DH is taken from TD.YV of
			// the return name and appended. Otherwise a different prefix is used and DH is
			// appended.
			if (global::A.DC.WH)
			{
				global::A.DC.QQ();
				if (global::A.DC.AH)
				{
					Text = IT.D(162109) + text + IT.D(16233) + text2;
				}
				else
				{
					DH = TD.YV(gV);
					Text = IT.D(162109) + text + IT.D(16233) + text2 + IT.D(183413) + DH;
				}
			}
			else
			{
				DH = TD.YV(gV);
				Text = IT.D(162074) + text + IT.D(16233) + text2 + IT.D(183413) + DH;
			}
			Cursor = Cursors.Default;
			NH.ZH(ZH, UH);
			TY(true);
			int num = TD.GetInt(IT.D(72), IT.D(112324));
			// A non-zero stored value is taken as an ARGB colour for the tab theme, and zero falls
			// back to LightSkyBlue. Refresh repaints with the new colour in both cases.
			if (num != 0)
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.FromArgb(num);
				Refresh();
			}
			else
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
				Refresh();
			}
			// The current section button survives activation only when its text matches one of the
			// two sections that WB sends to HS or FS; any other selection is cleared through GH.Z
			// and KB.
			if (XH != null && !((Control)XH).Text.Equals(IT.D(174985)))
			{
				if (!((Control)XH).Text.Equals(IT.D(174967)))
				{
					GH.Z();
					KB();
					XH = null;
				}
			}
			YC();
			// TD.K holds the place to restore. When it is longer than two characters, its leading
			// marker picks EX, FX, HX or QS, with the text after the first two characters as the
			// argument. FX and HX run only when that text parses as an int; for example, the FX
			// marker followed by "12" calls FX(12). An unknown marker falls back to NH.WH with a
			// fixed text, and a short or empty TD.K also calls EX with that text.
			if (TD.K.Length > 2)
			{
				if (TD.K.StartsWith(IT.D(177164)))
				{
					EX(TD.K.Substring(2));
					NH.WH(TD.K.Substring(2));
				}
				else if (TD.K.StartsWith(IT.D(175719)))
				{
					int BH1 = -1;
					if (int.TryParse(TD.K.Substring(2), out BH1))
					{
						FX(BH1);
					}
				}
				else if (TD.K.StartsWith(IT.D(175724)))
				{
					int num2 = -1;
					if (int.TryParse(TD.K.Substring(2), out num2))
					{
						HX(num2);
					}
				}
				else if (TD.K.StartsWith(IT.D(198605)))
				{
					QS(V, TD.K.Substring(2));
				}
				else
				{
					NH.WH(IT.D(146559));
				}
			}
			else
			{
				EX(IT.D(146559));
				NH.WH(IT.D(146559));
			}
			XQ.Visible = TD.ProvSymbol.Equals(IT.D(2520));
			try
			{
				// A forced collection runs after each activation; any exception it raises is
				// ignored.
				System.GC.Collect();
			}
			catch (Exception)
			{
			}
		}

		private void IB(object V)
		{
			AR(null, null);
		}

		private void FC(object V, bool Q)
		{
			UR(Q);
		}

		private void HC(object V, string Q)
		{
			if (OR() != DialogResult.Cancel)
			{
				global::A.SH.ClearFormsCache();
				KR(Q);
			}
		}

		/// <summary>
		/// Activates the return whose id num2 is read from the table, then switches back to id num,
		/// refreshing table IT.D(11020) after each step. Both ids are read before any activation.
		/// When NH.BH finds nothing for num2 the first step is skipped, and when K was null the
		/// switch back is skipped, leaving the other return active.
		/// </summary>
		private void VC()
		{
			HW hW = K;
			int num = TD.GetInt(IT.D(72), IT.D(42570));
			int num2 = TD.GetInt(IT.D(72), IT.D(105281));
			HW hW2 = NH.BH(num2);
			if (hW2 != null)
			{
				K = hW2;
				HH = TD.Activate(num2);
				TD.RefreshTable(IT.D(11020));
			}
			if (hW != null)
			{
				K = hW;
				HH = TD.Activate(num);
				TD.RefreshTable(IT.D(11020));
			}
		}

		private void XC(object V)
		{
			VC();
		}

		private void GC(object V)
		{
			EB();
		}

		/// <summary>
		/// Owner-draws a status bar panel: an outline with pen U, a fill with brush O[Q.Index] (so
		/// O needs an entry for every drawn panel index), then the whole status bar's Text in brush
		/// Z.
		/// </summary>
		private void DC(object V, StatusBarDrawItemEventArgs Q)
		{
			Graphics graphics = Q.Graphics;
			StatusBar statusBar = (StatusBar)V;
			RectangleF bounds = new RectangleF(Q.Bounds.X, Q.Bounds.Y, Q.Bounds.Width, Q.Bounds.Height);
			graphics.DrawRectangle(U, Q.Bounds);
			Q.Graphics.FillRectangle(O[Q.Index], Q.Bounds);
			graphics.DrawString(statusBar.Text, statusBar.Font, Z, bounds);
		}

		/// <summary>
		/// Every failure is swallowed by the catch, but IH.Update still runs, so whatever text was
		/// built before the failure gets painted.
		/// </summary>
		private void YC()
		{
			try
			{
				string text = TD.GetString(IT.D(72), IT.D(33838));
				string text2 = TD.GetString(IT.D(72), IT.D(33863));
				if (global::A.DC.WH)
				{
					// Under DC.WH an 8-character value is blanked. Its length 0 is below 4, so the
					// placeholder branch below replaces it and clears flag.
					text = TD.GetString(IT.D(33880), IT.D(33838));
					if (text.Length == 8)
					{
						text = "";
					}
					text2 = TD.GetString(IT.D(33880), IT.D(33899));
				}
				if (JH)
				{
					if (global::A.DC.WH)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							IH.Text = IT.D(198610);
						}
						else
						{
							IH.Text = IT.D(198643);
						}
					}
					else
					{
						IH.Text = "";
					}
					// The count shown is XS() minus CH, appended after a language-specific label.
					int num = XS() - CH;
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						IH.Text += IT.D(198668) + num.ToString();
					}
					else
					{
						IH.Text += IT.D(198739) + num.ToString();
					}
				}
				else
				{
					IH.Text = "";
				}
				bool flag = true;
				bool flag2 = true;
				// A value shorter than 4 characters counts as missing: both texts become
				// placeholders and flag is cleared. The province pair below gets the same check
				// with flag2.
				if (text.Length < 4)
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						text = IT.D(198806);
						text2 = IT.D(198841);
					}
					else
					{
						text = IT.D(198846);
						text2 = IT.D(105062);
					}
					flag = false;
				}
				if (TD.ProvSymbol.Equals(IT.D(2520)))
				{
					string text3 = TD.GetString(IT.D(33880), IT.D(184538));
					string text4 = TD.GetString(IT.D(33880), IT.D(192545));
					if (text3.Length < 4)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							text3 = IT.D(198806);
							text4 = IT.D(198841);
						}
						else
						{
							text3 = IT.D(198846);
							text4 = IT.D(105062);
						}
						flag2 = false;
					}
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						IH.Text += string.Format(IT.D(198873), new object[4] { text, text2, text3, text4 });
					}
					else
					{
						IH.Text += string.Format(IT.D(199071), new object[4] { text, text2, text3, text4 });
					}
				}
				else if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
				{
					IH.Text += string.Format(IT.D(199265), text, text2);
				}
				else
				{
					IH.Text += string.Format(IT.D(199382), text, text2);
				}
				if (global::A.DC.WH)
				{
					string text5 = TD.GetString(IT.D(33880), IT.D(199497));
					if (text5.Length > 1)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							IH.Text += IT.D(199508) + text5;
						}
						else
						{
							IH.Text += IT.D(199577) + text5;
						}
					}
				}
				else if (T[7] != null)
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						((Control)T[7]).Text = ((flag & flag2) ? IT.D(31305) : IT.D(159660));
						T[7].YV = ((flag && flag2) ? IT.D(199638) : IT.D(197559));
					}
					else
					{
						((Control)T[7]).Text = ((flag && flag2) ? IT.D(199687) : IT.D(116));
						T[7].YV = ((flag && flag2) ? IT.D(199638) : IT.D(174323));
					}
					((Control)T[7]).Tag = ((flag && flag2) ? IT.D(134015) : IT.D(104652));
				}
			}
			catch (Exception)
			{
			}
			IH.Update();
		}

		private void JC(object V, string Q)
		{
			QS(V, Q);
		}

		/// <summary>
		/// Closing is cancelled whenever AS() returns false.
		/// </summary>
		private void RC(object V, CancelEventArgs Q)
		{
			if (!AS())
			{
				Q.Cancel = true;
			}
		}

		private void SC(object V, PaintEventArgs Q)
		{
			Crownwood.Magic.Controls.TabPage tabPage = V as Crownwood.Magic.Controls.TabPage;
			if (tabPage != null)
			{
				((ScrollableControl)tabPage).AutoScroll = false;
				((ScrollableControl)tabPage).AutoScroll = true;
			}
			// P is a one-shot flag: the first paint after it is set passes CH to
			// ApplicationStorage.VV and clears P.
			if (P)
			{
				ApplicationStorage.VV(CH);
				P = false;
			}
		}

		private void NC(object V, EventArgs Q)
		{
			ES eS = new ES();
			DialogResult dialogResult = eS.ShowDialog(this);
			eS.Dispose();
		}

		private void CC(object V, EventArgs Q)
		{
			TB tB = new TB();
			DialogResult dialogResult = tB.ShowDialog(this);
			tB.Dispose();
		}

		private void EC(object V, EventArgs Q)
		{
			JY jY = new JY();
			DialogResult dialogResult = jY.ShowDialog(this);
			jY.Dispose();
		}

		private void UC(object V, EventArgs Q)
		{
			// When NR.DV is false, an error message is shown instead of the NR dialog.
			if (!global::A.NR.DV)
			{
				DialogResult dialogResult = MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.O), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			NR nR = new NR();
			DialogResult dialogResult2 = nR.ShowDialog(this);
			nR.Dispose();
		}

		private void ZC(object V)
		{
			LS(null, null);
		}

		private void OC(object V, EventArgs Q)
		{
			// GH.Z runs first. KV's checked state, which only WB's fallback sets, then picks AJ
			// over WJ.
			GH.Z();
			if (KV.Checked)
			{
				AJ();
			}
			else
			{
				WJ();
			}
		}

		private void KC(object V, EventArgs Q)
		{
			Close();
		}

		private void TC(object V, EventArgs Q)
		{
		}

		private void WC(object V, EventArgs Q)
		{
		}

		private void MC(object V, EventArgs Q)
		{
		}

		private void FE(object V, EventArgs Q)
		{
		}

		private void HE(object V, EventArgs Q)
		{
		}

		private void VE(object V, EventArgs Q)
		{
		}

		private void QE(object V, EventArgs Q)
		{
			// Three exclusive paths: S set calls KN; otherwise a true ApplicationStorage.QH()
			// calls XJ; otherwise the GD dialog opens.
			if (S)
			{
				KN(IT.D(148878), IT.D(148878));
				return;
			}
			if (ApplicationStorage.QH())
			{
				XJ();
				return;
			}
			GD gD = new GD();
			DialogResult dialogResult = gD.ShowDialog(this);
		}

		private void XE(object V, EventArgs Q)
		{
			try
			{
				Process.Start(C, IT.D(199700)).Close();
			}
			catch (Exception)
			{
			}
		}

		private void GE(object V, EventArgs Q)
		{
			try
			{
				string text = IT.D(199721);
				string text2 = IT.D(200647);
				string text3 = IT.D(200477);
				string text4 = IT.D(200817);
				string text5 = ApplicationStorage.HH(text4);
				// The question's wording depends on the value stored under key text4, and only Yes
				// toggles it between the two values. LQ becomes true exactly when the new value is
				// IT.D(200832).
				if (MessageBox.Show(text + (text5.Equals(IT.D(200832)) ? text2 : text3), IT.D(200847), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					LQ = !text5.Equals(IT.D(200832));
					ApplicationStorage.VH(text4, text5.Equals(IT.D(200832)) ? IT.D(200890) : IT.D(200832));
				}
			}
			catch (Exception)
			{
			}
		}

		private void DE(object V, EventArgs Q)
		{
			try
			{
				Process.Start(C, IT.D(200903)).Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Meant to run on its own thread: it waits ten seconds, then starts C with a fixed
		/// argument and ignores any error.
		/// </summary>
		private static void YE()
		{
			try
			{
				Thread.Sleep(10000);
				Process.Start(C, IT.D(200922)).Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// As an async void method, callers cannot await it or see its errors, so every exception
		/// is caught here. YE starts on a new thread only when the response text is longer than 4
		/// characters and contains FW.DYH.
		/// </summary>
		private async void QueryUpdateNotice()
		{
			try
			{
				string requestUri = IT.D(595323);
				using (HttpClient httpClient = new HttpClient())
				using (HttpResponseMessage response = await httpClient.GetAsync(requestUri))
				using (HttpContent content = response.Content)
				{
					string text = await content.ReadAsStringAsync();
					if (text != null && text.Length > 4 && text.Contains(FW.DYH))
					{
						Thread thread = new Thread(new ThreadStart(YE));
						thread.Start();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private async void QueryServerFlag()
		{
			try
			{
				using (HttpClient httpClient = new HttpClient())
				using (HttpResponseMessage response = await httpClient.GetAsync(IT.D(595420)))
				using (HttpContent content = response.Content)
				{
					string text = await content.ReadAsStringAsync();
					// Only a body of at least 30 characters writes the fixed value; shorter bodies
					// and failed requests leave storage unchanged.
					if (text != null && text.Length >= 30)
					{
						ApplicationStorage.VH(IT.D(595523), IT.D(28368));
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
