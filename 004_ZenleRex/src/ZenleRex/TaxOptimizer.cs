/*
 * Searches for a split of a medical amount between two linked returns that gives the best combined
 * score. It works directly on the Line330_TF and Line330_TP columns of each return's UserFederal
 * row. Optimize must run first: it loads both engine managers and rows, measures each return's
 * amount with getMedicalValue, and takes a baseline through SetInitial. OptimizeGrossUpNet then
 * steps each return's amount up in STEPS increments, scores the pair with Result, and either
 * applies the best candidate or restores the baseline before handing off to SetFinal. SetBackFinal
 * later commits the choice through ForceColumnChange and makes it the new baseline.
 */
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine.TaxDataRep;

namespace ZenleRex
{
	/// <summary>
	/// Purpose: Contains logic for performing tax optimisations
	/// </summary>
	public class TaxOptimizer
	{
		//Private variables
		private IMedicalOptimizerMgr iManager;

        // Public variables - so main thread can access the data once iteration is completed
        public UserFederalTaxRow t1applyRow;
        public UserFederalTaxRow t2applyRow;
		public UserTaxResultRow t1resultRow;
		public UserTaxResultRow t2resultRow;

		/// <summary>
		/// Line484 minus Line485 of each return, taken in SetInitial.
		/// </summary>
		public double t1total;
		public double t2total;
		/// <summary>
		/// Amounts from getMedicalValue, taken in Optimize: t2before sets how far the spouse amount
		/// is stepped in OptimizeGrossUpNet, and t1before sets how far the main amount is stepped.
		/// </summary>
		public double t1before, t2before;
		/// <summary>
		/// t1plus, t1minus, t2minus_0 and t2after hold the baseline TF and TP values that
		/// RestoreInitial and SetFinal write back. SetFinal overwrites t2plus and t2minus with the
		/// chosen TF values, which RestoreBack then applies.
		/// </summary>
		public double t1plus, t2plus;
		public double t1minus, t2minus;
        /// <summary>
        /// Combined Result at the baseline, read in SetInitial after InitBefore; the applied
        /// candidate must beat it or RestoreInitial undoes the change.
        /// </summary>
        public double t1before_0;
        public double t2minus_0;
        public double t2after;
		public TaxEngineManager TaxManager;
		public TaxEngineManager SpouseManager;


		/// <summary>
		/// optimizerMgr receives the InitBefore and InitAfter calls and the progress updates.
		/// </summary>
		public TaxOptimizer( IMedicalOptimizerMgr optimizerMgr )
		{
			this.iManager = optimizerMgr;
		}
		
        /// <summary>
        /// Number of equal increments each return's amount is split into; it is also reported as
        /// ProgressEnd.
        /// </summary>
        static int STEPS = 20;

		/// <summary>
		/// Caps Line330_A and A2 at MedicalExpAtt, V and V2 at MedicalExpVan, and M and M2 at
		/// MedicalExpMov, so a Line330_V above MedicalExpVan contributes exactly MedicalExpVan. It
		/// adds O, QC, D and the two values read through manager uncapped, then subtracts
		/// Line330_TF. The result therefore depends on whatever TF currently holds.
		/// </summary>
		public double getMedicalValue(UserFederalTaxRow UserFederalTaxRow, TaxEngineManager manager)
		{
			double MAX_MED_EXP_ATT = TaxGlobalContants.MedicalExpAtt;
			double MAX_MED_EXP_VAN = TaxGlobalContants.MedicalExpVan;
			double MAX_MED_EXP_MOV = TaxGlobalContants.MedicalExpMov;
			
			return 
				(UserFederalTaxRow.Line330_A > MAX_MED_EXP_ATT ? MAX_MED_EXP_ATT : UserFederalTaxRow.Line330_A ) +
					(UserFederalTaxRow.Line330_A2 > MAX_MED_EXP_ATT ? MAX_MED_EXP_ATT : UserFederalTaxRow.Line330_A2 ) + 
					(UserFederalTaxRow.Line330_V > MAX_MED_EXP_VAN ? MAX_MED_EXP_VAN : UserFederalTaxRow.Line330_V ) + 
					(UserFederalTaxRow.Line330_V2 > MAX_MED_EXP_VAN ? MAX_MED_EXP_VAN : UserFederalTaxRow.Line330_V2 ) + 
					(UserFederalTaxRow.Line330_M > MAX_MED_EXP_MOV ? MAX_MED_EXP_MOV : UserFederalTaxRow.Line330_M ) + 
					(UserFederalTaxRow.Line330_M2 > MAX_MED_EXP_MOV ? MAX_MED_EXP_MOV : UserFederalTaxRow.Line330_M2 ) + 
					UserFederalTaxRow.Line330_O + 
					UserFederalTaxRow.Line330QC + 
					UserFederalTaxRow.Line330_D + 
                (manager.GetMultiValue(TableNames.UserDisability, TaxGlobalContants.Line12599) +
                 manager.GetMultiValue(manager.DataCache.UserT4A, TaxGlobalContants.Line12610)) - UserFederalTaxRow.Line330_TF;
        }

