/*
 * Searches for a pair of claim amounts (HX, with used amount VX) on two linked returns that
 * improves their combined balance. Load fetches the primary return and the spouse return tied to
 * it, takes the credit row and tax row from each, sizes how much each side could claim, and
 * snapshots the current claims and balances. Optimize raises one side's claim in equal steps while
 * the other stays at zero, then does the same for the other side, and keeps the setting that
 * scored highest. It stores that setting as the best claims and restores the original claims.
 * ApplyBest or Commit then puts the best claims in place; Commit also writes them into both
 * returns and takes a fresh snapshot.
 */
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine.TaxDataRep;
using System;

namespace A
{
    class CreditTransferOptimizer
    {
        /// <summary>
        /// Receives VQ after each snapshot, QQ when the best claims are stored, and HQ step
        /// reports; only the HQ reports check it for null, so Load, Commit and Optimize need a
        /// non-null instance.
        /// </summary>
        private OY progress;

        public TJQ PrimaryCredits;

        public TJQ SpouseCredits;

        public HSQ PrimaryTax;

        public HSQ SpouseTax;

        /// <summary>
        /// Upper bound of the primary claim sweep, set by ComputeAvailable during Load; the sweep
        /// runs only when this is at least 0.001.
        /// </summary>
        public double PrimaryAvailable;

        public double SpouseAvailable;

        /// <summary>
        /// Signed MH minus AH at snapshot time, unlike PrimaryBalance, which takes one or the
        /// other: MH 500 and AH 200 give 300 here but 500 there.
        /// </summary>
        public double InitialPrimaryBalance;

        public double InitialSpouseBalance;

        /// <summary>
        /// Claim and used values as of the last snapshot; Revert and StoreBestAndRevert put these
        /// back on the credit rows.
        /// </summary>
        public double OriginalPrimaryClaim;

        public double OriginalPrimaryUsed;

        public double OriginalSpouseClaim;

        public double OriginalSpouseUsed;

        /// <summary>
        /// Each snapshot sets it to the original claim, and Optimize sets it to the winning claim;
        /// ApplyBest uses it for both the claim and the used value.
        /// </summary>
        public double BestPrimaryClaim;

        public double BestSpouseClaim;

        /// <summary>
        /// CombinedBalance at the last snapshot; Optimize keeps its sweep result only if that
        /// result beats this value.
        /// </summary>
        public double InitialTotal;

        public OHX PrimaryReturn;

        public OHX SpouseReturn;

        public CreditTransferOptimizer(OY progress)
        {
            this.progress = progress;
        }

        /// <summary>
        /// Number of equal increments in each sweep; with 1000 available, claims of 50, 100 and so
        /// on up to 1000 are tried.
        /// </summary>
        private static int Steps = 20;

        /// <summary>
        /// Caps the six fields UQ through WQ in pairs at SVX.E, SVX.U and SVX.Z, adds GX, AQ and DX
        /// uncapped plus two figures read from the return, and subtracts the row's current claim
        /// HX.
        /// </summary>
        public double ComputeAvailable(TJQ credits, OHX document)
        {
            double firstLimit = SVX.E;
            double secondLimit = SVX.U;
            double thirdLimit = SVX.Z;
            return Math.Min(credits.UQ, firstLimit) + Math.Min(credits.KQ, firstLimit) + Math.Min(credits.ZQ, secondLimit) + Math.Min(credits.TQ, secondLimit) + Math.Min(credits.OQ, thirdLimit) + Math.Min(credits.WQ, thirdLimit) + credits.GX + credits.AQ + credits.DX + (document.ND(IT.D(13523), IT.D(265917)) + document.ND(document.YX.UserT4A, IT.D(12218))) - credits.HX;
        }

        /// <summary>
        /// Must run before any other member, because every other member reads the rows set here;
        /// SaveOriginal comes last because it reads those credit and tax rows.
        /// </summary>
        public void Load()
        {
            this.PrimaryReturn = XHX.BV;
            this.SpouseReturn = XHX.KV(this.PrimaryReturn.HQ);
            this.PrimaryCredits = (this.PrimaryReturn.JX[IT.D(32944)].Rows[0] as TJQ);
            this.SpouseCredits = (this.SpouseReturn.JX[IT.D(32944)].Rows[0] as TJQ);
            this.PrimaryTax = (this.PrimaryReturn.JX[IT.D(32898)].Rows[0] as HSQ);
            this.SpouseTax = (this.SpouseReturn.JX[IT.D(32898)].Rows[0] as HSQ);
            this.PrimaryAvailable = this.ComputeAvailable(this.PrimaryCredits, this.PrimaryReturn);
            this.SpouseAvailable = this.ComputeAvailable(this.SpouseCredits, this.SpouseReturn);
            this.SaveOriginal();
        }

