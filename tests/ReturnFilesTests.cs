using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TDD;

namespace Tests
{
    // Jobs of 004_ZenleRex: return files (TaxReturnsMgr over SQLiteDbDriver), the medical-expense
    // optimiser on two linked returns, the additional-information tables and the local callback server.
    // The returns are TaxApplication's (static), so each test uses SINs of its own.
    public class ReturnFilesTests
    {
        internal class Window : ITaxReturnsMgr, IMedicalOptimizerMgr, IDonationOptimizerMgr, IPensionOptimizerManager, ITaxFileExplorer
        {
            public List<string> Errors = new List<string>();
            public Queue<Tuple<string, int>> Answers = new Queue<Tuple<string, int>>();
            public List<string> Offered = new List<string>();
            public void ReportError(string title, string msg, TaxEngineSeverity severity) { Errors.Add(msg); }
            public void SetCursor(bool wait) { }
            public bool Enterprise { get { return false; } }
            public bool DBServicesEnabled { get { return false; } }
            public bool SupportsGetPassword { get { return true; } }
            public string Password { get { return ""; } }
            public bool OpeningBackupFile { get; set; }
            public string GetPassword(string message, string backupPath, out int choice)
            {
                Offered.Add(backupPath);
                Tuple<string, int> a = Answers.Dequeue();
                choice = a.Item2;
                return a.Item1;
            }
            // The window's list of open returns (MainWindow's FD); none unless a test gives one.
            public List<int> Listed;
            public ITaxFileExplorer TaxFileExplorer { get { return Listed == null ? null : this; } }
            public bool SinExists(int sin) { return Listed.Contains(sin); }
            public void AddReturn(string name, int sin, TaxProcessor processor) { Listed.Add(sin); }
            public void LinkReturn(string returnName, string name, int sin, TaxProcessor processor) { Listed.Add(sin); }
            public void ReturnSelected(int sin, TaxProcessor processor) { }
            public void CreateReturnUI() { }
            public void SetTitle(string title) { }
            public void ReturnLoaded(bool newReturn) { }
            public void InitT183() { }
            public void InitBefore() { }
            public void InitAfter() { }
            public void UpdateProgress(int x) { }
        }

        internal static TaxEngineManager Return(int sin, string first, double income, double taxDeducted)
        {
            TaxEngineManager e = new TaxEngineManager();
            e.SetData("UserInfo", "SIN", sin.ToString());
            e.SetData("UserInfo", "FirstName", first);
            e.SetData("UserInfo", "LastName", "Test");
            e.SetData("UserInfo", "Prov", "ON");
            new OntarioTaxProcessor(e, e.ReturnId);
            e.SetData("UserIncome", "Line101", income);
            e.SetData("T4", "Line22", 0, taxDeducted);
            return e;
        }

