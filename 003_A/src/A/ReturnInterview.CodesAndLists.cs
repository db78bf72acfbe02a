/*
 * Event handlers for a multi-page wizard form: they copy values between its controls and the store
 * NW, filter keystrokes in text and combo boxes, and switch the wizard's Next button on or off.
 * Several pages use a pair of handlers tied to a boolean flag. The enter handler sets the flag and
 * loads fields from NW, and a repeat call does nothing while the flag is still set. The leave
 * handler clears the flag and writes the fields back unless DV is set. II fills lists, date ranges
 * and captions for the language in TaxApplication.taxFormLanguage, and HL decides whether closing
 * may go ahead and sets DV when it does.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
	public partial class ReturnInterview : Form
	{
		private void DP(object sender, EventArgs e)
		{
			// When NK is true, six entries under the same first key all receive one common value
			// before the checks below read two of them back. VL clears NK while it sets
			// VN.SelectedIndex, so a handler that checks NK skips these writes during loading.
			if (NK)
			{
				NW.SetData(global::A.IT.D(116), global::A.IT.D(131), global::A.IT.D(77525));
				NW.SetData(global::A.IT.D(116), global::A.IT.D(146), global::A.IT.D(77525));
				NW.SetData(global::A.IT.D(116), global::A.IT.D(107430), global::A.IT.D(77525));
				NW.SetData(global::A.IT.D(116), global::A.IT.D(107445), global::A.IT.D(77525));
				NW.SetData(global::A.IT.D(116), global::A.IT.D(107460), global::A.IT.D(77525));
				NW.SetData(global::A.IT.D(116), global::A.IT.D(107475), global::A.IT.D(77525));
			}
			// Indexes 0 and 1 always pass. Index 2 passes only when entry 146 is checked. Any
			// other index passes only if entry 131 is checked and entry 107475 is not.
			if (VN.SelectedIndex == 0 || VN.SelectedIndex == 1 || (VN.SelectedIndex == 2 && NW.IsChecked(global::A.IT.D(116), global::A.IT.D(146))) || (NW.IsChecked(global::A.IT.D(116), global::A.IT.D(131)) && !NW.IsChecked(global::A.IT.D(116), global::A.IT.D(107475))))
			{
				this.GY.Enabled = true;
				// GP runs only when JV is set, FN is unchecked and entry 131 is unchecked. In
				// every other passing case FN is only disabled, and WA runs in both cases.
				if (this.JV && !this.FN.Checked && !NW.IsChecked(global::A.IT.D(116), global::A.IT.D(131)))
				{
					GP();
				}
				else
				{
					this.FN.Enabled = false;
				}
				WA();
			}
			else
			{
				// The failing branch resets every dependent control to unchecked, empty or no
				// selection. QHH is then run only while NK is true, so VL's programmatic index
				// change does not trigger it.
				this.FN.Checked = false;
				this.FN.Enabled = false;
				this.GY.Enabled = false;
				QQ.Checked = false;
				this.ND.Checked = false;
				this.ZY.Text = "";
				this.TY.Text = "";
				this.UY.Text = "";
				this.EY.Text = "";
				this.CY.Text = "";
				this.SY.Text = "";
				this.JY.SelectedIndex = -1;
				this.YY.SelectedIndex = -1;
				this.DY.Checked = false;
				DO.Checked = false;
				if (NK)
				{
					QHH(null, null);
				}
			}
			// QL runs on both branches, after all enable states are final.
			QL();
		}

		private void YP(object sender, EventArgs e)
		{
		}

		private void JP(object sender, EventArgs e)
		{
			if (ZQ.Checked)
			{
				MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.FaqNotice), global::A.IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// RP, NP, BP, EP and UP all forward to BA, so a change to BA affects all five events.
		/// </summary>
		private void RP(object sender, EventArgs e)
		{
			BA();
		}

		private void NP(object sender, EventArgs e)
		{
			BA();
		}

		private void BP(object sender, EventArgs e)
		{
			BA();
		}

		private void EP(object sender, EventArgs e)
		{
			BA();
		}

		private void UP(object sender, EventArgs e)
		{
			BA();
		}

		private void ZP(object sender, EventArgs e)
		{
			QL();
		}

		private void OP(object sender, EventArgs e)
		{
			QL();
		}

		private void KP(object sender, KeyPressEventArgs e)
		{
			// Setting Handled to true drops the character, so only digits and control keys such as
			// Backspace get through. YI and JI reuse this filter.
			e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
		}

		private void TP(object sender, KeyPressEventArgs e)
		{
			// The allowed character depends on the current text length, not on the caret position.
			// Position one takes a letter or digit, position two a digit, and position three a
			// letter. From the fourth character on nothing is filtered here.
			int length = MQ.Text.Length;
			e.Handled = false;
			if (char.IsControl(e.KeyChar))
			{
				return;
			}
			if (length != 0)
			{
				if (length != 1)
				{
					if (length != 2)
					{
						return;
					}
					if (char.IsDigit(e.KeyChar) || !char.IsLetter(e.KeyChar))
					{
						e.Handled = true;
						return;
					}
					// The third character is left unhandled while focus moves on to IQ.
					IQ.Focus();
				}
				else
				{
					if (char.IsDigit(e.KeyChar))
					{
						return;
					}
					e.Handled = true;
					return;
				}
			}
			else
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar))
				{
					e.Handled = true;
				}
				return;
			}
		}

		private void WP(object sender, KeyPressEventArgs e)
		{
			// IQ uses the opposite mask: a digit, then a letter, then a digit, after which focus
			// moves to FX. For example, typing 1, A and 2 passes every step, while a letter typed
			// first is dropped.
			int length = IQ.Text.Length;
			e.Handled = false;
			if (char.IsControl(e.KeyChar))
			{
				return;
			}
			if (length != 0)
			{
				if (length != 1)
				{
					if (length != 2)
					{
						return;
					}
					if (char.IsDigit(e.KeyChar))
					{
						FX.Focus();
						return;
					}
					e.Handled = true;
					return;
				}
				else
				{
					if (char.IsDigit(e.KeyChar) || !char.IsLetter(e.KeyChar))
					{
						e.Handled = true;
					}
					return;
				}
			}
			else
			{
				if (!char.IsDigit(e.KeyChar))
				{
					e.Handled = true;
				}
				return;
			}
		}

		private void AP(object sender, EventArgs e)
		{
			// Validation runs only once the field holds exactly three characters. MP applies the
			// same rule to MQ.
			if (IQ.Text.Length == 3)
			{
				this.ValidateNumberField();
			}
		}

		private void MP(object sender, EventArgs e)
		{
			if (MQ.Text.Length == 3)
			{
				this.ValidateCodeField();
			}
		}

		private void PP(object sender, EventArgs e)
		{
		}

		private void IP(object sender, EventArgs e)
		{
		}

		private void LP(object sender, KeyPressEventArgs e)
		{
			// KeyPress fires before the pressed character is added, so ValidateName sees BV's text
			// without it. FI behaves the same for EV.
			ValidateName(BV, this.Q);
		}

		private void FI(object sender, KeyPressEventArgs e)
		{
			this.ValidateCharacters(EV, this.Q);
		}

		private void HI(object sender, EventArgs e)
		{
		}

		private void VI(object sender, EventArgs e)
		{
		}

		private void QI(object sender, EventArgs e)
		{
			// Next is enabled with no check, and LU and IU are set as exact opposites from one
			// engine flag.
			W.EnableNextButton = WizardControl.Status.Yes;
			LU.Checked = TaxApplication.CurrentEngineManager.IsChecked(global::A.IT.D(116), global::A.IT.D(105379));
			IU.Checked = !LU.Checked;
		}

		/// <summary>
		/// Returns true to accept a key. Digits and control keys always pass. A '.' passes only
		/// when the text is non-empty and does not contain the D(652) string. For example, '.'
		/// typed into an empty box is refused. The whole current text is checked, even when a
		/// selection is about to be replaced.
		/// </summary>
		private bool XI(string text, char keyChar)
		{
			if (!char.IsDigit(keyChar) && !char.IsControl(keyChar))
			{
				if (text.Length > 0)
				{
					return keyChar.Equals('.') && text.IndexOf(global::A.IT.D(652)) == -1;
				}
				return false;
			}
			return true;
		}

		private void GI(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.Equals('-'))
			{
				e.Handled = true;
				return;
			}
			// BA and the clearing of ND run before the accepted character reaches VQ.Text, because
			// KeyPress comes before insertion.
			if (XI(VQ.Text, e.KeyChar))
			{
				e.Handled = false;
				this.ND.Checked = false;
				BA();
				return;
			}
			e.Handled = true;
		}

		private void DI(object sender, KeyPressEventArgs e)
		{
			// DI can be shared by any TextBox, and a sender of any other type is ignored.
			TextBox textBox = sender as TextBox;
			if (textBox == null)
			{
				return;
			}
			if (XI(textBox.Text, e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}

		private void YI(object sender, KeyPressEventArgs e)
		{
			KP(sender, e);
		}

		private void JI(object sender, KeyPressEventArgs e)
		{
			KP(sender, e);
		}

		private void RI(object sender, EventArgs e)
		{
			// BK stays true from this enter handler until NI clears it, so VD and XD are loaded
			// only once per visit and edits in progress are not overwritten.
			if (BK)
			{
				return;
			}
			BK = true;
			this.VD.Text = NW.GetData(global::A.IT.D(32973), global::A.IT.D(107490)).ToString();
			this.XD.Text = NW.GetData(global::A.IT.D(33916), global::A.IT.D(107505)).ToString();
		}

		private void NI(object sender, EventArgs e)
		{
			BK = false;
			if (this.DV)
			{
				return;
			}
			try
			{
				// An empty box is stored as 0.0, and other text is converted by AE.C. If the first
				// conversion or store throws, the exception is swallowed and the XD write is
				// skipped too.
				if (this.VD.Text.Length == 0)
				{
					NW.SetData(global::A.IT.D(32973), global::A.IT.D(107490), 0, 0.0);
				}
				else
				{
					NW.SetData(global::A.IT.D(32973), global::A.IT.D(107490), 0, global::A.AE.C(this.VD.Text));
				}
				if (this.XD.Text.Length == 0)
				{
					NW.SetData(global::A.IT.D(33916), global::A.IT.D(107505), 0, 0.0);
				}
				else
				{
					NW.SetData(global::A.IT.D(33916), global::A.IT.D(107505), 0, global::A.AE.C(this.XD.Text));
				}
			}
			catch (Exception)
			{
			}
		}

		private void BI(object sender, EventArgs e)
		{
			// BI and CI follow the same enter/leave pattern with CK, handing the loading to BO.NH
			// and the saving to BO.EH.
			if (CK)
			{
				return;
			}
			CK = true;
			BO.NH();
		}

		private void CI(object sender, EventArgs e)
		{
			CK = false;
			if (this.DV)
			{
				return;
			}
			BO.EH();
		}

		private void EI(object sender, KeyPressEventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			if (comboBox == null)
			{
				return;
			}
			// The first item whose text starts with the typed character in either case is
			// selected. If nothing matches, the selection stays as it is.
			foreach (object item in comboBox.Items)
			{
				if (item.ToString().StartsWith(e.KeyChar.ToString().ToLower()) || item.ToString().StartsWith(e.KeyChar.ToString().ToUpper()))
				{
					comboBox.SelectedItem = item;
					break;
				}
			}
			// The key is always marked handled, so typed characters never reach the combo box text
			// directly.
			e.Handled = true;
		}

		private void UI(object sender, EventArgs e)
		{
			if (EK)
			{
				return;
			}
			EK = true;
			// When TQ holds the D(2602) item, EJ and BJ are hidden, but BJ is still loaded below.
			if (TQ.SelectedItem.Equals(global::A.IT.D(2602)))
			{
				EJ.Visible = false;
				this.BJ.Visible = false;
			}
			// NW.YG and NW.JG run before the two reads, and both reads use the same key under two
			// different first keys.
			NW.YG(global::A.IT.D(107516));
			NW.JG(global::A.IT.D(33612));
			this.NJ.Text = NW.GetData(global::A.IT.D(33425), global::A.IT.D(107525)).ToString();
			this.BJ.Text = NW.GetData(global::A.IT.D(33612), global::A.IT.D(107525)).ToString();
		}

		private void ZI(object sender, EventArgs e)
		{
			EK = false;
			if (this.DV)
			{
				return;
			}
			try
			{
				// The same pattern as NI: empty text is stored as 0.0, and any exception ends the
				// remaining writes silently.
				if (this.NJ.Text.Length == 0)
				{
					NW.SetData(global::A.IT.D(33425), global::A.IT.D(107525), 0, 0.0);
				}
				else
				{
					NW.SetData(global::A.IT.D(33425), global::A.IT.D(107525), 0, global::A.AE.C(this.NJ.Text));
				}
				if (this.BJ.Text.Length == 0)
				{
					NW.SetData(global::A.IT.D(33612), global::A.IT.D(107525), 0, 0.0);
				}
				else
				{
					NW.SetData(global::A.IT.D(33612), global::A.IT.D(107525), 0, global::A.AE.C(this.BJ.Text));
				}
			}
			catch (Exception)
			{
			}
		}

		private void OI(object sender, EventArgs e)
		{
		}

		private void KI(object sender, EventArgs e)
		{
		}

		private void TI(object sender, EventArgs e)
		{
			if (UK)
			{
				return;
			}
			UK = true;
			string selectedItem = TQ.SelectedItem.ToString();
			// Each branch accepts both members of one of FL's pairs (584/358, 442/202, 409/161),
			// so it matches whichever language list filled TQ. It picks four caption texts by
			// language and then adds a new guide control to MD.
			if (selectedItem == global::A.IT.D(584) || selectedItem == global::A.IT.D(358))
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					this.YD.Text = global::A.IT.D(89949);
					this.JD.Text = global::A.IT.D(107536);
					this.RD.Text = global::A.IT.D(107750);
					this.SD.Text = global::A.IT.D(107847);
				}
				else
				{
					this.YD.Text = global::A.IT.D(52488);
					this.JD.Text = global::A.IT.D(107956);
					this.RD.Text = global::A.IT.D(108164);
					this.SD.Text = global::A.IT.D(108287);
				}
				try
				{
					FB guide = new FB();
					this.MD.Controls.Add(guide);
					guide.S();
				}
				catch (Exception)
				{
				}
			}
			else if (selectedItem == global::A.IT.D(442) || selectedItem == global::A.IT.D(202))
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					this.YD.Text = global::A.IT.D(108423);
					this.JD.Text = global::A.IT.D(108532);
					this.RD.Text = global::A.IT.D(108704);
					this.SD.Text = global::A.IT.D(108876);
				}
				else
				{
					this.YD.Text = global::A.IT.D(109058);
					this.JD.Text = global::A.IT.D(109206);
					this.RD.Text = global::A.IT.D(109436);
					this.SD.Text = global::A.IT.D(109646);
				}
				try
				{
					IN guide = new IN();
					this.MD.Controls.Add(guide);
					guide.D();
				}
				catch (Exception)
				{
				}
			}
			else if (selectedItem == global::A.IT.D(409) || selectedItem == global::A.IT.D(161))
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					this.YD.Text = global::A.IT.D(109868);
					this.JD.Text = global::A.IT.D(109927);
					this.RD.Text = global::A.IT.D(110042);
					this.SD.Text = global::A.IT.D(110149);
				}
				else
				{
					this.YD.Text = global::A.IT.D(110268);
					this.JD.Text = global::A.IT.D(110339);
					this.RD.Text = global::A.IT.D(110454);
					this.SD.Text = global::A.IT.D(110579);
				}
				try
				{
					GG guide = new GG();
					this.MD.Controls.Add(guide);
					guide.S();
				}
				catch (Exception)
				{
				}
			}
			else if (selectedItem == global::A.IT.D(2602))
			{
				// The D(2602) case replaces DD's content with an OJ panel over NW and hides MD, YD
				// and XD. After that, Next follows panel.TH, both now and through WI whenever the
				// panel raises DH.
				OJ panel = new OJ(NW);
				this.MD.Visible = false;
				this.YD.Visible = false;
				this.XD.Visible = false;
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					this.GD.Text = global::A.IT.D(110717);
				}
				else
				{
					this.GD.Text = global::A.IT.D(110903);
				}
				this.DD.Controls.Clear();
				this.DD.Controls.Add(panel);
				panel.DH += WI;
				if (panel.TH)
				{
					W.EnableNextButton = WizardControl.Status.Yes;
				}
				else
				{
					W.EnableNextButton = WizardControl.Status.No;
				}
			}
			string text = "";
			try
			{
				// If the read throws, text stays empty and both RD and SD end up unchecked.
				text = NW.GetData(global::A.IT.D(72), global::A.IT.D(111127)).ToString();
			}
			catch (Exception)
			{
			}
			if (text.Equals(global::A.IT.D(28368)))
			{
				this.RD.Checked = true;
				this.SD.Checked = false;
				return;
			}
			if (text.Equals(global::A.IT.D(77525)))
			{
				this.SD.Checked = true;
				this.RD.Checked = false;
				return;
			}
			this.RD.Checked = false;
			this.SD.Checked = false;
		}

		private void WI(OJ panel)
		{
			if (panel.TH)
			{
				W.EnableNextButton = WizardControl.Status.Yes;
				return;
			}
			W.EnableNextButton = WizardControl.Status.No;
		}

		private void AI(object sender, EventArgs e)
		{
			UK = false;
			if (this.DV)
			{
				return;
			}
			// The D(111140) value is stored when neither option is checked, and RD wins if both
			// are. The values D(28368) and D(77525) are the same ones TI reads back into RD and
			// SD.
			string str = global::A.IT.D(111140);
			if (this.RD.Checked)
			{
				str = global::A.IT.D(28368);
			}
			else if (this.SD.Checked)
			{
				str = global::A.IT.D(77525);
			}
			NW.SetData(global::A.IT.D(72), global::A.IT.D(111127), str);
		}

		private void MI(object sender, EventArgs e)
		{
			// MI and PI keep RD and SD mutually exclusive. Checking either one enables Next, but
			// unchecking does not disable it again.
			if (this.RD.Checked)
			{
				this.SD.Checked = false;
				W.EnableNextButton = WizardControl.Status.Yes;
			}
		}

		private void PI(object sender, EventArgs e)
		{
			if (this.SD.Checked)
			{
				this.RD.Checked = false;
				W.EnableNextButton = WizardControl.Status.Yes;
			}
		}

		private void II(object sender, EventArgs e)
		{
			// The same substring replacement is applied to the wizard title and ten control
			// captions.
			W.Title = W.Title.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.OC.Text = this.OC.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			TV.Text = TV.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.VS.Text = this.VS.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.JE.Text = this.JE.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.ND.Text = this.ND.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			HQ.Text = HQ.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			QQ.Text = QQ.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.JD.Text = this.JD.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			OQ.Text = OQ.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			this.JG.Text = this.JG.Text.Replace(global::A.IT.D(111145), global::A.IT.D(23087));
			RU.MaxDate = DateTime.Today;
			// RU's maximum is today, while the other five pickers share one fixed maximum. All six
			// share one fixed minimum. Four pickers start at the fixed maximum and ZC starts at
			// the minimum. In each chained assignment the innermost property is set first.
			this.SE.MaxDate = (this.XU.MaxDate = (this.XS.MaxDate = (QS.MaxDate = (this.ZC.MaxDate = new DateTime(2021, 12, 31, 0, 0, 0, 0)))));
			this.SE.MinDate = (RU.MinDate = (this.XU.MinDate = (this.XS.MinDate = (QS.MinDate = (this.ZC.MinDate = (this.ZC.Value = new DateTime(2021, 1, 1, 0, 0, 0, 0)))))));
			this.SE.Value = (this.XU.Value = (this.XS.Value = (QS.Value = new DateTime(2021, 12, 31, 0, 0, 0, 0))));
			// The form's size is capped at the primary screen's working area, less 20 pixels of
			// height.
			this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height - 20);
			// With JV set, the form and wizard share one title built from a base string, which
			// DC.WH switches, plus a language suffix. Otherwise DA receives two strings read from
			// NW.
			if (this.JV)
			{
				string str = global::A.IT.D(105111);
				if (global::A.DC.WH)
				{
					str = global::A.IT.D(105132);
				}
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					this.Text = (W.Title = str + global::A.IT.D(111154));
				}
				else
				{
					this.Text = (W.Title = str + global::A.IT.D(111201));
				}
			}
			else
			{
				DA(NW.GetString(global::A.IT.D(72), global::A.IT.D(16214)), NW.GetString(global::A.IT.D(72), global::A.IT.D(16236)));
			}
			LoadFirstHtmlPage();
			LoadSecondHtmlPage();
			// The help path is InstallDir plus a language-specific name, with backslashes
			// converted to the platform separator.
			string text = ApplicationStorage.InstallDir;
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
			{
				text += global::A.IT.D(73242);
				text = text.Replace('\\', Path.DirectorySeparatorChar);
				this.PB.HelpNamespace = text;
				this.VY.Items.Clear();
				this.VY.Items.AddRange(C);
				this.JY.Items.Clear();
				this.JY.Items.AddRange(C);
				PV.Items.Clear();
				// PV and AV get a blank first entry so that index 0 means nothing chosen. TQ gets
				// the same list without the blank.
				PV.Items.Add("");
				PV.Items.AddRange(U);
				AV.Items.Clear();
				AV.Items.Add("");
				AV.Items.AddRange(U);
				TQ.Items.Clear();
				TQ.Items.AddRange(U);
				VN.Items.Clear();
				VN.Items.AddRange(O);
				this.QR.Items.Clear();
				this.QR.Items.AddRange(R);
				this.YR.Items.Clear();
				this.YR.Items.AddRange(N);
				// English captions are built inline by joining fixed numbers with separator
				// strings.
				this.SJ.Text = global::A.IT.D(111248) + Convert.ToString(2020) + global::A.IT.D(111343);
				AU.Text = global::A.IT.D(111438) + Convert.ToString(2017) + global::A.IT.D(44410) + Convert.ToString(2018) + global::A.IT.D(44410) + Convert.ToString(2019) + global::A.IT.D(111489) + Convert.ToString(2020);
				VZ.Text = global::A.IT.D(111508) + Convert.ToString(2017) + global::A.IT.D(44410) + Convert.ToString(2018) + global::A.IT.D(44410) + Convert.ToString(2019) + global::A.IT.D(111555) + Convert.ToString(2020) + global::A.IT.D(111568);
				MU.Text = global::A.IT.D(111724) + Convert.ToString(2020) + global::A.IT.D(111918) + Convert.ToString(2020) + global::A.IT.D(111939);
			}
			else
			{
				text += global::A.IT.D(73291);
				text = text.Replace('\\', Path.DirectorySeparatorChar);
				this.PB.HelpNamespace = text;
				this.VY.Items.Clear();
				this.VY.Items.AddRange(E);
				this.JY.Items.Clear();
				this.JY.Items.AddRange(E);
				PV.Items.Clear();
				PV.Items.Add("");
				PV.Items.AddRange(Z);
				AV.Items.Clear();
				AV.Items.Add("");
				AV.Items.AddRange(Z);
				TQ.Items.Clear();
				TQ.Items.AddRange(Z);
				VN.Items.Clear();
				VN.Items.AddRange(K);
				this.QR.Items.Clear();
				this.QR.Items.AddRange(S);
				this.YR.Items.Clear();
				this.YR.Items.AddRange(B);
				// Only the non-English branch sets WS's range and value, and it sets the maximum
				// before the value and the minimum.
				WS.MaxDate = new DateTime(2031, 12, 31, 0, 0, 0, 0);
				WS.Value = new DateTime(2022, 12, 31, 0, 0, 0, 0);
				WS.MinDate = new DateTime(2022, 1, 1, 0, 0, 0, 0);
				ApplyCaptions();
			}
		}

		/// <summary>
		/// Maps a value to its paired entry, in the direction set by TaxApplication.taxFormLanguage. Any value not listed
		/// comes back as its ToString(). value must not be null.
		/// </summary>
		private string FL(object value)
		{
			string text = value.ToString();
			// Both branches use the same six pairs, so a mapping done under one language setting
			// is undone under the other.
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
			{
				if (text == global::A.IT.D(161))
				{
					return global::A.IT.D(409);
				}
				if (text == global::A.IT.D(202))
				{
					return global::A.IT.D(442);
				}
				if (text == global::A.IT.D(249))
				{
					return global::A.IT.D(493);
				}
				if (text == global::A.IT.D(292))
				{
					return global::A.IT.D(534);
				}
				if (text == global::A.IT.D(323))
				{
					return global::A.IT.D(557);
				}
				if (text == global::A.IT.D(358))
				{
					return global::A.IT.D(584);
				}
			}
			else
			{
				if (text == global::A.IT.D(409))
				{
					return global::A.IT.D(161);
				}
				if (text == global::A.IT.D(442))
				{
					return global::A.IT.D(202);
				}
				if (text == global::A.IT.D(493))
				{
					return global::A.IT.D(249);
				}
				if (text == global::A.IT.D(534))
				{
					return global::A.IT.D(292);
				}
				if (text == global::A.IT.D(557))
				{
					return global::A.IT.D(323);
				}
				if (text == global::A.IT.D(584))
				{
					return global::A.IT.D(358);
				}
			}
			return value.ToString();
		}

		private void HL(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing proceeds only when ZK is false and VA returns true, and in that case DV is
			// set so that later leave handlers skip their writes. ZK is cleared on both paths, so
			// setting it blocks just one attempt.
			if (!ZK && VA())
			{
				this.DV = true;
				ZK = false;
				return;
			}
			e.Cancel = true;
			ZK = false;
		}

		private void VL(object sender, EventArgs e)
		{
			if (KK)
			{
				return;
			}
			KK = true;
			this.PN.Visible = false;
			string text;
			// The three parts are cleared first, so a stored value of the wrong length leaves them
			// blank.
			this.UY.Text = (this.EY.Text = (this.CY.Text = ""));
			string text2 = NW.GetData(global::A.IT.D(72), global::A.IT.D(89)).ToString();
			if (text2.Length == 1)
			{
				// The stored value is one-based. For example, "3" gives num 2.
				int num = Convert.ToInt32(text2) - 1;
				// Only indexes 0 and 1, or any index when entry 146 is checked, keep FN usable. FN
				// is enabled only when JV is set.
				if (num != 0 && num != 1 && !NW.IsChecked(global::A.IT.D(116), global::A.IT.D(146)))
				{
					this.L.Tag = global::A.IT.D(104652);
					this.FN.Enabled = false;
					this.FN.Checked = false;
				}
				else
				{
					if (this.JV)
					{
						this.FN.Enabled = true;
					}
					else
					{
						this.FN.Enabled = false;
					}
					string text3 = NW.GetData(global::A.IT.D(72), global::A.IT.D(112299)).ToString();
					if (text3.Equals(global::A.IT.D(28368)))
					{
						this.FN.Checked = true;
						this.PN.Visible = true;
						// A stored color of 0 leaves the current BackColor as it is. HB takes its
						// color from the spouse return and VB from this return, and both are read
						// only when SpouseReturnId is not -1.
						int hq = NW.SpouseReturnId;
						if (hq != -1)
						{
							int num2 = NW.GetInt(hq, global::A.IT.D(72), global::A.IT.D(112324));
							if (num2 != 0)
							{
								this.HB.BackColor = Color.FromArgb(num2);
							}
							num2 = NW.GetInt(global::A.IT.D(72), global::A.IT.D(112324));
							if (num2 != 0)
							{
								this.VB.BackColor = Color.FromArgb(num2);
							}
						}
					}
					else if (text3.Equals(global::A.IT.D(77525)) || (!this.JV && !NW.IsLinkedReturns))
					{
						this.FN.Checked = false;
					}
					if (this.FN.Checked)
					{
						this.L.Tag = global::A.IT.D(104652);
					}
					else
					{
						this.L.Tag = global::A.IT.D(16468);
					}
				}
				// NK is cleared while the index is set so that handlers which test NK skip their
				// store writes, and it is then restored.
				NK = false;
				VN.SelectedIndex = num;
				NK = true;
				this.RC.Enabled = true;
			}
			else
			{
				VN.SelectedIndex = -1;
				this.GY.Enabled = false;
				this.RC.Enabled = false;
			}
			text = NW.GetData(global::A.IT.D(72), global::A.IT.D(105658)).ToString();
			QQ.Checked = text.Length != 0 && text.Equals(global::A.IT.D(105874));
			text = NW.GetData(global::A.IT.D(112339), global::A.IT.D(112354)).ToString();
			this.DY.Checked = (text.Length != 0 && text.Equals(global::A.IT.D(28368)));
			DO.Checked = NW.GetString(global::A.IT.D(112339), global::A.IT.D(112369)).StartsWith(global::A.IT.D(16468));
			DO.Visible = false;
			this.ZY.Text = NW.GetData(global::A.IT.D(72), global::A.IT.D(105300)).ToString();
			this.TY.Text = NW.GetData(global::A.IT.D(72), global::A.IT.D(105331)).ToString();
			string text4 = NW.GetData(global::A.IT.D(72), global::A.IT.D(105281)).ToString();
			// An eight-character value gets the D(105101) string put in front of it. A
			// nine-character result is split three by three, so "ABCDEFGHI" fills UY, EY and CY
			// with "ABC", "DEF" and "GHI".
			if (text4.Length == 8)
			{
				text4 = global::A.IT.D(105101) + text4;
			}
			if (text4.Length == 9)
			{
				this.UY.Text = text4.Substring(0, 3);
				this.EY.Text = text4.Substring(3, 3);
				this.CY.Text = text4.Substring(6, 3);
			}
			string text5 = NW.GetData(global::A.IT.D(72), global::A.IT.D(105360)).ToString();
			// Characters 0 to 3 go to SY, and the next two pairs are one-based list indexes. For
			// example, a value ending in "0307" selects index 2 in JY and index 6 in YY.
			if (text5.Length == 8)
			{
				this.SY.Text = text5.Substring(0, 4);
				this.JY.SelectedIndex = Convert.ToInt32(text5.Substring(4, 2)) - 1;
				this.YY.SelectedIndex = Convert.ToInt32(text5.Substring(6, 2)) - 1;
			}
			// Next starts disabled after loading, and QL runs last, once every field is filled.
			W.EnableNextButton = WizardControl.Status.No;
			QL();
		}
	}
}
