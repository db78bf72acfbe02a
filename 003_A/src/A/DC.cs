namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The start pane on MainWindow's first tab. Its links raise the events MainWindow handles: RH opens the file
    /// chosen here (MainWindow.HC, then KR), NH runs MainWindow.AR (toolbar T1's command) and CH starts the
    /// helper program (MainWindow.ZC, then LS). The static members are the edition switches MainWindow reads.
    /// </summary>
    public class DC : UserControl
    {
        public delegate void IB(object sender, string path);

        public delegate void FC(object sender, bool value);

        public delegate void HC(object sender);

        public delegate void VC(object sender);

        public delegate void XC(object sender);

        /// <summary>A file to open was chosen (MainWindow.HC).</summary>
        public event IB RH;

        /// <summary>MainWindow.FC, which passes the value to MainWindow.UR.</summary>
        public event FC SH;

        /// <summary>Toolbar T1's command was chosen (MainWindow.IB).</summary>
        public event HC NH;

        /// <summary>MainWindow.GC, which relabels MainWindow's menus (EB).</summary>
        public event VC BH;

        /// <summary>The helper program was asked for (MainWindow.ZC).</summary>
        public event XC CH;

        /// <summary>
        /// The database edition: returns are kept in the local store KH instead of files. Nothing
        /// in this program sets it, so MainWindow runs as the file edition.
        /// </summary>
        public static bool WH;

        /// <summary>A return of the local store is open (database edition only).</summary>
        public static bool AH;

        /// <summary>The local store of the database edition; null when there is none.</summary>
        public static UFX KH;

        /// <summary>An extra page MainWindow adds as its own tab when set; none in this program.</summary>
        public static Control OH;

        private readonly TaxEngineManager engine;
        private Label titleLabel;
        private LinkLabel openLink;
        private LinkLabel commandLink;
        private LinkLabel helperLink;

        public DC(TaxEngineManager engine)
        {
            this.engine = engine;
            this.titleLabel = new Label();
            this.openLink = new LinkLabel();
            this.commandLink = new LinkLabel();
            this.helperLink = new LinkLabel();
            this.SuspendLayout();
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font(IT.D(9456), 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titleLabel.Location = new Point(40, 30);
            this.commandLink.AutoSize = true;
            this.commandLink.Font = new Font(IT.D(9456), 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.commandLink.Location = new Point(44, 90);
            this.commandLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CommandClicked);
            this.openLink.AutoSize = true;
            this.openLink.Font = this.commandLink.Font;
            this.openLink.Location = new Point(44, 120);
            this.openLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OpenClicked);
            this.helperLink.AutoSize = true;
            this.helperLink.Font = this.commandLink.Font;
            this.helperLink.Location = new Point(44, 150);
            this.helperLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HelperClicked);
            this.BackColor = Color.WhiteSmoke;
            this.Controls.AddRange(new Control[] { this.titleLabel, this.commandLink, this.openLink, this.helperLink });
            this.Dock = DockStyle.Fill;
            this.DV();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Sets the pane's texts (ZB runs it again after a language switch).</summary>
        public void DV()
        {
            this.titleLabel.Text = IT.D(19007);
            this.commandLink.Text = IT.D(173319);
            this.openLink.Text = IT.D(173328);
            this.helperLink.Text = IT.D(172779);
        }

        /// <summary>Toolbar QH's command (database edition only).</summary>
        public static void PH()
        {
        }

        /// <summary>MainWindow.OJ's command (database edition only).</summary>
        public static void XQ()
        {
        }

        /// <summary>Brings the database edition up to date with the current return (MainWindow.PB and ED).</summary>
        public static void QQ()
        {
        }

        /// <summary>Gives back the local store that a save borrowed for its return (MainWindow.RS).</summary>
        public static void TH()
        {
        }

        private void CommandClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.NH != null)
            {
                this.NH(this);
            }
        }

        private void OpenClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
                if ((dialog.ShowDialog(this) == DialogResult.OK) && (this.RH != null))
                {
                    this.RH(this, dialog.FileName);
                }
            }
        }

        private void HelperClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.CH != null)
            {
                this.CH(this);
            }
        }
    }
}
