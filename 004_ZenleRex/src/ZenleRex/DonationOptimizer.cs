using System.Data;

using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine.TaxDataRep;

namespace ZenleRex {
    public class DonationOptimizer {

        public UserSchedule9Row sch8BF = null;
        public UserSchedule9Row sch8CF = null;
        public UserTaxResultRow resultBF = null;
        public UserTaxResultRow resultCF = null;

        // parameters
        public double newBF = 0;        // BF amount available
        public double newCF = 0;        // CF amount available

        public double savedToSp = 0;
        public double savedToNextY = 0;
        public double savedToSpC = 0;
        public double savedToNextYC = 0;

        public double savedSp = 0;
        public double savedNY = 0;
        public double savedSpC = 0;
        public double savedNYC = 0;

        public double taxBF = 0;
        public double taxCF = 0;

        public double origGain = 0;

        private TaxEngineManager engineBF = null;
        private TaxEngineManager engineCF = null;

        private IDonationOptimizerMgr provider;

        public string msgBF = "";
        public string msgCF = "";
        public string amountBF = "";
        public string amountCF = "";

        public DonationOptimizer(IDonationOptimizerMgr prov) {
            provider = prov;
        }

        public static int iterLimit_ = 20;
        static public int iterLimit {
            get { return iterLimit_; }
        }
        public void Run() {
            engineBF = TaxApplication.CurrentEngineManager;
            engineCF = TaxApplication.EngineForId( engineBF.SpouseReturnId );
            sch8BF = engineBF.FedTables[SVTagValStrings.ST_sch9].Rows[0] as UserSchedule9Row;
            sch8CF = engineCF.FedTables[SVTagValStrings.ST_sch9].Rows[0] as UserSchedule9Row;
            resultBF = engineBF.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;
            resultCF = engineCF.FedTables[TableNames.UserTaxResult].Rows[0] as UserTaxResultRow;

            msgBF = engineBF.GetString( "misc", "gl55" ) + "\n\n" + engineBF.GetString( "misc", "gl1340" );
            msgCF = engineCF.GetString( "misc", "gl55" ) + "\n\n" + engineCF.GetString( "misc", "gl1340" );

            newBF = engineBF.GetMultiValue( SVTagValStrings.ST_don, SVTagValStrings.ST_don_IA ) +
                            engineBF.GetMultiValue( SVTagValStrings.ST_glSfr, SVTagValStrings.ST_glIA ) +
                            engineBF.GetMultiValue( SVTagValStrings.ST_glpe, SVTagValStrings.ST_glAmt );
            newBF += engineBF.GetMultiValue( SVTagValStrings.ST_unrlSipp, SVTagValStrings.ST_dmT3A );

            newBF += sch8BF.FromLastY;
            if (newBF < 0) newBF = 0;

            newCF = engineCF.GetMultiValue( SVTagValStrings.ST_don, SVTagValStrings.ST_don_IA ) +
                            engineCF.GetMultiValue( SVTagValStrings.ST_glSfr, SVTagValStrings.ST_glIA ) +
                            engineCF.GetMultiValue( SVTagValStrings.ST_glpe, SVTagValStrings.ST_glAmt );
            newCF += engineCF.GetMultiValue( SVTagValStrings.ST_unrlSipp, SVTagValStrings.ST_dmT3A );

            newCF += sch8CF.FromLastY;
            if (newCF < 0) newCF = 0;

            amountBF = F( newBF );
            amountCF = F( newCF );

            initValues();
        }

        void initValues() {
            savedToSp = sch8BF.ToSp;
            savedToNextY = sch8BF.ToNextY;

            savedToSpC = sch8CF.ToSp;
            savedToNextYC = sch8CF.ToNextY;

            savedSp = sch8BF.ToSp;
            savedNY = sch8BF.ToNextY;
            savedSpC = sch8CF.ToSp;
            savedNYC = sch8CF.ToNextY;

            taxBF = resultBF.Line484 - resultBF.Line485;
            taxCF = resultCF.Line484 - resultCF.Line485;

            origGain = this.BestGain;

            provider.InitBefore();
        }

        private void restoreValues() {
            savedSp = sch8BF.ToSp;
            savedNY = sch8BF.ToNextY;
            savedSpC = sch8CF.ToSp;
            savedNYC = sch8CF.ToNextY;

            provider.InitAfter();

            sch8BF.ToSp = savedToSp;
            sch8BF.ToNextY = savedToNextY;
            sch8CF.ToSp = savedToSpC;
            sch8CF.ToNextY = savedToNextYC;
        }

        protected bool eq(double b, double a) {
            return (b > a - 0.001) && (b < a + 0.001);
        }

        protected bool isLess(double a, double b) {
            return !eq( a, b ) && (a < b);
        }

        protected bool isMore(double a, double b) {
            return !eq( a, b ) && (a > b);
        }

