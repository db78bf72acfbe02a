using Xunit;
using ZenleRex.TaxEngine;

namespace Tests
{
    // Federal calculation (TaxProcessor.ProcessFederalTax) run as the engine runs it: a value set
    // through TaxEngineManager.SetData recalculates the return.
    public class FederalTaxTests
    {
        static TaxEngineManager NewReturn(string dob = "19800101")
        {
            var mgr = new TaxEngineManager();
            new OntarioTaxProcessor(mgr, mgr.ReturnId);
            mgr.SetData("UserInfo", "Prov", "ON");
            mgr.SetData("UserInfo", "DOB", dob);
            return mgr;
        }

        static double Fed(TaxEngineManager mgr, string col) => mgr.GetValue("UserFederalTax", col);

        [Fact]
        public void EmploymentIncomeWithRrspGivesTaxAndCredits()
        {
            var mgr = NewReturn();
            mgr.SetData("T4", "Line14", 0, 60000.0);
            mgr.SetData("T4", "Line16", 0, 2898.0);
            mgr.SetData("T4", "Line18", 0, 856.36);
            mgr.SetData("T4", "Line22", 0, 9000.0);
            mgr.SetData("UserIncome", "Line101", 60000.0);
            mgr.SetData("UserNetIncome", "Line208", 5000.0);

            Assert.Equal(55000, mgr.GetValue("UserTaxableIncome", "Line260"));
            // 7280.25 + (55000 - 48535) x 20.5% = 7280.25 + 1325.33
            Assert.Equal(8605.58, Fed(mgr, "Line8"), 2);
            // 13229 (basic) + 2732.40 (base CPP) + 856.36 (EI) + 1245 (employment) = 18062.76; x 15%
            Assert.Equal(2732.40, Fed(mgr, "Line308"), 2);
            Assert.Equal(18062.76, Fed(mgr, "Line335"), 2);
            Assert.Equal(2709.41, Fed(mgr, "Line350"), 2);
            Assert.Equal(5896.17, Fed(mgr, "Line406"), 2);
            Assert.Equal(3103.83, mgr.GetValue("UserTaxResult", "Line484"), 2);   // 9000 deducted
            Assert.Equal(0, mgr.GetValue("UserTaxResult", "Line485"));
        }

        [Fact]
        public void NoIncomeGivesNoTax()
        {
            var mgr = NewReturn();
            mgr.SetData("UserIncome", "Line101", 0.0);

            Assert.Equal(0, Fed(mgr, "Line8"));
            Assert.Equal(13229 * 0.15, Fed(mgr, "Line338"), 2);
            Assert.Equal(0, Fed(mgr, "Line406"));
        }

        [Theory]
        [InlineData(30000, 4500.00, 13229)]          // first bracket
        [InlineData(120000, 23191.78, 13229)]        // 17229.72 + 22931 x 26%
        [InlineData(180000, 39677.59, 12798.77)]     // 31114.76 + 29527 x 29%; basic amount reduced
        [InlineData(250000, 61402.87, 12298)]        // 49644.31 + 35632 x 33%
        public void BracketsAndBasicAmount(double income, double tax, double basic)
        {
            var mgr = NewReturn();
            mgr.SetData("UserIncome", "Line101", income);

            Assert.Equal(tax, Fed(mgr, "Line8"), 2);
            Assert.Equal(basic, Fed(mgr, "Line300"), 2);
        }

        [Fact]
        public void AgeAmountShrinksWithIncome()
        {
            var mgr = NewReturn("19500101");
            mgr.SetData("UserIncome", "Line101", 48508.0);

            // 7637 - 15% x (48508 - 38508)
            Assert.Equal(6137, Fed(mgr, "Line301"), 2);
        }

        [Fact]
        public void NewResidentProratesBasicAmountFromEntryDate()
        {
            var mgr = NewReturn();
            // Without an entry date the calculation clears these incomes, so the date comes first.
            mgr.SetData("UserInfo", "EntryDate", "0701");
            mgr.SetData("UserIncome", "L5292", 1000.0);
            mgr.SetData("UserIncome", "L5293", 50000.0);

            // July 1 to December 31: 184 of 366 days
            Assert.Equal(13229 * 184 / 366.0, Fed(mgr, "Line300"), 1);
        }