		/// <summary>
		/// Must run before any other member, since every other member reads the managers and rows
		/// set here. The spouse engine is found through TaxManager.SpouseReturnId. The as casts
		/// yield null if a row is not of the expected type.
		/// </summary>
		public void Optimize()
		{
			// Set up the managers that we are going to use
			TaxManager = TaxApplication.CurrentEngineManager;
			SpouseManager = TaxApplication.EngineForId(TaxManager.SpouseReturnId);

			// Locate the federal and tax result rows of both returns,
			// and the medical amounts each of them can claim.
			t1applyRow = TaxManager.FedTables[TableNames.UserFederal].Rows[0] as UserFederalTaxRow;
			t2applyRow = SpouseManager.FedTables[TableNames.UserFederal].Rows[0] as UserFederalTaxRow;
			t1resultRow = TaxManager.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;
			t2resultRow = SpouseManager.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;
			// Measured before SetInitial, against the TF values already on the rows.
			t1before = getMedicalValue(t1applyRow, TaxManager);
			t2before = getMedicalValue(t2applyRow, SpouseManager);

            //Set baseline information
            SetInitial();
		}

        /// <summary>
        /// Snapshots the TF and TP values of both rows and the combined score. InitBefore is called
        /// before t1before_0 is read from Result.
        /// </summary>
        private void SetInitial()
        {
            // t2plus starts as a copy of the main row's TF; SetFinal later replaces it with the
            // chosen value.
            t2plus = t1plus = t1applyRow.Line330_TF;
            t1minus = t1applyRow.Line330_TP;
            t2minus = t2minus_0 = t2applyRow.Line330_TF;
            t2after = t2applyRow.Line330_TP;

			t1total = t1resultRow.Line484;
			t1total -= t1resultRow.Line485;
			t2total = t2resultRow.Line484;
			t2total -= t2resultRow.Line485;

            this.iManager.InitBefore();
            t1before_0 = Result;
		}

        /// <summary>
        /// Captures the chosen TF values into t2plus and t2minus, calls InitAfter while the rows
        /// still hold them, then writes the baseline back. The rows therefore keep their starting
        /// values until RestoreBack or SetBackFinal reapplies the choice. No table is refreshed
        /// here.
        /// </summary>
        private void SetFinal()
        {
            t2plus = t1applyRow.Line330_TF;
            t2minus = t2applyRow.Line330_TF;

            this.iManager.InitAfter();

            t1applyRow.Line330_TF = t1plus;
            t1applyRow.Line330_TP = t1minus;
            t2applyRow.Line330_TF = t2minus_0;
            t2applyRow.Line330_TP = t2after;
            
        }

        public static int ProgressEnd{ get { return STEPS; } }

        /// <summary>
        /// Each return adds its Line484 when that exceeds Line485 and otherwise subtracts its
        /// Line485. For example, 300 and 100 on the main return and 0 and 200 on the spouse give
        /// 300 - 200 = 100. A larger score is better.
        /// </summary>
        public double Result 
        {
            get
            {
                double tTotal = 0;
				if (t1resultRow.Line484 > t1resultRow.Line485)
				{
					tTotal += t1resultRow.Line484;
				}
				else
				{
					tTotal -= t1resultRow.Line485;
				}
				
				if (t2resultRow.Line484 > t2resultRow.Line485)
				{
					tTotal += t2resultRow.Line484;
				}
				else
				{
					tTotal -= t2resultRow.Line485;
				}
                return tTotal;
        
            }
        }

        /// <summary>
        /// Sets a progress for display on UI thread
        /// </summary>
        /// <param name="step">step value between 0 - ProgressEnd</param>
        private void SetProgress(int step)
        {
            // Does nothing when no manager was supplied.
            if (iManager != null)
                iManager.UpdateProgress(step);
        }