        public double BestGain
        {
            get {
                double result = 0;
                engineBF.RefreshTable( SVTagValStrings.ST_sch9 );
                engineCF.RefreshTable( SVTagValStrings.ST_sch9 );
                if (resultBF.Line484 > resultBF.Line485) {
                    result += resultBF.Line484;
                } else {
                    result -= resultBF.Line485;
                }
                if (resultCF.Line484 > resultCF.Line485) {
                    result += resultCF.Line484;
                } else {
                    result -= resultCF.Line485;
                }
                return result;
            }
        }

        private void ReportProgress( int progress ) {
            if (null != provider) {
                provider.UpdateProgress( progress );
            }
        }

        public void DCOptimizeIt() { 
            try {
                // 1. Find the proper tax value
                double sp = 0;
                double sp_c = 0;
                int whichWasBest = 0;

                sch8BF.ToSp = 0;
                sch8BF.FromSp = 0;
                sch8BF.ToNextY = 0;

                sch8CF.ToSp = 0;
                sch8CF.FromSp = 0;
                sch8CF.ToNextY = 0;

                engineBF.SuspendProcessing();
                engineCF.SuspendProcessing();

                double saved_best = this.BestGain;

                ReportProgress( 1 );

                if (isMore(newCF, 0)) {         // there is an amount left in CF to allocate
                    sch8CF.ToSp = newCF;
                    double lMin = this.BestGain;
                    if (saved_best <= lMin) {
                        // given amount is better
                        saved_best = lMin;
                        sp = sch8BF.FromSp;
                        whichWasBest = 1;
                    }

                    sch8CF.ToSp = 0;
                    lMin = this.BestGain;
                    if (saved_best <= lMin) {
                        // zero amount now is better
                        saved_best = lMin;
                        sp = sch8BF.FromSp;
                        whichWasBest = 1;
                    }

                    // then by steps on CF upwards
                    double saved_c_step = newCF / iterLimit;
                    for (int i = 0; i <= iterLimit; i++) {
                        if (i == iterLimit)      // last time check it differently
                            sch8CF.ToSp = newCF;
                        else
                            sch8CF.ToSp += saved_c_step;

                        lMin = this.BestGain;
                        if (saved_best <= lMin) {
                            saved_best = lMin;
                            sp = sch8BF.FromSp;
                            whichWasBest = 1;
                        }
                        ReportProgress( i );
                    }
                }

                sch8BF.ToSp = 0;
                sch8BF.FromSp = 0;
                sch8BF.ToNextY = 0;

                sch8CF.ToSp = 0;
                sch8CF.FromSp = 0;
                sch8CF.ToNextY = 0;

                if (isMore(newBF, 0)) {
                    sch8BF.ToSp = newBF;

                    double lMin = this.BestGain;
                    if (saved_best <= lMin) {
                        // given amount is better
                        saved_best = lMin;
                        sp_c = sch8CF.FromSp;
                        whichWasBest = 2;
                    }

                    sch8BF.ToSp = 0;
                    lMin = this.BestGain;
                    if (saved_best <= lMin) {
                        // zero amount now is better
                        saved_best = lMin;
                        sp_c = sch8CF.FromSp;
                        whichWasBest = 2;
                    }

                    // then by steps on BF upwards
                    double saved_step = newBF / iterLimit;
                    for (int i = 0; i <= iterLimit; i++) {
                        if (i == iterLimit)      // last time check it differently
                            sch8BF.ToSp = newBF;
                        else
                            sch8BF.ToSp += saved_step;
                        lMin = this.BestGain;
                        if (saved_best <= lMin) {
                            saved_best = lMin;
                            sp_c = sch8CF.FromSp;
                            whichWasBest = 2;
                        }

                        ReportProgress( i );
                    }
                }

                sch8BF.ToSp = 0;
                sch8BF.FromSp = 0;
                sch8BF.ToNextY = 0;

                sch8CF.ToSp = 0;
                sch8CF.FromSp = 0;
                sch8CF.ToNextY = 0;

                // set up the best for donations in given year
                if (1 == whichWasBest) sch8CF.ToSp = sp;
                else if (2 == whichWasBest) sch8BF.ToSp = sp_c;

                if (origGain > this.BestGain) 
                    RestoreBest();

                // Find the next year's point here!
                // The idea: increase/decrease unused until loss starts
                double amount = sch8BF.Claim;

                if (amount > 0) {
                    saved_best = this.origGainBF;
                    double step = amount / iterLimit;
                    for (int i = 0; i < 5; i++) {
                        if (i != 0) step /= iterLimit;
                        for (int j = 0; j <= iterLimit; j++) {
                            double lastNY = sch8BF.ToNextY;
                            if (i == 4 && j == iterLimit)
                                sch8BF.ToNextY = amount;
                            else
                                sch8BF.ToNextY += step;

                            if (saved_best > this.origGainBF) {
                                // undo (the last try jumps to the whole amount, so the value before it comes back)
                                sch8BF.ToNextY = lastNY;
                                break;
                            }
                        }
                        if (sch8BF.ToNextY > amount)
                            sch8BF.ToNextY = amount;            // we did exceed
                        
                        if (sch8BF.ToNextY < 2)                 // if little then reset
                            sch8BF.ToNextY = 0;
                    }
                }
                
                ReportProgress( 1 );


                amount = sch8CF.Claim;

                if (amount > 0) {
                    saved_best = this.origGainCF;
                    double step = amount / iterLimit;
                    for (int i = 0; i < 5; i++) {
                        if (i != 0) step /= iterLimit;
                        for (int j = 0; j <= iterLimit; j++) {
                            double lastNY = sch8CF.ToNextY;
                            if (i == 4 && j == iterLimit)
                                sch8CF.ToNextY = amount;
                            else
                                sch8CF.ToNextY += step;

                            if (saved_best > this.origGainCF) {
                                // undo (the last try jumps to the whole amount, so the value before it comes back)
                                sch8CF.ToNextY = lastNY;
                                break;
                            }
                        }
                        if (sch8CF.ToNextY > amount)
                            sch8CF.ToNextY = amount;            // we did exceed

                        if (sch8CF.ToNextY < 2)                 // if little then reset
                            sch8CF.ToNextY = 0;
                    }
                }

                if (1 == whichWasBest) {
                    double tmpToNextYBF = sch8BF.ToNextY;
                    double savedClaimBf = sch8BF.Claim;
                    double savedClaimCf = sch8CF.Claim;
                    sch8CF.ToSp -= tmpToNextYBF;        // move the non-claimable amount
                    sch8CF.ToNextY += tmpToNextYBF;     // from one schedule to another
                    sch8BF.ToNextY = 0;
                    sch8BF.Claim = savedClaimBf;         // restore the last value
                    sch8CF.Claim = savedClaimCf;         // restore the last value
                } else if (2 == whichWasBest) {
                    double tmpToNextYC = sch8CF.ToNextY;
                    double savedClaimBf = sch8BF.Claim;
                    double savedClaimCf = sch8CF.Claim;
                    sch8BF.ToSp -= tmpToNextYC;         // move the non-claimable amount
                    sch8BF.ToNextY += tmpToNextYC;      // from one schedule to another
                    sch8CF.ToNextY = 0;
                    sch8BF.Claim = savedClaimBf;                    // restore the last value
                    sch8CF.Claim = savedClaimCf;                    // restore the last value
                }
                // 2. ADJUST
                if (origGain> this.BestGain)
                    RestoreBest();

                ReportProgress( 1 );

                restoreValues();
            } finally {
                engineBF.ResumeProcessing();
                engineCF.ResumeProcessing();
            }
        }

