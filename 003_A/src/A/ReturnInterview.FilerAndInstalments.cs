/*
 * Validates and stores a return filer's officer numbers, a nine-digit employer id split across
 * three three-character boxes, and a date. It writes them into the tax engine held in NW and, when
 * FN is checked, copies them into a second linked return through DL. QL decides whether the
 * wizard's Next button is enabled and is called from key presses and other handlers, while YL
 * commits the page's values and sets the Tag of later pages. JL/RL, SL/BL and WL/ML work in pairs:
 * the first sets a flag and returns early if it is already set, and the second clears it. UL opens
 * an existing return file, retrying with a password dialog, and the remaining handlers fill panels
 * by product type and check amount fields.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System;
using System.Globalization;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
    public partial class ReturnInterview : Form
    {
        #region Event Handlers
        private void QL()
        {
            // Next starts disabled and is turned on only by the branches below that accept the
            // input, so any early return leaves it off.
            W.EnableNextButton = WizardControl.Status.No;
            if (VN.SelectedIndex == -1)
            {
                return;
            }
            this.RC.Enabled = true;
            // When VN is at neither of its first two entries and the IT.D(116)/IT.D(146) box is
            // not checked, no employer id check runs and Next is allowed at once.
            if (!(VN.SelectedIndex == 0) && !(VN.SelectedIndex == 1) && !(NW.IsChecked(IT.D(116), IT.D(146))))
            {
                W.EnableNextButton = WizardControl.Status.Yes;
                return;
            }
            // Without FN the id is checked only once all three boxes hold three characters; partly
            // filled or empty boxes still let Next through.
            if (!this.FN.Checked)
            {
                if (this.UY.Text.Length == 3 && this.EY.Text.Length == 3 && this.CY.Text.Length == 3)
                {
                    int num = 0;
                    // The three boxes join into one number, e.g. "123", "456", "789" give
                    // 123456789; a result of 0, one MBY.GE refuses, or one equal to NW.SIN is
                    // reported.
                    int.TryParse(this.UY.Text + this.EY.Text + this.CY.Text, out num);
                    bool isError = false;
                    if (num == 0 || !MBY.GE(num))
                    {
                        NW.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidEmployerId);
                        isError = true;
                    }
                    else if (num == NW.SIN)
                    {
                        NW.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidEmployerIdCannotBeActingUser);
                        isError = true;
                    }
                    if (isError)
                    {
                        // After an error all three boxes are emptied and focus goes back to the
                        // first, so the whole id is typed again while Next stays disabled.
                        this.EY.Text = this.CY.Text = (this.UY.Text = "");
                        this.UY.Focus();
                        return;
                    }
                }
                W.EnableNextButton = WizardControl.Status.Yes;
                this.AN.Visible = (WN.Visible = (this.TN.Visible = false));
                return;
            }
            // With FN checked, AN, WN and TN are shown and every field must be filled: ZY and TY
            // non-empty, the three id boxes at three characters each, SY at four, and a choice in
            // both JY and YY.
            this.AN.Visible = (WN.Visible = (this.TN.Visible = true));
            if (this.ZY.Text.Length > 0 && this.TY.Text.Length > 0 && this.UY.Text.Length == 3 && this.EY.Text.Length == 3 && this.CY.Text.Length == 3 && this.SY.Text.Length == 4 && this.JY.SelectedIndex != -1 && this.YY.SelectedIndex != -1)
            {
                // value is the id already stored for this return, so keeping the same id does not
                // trip the in-use check below.
                int value = NW.GetInt(IT.D(72), IT.D(105281));
                // Pasted text that is no number is read as zero and refused below.
                int num2 = 0;
                int.TryParse(this.UY.Text + this.EY.Text + this.CY.Text, out num2);
                bool isError2 = false;
                if (num2 == 0 || !MBY.GE(num2))
                {
                    NW.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidEmployerId);
                    isError2 = true;
                }
                else if (num2 == NW.SIN)
                {
                    NW.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidEmployerIdCannotBeActingUser);
                    isError2 = true;
                }
                // This check runs even after an earlier error, so one id can raise more than one
                // message; TaxApplication.EngineForSin finding an engine means the number is
                // taken.
                if (value != num2 && TaxApplication.EngineForSin(num2) != null)
                {
                    NW.ReportError(TaxEngineSeverity.ERROR, MSGID.TheEmployerIdenficationNumberIdAlreadyBeingUsedByAnotherActiveTaxer);
                    isError2 = true;
                }
                if (isError2)
                {
                    this.EY.Text = this.CY.Text = (this.UY.Text = "");
                    this.UY.Focus();
                    return;
                }
                W.EnableNextButton = WizardControl.Status.Yes;
            }
        }
        /// <summary>
        /// Key-press handler for the id boxes: only digits and control keys such as backspace reach
        /// the box.
        /// </summary>
        private void XL(object V, KeyPressEventArgs Q)
        {
            if (char.IsDigit(Q.KeyChar) || char.IsControl(Q.KeyChar))
            {
                Q.Handled = false;
            }
            else
            {
                Q.Handled = true;
            }
            // KeyPress fires before the character is inserted, so a box holding two characters is
            // receiving its third; focus then moves on from UY to EY to CY to SY. This runs even
            // for a key that was just refused.
            if (V.Equals(this.UY))
            {
                if (this.UY.Text.Length == 2)
                {
                    this.EY.Focus();
                }
            }
            else
            {
                if (V.Equals(this.EY))
                {
                    if (this.EY.Text.Length == 2)
                    {
                        this.CY.Focus();
                    }
                }
                else
                {
                    if (V.Equals(this.CY) && this.CY.Text.Length == 2)
                    {
                        this.SY.Focus();
                    }
                }
            }
            // QL here sees the text from before this key; GL re-runs QL once all three boxes hold
            // three characters.
            QL();
        }
        private void GL(object V, EventArgs Q)
        {
            if (this.UY.Text.Length == 3 && this.EY.Text.Length == 3 && this.CY.Text.Length == 3)
            {
                QL();
            }
        }
        /// <summary>
        /// Copies this return's filer values from NW into the engine V of the linked return. The
        /// first four calls cross keys, e.g. NW's IT.D(16214) goes to V's IT.D(105300), mirroring
        /// YL, which writes ZY into NW's IT.D(105300) and the other return's IT.D(16214).
        /// </summary>
        private void DL(TaxEngineManager V)
        {
            V.SetData(IT.D(72), IT.D(105300), 0, NW.GetData(IT.D(72), IT.D(16214)));
            V.SetData(IT.D(72), IT.D(105331), 0, NW.GetData(IT.D(72), IT.D(16236)));
            V.SetData(IT.D(72), IT.D(105281), 0, NW.GetData(IT.D(72), IT.D(42570)));
            V.SetData(IT.D(72), IT.D(105360), 0, NW.GetData(IT.D(72), IT.D(105078)));
            // The remaining values are copied only while JV is set; BL clears JV.
            if (!this.JV)
            {
                return;
            }
            V.SetData(IT.D(72), IT.D(112299), 0, IT.D(77525));
            V.SetData(IT.D(72), IT.D(112299), 0, IT.D(28368));
            V.SetData(IT.D(72), IT.D(105630), 0, "");
            // These keys are copied with the same key on both sides.
            V.SetData(IT.D(72), IT.D(105390), 0, NW.GetData(IT.D(72), IT.D(105390)));
            V.SetData(IT.D(72), IT.D(105405), 0, NW.GetData(IT.D(72), IT.D(105405)));
            V.SetData(IT.D(72), IT.D(105426), 0, NW.GetData(IT.D(72), IT.D(105426)));
            V.SetData(IT.D(72), IT.D(105458), 0, NW.GetData(IT.D(72), IT.D(105458)));
            V.SetData(IT.D(72), IT.D(105463), 0, NW.GetData(IT.D(72), IT.D(105463)));
            V.SetData(IT.D(72), IT.D(105447), 0, NW.GetData(IT.D(72), IT.D(105447)));
            V.SetData(IT.D(72), IT.D(20891), 0, NW.GetData(IT.D(72), IT.D(20891)));
            V.SetData(IT.D(72), IT.D(105476), 0, NW.GetData(IT.D(72), IT.D(105476)));
            V.SetData(IT.D(72), IT.D(105493), 0, NW.GetData(IT.D(72), IT.D(105493)));
            // V keeps its own IT.D(105514) value when it has one; NW's value only fills an empty
            // one.
            if (V.GetString(IT.D(72), IT.D(105514)).Length == 0)
            {
                V.SetData(IT.D(72), IT.D(105514), 0, NW.GetData(IT.D(72), IT.D(105514)));
            }
            string text = NW.GetString(IT.D(72), IT.D(105563));
            V.SetData(IT.D(72), IT.D(105563), 0, text);
            // When the copied IT.D(105563) value equals IT.D(2602), V.RV() runs after the value is
            // written.
            if (text.Equals(IT.D(2602)))
            {
                V.RV();
            }
            V.SetData(IT.D(72), IT.D(105580), 0, NW.GetData(IT.D(72), IT.D(105580)));
            string text2 = NW.GetString(IT.D(72), IT.D(112384));
            // An eight-character IT.D(112384) value goes to V's IT.D(112403) and V's IT.D(89)
            // becomes 1; any other length copies NW's IT.D(89) and clears IT.D(112403).
            if (text2.Length == 8)
            {
                V.SetData(IT.D(72), IT.D(112403), 0, text2);
                V.SetData(IT.D(72), IT.D(89), 0, 1);
                return;
            }
            V.SetData(IT.D(72), IT.D(89), 0, NW.GetData(IT.D(72), IT.D(89)));
            V.SetData(IT.D(72), IT.D(112403), 0, "");
        }
        /// <summary>
        /// Commits the page: sets later pages' Tag values, stores VN's choice and the filer fields
        /// in NW, and with FN checked pushes them into the linked return's engine.
        /// </summary>
        private void YL(object V, EventArgs Q)
        {
            KK = false;
            if (this.DV)
            {
                return;
            }
            // Tags follow the same VN and checkbox test QL uses; with FN checked HJ gets
            // IT.D(16468), and WY does too only while YV is unset and JV is set, otherwise Back is
            // re-enabled.
            if (!(VN.SelectedIndex == 0) && !(VN.SelectedIndex == 1) && !(NW.IsChecked(IT.D(116), IT.D(146))))
            {
                this.L.Tag = IT.D(104652);
                this.HJ.Tag = IT.D(104652);
                WY.Tag = IT.D(104652);
            }
            else
            {
                if (this.FN.Checked)
                {
                    this.L.Tag = IT.D(104652);
                    HH.Tag = IT.D(104652);
                    this.HJ.Tag = IT.D(16468);
                    if (!this.YV && this.JV)
                    {
                        WY.Tag = IT.D(16468);
                    }
                    else
                    {
                        WY.Tag = IT.D(104652);
                        W.EnableBackButton = WizardControl.Status.Yes;
                    }
                }
                else
                {
                    this.L.Tag = IT.D(16468);
                    HH.Tag = IT.D(16468);
                    WY.Tag = IT.D(104652);
                    this.HJ.Tag = IT.D(104652);
                }
            }
            if (VN.SelectedIndex != -1)
            {
                // VN's index is stored one-based as text, e.g. index 1 is stored as "2"; QV is set
                // only when this differs from the stored value.
                string anObject = NW.GetData(IT.D(72), IT.D(89)).ToString();
                string text = System.Convert.ToString(VN.SelectedIndex + 1);
                if (!text.Equals(anObject))
                {
                    NW.SetData(IT.D(72), IT.D(89), 0, text);
                    this.QV = true;
                }
            }
            // Linking is switched off on both NW and NW.SpouseEngineMgr when VN is past its third
            // entry, AK is set and the returns were linked.
            if (VN.SelectedIndex != 0 && VN.SelectedIndex != 1 && VN.SelectedIndex != 2 && AK && NW.IsLinkedReturns)
            {
                NW.SpouseEngineMgr.IsLinkedReturns = false;
                NW.IsLinkedReturns = false;
            }
            // When the employer fields do not apply, the stored filer values are cleared,
            // IT.D(105702) is set to 0.0, linking is turned off and the method returns before
            // anything later is stored.
            if (VN.SelectedIndex != 0 && VN.SelectedIndex != 1 && !NW.IsChecked(IT.D(116), IT.D(146)) && !NW.IsChecked(IT.D(116), IT.D(131)))
            {
                NW.SetData(IT.D(72), IT.D(105658), 0, IT.D(105695));
                NW.SetData(IT.D(72), IT.D(105702), 0, 0.0);
                NW.SetData(IT.D(72), IT.D(105300), 0, "");
                NW.SetData(IT.D(72), IT.D(105331), 0, "");
                NW.SetData(IT.D(72), IT.D(105281), 0, 0);
                NW.SetData(IT.D(72), IT.D(105360), 0, "");
                NW.SetData(IT.D(112339), IT.D(112354), 0, "");
                NW.IsLinkedReturns = false;
                return;
            }
            // An officer number EA refuses is reported but still stored by the next line.
            if (this.ZY.Text.Length != 0)
            {
                if (!EA(this.ZY.Text))
                {
                    NW.ReportError1(TaxEngineSeverity.ERROR, MSGID.OfficerSsnIsWrong, this.ZY.Text);
                }
            }
            NW.SetData(IT.D(72), IT.D(105300), 0, this.ZY.Text);
            if (this.TY.Text.Length != 0)
            {
                if (!EA(this.TY.Text))
                {
                    NW.ReportError1(TaxEngineSeverity.ERROR, MSGID.OfficerSsnIsWrong, this.TY.Text);
                }
            }
            NW.SetData(IT.D(72), IT.D(105331), 0, this.TY.Text);
            string value = "";
            // The date is built only when SY has four characters and both lists have a choice;
            // indexes below 9 give a one-digit number with IT.D(105101) in front, e.g. "2020", JY
            // index 2 and YY index 11 give "2020" + IT.D(105101) + "3" + "12". Both tables are
            // refreshed only when the stored date changes.
            if (this.SY.Text.Length == 4 && this.JY.SelectedIndex != -1 && this.YY.SelectedIndex != -1)
            {
                value = this.SY.Text + ((this.JY.SelectedIndex >= 9) ? "" : IT.D(105101)) + System.Convert.ToString(this.JY.SelectedIndex + 1) + ((this.YY.SelectedIndex >= 9) ? "" : IT.D(105101)) + System.Convert.ToString(this.YY.SelectedIndex + 1);
                if (!value.Equals(NW.GetData(IT.D(72), IT.D(105360)).ToString()))
                {
                    this.QV = true;
                    NW.SetData(IT.D(72), IT.D(105360), 0, value);
                    NW.RefreshTable(IT.D(33707));
                    NW.RefreshTable(IT.D(33496));
                }
            }
            // A non-empty box stores the joined id only when it is nine characters; a shorter join
            // is reported and focus goes to UY. All three empty stores 0.
            if (this.UY.Text.Length != 0 || this.EY.Text.Length != 0 || this.CY.Text.Length != 0)
            {
                string text2 = this.UY.Text + this.EY.Text + this.CY.Text;
                int num = System.Convert.ToInt32(text2);
                if (text2.Length == 9)
                {
                    NW.SetData(IT.D(72), IT.D(105281), 0, num);
                }
                if (text2.Length != 9)
                {
                    NW.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidEmployerId);
                    this.UY.Focus();
                }
                else
                {
                    if (this.FN.Checked)
                    {
                        // The linked return's id is NW.SpouseReturnId; when that is -1 and YV is
                        // unset, NW.CV() supplies one.
                        int num2 = NW.SpouseReturnId;
                        if (!this.YV && num2 == -1)
                        {
                            num2 = NW.CV();
                        }
                        else
                        {
                            num2 = NW.SpouseReturnId;
                        }
                        NW.SetData(IT.D(72), IT.D(112299), 0, IT.D(28368));
                        NW.SetData(IT.D(72), IT.D(112324), 0, this.VB.BackColor.ToArgb());
                        // That engine gets this id as its IT.D(72)/IT.D(42570) value and its SIN;
                        // the officer numbers, date and HB colour are written through NW.SetData
                        // with num2, and this return gets VB's colour, before DL copies the rest.
                        TaxEngineManager oHX = TaxApplication.EngineForId(num2);
                        oHX.SetData(IT.D(72), IT.D(42570), 0, num);
                        oHX.SIN = num;
                        NW.SetData(num2, IT.D(72), IT.D(16214), 0, this.ZY.Text);
                        NW.SetData(num2, IT.D(72), IT.D(16236), 0, this.TY.Text);
                        NW.SetData(num2, IT.D(72), IT.D(105078), 0, value);
                        NW.SetData(num2, IT.D(72), IT.D(112324), 0, this.HB.BackColor.ToArgb());
                        DL(oHX);
                        // GV is created at most once, while JV is set and TQ's selected item
                        // equals IT.D(2602).
                        if (this.JV && GV == null)
                        {
                            if (TQ.SelectedItem.Equals(IT.D(2602)))
                            {
                                GV = new VFX(oHX);
                            }
                        }
                    }
                    else
                    {
                        // Without FN the returns are unlinked and IT.D(112299) gets IT.D(77525).
                        NW.IsLinkedReturns = false;
                        NW.SetData(IT.D(72), IT.D(112299), 0, IT.D(77525));
                    }
                }
            }
            else
            {
                NW.SetData(IT.D(72), IT.D(105281), 0, 0);
            }
            // DO counts only when FN is unchecked; otherwise IT.D(112369) gets IT.D(77525).
            string text3 = this.DY.Checked ? IT.D(28368) : IT.D(77525);
            NW.SetData(IT.D(112339), IT.D(112354), 0, text3);
            text3 = (DO.Checked && !this.FN.Checked) ? IT.D(28368) : IT.D(77525);
            NW.SetData(IT.D(112339), IT.D(112369), 0, text3);
            NW.RefreshTable(IT.D(116));
        }
        /// <summary>
        /// JL sets TK and disables Next, returning early while TK is set; RL clears TK and, unless
        /// DV is set, enables Next and calls NW.XX() while JV is set.
        /// </summary>
        private void JL(object V, EventArgs Q)
        {
            if (TK)
            {
                return;
            }
            TK = true;
            W.EnableNextButton = WizardControl.Status.No;
        }
        private void RL(object V, EventArgs Q)
        {
            TK = false;
            if (this.DV)
            {
                return;
            }
            if (this.JV)
            {
                W.EnableNextButton = WizardControl.Status.Yes;
                NW.XX();
            }
        }
        /// <summary>
        /// SL sets WK and disables Back and Finish; BL clears WK.
        /// </summary>
        private void SL(object V, EventArgs Q)
        {
            if (WK)
            {
                return;
            }
            WK = true;
            W.EnableBackButton = WizardControl.Status.No;
            W.EnableFinishButton = WizardControl.Status.No;
        }
        /// <summary>
        /// BL's steps run only when DV is unset and JV is set. Clearing JV and setting YV means
        /// later DL calls stop after the first four values, GV is no longer created, and VN and TQ
        /// are locked.
        /// </summary>
        private void BL(object V, EventArgs Q)
        {
            WK = false;
            if (this.DV)
            {
                return;
            }
            if (!this.JV)
            {
                return;
            }
            NW.XX();
            // DA receives the two filer values stored in NW under IT.D(16214) and IT.D(16236).
            this.DA(NW.GetString(IT.D(72), IT.D(16214)), NW.GetString(IT.D(72), IT.D(16236)));
            this.YV = true;
            this.JV = false;
            VN.Enabled = false;
            TQ.Enabled = false;
        }
        private void EL(object V, EventArgs Q)
        {
            QL();
        }
        /// <summary>
        /// Lets the user pick a return file with RJ and opens it into NW through NW.BQ; on success
        /// it sets AK and moves the wizard on one page, and it returns false on cancel or any
        /// reported error.
        /// </summary>
        public bool UL()
        {
            // The first TaxApplication.DV entry seeds the dialog: the text after the first
            // IT.D(112426) is a path split at its last directory separator, e.g.
            // "C:\Returns\a.dat" on Windows gives folder "C:\Returns" and name "a.dat". The entry
            // must contain both separators for these Substring calls.
            StringCollection rV = TaxApplication.DV;
            if (rV.Count != 0)
            {
                string text = rV[0];
                string text2 = text.Substring(0, text.IndexOf(IT.D(112426)));
                string text3 = text.Substring(text.IndexOf(IT.D(112426)) + 1);
                this.RJ.InitialDirectory = text3.Substring(0, text3.LastIndexOf(Path.DirectorySeparatorChar));
                this.RJ.FileName = text3.Substring(text3.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            }
            // The filter format receives the last two digits of the year, here "20".
            string yearSuffix = System.Convert.ToString(2020).Substring(2);
            if (global::A.DC.WH)
            {
                this.RJ.Filter = string.Format(IT.D(112429), yearSuffix);
            }
            else
            {
                this.RJ.Filter = string.Format(IT.D(112524), yearSuffix);
            }
            DialogResult dialogResult;
            // If the dialog fails to show, it is shown again with AutoUpgradeEnabled off, which
            // uses the older dialog style.
            try
            {
                dialogResult = this.RJ.ShowDialog(this);
            }
            catch (Exception)
            {
                this.RJ.AutoUpgradeEnabled = false;
                dialogResult = this.RJ.ShowDialog(this);
            }
            if (dialogResult != DialogResult.OK)
            {
                this.RJ.Dispose();
                return false;
            }
            try
            {
                string fileName = this.RJ.FileName;
                if (!File.Exists(fileName))
                {
                    NW.ReportError1(TaxEngineSeverity.ERROR, MSGID.TaxFileNotFound, fileName);
                    this.RJ.Dispose();
                    bool result = false;
                    return result;
                }
                // A file whose last four characters match IT.D(112555), ignoring case, and whose
                // first line starts with IT.D(112564) is refused with its own message.
                if (fileName.Substring(fileName.Length - 4).ToUpper().Equals(IT.D(112555)) && File.OpenText(fileName).ReadLine().StartsWith(IT.D(112564)))
                {
                    NW.ReportError(TaxEngineSeverity.ERROR, MSGID.OpenReturnsFileForAmendmentNotReturnFilterFile);
                    this.RJ.Dispose();
                    bool result = false;
                    return result;
                }
                string text4 = "";
                // The first open uses an empty password; only an exception whose message equals
                // IT.D(112591) leads to the password prompt, and any other goes on to the outer
                // catch.
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    NW.BQ(this.RJ.FileName, text4);
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    if (!ex.Message.Equals(IT.D(112591)))
                    {
                        throw ex;
                    }
                    string text5 = "";
                    // Up to three attempts: each shows LS with E holding the previous failure's
                    // message, chosen by TaxApplication.taxFormLanguage and empty the first time,
                    // and a successful open stores the password in NW.Password.
                    for (int i = 0; i < 3; i++)
                    {
                        try
                        {
                            LS lS = new LS();
                            lS.E = text5;
                            // Cancel throws the first exception, which the catch below handles
                            // like a failed attempt.
                            if (lS.ShowDialog(this) == DialogResult.Cancel)
                            {
                                lS.Dispose();
                                throw ex;
                            }
                            text4 = lS.Z;
                            this.Cursor = Cursors.WaitCursor;
                            NW.BQ(this.RJ.FileName, text4);
                            NW.Password = text4;
                            this.Cursor = Cursors.Default;
                            lS.Dispose();
                            break;
                        }
                        catch (Exception ex2)
                        {
                            // On the third failure (i == 2) the first exception is passed to the
                            // outer catch; a failure with a different message is thrown as it is.
                            if (i == 2)
                            {
                                throw ex;
                            }
                            if (!ex2.Message.Equals(IT.D(112591)))
                            {
                                throw ex2;
                            }
                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                            {
                                text5 = IT.D(112608);
                            }
                            else
                            {
                                text5 = IT.D(112695);
                            }
                        }
                    }
                }
                this.RJ.Dispose();
            }
            catch (Exception ex3)
            {
                // Every failure ends here: the cursor is reset, the message is reported and UL
                // returns false without moving the wizard.
                this.Cursor = Cursors.Default;
                NW.ReportError1(TaxEngineSeverity.ERROR, MSGID.FileOpenErrorMessage, ex3.Message);
                bool result = false;
                return result;
            }
            AK = true;
            W.SelectedIndex++;
            return true;
        }
        private void ZL(object V, EventArgs Q)
        {
            PV.SelectedIndex = -1;
        }
        private void OL(Crownwood.Magic.Controls.TabPage V, Crownwood.Magic.Controls.TabPage.Property Q, object D)
        {
        }
        /// <summary>
        /// Puts a new BJ in UJ and sets ZJ.Tag to IT.D(16468) only for the six product types that
        /// TL gives a panel; other types keep IT.D(104652), so the two lists must match.
        /// </summary>
        private void KL(object V, EventArgs Q)
        {
            this.UJ.Controls.Clear();
            this.UJ.Controls.Add(new BJ(NW));
            ZJ.Tag = IT.D(104652);
            string text = NW.ProductType;
            if (text == IT.D(2470) || text == IT.D(2480) || text == IT.D(2505) || text == IT.D(2490) || text == IT.D(2500) || text == IT.D(2495))
            {
                ZJ.Tag = IT.D(16468);
            }
        }
        /// <summary>
        /// Fills ZJ with the panel for the product type, each built on NW; a type not listed leaves
        /// ZJ empty.
        /// </summary>
        private void TL(object V, EventArgs Q)
        {
            ZJ.Controls.Clear();
            string text = NW.ProductType;
            if (text == IT.D(2470))
            {
                ZJ.Controls.Add(new BB(NW));
                return;
            }
            if (text == IT.D(2480))
            {
                ZJ.Controls.Add(new YB(NW));
                return;
            }
            if (text == IT.D(2505))
            {
                ZJ.Controls.Add(new JB(NW));
                return;
            }
            if (text == IT.D(2490))
            {
                ZJ.Controls.Add(new RB(NW));
                return;
            }
            if (text == IT.D(2500))
            {
                ZJ.Controls.Add(new SB(NW));
                return;
            }
            if (text == IT.D(2495))
            {
                ZJ.Controls.Add(new CB(NW));
            }
        }
        /// <summary>
        /// WL sets MK and, only while MK was unset, replaces KJ's content with a new IJ at the
        /// top-left, kept in RV; ML clears MK and calls RV.GQ() unless DV is set.
        /// </summary>
        private void WL(object V, EventArgs Q)
        {
            if (MK)
            {
                return;
            }
            MK = true;
            this.KJ.Controls.Clear();
            this.RV = new IJ(NW);
            this.RV.Location = new Point(0, 0);
            this.KJ.Controls.Add(this.RV);
        }
        private void ML(object V, EventArgs Q)
        {
            MK = false;
            if (this.DV)
            {
                return;
            }
            if (this.RV != null)
            {
                this.RV.GQ();
            }
        }
        /// <summary>
        /// With WJ checked, ZD and UD are both cleared, so WJ is not checked together with either.
        /// </summary>
        private void PL(object V, EventArgs Q)
        {
            if (WJ.Checked)
            {
                this.ZD.Checked = false;
                this.UD.Checked = false;
            }
        }
        private void IL(object V, EventArgs Q)
        {
            if (WJ.Checked)
            {
                this.ZD.Checked = false;
                this.UD.Checked = false;
            }
        }
        /// <summary>
        /// ZD and UD are cleared only when WJ is checked and one of them is on.
        /// </summary>
        private void FFH(object V, EventArgs Q)
        {
            if (WJ.Checked && (this.ZD.Checked || this.UD.Checked))
            {
                this.ZD.Checked = false;
                this.UD.Checked = false;
            }
        }
        private void HFH(object V, EventArgs Q)
        {
            if (WJ.Checked && (this.ZD.Checked || this.UD.Checked))
            {
                this.ZD.Checked = false;
                this.UD.Checked = false;
            }
        }
        /// <summary>
        /// PK is set on the first call and makes later calls return at once; the method fills GS/XS
        /// and YS/QS from stored month-day values, unchecking and disabling a picker whose value is
        /// not valid.
        /// </summary>
        private void VFH(object V, EventArgs Q)
        {
            if (PK)
            {
                return;
            }
            PK = true;
            string text = NW.GetData(IT.D(72), IT.D(112822)).ToString();
            // Stored as month then day, so "0315" gives 15 March. The year is fixed at 2021, and
            // only month and day come from the stored value; one that is no 2021 date is left out.
            if (text.Length == 4 && DateTime.TryParseExact("2021" + text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                int month = System.Convert.ToInt32(text.Substring(0, 2));
                int day = System.Convert.ToInt32(text.Substring(2, 2));
                this.GS.Checked = true;
                this.XS.Value = new DateTime(2021, month, day);
            }
            else
            {
                this.GS.Checked = false;
                this.XS.Enabled = false;
            }
            // A valid second date fills YE and DE with stored values formatted by IT.D(10858) and
            // checks UU and OU when their value equals IT.D(28368); the BE group is filled the
            // same way only when YFH is set. Without a valid date all these are cleared.
            text = NW.GetData(IT.D(72), IT.D(112849)).ToString();
            if (text.Length == 4 && DateTime.TryParseExact("2021" + text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                int month2 = System.Convert.ToInt32(text.Substring(0, 2));
                int day2 = System.Convert.ToInt32(text.Substring(2, 2));
                this.YS.Checked = true;
                this.QS.Value = new DateTime(2021, month2, day2);
                this.YE.Text = string.Format(IT.D(10858), NW.GetData(IT.D(11020), IT.D(112868)).ToString());
                this.DE.Text = string.Format(IT.D(10858), NW.GetData(IT.D(11020), IT.D(112879)).ToString());
                this.UU.Checked = NW.GetData(IT.D(11020), IT.D(112890)).ToString().Equals(IT.D(28368));
                this.OU.Checked = NW.GetData(IT.D(11020), IT.D(112907)).ToString().Equals(IT.D(28368));
                if (YFH)
                {
                    this.BE.Visible = true;
                    this.BE.Enabled = true;
                    this.AE.Text = string.Format(IT.D(10858), NW.GetData(IT.D(11020), IT.D(105863)).ToString());
                    this.ME.Text = string.Format(IT.D(10858), NW.GetData(IT.D(11020), IT.D(105852)).ToString());
                    this.KE.Checked = NW.GetData(IT.D(11020), IT.D(112924)).ToString().Equals(IT.D(28368));
                    this.EE.Checked = NW.GetData(IT.D(11020), IT.D(112941)).ToString().Equals(IT.D(28368));
                }
            }
            else
            {
                this.YS.Checked = false;
                this.QS.Enabled = false;
                this.AE.Text = (this.ME.Text = (this.YE.Text = (this.DE.Text = "")));
                this.KE.Checked = (this.EE.Checked = (this.UU.Checked = (this.OU.Checked = false)));
            }
            // Finish stays off while JV is set; JFH then runs with null arguments.
            if (this.JV)
            {
                W.EnableFinishButton = WizardControl.Status.No;
            }
            else
            {
                W.EnableFinishButton = WizardControl.Status.Yes;
            }
            this.JFH(null, null);
        }
        /// <summary>
        /// With YS unchecked, Next and Cancel are enabled; with it checked, each amount box must
        /// parse to at least 0.0001 unless its paired box is checked: DE with UU, YE with OU, and
        /// when YFH is set AE with EE and ME with KE.
        /// </summary>
        private void QFH()
        {
            if (!this.YS.Checked)
            {
                W.EnableNextButton = WizardControl.Status.Yes;
                W.EnableCancelButton = WizardControl.Status.Yes;
                return;
            }
            W.EnableNextButton = WizardControl.Status.Yes;
            W.EnableCancelButton = WizardControl.Status.Yes;
            double num = 0.0;
            // For example "0.00005", an empty box, text or a negative number fails unless UU is
            // checked, and then Next, Finish and Cancel are all disabled and the checks stop;
            // double.TryParse reads the text in the current culture.
            if ((this.DE.Text.Length == 0 || (!double.TryParse(this.DE.Text, out num) || num == 0.0 || num < 0.0001)) && !this.UU.Checked)
            {
                W.EnableNextButton = WizardControl.Status.No;
                W.EnableFinishButton = WizardControl.Status.No;
                W.EnableCancelButton = WizardControl.Status.No;
                return;
            }
            num = 0.0;
            if ((this.YE.Text.Length == 0 || (!double.TryParse(this.YE.Text, out num) || num == 0.0 || num < 0.0001)) && !this.OU.Checked)
            {
                W.EnableNextButton = WizardControl.Status.No;
                W.EnableFinishButton = WizardControl.Status.No;
                W.EnableCancelButton = WizardControl.Status.No;
                return;
            }
            // QFH never turns Finish on, so passing every check leaves Finish as it was.
            if (YFH)
            {
                num = 0.0;
                if ((this.AE.Text.Length == 0 || (!double.TryParse(this.AE.Text, out num) || num == 0.0 || num < 0.0001)) && !this.EE.Checked)
                {
                    W.EnableNextButton = WizardControl.Status.No;
                    W.EnableFinishButton = WizardControl.Status.No;
                    W.EnableCancelButton = WizardControl.Status.No;
                    return;
                }
                num = 0.0;
                if ((this.ME.Text.Length == 0 || (!double.TryParse(this.ME.Text, out num) || num == 0.0 || num < 0.0001)) && !this.KE.Checked)
                {
                    W.EnableNextButton = WizardControl.Status.No;
                    W.EnableFinishButton = WizardControl.Status.No;
                    W.EnableCancelButton = WizardControl.Status.No;
                }
            }
        }
        #endregion
    }
}
