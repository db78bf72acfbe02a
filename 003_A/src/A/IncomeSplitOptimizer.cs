/*
 * Searches for the split amount between two linked returns that gives the highest combined total.
 * Unless the clawback is ignored, that total is lowered by 15% of income above HW.WV for each
 * return whose JQ() is 65 or more. Load fetches both returns, picks the source and the target from
 * a flag on the primary return, and records the original option and amount. Optimize recalculates
 * both returns at trial amounts, from coarse fractions of EH down to hundredths, and keeps the
 * original unless the gain reaches 0.05. ApplyResult and Accept write Amount onto both split rows;
 * Restore puts the originals back.
 */
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine.TaxDataRep;


namespace A
{
    class IncomeSplitOptimizer
    {
        /// <summary>
        /// EH is the base that the fractions multiply, ZH the amount being tried and OH the option;
        /// SpouseSplit gets the amount only in ApplyResult, Restore and the negative-amount case.
        /// </summary>
        public FDQ PrimarySplit;

        public FDQ SpouseSplit;

        public HSQ PrimaryTax;

        public HSQ SpouseTax;

        /// <summary>
        /// Signed MH minus AH, taken during Load; Optimize does not update it.
        /// </summary>
        public double PrimaryBalance;

        public double SpouseBalance;

        /// <summary>
        /// Empty when the primary split row's NG() is true during Load; Restore writes it to both
        /// split rows.
        /// </summary>
        public string OriginalOption;

        public double OriginalAmount;

        public double Amount;

        private OHX primaryReturn;

        private OHX spouseReturn;

        /// <summary>
        /// The spouse return becomes the source and the primary the target when the primary
        /// return's IV flag on the split table is set; otherwise the roles are reversed.
        /// </summary>
        private OHX sourceReturn;

        private OHX targetReturn;

        public LJQ SourceIncome;

        public LJQ TargetIncome;

        /// <summary>
        /// The target income row's W plus MH, less two values from table 11020, fixed during Load.
        /// CombinedTotal adds it to the target's GV, while the source's counterpart is subtracted
        /// from the source's GV.
        /// </summary>
        public double TargetIncomeAdjustment;

        private double sourceIncomeAdjustment;

        /// <summary>
        /// Each Optimize call sets it from a JQ() of 65 or more, and it is false whenever
        /// ignoreClawback is true.
        /// </summary>
        public bool SourceIsSenior;

        public bool TargetIsSenior;

        /// <summary>
        /// Holds the HW limit divided by 0.15, so the 0.15 multiplier in CombinedTotal never
        /// removes more than the HW value itself.
        /// </summary>
        public double ClawbackLimit;

        public string PrimaryLabel;

        public string SpouseLabel;

        public bool PrimaryFlag;

        /// <summary>
        /// Share of PrimarySplit.EH that Optimize settled on; 0.5 is the largest share it searches.
        /// </summary>
        public double BestFraction;

        private TY progress;

        /// <summary>
        /// Load only ever clears it, so once a check fails it stays false.
        /// </summary>
        public bool Eligible = true;

        /// <summary>
        /// Step count of the coarse sweep. Load sets it to 20 and Optimize sets it to 10 for its
        /// finer passes, so a second Optimize without a new Load sweeps in steps of 0.05 instead of
        /// 0.025.
        /// </summary>
        public int StepCount = 50;

        public IncomeSplitOptimizer(TY progress)
        {
            this.progress = progress;
        }

