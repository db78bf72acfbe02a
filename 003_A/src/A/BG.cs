/*
 * Lets the user edit a block of text kept in the tax engine, then stores it back both whole and as
 * numbered lines. BG_Load reads the current text and localizes the form, and each edit
 * re-evaluates the button bar's U flag from the text length. When the bar raises W,
 * buttonBar_Accept writes the full text and a fixed companion value, passes the text to SaveLines,
 * and closes the dialog with OK.
 */
namespace A
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    public class BG : Form
    {
        /// <summary>
        /// Set only by the second constructor, after InitializeComponent, and read in BG_Load to
        /// hide the hint group and shrink the form to height 430.
        /// </summary>
        private bool hideHints;
        private IContainer components;
        private C buttonBar;
        private GroupBox textGroupBox;
        private TextBox textBox;
        private Label firstHintLabel;
        private Label secondHintLabel;
        private GroupBox hintGroupBox;
        private Label headerLabel;

        public BG()
        {
            this.InitializeComponent();
        }

        public BG(bool hideHints)
        {
            this.InitializeComponent();
            this.hideHints = hideHints;
        }

        private void buttonBar_Accept(object sender, EventArgs e)
        {
            // The whole text is stored before SaveLines writes the per-line entries, and setting
            // DialogResult last closes the modal form.
            TaxApplication.CurrentEngineManager.SetData(IT.D(0x6E9D), IT.D(0x6EB2), this.textBox.Text);
            TaxApplication.CurrentEngineManager.SetData(IT.D(0x6E9D), IT.D(0x6EC1), IT.D(0x6ED0));
            this.SaveLines(this.textBox.Text);
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // True only above 10 characters, so a text of exactly 10 characters gives false.
            this.buttonBar.U = this.textBox.Text.Length > 10;
        }

        private void BG_Load(object sender, EventArgs e)
        {
            bool flag = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            this.textBox.Text = TaxApplication.CurrentEngineManager.GetString(IT.D(0x6E9D), IT.D(0x6EB2));
            this.buttonBar.U = this.textBox.Text.Length > 10;
            if (this.hideHints)
            {
                this.hintGroupBox.Visible = false;
                base.Size = new Size(base.Size.Width, 430);
                this.headerLabel.Text = flag ? IT.D(0x70AF) : IT.D(0x6ED7);
            }
            // For a non-English language this also replaces the header text chosen in the block
            // above.
            if (!flag)
            {
                this.Text = IT.D(0x7285);
                this.textGroupBox.Text = IT.D(0x72AE);
                this.hintGroupBox.Text = IT.D(0x72E5);
                this.headerLabel.Text = IT.D(0x7310);
                this.firstHintLabel.Text = IT.D(0x7516);
                this.secondHintLabel.Text = IT.D(0x7638);
            }
        }

        /// <summary>
        /// Packs words into lines of at most 120 characters and writes them under indexes that
        /// start at 0. The separator appended after each word is not counted in that limit. A
        /// longer word is cut at 120, and its tail goes back to the front of the queue. E.g. with
        /// 115 characters buffered, a 6-character word gives 121, so the buffer is written and the
        /// word starts the next line.
        /// </summary>
        private void SaveLines(string text)
        {
            StringBuilder builder = new StringBuilder();
            int num = 120;
            LinkedList<string> list = new LinkedList<string>(text.Replace(IT.D(0x7754), IT.D(0x7757)).Split(new char[] { ' ' }));
            int num2 = 0;
            while (list.Count > 0)
            {
                string str = list.First<string>();
                list.RemoveFirst();
                if (str.Length > num)
                {
                    string str2 = str.Substring(0, num);
                    string str3 = str.Substring(num);
                    str = str2;
                    list.AddFirst(str3);
                }
                if (((builder.Length + str.Length) > num) || builder.ToString().Contains(IT.D(0x7754)))
                {
                    TaxApplication.CurrentEngineManager.SetData(IT.D(0x775C), IT.D(0x7769), num2++, builder.ToString().Replace(IT.D(0x7754), ""));
                    builder.Clear();
                    // Writing index 38 leaves the counter at 39, so at most 39 lines are stored
                    // and any remaining words are dropped.
                    if (num2 > 0x26)
                    {
                        return;
                    }
                }
                builder.Append(str + IT.D(0x3F69));
            }
            if (builder.Length > 0)
            {
                TaxApplication.CurrentEngineManager.SetData(IT.D(0x775C), IT.D(0x7769), num2++, builder.ToString().Replace(IT.D(0x7754), ""));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BG));
            this.textGroupBox = new GroupBox();
            this.textBox = new TextBox();
            this.firstHintLabel = new Label();
            this.secondHintLabel = new Label();
            this.hintGroupBox = new GroupBox();
            this.headerLabel = new Label();
            this.buttonBar = new C();
            this.textGroupBox.SuspendLayout();
            this.hintGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.textGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textGroupBox.Controls.Add(this.textBox);
            this.textGroupBox.Font = new Font(IT.D(0x24F0), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textGroupBox.Location = new Point(12, 0x4f);
            this.textGroupBox.Name = IT.D(0x7772);
            this.textGroupBox.Size = new Size(0x308, 0xf1);
            this.textGroupBox.TabIndex = 1;
            this.textGroupBox.TabStop = false;
            this.textGroupBox.Text = IT.D(0x778B);
            this.textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox.Location = new Point(7, 0x13);
            this.textBox.Multiline = true;
            this.textBox.Name = IT.D(0x77D0);
            this.textBox.ScrollBars = ScrollBars.Vertical;
            this.textBox.Size = new Size(0x2fb, 0xda);
            this.textBox.TabIndex = 0;
            this.textBox.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.firstHintLabel.Font = new Font(IT.D(0x24F0), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstHintLabel.Location = new Point(6, 0x21);
            this.firstHintLabel.Name = IT.D(0x2519);
            this.firstHintLabel.Size = new Size(0x2fc, 0x24);
            this.firstHintLabel.TabIndex = 2;
            this.firstHintLabel.Text = IT.D(0x77E7);
            this.firstHintLabel.TextAlign = ContentAlignment.BottomLeft;
            this.secondHintLabel.Font = new Font(IT.D(0x24F0), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondHintLabel.Location = new Point(6, 0x58);
            this.secondHintLabel.Name = IT.D(0x3684);
            this.secondHintLabel.Size = new Size(0x2ee, 0x24);
            this.secondHintLabel.TabIndex = 3;
            this.secondHintLabel.Text = IT.D(0x78AD);
            this.hintGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.hintGroupBox.Controls.Add(this.secondHintLabel);
            this.hintGroupBox.Controls.Add(this.firstHintLabel);
            this.hintGroupBox.Font = new Font(IT.D(0x24F0), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.hintGroupBox.Location = new Point(12, 0x150);
            this.hintGroupBox.Name = IT.D(0x799F);
            this.hintGroupBox.Size = new Size(0x308, 0x81);
            this.hintGroupBox.TabIndex = 4;
            this.hintGroupBox.TabStop = false;
            this.hintGroupBox.Text = IT.D(0x79BC);
            this.headerLabel.Font = new Font(IT.D(0x24F0), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.headerLabel.Location = new Point(0x10, 15);
            this.headerLabel.Name = IT.D(0x79E7);
            this.headerLabel.Size = new Size(0x2fc, 0x31);
            this.headerLabel.TabIndex = 5;
            this.headerLabel.Text = manager.GetString(IT.D(0x79FC));
            this.buttonBar.BackColor = Color.DeepSkyBlue;
            this.buttonBar.BorderStyle = BorderStyle.FixedSingle;
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.Location = new Point(0, 0x1db);
            this.buttonBar.Name = IT.D(0xBB2);
            this.buttonBar.Size = new Size(800, 0x2e);
            this.buttonBar.TabIndex = 0;
            this.buttonBar.W += new EventHandler(this.buttonBar_Accept);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 0x209);
            base.Controls.Add(this.headerLabel);
            base.Controls.Add(this.hintGroupBox);
            base.Controls.Add(this.textGroupBox);
            base.Controls.Add(this.buttonBar);
            base.Name = IT.D(0x7A1B);
            this.Text = IT.D(0x7A2C);
            base.Load += new EventHandler(this.BG_Load);
            this.textGroupBox.ResumeLayout(false);
            this.textGroupBox.PerformLayout();
            this.hintGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
