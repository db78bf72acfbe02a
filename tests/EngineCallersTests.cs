using Xunit;
using ZenleRex.TaxEngine;

namespace Tests
{
    // What the windows and the optimisers ask of the engine beyond the calculation core: cells
    // under names the data set lacks, the pension split and the donation transfer between linked
    // returns, and the checks before filing.
    public class EngineCallersTests
    {
        static TaxEngineManager NewReturn(int sin, double income, string dob = "19500101")
        {
            var mgr = new TaxEngineManager();
            new OntarioTaxProcessor(mgr, mgr.ReturnId);
            mgr.SetData("UserInfo", "DOB", dob);
            mgr.SetData("UserInfo", "SIN", sin);
            mgr.SetData("UserIncome", "Line101", income);
            return mgr;
        }

        static void Link(TaxEngineManager a, TaxEngineManager b)
        {
            a.LinkReturns(b.SIN);
            b.LinkReturns(a.SIN);
        }

        [Fact]
        public void ValueUnderAnUnknownNameIsKeptAndReadBack()
        {
            var mgr = NewReturn(200000001, 0);
            Assert.Equal("", mgr.GetData("#72", "#42570"));
            mgr.SetData("#72", "#105390", 2, "Main St");
            Assert.Equal("Main St", mgr.GetString("#72", "#105390", 2));
            Assert.Equal(3, mgr.RowCount("#72"));
            Assert.Equal("", mgr.GetData("UserInfo", "FirstName"));   // empty text cell
        }

        [Fact]
        public void SplitPensionMovesIncomeToTheTransferee()
        {
            var pensioner = NewReturn(200000011, 90000);
            var transferee = NewReturn(200000012, 10000);
            Link(pensioner, transferee);
            transferee.SetData("T1032", "T1033WhoDesignated_EQUALS_Main", "True");
            pensioner.SetData("T1032", "L_C", 40000.0);
            pensioner.SetData("T1032", "L_E", 15000.0);          // copied to the spouse's T1032
            pensioner.RefreshIfLinkedReturn("T1032");

            Assert.Equal(20000, pensioner.GetValue("T1032", "L_D"));
            Assert.Equal(75000, pensioner.GetValue("UserNetIncome", "Line236"));
            Assert.Equal(25000, transferee.GetValue("UserNetIncome", "Line236"));
        }

        [Fact]
        public void DonationsTransferredToTheSpouseAreClaimedThere()
        {
            var giver = NewReturn(200000021, 20000);
            var taker = NewReturn(200000022, 80000);
            Link(giver, taker);
            giver.SetData("UserSchedule9", "FromLastY", 1200.0);
            giver.SetData("UserSchedule9", "ToSp", 1000.0);
            taker.RefreshReturn();

            Assert.Equal(200, giver.GetValue("UserSchedule9", "Claim"));
            Assert.Equal(30, giver.GetValue("UserFederalTax", "Line349"), 2);     // 15% of 200
            Assert.Equal(1000, taker.GetValue("UserSchedule9", "FromSp"));
            Assert.Equal(30 + 232, taker.GetValue("UserFederalTax", "Line349"), 2); // + 29% of 800
        }

        [Fact]
        public void ChecksBeforeFilingListWhatIsMissingOrBlocks()
        {
            var mgr = NewReturn(12345678, 30000);                // eight digits
            mgr.SetData("UserInfo", "DateOfBankrupt", "0401");
            mgr.SetData("UserInfo", "City", "Ottawa");
            TaxFormProcessor p = mgr.Processor;

            Assert.Equal(new[] { TaxEngineNLS.ErrorMessage(MSGID.SIN_ZERO), TaxEngineNLS.ErrorMessage(MSGID.NETFILE_BANKRUP) },
                new[] { p.NetfileBlockingErrors(true, false)[0], p.NetfileBlockingErrors(true, false)[1] });
            var missing = p.NetfileMissingEntries();
            Assert.Equal(new[] { "StreetName", "ProvTerr", "PostalCode" },
                new[] { ((NetfileMissingEntry)missing[0]).E, ((NetfileMissingEntry)missing[1]).E, ((NetfileMissingEntry)missing[2]).E });
            Assert.Equal(3, missing.Count);
        }

        [Fact]
        public void ReturnHeldWhileFiledAndReplyKept()
        {
            var mgr = NewReturn(200000041, 30000);
            TaxFormProcessor p = mgr.Processor;
            p.BeginNetfile();
            mgr.SetData("UserIncome", "Line101", 40000.0);
            Assert.Equal(30000, mgr.GetValue("UserIncome", "Line150"));
            p.EndNetfile();
            Assert.Equal(40000, mgr.GetValue("UserIncome", "Line150"));

            p.StoreFiledReply("<reply/>", "T1");
            Assert.Equal("<reply/>", mgr.GetString("FileHistory", "FileContents", 0));
            Assert.Equal(1, mgr.GetInt("FileHistory", "FileSequence", 0));
        }
    }
}