        private void SaveOriginal()
        {
            // The best claims start equal to the original claims, so ApplyBest before Optimize
            // sets both claim and used to the original claim values.
            this.BestPrimaryClaim = (this.OriginalPrimaryClaim = this.PrimaryCredits.HX);
            this.OriginalPrimaryUsed = this.PrimaryCredits.VX;
            this.BestSpouseClaim = (this.OriginalSpouseClaim = this.SpouseCredits.HX);
            this.OriginalSpouseUsed = this.SpouseCredits.VX;
            this.InitialPrimaryBalance = this.PrimaryTax.MH;
            this.InitialPrimaryBalance -= this.PrimaryTax.AH;
            this.InitialSpouseBalance = this.SpouseTax.MH;
            this.InitialSpouseBalance -= this.SpouseTax.AH;
            this.progress.VQ();
            this.InitialTotal = this.CombinedBalance;
        }

        /// <summary>
        /// Records the claims now on the rows as the best ones, then puts the original claim and
        /// used values back; it does not call LX after the restore.
        /// </summary>
        private void StoreBestAndRevert()
        {
            this.BestPrimaryClaim = this.PrimaryCredits.HX;
            this.BestSpouseClaim = this.SpouseCredits.HX;
            this.progress.QQ();
            this.PrimaryCredits.HX = this.OriginalPrimaryClaim;
            this.PrimaryCredits.VX = this.OriginalPrimaryUsed;
            this.SpouseCredits.HX = this.OriginalSpouseClaim;
            this.SpouseCredits.VX = this.OriginalSpouseUsed;
        }

        public static int StepCount
        {
            get
            {
                return CreditTransferOptimizer.Steps;
            }
        }