        /// <summary>
        /// Must run before the other members, which all read the returns and rows set here.
        /// </summary>
        public void Load()
        {
            OHX primary = XHX.BV;
            OHX spouse = XHX.KV(primary.HQ);
            this.primaryReturn = primary;
            this.spouseReturn = spouse;
            this.PrimarySplit = (primary.JX[IT.D(253479)].Rows[0] as FDQ);
            this.SpouseSplit = (spouse.JX[IT.D(253479)].Rows[0] as FDQ);
            this.StepCount = 20;
            if (primary.IV(IT.D(253479), IT.D(16207)))
            {
                this.sourceReturn = spouse;
                this.targetReturn = primary;
            }
            else
            {
                this.sourceReturn = primary;
                this.targetReturn = spouse;
            }
            this.SourceIncome = (this.sourceReturn.JX[IT.D(32798)].Rows[0] as LJQ);
            this.TargetIncome = (this.targetReturn.JX[IT.D(32798)].Rows[0] as LJQ);
            // Eligibility fails when the target's JQ() is under 65, or when its YV plus the split
            // row's UH is below HW.WV.
            if (this.targetReturn.JQ() < 65)
            {
                this.Eligible = false;
            }
            else if (this.TargetIncome.YV + this.PrimarySplit.UH < HW.WV)
            {
                this.Eligible = false;
            }
            this.TargetIncomeAdjustment = (this.TargetIncome.W + this.TargetIncome.MH - this.targetReturn.WG(IT.D(11020), IT.D(265972)) - this.targetReturn.WG(IT.D(11020), IT.D(265987)));
            this.sourceIncomeAdjustment = (this.SourceIncome.W + this.SourceIncome.MH - this.sourceReturn.WG(IT.D(11020), IT.D(265972)) - this.sourceReturn.WG(IT.D(11020), IT.D(265987)));
            this.PrimaryTax = (this.primaryReturn.JX[IT.D(32898)].Rows[0] as HSQ);
            this.SpouseTax = (this.spouseReturn.JX[IT.D(32898)].Rows[0] as HSQ);
            // Each label joins two fields of table 72 with a fixed separator string.
            this.PrimaryLabel = (this.primaryReturn.IG(IT.D(72), IT.D(16214)) + IT.D(16233) + this.primaryReturn.IG(IT.D(72), IT.D(16236)));
            this.SpouseLabel = (this.spouseReturn.IG(IT.D(72), IT.D(16214)) + IT.D(16233) + this.spouseReturn.IG(IT.D(72), IT.D(16236)));
            this.OriginalOption = "";
            if (!this.PrimarySplit.NG())
            {
                this.OriginalOption = this.PrimarySplit.OH;
            }
            this.Amount = (this.OriginalAmount = this.PrimarySplit.ZH);
            this.PrimaryFlag = this.primaryReturn.IV(IT.D(253479), IT.D(253495));
            this.PrimaryBalance = this.PrimaryTax.MH;
            this.PrimaryBalance -= this.PrimaryTax.AH;
            this.SpouseBalance = this.SpouseTax.MH;
            this.SpouseBalance -= this.SpouseTax.AH;
        }

        public double PrimaryTotal
        {
            get
            {
                double num = 0.0;
                if (this.PrimaryTax.MH > this.PrimaryTax.AH)
                {
                    num += this.PrimaryTax.MH;
                }
                else
                {
                    num -= this.PrimaryTax.AH;
                }
                return num;
            }
        }

        public double SpouseTotal
        {
            get
            {
                double num = 0.0;
                if (this.SpouseTax.MH > this.SpouseTax.AH)
                {
                    num += this.SpouseTax.MH;
                }
                else
                {
                    num -= this.SpouseTax.AH;
                }
                return num;
            }
        }

        /// <summary>
        /// Reading this has side effects: it runs LX on the split table and on table 11020 of both
        /// returns before reading CombinedTotal, so each read reflects the split row's current ZH.
        /// </summary>
        public double RecalculatedTotal
        {
            get
            {
                this.primaryReturn.LX(IT.D(253479));
                this.spouseReturn.LX(IT.D(253479));
                this.primaryReturn.LX(IT.D(11020));
                this.spouseReturn.LX(IT.D(11020));
                return this.CombinedTotal;
            }
        }

        public double FinalTotal
        {
            get
            {
                return this.RecalculatedTotal;
            }
        }

        /// <summary>
        /// Reads figures as last calculated, without running LX. It starts like the per-return
        /// balance: MH when above AH, else minus AH. Then, for each senior side, it takes 15% off
        /// the income excess over HW.WV, capped at ClawbackLimit and set to the cap once income
        /// passes HW.AV. With a limit of 600, ClawbackLimit is 4000: an excess of 2000 removes 300,
        /// and an excess of 5000 removes 600.
        /// </summary>
        public double CombinedTotal
        {
            get
            {
                double num = 0.0;
                if (this.PrimaryTax.MH > this.PrimaryTax.AH)
                {
                    num += this.PrimaryTax.MH;
                }
                else
                {
                    num -= this.PrimaryTax.AH;
                }
                if (this.SpouseTax.MH > this.SpouseTax.AH)
                {
                    num += this.SpouseTax.MH;
                }
                else
                {
                    num -= this.SpouseTax.AH;
                }
                double num2 = this.TargetIncome.GV + this.TargetIncomeAdjustment;
                if (this.TargetIsSenior && num2 > HW.WV)
                {
                    double num3 = num2 - HW.WV;
                    if (num2 > HW.AV)
                    {
                        num3 = this.ClawbackLimit;
                    }
                    if (num3 > this.ClawbackLimit)
                    {
                        num3 = this.ClawbackLimit;
                    }
                    num -= num3 * 0.15;
                }
                num2 = this.SourceIncome.GV - this.sourceIncomeAdjustment;
                if (this.SourceIsSenior && num2 > HW.WV)
                {
                    double num4 = num2 - HW.WV;
                    if (num2 > HW.AV)
                    {
                        num4 = this.ClawbackLimit;
                    }
                    if (num4 > this.ClawbackLimit)
                    {
                        num4 = this.ClawbackLimit;
                    }
                    num -= num4 * 0.15;
                }
                return num;
            }
        }

