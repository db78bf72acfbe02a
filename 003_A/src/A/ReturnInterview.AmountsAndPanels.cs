/*
 * Loads and saves several interview pages by moving values between form controls and NW through
 * GetData, GetValue and SetData, using keys that are all obtained from IT.D. Most pages use a pair
 * of handlers. The entry handler returns at once while its own boolean guard field is set;
 * otherwise it sets the guard and fills the controls. The leaving handler clears the guard and,
 * unless DV is true, writes the controls back. One unsigned flag word, stored as a double under
 * IT.D(72) and IT.D(106190), is read by VM and written by both XM and GM. The XK guard is shared
 * by every panel-opening handler from RM to IM, and only GM and YM clear it.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
  public partial class ReturnInterview : Form
  {
    /// <summary>
    /// Fills the amounts page. VQ shows the main amount through AE.N, or is blanked for values near
    /// zero. The four other amounts are formatted with IT.D(10858), and the stored month-day string
    /// sets RE and SE. BA runs last, after every control has been filled.
    /// </summary>
    private void WA()
    {
      string text;
      double amount = NW.GetValue(IT.D(72), IT.D(105702));
      this.VQ.Text = global::A.AE.N(amount);
      // The second test already covers zero, so any value below 0.0001, negatives included, blanks
      // VQ. For example, 0.00005 and -5 both give an empty field, and only then is ND taken from
      // the stored text.
      if (amount == 0.0 || amount < 0.0001)
      {
        this.VQ.Text = "";
        text = NW.GetData(IT.D(72), IT.D(105903)).ToString();
        // Empty text leaves ND unchecked, and so does text equal to IT.D(77525). Any other
        // non-empty text checks it.
        this.ND.Checked = text.Length != 0 && !text.Equals(IT.D(77525));
      }
      else
        this.ND.Checked = false;
      this.QQ.Checked = NW.GetData(IT.D(72), IT.D(105658)).ToString().Equals(IT.D(105874));
      double firstAmount = NW.GetValue(IT.D(72), IT.D(105733));
      // Only an exact 0.0 blanks these fields, so negative or tiny values such as 0.00005 are
      // still formatted, which differs from the VQ rule above.
      if (firstAmount != 0.0)
        this.IJ.Text = string.Format(IT.D(10858), firstAmount);
      else
        this.IJ.Text = "";
      double secondAmount = NW.GetValue(IT.D(72), IT.D(105754));
      if (secondAmount != 0.0)
        this.FR.Text = string.Format(IT.D(10858), secondAmount);
      else
        this.FR.Text = "";
      double thirdAmount = NW.GetValue(IT.D(72), IT.D(105775));
      if (thirdAmount != 0.0)
        this.WR.Text = string.Format(IT.D(10858), thirdAmount);
      else
        this.WR.Text = "";
      double fourthAmount = NW.GetValue(IT.D(72), IT.D(105798));
      if (fourthAmount != 0.0)
        this.MR.Text = string.Format(IT.D(10858), fourthAmount);
      else
        this.MR.Text = "";
      string date = NW.GetData(IT.D(72), IT.D(105821)).ToString();
      // The date is stored as four characters, month then day. For example, "0315" gives month 3,
      // day 15. Non-digits or an impossible date, including "0229" because the year is fixed, leave
      // RE unchecked and BE disabled.
      if (date.Length == 4)
      {
        try
        {
          int month = Convert.ToInt32(date.Substring(0, 2));
          int day = Convert.ToInt32(date.Substring(2, 2));
          // RE is set before SE.Value is assigned, so an impossible date makes the DateTime
          // constructor throw and the catch turns RE back off. Non-digit text throws earlier,
          // inside Convert.ToInt32, before RE is touched.
          this.RE.Checked = true;
          this.SE.Value = new DateTime(2021, month, day);
        }
        catch (Exception)
        {
          this.RE.Checked = false;
          this.BE.Enabled = false;
        }
      }
      else
      {
        this.RE.Checked = false;
        this.BE.Enabled = false;
      }
      this.BA();
    }

    /// <summary>
    /// Loads the amounts page only while IO is false, and sets IO before calling WA.
    /// </summary>
    private void AA(object sender, EventArgs args)
    {
      if (this.IO)
        return;
      this.IO = true;
      this.WA();
    }

    /// <summary>
    /// Finish is disabled when JV is true and enabled otherwise, and SV takes GQ's value. Each pair
    /// of boxes is set from one stored string. The first pair value checks the first box, the
    /// second value checks the other box, and anything else, including empty text, clears both.
    /// </summary>
    private void PA(object sender, EventArgs args)
    {
      if (this.FK)
        return;
      this.FK = true;
      if (this.JV)
        this.W.EnableFinishButton = WizardControl.Status.No;
      else
        this.W.EnableFinishButton = WizardControl.Status.Yes;
      this.SV = this.GQ;
      string first = NW.GetData(IT.D(72), IT.D(105926)).ToString();
      string other = NW.GetData(IT.D(72), IT.D(105943)).ToString();
      string second = NW.GetData(IT.D(11020), IT.D(105962)).ToString();
      string third = NW.GetData(IT.D(116), IT.D(105993)).ToString();
      if (first.Equals(IT.D(91221)))
      {
        this.BQ.Checked = true;
        this.CQ.Checked = false;
      }
      else if (first.Equals(IT.D(106006)))
      {
        this.BQ.Checked = false;
        this.CQ.Checked = true;
      }
      else
      {
        this.BQ.Checked = false;
        this.CQ.Checked = false;
      }
      if (second.Equals(IT.D(106023)))
      {
        this.ZQ.Checked = true;
        this.UQ.Checked = false;
      }
      else if (second.Equals(IT.D(106052)))
      {
        this.ZQ.Checked = false;
        this.UQ.Checked = true;
      }
      else
      {
        this.ZQ.Checked = false;
        this.UQ.Checked = false;
      }
      // UZ uses a prefix match, so any text beginning with IT.D(16468) checks it, while EZ needs
      // an exact match with IT.D(77525).
      if (third.StartsWith(IT.D(16468)))
      {
        this.UZ.Checked = true;
        this.EZ.Checked = false;
      }
      else if (third.Equals(IT.D(77525)))
      {
        this.UZ.Checked = false;
        this.EZ.Checked = true;
      }
      else
      {
        this.UZ.Checked = false;
        this.EZ.Checked = false;
      }
    }

    /// <summary>
    /// FK is cleared before the DV check, so the page reloads on the next entry even when nothing
    /// is saved. The first value is written only if one of BQ or CQ is checked, so with both
    /// unchecked the stored value stays.
    /// </summary>
    private void IA(object sender, EventArgs args)
    {
      this.FK = false;
      if (this.DV)
        return;
      string other = NW.GetData(IT.D(72), IT.D(105943)).ToString();
      string current = NW.GetData(IT.D(11020), IT.D(105962)).ToString();
      if (this.BQ.Checked)
        NW.SetData(IT.D(72), IT.D(105926), 0, IT.D(91221));
      else if (this.CQ.Checked)
        NW.SetData(IT.D(72), IT.D(105926), 0, IT.D(106006));
      // && binds tighter than ||, so the second value is rewritten only when it is empty or the
      // checked box differs from what is stored. For example, if IT.D(106023) is stored and UQ is
      // checked, IT.D(106052) is written. Any other stored text is kept, and so is an empty value
      // when neither box is checked.
      if (current.Length == 0 || this.UQ.Checked && current.Equals(IT.D(106023)) || this.ZQ.Checked && current.Equals(IT.D(106052)))
      {
        if (this.ZQ.Checked)
          NW.SetData(IT.D(11020), IT.D(105962), 0, IT.D(106023));
        else if (this.UQ.Checked)
          NW.SetData(IT.D(11020), IT.D(105962), 0, IT.D(106052));
      }
      // This value is always written: IT.D(28368) when UZ is checked, otherwise IT.D(77525). So
      // EZ's own state makes no difference here.
      NW.SetData(IT.D(116), IT.D(105993), 0, this.UZ.Checked ? IT.D(28368) : IT.D(77525));
    }

    /// <summary>
    /// Uses the same load pattern under the HK guard, with exact matches for both pairs, and then
    /// enables Next.
    /// </summary>
    private void FM(object sender, EventArgs args)
    {
      if (this.HK)
        return;
      this.HK = true;
      string value = NW.GetData(IT.D(72), IT.D(106079)).ToString();
      if (value.Equals(IT.D(106094)))
      {
        this.AJ.Checked = true;
        this.WJ.Checked = false;
      }
      else if (value.Equals(IT.D(106107)))
      {
        this.AJ.Checked = false;
        this.WJ.Checked = true;
      }
      else
      {
        this.AJ.Checked = false;
        this.WJ.Checked = false;
      }
      string other = NW.GetData(IT.D(72), IT.D(106118)).ToString();
      if (other.Equals(IT.D(106149)))
      {
        this.ZD.Checked = true;
        this.UD.Checked = false;
      }
      else if (other.Equals(IT.D(106166)))
      {
        this.ZD.Checked = false;
        this.UD.Checked = true;
      }
      else
      {
        this.ZD.Checked = false;
        this.UD.Checked = false;
      }
      this.W.EnableNextButton = WizardControl.Status.Yes;
    }

    /// <summary>
    /// Unlike IA, a pair with neither box checked writes IT.D(106181), so clearing both boxes is
    /// saved rather than ignored.
    /// </summary>
    private void HM(object sender, EventArgs args)
    {
      this.HK = false;
      if (this.DV)
        return;
      if (this.ZD.Checked)
        NW.SetData(IT.D(72), IT.D(106118), 0, IT.D(106149));
      else if (this.UD.Checked)
        NW.SetData(IT.D(72), IT.D(106118), 0, IT.D(106166));
      else
        NW.SetData(IT.D(72), IT.D(106118), 0, IT.D(106181));
      if (this.AJ.Checked)
        NW.SetData(IT.D(72), IT.D(106079), IT.D(106094));
      else if (this.WJ.Checked)
        NW.SetData(IT.D(72), IT.D(106079), IT.D(106107));
      else
        NW.SetData(IT.D(72), IT.D(106079), IT.D(106181));
    }

    /// <summary>
    /// DK.Z() runs before VK is set, and only when DK exists. Both list boxes and the six
    /// checkboxes are then filled from the same flag word, one mask per item.
    /// </summary>
    private void VM(object sender, EventArgs args)
    {
      if (this.VK)
        return;
      if (this.DK != null)
        this.DK.Z();
      this.VK = true;
      this.W.EnableNextButton = WizardControl.Status.Yes;
      this.W.EnableFinishButton = WizardControl.Status.Yes;
      // The word is stored as a double, and XM and GM write it as (double) of a uint, so masks
      // read back here as the same bits.
      uint flags = (uint) NW.GetValue(IT.D(72), IT.D(106190));
      try
      {
        // An exception at any step, such as an item index beyond a list's count, skips the rest of
        // this block without any notice.
        this.QR.SetItemCheckState(0, (flags & ReturnInterview.AG.Q) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(1, (flags & ReturnInterview.AG.D) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(2, (flags & ReturnInterview.AG.R) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(3, (flags & ReturnInterview.AG.S) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(4, (flags & ReturnInterview.AG.N) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(5, (flags & ReturnInterview.AG.B) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(6, (flags & ReturnInterview.AG.C) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(7, (flags & ReturnInterview.AG.E) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(8, (flags & ReturnInterview.AG.U) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(9, (flags & ReturnInterview.AG.Z) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(10, (flags & ReturnInterview.AG.O) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(11, (flags & ReturnInterview.AG.K) == 0U ? CheckState.Unchecked : CheckState.Checked);
        // Index 13 takes mask T and index 12 takes NH. XM reads items 12 and 13 with the same
        // pairing, so the two stay in step.
        this.QR.SetItemCheckState(13, (flags & ReturnInterview.AG.T) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.QR.SetItemCheckState(12, (flags & ReturnInterview.AG.NH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(0, (flags & ReturnInterview.AG.HH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(1, (flags & ReturnInterview.AG.VH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(2, (flags & ReturnInterview.AG.QH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(3, (flags & ReturnInterview.AG.XH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(4, (flags & ReturnInterview.AG.GH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(5, (flags & ReturnInterview.AG.DH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(6, (flags & ReturnInterview.AG.YH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(7, (flags & ReturnInterview.AG.JH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(8, (flags & ReturnInterview.AG.RH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        this.YR.SetItemCheckState(9, (flags & ReturnInterview.AG.SH) == 0U ? CheckState.Unchecked : CheckState.Checked);
        // PZ comes from a different key pair than the flag word and is checked when that string
        // starts with IT.D(16468).
        this.PZ.Checked = NW.GetString(IT.D(106211), IT.D(106222)).StartsWith(IT.D(16468));
        try
        {
          // An exception in these six assignments stops only this inner block, and the list boxes
          // above keep their states.
          this.KN.Checked = (flags & ReturnInterview.AG.W) != 0U;
          this.ZN.Checked = (flags & ReturnInterview.AG.A) != 0U;
          this.EN.Checked = (flags & ReturnInterview.AG.M) != 0U;
          this.CN.Checked = (flags & ReturnInterview.AG.P) != 0U;
          this.UN.Checked = (flags & ReturnInterview.AG.L) != 0U;
          this.RN.Checked = (flags & ReturnInterview.AG.FH) != 0U;
        }
        catch (Exception)
        {
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// WZ is shown only when TQ's selection equals IT.D(2602). A null selection hides it.
    /// </summary>
    private void QM(object sender, EventArgs args)
    {
      if (this.QK)
        return;
      this.QK = true;
      this.WZ.Visible = this.TQ.SelectedItem != null && this.TQ.SelectedItem.Equals(IT.D(2602));
      this.W.EnableNextButton = WizardControl.Status.Yes;
      this.W.EnableFinishButton = WizardControl.Status.Yes;
    }

    /// <summary>
    /// VK is cleared even when DV stops the save. The stored word becomes exactly the OR of the 24
    /// list-item masks, so no bit outside those masks is carried over from the old value. Each
    /// panel's Tag is then IT.D(16468) when its mask is set and IT.D(104652) when it is not.
    /// </summary>
    private void XM(object sender, EventArgs args)
    {
      this.VK = false;
      if (this.DV)
        return;
      uint data = (!this.QR.GetItemChecked(0) ? 0U : ReturnInterview.AG.Q) | (!this.QR.GetItemChecked(1) ? 0U : ReturnInterview.AG.D) | (!this.QR.GetItemChecked(2) ? 0U : ReturnInterview.AG.R) | (!this.QR.GetItemChecked(3) ? 0U : ReturnInterview.AG.S) | (!this.QR.GetItemChecked(4) ? 0U : ReturnInterview.AG.N) | (!this.QR.GetItemChecked(5) ? 0U : ReturnInterview.AG.B) | (!this.QR.GetItemChecked(6) ? 0U : ReturnInterview.AG.C) | (!this.QR.GetItemChecked(7) ? 0U : ReturnInterview.AG.E) | (!this.QR.GetItemChecked(8) ? 0U : ReturnInterview.AG.U) | (!this.QR.GetItemChecked(9) ? 0U : ReturnInterview.AG.Z) | (!this.QR.GetItemChecked(10) ? 0U : ReturnInterview.AG.O) | (!this.QR.GetItemChecked(11) ? 0U : ReturnInterview.AG.K) | (!this.QR.GetItemChecked(12) ? 0U : ReturnInterview.AG.NH) | (!this.QR.GetItemChecked(13) ? 0U : ReturnInterview.AG.T) | (!this.YR.GetItemChecked(0) ? 0U : ReturnInterview.AG.HH) | (!this.YR.GetItemChecked(1) ? 0U : ReturnInterview.AG.VH) | (!this.YR.GetItemChecked(2) ? 0U : ReturnInterview.AG.QH) | (!this.YR.GetItemChecked(3) ? 0U : ReturnInterview.AG.XH) | (!this.YR.GetItemChecked(4) ? 0U : ReturnInterview.AG.GH) | (!this.YR.GetItemChecked(5) ? 0U : ReturnInterview.AG.DH) | (!this.YR.GetItemChecked(6) ? 0U : ReturnInterview.AG.YH) | (!this.YR.GetItemChecked(7) ? 0U : ReturnInterview.AG.JH) | (!this.YR.GetItemChecked(8) ? 0U : ReturnInterview.AG.RH) | (this.YR.GetItemChecked(9) ? ReturnInterview.AG.SH : 0U);
      NW.SetData(IT.D(72), IT.D(106190), 0, (double) data);
      this.FH.Tag = (data & ReturnInterview.AG.D) != 0U ? IT.D(16468) : IT.D(104652);
      this.ZX.Tag = (data & ReturnInterview.AG.R) != 0U ? IT.D(16468) : IT.D(104652);
      this.OX.Tag = (data & ReturnInterview.AG.S) != 0U ? IT.D(16468) : IT.D(104652);
      this.KX.Tag = (data & ReturnInterview.AG.N) != 0U ? IT.D(16468) : IT.D(104652);
      this.TX.Tag = (data & ReturnInterview.AG.B) != 0U ? IT.D(16468) : IT.D(104652);
      this.WX.Tag = (data & ReturnInterview.AG.C) != 0U ? IT.D(16468) : IT.D(104652);
      this.AX.Tag = (data & ReturnInterview.AG.E) != 0U ? IT.D(16468) : IT.D(104652);
      this.MX.Tag = (data & ReturnInterview.AG.U) != 0U ? IT.D(16468) : IT.D(104652);
      this.PX.Tag = (data & ReturnInterview.AG.Z) != 0U ? IT.D(16468) : IT.D(104652);
      this.q.Tag = (data & ReturnInterview.AG.Q) != 0U ? IT.D(16468) : IT.D(104652);
      this.JR.Tag = (data & ReturnInterview.AG.O) != 0U ? IT.D(16468) : IT.D(104652);
      this.NR.Tag = (data & ReturnInterview.AG.K) != 0U ? IT.D(16468) : IT.D(104652);
      this.BR.Tag = (data & ReturnInterview.AG.T) != 0U ? IT.D(16468) : IT.D(104652);
      this.MC.Tag = (data & ReturnInterview.AG.NH) != 0U ? IT.D(16468) : IT.D(104652);
      this.ZR.Tag = (data & ReturnInterview.AG.HH) != 0U ? IT.D(16468) : IT.D(104652);
      this.XB.Tag = (data & ReturnInterview.AG.VH) != 0U ? IT.D(16468) : IT.D(104652);
      this.GB.Tag = (data & ReturnInterview.AG.QH) != 0U ? IT.D(16468) : IT.D(104652);
      this.DC.Tag = (data & ReturnInterview.AG.XH) != 0U ? IT.D(16468) : IT.D(104652);
      this.DB.Tag = (data & ReturnInterview.AG.GH) != 0U ? IT.D(16468) : IT.D(104652);
      this.YB.Tag = (data & ReturnInterview.AG.DH) != 0U ? IT.D(16468) : IT.D(104652);
      this.JB.Tag = (data & ReturnInterview.AG.YH) != 0U ? IT.D(16468) : IT.D(104652);
      this.RB.Tag = (data & ReturnInterview.AG.JH) != 0U ? IT.D(16468) : IT.D(104652);
      this.SB.Tag = (data & ReturnInterview.AG.RH) != 0U ? IT.D(16468) : IT.D(104652);
      this.BB.Tag = (data & ReturnInterview.AG.SH) != 0U ? IT.D(16468) : IT.D(104652);
    }

    private void GM(object sender, EventArgs args)
    {
      this.QK = false;
      if (this.DV)
        return;
      // The six bits of this page are taken from its checkboxes, so a box left unchecked clears
      // its bit; the other bits of the stored word stay.
      uint flags = ((uint) NW.GetValue(IT.D(72), IT.D(106190)) & ~(ReturnInterview.AG.W | ReturnInterview.AG.M | ReturnInterview.AG.A | ReturnInterview.AG.P | ReturnInterview.AG.L | ReturnInterview.AG.FH)) | (this.KN.Checked ? ReturnInterview.AG.W : 0U) | (this.EN.Checked ? ReturnInterview.AG.M : 0U) | (!this.ZN.Checked ? 0U : ReturnInterview.AG.A) | (!this.CN.Checked ? 0U : ReturnInterview.AG.P) | (!this.UN.Checked ? 0U : ReturnInterview.AG.L) | (this.RN.Checked ? ReturnInterview.AG.FH : 0U);
      NW.SetData(IT.D(72), IT.D(106190), 0, (double) flags);
      // The tags follow the checkboxes directly. GM pairs UN with DG and CN with r, so the order
      // here is not the order of the masks above.
      this.YQ.Tag = this.KN.Checked ? IT.D(16468) : IT.D(104652);
      this.JQ.Tag = this.EN.Checked ? IT.D(16468) : IT.D(104652);
      this.IX.Tag = this.ZN.Checked ? IT.D(16468) : IT.D(104652);
      this.DG.Tag = this.UN.Checked ? IT.D(16468) : IT.D(104652);
      this.r.Tag = this.CN.Checked ? IT.D(16468) : IT.D(104652);
      this.KJ.Tag = this.RN.Checked ? IT.D(16468) : IT.D(104652);
      // Clearing XK lets the next panel-opening handler, RM through IM, run again.
      this.XK = false;
    }

    /// <summary>
    /// Returns the GK collection itself, which may be null. It holds each name added by JM.
    /// </summary>
    public StringCollection DM
    {
      get => this.GK;
    }

    private void YM(object sender, EventArgs args)
    {
      if (this.DV)
        return;
      // Clears XK only when DV is false.
      this.XK = false;
    }

    /// <summary>
    /// Enables Next and builds a new JE from NW and the panel, unless DK exists and DK.N already
    /// equals name. In that case the existing DK is reused. The name is then added to GK once, and
    /// a null GK or a name already present is skipped.
    /// </summary>
    private void JM(string name, Panel panel)
    {
      this.W.EnableNextButton = WizardControl.Status.Yes;
      if (this.DK == null || !this.DK.N.Equals(name))
        this.DK = new JE(this.NW, panel);
      if (this.GK == null || this.GK.Contains(name))
        return;
      this.GK.Add(name);
    }

    /// <summary>
    /// Each handler from here to IM follows one pattern: it checks the shared XK guard, calls JM
    /// with its own name and panel, and then calls one DK method with false. While XK is set, every
    /// one of them returns at once.
    /// </summary>
    private void RM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(13541), this.LX);
      this.DK.K(false);
    }

    private void SM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106229), this.CR);
      this.DK.VH(false);
    }

    private void NM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(93431), this.ER);
      this.DK.DH(false);
    }

    private void BM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(10515), this.UR);
      this.DK.RH(false);
    }

    private void CM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106248), this.FE);
      this.DK.XH(false);
    }

    private void EM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      // Only EM calls HW.POH, and only before JM when TQ's selection equals IT.D(2602). The same
      // key, IT.D(93524), is passed to both JM and SH.
      if (this.TQ.SelectedItem != null && this.TQ.SelectedItem.Equals(IT.D(2602)))
        HW.POH(this.NW, IT.D(2520));
      this.JM(IT.D(93524), this.OR);
      this.DK.SH(false, IT.D(93524));
    }

    private void UM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106259), this.FG);
      this.DK.T(false);
    }

    private void ZM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106274), this.HG);
      this.DK.W(false);
    }

    private void OM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106293), this.VG);
      this.DK.A(false);
    }

    private void KM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106312), this.AO);
      this.DK.M(false);
    }

    private void TM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106329), this.QG);
      this.DK.P(false);
    }

    private void WM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106350), this.XG);
      this.DK.L(false);
    }

    private void AM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(93415), this.GG);
      this.DK.FH(false);
    }

    private void PM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(106367), this.FD);
      this.DK.YH(false);
    }

    private void IM(object sender, EventArgs args)
    {
      if (this.XK)
        return;
      this.XK = true;
      this.JM(IT.D(13523), this.TH);
      this.DK.O(false);
    }

    /// <summary>
    /// YQ must have at least one child control, because Controls[0] throws on an empty collection.
    /// CalculateMe runs only when that first child is a KB.
    /// </summary>
    private void LM(object sender, EventArgs args)
    {
      if (this.YK)
        return;
      this.YK = true;
      if (this.YQ.Controls[0] is KB kb)
        kb.CalculateMe();
      this.W.EnableNextButton = WizardControl.Status.Yes;
    }

    /// <summary>
    /// YK is cleared before the DV check. The wait cursor is shown only while ValidateMe runs.
    /// </summary>
    private void FP(object sender, EventArgs args)
    {
      this.YK = false;
      if (this.DV)
        return;
      this.Cursor = Cursors.WaitCursor;
      if (this.YQ.Controls[0] is KB kb)
        kb.ValidateMe();
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// JQ's first child must exist. NQ runs first, then Next is enabled, then NW.YG is called with
    /// the two keys in this order.
    /// </summary>
    private void HP(object sender, EventArgs args)
    {
      if (this.JK)
        return;
      this.JK = true;
      if (this.JQ.Controls[0] is GJ gj)
        gj.NQ();
      this.W.EnableNextButton = WizardControl.Status.Yes;
      this.NW.YG(IT.D(106380));
      this.NW.YG(IT.D(33258));
    }

    private void VP(object sender, EventArgs args)
    {
      this.JK = false;
      if (this.DV)
        return;
      this.Cursor = Cursors.WaitCursor;
      if (this.JQ.Controls[0] is GJ gj)
        gj.RQ();
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// TQ.SelectedItem is dereferenced without a null check, so a selection must exist. HY.Text is
    /// chosen by selection and language. IT.D(2602) gives IT.D(106391) in English and IT.D(106657)
    /// otherwise. Any other selection gives IT.D(106855) in English, and in any other language HY
    /// is left unchanged. Next stays disabled until XP runs.
    /// </summary>
    private void QP(object sender, EventArgs args)
    {
      if (this.RK)
        return;
      if (this.TQ.SelectedItem.Equals(IT.D(2602)))
      {
        if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
          this.HY.Text = IT.D(106391);
        else
          this.HY.Text = IT.D(106657);
      }
      else if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
        this.HY.Text = IT.D(106855);
      this.RK = true;
      this.W.EnableNextButton = WizardControl.Status.No;
    }

    /// <summary>
    /// Clears RK and re-enables Next, whatever the value of DV.
    /// </summary>
    private void XP(object sender, EventArgs args)
    {
      this.RK = false;
      this.W.EnableNextButton = WizardControl.Status.Yes;
    }

    /// <summary>
    /// FN is enabled before the prompt appears. The message text is chosen by language, and only a
    /// Yes answer checks FN, so No leaves FN.Checked as it was.
    /// </summary>
    private void GP()
    {
      this.FN.Enabled = true;
      string text = IT.D(107121);
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
        text = IT.D(107335);
      if (MessageBox.Show(text, IT.D(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      this.FN.Checked = true;
    }
  }
}