        /// <summary>
        /// Each return adds MH when MH exceeds AH and otherwise subtracts AH: MH 500 with AH 200
        /// gives +500, and MH 100 with AH 300 gives −300. Equal values count as −AH, and the sum
        /// equals PrimaryBalance plus SpouseBalance.
        /// </summary>
        public double CombinedBalance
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
                return num;
            }
        }

        private void ReportProgress(int step)
        {
            if (this.progress != null)
            {
                this.progress.HQ(step);
            }
        }

        /// <summary>
        /// Values within 0.001 either side count as equal, with the bounds excluded; IsLess and
        /// IsGreater build on this, so a difference under 0.001 never counts as a change.
        /// </summary>
        protected bool AreEqual(double value, double reference)
        {
            return value > reference - 0.001 && value < reference + 0.001;
        }

        protected bool IsLess(double value, double reference)
        {
            return !this.AreEqual(value, reference) && value < reference;
        }

        protected bool IsGreater(double value, double reference)
        {
            return !this.AreEqual(value, reference) && value > reference;
        }

        /// <summary>
        /// Any positive total beats any negative one, and a negative total never beats a positive
        /// one, whatever the sizes; otherwise the candidate must be larger by at least 0.001. So 5
        /// beats −900, and 0 against −5 falls through to IsGreater and wins.
        /// </summary>
        private bool IsBetter(double candidate, double current)
        {
            if (candidate > 0.0 && current < 0.0)
            {
                return true;
            }
            if (candidate < 0.0 && current > 0.0)
            {
                return false;
            }
            return this.IsGreater(candidate, current);
        }

        /// <summary>
        /// Runs between WX and AX on both returns, with AX in finally so it runs even when a step
        /// throws. When it finishes, the rows hold the original claims and the winning claims sit
        /// in BestPrimaryClaim and BestSpouseClaim.
        /// </summary>
        public void Optimize()
        {
            try
            {
                double spouseValue = 0.0;
                double primaryValue = 0.0;
                // 0 keeps the original claims, 1 takes the value from the spouse sweep, and 2
                // takes the value from the primary sweep.
                int choice = 0;
                this.PrimaryCredits.HX = 0.0;
                this.PrimaryCredits.VX = 0.0;
                this.SpouseCredits.HX = 0.0;
                this.SpouseCredits.VX = 0.0;
                double total;
                // Both sweeps are measured against this baseline; it carries over, so the primary
                // sweep wins only if it beats the best result of the spouse sweep.
                double bestTotal = this.CombinedBalance;
                this.ReportProgress(1);
                this.PrimaryReturn.WX();
                this.SpouseReturn.WX();
                if (this.IsGreater(this.SpouseAvailable, 0.0))
                {
                    // While the primary claim stays at zero, the spouse claim rises by one
                    // increment per pass with used set equal to claim, and both returns run LX
                    // before the balance is read.
                    double increment = this.SpouseAvailable / (double)CreditTransferOptimizer.Steps;
                    for (int i = 0; i < CreditTransferOptimizer.Steps; i++)
                    {
                        this.SpouseCredits.HX += increment;
                        this.SpouseCredits.VX = this.SpouseCredits.HX;
                        this.SpouseReturn.LX(IT.D(32944));
                        this.PrimaryReturn.LX(IT.D(32944));
                        this.ReportProgress(i);
                        total = this.CombinedBalance;
                        if (this.IsBetter(total, bestTotal))
                        {
                            bestTotal = total;
                            // The value kept is the primary row's QX, read after this pass's
                            // recalculation.
                            spouseValue = this.PrimaryCredits.QX;
                            choice = 1;
                        }
                    }
                }
                // Both rows are zeroed again so the primary sweep starts from no claim on either
                // side.
                this.PrimaryCredits.HX = 0.0;
                this.PrimaryCredits.VX = 0.0;
                this.SpouseCredits.HX = 0.0;
                this.SpouseCredits.VX = 0.0;
                if (this.IsGreater(this.PrimaryAvailable, 0.0))
                {
                    double increment = this.PrimaryAvailable / (double)CreditTransferOptimizer.Steps;
                    for (int j = 0; j < CreditTransferOptimizer.Steps; j++)
                    {
                        this.PrimaryCredits.HX += increment;
                        this.PrimaryCredits.VX = this.PrimaryCredits.HX;
                        this.PrimaryReturn.LX(IT.D(32944));
                        this.SpouseReturn.LX(IT.D(32944));
                        this.ReportProgress(j);
                        total = this.CombinedBalance;
                        if (this.IsBetter(total, bestTotal))
                        {
                            bestTotal = total;
                            primaryValue = this.SpouseCredits.QX;
                            choice = 2;
                        }
                    }
                }
                // Both rows are cleared before the winner is applied, so the losing side ends at
                // zero.
                this.PrimaryCredits.HX = 0.0;
                this.PrimaryCredits.VX = 0.0;
                this.SpouseCredits.HX = 0.0;
                this.SpouseCredits.VX = 0.0;
                if (choice == 1)
                {
                    this.SpouseCredits.HX = spouseValue;
                    this.SpouseCredits.VX = spouseValue;
                    this.SpouseReturn.LX(IT.D(32944));
                    this.PrimaryReturn.LX(IT.D(32944));
                }
                else if (choice == 2)
                {
                    this.PrimaryCredits.HX = primaryValue;
                    this.PrimaryCredits.VX = primaryValue;
                    this.PrimaryReturn.LX(IT.D(32944));
                    this.SpouseReturn.LX(IT.D(32944));
                }
                else
                {
                    this.Revert();
                }
                // The chosen result is dropped if it doesn't beat the balance from the last
                // snapshot.
                if (!this.IsBetter(this.CombinedBalance, this.InitialTotal))
                {
                    this.Revert();
                }
                this.ReportProgress(1);
                // Captures whatever is now on the rows; after a Revert these are the original
                // claims, so the best claims then match the originals.
                this.StoreBestAndRevert();
            }
            finally
            {
                this.SpouseReturn.AX();
                this.PrimaryReturn.AX();
            }
        }

        public double PrimaryBalance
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

        public double SpouseBalance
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
        /// Sets used equal to claim on both rows; it neither recalculates nor writes into the
        /// returns, which Commit does.
        /// </summary>
        public void ApplyBest()
        {
            this.PrimaryCredits.HX = this.BestPrimaryClaim;
            this.PrimaryCredits.VX = this.BestPrimaryClaim;
            this.SpouseCredits.HX = this.BestSpouseClaim;
            this.SpouseCredits.VX = this.BestSpouseClaim;
        }

        /// <summary>
        /// Unlike StoreBestAndRevert, this runs LX on both returns after restoring.
        /// </summary>
        public void Revert()
        {
            this.PrimaryCredits.HX = this.OriginalPrimaryClaim;
            this.PrimaryCredits.VX = this.OriginalPrimaryUsed;
            this.SpouseCredits.HX = this.OriginalSpouseClaim;
            this.SpouseCredits.VX = this.OriginalSpouseUsed;
            this.PrimaryReturn.LX(IT.D(32944));
            this.SpouseReturn.LX(IT.D(32944));
        }

        /// <summary>
        /// Writes the best claim and used values into both returns' credit table with ZX, makes
        /// them the new originals and recalculates. SaveOriginal then re-snapshots the balances and
        /// InitialTotal and resets the best claims to these values.
        /// </summary>
        public void Commit()
        {
            this.ApplyBest();
            this.PrimaryReturn.ZX(IT.D(32944), IT.D(265930), -1, this.PrimaryCredits.HX);
            this.PrimaryReturn.ZX(IT.D(32944), IT.D(265951), -1, this.PrimaryCredits.VX);
            this.SpouseReturn.ZX(IT.D(32944), IT.D(265930), -1, this.SpouseCredits.HX);
            this.SpouseReturn.ZX(IT.D(32944), IT.D(265951), -1, this.SpouseCredits.VX);
            this.OriginalPrimaryClaim = this.PrimaryCredits.HX;
            this.OriginalPrimaryUsed = this.PrimaryCredits.VX;
            this.OriginalSpouseClaim = this.SpouseCredits.HX;
            this.OriginalSpouseUsed = this.SpouseCredits.VX;
            this.PrimaryReturn.LX(IT.D(32944));
            this.SpouseReturn.LX(IT.D(32944));
            this.SaveOriginal();
        }
    }
}
