namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Lets the user pick where to go in the return (MainWindow.LX): the start page IT.D(10515) or one of
    /// the return's forms. After OK, JV is the choice, or IT.D(12133) when nothing was picked.
    /// </summary>
    public class OR : Form
    {
        private ListBox formList;
        private C buttonBar;

        public OR(TaxEngineManager engine)
        {
            this.formList = new ListBox();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.formList.Dock = DockStyle.Fill;
            this.formList.Items.Add(IT.D(10515));
            foreach (string form in engine.GetFedForms())
            {
                this.formList.Items.Add(form);
            }
            this.formList.DoubleClick += new EventHandler(this.Picked);
            this.buttonBar.Dock = DockStyle.Bottom;
            this.Controls.Add(this.formList);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(320, 360);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }

        /// <summary>The place picked; IT.D(12133) for none.</summary>
        public string JV
        {
            get { return this.formList.SelectedItem == null ? IT.D(12133) : this.formList.SelectedItem.ToString(); }
        }

        private void Picked(object sender, EventArgs e)
        {
            if (this.formList.SelectedItem != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