        protected bool EqualTo(double x, double y)
        {
            // True when x lies strictly within 0.001 of y: EqualTo(1.0005, 1.0) is true and
            // EqualTo(1.002, 1.0) is false. LessThan and GreaterThan report an order only outside
            // that band.
            return (x > y - 0.001 && x < y + 0.001);
        }

        protected bool LessThan(double x, double y)
        {
            return (!EqualTo(x, y) && (x < y));
        }

        protected bool GreaterThan(double x, double y)
        {
            return (!EqualTo(x, y) && (x > y));
        }

        /// <summary>
        /// Values of strictly opposite sign are decided by sign alone, so 0.0004 beats -0.0004 even
        /// though GreaterThan treats them as equal. Every other case, including a zero on either
        /// side, falls through to the tolerant GreaterThan.
        /// </summary>
        private bool GreaterThanOO(double total, double best)
        {
            if (total < 0 && best < 0)
            {
                return GreaterThan(total, best);
            }
            if (total > 0 && best > 0)
            {
                return GreaterThan(total, best);
            }
            if (total > 0 && best < 0) return true;
            if (total < 0 && best > 0) return false;
                
            return GreaterThan(total, best);
        }

        /// <summary>
        /// Requires Optimize first. Each return in turn carries the amount while the other stays at
        /// zero, and the best-scoring candidate across both searches wins. order records which
        /// search produced it: 0 for none, 1 for the spouse search, 2 for the main search.
        /// </summary>
        public void OptimizeGrossUpNet()
        {
            try
            {
                double best_t1before = 0;
                double best_t2before = 0;
                int order = 0;
                // Both rows start from zero, so compare_best_0 is the score with nothing assigned.
                t1applyRow.Line330_TF = 0;
                t1applyRow.Line330_TP = 0;
                t2applyRow.Line330_TF = 0;
                t2applyRow.Line330_TP = 0;

                double compare_t1before;

                double compare_best_0 = Result;
                SetProgress(1);

                // Suspended inside the try and resumed in finally, so an exception during the
                // search still resumes both engines. RefreshTable is still called after every
                // change so that Result sees it.
                TaxManager.SuspendProcessing();
                SpouseManager.SuspendProcessing();
                //Try adding to this user at higher and higher increments. (If net is more)
                if (GreaterThan(t2before, 0))
                {
                    // Example: a t2before of 4000 gives an adjAmount of 200, so the spouse TF runs
                    // 200, 400, up to 4000 across the 20 steps, with TP kept equal to TF.
                    double adjAmount = t2before / STEPS;
                    for (int i = 0; i < STEPS; ++i)
                    {
                        t2applyRow.Line330_TF += adjAmount;
                        t2applyRow.Line330_TP = t2applyRow.Line330_TF;
                        SpouseManager.RefreshTable(TableNames.UserFederal);
                        TaxManager.RefreshTable(TableNames.UserFederal);
                        SetProgress(i);
                        compare_t1before = Result;
                        if (GreaterThanOO(compare_t1before, compare_best_0))
                        {
                            compare_best_0 = compare_t1before;

                            // Records the main row's Line330_FS at this step; it is written to the
                            // spouse row if order ends as 1.
                            best_t1before = t1applyRow.Line330_FS;

                            order = 1;
                        }
                    }
                }


                // Cleared again so the second search starts from the same zero state as the first.
                t1applyRow.Line330_TF = 0;
                t1applyRow.Line330_TP = 0;
                t2applyRow.Line330_TF = 0;
                t2applyRow.Line330_TP = 0;

                if (GreaterThan(t1before, 0))
                {
                    double adjAmount = t1before/STEPS;
                    for (int i = 0; i < STEPS; ++i)
                    {
                        t1applyRow.Line330_TF += adjAmount;
                        t1applyRow.Line330_TP = t1applyRow.Line330_TF;
                        TaxManager.RefreshTable(TableNames.UserFederal);
                        SpouseManager.RefreshTable(TableNames.UserFederal);
                        SetProgress(i);
                        compare_t1before = Result;
                        if (GreaterThanOO(compare_t1before, compare_best_0))
                        {
                            compare_best_0 = compare_t1before;

                            // Records the spouse row's Line330_FS at this step; it is written to
                            // the main row if order ends as 2.
                            best_t2before = t2applyRow.Line330_FS;

                            order = 2;
                        }
                    }
                }


                // Cleared once more so that only the winning candidate is applied below.
                t1applyRow.Line330_TF = 0;
                t1applyRow.Line330_TP = 0;
                t2applyRow.Line330_TF = 0;
                t2applyRow.Line330_TP = 0;

                if (order == 1)
                {
                    t2applyRow.Line330_TF = best_t1before;
                    t2applyRow.Line330_TP = best_t1before;
                    SpouseManager.RefreshTable( TableNames.UserFederal );
                    TaxManager.RefreshTable( TableNames.UserFederal );
                }
                else if (order == 2)
                {
                    t1applyRow.Line330_TF = best_t2before;
                    t1applyRow.Line330_TP = best_t2before;
                    TaxManager.RefreshTable( TableNames.UserFederal );
                    SpouseManager.RefreshTable( TableNames.UserFederal );
                }
                else
                {
                    //restore back to where we started
                    RestoreInitial();
                }

                //Restore the starting amounts if the result is no better than before.
                if (!GreaterThanOO(Result, t1before_0))
                {
                	// Also undone when the applied candidate scores no better than t1before_0,
                	// using the same sign-aware comparison.
                	RestoreInitial();
                }
                
                SetProgress(1);
                // SetFinal leaves the rows at the baseline, with the choice held in t2plus and
                // t2minus.
                SetFinal();
            }
			finally
			{
			    // Runs even when the search throws.
			    SpouseManager.ResumeProcessing();
                TaxManager.ResumeProcessing();
			}
        }

