namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Shows one section of a return in a panel: MainWindow's return tab (XV, from the section buttons
    /// through MainWindow.WB, with true) and the pages of the new-return interview (ReturnInterview, with false). Each
    /// method names one section, SH any other; N is the section shown and Z leaves it.
    /// </summary>
    public class JE
    {
        private readonly TaxEngineManager engine;
        private readonly Panel page;
        private Panel sectionPanel;

        public JE(TaxEngineManager engine, Panel page)
        {
            this.engine = engine;
            this.page = page;
            this.N = "";
        }

        /// <summary>The sections are labelled in French (MainWindow.ZB sets it with the language).</summary>
        public bool U { get; set; }

        /// <summary>The name of the section shown; "" when none is.</summary>
        public string N { get; private set; }

        public void O(bool navigator) { this.Open(IT.D(13523), navigator); }

        public void K(bool navigator) { this.Open(IT.D(13541), navigator); }

        public void T(bool navigator) { this.Open(IT.D(106259), navigator); }

        public void W(bool navigator) { this.Open(IT.D(106274), navigator); }

        public void A(bool navigator) { this.Open(IT.D(106293), navigator); }

        public void M(bool navigator) { this.Open(IT.D(106312), navigator); }

        public void P(bool navigator) { this.Open(IT.D(106329), navigator); }

        public void L(bool navigator) { this.Open(IT.D(106350), navigator); }

        public void FH(bool navigator) { this.Open(IT.D(93415), navigator); }

        public void HH(bool navigator) { this.Open(IT.D(174891), navigator); }

        public void VH(bool navigator) { this.Open(IT.D(106229), navigator); }

        public void DH(bool navigator) { this.Open(IT.D(93431), navigator); }

        public void YH(bool navigator) { this.Open(IT.D(106367), navigator); }

        public void JH(bool navigator) { this.Open(IT.D(174867), navigator); }

        public void RH(bool navigator) { this.Open(IT.D(10515), navigator); }

        public void QH(bool navigator) { this.Open(IT.D(174902), navigator); }

        public void XH(bool navigator) { this.Open(IT.D(106248), navigator); }

        public void GH(bool navigator) { this.Open(IT.D(174876), navigator); }

        /// <summary>Shows the section of this name (one that none of the methods above names).</summary>
        public void SH(bool navigator, string name)
        {
            this.Open(name, navigator);
        }

        /// <summary>Leaves the section shown: its panel is taken off the page.</summary>
        public void Z()
        {
            if (this.sectionPanel != null)
            {
                this.page.Controls.Remove(this.sectionPanel);
                this.sectionPanel.Dispose();
                this.sectionPanel = null;
            }
            this.N = "";
        }

        // The flag tells where the section is opened (true: MainWindow's navigator; false: the
        // interview); the panel is the same for both.
        private void Open(string name, bool navigator)
        {
            this.Z();
            this.N = name;
            this.sectionPanel = new Panel();
            this.sectionPanel.AutoScroll = true;
            this.sectionPanel.BackColor = SystemColors.Window;
            this.sectionPanel.Dock = DockStyle.Fill;
            Label title = new Label();
            title.AutoSize = true;
            title.Font = new Font(IT.D(9456), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            title.Location = new Point(16, 16);
            title.Text = name;
            this.sectionPanel.Controls.Add(title);
            this.page.Controls.Add(this.sectionPanel);
            this.sectionPanel.BringToFront();
        }
    }
}
