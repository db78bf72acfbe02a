using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using A;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace Tests
{
    // The main window's dialogs, each opened by its command on a return opened from a file, as a
    // user would: a timer answers the dialogs while the command waits for them.
    public class DialogsTests
    {
        static int nextSin = 300000001;

        /// <summary>A return saved to a file of the given edition and opened in a new main window.</summary>
        static MainWindow Open(bool complete, string edition = "NETFILE", string prov = "ON")
        {
            FormsTests.EnsureDisplay();
            TaxEngineManager e = new TaxEngineManager();
            string[] cells = { "FirstName", "Ann", "LastName", "Test", "Prov", prov, "DOB", "19700101" };
            string[] address = { "StreetNumb", "12", "StreetName", "Main St", "City", "Ottawa", "ProvTerr", prov, "t_prov", prov,
                "PostalCode", "K1A0B1", "PhoneHome", "6135550101", "Language", "1", "MaritalStatus", "6" };
            foreach (string[] set in complete ? new[] { cells, address } : new[] { cells })
                for (int i = 0; i < set.Length; i += 2) e.SetData("UserInfo", set[i], set[i + 1]);
            int sin = complete ? nextSin++ : 12345678;                      // a digit short: no SIN
            TaxApplication.Engine(sin)?.Close();    // a return another test left open would answer for it
            e.SetData("UserInfo", "SIN", sin);
            if (prov == "QC") new QuebecTaxProcessor(e, e.ReturnId, false); else new OntarioTaxProcessor(e, e.ReturnId);
            e.SetData("UserIncome", "Line101", 30000.0);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zrx");
            SQLiteDbDriver driver = new SQLiteDbDriver(path);
            driver.Open();
            driver.Save(new UserId(e.SIN), e.Data, edition);
            e.Close();
            driver.Close();
            MainWindow window = new MainWindow(new[] { path });
            window.Show();
            Application.DoEvents();
            return window;
        }

        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Runs a command (an event handler) of the window.</summary>
        static void Command(object window, string handler)
        {
            window.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                new[] { typeof(object), typeof(EventArgs) }, null).Invoke(window, new object[] { window, EventArgs.Empty });
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

        /// <summary>Clicks a control as the mouse does: it takes the focus first (a wizard page's Leave runs then).</summary>
        static void Click(Control c)
        {
            c.Focus();
            Application.DoEvents();
            if (c is Button) ((Button)c).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static void Click(Form f, string text) => Click(All(f).First(c => c.Visible && c.Text == text));

        static bool IsMessage(Form f) => f.GetType().Name == "MessageBoxForm";

        /// <summary>A dialog step: when the top form fits, the action runs on it (later, from the message loop).</summary>
        class Step
        {
            public Func<Form, bool> When;
            public Action<Form> Act;
        }

        static Step On<T>(Action<T> act) where T : Form => new Step { When = f => f is T, Act = f => act((T)f) };
        static Step OnMessage(string button) => new Step { When = IsMessage, Act = f => Click(f, button) };

        /// <summary>
        /// Runs the command while a timer takes the steps in turn on the dialogs it opens. A dialog
        /// still open after the last step or after a minute is closed, so a missed step fails the
        /// test instead of hanging it.
        /// </summary>
        static void Run(Action command, params Step[] steps)
        {
            Queue<Step> queue = new Queue<Step>(steps);
            Stopwatch clock = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 150 };
            bool posted = false;
            string last = null;
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null || posted) return;
                last = top.GetType().Name + " " + top.Text;
                if ((queue.Count == 0 || clock.Elapsed.TotalSeconds > 60) && !(top is MainWindow)) { top.Close(); return; }
                if (queue.Count == 0 || !queue.Peek().When(top)) return;
                Step step = queue.Dequeue();
                posted = true;
                top.BeginInvoke((Action)(() => { posted = false; step.Act(top); }));
            };
            timer.Start();
            try { command(); }
            finally { timer.Dispose(); }
            Assert.True(queue.Count == 0, queue.Count + " steps not taken; last dialog: " + last);
        }

        /// <summary>
        /// Closes the window and takes its handlers off the engine's static events, which the
        /// window subscribes to and never leaves: a later test's engine message would otherwise
        /// open a message box of the closed window.
        /// </summary>
        static void Close(MainWindow window)
        {
            Run(window.Close);
            foreach (Type type in new[] { typeof(TaxApplication), typeof(T1AdditionalInputManager), typeof(OB) })
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                    if (field.GetValue(null) is Delegate handlers)
                        field.SetValue(null, handlers.GetInvocationList().Where(d => d.Target != window).Aggregate((Delegate)null, Delegate.Combine));
        }

        static void Next(NetfileWizard wizard) => Click(wizard, "Next >");

        static Crownwood.Magic.Controls.WizardPage Page(NetfileWizard wizard)
        {
            var control = (Crownwood.Magic.Controls.WizardControl)Get(wizard, "T");
            return control.WizardPages[control.SelectedIndex];
        }

        [Fact]
        public void EFileOfAReturnWithoutItsSinListsItOnTheChecksPage()
        {
            MainWindow window = Open(false);
            string[] listed = null;
            Run(() => Command(window, "UN"),
                OnMessage("Yes"),                                      // save the return first
                On<NetfileWizard>(Next),                                          // welcome
                On<NetfileWizard>(Next),                                          // route: text
                On<NetfileWizard>(w => { Click((Control)Get(w, "XQ")); Next(w); }), // consent
                On<NetfileWizard>(Next),                                          // the question; the checks run
                On<NetfileWizard>(w =>
                {
                    Assert.Same(Get(w, "W"), Page(w));
                    listed = All((Control)Get(w, "JQ")).OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    Next(w);
                }),
                On<NetfileWizard>(w => Click(w, "Finish")));
            Assert.Equal(new[] { TaxEngineNLS.ErrorMessage(MSGID.SIN_ZERO) }, listed);
            Close(window);
        }

        [Fact]
        public void ReviewListsTheReturnsMessages()
        {
            MainWindow window = Open(false, prov: "QC");
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            engine.SetData("UserInfo", "PostalCode", "H2X1Y");                 // a postal code cut short
            string[] messages = engine.Processor.NetfileErrors(false).Cast<string>().ToArray();
            Assert.NotEmpty(messages);
            Command(window, "TN");                                          // toolbar T5
            SplitContainer panels = (SplitContainer)Get(window, "MV");
            Assert.False(panels.Panel2Collapsed);                           // the review panel shows PV
            string review = ((RichTextBox)Get(window, "PV")).Text;
            Assert.StartsWith(TaxEngineNLS.ErrorMessage(MSGID.ErrorsFound), review);
            Assert.All(messages, m => Assert.Contains(m, review));
            window.GetType().GetMethod("SY", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, engine.SIN });
            Assert.True(panels.Panel2Collapsed);                            // no return open: collapsed again
            Close(window);
        }

        [Fact]
        public void PrintIsRefusedUnlicensedAndTheDialogMakesAPdfOfThePages()
        {
            MainWindow window = Open(true);
            string notice = null;
            Run(() => Command(window, "DB"),                                // toolbar T4: print
                new Step { When = IsMessage, Act = f => { notice = f.Text; Click(f, "OK"); } });
            Assert.Equal("#148878", notice);                                // the unlicensed copy's notice
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is GD);

            // What the command opens once licensed: the print dialog, output to a PDF file.
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            GD dialog = new GD();
            Run(() => dialog.ShowDialog(window),
                On<GD>(d =>
                {
                    Click((Control)Get(d, "viewOnScreenOptionButton"));
                    ((TextBox)Get(d, "saveFileName")).Text = pdf;
                    Click((Control)Get(d, "printReportButton"));
                }),
                OnMessage("OK"),                                            // the PDF is ready
                On<GD>(d => Click(d, "#9346")));
            // The preview with an approval on file: its notice, then the preview.
            ApplicationStorage.VH("ApprovalNo", "A12345");
            bool previewed = false;
            Run(() => dialog.ShowDialog(window),
                On<GD>(d => Command(d, "previewReportButton_Click")),
                OnMessage("OK"),
                On<GD>(d => { previewed = ((Control)Get(d, "btnPrintPreview")).Visible; Click(d, "#9346"); }));
            ApplicationStorage.VH("ApprovalNo", "");
            Assert.True(previewed);                                         // the viewer's print button comes with a preview
            byte[] bytes = File.ReadAllBytes(pdf);
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal(3, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
            File.Delete(pdf);
            Close(window);
        }

        [Fact]
        public void PurchaseAndKeyActivationAreRefusedAndTheCopyStaysUnlicensed()
        {
            MainWindow window = Open(true);
            TaxApplication.CurrentEngineManager.SetData("#11020", "#185635", 30000.0); // over the unlicensed limit
            string outcome = null;
            Run(() => Command(window, "UN"),                                // toolbar T3: filing
                On<NG>(d => Click((Control)Get(d, "startButton"))),
                new Step { When = f => f is FY && ((FY)f).W.Length > 0, Act = f => { outcome = ((FY)f).A; Click(f, "#9346"); } },
                On<NG>(d => Click(d, "#9346")));
            Assert.Equal("#25937", outcome);                                // the server gave no reference

            Run(() => Command(window, "IS"),                                // toolbar T10: licence
                On<E>(d =>
                {
                    Assert.Equal("Unlicensed copy", All(d).OfType<Label>().First().Text);
                    All(d).OfType<TextBox>().Single().Text = "ABCDE-FGHIJ-KLMNO";
                    Click(d, "OK");
                }),
                OnMessage("OK"),                                            // not a valid key
                On<E>(d => Click(d, "Cancel")));
            Assert.True(ApplicationStorage.QH());
            Assert.False((bool)Get(window, "RH"));
            Close(window);
        }

        [Fact]
        public void EachOtherDialogOpensFromItsCommandAndClosesWithItsResult()
        {
            MainWindow window = Open(true, "#2520");
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;

            // BG (File menu, Quebec filing): the note is written into the return; filing goes on to the preparer's entries.
            string note = "Moved to Ottawa in May.";
            Run(() => Command(window, "MN"),
                OnMessage("Yes"),
                On<BG>(d => { ((TextBox)Get(d, "textBox")).Text = note; Click(d, "#9346"); }),
                On<PJ>(d => Click(d, "#18081")));
            Assert.Equal(note, engine.GetString("#28317", "#28338"));

            // CC (toolbar T6): a form moved to the other side is loaded into the forms view.
            string moved = null;
            Run(() => Command(window, "YS"),
                On<CC>(d =>
                {
                    ListView list = (ListView)Get(d, "taxpayerAvailableList");
                    moved = list.Items[0].Text;
                    list.Items[0].Selected = true;
                    Click((Control)Get(d, "availableToSpouseButton"));
                    Click(d, "#9346");
                }));
            Assert.Contains(((EH)Get(window, "ZH")).AllForms, f => f != null && f.ShortDesc == moved && f.loaded);

            // OG (the report command GJ): the warning, the run, then the report window.
            Run(() => Command(window, "GJ"),
                On<GY>(d => Click(d, "OK")),
                new Step { When = f => f is FY && ((FY)f).W.Length > 0, Act = f => Click(f, "#9346") },
                On<OG>(d => Click(d, "#9346")));

            // RG (the HTML view command TJ), JY (the slip definitions command EC): each closes with its button.
            Run(() => Command(window, "TJ"), On<RG>(d => Click(d, "#9346")));
            string slip = null;
            Run(() => Command(window, "EC"), On<JY>(d =>
            {
                TreeView tree = (TreeView)Get(d, "TreeView1");
                tree.SelectedNode = tree.Nodes["SummaryNode"].Nodes["RL-1"];          // the user picks a slip
                slip = (string)Get(d, "mstrSlipSelected");
                Click((Control)Get(d, "btnClose"));
            }));
            Assert.Equal("RL-1", slip);

            // FJ (Help menu, about): shown beside the window and closed with its button.
            Command(window, "FN");
            ZenleRex.FJ about = Application.OpenForms.OfType<ZenleRex.FJ>().Single();
            Click((Control)Get(about, "closeBtn3"));
            Assert.Empty(Application.OpenForms.OfType<ZenleRex.FJ>());

            // KG (e-file wizard, the partner's value): OK hands its text to the wizard.
            object given = null;
            Run(() => Command(window, "UN"),
                OnMessage("Yes"),
                On<NetfileWizard>(Next),
                On<NetfileWizard>(w => { Click((Control)Get(w, "ZQ")); Click((Control)Get(w, "DD")); }),  // asks for the value
                On<KG>(d => { d.U = "A1B2C3"; Click(d, "#9346"); }),
                On<NetfileWizard>(w => { given = Get(w, "O"); Click(w, "Cancel"); }));
            Assert.Equal("A1B2C3", given);
            Assert.True(window.Enabled);
            Close(window);
        }

        [Fact]
        public void EFileOfACompleteReturnSavesItsXmlAndTransmittingEndsOnTheFailurePage()
        {
            // The edition the wizard offers the XML route to (hidden string 2520).
            MainWindow window = Open(true, "#2520");
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Run(() => Command(window, "UN"),
                OnMessage("Yes"),
                On<NetfileWizard>(Next),
                On<NetfileWizard>(w => { Click((Control)Get(w, "ZQ")); Next(w); }), // route: XML
                On<NetfileWizard>(Next),
                On<NetfileWizard>(Next),                                          // the checks find nothing
                On<NetfileWizard>(w =>                                            // output: save the XML to a file
                {
                    ((TextBox)Get(w, "DV")).Text = file;
                    Click((Control)Get(w, "PD"));
                    Next(w);
                }),
                On<NetfileWizard>(Next),                                          // built
                On<NetfileWizard>(w => { Click((Control)Get(w, "FX")); Next(w); }), // transmit
                new Step                                                           // the failure page, once the sending has ended
                {
                    When = f => f is NetfileWizard && Page((NetfileWizard)f) == Get(f, "IH"),
                    Act = f => Click(f, "Finish")
                });

            XmlDocument saved = new XmlDocument();
            saved.Load(file);
            XmlDocument built = engine.Processor.NetfileXml(null, true, false);
            Assert.Equal(built.SelectSingleNode("//TaxpayerSocialInsuranceNumber").InnerText, saved.SelectSingleNode("//TaxpayerSocialInsuranceNumber").InnerText);
            Assert.Equal(built.DocumentElement.ChildNodes.Count, saved.DocumentElement.ChildNodes.Count);
            Assert.Equal("", engine.GetString("#33880", "#184538"));   // no confirmation kept
            Assert.False(MainWindow.KD);
            Close(window);
            File.Delete(file);
        }
    }
}