        /// <summary>
        /// Total for the core user.
        /// </summary>
        public double MainUserTotal
        {
            // The main-return half of Result.
            get
            {
                double tTotal = 0;
                if (t1resultRow.Line484 > t1resultRow.Line485)
                {
                    tTotal += t1resultRow.Line484;
                }
                else
                {
                    tTotal -= t1resultRow.Line485;
                }
               return tTotal;
            }
            
        }

        public double SpouseTotal
        {
            // The spouse half of Result.
            get
            {
                double tTotal = 0;
                if (t2resultRow.Line484 > t2resultRow.Line485)
                {
                    tTotal += t2resultRow.Line484;
                }
                else
                {
                    tTotal -= t2resultRow.Line485;
                }
                return tTotal;
            }
        }

        /// <summary>
        /// Applies the values captured by SetFinal: the main TF and TP both take t2plus, and the
        /// spouse TF and TP both take t2minus. No table is refreshed.
        /// </summary>
        public void RestoreBack()
        {
            t1applyRow.Line330_TF = t2plus;
            t1applyRow.Line330_TP = t2plus;
            t2applyRow.Line330_TF = t2minus;
            t2applyRow.Line330_TP = t2minus;
        }

        /// <summary>
        /// Writes back the baseline from SetInitial or SetBackFinal, then refreshes both
        /// UserFederal tables so that Result reflects it.
        /// </summary>
        public void RestoreInitial()
        {
            t1applyRow.Line330_TF = t1plus;
            t1applyRow.Line330_TP = t1minus;
            t2applyRow.Line330_TF = t2minus_0;
            t2applyRow.Line330_TP = t2after;

            TaxManager.RefreshTable(TableNames.UserFederal);
            SpouseManager.RefreshTable(TableNames.UserFederal);
        }

        /// <summary>
        /// Reapplies the choice with RestoreBack and pushes each row's TF and TP through
        /// ForceColumnChange on the Line330 and Line331 columns. It then records them as the new
        /// baseline, refreshes both tables and reruns SetInitial, which calls InitBefore again.
        /// </summary>
        public void SetBackFinal()
        {
            RestoreBack();
            TaxManager.ForceColumnChange(TableNames.UserFederal, TaxGlobalContants.Line330, -1, t1applyRow.Line330_TF);
            TaxManager.ForceColumnChange(TableNames.UserFederal, TaxGlobalContants.Line331, -1, t1applyRow.Line330_TP);
            SpouseManager.ForceColumnChange(TableNames.UserFederal, TaxGlobalContants.Line330, -1, t2applyRow.Line330_TF);
            SpouseManager.ForceColumnChange(TableNames.UserFederal, TaxGlobalContants.Line331, -1, t2applyRow.Line330_TP);

            // Store for future use
            t1plus = t1applyRow.Line330_TF;
            t1minus = t1applyRow.Line330_TP;
            t2minus_0 = t2applyRow.Line330_TF;
            t2after = t2applyRow.Line330_TP;

            TaxManager.RefreshTable(TableNames.UserFederal);
            SpouseManager.RefreshTable(TableNames.UserFederal);

            SetInitial();
        }
	}
}
