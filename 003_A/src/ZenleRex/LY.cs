using System;
using System.Windows.Forms;
using A;

namespace ZenleRex
{
    /// <summary>
    /// Summary description for BorderlessForm.
    /// </summary>
    public class LY : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private C BottomControlBar;
        private RichTextBox messagesRTextBox;

        public LY()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The message goes in through SelectedText after a leading "\n", so the box always starts
        /// with a blank line. Only this constructor sets T on the bar.
        /// </summary>
        public LY(string msg, string title, System.Drawing.Icon icon)
        {
            InitializeComponent();
            this.Icon = icon;
            this.messagesRTextBox.SelectedText = "\n" + msg;
            this.Text = title;
            this.BottomControlBar.T = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Ends the dialog with OK, as the bar itself does for a dialog without this handler; the
        /// form is not disposed here. (Hiding it instead ends ShowDialog too, but under Mono the
        /// owner window then stays disabled.)
        /// </summary>
        private void BottomControlBar_W(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.messagesRTextBox = new System.Windows.Forms.RichTextBox();
            this.BottomControlBar = new C();
            this.SuspendLayout();
            // 
            // messagesRTextBox
            // 
            this.messagesRTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesRTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messagesRTextBox.Location = new System.Drawing.Point(0, 0);
            this.messagesRTextBox.Name = "messagesRTextBox";
            this.messagesRTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.messagesRTextBox.Size = new System.Drawing.Size(609, 261);
            this.messagesRTextBox.TabIndex = 1;
            this.messagesRTextBox.Text = "";
            // 
            // bottomControlBar1
            // 
            this.BottomControlBar.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BottomControlBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomControlBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomControlBar.Location = new System.Drawing.Point(0, 261);
            this.BottomControlBar.Name = "bottomControlBar1";
            this.BottomControlBar.Size = new System.Drawing.Size(609, 46);
            this.BottomControlBar.TabIndex = 0;
            this.BottomControlBar.W += new System.EventHandler(this.BottomControlBar_W);
            // 
            // BorderlessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 307);
            this.Controls.Add(this.messagesRTextBox);
            this.Controls.Add(this.BottomControlBar);
            this.Name = "BorderlessForm";
            this.Text = "BorderlessForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
