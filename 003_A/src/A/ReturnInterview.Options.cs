/*
 * Keeps an option string in the NW store in step with three checkboxes, NZ, SZ and RZ, and shows a
 * language-dependent notice when one of them is checked. Each checkbox has its own token in the
 * string. Checking NZ or SZ removes RZ's token and unchecks RZ. Checking RZ removes both of the
 * others' tokens and unchecks NZ and SZ. The same partial form also moves single values between NW
 * and text fields, loads two embedded HTML pages into browser controls, opens help files, and
 * clears a group of input fields after a confirmation dialog.
 */
using ZenleRex.TaxEngine;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZenleRex;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Crownwood.Magic.Controls;

namespace A
{
	public partial class ReturnInterview : System.Windows.Forms.Form
	{
        /// <summary>
        /// Adds or removes NZ's token in the stored option string, enables JZ to match NZ, shows a
        /// notice when NZ becomes checked, and then calls NFH.
        /// </summary>
        private void FirstOptionCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // While GT is true the handler does nothing, so checkbox changes made in that state
            // leave the store and dialogs alone and NFH is not called.
            if (GT)
                return;

            #region HANDLE ONCE ONLY CHECKBOX
            // The option string is read from the store on every call rather than cached, so it
            // reflects changes made by the other checkbox handlers.
            String options = NW.GetString(IT.D(113024), IT.D(113033));
            if (NZ.Checked)
            {
                // NZ and RZ cannot both be on: RZ's token is dropped from the local string and RZ
                // is unchecked.
                if (options.Contains(IT.D(75890)))
                    options = options.Replace(IT.D(75890), "");
                RZ.Checked = false;
                // The token is appended only when it is absent, so checking again does not
                // duplicate it.
                if (!options.Contains(IT.D(17884)))
                {
                    options = options + IT.D(17884);
                    NW.SetData(IT.D(113024), IT.D(113033), options);
                }
            }
            else if (options.Contains(IT.D(17884)))
            {
                // Unchecking removes every occurrence of the token and saves the string; if the
                // token was not there, the store is not written.
                options = options.Replace(IT.D(17884), "");
                NW.SetData(IT.D(113024), IT.D(113033), options);
            }
            #endregion

