using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace Tests
{
    // The main window's return jobs: a new return through the interview (ReturnInterview), a mistake
    // that keeps the interview on its page, opening return files, switching between and closing
    // the open returns, and saving an opened return. The window's New command (MainWindow.NY) stops on its
    // first statement (XS parses the hidden string "#1"), so the new return is made as NY makes it
    // after that statement, through the same members.
    public class ReturnWizardTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static string D(int n) => (string)typeof(MainWindow).Assembly.GetType("A.IT").GetMethod("D", Any).Invoke(null, new object[] { n });

        static object Get(object o, string path)
        {
            foreach (string name in path.Split('.'))
                for (Type t = o.GetType(); ; t = t.BaseType)
                {
                    FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                    if (f == null) continue;
                    o = f.GetValue(o);
                    break;
                }
            return o;
        }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        // What the user does: the control takes the focus (the page's Enter and Leave run), then
        // the text, choice or click lands.
        static void Focus(Control c) { c.Focus(); Application.DoEvents(); }
        static void Type(ReturnInterview ig, string box, string text) { TextBox b = (TextBox)Get(ig, box); Focus(b); b.Text = text; Application.DoEvents(); }
        static void Choose(ReturnInterview ig, string box, int index) { ComboBox b = (ComboBox)Get(ig, box); Focus(b); b.SelectedIndex = index; Application.DoEvents(); }
        static void Check(ReturnInterview ig, string box) { ButtonBase b = (ButtonBase)Get(ig, box); Focus(b); Call(b, "OnClick", EventArgs.Empty); Application.DoEvents(); }
        static void Press(Button b) { Focus(b); b.PerformClick(); Application.DoEvents(); }
        static WizardControl Wizard(ReturnInterview ig) => (WizardControl)Get(ig, "W");
        static bool On(ReturnInterview ig, string page) => Wizard(ig).WizardPages[Wizard(ig).SelectedIndex] == Get(ig, page);
        static string Error(ReturnInterview ig, string box) => ((ErrorProvider)Get(ig, "NO")).GetError((Control)Get(ig, box));

        static ReturnInterview Interview()
        {
            FormsTests.EnsureDisplay();
            ReturnInterview ig = new ReturnInterview(true);
            ig.Show();
            Application.DoEvents();
            Press(Wizard(ig).NextButton);
            return ig;
        }

        static void Identify(ReturnInterview ig, string first, string id)
        {
            Type(ig, "DH", first);
            Type(ig, "YH", "Tremblay");
            Type(ig, "WH", id.Substring(0, 3));
            Type(ig, "AH", id.Substring(3, 3));
            Type(ig, "MH", id.Substring(6));
            Choose(ig, "UH", 6);
            Choose(ig, "VY", 2);
            Type(ig, "CH", "1980");
            Check(ig, "OG");
        }

        static void Spouse(ReturnInterview ig, string id)
        {
            Check(ig, "FN");
            Choose(ig, "VN", 0);
            Type(ig, "ZY", "Jean");
            Type(ig, "TY", "Tremblay");
            Type(ig, "UY", id.Substring(0, 3));
            Type(ig, "EY", id.Substring(3, 3));
            Type(ig, "CY", id.Substring(6));
            Type(ig, "SY", "1978");
            Choose(ig, "JY", 4);
            Choose(ig, "YY", 4);
        }

        static void Address(ReturnInterview ig, string province)
        {
            Type(ig, "BV", "12 Main Street");
            Type(ig, "EV", "Ottawa");
            Choose(ig, "ZV", 0);
            Type(ig, "MQ", "K1A");
            Type(ig, "IQ", "0B1");
            Choose(ig, "TQ", ((ComboBox)Get(ig, "TQ")).Items.IndexOf(province));
        }

        /// <summary>
        /// A window as Main builds it, shown; afterwards its returns are closed and its handlers taken
        /// off the engine. An exception in an event handler fails the test (Mono would show its
        /// error dialog and wait).
        /// </summary>
        static void WithWindow(string[] args, Action<MainWindow> test)
        {
            FormsTests.EnsureDisplay();
            MainWindow window = new MainWindow(args);
            window.Show();
            Application.DoEvents();
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler record = (s, e) => error = error ?? e.Exception;
            Application.ThreadException += record;
            try { test(window); Assert.Null(error); }
            finally
            {
                Application.ThreadException -= record;
                TreeView list = (TreeView)Get(window, "NH.tree");
                foreach (TreeNode node in list.Nodes) TaxApplication.EngineForSin((int)Get(node.Tag, "Id"))?.Close();
                typeof(MainWindowTests).GetMethod("Unhook", Any).Invoke(null, new object[] { window });
                window.Dispose();
            }
        }

        /// <summary> Answers (OK) each message the window shows, counting it. </summary>
        static Timer AnswerMessages(Action answered)
        {
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (LY message in Application.OpenForms.OfType<LY>().Where(f => f.Visible).ToArray()) { answered(); ((Button)Get(message, "BottomControlBar.Q")).PerformClick(); }
            };
            answer.Start();
            return answer;
        }

        static string[] Listed(MainWindow window) => ((TreeView)Get(window, "NH.tree")).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

        /// <summary> A return file as the program writes one (TaxEngineManager.AQ into SQLiteDbDriver), with a value the interview keeps. </summary>
        static string File(int sin, string first, string postalCode)
        {
            TaxEngineManager e = new TaxEngineManager();
            e.SIN = sin;
            e.SetData("UserInfo", "FirstName", first);
            e.SetData("UserInfo", "LastName", "Test");
            e.SetData("UserInfo", "Prov", "ON");
            e.SetData(D(72), D(105493), postalCode);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zrx");
            SQLiteDbDriver driver = new SQLiteDbDriver(path);
            driver.Open();
            e.AQ(driver);
            e.Close();
            driver.Close();
            return path;
        }

        [Fact]
        public void NewReturnWithSpouseIsMadeByTheInterviewAndShownInTheWindow()
        {
            WithWindow(new string[0], window =>
            {
                // NY from its second statement.
                SH.ClearFormsCache();
                window.GetType().GetField("HH", Any).SetValue(window, TaxApplication.RV(true).ReturnId);
                ReturnInterview ig = Interview();
                Identify(ig, "Marie", "312345671");
                Press(Wizard(ig).NextButton);
                Address(ig, D(2555));
                Press(Wizard(ig).NextButton);
                Spouse(ig, "712345677");                       // prepare the spouse's return too
                for (int i = 0; i < 12 && !On(ig, "DQ"); i++)
                {
                    if (On(ig, "GQ")) { Check(ig, "BQ"); Check(ig, "UQ"); Check(ig, "EZ"); }
                    if (On(ig, "CD")) Check(ig, "WJ");
                    Press(Wizard(ig).NextButton);
                }
                CheckedListBox topics = (CheckedListBox)Get(ig, "QR");
                Focus(topics);
                topics.SetItemChecked(1, true);
                topics.SetItemChecked(2, true);
                Press(Wizard(ig).NextButton);
                Check(ig, "EN");                               // the page with GJ's list
                for (int i = 0; i < 12 && !On(ig, "JQ"); i++) Press(Wizard(ig).NextButton);
                Assert.True(On(ig, "JQ"));
                Press(Wizard(ig).FinishButton);
                Assert.False(ig.CW);
                Assert.False(ig.Visible);
                ig.Dispose();

                TaxEngineManager me = TaxApplication.CurrentEngineManager, spouse = me.SpouseEngineMgr;
                Assert.Equal(312345671, me.SIN);
                Assert.Equal("Marie", me.GetString(D(72), D(16214)));
                Assert.Equal("K1A0B1", me.GetString(D(72), D(105493)));
                Assert.Equal(D(2555), me.GetString(D(72), D(105563)));
                Assert.NotEqual(0.0, me.GetValue(D(72), D(106190)));  // the topics chosen
                Assert.True(me.IsLinkedReturns);
                Assert.Equal(712345677, spouse.SIN);
                Assert.Equal("Jean", spouse.GetString(D(72), D(16214)));
                Assert.Equal(me.SIN, spouse.GetInt(D(72), D(105281)));

                // The rest of NY: the spouse's return is listed first, then the new return, which is current.
                Call(window, "UY");
                string partner = spouse.GetString(D(72), D(16214)) + D(16233) + spouse.GetString(D(72), D(16236));
                window.GetType().GetField("K", Any).SetValue(window, Call(window, "BR", true, spouse.ReturnId, false));
                Call(Get(window, "NH"), "L", partner, spouse.SIN, Get(window, "K"));
                me.Activate(me.SIN);
                Call(window, "NR", true, false);
                string name = me.GetString(D(72), D(16214)) + D(16233) + me.GetString(D(72), D(16236));
                Call(Get(window, "NH"), "FH", me.ReturnName, name, me.SIN, Get(window, "K"));
                Call(window, "TY", true);
                Assert.Equal(new[] { partner, name }, Listed(window));
                Assert.Same(me, TaxApplication.CurrentEngineManager);
            });
        }

        [Fact]
        public void EmptyNameOrIdFailingItsCheckKeepsTheInterviewOnThePage()
        {
            WithWindow(new string[0], window =>
            {
                TaxEngineManager added = TaxApplication.RV(true);
                ReturnInterview ig = Interview();
                try
                {
                    Identify(ig, "", "312345672");
                    Press(Wizard(ig).NextButton);
                    Assert.True(On(ig, "M"));
                    Assert.Equal(D(42553), Error(ig, "DH"));
                    Assert.Equal(D(42577), Error(ig, "WH"));

                    Type(ig, "DH", "Marie");
                    Press(Wizard(ig).NextButton);
                    Assert.True(On(ig, "M"));
                    Assert.Equal("", Error(ig, "DH"));
                    Assert.Equal(D(42577), Error(ig, "WH"));

                    // A birth year out of range: the window shows the interview's message (OK answers it).
                    Type(ig, "MH", "671");
                    Type(ig, "CH", "1850");
                    int messages = 0;
                    Timer answer = AnswerMessages(() => messages++);
                    Press(Wizard(ig).NextButton);
                    answer.Stop();
                    Assert.Equal(1, messages);
                    Assert.True(window.Enabled);
                    Assert.True(On(ig, "M"));
                    Assert.Equal(D(42577), Error(ig, "CH"));

                    Type(ig, "CH", "1980");
                    Press(Wizard(ig).NextButton);
                    Assert.True(On(ig, "P"));
                }
                finally
                {
                    ig.Dispose();
                    added.Close();
                }
            });
        }

        [Fact]
        public void LettersAndStoredDatesThatAreNo2021DatesAreRefusedWithoutAnError()
        {
            WithWindow(new string[0], window =>
            {
                TaxEngineManager added = TaxApplication.RV(true);
                added.SetData(D(72), D(105821), "0229");
                added.SetData(D(72), D(112822), "0229");
                added.SetData(D(72), D(112849), "1x01");
                ReturnInterview ig = Interview();
                try
                {
                    Call(ig, "WA");
                    Assert.False(((CheckBox)Get(ig, "RE")).Checked);
                    Call(ig, "VFH", ig, EventArgs.Empty);
                    Assert.False(((CheckBox)Get(ig, "GS")).Checked);
                    Assert.False(((CheckBox)Get(ig, "YS")).Checked);

                    TextBox advances = (TextBox)Get(((Control)Get(ig, "JQ")).Controls[0], "txtNonTaxAdvances");
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    Call(advances, "OnKeyPress", letter);
                    Assert.True(letter.Handled);

                    TextBox amount = (TextBox)Get(((Control)Get(ig, "YQ")).Controls[0], "mTBData_2006");
                    amount.Text = "1a";                                 // pasted: the box is cleared once
                    Assert.Equal("", amount.Text);

                    // Pasted letters in the filer's ID boxes: the ID is refused and not kept.
                    int messages = 0;
                    Timer answer = AnswerMessages(() => messages++);
                    ((TextBox)Get(ig, "WH")).Text = "31a";
                    ((TextBox)Get(ig, "AH")).Text = "456";
                    ((TextBox)Get(ig, "MH")).Text = "789";
                    Call(ig, "YA", null, EventArgs.Empty);
                    Assert.Equal(0, added.GetInt(D(72), D(42570)));

                    // and in the spouse's ID boxes: refused, the boxes are cleared.
                    Spouse(ig, "7a2345677");
                    answer.Stop();
                    Assert.Equal("", ((TextBox)Get(ig, "UY")).Text);
                    Assert.Equal(2, messages);                          // each ID's refusal is shown
                }
                finally
                {
                    ig.Dispose();
                    added.Close();
                }
            });
        }

        [Fact]
        public void MissingFileOnTheCommandLineIsReportedAndTheWindowOpens()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zrx");
            int messages = 0;
            Timer answer = AnswerMessages(() => messages++);
            try
            {
                WithWindow(new[] { missing }, window => Assert.Empty(Listed(window)));
            }
            finally
            {
                answer.Stop();
            }
            Assert.Equal(1, messages);
        }

        [Fact]
        public void ProvinceWithItsOptionsPageGoesOnOnceItsModeIsChosen()
        {
            WithWindow(new string[0], window =>
            {
                TaxEngineManager added = TaxApplication.RV(true);
                ReturnInterview ig = Interview();
                try
                {
                    Identify(ig, "Luc", "312345671");
                    Press(Wizard(ig).NextButton);
                    Address(ig, D(2602));
                    Press(Wizard(ig).NextButton);
                    Assert.True(On(ig, "DD"));
                    Assert.False(Wizard(ig).NextButton.Enabled);

                    OJ options = ((Control)Get(ig, "DD")).Controls.OfType<OJ>().Single();
                    ButtonBase mode = (ButtonBase)Get(options, "firstModeRadioButton");
                    Focus(mode);
                    Call(mode, "OnClick", EventArgs.Empty);
                    Assert.True(Wizard(ig).NextButton.Enabled);
                    Press(Wizard(ig).NextButton);
                    Assert.True(On(ig, "XY"));
                    Press(Wizard(ig).BackButton);               // the page again: its mode is still chosen
                    Assert.True(On(ig, "DD"));
                    Assert.True(Wizard(ig).NextButton.Enabled);

                    // The topics page (its Leave is GM) again: a box unchecked there leaves the stored topics.
                    Check(ig, "KN");
                    Call(ig, "GM", null, EventArgs.Empty);
                    Assert.NotEqual(0.0, added.GetValue(D(72), D(106190)));
                    Check(ig, "KN");
                    Call(ig, "GM", null, EventArgs.Empty);
                    Assert.Equal(0.0, added.GetValue(D(72), D(106190)));
                }
                finally
                {
                    ig.Dispose();
                    added.Close();
                }
            });
        }

        [Fact]
        public void OpenedFilesComeBackWithTheirValuesAndTheListSwitchesAndClosesThem()
        {
            string anne = File(410000004, "Anne", "K1A0B1"), luc = File(510000003, "Luc", "H2X1Y4");
            WithWindow(new[] { anne }, window =>                // the command line
            {
                Call(window, "KR", luc);                        // the start pane's file choice
                Assert.Equal(new[] { "Anne Test", "Luc Test" }, Listed(window));
                Assert.Equal(510000003, TaxApplication.CurrentEngineManager.SIN);
                Assert.Equal("H2X1Y4", TaxApplication.CurrentEngineManager.GetString(D(72), D(105493)));

                // A click on Anne in the return list.
                TreeView list = (TreeView)Get(window, "NH.tree");
                Call(list, "OnAfterSelect", new TreeViewEventArgs(list.Nodes[0], TreeViewAction.ByMouse));
                Assert.Equal(410000004, TaxApplication.CurrentEngineManager.SIN);
                Assert.Equal("K1A0B1", TaxApplication.CurrentEngineManager.GetString(D(72), D(105493)));
                Assert.EndsWith(anne, window.Text);

                Call(window, "SY", null, 410000004);
                Assert.Equal(new[] { "Luc Test" }, Listed(window));
                Assert.Null(TaxApplication.EngineForSin(410000004));
                Assert.Equal(510000003, TaxApplication.CurrentEngineManager.SIN);
            });
        }

        [Fact]
        public void SavingAnOpenedReturnWritesItsFile()
        {
            string path = File(610000002, "Paul", "M5V2T6");
            int messages = 0;
            WithWindow(new[] { path }, window =>
            {
                TaxApplication.CurrentEngineManager.SetData("UserIncome", "Line101", 52000.0);
                Call(window, "RS", null, null);
                Assert.True(TaxApplication.CurrentEngineManager.HV);

                // A rewrite of the file (BS) that fails once the new file is made keeps the saved file:
                // a password needs encryption, which SQLite has not here.
                TaxApplication.CurrentEngineManager.Password = "secret";
                TaxApplication.CurrentEngineManager.SetData("UserIncome", "Line101", 61000.0);
                Timer answer = AnswerMessages(() => messages++);
                Assert.False((bool)Call(window, "BS"));
                answer.Stop();
            });
            Assert.Equal(1, messages);
            SQLiteDbDriver driver = new SQLiteDbDriver(path);
            driver.Open();
            DataSet saved = new DataSet();
            driver.Load(new UserId(610000002), saved);
            driver.Close();
            Assert.Equal("52000", saved.Tables["UserIncome"].Rows[0]["Line101"]);
            Assert.Equal("M5V2T6", saved.Tables[D(72)].Rows[0][D(105493)]);
        }
    }
}