        public double origGainBF {
            get {
                double result = 0;
                engineBF.RefreshTable( SVTagValStrings.ST_sch9 );
                if (resultBF.Line484 > resultBF.Line485) {
                    result += resultBF.Line484;
                } else {
                    result -= resultBF.Line485;
                }
                return result;
            }
        }

        public double origGainCF {
            get {
                double result = 0;
                engineCF.RefreshTable( SVTagValStrings.ST_sch9 );
                if (resultCF.Line484 > resultCF.Line485) {
                    result += resultCF.Line484;
                } else {
                    result -= resultCF.Line485;
                }
                return result;
            }
        }

        public void ApplyBest() {
            RestoreBest();
            sch8BF.ToSp = savedSp;
            sch8BF.ToNextY = savedNY;
            sch8CF.ToSp = savedSpC;
            sch8CF.ToNextY = savedNYC;
        }

        public void RestoreBest() {
            sch8BF.ToSp = savedToSp;
            sch8BF.ToNextY = savedToNextY;
            sch8CF.ToSp = savedToSpC;
            sch8CF.ToNextY = savedToNextYC;
        }

        public void DoIt() {

            ApplyBest();
            engineBF.ForceColumnChange(SVTagValStrings.ST_sch9, SVTagValStrings.ST_IdToSpouse, -1, sch8BF.ToSp);
            engineBF.ForceColumnChange(SVTagValStrings.ST_sch9, SVTagValStrings.ST_IdToNextY, -1, sch8BF.ToNextY);

            engineCF.ForceColumnChange(SVTagValStrings.ST_sch9, SVTagValStrings.ST_IdToSpouse, -1, sch8CF.ToSp);
            engineCF.ForceColumnChange(SVTagValStrings.ST_sch9, SVTagValStrings.ST_IdToNextY, -1, sch8CF.ToNextY);

            savedToSp = sch8BF.ToSp;
            savedToNextY = sch8BF.ToNextY;

            savedToSpC = sch8CF.ToSp;
            savedToNextYC = sch8CF.ToNextY;
            initValues();
        }

        private string F(double val) {
            if (val == 0) return "0";
            return string.Format( "{0:0,0.00}", val );
        }
    }
}
