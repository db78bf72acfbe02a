/*
 * Shows two linked returns' state figures side by side and searches for the split of the primary
 * return's T value, as a fraction of its K, that gives the highest combined balance. DG_Load runs
 * on the control's Load event and sets every field the other methods read, so nothing else is
 * usable before it. ShowCurrentAllocation fills the current column. HQ runs a coarse-to-fine
 * search, raises V at each step and finishes through ShowRecommendedAllocation, which fills the
 * new column and then puts the original T and W back. VQ, QQ and XQ then apply, revert or commit
 * the result.
 */
using A;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine.TaxQCDataRep;
using System;
using System.Threading;
using System.Windows.Forms;

namespace A
{
    public partial class DG : UserControl
    {
        /// <summary>
        /// Backing delegate for event V; it is read by RaiseStep and swapped by the accessors.
        /// </summary>
        private SC stepHandler;
        private YHH primaryStateTaxes;
        private YHH secondaryStateTaxes;
        private JFH primaryState;
        private JFH secondaryState;
        /// <summary>
        /// Starting balances taken in DG_Load as FS minus GS. ShowRecommendedAllocation measures
        /// its differences against these.
        /// </summary>
        private double primaryInitialBalance;
        private double secondaryInitialBalance;
        /// <summary>
        /// Baseline T and W that ShowRecommendedAllocation and QQ restore; XQ replaces them with
        /// the committed allocation.
        /// </summary>
        private string originalOverride;
        private double originalAllocation;
        /// <summary>
        /// Last allocation shown in the new column; VQ writes it back into T.
        /// </summary>
        private double currentAllocation;
        private OHX primaryReturn;
        private OHX secondaryReturn;
        private OHX residentReturn;
        private OHX otherReturn;
        private JFH residentState;
        private JFH otherState;
        private double otherStateValue;
        private double residentStateValue;
        private bool residentIsSenior;
        private bool otherIsSenior;
        /// <summary>
        /// Points tried per pass in HQ; each pass shrinks the increment tenfold.
        /// </summary>
        private static int stepCount = 10;

