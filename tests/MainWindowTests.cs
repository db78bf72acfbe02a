using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;
using ZenleRex.TaxEngine;

namespace Tests
{
    /// <summary> The main window as Main builds it: menus, toolbar, start pane, status bar, zoom, language and closing. </summary>
    public class MainWindowTests
    {
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) yield return inner;
            }
        }

        static ToolStripMenuItem Item(ToolStripItemCollection items, int index) { return (ToolStripMenuItem)items[index]; }

        /// <summary> MainWindow keeps its handlers on the engine's static events for the life of the program; a test's window takes them off. </summary>
        static void Unhook(MainWindow window)
        {
            foreach (Type hub in new[] { typeof(TaxApplication), typeof(ZenleRex.T1AdditionalInputManager), typeof(OB) })
                foreach (FieldInfo field in hub.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    Delegate handlers = field.GetValue(null) as Delegate;
                    if (handlers == null) continue;
                    foreach (Delegate handler in handlers.GetInvocationList())
                        if (handler.Target == window) handlers = Delegate.Remove(handlers, handler);
                    field.SetValue(null, handlers);
                }
        }

        /// <summary> A left click as the display sends it (button down, then up). </summary>
        static void Click(Control control)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int message in new[] { 0x201, 0x202 })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((10 << 16) | 10)) });
        }

        static void WithWindow(Action<MainWindow> test, params string[] args)
        {
            FormsTests.EnsureDisplay();
            MainWindow window = new MainWindow(args);
            try { test(window); }
            finally { Unhook(window); window.Dispose(); }
        }

        [Fact]
        public void WindowIsBuiltWithMenusToolbarStartPaneAndStatusBar()
        {
            WithWindow(window =>
            {
                ToolStripItemCollection menus = window.MainMenuStrip.Items;
                Assert.Equal(3, menus.Count);
                Assert.Equal(12, Item(menus, 0).DropDownItems.Count);
                Assert.Equal(6, Item(Item(menus, 1).DropDownItems, 0).DropDownItems.Count);
                Assert.True(Item(menus, 2).DropDownItems.Count > 5);
                Assert.True(All(window).OfType<YNY>().Count() >= 12);
                Assert.Single(All(window).OfType<DC>());
                Assert.Single(All(window).OfType<AS>());
                Assert.Single(All(window).OfType<StatusBar>());
            });
        }

        [Fact]
        public void ZoomAndLanguageItemsChangeTheWindow()
        {
            int zoom = MainWindow.OD;
            TaxFormLanguage language = ApplicationStorage.Language;
            int[] zooms = { 75, 100, 125, 150, 175, 200 };
            WithWindow(window =>
            {
                ToolStripItemCollection menus = window.MainMenuStrip.Items;
                ToolStripItemCollection zoomItems = Item(Item(menus, 1).DropDownItems, 0).DropDownItems;
                ToolStripItemCollection languageItems = Item(Item(menus, 1).DropDownItems, 1).DropDownItems;
                try
                {
                    Item(zoomItems, 3).PerformClick();
                    Assert.Equal(150, MainWindow.OD);
                    Assert.Equal(new[] { 3 }, Enumerable.Range(0, 6).Where(i => Item(zoomItems, i).Checked));

                    Item(languageItems, 0).PerformClick();
                    string file = menus[0].Text, help = menus[2].Text;
                    Item(languageItems, 1).PerformClick();
                    Assert.Equal(TaxFormLanguage.FRENCH, TaxApplication.taxFormLanguage);
                    Assert.True(Item(languageItems, 1).Checked && !Item(languageItems, 0).Checked);
                    Assert.NotEqual(file, menus[0].Text);
                    Assert.NotEqual(help, menus[2].Text);

                    // The toolbar's language button offers the other language and switches once per click.
                    Click(All(window).OfType<YNY>().Single(button => button.Text == Item(languageItems, 0).Text));
                    Assert.Equal(TaxFormLanguage.ENGLISH, TaxApplication.taxFormLanguage);
                    Assert.Equal(file, menus[0].Text);
                    Assert.Equal(help, menus[2].Text);
                }
                finally
                {
                    if (Array.IndexOf(zooms, zoom) >= 0) Item(zoomItems, Array.IndexOf(zooms, zoom)).PerformClick();
                    ApplicationStorage.Language = TaxApplication.taxFormLanguage = language;
                }
            });
        }

        [Fact]
        public void ChoosingAReturnInTheListSwitchesToItAndItsSpouseCommands()
        {
            TaxEngineManager ann = ReturnFilesTests.Return(100000001, "Ann", 45000, 5000), bob = ReturnFilesTests.Return(100000002, "Bob", 20000, 0);
            ann.SetData("UserInfo", "Married", "true");
            ann.SetData("UserInfo", "LinkedReturn", "Unlinked");
            ann.SetData("UserInfo", "SpouseSIN", "100000002");
            string path = ReturnFilesTests.Save(".zrx", ann, bob);
            // Returns other tests left open (the hub is static) would answer for the same SINs.
            for (int i = 0; i < 1000; i++) if (TaxApplication.ZV(i).ReturnId != -1) TaxApplication.ZV(i).Close();
            WithWindow(window =>
            {
                try
                {
                    AS list = All(window).OfType<AS>().Single();
                    ToolStripItemCollection file = Item(window.MainMenuStrip.Items, 0).DropDownItems;
                    list.VH(0);
                    Assert.Equal("Bob", TaxApplication.CurrentEngineManager.GetData("UserInfo", "FirstName"));
                    Assert.False(file[6].Enabled || file[7].Enabled);
                    list.VH(1);
                    Assert.Equal("Ann", TaxApplication.CurrentEngineManager.GetData("UserInfo", "FirstName"));
                    // Linked with the spouse's return: unlinking is offered, linking is not.
                    Assert.True(file[7].Enabled && !file[6].Enabled);
                }
                finally
                {
                    TaxApplication.EngineForSin(100000001)?.Close();
                    TaxApplication.EngineForSin(100000002)?.Close();
                }
            }, path);
        }

        [Fact]
        public void ClosingTheWindowEndsIt()
        {
            WithWindow(window =>
            {
                bool closed = false;
                window.FormClosed += delegate { closed = true; };
                window.Show();
                Application.DoEvents();
                window.Close();
                Assert.True(closed);
                Assert.True(window.IsDisposed);
            });
        }
    }
}