        internal static string Save(string name, params TaxEngineManager[] returns)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + name);
            SQLiteDbDriver driver = new SQLiteDbDriver(path);
            driver.Open();
            foreach (TaxEngineManager e in returns)
            {
                driver.Save(new UserId(e.SIN), e.Data, "NETFILE");
                e.Close();
            }
            driver.Close();
            return path;
        }

        [Fact]
        public void SavedCoupleOpensLinkedWithItsValuesAndOnlyOnce()
        {
            TaxEngineManager ann = Return(100000001, "Ann", 45000, 5000), bob = Return(100000002, "Bob", 20000, 0);
            // The file marks the primary return "Unlinked" with the spouse's SIN; opening links them again.
            ann.SetData("UserInfo", "LinkedReturn", "Unlinked");
            ann.SetData("UserInfo", "SpouseSIN", "100000002");
            string path = Save(".zrx", ann, bob);
            Window w = new Window();
            TaxReturnsMgr mgr = new TaxReturnsMgr(w);

            Assert.True(mgr.OpenFile(path), string.Join("; ", w.Errors));
            TaxEngineManager opened = TaxApplication.CurrentEngineManager;
            Assert.NotSame(ann, opened);
            Assert.Equal(45000.0, opened.GetValue("UserIncome", "Line101"));
            Assert.True(opened.IsLinkedReturns);
            Assert.Equal(20000.0, opened.SpouseEngineMgr.GetValue("UserIncome", "Line101"));
            Assert.True(File.Exists(path + Resources.GetString("$STR_BACKUP_FILE_EXT")));
            Assert.False(mgr.OpenFile(path));
            // The window opens each file with a manager of its own: its list of open returns refuses.
            Assert.False(new TaxReturnsMgr(new Window { Listed = new List<int> { 100000001 } }).OpenFile(path));
        }

        [Fact]
        public void UnreadableFileFallsBackToItsBackupCopy()
        {
            string path = Save(".zrx", Return(100000011, "Cy", 30000, 0));
            File.Move(path, path + Resources.GetString("$STR_BACKUP_FILE_EXT"));
            File.WriteAllBytes(path, new byte[4096]);
            Window w = new Window();
            w.Answers.Enqueue(Tuple.Create("", 1));
            w.Answers.Enqueue(Tuple.Create("", 2));

            Assert.True(new TaxReturnsMgr(w).OpenFile(path), string.Join("; ", w.Errors));
            Assert.Equal(path + Resources.GetString("$STR_BACKUP_FILE_EXT"), w.Offered[1]);
            Assert.Equal(30000.0, TaxApplication.Engine(100000011).GetValue("UserIncome", "Line101"));
            Assert.Equal("NETFILE", TaxApplication.Engine(100000011).ProductType);   // the next save writes it back
        }

        [Fact]
        public void FileWithAnUnknownProvinceIsReportedAsCorrupt()
        {
            TaxEngineManager kim = Return(100000071, "Kim", 30000, 0);
            kim.SetData("UserInfo", "Prov", "XX");
            string path = Save(".zrx", kim);
            Window w = new Window();

            new TaxReturnsMgr(w).OpenFile(path);
            Assert.Contains("File is corrupt.", w.Errors);
            TaxApplication.Engine(100000071).Close();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zrx");
            File.WriteAllBytes(path, new byte[4096]);
            Window w = new Window();
            w.Answers.Enqueue(Tuple.Create("", 1));
            w.Answers.Enqueue(Tuple.Create("", 0));

            Assert.False(new TaxReturnsMgr(w).OpenFile(path));
            Assert.Equal(2, w.Offered.Count);
        }

        [Fact]
        public void MedicalOptimiserMovesExpensesToTheSpouseWhoCanUseThemAndCancelKeepsTheOldValues()
        {
            TaxEngineManager dan = Return(100000021, "Dan", 60000, 12000), eve = Return(100000022, "Eve", 8000, 0);
            eve.SetData("MedItems", "Amount", 0, 5000.0);
            dan.LinkReturns(eve.SIN);
            eve.LinkReturns(dan.SIN);
            TaxApplication.Activate(dan.SIN);
            TaxOptimizer opt = new TaxOptimizer(new Window());
            opt.Optimize();
            double before = opt.Result;

            opt.OptimizeGrossUpNet();
            Assert.Equal(0.0, eve.Data.UserFederalTax[0].Line330_TF);
            Assert.Equal(before, opt.Result, 2);

            opt.SetBackFinal();
            Assert.True(eve.Data.UserFederalTax[0].Line330_TF > 0);
            Assert.True(opt.Result > before + 100);
        }

        [Fact]
        public void DonationOptimiserFindsABetterSplitAndCancelKeepsTheOldValues()
        {
            TaxEngineManager fay = Return(100000031, "Fay", 50000, 8000), gus = Return(100000032, "Gus", 30000, 4000);
            fay.SetData("UserSchedule9", "FromLastY", 1000.0);
            fay.SetData("UserSchedule9", "ToSp", 100.0);
            fay.LinkReturns(gus.SIN);
            gus.LinkReturns(fay.SIN);
            TaxApplication.Activate(fay.SIN);
            DonationOptimizer opt = new DonationOptimizer(new Window());
            opt.Run();
            Assert.Equal(1000.0, opt.newBF);
            double before = opt.BestGain;

            opt.DCOptimizeIt();
            Assert.Equal(100.0, fay.Data.UserSchedule9[0].ToSp);

            opt.DoIt();
            Assert.True(opt.BestGain > before + 10, before + " -> " + opt.BestGain);
        }

        static double Couple(TaxEngineManager a, TaxEngineManager b)
        {
            return a.GetValue("UserTaxResult", "Line484") - a.GetValue("UserTaxResult", "Line485")
                + b.GetValue("UserTaxResult", "Line484") - b.GetValue("UserTaxResult", "Line485");
        }

        [Fact]
        public void PensionOptimiserFindsTheBestSplitAppliesItAndCancelKeepsTheOldValues()
        {
            TaxEngineManager hal = Return(100000041, "Hal", 70000, 15000), ivy = Return(100000042, "Ivy", 30000, 4000);
            hal.LinkReturns(ivy.SIN);
            ivy.LinkReturns(hal.SIN);
            hal.SetData("T1032", "T1032WhoDesignated_EQUALS_MainReturn", "True");
            ivy.SetData("T1032", "T1033WhoDesignated_EQUALS_Main", "True");
            hal.SetData("T1032", "L_C", 40000.0);   // the election is both returns'
            hal.SetData("T1032", "L_E", 1000.0);
            ivy.RefreshReturn();
            double before = Couple(hal, ivy), bestOnGrid = before;
            TaxApplication.Activate(hal.SIN);
            TaxPensionOptimizer opt = new TaxPensionOptimizer(new Window());
            opt.Optimize();
            Assert.Equal(TaxPensionOptimizer.OptimizeResult.Yes, opt.IntializeData(true));
            for (double x = 0; x <= 20000; x += 500)
            {
                hal.SetData("T1032", "L_E", x);
                ivy.RefreshReturn();
                bestOnGrid = Math.Max(bestOnGrid, Couple(hal, ivy));
            }

            opt.SetAfter();
            ivy.RefreshReturn();
            Assert.Equal(opt.after_l_E, ivy.GetValue("UserIncome", "Line116"), 2);
            Assert.True(Couple(hal, ivy) > bestOnGrid - 0.005, before + " -> " + Couple(hal, ivy) + ", grid " + bestOnGrid);
            Assert.True(bestOnGrid > before + 500);

            opt.RestoreBack();
            Assert.Equal(1000.0, hal.Data.T1032[0].L_E);
            Assert.Equal(1000.0, ivy.Data.T1032[0].L_E);
        }

        [Fact]
        public void PensionOptimiserWeighsTheGiversClawbackByTheGiversOwnAge()
        {
            TaxEngineManager hal = Return(100000061, "Hal", 120000, 30000), ivy = Return(100000062, "Ivy", 30000, 4000);
            ivy.SetData("UserInfo", "DOB", "19500101");         // only the receiver is 65 or older
            hal.LinkReturns(ivy.SIN);
            ivy.LinkReturns(hal.SIN);
            hal.SetData("T1032", "T1032WhoDesignated_EQUALS_MainReturn", "True");
            ivy.SetData("T1032", "T1033WhoDesignated_EQUALS_Main", "True");
            hal.SetData("T1032", "L_C", 40000.0);
            ivy.RefreshReturn();
            TaxApplication.Activate(hal.SIN);
            TaxPensionOptimizer opt = new TaxPensionOptimizer(new Window());
            opt.Optimize();
            opt.IntializeData(false);
            Assert.Equal(Couple(hal, ivy), opt.TotalMoneySAME, 2);    // no clawback for a giver under 65
        }

        [Fact]
        public void LicenceActivationIsRefusedWithoutARequestLeavingTheMachine()
        {
            ApplicationStorage.LicKey = "TestLicKey";
            ApplicationStorage.ActKey = "TestActKey";
            string before = ApplicationStorage.GetProperty("TestActKey");

            string error = LicenseManager.ActivateWithKey(new ZenleRex.SerialsManager("p", "m"), "ABCDE-FGHIJ-KLMNO");
            Assert.NotEqual("", error);
            Assert.Equal(before, ApplicationStorage.GetProperty("TestActKey"));
        }

        [Fact]
        public void SpouseIncomeTableComesBackFilled()
        {
            string[,] shown = null;
            T1AdditionalInputManager.ProcessShowInfoEventHandler h = g => shown = g;
            T1AdditionalInputManager.ProcessShowInfo += h;
            try
            {
                T1AdditionalInputManager.Show_SpouceInc();
            }
            finally
            {
                T1AdditionalInputManager.ProcessShowInfo -= h;
            }
            Assert.Equal("Total", shown[0, 4]);
            Assert.Equal("float", shown[1, 5]);
            Assert.False(string.IsNullOrEmpty(shown[1, 0]));
        }

        [Fact]
        public void LocalServerKeepsNoTokenUnderThePlaceholderMarkerAndAnswersWithThePendingPage()
        {
            int port = new Random().Next(20000, 60000);
            LocalHTTPServer server = new LocalHTTPServer("http://127.0.0.1:" + port + "/", true);
            server.Run();
            try
            {
                using (TcpClient c = new TcpClient("127.0.0.1", port))
                {
                    // The token marker is a hidden string, here "#88819": sent raw, '#' starts the
                    // fragment, which Request.Url drops; sent as %23 it stays escaped in AbsoluteUri.
                    byte[] req = Encoding.ASCII.GetBytes("GET /?%2388819=tok HTTP/1.1\r\nHost: 127.0.0.1\r\nConnection: close\r\n\r\n");
                    c.GetStream().Write(req, 0, req.Length);
                    string reply = new StreamReader(c.GetStream()).ReadToEnd();
                    // The page is a hidden string: its placeholder here.
                    Assert.EndsWith("\r\n\r\n#" + 0x16456, reply);
                }
                Assert.Equal("", LocalHTTPServer.TokenString);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
