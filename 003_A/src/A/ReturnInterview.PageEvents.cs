/*
 * Event handlers and helpers for a multi-page wizard form that copies values between its controls
 * and the NW engine. Load handlers (GA, NA) fill controls from NW once per visit, guarded by MO
 * and PO. Save handlers (YA, JA, KA) write the controls back, often mirror changes to a linked
 * spouse return, and set QV when some values change; they also clear the matching guard so the
 * next load runs again. LW and FA change Next and Back so that pages whose Tag equals the
 * IT.D(104652) string are skipped. DV is set after a Yes answer to VA and makes the save handlers
 * return early.
 */
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace A
{
  public partial class ReturnInterview : Form
  {
    /// <summary>
    /// Releases XV, then GV, through UBH and drops the references. System.GC.Collect runs only when
    /// GV was set, because a null GV returns first.
    /// </summary>
    private void UW(object sender, EventArgs e)
    {
      if (this.XV != null)
      {
        this.XV.UBH();
        this.XV = (VFX) null;
      }
      if (this.GV == null)
        return;
      this.GV.UBH();
      this.GV = (VFX) null;
      System.GC.Collect();
    }

    /// <summary>
    /// Keeps PN shown exactly while FN is checked.
    /// </summary>
    private void ZW(object sender, EventArgs e) => this.PN.Visible = this.FN.Checked;

    private void OW(object sender, EventArgs e)
    {
      // Acts only on exactly four characters, for example after the fourth digit is typed.
      if (this.SY.Text.Length != 4)
        return;
      this.JY.Focus();
      this.QL();
    }

    private void KW(WizardPage page, WizardControl wizard)
    {
      // Only the M page triggers this. Calling YA with null arguments runs the same save that YA
      // performs as an event handler.
      if (page != this.M)
        return;
      this.YA(null, null);
    }

    /// <summary>
    /// Hides rather than closes, so the instance and its fields stay available after the form is
    /// dismissed.
    /// </summary>
    private void TW(object sender, EventArgs e) => this.Hide();

    private void WW(object sender, EventArgs e)
    {
      // Validation runs only once all three 3-character parts are complete.
      if (this.WH.Text.Length != 3 || this.AH.Text.Length != 3 || this.MH.Text.Length != 3)
        return;
      this.ValidatePin(this.WH, this.AH, this.MH);
    }

    /// <summary>
    /// KeyPress fires before the typed character reaches Text. Setting Handled to true drops any
    /// key that is neither a digit nor a control key, so editing keys such as Backspace still work.
    /// </summary>
    private void AW(object sender, KeyPressEventArgs e)
    {
      if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
        e.Handled = false;
      else
        e.Handled = true;
      // A length of 2 here means this key press would make the third character, so focus moves to
      // the next part of the ID. For example, typing the third digit in WH moves focus to AH.
      if (sender.Equals(this.WH))
      {
        if (this.WH.Text.Length == 2)
          this.AH.Focus();
      }
      else if (sender.Equals(this.AH))
      {
        if (this.AH.Text.Length == 2)
          this.MH.Focus();
      }
      else if (sender.Equals(this.MH) && this.MH.Text.Length == 2 && this.CH.Text.Length != 4)
      {
        this.CH.Focus();
      }
      // Text does not yet include the current key, so this check sees the state before the key
      // press.
      if (this.WH.Text.Length != 3 || this.AH.Text.Length != 3 || this.MH.Text.Length != 3)
        return;
      this.ValidatePin(this.WH, this.AH, this.MH);
    }

    private void MW(object sender, KeyPressEventArgs e) => this.ValidateCharacters(this.DH, this.V);

    private void PW(object sender, KeyPressEventArgs e) => this.ValidateCharacters(this.YH, this.V);

    private void IW(object sender, EventArgs e)
    {
      // ZK records that the form was left through this handler and not through TW or HA.
      this.ZK = true;
      this.Hide();
    }

    private void LW(object sender, CancelEventArgs e)
    {
      // Next-button handler. Setting e.Cancel and assigning SelectedIndex replaces the wizard's
      // normal one-page step. Any exception is swallowed, which leaves the step as it stood.
      try
      {
        // While FT.HH is set the page cannot be left. The message text depends on TaxApplication.taxFormLanguage.
        if (this.FT != null && this.FT.HH)
        {
          if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            MessageBox.Show((IWin32Window) this, global::A.IT.D(104192));
          else
            MessageBox.Show((IWin32Window) this, global::A.IT.D(104396));
          e.Cancel = true;
        }
        else
        {
          // If JT rejects the current page, the move is cancelled and the user stays on it.
          int index = this.W.SelectedIndex;
          if (this.JT(this.W.WizardPages[index]))
          {
            // Advances index to the first page after the current one whose Tag is null or is not
            // the skip string. For example, with current page 2, page 3 tagged and page 4
            // untagged, index ends at 4.
            while (index++ < this.W.WizardPages.Count - 1 && this.W.WizardPages[index].Tag != null && this.W.WizardPages[index].Tag.Equals(global::A.IT.D(104652)))
            {
            }
            // Leaving the WY page always returns to page 1 instead of moving forward.
            if (this.W.SelectedIndex == this.W.WizardPages.IndexOf((WizardPage) this.WY))
            {
              e.Cancel = true;
              this.W.SelectedIndex = 1;
            }
            else
            {
              // When no page was skipped (index is current + 1), the wizard's own step is allowed.
              // Otherwise the step is cancelled and the computed page is selected.
              if (index == this.W.SelectedIndex + 1)
                return;
              e.Cancel = true;
              this.W.SelectedIndex = index;
            }
          }
          else
            e.Cancel = true;
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Back-button handler, the mirror of LW. It walks backward past pages tagged with the skip
    /// string.
    /// </summary>
    private void FA(object sender, CancelEventArgs e)
    {
      try
      {
        int index = this.W.SelectedIndex;
        // Stops at the first earlier page whose Tag is null or different. For example, from page 5
        // with page 4 tagged and page 3 untagged, index ends at 3, so the handler jumps there.
        // From page 0, index becomes -1, which equals SelectedIndex - 1, and the handler returns.
        while (index-- > 0 && this.W.WizardPages[index].Tag != null)
        {
          if (!this.W.WizardPages[index].Tag.Equals(global::A.IT.D(104652)))
            break;
        }
        if (index == this.W.SelectedIndex - 1)
          return;
        e.Cancel = true;
        this.W.SelectedIndex = index;
      }
      catch (Exception)
      {
      }
    }

    private void HA(object sender, EventArgs e)
    {
      // Nothing happens unless the user answers Yes.
      if (!this.VA())
        return;
      // DV makes YA, JA and KA return without writing anything to NW.
      this.DV = true;
      this.Hide();
    }

    private bool VA()
    {
      // The French prompt is used only for TaxFormLanguage.FRENCH. Every other language gets the
      // first text.
      string str = global::A.IT.D(104655);
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
        str = global::A.IT.D(104768);
      return MessageBox.Show(str, global::A.IT.D(19007), MessageBoxButtons.YesNo) == DialogResult.Yes;
    }

    private void QA(object sender, EventArgs e)
    {
    }

    private void XA(object sender, EventArgs e)
    {
    }

    private void GA(object sender, EventArgs e)
    {
      // MO keeps this load from overwriting edits when the page is re-entered. YA clears it again.
      if (this.MO)
        return;
      this.MO = true;
      // The Finish button's state follows JV. The Back button is only ever disabled here, when YV
      // is set, and is never re-enabled.
      if (this.JV)
        this.W.EnableFinishButton = WizardControl.Status.No;
      else
        this.W.EnableFinishButton = WizardControl.Status.Yes;
      if (this.YV)
        this.W.EnableBackButton = WizardControl.Status.No;
      this.DH.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(16214)).ToString();
      this.YH.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(16236)).ToString();
      // The title includes the name only when a first name is stored. Its prefix depends on
      // TaxApplication.taxFormLanguage.
      if (this.DH.Text.Length != 0)
        this.Text = TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH ? global::A.IT.D(104961) + this.DH.Text + global::A.IT.D(16233) + this.YH.Text : global::A.IT.D(104898) + this.DH.Text + global::A.IT.D(16233) + this.YH.Text;
      this.WG.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105024)).ToString();
      // The stored choice checks one of OG, KG or KS. Any other value clears all three. YA saves
      // the IT.D(105062) value whenever neither OG nor KG is checked, so an unset choice is saved
      // as that value.
      string choice = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105039)).ToString();
      if (choice.Equals(global::A.IT.D(28368)))
        this.OG.Checked = true;
      else if (choice.Equals(global::A.IT.D(77525)))
        this.KG.Checked = true;
      else if (choice.Equals(global::A.IT.D(105062)))
      {
        this.KS.Checked = true;
      }
      else
      {
        this.OG.Checked = false;
        this.KG.Checked = false;
        this.KS.Checked = false;
      }
      // IndexOf returns -1 when the stored item is not in the list, which clears the selection.
      this.BG.SelectedIndex = this.BG.Items.IndexOf(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105067)));
      int idNumber = this.NW.GetInt(global::A.IT.D(72), global::A.IT.D(42570));
      string birthDate = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105078)).ToString();
      // These two values leave the three ID parts empty.
      if (idNumber == 555555555 || idNumber == 0)
      {
        this.WH.Text = "";
        this.AH.Text = "";
        this.MH.Text = "";
      }
      else
      {
        // An 8-digit value gets the IT.D(105101) text prepended. Only a 9-character result is
        // split, so any other length leaves the boxes unchanged. For example, 123456789 splits
        // into "123", "456" and "789".
        string idText = Convert.ToString(idNumber);
        if (idText.Length == 8)
          idText = global::A.IT.D(105101) + idText;
        if (idText.Length == 9)
        {
          this.WH.Text = idText.Substring(0, 3);
          this.AH.Text = idText.Substring(3, 3);
          this.MH.Text = idText.Substring(6, 3);
        }
      }
      // An 8-character date is read as four year characters, then two for the month, then two for
      // the day. For example, "19800315" gives CH "1980", VY index 2 and UH index 14. Other
      // lengths leave these controls unchanged.
      if (birthDate.Length == 8)
      {
        this.CH.Text = birthDate.Substring(0, 4);
        int month = Convert.ToInt32(birthDate.Substring(4, 2));
        int day = Convert.ToInt32(birthDate.Substring(6, 2));
        this.VY.SelectedIndex = month - 1;
        this.UH.SelectedIndex = day - 1;
      }
      // These snapshots let YA write the name and ID only when they differ from what was loaded.
      // HV and VV start each visit reset.
      this.PH = this.DH.Text;
      this.IH = this.YH.Text;
      this.FV = idNumber;
      this.HV = -1;
      this.VV = false;
      this.QO.Text = this.NW.GetString(global::A.IT.D(116), global::A.IT.D(105104));
    }

    /// <summary>
    /// Builds the form and wizard title from a prefix, then a language-dependent separator, then
    /// the names. The prefix switches to the alternate text when DC.WH is set.
    /// </summary>
    private void DA(string firstName, string lastName)
    {
      string s = global::A.IT.D(105111);
      if (global::A.DC.WH)
        s = global::A.IT.D(105132);
      this.Text = this.W.Title = TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH ? s + global::A.IT.D(105228) + firstName + global::A.IT.D(16233) + lastName : s + global::A.IT.D(105175) + firstName + global::A.IT.D(16233) + lastName;
    }

    private void YA(object sender, EventArgs e)
    {
      // Clearing MO lets GA reload the page on the next visit. This happens even when DV then
      // stops the save.
      this.MO = false;
      if (this.DV)
        return;
      this.Cursor = Cursors.WaitCursor;
      this.DA(this.DH.Text, this.YH.Text);
      // The ID is examined only if the user typed into at least one of its three parts. If all
      // three are empty, the stored ID is left alone.
      if (this.WH.Text.Length != 0 || this.AH.Text.Length != 0 || this.MH.Text.Length != 0)
      {
        string idText = this.WH.Text + this.AH.Text + this.MH.Text;
        int idNumber = 0;
        int.TryParse(idText, out idNumber);
        // Nine digits always fit in an int. A partly filled ID, zero, pasted text that is no
        // number (read as zero), or a number MBY.GE rejects is flagged through TD and not saved.
        if (idText.Length != 9 || idNumber == 0 || !MBY.GE(idNumber))
          this.NW.ReportError(TaxEngineSeverity.WARNING, MSGID.J);
        else if (this.FV != idNumber)
        {
          // The old number is kept so that, when VV is set, the linked return and this return's
          // IT.D(105281) field can be set back to it. HV records that number.
          int previousNumber = this.FV;
          this.QV = true;
          this.NW.SIN = idNumber;
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(42570), 0, idNumber);
          this.NW.SIN = idNumber;
          this.FV = idNumber;
          // With a linked spouse return, the new ID is also copied into the spouse's IT.D(105281)
          // field.
          if (this.NW.IsLinkedReturns && this.NW.SpouseReturnId != -1)
          {
            TaxEngineManager linked = this.NW.SpouseEngineMgr;
            linked.SetData(global::A.IT.D(72), global::A.IT.D(105281), 0, idNumber);
            if (this.VV)
            {
              this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105281), 0, previousNumber);
              linked.SIN = previousNumber;
              linked.SetData(global::A.IT.D(72), global::A.IT.D(42570), 0, previousNumber);
              linked.SIN = previousNumber;
              this.HV = previousNumber;
            }
          }
        }
      }
      // The first name is written only if it changed since GA took its snapshot. The linked return
      // receives it under the IT.D(105300) key.
      if (!this.PH.Equals(this.DH.Text))
      {
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(16214), 0, this.DH.Text);
        if (this.NW.IsLinkedReturns && this.NW.SpouseReturnId != -1)
          this.NW.SetData(this.NW.SpouseReturnId, global::A.IT.D(72), global::A.IT.D(105300), 0, this.DH.Text);
      }
      if (!this.IH.Equals(this.YH.Text))
      {
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(16236), 0, this.YH.Text);
        if (this.NW.IsLinkedReturns && this.NW.SpouseReturnId != -1)
          this.NW.SetData(this.NW.SpouseReturnId, global::A.IT.D(72), global::A.IT.D(105331), 0, this.YH.Text);
      }
      // WG and the choice are written on every save, even when unchanged.
      this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105024), 0, this.WG.Text);
      if (this.OG.Checked)
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105039), 0, global::A.IT.D(28368));
      else if (this.KG.Checked)
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105039), 0, global::A.IT.D(77525));
      else
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105039), 0, global::A.IT.D(105062));
      // A value is written only when BG has a selection. Without one, the stored value stays.
      if (this.BG.SelectedIndex != -1)
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105067), 0, this.BG.SelectedItem);
      // The date is rebuilt only when the year has four characters and both a month and a day are
      // selected.
      if (this.CH.Text.Length == 4 && this.VY.SelectedIndex != -1 && this.UH.SelectedIndex != -1)
      {
        // Indexes below 9 (months or days 1 to 9) get the IT.D(105101) prefix. For example, VY
        // index 2 and UH index 14 give the prefix, then "3", then "15", after the year text.
        string monthText = (this.VY.SelectedIndex < 9 ? global::A.IT.D(105101) : "") + Convert.ToString(this.VY.SelectedIndex + 1);
        string dayText = (this.UH.SelectedIndex < 9 ? global::A.IT.D(105101) : "") + Convert.ToString(this.UH.SelectedIndex + 1);
        string storedDate = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105078)).ToString();
        string newDate = this.CH.Text + monthText + dayText;
        // The date is written, QV is set and the change is mirrored to the spouse only when it
        // differs from the stored date.
        if (!newDate.Equals(storedDate))
        {
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105078), 0, newDate);
          this.QV = true;
          if (this.NW.IsLinkedReturns && this.NW.SpouseReturnId != -1)
            this.NW.SetData(this.NW.SpouseReturnId, global::A.IT.D(72), global::A.IT.D(105360), 0, newDate);
        }
      }
      // LU is stored as one of two strings in the IT.D(116) section.
      this.NW.SetData(global::A.IT.D(116), global::A.IT.D(105379), this.LU.Checked ? global::A.IT.D(28368) : global::A.IT.D(77525));
      this.NW.SetData(global::A.IT.D(116), global::A.IT.D(105104), this.QO.Text);
      this.Cursor = Cursors.Default;
    }

    private void JA(object sender, EventArgs e)
    {
      // DV stops the save entirely. Clearing PO lets NA reload the page on the next visit.
      if (this.DV)
        return;
      this.PO = false;
      try
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.TQ.SelectedItem != null && this.TQ.SelectedIndex != -1)
        {
          // If the selected TQ item is one of these seven values, DD gets a different tag, so it
          // is shown. Otherwise DD gets the skip tag that LW and FA step over.
          if (this.TQ.SelectedItem.Equals(global::A.IT.D(2602)) || this.TQ.SelectedItem.Equals(global::A.IT.D(584)) || (this.TQ.SelectedItem.Equals(global::A.IT.D(442)) || this.TQ.SelectedItem.Equals(global::A.IT.D(409))) || (this.TQ.SelectedItem.Equals(global::A.IT.D(161)) || this.TQ.SelectedItem.Equals(global::A.IT.D(358)) || this.TQ.SelectedItem.Equals(global::A.IT.D(202))))
            this.DD.Tag = global::A.IT.D(16468);
          else
            this.DD.Tag = global::A.IT.D(104652);
        }
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(20891), 0, this.EV.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105390), 0, this.IB.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105405), 0, this.FC.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105426), 0, this.BV.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105447), 0, this.p.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105458), 0, this.JS.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105463), 0, this.AS.Text);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105476), 0, this.ZV.SelectedItem);
        // The two 3-character parts are saved joined into one 6-character value, or as empty text
        // if either part is incomplete.
        if (this.MQ.Text.Length == 3 && this.IQ.Text.Length == 3)
        {
          string str = this.MQ.Text + this.IQ.Text;
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105493), 0, str);
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105493), 0, "");
        // The number is saved as 3 + 3 + 4 characters (10 in total), or as empty text when any
        // part is short.
        if (this.FX.Text.Length == 3 && this.WQ.Text.Length == 3 && this.HX.Text.Length == 4)
        {
          string str = this.FX.Text + this.WQ.Text + this.HX.Text;
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105514), 0, str);
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105514), 0, "");
        // XC is saved only alongside a complete LQ/AQ/VX number. Text in XC that int.TryParse
        // rejects is not written, so the stored value stays.
        if (this.LQ.Text.Length == 3 && this.AQ.Text.Length == 3 && this.VX.Text.Length == 4)
        {
          string str = this.LQ.Text + this.AQ.Text + this.VX.Text;
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105533), 0, str);
          if (this.XC.Text.Length != 0)
          {
            int result;
            if (int.TryParse(this.XC.Text, out result))
              this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105552), 0, this.XC.Text);
          }
          else
            this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105552), 0, "");
        }
        else
        {
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105533), 0, "");
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105552), 0, "");
        }
        // TQ is written and QV set only when the selection differs from the stored value. Here the
        // spouse copy depends only on IsLinkedReturns.
        if (this.TQ.SelectedItem != null && this.TQ.SelectedIndex != -1 && !this.TQ.SelectedItem.Equals(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105563))))
        {
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105563), 0, this.TQ.SelectedItem);
          if (this.NW.IsLinkedReturns)
            this.NW.SetData(this.NW.SpouseReturnId, global::A.IT.D(72), global::A.IT.D(105563), 0, this.TQ.SelectedItem);
          this.QV = true;
        }
        // For the IT.D(2602) selection, RV runs on this engine and on the linked one. When JV is
        // set, each engine gets a VFX created at most once; UW later releases both.
        if (this.TQ.SelectedItem != null && this.TQ.SelectedItem.Equals(global::A.IT.D(2602)))
        {
          this.NW.RV();
          if (this.JV && this.XV == null)
            this.XV = new VFX(this.NW);
          if (this.NW.IsLinkedReturns)
          {
            TaxEngineManager linked = this.NW.SpouseEngineMgr;
            if (linked != null)
            {
              linked.RV();
              if (this.JV && this.GV == null)
                this.GV = new VFX(linked);
            }
          }
        }
        // AV and PV are written only when they hold a selection that differs from the stored
        // value.
        if (this.AV.SelectedIndex != -1 && !this.AV.SelectedItem.Equals(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105580))))
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105580), 0, this.AV.SelectedItem);
        if (this.PV.SelectedIndex != -1 && !this.PV.SelectedItem.Equals(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105593))))
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105593), 0, this.PV.SelectedItem);
        // If neither EC nor CC is checked, the stored value is left as it was.
        if (this.EC.Checked)
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105608), global::A.IT.D(28368));
        else if (this.CC.Checked)
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105608), global::A.IT.D(77525));
        if (this.OC.Checked)
        {
          // Builds the year, then a padded month, then a padded day. For example, March 5, 2020
          // gives "2020", the IT.D(105101) prefix, "3", the prefix and "5".
          string str = Convert.ToString(this.ZC.Value.Year) + (this.ZC.Value.Month < 10 ? global::A.IT.D(105101) : "") + Convert.ToString(this.ZC.Value.Month) + (this.ZC.Value.Day < 10 ? global::A.IT.D(105101) : "") + Convert.ToString(this.ZC.Value.Day);
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105619), str);
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105619), "");
        this.Cursor = Cursors.Default;
      }
      catch (Exception)
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void RA()
    {
      // Next is enabled only when EV is non-empty, ZV and TQ have selections, and both MQ and IQ
      // hold three characters.
      if (this.EV.Text.Length != 0 && this.ZV.SelectedIndex != -1 && (this.MQ.Text.Length == 3 && this.IQ.Text.Length == 3) && this.TQ.SelectedIndex != -1)
        this.W.EnableNextButton = WizardControl.Status.Yes;
      else
        this.W.EnableNextButton = WizardControl.Status.No;
    }

    private void NA(object sender, EventArgs e)
    {
      // PO makes this load run once per visit. JA clears it.
      if (this.PO)
        return;
      this.PO = true;
      string alternate = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105630)).ToString();
      string stored = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105426)).ToString();
      // BV shows the alternate value only when AK is set, the stored value is empty and the
      // alternate is non-empty. Otherwise it shows the stored value.
      this.BV.Text = !this.AK || stored.Length != 0 || alternate.Length <= 0 ? stored : alternate;
      this.IB.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105390)).ToString();
      this.FC.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105405)).ToString();
      this.p.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105447)).ToString();
      this.AS.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105463)).ToString();
      this.JS.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105458)).ToString();
      this.EV.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(20891)).ToString();
      // The TaxApplication.B defaults fill EV, ZV and TQ only when NW holds nothing usable for them.
      if (this.EV.Text.Length == 0 && TaxApplication.B != null)
        this.EV.Text = TaxApplication.B.W;
      this.ZV.SelectedIndex = this.ZV.Items.IndexOf(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105476)));
      if (this.ZV.SelectedIndex == -1 && TaxApplication.B != null)
        this.ZV.SelectedIndex = this.ZV.Items.IndexOf(this.NW.RQ(TaxApplication.B.A));
      // The stored values are split the same way JA joined them: 3/3 for the 6-character value and
      // 3/3/4 for the 10-character ones. Other lengths leave the boxes unchanged.
      string codeText = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105493)).ToString();
      if (codeText.Length == 6)
      {
        this.MQ.Text = codeText.Substring(0, 3);
        this.IQ.Text = codeText.Substring(3, 3);
      }
      string phoneText = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105514)).ToString();
      if (phoneText.Length == 10)
      {
        this.FX.Text = phoneText.Substring(0, 3);
        this.WQ.Text = phoneText.Substring(3, 3);
        this.HX.Text = phoneText.Substring(6, 4);
      }
      string otherPhoneText = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105533)).ToString();
      if (otherPhoneText.Length == 10)
      {
        this.LQ.Text = otherPhoneText.Substring(0, 3);
        this.AQ.Text = otherPhoneText.Substring(3, 3);
        this.VX.Text = otherPhoneText.Substring(6, 4);
      }
      this.XC.Text = this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105552)).ToString();
      this.TQ.SelectedIndex = this.TQ.Items.IndexOf(this.FL(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105563))));
      if (this.TQ.SelectedIndex == -1 && TaxApplication.B != null)
        this.TQ.SelectedIndex = this.TQ.Items.IndexOf(this.FL(TaxApplication.B.A));
      this.AV.SelectedIndex = this.AV.Items.IndexOf(this.FL(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105580))));
      this.PV.SelectedIndex = this.PV.Items.IndexOf(this.FL(this.NW.GetData(global::A.IT.D(72), global::A.IT.D(105593))));
      this.EC.Checked = this.NW.GetString(global::A.IT.D(72), global::A.IT.D(105608)).Equals(global::A.IT.D(28368));
      this.CC.Checked = this.NW.GetString(global::A.IT.D(72), global::A.IT.D(105608)).Equals(global::A.IT.D(77525));
      // An 8-character date fills ZC from the year (characters 0 to 3), month (4 to 5) and day (6
      // to 7) and checks OC. Any other length only unchecks OC.
      string dateText = this.NW.GetString(global::A.IT.D(72), global::A.IT.D(105619));
      if (dateText.Length == 8)
      {
        int month = Convert.ToInt32(dateText.Substring(4, 2));
        int day = Convert.ToInt32(dateText.Substring(6, 2));
        int year = Convert.ToInt32(dateText.Substring(0, 4));
        this.OC.Checked = true;
        this.ZC.Value = new DateTime(year, month, day);
      }
      else
        this.OC.Checked = false;
      this.WU.Text = this.NW.GetString(global::A.IT.D(72), global::A.IT.D(105647));
    }

    private void BA()
    {
      // With no VN selection, the Next button keeps its current state.
      if (this.VN.SelectedIndex == -1)
        return;
      this.W.EnableNextButton = WizardControl.Status.No;
      // Selections after the first two always allow Next. For index 0 or 1, Next needs an AE.C
      // result of at least 1 from VQ, or ND checked. For example, "0.5" with ND unchecked keeps
      // Next disabled.
      if (this.VN.SelectedIndex > 1)
        this.W.EnableNextButton = WizardControl.Status.Yes;
      else if (this.VN.SelectedIndex != -1)
      {
        double num = 0.0;
        if (this.VQ.Text.Length != 0)
          num = global::A.AE.C(this.VQ.Text);
        if (num < 1.0 && !this.ND.Checked)
          this.W.EnableNextButton = WizardControl.Status.No;
        else
          this.W.EnableNextButton = WizardControl.Status.Yes;
      }
    }

    /// <summary>
    /// Expects a non-empty string. It returns false when the first or last character is neither a
    /// letter nor a digit, or when any character is '#' or '&amp;'. For example, "A-1" passes,
    /// while "-A1" and "A#1" fail.
    /// </summary>
    public bool CA(string value)
    {
      char[] charArray = value.ToCharArray();
      int last = charArray.Length - 1;
      if ((!char.IsLetter(charArray[last]) && !char.IsNumber(charArray[last])) || (!char.IsLetter(charArray[0]) && !char.IsNumber(charArray[0])))
        return false;
      for (int i = 0; i <= last; ++i)
      {
        if (charArray[i] == '#')
          return false;
        if (charArray[i] == '&')
          return false;
      }
      return true;
    }

    /// <summary>
    /// Expects a non-empty string. The first character must be a letter, and the last a letter or
    /// '.'. Digits, slashes, backslashes and '&amp;' are rejected anywhere. For example, "J.R."
    /// passes and "2nd" fails.
    /// </summary>
    private bool EA(string value)
    {
      char[] charArray = value.ToCharArray();
      int last = charArray.Length - 1;
      if (!char.IsLetter(charArray[last]) && charArray[last] != '.' || !char.IsLetter(charArray[0]) || charArray[0] == '.')
        return false;
      for (int i = 0; i <= last; ++i)
      {
        if (char.IsNumber(charArray[i]))
          return false;
        if (charArray[i] == '\\' || charArray[i] == '/')
          return false;
        if (charArray[i] == '&')
          return false;
      }
      return true;
    }

    /// <summary>
    /// Rejects any '&amp;'. An empty string passes because the loop never runs.
    /// </summary>
    private bool ZA(string value)
    {
      char[] charArray = value.ToCharArray();
      int last = charArray.Length - 1;
      for (int i = 0; i <= last; ++i)
      {
        if (charArray[i] == '&')
          return false;
      }
      return true;
    }

    /// <summary>
    /// Rejects '\', '/' and '&amp;'. An empty string passes.
    /// </summary>
    private bool OA(string value)
    {
      char[] charArray = value.ToCharArray();
      int last = charArray.Length - 1;
      for (int i = 0; i <= last; ++i)
      {
        if (charArray[i] == '\\' || charArray[i] == '/')
          return false;
        if (charArray[i] == '&')
          return false;
      }
      return true;
    }

    private void KA(object sender, EventArgs e)
    {
      // Clearing IO happens before the DV check, so it runs even when the save is skipped.
      this.IO = false;
      if (this.DV)
        return;
      // For VN choices other than the first two, and with neither IT.D(116) flag checked, the
      // fields are reset to defaults. The reset includes the spouse keys IT.D(105300),
      // IT.D(105281) and IT.D(105360) that YA mirrors into.
      if (this.VN.SelectedIndex != 0 && this.VN.SelectedIndex != 1 && (!this.NW.IsChecked(global::A.IT.D(116), global::A.IT.D(146)) && !this.NW.IsChecked(global::A.IT.D(116), global::A.IT.D(131))))
      {
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105658), 0, global::A.IT.D(105695));
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105702), 0, 0.0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105300), 0, "");
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105281), 0, 0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105360), 0, "");
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105733), 0, 0.0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105754), 0, 0.0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105775), 0, 0.0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105798), 0, 0.0);
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105821), 0, "");
        this.NW.SetData(global::A.IT.D(11020), global::A.IT.D(105852), 0, 0.0);
        this.NW.SetData(global::A.IT.D(11020), global::A.IT.D(105863), 0, 0.0);
      }
      else
      {
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105658), 0, this.QQ.Checked ? global::A.IT.D(105874) : global::A.IT.D(105695));
        this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105903), 0, this.ND.Checked ? global::A.IT.D(28368) : global::A.IT.D(77525));
        // If AE.C throws, amount stays 0.0, so a 0 is written whenever the stored value differs.
        double amount = 0.0;
        if (this.VQ.Text.Length != 0)
        {
          try
          {
            amount = global::A.AE.C(this.VQ.Text);
          }
          catch (Exception)
          {
          }
        }
        // QV is set only when the amount actually changes.
        if (this.NW.GetValue(global::A.IT.D(72), global::A.IT.D(105702)) != amount)
        {
          this.QV = true;
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105702), 0, amount);
        }
        // Each optional amount is written as 0.0 when its box is empty. When AE.C throws, the
        // stored value is left unchanged.
        if (this.IJ.Text.Length != 0)
        {
          try
          {
            double value = global::A.AE.C(this.IJ.Text);
            this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105733), 0, value);
          }
          catch (Exception)
          {
          }
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105733), 0, 0.0);
        if (this.FR.Text.Length != 0)
        {
          try
          {
            double value = global::A.AE.C(this.FR.Text);
            this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105754), 0, value);
          }
          catch (Exception)
          {
          }
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105754), 0, 0.0);
        if (this.WR.Text.Length != 0)
        {
          try
          {
            double value = global::A.AE.C(this.WR.Text);
            this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105775), 0, value);
          }
          catch (Exception)
          {
          }
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105775), 0, 0.0);
        if (this.MR.Text.Length != 0)
        {
          try
          {
            double value = global::A.AE.C(this.MR.Text);
            this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105798), 0, value);
          }
          catch (Exception)
          {
          }
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105798), 0, 0.0);
        // Unlike the other dates, this one is stored as a padded month and day with no year. For
        // example, March 5 gives the prefix, "3", the prefix and "5".
        if (this.RE.Checked)
        {
          string monthPad = this.SE.Value.Month < 10 ? global::A.IT.D(105101) : "";
          string monthText = Convert.ToString(this.SE.Value.Month);
          string dayPad = this.SE.Value.Day < 10 ? global::A.IT.D(105101) : "";
          string dateText = monthPad + monthText + dayPad + Convert.ToString(this.SE.Value.Day);
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105821), 0, dateText);
        }
        else
          this.NW.SetData(global::A.IT.D(72), global::A.IT.D(105821), 0, "");
      }
    }

    private void TA(object sender, EventArgs e)
    {
      // Typing an amount into VQ unchecks ND. BA then re-evaluates the Next button with the new
      // values.
      if (this.VQ.Text.Length != 0 && this.ND.Checked)
        this.ND.Checked = false;
      this.BA();
    }
  }
}