            JZ.Enabled = NZ.Checked;
            if (NZ.Checked)
            {
                // isEnabled is true only when that stored value equals the IT.D(28368) text
                // exactly, because the comparison is ordinal and case-sensitive.
                bool isEnabled = NW.GetString(IT.D(32898), IT.D(116940)).Equals(IT.D(28368));
                string message = "";
                // Each branch picks one of two texts by whether TaxApplication.taxFormLanguage equals TaxFormLanguage.ENGLISH, and the same
                // test picks the suffix QT + HT or XT + VT.
                if (isEnabled)
                    message = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(117333) : IT.D(116957);
                else
                    message = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(117923) : IT.D(117661);
                // The notice is the chosen text followed by QT + HT in English or XT + VT
                // otherwise; the returned DialogResult is not read.
                DialogResult result = MessageBox.Show(message + (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? QT + HT : XT + VT), IT.D(114680), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // NFH runs on both the checked and the unchecked path, after the store has been
            // updated.
            NFH();
        }
        /// <summary>
        /// Works like the NZ handler but for SZ and its own token, and builds a warning from the
        /// stored account value as well as the enabled flag.
        /// </summary>
        private void SecondOptionCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (GT)
                return;

            #region HANDLE ONCE ONLY CHECKBOX
            String options = NW.GetString(IT.D(113024), IT.D(113033));
            if (SZ.Checked)
            {
                if (options.Contains(IT.D(75890)))
                    options = options.Replace(IT.D(75890), "");
                RZ.Checked = false;
                if (!options.Contains(IT.D(17890)))
                {
                    options = options + IT.D(17890);
                    NW.SetData(IT.D(113024), IT.D(113033), options);
                }
            }
            else if (options.Contains(IT.D(17890)))
            {
                options = options.Replace(IT.D(17890), "");
                NW.SetData(IT.D(113024), IT.D(113033), options);
            }
            #endregion

            if (SZ.Checked)
            {
                #region LOAD THE WARNING MESSAGE
                // accountValue is needed only for its length; a value longer than 4 characters
                // adds a second kind of warning when isEnabled is false.
                String accountValue = NW.GetString(IT.D(72), IT.D(105647));
                bool isEnabled = NW.GetString(IT.D(32898), IT.D(116940)).Equals(IT.D(28368));

                // If isEnabled is false and the account value has 4 characters or fewer, the
                // warning stays empty and only the formatted text is shown.
                String warning = "";
                if (isEnabled)
                    warning += TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(118401) + QT : IT.D(118137) + XT;
                else if (accountValue.Length > 4)
                {
                    warning += TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(118903) + QT : IT.D(118659) + XT;
                }
                #endregion

                // The format argument depends on whether SZ's token is the only content: if the
                // trimmed option string equals the token alone, an empty string is inserted; if
                // any other token is also present, the IT.D(119872) or IT.D(119261) text is
                // inserted.
                DialogResult result = MessageBox.Show(warning + (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ?
                String.Format(IT.D(119722), (options.Trim().Equals(IT.D(17890)) ? "" : IT.D(119872))) + IT.D(119883) + HT :
                String.Format(IT.D(119101), (options.Trim().Equals(IT.D(17890)) ? "" : IT.D(119261))) + IT.D(119274) + VT), IT.D(114680), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            NFH();
        }
        /// <summary>
        /// Stores RZ's token in place of the NZ and SZ tokens and shows one of two notices
        /// depending on the stored flag and the account value.
        /// </summary>
        private void OnceCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (GT)
                return;

            #region HANDLE ONCE CHECKBOX
            String options = NW.GetString(IT.D(113024), IT.D(113033));
            if (RZ.Checked)
            {
                // Both other tokens are removed from the local string before RZ's token is added,
                // so the saved string carries RZ's token without theirs.
                if (options.Contains(IT.D(17884)))
                    options = options.Replace(IT.D(17884), "");
                if (options.Contains(IT.D(17890)))
                    options = options.Replace(IT.D(17890), "");
                // Assigning false to both checkboxes keeps RZ mutually exclusive with NZ and SZ on
                // screen.
                NZ.Checked = SZ.Checked = false;
                if (!options.Contains(IT.D(75890)))
                {
                    options = options + IT.D(75890);
                    NW.SetData(IT.D(113024), IT.D(113033), options);
                }
            }
            else if (options.Contains(IT.D(75890)))
            {
                options = options.Replace(IT.D(75890), "");
                NW.SetData(IT.D(113024), IT.D(113033), options);
            }
            #endregion

            if (RZ.Checked)
            {
                // The first notice is used when the enabled flag matches or the account value is
                // longer than 4 characters; for example, a 5-character value selects it even when
                // the flag does not match.
                if (NW.GetString(IT.D(32898), IT.D(116940)).Equals(IT.D(28368)) || NW.GetString(IT.D(72), IT.D(105647)).Length > 4)
                {
                    DialogResult result = MessageBox.Show(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(121031) : IT.D(120257), IT.D(114680), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DialogResult result = MessageBox.Show(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(122173) : IT.D(121775), IT.D(114680), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

            NFH();
        }
        /// <summary>
        /// Opens a YD dialog seeded with the stored value and writes the result back only when the
        /// user confirms with OK and the value has changed.
        /// </summary>
        private void EditValueButton_Click(object sender, System.EventArgs e)
        {
            YD dialog = new YD();
            string currentValue = NW.GetString(IT.D(72), IT.D(105647));
            dialog.K = currentValue;
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (!dialog.K.Equals(currentValue))
                    NW.SetData(IT.D(72), IT.D(105647), dialog.K);
            }
            // The dialog is disposed whatever button closed it.
            dialog.Dispose();
        }
        /// <summary>
        /// The body is empty, so the event wired to it has no effect.
        /// </summary>
        private void OnIgnoredEvent(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The body is empty as well.
        /// </summary>
        private void OnIgnoredEvent2(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Shows TZ only while PZ is checked and stores one of two fixed texts to record PZ's
        /// state.
        /// </summary>
        private void ShowOptionsCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            TZ.Visible = PZ.Checked;
            NW.SetData(IT.D(106211), IT.D(106222), PZ.Checked ? IT.D(28368) : IT.D(122529));
        }
        /// <summary>
        /// Opens one of two help targets chosen by the form language.
        /// </summary>
        private void HelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                Help.ShowHelp(this, IT.D(122534));
            else
                Help.ShowHelp(this, IT.D(122914));
        }
        /// <summary>
        /// Loads one embedded HTML resource into GO, choosing the French resource name when the
        /// language is French.
        /// </summary>
        private void LoadFirstHtmlPage()
        {
            try
            {
                // This choice tests TaxFormLanguage.FRENCH, while the message choices test TaxFormLanguage.ENGLISH.
                string resourceName = IT.D(123334);
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                    resourceName = IT.D(123367);

                // The manifest resource name is the executing assembly's name, then the
                // IT.D(123400) text, then the resource name.
                Assembly assembly = Assembly.GetExecutingAssembly();
                string assemblyName = assembly.GetName().Name;
                Stream stream = assembly.GetManifestResourceStream(assemblyName + IT.D(123400) + resourceName);

                // The buffer is sized from the stream length and read in a single Read call before
                // it is decoded.
                byte[] buffer = new byte[stream.Length];
                stream.Position = 0;
                int bytesRead = stream.Read(buffer, 0, (int)stream.Length);
                // Any failure, including a missing resource that gives a null stream, is caught by
                // the empty catch, and GO keeps its previous content.
                GO.DocumentText = Encoding.UTF8.GetString(buffer);
            }
            catch (Exception) {}
        }
        /// <summary>
        /// Does the same as LoadFirstHtmlPage with a different pair of resource names and shows the
        /// result in EO.
        /// </summary>
        private void LoadSecondHtmlPage()
        {
            try
            {
                string resourceName = IT.D(123423);
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                    resourceName = IT.D(123456);

                Assembly assembly = Assembly.GetExecutingAssembly();
                string assemblyName = assembly.GetName().Name;
                Stream stream = assembly.GetManifestResourceStream(assemblyName + IT.D(123400) + resourceName);
                byte[] buffer = new byte[stream.Length];
                stream.Position = 0;
                int bytesRead = stream.Read(buffer, 0, (int)stream.Length);
                EO.DocumentText = Encoding.UTF8.GetString(buffer);
            }
            catch (Exception) { }
        }
            
        /// <summary>
        /// Strips every match of the IT.D(123489) pattern from whichever TextBox raised the event.
        /// </summary>
        private void FilteredTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // The caret position is saved first because assigning Text moves the caret, and it is
            // restored afterwards so typing continues in place.
            int caretPosition = textBox.SelectionStart;
            textBox.Text = Regex.Replace(textBox.Text, IT.D(123489), "");
            textBox.SelectionStart = caretPosition;
        }
        /// <summary>
        /// Fills QO from the store whenever the page is entered; when the IT.D(105039) value equals
        /// IT.D(105062), it also disables QO and sets a language-dependent text on HO.
        /// </summary>
        private void ValuePage_Enter(object sender, System.EventArgs e)
        {
            QO.Text = NW.GetString(IT.D(116), IT.D(105104));
            // This method only disables QO; it never enables it again.
            if (NW.GetString(IT.D(72), IT.D(105039)).Equals(IT.D(105062)))
            {
                QO.Enabled = false;
                HO.Text = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(123832) : IT.D(123516);
            }
        }
        /// <summary>
        /// Writes QO's text back under the same key that ValuePage_Enter reads, so the store is
        /// updated only when focus leaves the box.
        /// </summary>
        private void ValueTextBox_Leave(object sender, System.EventArgs e)
        {
            NW.SetData(IT.D(116), IT.D(105104), QO.Text);
        }
        /// <summary>
        /// Opens a second pair of help targets chosen by the form language.
        /// </summary>
        private void SecondHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                Help.ShowHelp(this, IT.D(124084));
            else
                Help.ShowHelp(this, IT.D(124171));
        }
        /// <summary>
        /// Asks for confirmation with a JG dialog; DT records whether the fields were cleared.
        /// </summary>
        private void ClearButton_Click(object sender, System.EventArgs e)
        {
            JG confirmDialog = new JG();
            confirmDialog.StartPosition = FormStartPosition.CenterParent;
            confirmDialog.ShowDialog();

            if (confirmDialog.DataConfirmed)
            {
                ClearAndDisableFields();
                DT = true;
            }
            else
            {
                // When the clear is not confirmed, the same ten controls that
                // ClearAndDisableFields disables are enabled again.
                AS.Enabled = p.Enabled = JS.Enabled = FC.Enabled = IB.Enabled = BV.Enabled = EV.Enabled = MQ.Enabled = IQ.Enabled = ZV.Enabled = true;
                DT = false;
            }
        }
        /// <summary>
        /// Empties nine text fields, clears ZV's selection and disables all ten controls.
        /// </summary>
        private void ClearAndDisableFields()
        {
            AS.Text = p.Text = JS.Text = FC.Text = IB.Text = BV.Text = EV.Text = MQ.Text = IQ.Text = "";
            // SelectedIndex -1 leaves ZV with no item selected.
            ZV.SelectedIndex = -1;
            AS.Enabled = p.Enabled = JS.Enabled = FC.Enabled = IB.Enabled = BV.Enabled = EV.Enabled = MQ.Enabled = IQ.Enabled = ZV.Enabled = false;
        }
        /// <summary>
        /// Opens a help file under the install directory and uses HelpNavigator.TopicId with the
        /// IT.D(124262) parameter.
        /// </summary>
        private void GuideLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string helpFilePath = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                helpFilePath += IT.D(73242);
            else
                helpFilePath += IT.D(73291);

            // Backslashes in the path are changed to the platform's directory separator before the
            // IT.D(73340) prefix is added.
            helpFilePath = helpFilePath.Replace('\\', Path.DirectorySeparatorChar);

            Help.ShowHelp(this, IT.D(73340) + helpFilePath, HelpNavigator.TopicId, IT.D(124262));
        }

        /// <summary>
        /// Each value is one bit of the topic flag word: Q is 1u, D is 1u &lt;&lt; 1, and so on up to NH =
        /// 1u &lt;&lt; 30 (1u &lt;&lt; 5 is unused). The type is uint because Bit31 = 2147483648 exceeds
        /// int.MaxValue (2147483647).
        /// </summary>
        private class AG
        {
            /// <summary>
            /// Flags are combined with bitwise OR and tested with AND; for example, Q | R gives 5u,
            /// and (5u &amp; AG.R) != 0 is true.
            /// </summary>
            public static uint Q = 1u;
            public static uint D = 2u;
            public static uint R = 4u;
            public static uint S = 8u;
            public static uint N = 16u;
            public static uint B = 64u;
            public static uint C = 128u;
            public static uint E = 256u;
            public static uint U = 512u;
            public static uint Z = 1024u;
            public static uint O = 2048u;
            public static uint K = 4096u;
            public static uint T = 8192u;
            public static uint W = 16384u;
            public static uint A = 32768u;
            public static uint M = 65536u;
            public static uint P = 131072u;
            public static uint L = 262144u;
            public static uint FH = 524288u;
            public static uint HH = 1048576u;
            public static uint VH = 2097152u;
            public static uint QH = 4194304u;
            public static uint XH = 8388608u;
            public static uint GH = 16777216u;
            public static uint DH = 33554432u;
            public static uint YH = 67108864u;
            public static uint JH = 134217728u;
            public static uint RH = 268435456u;
            public static uint SH = 536870912u;
            public static uint NH = 1073741824u;
            public static uint Bit31 = 2147483648u;
        }

        /// <summary>
        /// Each member's value equals the number in its name, from 0 to 13, so a member can be cast
        /// to int and used as an index.
        /// </summary>
        private enum FieldIndex : int
        {
            Field0 = 0,
            Field1 = 1,
            Field2 = 2,
            Field3 = 3,
            Field4 = 4,
            Field5 = 5,
            Field6 = 6,
            Field7 = 7,
            Field8 = 8,
            Field9 = 9,
            Field10 = 10,
            Field11 = 11,
            Field12 = 12,
            Field13 = 13,
        }

        /// <summary>
        /// Members run from 0 to 9 and, like FieldIndex, cast directly to their number.
        /// </summary>
        private enum PageIndex : int
        {
            Page0 = 0,
            Page1 = 1,
            Page2 = 2,
            Page3 = 3,
            Page4 = 4,
            Page5 = 5,
            Page6 = 6,
            Page7 = 7,
            Page8 = 8,
            Page9 = 9,
        }
    }
}
