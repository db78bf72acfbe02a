using System;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;
using ZenleRex.Forms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

// The engine's hub (TaxApplication.CurrentEngineManager, the forms cache) is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FormsTests
    {
        /// <summary> Tab pages as a list (the main window's tab host is 003_A's). </summary>
        class Tabs : TabPageColInterface
        {
            public readonly List<TabPageInterface> Pages = new List<TabPageInterface>();
            public IEnumerable<string> Names { get { return Pages.Select(p => p.Name); } }
            public TabPageInterface CreatePage(string title, TaxFormPage page) { return CreatePage(title, new[] { page }); }
            public TabPageInterface CreatePage(string title, TaxFormPage[] pages) { return new Tab { Title = title, Control = pages }; }
            public TabPageInterface Add(TabPageInterface page) { Pages.Add(page); return page; }
            public TabPageInterface Get(string name) { return Pages.Find(p => p.Name == name); }
            public TabPageInterface Get(int i) { return i < Pages.Count ? Pages[i] : null; }
            public void UpdateLanguage(bool french) { }
            public void Remove(TabPageInterface page) { Pages.Remove(page); }
            public bool Remove(string name) { return Pages.RemoveAll(p => p.Name == name) > 0; }
            public int Count { get { return Pages.Count; } }
        }

        class Tab : TabPageInterface
        {
            public object Tag { get; set; }
            public object Control { get; set; }
            public string Name { get; set; }
            public string Title { get; set; }
            public bool Selected { set { } }
            public void InitCallBack(TabPageCallbackInterface callBack) { }
            public void PreReset() { }
            public void Reset() { }
        }

        class SlotProcessor : TaxFormProcessor
        {
            public SlotProcessor(TaxEngineManager mgr) : base(mgr, 0) { }
        }

        static TaxEngineManager NewReturn(string prov)
        {
            TaxEngineManager engine = new TaxEngineManager();
            engine.SetData("UserInfo", "Prov", prov);
            TaxApplication.CurrentEngineManager = engine;
            ZenleRexFedForms.ClearFormsCache();
            return engine;
        }

        /// <summary>
        /// Windows Forms under Mono needs an X display; without one a private Xvfb is started, which
        /// is stopped once the test run has ended.
        /// </summary>
        internal static void EnsureDisplay()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            string run = "Xvfb -displayfd 1 -nolisten tcp & x=$!; while kill -0 " + Process.GetCurrentProcess().Id + " 2>/dev/null; do sleep 2; done; kill $x";
            Process xvfb = Process.Start(new ProcessStartInfo("sh", "-c \"" + run + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
            // An engine message box (ZenleRex.LY) left to a window of an earlier test would wait for
            // a click that never comes: one still open after half a minute is closed.
            new Thread(() =>
            {
                for (;;)
                {
                    Thread.Sleep(30000);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is ZenleRex.LY && f.IsHandleCreated) f.BeginInvoke((Action)f.Close);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary> The header's date varies: a page file's bytes after it. </summary>
        static byte[] Body(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            return bytes.Skip(16 + bytes[15]).ToArray();
        }

        static void TypeInto(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // Province symbols are compared with hidden strings; with the placeholder table the Quebec one is "#980".
        [Fact]
        public void FederalCatalogueFollowsTheProvinceAndQuebecGetsTheQuebecVariants()
        {
            ZenleRexFedForms ontario = new ZenleRexFedForms(NewReturn("ON"), new Tabs(), 850, 1100);
            ZenleRexForm federal = ontario.FindForm("#1523");
            Assert.Null(ontario.FindForm("#985"));
            Assert.DoesNotContain(null, ontario.AllForms);   // the window's loops over it take every entry

            ZenleRexFedForms quebec = new ZenleRexFedForms(NewReturn("#980"), new Tabs(), 850, 1100);
            ZenleRexForm variant = quebec.FindForm("#1523");
            Assert.NotNull(quebec.FindForm("#985"));
            Assert.DoesNotContain(null, quebec.AllForms);
            Assert.Equal(ZenleRexForms.fedFrmPath + "#12878", federal.FormFiles[0]);
            Assert.StartsWith("#9185", variant.FormFiles[0]);
            Assert.Equal(federal.ID, variant.ID);
        }

        [Fact]
        public void LoadingAndUnloadingAnOptionalFormChangesWhatIsOpened()
        {
            EnsureDisplay();
            TaxEngineManager engine = NewReturn("ON");
            Tabs before = new Tabs();
            ZenleRexFedForms fed = new ZenleRexFedForms(engine, before, 850, 1100);
            fed.AddForms();
            Assert.Contains("#1944", before.Names);
            Assert.DoesNotContain("#2059", before.Names);

            fed.SetFormAsLoaded("#2059");
            Tabs loaded = new Tabs();
            new ZenleRexFedForms(engine, loaded, 850, 1100).AddForms();
            Assert.Contains("#2059", loaded.Names);

            fed.SetFormAsUnloaded("#2059");
            Tabs unloaded = new Tabs();
            new ZenleRexFedForms(engine, unloaded, 850, 1100).AddForms();
            Assert.DoesNotContain("#2059", unloaded.Names);
        }

        [Fact]
        public void PageFileReadByInitializeGivesItsComponentsAndSaveToFileRoundTrips()
        {
            EnsureDisplay();
            TaxEngineManager engine = NewReturn("ON");
            TaxComponentWinCollection page = new TaxComponentWinCollection(true, 1275, 1650);
            TaxFormLabel label = new TaxFormLabel { Label = "#1", Box = new RectangleF(10, 20, 300, 30) };
            TaxFormText field = new TaxFormText { TableName = "UserIncome", ColumnName = "Line101", ComponentFieldType = FieldType.InputOnly, Box = new RectangleF(400, 20, 200, 30) };
            page.Add(label);
            page.Add(field);
            page.Add(new TaxFormLine { Box = new RectangleF(0, 60, 1275, 0) });
            string file = Path.GetTempFileName();
            page.SaveToFile(file);

            TaxComponentWinCollection read = new TaxComponentWinCollection();
            read.Initialize(new Panel(), file, engine, -1);
            Assert.Equal(3, read.Count);
            Assert.Equal("#1", ((TaxFormLabel) read[0]).Label);
            TaxFormText readField = (TaxFormText) read[1];
            Assert.Equal("Line101", readField.ColumnName);
            Assert.Equal(FieldType.InputOnly, readField.ComponentFieldType);
            Assert.Equal(new RectangleF(400, 20, 200, 30), readField.Box);
            Assert.IsType<TaxFormLine>(read[2]);

            string again = file + ".2";
            read.SaveToFile(again);
            Assert.Equal(Body(file), Body(again));
            File.Delete(file);
            File.Delete(again);
        }

        [Fact]
        public void BoundFieldShowsTheEngineValueAndTypingStoresItAndRecalculates()
        {
            EnsureDisplay();
            TaxEngineManager engine = NewReturn("ON");
            new OntarioTaxProcessor(engine, engine.ReturnId);
            engine.SetData("UserInfo", "FirstName", "Ann");
            TaxFormPage page = new TaxFormPage(engine, -1, 850, 1100, 0, ZenleRexForms.fedFrmPath + "#6343", true);
            TextBox[] boxes = page.Controls.OfType<TextBox>().ToArray();
            Assert.Equal("Ann", boxes[0].Text);

            TypeInto(boxes[2], "1234.5");
            Assert.Equal(1234.5, engine.GetValue("UserIncome", "Line101"));
            Assert.Equal("1234.50", boxes[3].Text); // total income, recalculated
        }

        [Fact]
        public void MainWindowFormsViewShowsTheFormsAsTabsAndFollowsTheEngine()
        {
            EnsureDisplay();
            TaxEngineManager engine = NewReturn("ON");
            new OntarioTaxProcessor(engine, engine.ReturnId);
            engine.SetData("UserInfo", "FirstName", "Ann");
            RS host = new RS(new Crownwood.Magic.Controls.TabbedGroups().RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf);
            SH view = new SH(engine, host, 850, 1100);
            view.AddForms();
            view.SG();
            Control pages = ((Crownwood.Magic.Controls.TabPage) view.ZD("#1944").Control).Control;
            TextBox[] boxes = pages.Controls.OfType<TaxFormPage>().First().Controls.OfType<TextBox>().ToArray();
            Assert.Equal("Ann", boxes[0].Text);
            engine.SetData("UserIncome", "Line101", 100.0);
            Assert.Equal("100.00", boxes[3].Text); // total income, as recalculated

            view.ED("#2059");
            Assert.Contains("#2059", engine.GetFedForms());
            view.UD("#2059");
            Assert.Null(view.ZD("#2059"));
            Assert.DoesNotContain("#2059", engine.GetFedForms());
            view.WD();
            Assert.Equal(0, host.Count);
        }

        [Fact]
        public void PrintListOfAReturnWithBusinessIncomeHasTheBusinessForms()
        {
            TaxEngineManager engine = NewReturn("ON");
            TaxProcessor processor = new OntarioTaxProcessor(engine, engine.ReturnId);
            ZenleRexFedForms fed = new ZenleRexFedForms(engine, new Tabs(), 850, 1100);
            Assert.DoesNotContain("#47291#4506", fed.GetPrintForms(processor).Cast<string>());
            // Slots 6-11 of the processor kind hidden string 4714 names print as hidden strings 4729 + slot + 4506.
            engine.AddProcessor("#4714", 6, new SlotProcessor(engine));
            Assert.Contains("#47291#4506", fed.GetPrintForms(processor).Cast<string>());

            // The business form of slot 2 prints 7 pages, 9 with business income in its slot.
            ZenleRexForm business = fed.FindForm("#29947");
            Assert.Equal(7, business.AddPrintForms(new StringCollection()).Length);
            engine.SetData("Window17", "GOSRUMBUS", 2, 500.0);
            StringCollection pages = new StringCollection();
            Assert.Equal(Enumerable.Repeat(2, 9), business.AddPrintForms(pages));
            Assert.Equal(ZenleRexForms.fedFrmPath + "Federal/FormTCENDMT1.JSON", pages[8]);

            // The mutual-fund capital gains form prints five different pages.
            pages = new StringCollection();
            new ZenleRexCAISForm(1).AddPrintForms(pages);
            Assert.Equal(5, pages.Cast<string>().Distinct().Count());
        }
    }
}