        public event SC V
        {
            // Lock-free add: it retries when another thread replaced stepHandler between the read
            // and the CompareExchange.
            add
            {
                SC current = stepHandler;
                SC previous;
                do
                {
                    previous = current;
                    SC combined = (SC)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref stepHandler, combined, previous);
                }
                while ((object)current != previous);
            }
            remove
            {
                SC current = stepHandler;
                SC previous;
                do
                {
                    previous = current;
                    SC combined = (SC)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref stepHandler, combined, previous);
                }
                while ((object)current != previous);
            }
        }

        public int WV
        {
            get
            {
                return stepCount;
            }
        }

        public DG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets all state for the control; the order matters because the initial balances and
        /// originals must be read before anything changes T.
        /// </summary>
        private void DG_Load(object sender, EventArgs e)
        {
            OHX firstReturn = XHX.BV;
            OHX secondReturn = XHX.KV(firstReturn.HQ);
            primaryReturn = firstReturn;
            secondaryReturn = secondReturn;
            primaryStateTaxes = firstReturn.RX["StateTaxes"].Rows[0] as YHH;
            secondaryStateTaxes = secondReturn.RX["StateTaxes"].Rows[0] as YHH;
            // When the first return answers IV as true, the second becomes the resident return;
            // otherwise the first does.
            if (firstReturn.IV("StateTaxes", "ResidentState"))
            {
                residentReturn = secondReturn;
                otherReturn = firstReturn;
            }
            else
            {
                residentReturn = firstReturn;
                otherReturn = secondReturn;
            }
            residentState = residentReturn.RX["StateSC"].Rows[0] as JFH;
            otherState = otherReturn.RX["StateSC"].Rows[0] as JFH;
            residentIsSenior = (residentReturn.JQ() >= 65);
            otherIsSenior = (otherReturn.JQ() >= 65);
            otherStateValue = otherState.SX;
            residentStateValue = residentState.SX;
            primaryState = firstReturn.RX["StateSC"].Rows[0] as JFH;
            secondaryState = secondReturn.RX["StateSC"].Rows[0] as JFH;
            primaryGroupBox.Text = firstReturn.IG("FilingStatus", "PersonFullName") + " and " + firstReturn.IG("FilingStatus", "SpouseFullName");
            secondaryGroupBox.Text = secondReturn.IG("FilingStatus", "PersonFullName") + " and " + secondReturn.IG("FilingStatus", "SpouseFullName");
            originalOverride = "";
            // The baseline override is taken from W only when QV() is false; otherwise it stays
            // empty.
            if (!primaryStateTaxes.QV())
            {
                originalOverride = primaryStateTaxes.W;
            }
            currentAllocation = (originalAllocation = primaryStateTaxes.T);
            allocationTrackBar.Enabled = true;
            primaryGroupBox.Enabled = true;
            secondaryGroupBox.Enabled = true;
            // Initial balance is FS minus GS, e.g. FS 300 and GS 120 give 180.
            primaryInitialBalance = primaryState.FS;
            primaryInitialBalance -= primaryState.GS;
            secondaryInitialBalance = secondaryState.FS;
            secondaryInitialBalance -= secondaryState.GS;
            // Under OFX.PAV_LODAV the designer captions are replaced with the alternate set before
            // the first fill.
            if (XHX.DH == OFX.PAV_LODAV)
            {
                ApplyAlternateStateLabels();
            }
            ShowCurrentAllocation();
        }

        /// <summary>
        /// Fills the current column from the values as they stand and blanks every new-column box,
        /// so stale recommendations never sit beside fresh current figures.
        /// </summary>
        private void ShowCurrentAllocation()
        {
            primaryFilerCurrentTextBox.Text = FormatAmount(primaryStateTaxes.T);
            primaryRefundCurrentTextBox.Text = FormatAmount(primaryState.FS);
            primaryOwingCurrentTextBox.Text = FormatAmount(primaryState.GS);
            secondaryRefundCurrentTextBox.Text = FormatAmount(secondaryState.FS);
            secondaryOwingCurrentTextBox.Text = FormatAmount(secondaryState.GS);
            double percent = 0.0;
            // The integer cast treats any K between -1 and 1 as zero, which avoids dividing by a
            // near-zero K. Example: T 2000 and K 5000 give 40.
            if ((int)primaryStateTaxes.K != 0)
            {
                percent = primaryStateTaxes.T / primaryStateTaxes.K * 100.0;
            }
            // The track bar allows 0 to 50, so setting a percent outside that range throws.
            currentTrackBar.Value = (int)percent;
            currentPercentLabel.Text = FormatAmount(percent) + "%";
            double balance = RecalculatedBalance;
            bool isAlternateState = XHX.DH == OFX.PAV_LODAV;
            // A negative balance flips the caption and is shown as its magnitude.
            if (balance < 0.0)
            {
                currentAmountLabel.Text = (isAlternateState ? "State Owes" : "You Will Pay");
                balance *= -1.0;
            }
            else
            {
                currentAmountLabel.Text = (isAlternateState ? "You Will Receive" : "State Owes You");
            }
            currentAmountTextBox.Text = FormatAmount(balance);
            primaryFilerNewTextBox.Text = "";
            primaryRefundNewTextBox.Text = "";
            primaryOwingNewTextBox.Text = "";
            secondaryRefundNewTextBox.Text = "";
            secondaryOwingNewTextBox.Text = "";
            newAmountTextBox.Text = "";
            differenceTextBox.Text = "";
        }

        /// <summary>
        /// The value already in T is shown as the recommendation and stored in currentAllocation.
        /// The originals are written back at the end, so the data keeps its baseline until VQ or XQ
        /// applies the result.
        /// </summary>
        private void ShowRecommendedAllocation()
        {
            this.currentAllocation = this.primaryStateTaxes.T;
            primaryFilerNewTextBox.Text = FormatAmount(primaryStateTaxes.T);
            primaryRefundNewTextBox.Text = FormatAmount(this.primaryState.FS);
            primaryOwingNewTextBox.Text = FormatAmount(this.primaryState.GS);
            secondaryRefundNewTextBox.Text = FormatAmount(this.secondaryState.FS);
            secondaryOwingNewTextBox.Text = FormatAmount(this.secondaryState.GS);
            double balance = RecalculatedBalance;
            if (balance < 0.0)
            {
                newAmountLabel.Text = ("State Owes");
                balance *= -1.0;
            }
            else
            {
                newAmountLabel.Text = ("You Will Receive");
            }
            newAmountTextBox.Text = FormatAmount(balance);
            // Change against the starting balances: initial 100 and -50 with a recalculated 80
            // give 30.
            differenceTextBox.Text = FormatAmount(-1.0 * (primaryInitialBalance + secondaryInitialBalance - RecalculatedBalance));
            primaryBalanceTextBox.Text = FormatAmount(PrimaryBalance - primaryInitialBalance);
            secondaryBalanceTextBox.Text = FormatAmount(SecondaryBalance - secondaryInitialBalance);
            // Restores the baseline after RecalculatedBalance has read the trial allocation.
            this.primaryStateTaxes.W = this.originalOverride;
            this.primaryStateTaxes.T = this.originalAllocation;
        }

        /// <summary>
        /// FS when it exceeds GS, otherwise minus GS, so a tie counts as owing: FS 100 and GS 100
        /// give -100.
        /// </summary>
        private double PrimaryBalance
        {
            get
            {
                double total = 0.0;
                if (primaryState.FS > primaryState.GS)
                {
                    total += primaryState.FS;
                }
                else
                {
                    total -= primaryState.GS;
                }
                return total;
            }
        }

        private double SecondaryBalance
        {
            get
            {
                double total = 0.0;
                if (secondaryState.FS > secondaryState.GS)
                {
                    total += secondaryState.FS;
                }
                else
                {
                    total -= secondaryState.GS;
                }
                return total;
            }
        }

        /// <summary>
        /// Calls LX on both returns before summing, so the result reflects the T now set.
        /// CombinedBalance alone reads the figures without that call.
        /// </summary>
        private double RecalculatedBalance
        {
            get
            {
                primaryReturn.LX("StateTaxes");
                secondaryReturn.LX("StateTaxes");
                return CombinedBalance;
            }
        }

        /// <summary>
        /// Sum of both returns, using the same FS/GS rule as PrimaryBalance and SecondaryBalance.
        /// </summary>
        private double CombinedBalance
        {
            get
            {
                double total = 0.0;
                if (primaryState.FS > primaryState.GS)
                {
                    total += primaryState.FS;
                }
                else
                {
                    total -= primaryState.GS;
                }
                if (secondaryState.FS > secondaryState.GS)
                {
                    total += secondaryState.FS;
                }
                else
                {
                    total -= secondaryState.GS;
                }
                return total;
            }
        }

        /// <summary>
        /// Reads the delegate once and invokes it only when a handler is attached.
        /// </summary>
        private void RaiseStep(int step)
        {
            if (stepHandler != null)
            {
                stepHandler(this, step);
            }
        }

        /// <summary>
        /// Searches from half of K downward in passes of ten candidates. Each pass restarts just
        /// above the best ratio so far, capped at 0.5, with a tenfold smaller step. Two final
        /// passes work in steps of 0.1 and 0.01 of T.
        /// </summary>
        public void HQ()
        {
            double ratio = 0.5;
            try
            {
                // WX is called on both returns here and AX in the finally block, so AX runs even
                // if the search throws.
                primaryReturn.WX();
                secondaryReturn.WX();
                int step = 0;
                Cursor = Cursors.WaitCursor;
                // The starting balance and allocation are kept so the result can fall back to them
                // if the search does worse.
                double startBalance = CombinedBalance;
                double startAllocation = primaryStateTaxes.T;
                string overrideText;
                if (!primaryStateTaxes.QV())
                {
                    overrideText = primaryStateTaxes.W;
                }
                else
                {
                    overrideText = "";
                }
                string savedOverride = overrideText;
                // W is cleared so the trial values written to T are the ones used.
                primaryStateTaxes.W = ("");
                primaryStateTaxes.T = primaryStateTaxes.K * ratio;
                double bestBalance = RecalculatedBalance;
                double bestRatio = ratio;
                RaiseStep(step);
                // First pass: increment 0.05, with candidates 0.5, 0.45 and so on down to 0.05.
                double increment = ratio / stepCount;
                for (int i = 0; i < stepCount; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    // Only a strictly higher balance replaces the best, so ties keep the earlier,
                    // larger ratio. The comparison recalculates, and the assignment reads the
                    // figures it just produced.
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    // Post-increment: step 0 is raised twice, once before this loop and once on
                    // its first pass.
                    RaiseStep(step++);
                }
                // Example: a best ratio of 0.3 restarts at 0.35 and steps by 0.01 down to 0.26.
                ratio = bestRatio + 0.05;
                if (ratio > 0.5)
                {
                    ratio = 0.5;
                }
                increment = 0.1 / stepCount;
                for (int i = 0; i < stepCount; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    // Stops once a candidate would go below zero.
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    RaiseStep(step++);
                }
                int steps = stepCount;
                ratio = bestRatio + 0.005;
                if (ratio > 0.5)
                {
                    ratio = 0.5;
                }
                increment = 0.01 / (double)steps;
                for (int i = 0; i < steps; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    RaiseStep(step++);
                }
                steps = stepCount;
                ratio = bestRatio + 0.0005;
                if (ratio > 0.5)
                {
                    ratio = 0.5;
                }
                increment = 0.001 / (double)steps;
                for (int i = 0; i < steps; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    RaiseStep(step++);
                }
                steps = stepCount;
                ratio = bestRatio + 0.00005;
                if (ratio > 0.5)
                {
                    ratio = 0.5;
                }
                increment = 0.0001 / (double)steps;
                for (int i = 0; i < steps; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    RaiseStep(step++);
                }
                steps = stepCount;
                ratio = bestRatio + 5E-06;
                if (ratio > 0.5)
                {
                    ratio = 0.5;
                }
                increment = 1E-05 / (double)steps;
                for (int i = 0; i < steps; i++)
                {
                    double candidate = ratio - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    primaryStateTaxes.T = primaryStateTaxes.K * candidate;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestRatio = candidate;
                    }
                    RaiseStep(step++);
                }
                // Starts from T as left by the last pass, truncated to a whole number, and steps
                // upward by 0.1 ten times.
                double bestAllocation = primaryStateTaxes.T;
                primaryStateTaxes.T = (int)primaryStateTaxes.T;
                for (int i = 0; i < steps; i++)
                {
                    primaryStateTaxes.T += 0.1;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestAllocation = primaryStateTaxes.T;
                    }
                    RaiseStep(step++);
                }
                primaryStateTaxes.T = bestAllocation;
                bestAllocation = primaryStateTaxes.T;
                // Steps back 0.1 and then tries twenty steps of 0.01, covering from the best value
                // minus 0.09 up to the best value plus 0.1.
                primaryStateTaxes.T -= 0.1;
                for (int i = 0; i < steps * 2; i++)
                {
                    primaryStateTaxes.T += 0.01;
                    if (bestBalance < RecalculatedBalance)
                    {
                        bestBalance = CombinedBalance;
                        bestAllocation = primaryStateTaxes.T;
                    }
                    RaiseStep(step++);
                }
                primaryStateTaxes.T = bestAllocation;
                // The ratio shown on the bar is recomputed from the final allocation.
                bestRatio = bestAllocation / primaryStateTaxes.K;
                bestBalance = RecalculatedBalance;
                // When the starting state was better, the original T and W are kept and reported
                // instead.
                if (startBalance > bestBalance)
                {
                    primaryStateTaxes.T = startAllocation;
                    primaryStateTaxes.W = savedOverride;
                    bestRatio = startAllocation / primaryStateTaxes.K;
                }
                ShowRecommendedAllocation();
                allocationTrackBar.Value = ((int)(bestRatio * 100.0));
                recommendedPercentLabel.Text = (FormatAmount(bestRatio * 100.0) + "%");
            }
            finally
            {
                primaryReturn.AX();
                secondaryReturn.AX();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears W and applies the allocation last shown as recommended.
        /// </summary>
        public void VQ()
        {
            primaryStateTaxes.W = ("");
            primaryStateTaxes.T = this.originalAllocation;
            primaryStateTaxes.T = this.currentAllocation;
        }

        /// <summary>
        /// Puts back the baseline captured at load or at the last XQ.
        /// </summary>
        public void QQ()
        {
            primaryStateTaxes.W = originalOverride;
            primaryStateTaxes.T = originalAllocation;
        }

        /// <summary>
        /// Applies the recommendation and makes it the new baseline, so a later QQ keeps it; the
        /// redraw also clears the new column.
        /// </summary>
        public void XQ()
        {
            VQ();
            originalOverride = ("");
            originalAllocation = currentAllocation;
            ShowCurrentAllocation();
        }

        /// <summary>
        /// Zero prints as "-". Otherwise there are three format sections, for positive, negative
        /// and zero: 1234.5 gives "$1,235" and -1234.5 gives "-1,235". A value that rounds to zero,
        /// such as 0.4, also gives "-".
        /// </summary>
        private string FormatAmount(double value)
        {
            if (value == 0.0)
            {
                return "-";
            }
            return string.Format("{0:$#,###;-#,###;-}", value);
        }

        private void AllocationTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                recommendedPercentLabel.Text = (Convert.ToString(allocationTrackBar.Value) + "%");
                this.primaryStateTaxes.W = "";
                // Applies the bar percent to K: K 5000 with the bar at 30 gives 1500.
                this.primaryStateTaxes.T = this.primaryStateTaxes.K * (allocationTrackBar.Value / 100.0);
                ShowRecommendedAllocation();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Refreshes the current column whenever focus enters the group box.
        /// </summary>
        private void TaxGraphGroupBox_Enter(object sender, EventArgs e)
        {
            ShowCurrentAllocation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
