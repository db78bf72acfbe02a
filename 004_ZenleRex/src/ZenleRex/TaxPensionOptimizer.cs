/*
 * Searches for the L_E amount on the T1032 row that maximises a combined score of two linked
 * returns, reduced by an estimated OAS clawback. The amount is expressed as a fraction of L_C no
 * higher than one half. Optimize must run first: it loads the T1032, T4 and tax-result rows of
 * both engines, decides which engine is m_U and which is p_U, sets CanOptimize, and records the
 * starting L_E and its description. IntializeData then suspends both engines, narrows the fraction
 * through a coarse scan and five finer passes, refines to tenths and cents of a dollar, and stores
 * the winner in after_l_E. SetAfter, RestoreBack and AcceptAfter write either the chosen value or
 * the starting value to both rows.
 */
using System.Text;
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine.TaxDataRep;

namespace ZenleRex
{
    public class TaxPensionOptimizer
    {
        /// <summary>
        /// Returned by IntializeData: Cancel when the amount found is 2 or less, Yes otherwise.
        /// </summary>
        public enum OptimizeResult
        {
            Yes = 0,
            Cancel = 1
        }

        //Main user
        public T1032Row t1applyRow;
        
        //Partner user
        public T1032Row t2applyRow;

        //Line 484, 485 main user
        public UserTaxResultRow t1resultRow;
        
        //Line 484, 485 partner user
        public UserTaxResultRow t2resultRow;

        //Starting totals
        public double t1total;
        public double t2total;

        //Main user
        private TaxEngineManager mainUserData;
        
        //Partner user
        private TaxEngineManager partnerUserData;

        //Net income, first return of the pair
        public UserNetIncomeRow mainUserRow;

        //Net income, second return of the pair
        public UserNetIncomeRow partnerUserRow;

        // Income adjustment, first return of the pair
        private double mainUserL113;

        // Income adjustment, second return of the pair
        public double partnerUserL113;

        /// <summary>
        /// Optimize sets this to false when p_U is under 65, or when partnerUserRow.Line236 plus
        /// L_D is below OAS_CLAWBACK_MIN. Optimize never sets it back to true.
        /// </summary>
        public bool CanOptimize = true;
        /// <summary>
        /// Step count for the coarse pass. Optimize sets it to 20; IntializeData lowers it to 10
        /// for the later passes, and it stays at 10 until Optimize runs again.
        /// </summary>
        public int STEPS = 50;

        /// <summary>
        /// The manager receives every progress step of IntializeData.
        /// </summary>
        public TaxPensionOptimizer(IPensionOptimizerManager iManager)
        {
            this.iManager = iManager;
        }

        public void Optimize()
        {
            // Initialize variables
            TaxEngineManager main = TaxApplication.CurrentEngineManager;
            TaxEngineManager partner = TaxApplication.EngineForId(main.SpouseReturnId);
            mainUserData = main;
            partnerUserData = partner;

            // Get access to rows in the tables
            t1applyRow = main.FedTables[TableNames.T1032].Rows[0] as T1032Row;
            t2applyRow = partner.FedTables[TableNames.T1032].Rows[0] as T1032Row;

            STEPS = 20;

            // When the main engine has T1033WhoDesignated_EQUALS_Main checked, the roles swap: m_U
            // becomes the partner engine and p_U the main engine. This decides which T4 row
            // becomes mainUserRow and which becomes partnerUserRow.
            if (main.IsChecked(TableNames.T1032, Enums.Forms.Federal.T1033WhoDesignated_EQUALS_Main))
            {
                m_U = partner;
                p_U = main;
            }
            else
            {
                m_U = main;
                p_U = partner;
            }

            mainUserRow = m_U.FedTables[TableNames.T4].Rows[0] as UserNetIncomeRow;
            partnerUserRow = p_U.FedTables[TableNames.T4].Rows[0] as UserNetIncomeRow;

            if (p_U.UserAge() < 65)
            {
                CanOptimize = false;
            }
            else if (partnerUserRow.Line236 + t1applyRow.L_D  < TaxProcessor.OAS_CLAWBACK_MIN)
            {
                CanOptimize = false;
            }

            // Each value is Line213 plus Line232_9, less the Col232 and Col232_2 deductions of the
            // same engine. TotalMoney adds partnerUserL113 but subtracts mainUserL113.
            mainUserL113 = mainUserRow.Line213 + mainUserRow.Line232_9 - m_U.GetValue(TableNames.UserDeductions, TaxGlobalContants.Col232) - m_U.GetValue(TableNames.UserDeductions, TaxGlobalContants.Col232_2);
            partnerUserL113 = partnerUserRow.Line213 + partnerUserRow.Line232_9 - p_U.GetValue(TableNames.UserDeductions, TaxGlobalContants.Col232) - p_U.GetValue(TableNames.UserDeductions, TaxGlobalContants.Col232_2);

            t1resultRow = main.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;
            t2resultRow = partner.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;

            // Display names built from first and last name, joined by a space.
            this.mainReturnDesc = (main.GetString(TableNames.NameTable1, TaxGlobalContants.FirstName) + " " + 
                main.GetString(TableNames.NameTable1, TaxGlobalContants.LastName));
            this.partnerReturnDesc = (partner.GetString(TableNames.NameTable1, TaxGlobalContants.FirstName) + " " + 
                partner.GetString(TableNames.NameTable1, TaxGlobalContants.LastName));

            this.beforeAssignedDesc = "";
            // Checked first because reading a null column of a typed row throws.
            if (!t1applyRow.IsL_E_1Null())
            {
                this.beforeAssignedDesc = t1applyRow.L_E_1;
            }

            // Both start at the current L_E, so SetAfter before any search writes the unchanged
            // amount.
            this.after_l_E  = before_l_E = t1applyRow.L_E;
            this.mainUserOptimize = main.IsChecked(TableNames.T1032, Enums.Forms.Federal.T1032WhoDesignated_EQUALS_MainReturn);

            this.t1total = t1resultRow.Line484;
            this.t1total -= t1resultRow.Line485;
            this.t2total = t2resultRow.Line484;
            this.t2total -= t2resultRow.Line485;
        }