        [Fact]
        public void ResidentIncomeOver90PercentIsNotProrated()
        {
            var mgr = NewReturn();
            // Without an entry date the calculation clears these incomes, so the date comes first.
            mgr.SetData("UserInfo", "EntryDate", "0701");
            mgr.SetData("UserIncome", "L5292", 95000.0);
            mgr.SetData("UserIncome", "L5293", 5000.0);

            Assert.Equal(13229, Fed(mgr, "Line300"), 2);
        }

        [Fact]
        public void DepartureProratesBasicAmount()
        {
            var mgr = NewReturn();
            mgr.SetData("UserInfo", "DepartureDate", "0630");

            Assert.Equal(13229 * 182 / 366.0, Fed(mgr, "Line300"), 1);
        }

        [Fact]
        public void BankruptcyProratesToTheDayBefore()
        {
            var mgr = NewReturn();
            mgr.SetData("UserInfo", "DateOfBankrupt", "0401");

            // January 1 to March 31: 91 of 366 days
            Assert.Equal(13229 * 91 / 366.0, Fed(mgr, "Line300"), 1);
        }

        [Fact]
        public void InfirmChildrenUnder18AtHomeAreCounted()
        {
            var mgr = NewReturn();
            mgr.SuspendProcessing();
            AddChild(mgr, 0, "20100101", "True", "Son", null);
            AddChild(mgr, 1, "20120101", null, "Daughter", null);        // not infirm
            AddChild(mgr, 2, "20110101", "True", "Son", "12 Other St");  // lives elsewhere
            AddChild(mgr, 3, "20000101", "True", "Son", null);           // over 18
            AddChild(mgr, 4, "20130101", "T777S", "Daughter", null);
            mgr.ResumeProcessing();

            Assert.Equal(2, Fed(mgr, "Line352"));
            Assert.Equal(2 * 2273, Fed(mgr, "Line367"));
        }

        [Fact]
        public void MedicalExpensesAboveThreePercentOfNetIncome()
        {
            var mgr = NewReturn();
            mgr.SuspendProcessing();
            mgr.SetData("UserIncome", "Line101", 50000.0);
            mgr.SetData("UserFederalTax", "Line330_A", 12000.0);   // attendant care, capped at 10000
            mgr.SetData("MedItems", "Amount", 0, 800.0);
            mgr.SetData("MedItems", "Amount", 1, 200.0);
            mgr.ResumeProcessing();

            Assert.Equal(11000, Fed(mgr, "Line330"));
            Assert.Equal(1500, Fed(mgr, "Line330_1"));
            Assert.Equal(9500, Fed(mgr, "Line332"));

            mgr.SetData("UserFederalTax", "L330_AO", "True");      // full attendant care claimed
            Assert.Equal(11500, Fed(mgr, "Line332"));
        }

        [Fact]
        public void LinkedSpouseTransfersMedicalExpenses()
        {
            var me = NewReturn();
            var sp = NewReturn();
            me.SetData("UserInfo", "SIN", "046454286");
            sp.SetData("UserInfo", "SIN", "130692544");
            me.LinkReturns(130692544);
            sp.LinkReturns(46454286);
            sp.SetData("MedItems", "Amount", 0, 1000.0);
            sp.SetData("UserFederalTax", "Line330_TF", 700.0);
            sp.RefreshIfLinkedReturn("UserFederalTax");

            Assert.Equal(300, Fed(sp, "Line330"));
            Assert.Equal(700, Fed(me, "Line330_FS"));
            Assert.Equal(700, Fed(me, "Line330"));
        }

        static void AddChild(TaxEngineManager mgr, int row, string dob, string infirm, string relat, string addr)
        {
            mgr.SetData("Dependant", "fname", row, "C" + row);
            mgr.SetData("Dependant", "dob", row, dob);
            mgr.SetData("Dependant", "relat", row, relat);
            if (infirm != null) mgr.SetData("Dependant", "infirm", row, infirm);
            if (addr != null) mgr.SetData("Dependant", "addr", row, addr);
        }
    }
}
