using System.IO;
using System.Reflection;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace Tests
{
    // The hub's jobs from its part GRY.cs that the program reaches: the open returns (the window's
    // new return, closing, a return loaded from a file), the engine's messages to the window, the
    // list of files opened kept in the settings, and the child-care list built from the dependants.
    public class HubTests
    {
        [Fact]
        public void ClosedReturnLeavesTheListAndALoadedReturnTakesAnEmptiedPlace()
        {
            TaxEngineManager a = TaxApplication.RV(true);
            Assert.Same(a, TaxApplication.CurrentEngineManager);
            Assert.Same(a, TaxApplication.EngineForId(a.ReturnId));
            int open = TaxApplication.EV();
            a.SetData("UserInfo", "SIN", 100000071);
            a.SetData("UserIncome", "Line101", 1234.0);
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zrx");
            SQLiteDbDriver driver = new SQLiteDbDriver(path);
            driver.Open();
            driver.Save(new UserId(100000071), a.Data, "NETFILE");

            a.Close();
            Assert.Null(TaxApplication.EngineForId(a.ReturnId));
            Assert.Null(TaxApplication.EngineForId(-1));
            Assert.Equal(open - 1, TaxApplication.EV());

            int id = TaxApplication.Load(driver, new UserId(100000071));
            Assert.True(id <= a.ReturnId);                      // an emptied place is taken first
            Assert.Equal(open, TaxApplication.EV());
            Assert.Equal(1234.0, TaxApplication.EngineForId(id).GetValue("UserIncome", "Line101"));
            Assert.Equal(id, TaxApplication.Activate(100000071));
            Assert.Same(TaxApplication.EngineForId(id), TaxApplication.CurrentEngineManager);
            TaxApplication.CurrentEngineManager.Close();
            driver.Close();
        }

        [Fact]
        public void EngineMessageReachesTheWindowWithItsSeverity()
        {
            string got = null;
            TaxEngineSeverity severity = TaxEngineSeverity.INFO;
            TaxApplication.PJY handler = (sender, msg, sev) => { got = msg; severity = sev; };
            TaxApplication.M += handler;
            new TaxEngineManager().ReportError1(TaxEngineSeverity.WARNING, MSGID.SIN_ZERO, "x");
            TaxApplication.M -= handler;
            Assert.Equal(TaxEngineNLS.ErrorMessage1(MSGID.SIN_ZERO, "x"), got);
            Assert.Equal(TaxEngineSeverity.WARNING, severity);
        }

        [Fact]
        public void FileOpenedIsKeptInTheSettingsAndReadBackAtTheNextStart()
        {
            TaxEngineManager e = new TaxEngineManager();
            e.SetData("UserInfo", "FirstName", "Rae");
            e.SetData("UserInfo", "LastName", "Recent");
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zrx");
            e.AddFileToHistory(path);
            // The next start reads the list from the settings again.
            typeof(TaxApplication).GetField("recentEntries", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            string first = TaxApplication.DV[0];
            Assert.StartsWith("Rae Recent", first);
            Assert.EndsWith(path, first);
            e.RemoveFileFromHistory();
            e.Close();
        }

        [Fact]
        public void ChildCareListIsRebuiltFromTheChildrenOverTheRowsItHad()
        {
            TaxEngineManager e = new TaxEngineManager();
            e.SetData("T778List", "name", 0, "old0");           // a list read from a file
            e.SetData("T778List", "name", 1, "old1");
            e.SetData("T778List", "careWeeks", 1, 12.0);
            e.SetData("Dependant", "name", 0, "Kid");
            e.SetData("Dependant", "lname", 0, "Small");
            e.SetData("Dependant", "dob", 0, "20150601");       // 5 in 2020
            e.SetData("Dependant", "name", 1, "Grown");
            e.SetData("Dependant", "lname", 1, "Big");
            e.SetData("Dependant", "dob", 1, "19900101");       // 30, not infirm

            TaxApplication.MV(e);

            Assert.Equal("Kid", e.Data.T778List[0].name);
            Assert.Equal("20150601", e.Data.T778List[0].dob);
            Assert.Equal("", e.Data.T778List[1].name);
            Assert.Equal(0.0, e.Data.T778List[1].careWeeks);
            e.Close();
        }
    }
}