        /// <summary>
        /// The main-return part of the base score, using the same rule as TotalMoney.
        /// </summary>
        public double ResultTotal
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
                return tTotal;
            }
        }

        /// <summary>
        /// The partner-return part of the base score.
        /// </summary>
        public double ResultTotal2
        {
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
        /// Refreshes T1032 and UserDeductions on both engines before scoring. The L_E writes in
        /// IntializeData reach the score only through this property.
        /// </summary>
        public double TotalMoneySAME
        {
            get
            {
                mainUserData.RefreshTable(TableNames.T1032);
                partnerUserData.RefreshTable(TableNames.T1032);

                mainUserData.RefreshTable(TableNames.UserDeductions);
                partnerUserData.RefreshTable(TableNames.UserDeductions);

                return TotalMoney;
            }
        }

        /// <summary>
        /// Gives the same value as TotalMoneySAME.
        /// </summary>
        public double TotalMoneySAME_STP
        {
            get
            {
                return TotalMoneySAME;
            }
        }
        
        /// <summary>
        /// Each return adds its Line484 when that exceeds Line485 and otherwise subtracts its
        /// Line485. An OAS clawback estimate is then deducted for each flagged engine. TotalMoney
        /// does not refresh, so it reflects the last refresh.
        /// </summary>
        public double TotalMoney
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

                double T130 = partnerUserRow.Line234 + partnerUserL113;
                // Example: with T130 10,000 above OAS_CLAWBACK_MIN and TaxOASClawback larger than
                // that, oasCB is 10,000 and the score drops by 1,500. Because IntializeData
                // divides TaxOASClawback by 0.15, the largest deduction equals the OAS_MAX_BENEFIT
                // constant it chose.
                if (inOASLong && T130 > TaxProcessor.OAS_CLAWBACK_MIN)
                {
                    double oasCB = T130 - TaxProcessor.OAS_CLAWBACK_MIN;
                    if (T130 > TaxProcessor.OAS_CLAWBACK_MAX)
                    {
                        oasCB = TaxOASClawback;
                    }

                    if (oasCB > TaxOASClawback)
                    {
                        oasCB = TaxOASClawback;
                    }

                    tTotal += (oasCB*.15)*-1;
                }
                
                // For m_U the adjustment is subtracted rather than added.
                T130 = mainUserRow.Line234 - mainUserL113;
                if (inOASFull && T130 > TaxProcessor.OAS_CLAWBACK_MIN)
                {
                    double oasCB = T130 - TaxProcessor.OAS_CLAWBACK_MIN;
                    if (T130 > TaxProcessor.OAS_CLAWBACK_MAX)
                    {
                        oasCB = TaxOASClawback;
                    }

                    if (oasCB > TaxOASClawback)
                    {
                        oasCB = TaxOASClawback;
                    }

                     tTotal += (oasCB * .15) * -1;
                }

                return tTotal;
            }
        }

        /// <summary>
        /// Requires Optimize first. enableOAS set to true leaves both clawback terms out of the
        /// score.
        /// </summary>
        public OptimizeResult IntializeData(bool enableOAS)
        {
            double MIN_DOLLAR = 0.5;
            double diff;
            OptimizeResult dlgreturn;
            try
            {
                // Each clawback term counts only when its engine's user is 65 or over and
                // enableOAS is false.
                if (m_U.UserAge() >= 65)
                {
                    inOASFull = !enableOAS;
                }
                else
                {
                    inOASFull = false;
                }

                inOASLong = p_U.UserAge() >= 65 && !enableOAS;

                // Both flags select OAS_MAX_BENEFIT_BOTH and one flag selects OAS_MAX_BENEFIT_ONE.
                // With neither, the earlier value is divided again, but TotalMoney reads it only
                // under a flag.
                if (inOASFull && inOASLong)
                {
                    TaxOASClawback = TaxProcessor.OAS_MAX_BENEFIT_BOTH;
                }
                else if (inOASFull || inOASLong)
                {
                    TaxOASClawback = TaxProcessor.OAS_MAX_BENEFIT_ONE;
                }
                TaxOASClawback = TaxOASClawback / .15;

                mainUserData.SuspendProcessing();
                partnerUserData.SuspendProcessing();
                
                int STEP = 0;
                // The starting score that the final result must beat by 0.05.
                double compareTotalMoney = TotalMoneySAME_STP;
                
                //just in case the custom was the best.
                double beforeAssignedValue = t1applyRow.L_E;
                
                // Saved with beforeAssignedValue so both can be put back if the search does not
                // gain enough.
                string previousDESC = "";
                if (!t1applyRow.IsL_E_1Null())
                    previousDESC = t1applyRow.L_E_1;
                
                //set custom to maximize assigned percent field.
                t1applyRow.L_E_1 = TaxGlobalContants.Formulae;
                // Half of L_C is the upper bound for every later pass.
                t1applyRow.L_E = t1applyRow.L_C * MIN_DOLLAR;

                double afterTestTotal = TotalMoneySAME;
                after_L_E_percent = MIN_DOLLAR;

                iManager.UpdateProgress(STEP++);

                // With STEPS at 20, diff is 0.025 and check runs 0.5, 0.475, down to 0, for 21
                // fractions. The strict comparison keeps the earlier, larger fraction on ties.
                // TotalMoney rereads the score that TotalMoneySAME just refreshed.
                diff = MIN_DOLLAR / STEPS;
                for (int A = 0; A <= STEPS; ++A)
                {
                    double check = MIN_DOLLAR - (diff * A);

                    t1applyRow.L_E = t1applyRow.L_C * check;

                    if (afterTestTotal < TotalMoneySAME)
                    {
                        afterTestTotal = TotalMoney;
                        after_L_E_percent = check;
                    }

                    iManager.UpdateProgress(STEP++);
                }

                //#2, next test
                {
                    // Passes 2 onward scan a window of width smallOne centred on the best
                    // fraction, capped at 0.5, downward in steps of smallOne/10 over 11 points,
                    // stopping below zero. Example: a best of 0.125 gives checks 0.175, 0.165,
                    // down to 0.075.
                    STEPS = 10;
                    const double smallOne = 0.1;
                    diff = smallOne/STEPS;

                    double lastValue = after_L_E_percent + smallOne / 2;

                    if (lastValue > MIN_DOLLAR)
                    {
                        lastValue = MIN_DOLLAR;
                    }

                    for (int A = 0; A <= STEPS; ++A)
                    {
                        double check = lastValue - (diff * A);

                        if (check < 0)
                        {
                            break;
                        }

                        t1applyRow.L_E = t1applyRow.L_C * check;

                        if (afterTestTotal < TotalMoneySAME)
                        {
                            afterTestTotal = TotalMoney;
                            after_L_E_percent = check;
                        }

                        iManager.UpdateProgress(STEP++);
                    }
                }

                //#3, fine tune again.
                {
                    // Passes 3 to 6 repeat the window with widths 0.01, 0.001, 0.0001 and 0.00001,
                    // ending with steps of 0.000001.
                    int stepTotal = STEPS;
                    const double smallOne = 0.01;
                    diff = smallOne/stepTotal;

                    double lastValue = after_L_E_percent + smallOne / 2;

                    if (lastValue > MIN_DOLLAR)
                    {
                        lastValue = MIN_DOLLAR;
                    }

                    for (int A = 0; A <= stepTotal; ++A)
                    {
                        double check = lastValue - (diff * A);

                        if (check < 0)
                        {
                            break;
                        }

                        t1applyRow.L_E = t1applyRow.L_C * check;

                        if (afterTestTotal < TotalMoneySAME)
                        {
                            afterTestTotal = TotalMoney;
                            after_L_E_percent = check;
                        }

                        iManager.UpdateProgress(STEP++);
                    }
                }

                //#4, fine tune again.
                {
                    int stepTotal = STEPS;
                    const double smallOne = 0.001;
                    diff = smallOne/stepTotal;

                    double lastValue = after_L_E_percent + smallOne / 2;

                    if (lastValue > MIN_DOLLAR)
                    {
                        lastValue = MIN_DOLLAR;
                    }

                    for (int A = 0; A <= stepTotal; ++A)
                    {
                        double check = lastValue - (diff * A);

                        if (check < 0)
                        {
                            break;
                        }

                        t1applyRow.L_E = t1applyRow.L_C * check;

                        if (afterTestTotal < TotalMoneySAME)
                        {
                            afterTestTotal = TotalMoney;
                            after_L_E_percent = check;
                        }

                        iManager.UpdateProgress(STEP++);
                    }
                }
                //#5, more fine tunning.
                {
                    int stepTotal = STEPS;
                    const double smallOne = 0.0001;
                    diff = smallOne/stepTotal;

                    double lastValue = after_L_E_percent + smallOne / 2;

                    if (lastValue > MIN_DOLLAR)
                    {
                        lastValue = MIN_DOLLAR;
                    }

                    for (int A = 0; A <= stepTotal; ++A)
                    {
                        double check = lastValue - (diff * A);

                        if (check < 0)
                        {
                            break;
                        }

                        t1applyRow.L_E = t1applyRow.L_C * check;

                        if (afterTestTotal < TotalMoneySAME)
                        {
                            afterTestTotal = TotalMoney;
                            after_L_E_percent = check;
                        }

                        iManager.UpdateProgress(STEP++);
                    }
                }

                //#6, more fine tunning.
                {
                    int stepTotal = STEPS;
                    const double smallOne = 0.00001;
                    diff = smallOne/stepTotal;

                    double lastValue = after_L_E_percent + smallOne / 2;

                    if (lastValue > MIN_DOLLAR)
                    {
                        lastValue = MIN_DOLLAR;
                    }

                    for (int A = 0; A <= stepTotal; ++A)
                    {
                        double check = lastValue - (diff * A);

                        if (check < 0)
                        {
                            break;
                        }

                        t1applyRow.L_E = t1applyRow.L_C * check;

                        if (afterTestTotal < TotalMoneySAME)
                        {
                            afterTestTotal = TotalMoney;
                            after_L_E_percent = check;
                        }

                        iManager.UpdateProgress(STEP++);
                    }
                }

                // Starts from L_E as the last pass left it. The int cast truncates toward zero to
                // whole dollars, so 1234.87 becomes 1234.
                double topAmountLimit = t1applyRow.L_E;
                t1applyRow.L_E = (int)t1applyRow.L_E;

                //try the tenths above the whole dollar amount.
                for (int A = 0; A <= STEPS; ++A)
                {
                    // With STEPS now 10, eleven steps try the whole amount plus 0.1 up to plus
                    // 1.1, keeping any that beats afterTestTotal.
                    t1applyRow.L_E += .1;

                    if (afterTestTotal < TotalMoneySAME)
                    {
                        afterTestTotal = TotalMoney;
                        topAmountLimit = t1applyRow.L_E;
                    }

                    iManager.UpdateProgress(STEP++);
                }

                // Restarts 0.1 below the best amount, so the 21 cent steps run from the best minus
                // 0.09 to the best plus 0.11. Repeated double additions can leave tiny fractions.
                t1applyRow.L_E = topAmountLimit;
                topAmountLimit = t1applyRow.L_E;
                t1applyRow.L_E = t1applyRow.L_E - .1;

                //try the cents around the best amount so far.
                for (int A = 0; A <= STEPS * 2; ++A)
                {
                    t1applyRow.L_E += .01;

                    if (afterTestTotal < TotalMoneySAME)
                    {
                        afterTestTotal = TotalMoney;
                        topAmountLimit = t1applyRow.L_E;
                    }

                    iManager.UpdateProgress(STEP++);
                }

                t1applyRow.L_E = topAmountLimit;
                // Converted back to a fraction of L_C. An L_C of zero yields infinity or NaN in
                // double arithmetic rather than an exception.
                after_L_E_percent = topAmountLimit / t1applyRow.L_C;

                // Rescored with a refresh at the chosen amount.
                afterTestTotal = TotalMoneySAME_STP;

                // An amount of 2 or less is zeroed and reported as Cancel.
                if (topAmountLimit <= 2)
                {
                    topAmountLimit = 0;
                    dlgreturn = OptimizeResult.Cancel;
                }
                else
                {
                    dlgreturn = OptimizeResult.Yes;
                }

                // Unless the final score beats the starting score by at least 0.05, the starting
                // value and description come back. This runs after the Cancel check, so it can
                // replace a zeroed amount with the starting one.
                if (compareTotalMoney > afterTestTotal - 0.05)
                {
                    t1applyRow.L_E = beforeAssignedValue;
                    t1applyRow.L_E_1 = previousDESC;
                    after_L_E_percent = beforeAssignedValue / t1applyRow.L_C;
                    topAmountLimit = beforeAssignedValue;
                }

                // A negative amount is clamped to zero on both rows.
                if (t1applyRow.L_E < 0)
                {
                    t1applyRow.L_E = 0;
                    t2applyRow.L_E = 0;
                    topAmountLimit = 0;
                }

                after_l_E = topAmountLimit;
            }
            finally
            {
                // The rows keep whatever values were written, and both engines resume.
                mainUserData.ResumeProcessing();
                partnerUserData.ResumeProcessing();
            }

            return dlgreturn;
        }

        /// <summary>
        /// Writes after_l_E and the Formulae description to both rows, then pushes both through
        /// ForceColumnChange on the Line331_1 and Line1244 columns of each engine.
        /// </summary>
        public void SetAfter()
        {
            t1applyRow.L_E_1 = TaxGlobalContants.Formulae;
            t2applyRow.L_E_1 = TaxGlobalContants.Formulae;

            t1applyRow.L_E = after_l_E;
            t2applyRow.L_E = after_l_E;

            mainUserData.ForceColumnChange(TableNames.T1032, TaxGlobalContants.Line331_1, -1, TaxGlobalContants.Formulae);
            partnerUserData.ForceColumnChange(TableNames.T1032, TaxGlobalContants.Line331_1, -1, TaxGlobalContants.Formulae);
            mainUserData.ForceColumnChange(TableNames.T1032, TaxGlobalContants.Line1244, -1, after_l_E);
            partnerUserData.ForceColumnChange(TableNames.T1032, TaxGlobalContants.Line1244, -1, after_l_E);
        }

        /// <summary>
        /// Puts the starting amount and description back on both rows without ForceColumnChange or
        /// a refresh.
        /// </summary>
        public void RestoreBack()
        {
            t1applyRow.L_E_1 = beforeAssignedDesc;
            t2applyRow.L_E_1 = beforeAssignedDesc;

            t1applyRow.L_E = before_l_E;
            t2applyRow.L_E = before_l_E;
        }

        /// <summary>
        /// Applies the result, then makes it the starting point, so a later RestoreBack returns to
        /// it.
        /// </summary>
        public void AcceptAfter()
        {
            SetAfter();
            beforeAssignedDesc = TaxGlobalContants.Formulae;
            before_l_E = after_l_E;
        }

        /// <summary>
        /// The L_E value and description that RestoreBack writes back; AcceptAfter replaces both.
        /// </summary>
        public double before_l_E;
        
        public double after_l_E;
        public double after_L_E_percent;
        
        public string beforeAssignedDesc;

        /// <summary>
        /// Optimize assigns these. m_U supplies mainUserRow and inOASFull, and p_U supplies
        /// partnerUserRow and inOASLong.
        /// </summary>
        private TaxEngineManager m_U;
        private TaxEngineManager p_U;

        public string mainReturnDesc;
        public string partnerReturnDesc;

        /// <summary>
        /// Set by IntializeData; they choose which clawback terms TotalMoney deducts.
        /// </summary>
        public bool inOASFull;
        public bool inOASLong;
        public double TaxOASClawback;
        public bool mainUserOptimize;

        private IPensionOptimizerManager iManager;
    }

}