        /// <summary>
        /// Runs between WX and AX on both returns, with AX in finally. Passing true for
        /// ignoreClawback clears both senior flags, so CombinedTotal skips the clawback terms.
        /// </summary>
        public IncomeSplitOptimizer.SplitResult Optimize(bool ignoreClawback)
        {
            double fraction = 0.5;
            IncomeSplitOptimizer.SplitResult result;
            try
            {
                this.SourceIsSenior = (this.sourceReturn.JQ() >= 65 && !ignoreClawback);
                this.TargetIsSenior = (this.targetReturn.JQ() >= 65 && !ignoreClawback);
                // When neither return is senior, ClawbackLimit keeps its previous value. The
                // clawback terms are skipped anyway, because SourceIsSenior and TargetIsSenior are both false.
                if (this.SourceIsSenior && this.TargetIsSenior)
                {
                    this.ClawbackLimit = HW.MV;
                }
                else if (this.SourceIsSenior || this.TargetIsSenior)
                {
                    this.ClawbackLimit = HW.PV;
                }
                this.ClawbackLimit /= 0.15;
                this.primaryReturn.WX();
                this.spouseReturn.WX();
                int step = 0;
                // Recalculated total with the split as it stood; the result must beat this by at
                // least 0.05 to be kept.
                double originalTotal = this.FinalTotal;
                double originalAmount = this.PrimarySplit.ZH;
                string originalOption = this.PrimarySplit.NG() ? "" : this.PrimarySplit.OH;
                // Every trial runs under the same fixed option that ApplyResult writes.
                this.PrimarySplit.OH = IT.D(16468);
                this.PrimarySplit.ZH = this.PrimarySplit.EH * fraction;
                double bestTotal = this.RecalculatedTotal;
                this.BestFraction = fraction;
                this.progress.HQ(step++);
                // With StepCount 20 the increment is 0.025, and i runs from 0 to 20 inclusive,
                // trying 21 fractions: 0.5, 0.475 and so on down to 0.
                double increment = fraction / (double)this.StepCount;
                for (int i = 0; i <= this.StepCount; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    // Only a strictly higher total replaces the best, so on a tie the larger
                    // fraction, found first, stays; CombinedTotal re-reads the value that was just
                    // recalculated.
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                this.StepCount = 10;
                int count = this.StepCount;
                // Each refining pass starts 0.05 above the best fraction, capped at 0.5, and steps
                // down by 0.01 through 11 points, stopping below 0; a best of 0.2 gives 0.25, 0.24
                // and so on down to 0.15.
                fraction = this.BestFraction + 0.05;
                if (fraction > 0.5)
                {
                    fraction = 0.5;
                }
                increment = 0.1 / (double)count;
                for (int i = 0; i <= count; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                // The later passes repeat this with windows and steps ten times smaller each time:
                // ±0.005 by 0.001, ±0.0005 by 0.0001, ±0.00005 by 0.00001, and ±0.000005 by
                // 0.000001.
                fraction = this.BestFraction + 0.005;
                if (fraction > 0.5)
                {
                    fraction = 0.5;
                }
                increment = 0.01 / (double)count;
                for (int i = 0; i <= count; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                fraction = this.BestFraction + 0.0005;
                if (fraction > 0.5)
                {
                    fraction = 0.5;
                }
                increment = 0.001 / (double)count;
                for (int i = 0; i <= count; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                fraction = this.BestFraction + 5E-05;
                if (fraction > 0.5)
                {
                    fraction = 0.5;
                }
                increment = 0.0001 / (double)count;
                for (int i = 0; i <= count; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                fraction = this.BestFraction + 5E-06;
                if (fraction > 0.5)
                {
                    fraction = 0.5;
                }
                increment = 1E-05 / (double)count;
                for (int i = 0; i <= count; i++)
                {
                    double candidate = fraction - increment * (double)i;
                    if (candidate < 0.0)
                    {
                        break;
                    }
                    this.PrimarySplit.ZH = this.PrimarySplit.EH * candidate;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        this.BestFraction = candidate;
                    }
                    this.progress.HQ(step++);
                }
                // bestAmount starts as the ZH of the last trial. The whole-number part of ZH is
                // then raised by 0.1 eleven times: 1234.567 becomes 1234, and 1234.1 through
                // 1235.1 are tried.
                double bestAmount = this.PrimarySplit.ZH;
                this.PrimarySplit.ZH = (double)((int)this.PrimarySplit.ZH);
                for (int i = 0; i <= count; i++)
                {
                    this.PrimarySplit.ZH += 0.1;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        bestAmount = this.PrimarySplit.ZH;
                    }
                    this.progress.HQ(step++);
                }
                this.PrimarySplit.ZH = bestAmount;
                bestAmount = this.PrimarySplit.ZH;
                // Starting 0.1 below the best amount b, 21 additions of 0.01 try b−0.09 through
                // b+0.11.
                this.PrimarySplit.ZH = this.PrimarySplit.ZH - 0.1;
                for (int i = 0; i <= count * 2; i++)
                {
                    this.PrimarySplit.ZH += 0.01;
                    if (bestTotal < this.RecalculatedTotal)
                    {
                        bestTotal = this.CombinedTotal;
                        bestAmount = this.PrimarySplit.ZH;
                    }
                    this.progress.HQ(step++);
                }
                this.PrimarySplit.ZH = bestAmount;
                this.BestFraction = bestAmount / this.PrimarySplit.EH;
                // Recalculated with the final amount, so bestTotal matches what the returns now
                // hold.
                bestTotal = this.FinalTotal;
                // An amount of 2.0 or less reports NoSplit and sets bestAmount to 0, while ZH
                // keeps the small amount.
                if (bestAmount <= 2.0)
                {
                    bestAmount = 0.0;
                    result = IncomeSplitOptimizer.SplitResult.NoSplit;
                }
                else
                {
                    result = IncomeSplitOptimizer.SplitResult.Split;
                }
                // The original amount and option come back unless the best total beats
                // originalTotal by at least 0.05; 1000.00 against 1000.04 keeps the original. This
                // step leaves the result chosen above unchanged.
                if (originalTotal > bestTotal - 0.05)
                {
                    this.PrimarySplit.ZH = originalAmount;
                    this.PrimarySplit.OH = originalOption;
                    this.BestFraction = originalAmount / this.PrimarySplit.EH;
                    bestAmount = originalAmount;
                }
                // A negative amount is cleared on both split rows.
                if (this.PrimarySplit.ZH < 0.0)
                {
                    this.PrimarySplit.ZH = 0.0;
                    this.SpouseSplit.ZH = 0.0;
                    bestAmount = 0.0;
                }
                this.Amount = bestAmount;
            }
            finally
            {
                this.primaryReturn.AX();
                this.spouseReturn.AX();
            }
            return result;
        }

        /// <summary>
        /// Writes the same option and Amount onto both split rows and, through ZX, into both
        /// returns' split table.
        /// </summary>
        public void ApplyResult()
        {
            this.PrimarySplit.OH = IT.D(16468);
            this.SpouseSplit.OH = IT.D(16468);
            this.PrimarySplit.ZH = this.Amount;
            this.SpouseSplit.ZH = this.Amount;
            this.primaryReturn.ZX(IT.D(253479), IT.D(266002), -1, IT.D(16468));
            this.spouseReturn.ZX(IT.D(253479), IT.D(266002), -1, IT.D(16468));
            this.primaryReturn.ZX(IT.D(253479), IT.D(266013), -1, this.Amount);
            this.spouseReturn.ZX(IT.D(253479), IT.D(266013), -1, this.Amount);
        }

        /// <summary>
        /// Both rows get the primary row's original option and amount, as recorded during Load or
        /// by the last Accept.
        /// </summary>
        public void Restore()
        {
            this.PrimarySplit.OH = this.OriginalOption;
            this.PrimarySplit.ZH = this.OriginalAmount;
            this.SpouseSplit.OH = this.OriginalOption;
            this.SpouseSplit.ZH = this.OriginalAmount;
        }

        /// <summary>
        /// After writing, makes the written values the originals, so a later Restore keeps them.
        /// </summary>
        public void Accept()
        {
            this.ApplyResult();
            this.OriginalOption = IT.D(16468);
            this.OriginalAmount = this.Amount;
        }

        /// <summary>
        /// NoSplit when the chosen amount is 2.0 or less, Split otherwise.
        /// </summary>
        public enum SplitResult
        {
            Split,
            NoSplit
        }
    }
}
