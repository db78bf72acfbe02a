using System;
using System.Data;
using A;

namespace ZenleRex.TaxEngine
{
    public abstract partial class TaxProcessor : T5013ProcessorBase
    {
        /// <summary>
        /// True as soon as one dependant row has an 8-character dob whose first four digits give a
        /// birth year of 2015 or later and whose address is null or empty. For example, "20150301"
        /// gives 2020 − 2015 = 5, which is under 6 and qualifies, while a year of 2014 gives 6 and
        /// the row is skipped. Rows with a null or wrongly sized dob are ignored, and a non-numeric
        /// year makes Convert.ToInt32 throw.
        /// </summary>
        protected bool HasChildrens
        {
            get
            {
                foreach (TaxDataRep.DependantRow row in engMgr.DataCache.Dependant.Rows)
                {
                    if (row.IsdobNull())
                        continue;
                    if (row.dob.Length != 8)
                        continue;
                    int bYear = Convert.ToInt32(row.dob.Substring(0, 4));
                    if ((2020 - bYear) >= 6)
                        continue;
                    if (!row.IsaddrNull() && row.addr.Length > 0)
                        continue;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, dependants are counted when the user is
        /// unmarried, or when returns are linked and the user's net income is strictly above the
        /// spouse's. Otherwise the property returns -1, which means no count is made here.
        /// </summary>
        protected virtual int DependantLTE18Count
        {
            get
            {
                double myIncome = userNetIncome.Line236;
                double spIncome = SpouseNetIncome;
                if (!IsMaried || engMgr.IsLinkedReturns && myIncome > spIncome)
                {
                    int count = 0;
                    string fName = GetString(Data.FS5, Data.FS5.L305FNColumn);
                    string lName = GetString(Data.FS5, Data.FS5.L305LNColumn);
                    foreach (TaxDataRep.DependantRow row in engMgr.DataCache.Dependant.Rows)
                    {
                        if (row.IsdobNull())
                            continue;
                        if (row.dob.Length != 8)
                            continue;
                        int bYear = Convert.ToInt32(row.dob.Substring(0, 4));
                        // Birth years of 2002 or later pass, since 2020 − 2002 = 18 is not above
                        // 18.
                        if ((2020 - bYear) > 18)
                            continue;
                        if (row.fname.Equals(fName))
                            if (row.lname.Equals(lName))
                                continue;
                        count++;
                    }
                    return count;
                }
                return -1;
            }
        }

        /// <summary>
        /// The count is made when returns are not linked, or when they are linked and the user's
        /// net income is higher, so marital status plays no part here. Any other case returns -1.
        /// </summary>
        protected virtual int Line366Count
        {
            get
            {
                TaxDataRep.FS5Row fs5 = engMgr.DataCache.FS5[rowId] as TaxDataRep.FS5Row;
                double myIncome = userNetIncome.Line236;
                double spIncome = SpouseNetIncome;
                if (!engMgr.IsLinkedReturns || (engMgr.IsLinkedReturns && myIncome > spIncome))
                {
                    int count = 0;
                    foreach (TaxDataRep.DependantRow row in engMgr.DataCache.Dependant.Rows)
                    {
                        if (row.IsdobNull())
                            continue;
                        if (row.dob.Length != 8)
                            continue;
                        int bYear = Convert.ToInt32(row.dob.Substring(0, 4));
                        bool isSame = false;
                        if (Nzero(fs5.L5110))
                        {
                            if (!fs5.IsL305FNNull())
                            {
                                if (!row.IsfnameNull())
                                {
                                    if (row.fname.Equals(fs5.L305FN))
                                    {
                                        isSame = true;
                                    }
                                }
                            }
                        }
                        // The test is strict, so a birth year of 2002 (2020 − 2002 = 18) is
                        // excluded and 2003 or later is counted.
                        if ((2020 - bYear) < 18)
                        {
                            if (!isSame)
                            {
                                if (!row.IsinfirmNull())
                                {
                                    if (row.infirm.Equals(@"T777S"))
                                        continue;
                                    if (row.infirm.Equals(@"True"))
                                        continue;
                                }
                            }
                            // A null relat is not tested, while a non-null one must pass
                            // ValidChild2.
                            if (!row.IsrelatNull())
                            {
                                if (!ValidChild2(row.relat))
                                    continue;
                            }
                            if (!row.IsaddrNull())
                            {
                                if (row.addr.Length > 0)
                                    continue;
                            }
                            count++;
                        }
                    }
                    return count;
                }
                return -1;
            }
        }

        protected virtual int Line352Count
        {
            get
            {
                TaxDataRep.FS5Row fs5 = engMgr.DataCache.FS5[rowId] as TaxDataRep.FS5Row;
                double myIncome = userNetIncome.Line236;
                double spIncome = SpouseNetIncome;
                if (!engMgr.IsLinkedReturns || (engMgr.IsLinkedReturns && myIncome > spIncome))
                {
                    int count = 0;
                    foreach (TaxDataRep.DependantRow row in engMgr.DataCache.Dependant.Rows)
                    {
                        if (row.IsdobNull())
                            continue;
                        if (row.dob.Length != 8)
                            continue;
                        int bYear = Convert.ToInt32(row.dob.Substring(0, 4));
                        if ((2020 - bYear) < 18) { 
                        if (!row.IsinfirmNull())
                        {
                            // The row is skipped unless infirm equals one of the two values.
                            if (!row.infirm.Equals(@"T777S"))
                                if (!row.infirm.Equals(@"True"))
                                    continue;
                            if (!row.IsrelatNull())
                            {
                                if (!ValidChild2(row.relat)) 
                                    continue;
                            }
                            if (!row.IsaddrNull())
                            {
                                if (row.addr.Length > 0)
                                    continue;
                            }
                            bool isSame = false;
                            if (Nzero(fs5.L5110))
                            {
                                if (!fs5.IsL305FNNull())
                                {
                                    if (!row.IsfnameNull())
                                    {
                                        if (row.fname.Equals(fs5.L305FN))
                                        {
                                            isSame = true;
                                        }
                                    }
                                }
                            }
                            if (!isSame)
                                count++;
                        }
                        }
                    }
                    return count;
                }
                return -1;
            }
        }

        /// <summary>
        /// Each dependant adds min(amount, cap) to its total: TuiTr is capped at YY and TuiTr_p at
        /// Line5860Max. With a cap of 5000, rows of 3000 and 7000 add up to 3000 + 5000 = 8000.
        /// Both totals are then prorated by apf.
        /// </summary>
        void CalcFedAbtmTax(double apf)
        {
            // Apply proration factor.
            double TuiTR = 0, TuiTR_p = 0;
            foreach (TaxDataRep.DependantRow row in engMgr.DataCache.Dependant.Rows)
            {
                // spChkBox starts true, so a null TuiTr_pCl lets the row's TuiTr_p count. The
                // marker value excludes TuiTr_p here, and the same marker in TuiTrCl excludes
                // TuiTr.
                bool spChkBox = true;
                if (!row.IsTuiTr_pClNull())
                    spChkBox = !row.TuiTr_pCl.Equals(@"SM_E_SLAVA.pdf");
                if (row.IsTuiTrClNull() || !row.TuiTrCl.Equals(@"SM_E_SLAVA.pdf"))
                {
                    if (!row.IsTuiTrNull())
                    {
                        if (row.TuiTr <= YY)
                            TuiTR += row.TuiTr;
                        else
                            TuiTR += YY;
                    }
                }
                if (spChkBox)
                {
                    if (!row.IsTuiTr_pNull())
                    {
                        if (row.TuiTr_p <= Line5860Max)
                            TuiTR_p += row.TuiTr_p;
                        else
                            TuiTR_p += Line5860Max;
                    }
                }
            }
            // The notification flag is forced on for the four writes below and then set back to
            // the value it had on entry.
            bool ruler = engMgr.EnableInMemDbNotification;
            engMgr.EnableInMemDbNotification = true;
            // Line324 keeps the unprorated total and Line324_1 the prorated one, while only the
            // prorated TuiTR_p is stored, into both Line5860 and P428.L5860_1.
            userFederalTax.Line324 = TuiTR;
            userFederalTax.Line324_1 = DolMultiply(TuiTR, apf);
            TuiTR_p = DolMultiply(TuiTR_p, apf);
            Line5860 = TuiTR_p;
            P428.L5860_1 = TuiTR_p;
            engMgr.EnableInMemDbNotification = ruler;
        }

        /// <summary>
        /// Both factor properties call ProFacBkrptData and share its cached fields. The bankrupt
        /// variant never reads the entry or departure dates, so only the bankruptcy date can
        /// shorten its period.
        /// </summary>
        protected float ProrateBankRuptFactor
        {
            get
            {
                return ProFacBkrptData(true);
            }
        }

        protected float ProrateFactor
        {
            get
            {
                return ProFacBkrptData(false);
            }
        }

        /// <summary>
        /// XB is reset and set by ProFacBkrptData, so this reflects only the most recent prorate
        /// call and must be read after one.
        /// </summary>
        protected bool IsNewImmigrant
        {
            get
            {
                return XB;
            }
        }

        /// <summary>
        /// Returns the fraction of 2020 covered from the entry date to the departure date, or to an
        /// earlier bankruptcy date, as a value in [0, 1]. Along the way it sets XB and fills the N
        /// income columns. The result is cached in YB together with the three date strings (ZB, BB,
        /// RB) it was computed from.
        /// </summary>
        float ProFacBkrptData(bool bFactor)
        {
            try
            {
                string immigrant_date = "";
                string departure_date = "";
                bool fRL90P = false;
                // Without an entry date the span starts at January 1, 2020.
                DateTime dtEntry = new DateTime(2020, 1, 1);
                XB = false;
                if (!bFactor)
                {
                    if (!userInfo.IsEntryDateNull())
                    {
                        immigrant_date = GetString(userInfo, Data.UserInfo.EntryDateColumn);
                        // The first four characters are read as MMDD, so "0315" becomes March 15.
                        if (immigrant_date.Length >= 4)
                        {
                            int nMonth = Convert.ToInt32(immigrant_date.Substring(0, 2));
                            int nDate = Convert.ToInt32(immigrant_date.Substring(2, 2));
                            dtEntry = new DateTime(2020, nMonth, nDate);
                            // The chained assignments copy L5292 and L5293 into both the N columns
                            // and the locals before zeros are replaced with 1. The locals
                            // therefore keep the original values. Because of the int truncation, a
                            // value such as 0.5 also becomes 1.
                            double RL41_49 = userIncome.L5292N = userIncome.L5292, OFL41_49 = userIncome.L5293N = userIncome.L5293;
                            if ((int)userIncome.L5292N == 0)
                                userIncome.L5292N = 1;
                            if ((int)userIncome.L5293N == 0)
                                userIncome.L5293N = 1;
                            double carenguch = 100;
                            // The percentage is the first amount's share of the two, and it stays
                            // 100 when the second amount is zero. For example, 9000 and 1000 give
                            // 9000 × 100 / 10000 = 90, which meets the threshold; anything lower
                            // sets XB.
                            if (Nzero(OFL41_49))
                                carenguch = RL41_49 * 100 / (RL41_49 + OFL41_49);
                            if (carenguch >= 90)
                            {
                                fRL90P = true;
                                Netfile.RL90P = @"Ломвардер Арина";
                            }
                            else
                            {
                                XB = true;
                            }
                            // For married users the N columns copy L5263 and L5267, with a zero
                            // replaced by 1. For everyone else both are zeroed.
                            if (IsMaried)
                            {
                                userIncome.L5263N = userIncome.L5263;
                                userIncome.L5267N = userIncome.L5267;
                                if ((int)userIncome.L5263N == 0)
                                    userIncome.L5263N = 1;
                                if ((int)userIncome.L5267N == 0)
                                    userIncome.L5267N = 1;
                            }
                            else
                            {
                                userIncome.L5263N = userIncome.L5267N = 0;
                            }
                        }
                        else
                        {
                            // An entry date shorter than four characters is treated like a missing
                            // one, and all eight income fields are cleared.
                            userIncome.L5292N = userIncome.L5292 = 0;
                            userIncome.L5293N = userIncome.L5293 = 0;
                            userIncome.L5263N = userIncome.L5263 = 0;
                            userIncome.L5267N = userIncome.L5267 = 0;
                        }
                    }
                    else
                    {
                        userIncome.L5292N = userIncome.L5292 = 0;
                        userIncome.L5293N = userIncome.L5293 = 0;
                        userIncome.L5263N = userIncome.L5263 = 0;
                        userIncome.L5267N = userIncome.L5267 = 0;
                    }

                    if (!userInfo.IsDepartureDateNull())
                    {
                        departure_date = GetString(userInfo, Data.UserInfo.DepartureDateColumn);
                    }
                }
                // Returns 1.0 before any cached field is touched when there is no entry date (or
                // the 90 percent case applies), no departure date and no bankruptcy. In bankrupt
                // mode both dates are empty, so only IsBankrupt decides this.
                if ((immigrant_date.Length == 0 || fRL90P) && departure_date.Length == 0 && !engMgr.IsBankrupt)
                {
                    return 1.0f;
                }

                // The bankruptcy date string is read in both modes and becomes part of the cache
                // match.
                string dateOfBankrupt = GetString(userInfo, Data.UserInfo.DateOfBankruptColumn);
                if (0 < departure_date.Length)
                {
                    // A departure date with neither an entry date nor a bankruptcy date marks the
                    // user through XB.
                    if (immigrant_date.Length == 0 && dateOfBankrupt.Length == 0)
                    {
                        XB = true;
                    }
                }

                // When a positive factor is stored and all three date strings match the ones it
                // was computed from, the stored factor is returned without recomputing.
                if (0 < YB && ZB.Equals(immigrant_date)
                    && BB.Equals(departure_date) && RB.Equals(dateOfBankrupt))
                {
                    return (float)YB;
                }

                // ZB is updated before the factor is computed, and YB, BB and RB are updated
                // after.
                ZB = immigrant_date;
                DateTime dtDepart = new DateTime(2020, 12, 31);

                // The departure date uses the same MMDD format and defaults to December 31.
                if (0 < departure_date.Length)
                {
                    int nMonth = Convert.ToInt32(departure_date.Substring(0, 2));
                    int nDate = Convert.ToInt32(departure_date.Substring(2, 2));
                    dtDepart = new DateTime(2020, nMonth, nDate);
                }

                DateTime dtBanrupt = new DateTime(2020, 12, 31);
                if (engMgr.IsBankrupt)
                {
                    dtBanrupt = engMgr.PreBankruptDate;
                }

                TimeSpan span = dtDepart.Subtract(dtEntry);

                // A bankruptcy date strictly between entry and departure ends the span there
                // instead.
                if (dtBanrupt < dtDepart && dtBanrupt > dtEntry)
                {
                    span = dtBanrupt.Subtract(dtEntry);
                }
                // Entry on March 15 and departure on December 31, 2020 give 291 days, or 292 with
                // the inclusive +1; over a 366-day year that is about 0.798.
                float d = TaxFormProcessor.NumberOfDaysInYear;
                float dpf = (span.Days + 1) / d;
                // A departure before the entry date gives a negative span, and a span above one
                // year is also possible; both fall back to 1.0.
                if (dpf < 0.0f || dpf > 1.0f)
                {
                    dpf = 1.0f;
                }
                YB = dpf;
                BB = departure_date;
                RB = dateOfBankrupt;

                // This applies the same XB rule as above, now using the stored strings.
                if (BB.Length > 0 && immigrant_date.Length == 0 && RB.Length == 0)
                {
                    XB = true;
                }

                return dpf;
            }
            catch (Exception)
            {
                // Any exception, such as a non-numeric month or an impossible date like "1332" or
                // "0230", yields 1.0 and leaves the cached fields as they were at that point.
                return 1.0f;
            }
        }

        /// <summary>
        /// Calculations run in a fixed order, because later lines read values written earlier, such
        /// as Line305 before Line330, Line324_1 from CalcFedAbtmTax and Line398 from GIA. All
        /// results are added into tot_1, which gives Line335, Line338 at 15% and Line350.
        /// </summary>
        protected void ProcessFederalTax()
        {
            TaxDataRep.UserFederalTaxRow ufr = engMgr.DataCache.UserFederalTax[rowId] as TaxDataRep.UserFederalTaxRow;
            TaxDataRep.UserFedWorkSheetRow uwr = engMgr.DataCache.UserFedWorkSheet[rowId] as TaxDataRep.UserFedWorkSheetRow;

            EAA();
            // Line 2
            ufr.Line2_1 = ufr.Line2_2 = ufr.Line2_3 = ufr.Line2_4 = ufr.Line2_5 = ufr.Line3_1 = 0;
            // Line 3
            ufr.Line3_2 = 48535;
            // Line3_2 to Line3_5 are the upper bounds of the bands tested against Line1 further
            // down, and Line3_1 is the floor of the first band.
            ufr.Line3_3 = 97069;
            ufr.Line3_4 = 150473;
            ufr.Line3_5 = 214368;
            // Line 4
            ufr.Line4_1 = ufr.Line4_2 = ufr.Line4_3 = ufr.Line4_4 = ufr.Line4_5 = ufr.Line6_1 = ufr.Line6_2 = ufr.Line6_3 = ufr.Line6_4 = ufr.Line6_5 = 0;
            // Line 7
            ufr.Line7_1 = 0;
            // Line7_2 to Line7_5 are the base amounts added to the marginal tax of the matching
            // band.
            ufr.Line7_2 = 7280.25;
            ufr.Line7_3 = 17229.720703125;
            ufr.Line7_4 = 31114.759765625;
            ufr.Line7_5 = 49644.30859375;
            // Line 8
            ufr.Line8_1 = ufr.Line8_2 = ufr.Line8_3 = ufr.Line8_4 = ufr.Line8_5 = 0;
            // Line 1
            ufr.Line1 = userTaxableIncome.Line260;
            // Line 300
            double apf = 1.0, abpf = 1.0;
            // Only one factor is computed and the other stays 1.0. IsNewImmigrant then picks apf
            // when XB is set and abpf otherwise, so a non-bankrupt user without XB gets abpf = 1.0
            // and no proration.
            if (engMgr.IsBankrupt)
            {
                abpf = ProrateBankRuptFactor;
            }
            else
            {
                apf = ProrateFactor;
            }
            GJ();
            DJ();
            // The worksheet's Line300_9 is read only after GJ and DJ have run.
            ufr.Line300 = (float)DolMultiply(uwr.Line300_9, !IsNewImmigrant ? abpf : apf);
            // Line 301
            ufr.Line301 = uwr.Line301_6;
            // Line 305
            ufr.Line305 = GetValue(Data.FS5, Data.FS5.L305CLColumn);
            // Line 307
            ufr.Line307 = GetValue(Data.FS5, Data.FS5.L307TColumn);
            // Line 304
            ufr.Line304 = GetValue(Data.FS5, Data.FS5.L304L5Column);

            if (HZ)
            {
                ProcessSchedule10();
                TIA(true);
            }
            else
            {
                LIA();
                TIA(false);
            }
            // Line 313
            if (ufr.IsLine313_1Null() || !IsChecked(ufr.Line313_1) || !IsMaried)
            {
                // Adoption expenses are computed when the override box is unchecked or the user is
                // unmarried. They are zeroed on linked returns where MyIncMoreSpInc is false.
                ufr.Line313 = GetAdoptionExpenses();
                if (engMgr.IsLinkedReturns && !MyIncMoreSpInc)
                {
                    ufr.Line313 = 0;
                }
            }
            ProcessT1032();

            // Line 316
            ufr.Line316 = GetValue(Data.UserFedWorkSheet, Data.UserFedWorkSheet.Line316_7Column);
            // Line 318
            if (ufr.IsLine318_1Null() || !IsChecked(ufr.Line318_1))
            {
                // Line318 takes QB unless its override box is checked.
                ufr.Line318 = QB;
            }
            ZS();
            // Line 330
            if (DblGtEq(ufr.Line305, ufr.Line303))
            {
                ufr.Line303 = 0;
            }
            else
            {
                ufr.Line305 = 0;
            }
            if (engMgr.IsLinkedReturns)
            {
                // On linked returns, the spouse's transferred medical amounts are read from the
                // spouse engine.
                ufr.Line330_FS = spouseEngMgr.GetValue(SpData.UserFederalTax, SpData.UserFederalTax.Line330_TFColumn);
                ufr.Line330_PS = spouseEngMgr.GetValue(SpData.UserFederalTax, SpData.UserFederalTax.Line330_TPColumn);
            }

            double att = TaxGlobalContants.MedicalExpAtt;
            double van = TaxGlobalContants.MedicalExpVan;
            double mov = TaxGlobalContants.MedicalExpMov;
            bool a = !userFederalTax.IsL330_AONull() && IsChecked(userFederalTax.L330_AO),
                a2 = !userFederalTax.IsL330_AO2Null() && IsChecked(userFederalTax.L330_AO2);

            // Line330_A and Line330_A2 are each capped at att unless their own checkbox is set, in
            // which case the full amount counts. The V and M pairs are always capped at van and
            // mov.
            ufr.Line330 = ((ufr.Line330_A > att ? (a ? ufr.Line330_A : att) : ufr.Line330_A)) 
                + ((ufr.Line330_A2 > att ? (a2 ? ufr.Line330_A2 : att) : ufr.Line330_A2));
            
            ufr.Line330 += ((ufr.Line330_V > van ? van : ufr.Line330_V))
                + ((ufr.Line330_V2 > van ? van : ufr.Line330_V2));

            ufr.Line330 += ((ufr.Line330_M > mov ? mov : ufr.Line330_M)) 
                + ((ufr.Line330_M2 > mov ? mov : ufr.Line330_M2));

            ufr.Line330_O = GetDetailedAmount(engMgr.DataCache.MedItems);

            ufr.Line330 += ufr.Line330_O;
            ufr.Line330 += GetMultiValue(Data.T4, Data.T4.Line85Column) + GetMultiValue(Data.UserT4A, Data.UserT4A.Line135Column);
            ufr.Line330 += ufr.Line330_FS;
            ufr.Line330 += ufr.Line330_D;
            ufr.Line330 += ufr.Line330QC;
            // The transfer Line330_TF is capped at the medical total except while loading. The
            // total is then reduced by it and floored at 0.
            if (ufr.Line330_TF > ufr.Line330)
            {
                if (!engMgr.Loading)
                    ufr.Line330_TF = ufr.Line330;
            }
            ufr.Line330 -= ufr.Line330_TF;
            if (ufr.Line330 < 0)
            {
                ufr.Line330 = 0;
            }
            // Line 236
            double net = userNetIncome.Line236;
            // A negative Line127 is subtracted, which adds its size back to net income before the
            // 3% threshold.
            if (userIncome.Line127 < 0)
            {
                net -= userIncome.Line127;
            }

            // A net income of 40000 gives 1200, which is used unless DA is smaller.
            net *= 0.03;
            ufr.Line330_1 = net < DA ? net : DA;
            ufr.Line330_2 = Sub(ufr.Line330, ufr.Line330_1);
            // Line 331
            ufr.Line331 = GetValue(Data.FS5, Data.FS5.L331TColumn);
            // Line 332
            ufr.Line332 = ufr.Line330_2 + ufr.Line331;

            // Line1 equal to a bound falls in the lower band. For Line1 = 60000: Line4_2 = 60000 −
            // 48535 = 11465, Line6_2 ≈ 2350.33 at 20.5%, and Line8 ≈ 2350.33 + 7280.25 = 9630.58.
            if (ufr.Line1 <= ufr.Line3_2)
            {
                // Only the matching band's columns are filled, and the rest keep the zeros set at
                // the top.
                ufr.Line2_1 = ufr.Line1;
                ufr.Line4_1 = ufr.Line1 - ufr.Line3_1;
                ufr.Line6_1 = DolMultiply(ufr.Line4_1, 0.15);
                ufr.Line8_1 = ufr.Line6_1 + ufr.Line7_1;
                ufr.Line8 = ufr.Line8_1;
            }
            else if (ufr.Line1 <= ufr.Line3_3 && ufr.Line1 > ufr.Line3_2)
            {
                ufr.Line2_2 = ufr.Line1;
                ufr.Line4_2 = ufr.Line1 - ufr.Line3_2;
                ufr.Line6_2 = DolMultiply(ufr.Line4_2, 0.205);
                ufr.Line8_2 = ufr.Line6_2 + ufr.Line7_2;
                ufr.Line8 = ufr.Line8_2;
            }
            else if (ufr.Line1 <= ufr.Line3_4 && ufr.Line1 > ufr.Line3_3)
            {
                ufr.Line2_3 = ufr.Line1;
                ufr.Line4_3 = ufr.Line1 - ufr.Line3_3;
                ufr.Line6_3 = DolMultiply(ufr.Line4_3, 0.26);
                ufr.Line8_3 = ufr.Line6_3 + ufr.Line7_3;
                ufr.Line8 = ufr.Line8_3;
            }
            else if (ufr.Line1 <= ufr.Line3_5 && ufr.Line1 > ufr.Line3_4)
            {
                ufr.Line2_4 = ufr.Line1;
                ufr.Line4_4 = ufr.Line1 - ufr.Line3_4;
                ufr.Line6_4 = DolMultiply(ufr.Line4_4, 0.29);
                ufr.Line8_4 = ufr.Line6_4 + ufr.Line7_4;
                ufr.Line8 = ufr.Line8_4;
            }
            else
            {
                ufr.Line2_5 = ufr.Line1;
                ufr.Line4_5 = ufr.Line1 - ufr.Line3_5;
                ufr.Line6_5 = DolMultiply(ufr.Line4_5, 0.33);
                ufr.Line8_5 = ufr.Line6_5 + ufr.Line7_5;
                ufr.Line8 = ufr.Line8_5;
            }
            // Line 363
            double WA = userIncome.Line101 + userIncome.Line104;
            // With the override checked, the entered Line363 is kept but limited to employment
            // income WA; otherwise it is set to WA. Either way it is then limited to TA.
            if (!ufr.IsLine363_1Null() && IsChecked(ufr.Line363_1))
            {
                if (ufr.Line363 > WA)
                    ufr.Line363 = WA;
            }
            else
            {
                ufr.Line363 = WA;
            }
            if (ufr.Line363 > TA)
            {
                ufr.Line363 = TA;
            }
            // netfile input boxes
            Netfile.L308 = Netfile.L5031 = 0;
            // Both Netfile boxes are zeroed first, so only the one matching HZ holds Line308.
            if (HZ)
            {
                Netfile.L5031 = ufr.Line308;
            }
            else
            {
                Netfile.L308 = ufr.Line308;
            }
            // Line 352
            if (ufr.IsLine352_1Null() || !IsChecked(ufr.Line352_1))
            {
                // The count is recomputed only when the override is unchecked and not loading. A
                // -1 result keeps the existing value, except on linked returns, where it becomes
                // 0.
                if (!engMgr.Loading)
                {
                    int LTESM352Num = Line352Count;
                    if (LTESM352Num >= 0)
                    {
                        ufr.Line352 = LTESM352Num;
                    }
                    else if (engMgr.IsLinkedReturns)
                    {
                        ufr.Line352 = 0;
                    }
                }
            }
            // The count is limited to 22 before being multiplied by OA and prorated into Line367.
            if (ufr.Line352 > 22)
            {
                ufr.Line352 = 22;
            }
            ufr.Line352_2 = ufr.Line352 * OA;
            ufr.Line367 = DolMultiply(ufr.Line352_2, !IsNewImmigrant ? abpf : apf);
            if (ufr.Line369 > JA)
            {
                ufr.Line369 = JA;
            }
            FIA();
            // Line 362
            if (!ufr.IsLine362_1Null() && IsChecked(ufr.Line362_1))
            {
                // When both boxes are checked, the Line362 box takes priority: it gets 3000 and
                // Line395 is cleared, so at most one of the two is nonzero.
                ufr.Line362 = 3000;
                ufr.Line395 = 0;
                ufr.Line395_1 = @"";
            }
            else
            {
                ufr.Line362 = 0;
                if (!ufr.IsLine395_1Null() && IsChecked(ufr.Line395_1))
                {
                    ufr.Line395 = 3000;
                }
                else
                {
                    ufr.Line395 = 0;
                }
            }

            if (ufr.L31350 > 500)
            {
                // L31350 is limited to 500.
                ufr.L31350 = 500;
            }

            // Line 338

            double tot_1 = 0;

            tot_1 += ufr.Line300;
            // Line 301
            tot_1 += ufr.Line301;
            // Line 303
            tot_1 += ufr.Line303;
            tot_1 += ufr.Line304;
            // Line 305
            tot_1 += ufr.Line305;
            // Line 307
            tot_1 += ufr.Line307;
            // Line 367
            tot_1 += ufr.Line367;

            ufr.Tot1 = tot_1;

            // Line 308
            tot_1 += ufr.Line308;
            // Line 310
            tot_1 += ufr.Line310;
            // Line 312
            tot_1 += ufr.Line312;
            // Line 317
            tot_1 += ufr.Line317;
            // Line 362
            tot_1 += ufr.Line362;
            // Line 395
            tot_1 += ufr.Line395;
            if (HZ)
            {
                // Line 375
                tot_1 += ufr.Line375;
                // Line 376
                tot_1 += ufr.Line376;
                // Line 378
                tot_1 += ufr.Line378;
            }
            else
            {
                ufr.Line375 = 0;
                ufr.Line376 = 0;
                ufr.Line378 = 0;
            }
            // This must run before Line324_1 is added below.
            CalcFedAbtmTax(!IsNewImmigrant ? abpf : apf);
            // Line326 is always prorated by abpf, whatever IsNewImmigrant says.
            ufr.Line326 = DolMultiply(GetValue(Data.UserSchedule2, Data.UserSchedule2.Line9Column), abpf);
            CIA();
            // Line398 is set here, before it is added to the total.
            ufr.Line398 = GIA();
            // Line 363
            tot_1 += ufr.Line363;
            tot_1 += ufr.Line398;
            // Line 369
            tot_1 += ufr.Line369;
            // Line 313
            tot_1 += ufr.Line313;
            // Line 31350
            tot_1 += ufr.L31350;
            // Line 314
            tot_1 += ufr.Line314;
            // Line 316
            tot_1 += ufr.Line316;
            // Line 318
            tot_1 += ufr.Line318;
            // Line 319
            tot_1 += ufr.Line319;
            // Line 323
            tot_1 += ufr.Line323;
            // Line 324
            tot_1 += ufr.Line324_1;
            // Line 326
            tot_1 += ufr.Line326;
            // Line 332
            tot_1 += ufr.Line332;
            // Line 120
            tot_1 += L5120;
            ufr.Line335 = tot_1;
            ufr.Line338 = DolMultiply(tot_1, 0.15);
            // Line350 adds Line349, which is not computed in this method, to the 15% credit.
            ufr.Line350 = ufr.Line338 + ufr.Line349;
            // YS runs last, after Line350 has been set.
            YS();
        }

    }
}
