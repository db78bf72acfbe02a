using System;
using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Base of the return calculators (OJY in namespace A): the rows of the return, the 2020
    /// amounts, and the calculation steps TaxProcessor.ProcessFederalTax calls.
    /// </summary>
    public abstract class T5013ProcessorBase : TaxFormProcessor
    {
        protected T5013ProcessorBase(TaxEngineManager mgr, int returnId) : base(mgr, 0)
        {
            ReturnId = returnId;
        }

        public int ReturnId { get; private set; }

        /// <summary>Runs the whole calculation of the return.</summary>
        public abstract void ProcessReturn();

        protected TaxEngineManager spouseEngMgr { get { return engMgr.SpouseEngineMgr; } }
        protected TaxDatabase Data { get { return engMgr.Data; } }
        protected TaxDatabase SpData { get { return spouseEngMgr.Data; } }
        protected TaxDataRep.UserNetIncomeRow userNetIncome { get { return Data.UserNetIncome[rowId]; } }
        protected TaxDataRep.UserTaxableIncomeRow userTaxableIncome { get { return Data.UserTaxableIncome[rowId]; } }
        protected TaxDataRep.UserFedWorkSheetRow userFedWorkSheet { get { return Data.UserFedWorkSheet[rowId]; } }
        protected TaxDataRep.P428Row P428 { get { return Data.P428[rowId]; } }
        // userInfo, userIncome, userFederalTax, userTaxResult, Netfile and IsMaried: TaxFormProcessor.Netfile.cs.


        protected double SpouseNetIncome
        {
            get { return engMgr.IsLinkedReturns && spouseEngMgr != null ? SpData.UserNetIncome[0].Line236 : 0.0; }
        }

        protected bool MyIncMoreSpInc { get { return userNetIncome.Line236 > SpouseNetIncome; } }

        /// <summary>True for a Quebec return (QPP, Schedule 10 with PPIP).</summary>
        protected virtual bool HZ { get { return false; } }

        // 2020 amounts.
        /// <summary>Tuition transferable from one dependant (line 324).</summary>
        protected const double YY = 5000;
        /// <summary>Cap of the 3% medical-expense threshold (line 330).</summary>
        protected const double DA = 2397;
        /// <summary>Canada employment amount (line 363).</summary>
        protected const double TA = 1245;
        /// <summary>Amount for an infirm child under 18 (line 352/367).</summary>
        protected const double OA = 2273;
        /// <summary>Home buyers' amount (line 369).</summary>
        protected const double JA = 5000;
        /// <summary>
        /// Disability amount transferred from a dependant (line 318 when not entered by hand). No
        /// table here carries a dependant's disability claim, so it is 0.
        /// </summary>
        protected virtual double QB { get { return 0; } }
        /// <summary>Provincial tuition transfer cap of one dependant (P428 line 5860); the province sets it.</summary>
        protected virtual double Line5860Max { get { return YY; } }
        /// <summary>Further federal credit amount a province's return carries; none by default.</summary>
        protected virtual double L5120 { get { return 0; } }

        // Caches of the proration factor (TaxProcessor.ProFacBkrptData).
        protected bool XB;
        protected double YB;
        protected string ZB = "", BB = "", RB = "";
        protected double Line5860;

        /// <summary>Relationships that make a dependant the filer's child.</summary>
        public static readonly string[] ChildRelations = { "Son", "Daughter", "Child", "Stepchild", "Grandchild" };

        protected bool ValidChild2(string relation)
        {
            return Array.IndexOf(ChildRelations, relation) >= 0;
        }

        /// <summary>Adoption expenses for line 313 (worksheet line 313).</summary>
        protected double GetAdoptionExpenses()
        {
            return userFedWorkSheet.Line313;
        }

        /// <summary>
        /// Federal income lines from what was entered: total income (150), deductions (233), net
        /// income (234, 236) and taxable income (260), with the pension split of T1032.
        /// </summary>
        protected virtual void ProcessIncome(bool processAll)
        {
            TaxDataRep.UserIncomeRow inc = userIncome;
            TaxDataRep.UserNetIncomeRow net = userNetIncome;
            ProcessT1032();
            inc.Line150 = inc.Line101 + inc.Line104 + inc.Line115 + inc.Line116 + inc.Line127;
            net.Line233 = net.Line207 + net.Line208 + net.Line210 + net.Line212 + net.Line213 + net.Line232;
            net.Line234 = inc.Line150 - net.Line233;
            net.Line236 = net.Line234;
            userTaxableIncome.Line260 = Sub(net.Line236, userTaxableIncome.Line257);
        }

        // Calculation steps of ProcessFederalTax.

        /// <summary>First step of the federal calculation; nothing in the source tells of work it does before the reset, so it changes nothing.</summary>
        protected void EAA() { }

        /// <summary>Basic personal amount: 13,229, falling to 12,298 as net income goes from 150,473 to 214,368.</summary>
        protected void GJ()
        {
            double net = userNetIncome.Line236;
            double bpa = 13229;
            if (net >= 214368)
            {
                bpa = 12298;
            }
            else if (net > 150473)
            {
                bpa = 13229 - DolMultiply(net - 150473, 931.0 / 63895.0);
            }
            userFedWorkSheet.Line300_9 = bpa;
        }

        /// <summary>Age amount (65 and over): 7,637 less 15% of net income above 38,508.</summary>
        protected void DJ()
        {
            double amount = 0;
            if (engMgr.UserAge() >= 65)
            {
                amount = Sub(7637, DolMultiply(Sub(userNetIncome.Line236, 38508), 0.15));
            }
            userFedWorkSheet.Line301_6 = amount;
        }

        /// <summary>EI premiums outside Quebec (line 312): T4 box 18, at most 856.36.</summary>
        protected void LIA()
        {
            userFederalTax.Line312 = Math.Min(GetMultiValue(Data.T4, "Line18"), 856.36);
        }

        /// <summary>Schedule 10 (Quebec): EI premiums (line 312, at most 650.40) and PPIP premiums (line 375, T4 box 55, at most 387.79).</summary>
        protected void ProcessSchedule10()
        {
            userFederalTax.Line312 = Math.Min(GetMultiValue(Data.T4, "Line18"), 650.40);
            userFederalTax.Line375 = Math.Min(GetMultiValue(Data.T4, "Line55"), 387.79);
        }

        /// <summary>
        /// Base CPP (T4 box 16) or QPP (box 17) contributions on line 308: the base-rate share of the
        /// contribution (4.95/5.25 CPP, 5.4/5.7 QPP), at most 2,732.40 (CPP) or 2,980.80 (QPP).
        /// </summary>
        protected void TIA(bool quebec)
        {
            double paid = GetMultiValue(Data.T4, quebec ? "Line17" : "Line16");
            userFederalTax.Line308 = quebec ? Math.Min(DolMultiply(paid, 0.054 / 0.057), 2980.80) : Math.Min(DolMultiply(paid, 0.0495 / 0.0525), 2732.40);
        }

        /// <summary>
        /// Pension splitting (T1032, one election both spouses file; ProcessIncome runs it first):
        /// line D is half the pensioner's eligible pension income (line C), and the elected amount
        /// (line E, at most D) is deducted from the pensioner's net income (line 210) and added to
        /// the transferee's income (line 116). A return is the transferee when its
        /// T1033WhoDesignated_EQUALS_Main box is checked and the pensioner when its
        /// T1032WhoDesignated_EQUALS_MainReturn box is; with neither, an unlinked return is the
        /// pensioner and a linked one takes the role its spouse's box leaves (none when the spouse
        /// has no box either).
        /// </summary>
        protected void ProcessT1032()
        {
            TaxDataRep.T1032Row t = Data.T1032[rowId];
            t.L_D = DolMultiply(t.L_C, 0.5);
            double split = t.L_E < 0 ? 0 : Math.Min(t.L_E, t.L_D);
            bool transferee = IsChecked(t.T1033WhoDesignated_EQUALS_Main);
            bool pensioner = !transferee && IsChecked(t.T1032WhoDesignated_EQUALS_MainReturn);
            if (!transferee && !pensioner)
            {
                if (engMgr.IsLinkedReturns && spouseEngMgr != null)
                {
                    TaxDataRep.T1032Row sp = SpData.T1032[0];
                    transferee = IsChecked(sp.T1032WhoDesignated_EQUALS_MainReturn);
                    pensioner = IsChecked(sp.T1033WhoDesignated_EQUALS_Main);
                }
                else
                {
                    pensioner = true;
                }
            }
            userIncome.Line116 = transferee ? split : 0;
            userNetIncome.Line210 = pensioner ? split : 0;
        }

        /// <summary>
        /// Schedule 9 (donations): the linked spouse's transfer comes in (FromSp is the spouse's
        /// ToSp); the claim is the year's gifts (the tables the donation optimiser reads: don,
        /// glSfr, glpe, unrlSipp), last year's carry-forward and the spouse's transfer, less what
        /// goes to the spouse or to next year, at most 75% of net income. The credit (line 349) is
        /// 15% of the first 200 and 29% of the rest, 33% on the part of the rest that taxable
        /// income above 214,368 covers.
        /// </summary>
        protected void ProcessSchedule9()
        {
            TaxDataRep.UserSchedule9Row s = Data.UserSchedule9[rowId];
            if (engMgr.IsLinkedReturns && spouseEngMgr != null)
            {
                s.FromSp = SpData.UserSchedule9[0].ToSp;
            }
            double gifts = GetMultiValue("don", "don_IA") + GetMultiValue("glSfr", "glIA") + GetMultiValue("glpe", "glAmt") + GetMultiValue("unrlSipp", "dmT3A");
            double available = Sub(gifts + s.FromLastY + s.FromSp, s.ToSp + s.ToNextY);
            s.Claim = Math.Min(available, DolMultiply(Math.Max(userNetIncome.Line236, 0), 0.75));
            double rest = Sub(s.Claim, 200);
            userFederalTax.Line349 = DolMultiply(Math.Min(s.Claim, 200), 0.15) + DolMultiply(rest, 0.29)
                + DolMultiply(Math.Min(rest, Sub(userTaxableIncome.Line260, 214368)), 0.04);
        }

        /// <summary>Step after line 318; nothing in the source tells what it fills, so it changes nothing.</summary>
        protected void ZS() { }

        /// <summary>Step after line 369; nothing in the source tells what it fills, so it changes nothing.</summary>
        protected void FIA() { }

        /// <summary>Step after line 326; nothing in the source tells what it fills, so it changes nothing.</summary>
        protected void CIA() { }

        /// <summary>Line 398 (home accessibility expenses) as entered.</summary>
        protected double GIA()
        {
            return userFederalTax.Line398;
        }

        /// <summary>Basic federal tax: tax on taxable income (line 8) less the non-refundable credits (line 350).</summary>
        protected void YS()
        {
            userFederalTax.Line406 = Sub(userFederalTax.Line8, userFederalTax.Line350);
        }

        /// <summary>
        /// The result of the return: total payable (435, the basic federal tax), tax deducted (437,
        /// T4 box 22), and the refund (484) or the balance owing (485).
        /// </summary>
        protected virtual void ProcessTaxResult()
        {
            TaxDataRep.UserTaxResultRow r = userTaxResult;
            r.Line435 = userFederalTax.Line406;
            r.Line437 = GetMultiValue(Data.T4, "Line22");
            r.Line484 = Sub(r.Line437, r.Line435);
            r.Line485 = Sub(r.Line435, r.Line437);
        }
    }
}
