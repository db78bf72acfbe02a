namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The items of a client of GJ's page for the other editions (GJ.ItemsClick): a list of descriptions
    /// and amounts that adds to and removes from the client's MH. T tells GJ whether the list changed.
    /// </summary>
    public class IR : Form
    {
        private readonly ED.Client client;
        private readonly ListBox list = new ListBox();
        private readonly TextBox itemName = new TextBox();
        private readonly TextBox amount = new TextBox();
        private bool changed;

        public IR(ED.Client client)
        {
            this.client = client;
            Button add = new Button();
            Button remove = new Button();
            Button close = new Button();
            SuspendLayout();
            list.Location = new Point(12, 12);
            list.Size = new Size(360, 160);
            itemName.Location = new Point(12, 182);
            itemName.Size = new Size(200, 22);
            amount.Location = new Point(218, 182);
            amount.Size = new Size(100, 22);
            amount.KeyPress += new KeyPressEventHandler(this.AmountKeyPress);
            add.Location = new Point(12, 214);
            add.Size = new Size(90, 25);
            add.Text = IT.D(276734);
            add.Click += new EventHandler(this.AddClick);
            remove.Location = new Point(108, 214);
            remove.Size = new Size(90, 25);
            remove.Text = IT.D(276688);
            remove.Click += new EventHandler(this.RemoveClick);
            close.DialogResult = DialogResult.OK;
            close.Location = new Point(297, 214);
            close.Size = new Size(75, 25);
            close.Text = IT.D(9346);
            AcceptButton = close;
            CancelButton = close;
            ClientSize = new Size(384, 251);
            Controls.AddRange(new Control[] { list, itemName, amount, add, remove, close });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(277282);
            ResumeLayout(false);
            Fill();
        }

        /// <summary>Whether an item was added or removed.</summary>
        public bool T
        {
            get { return changed; }
        }

        private void Fill()
        {
            list.Items.Clear();
            foreach (ED.Entry item in client.MH)
            {
                list.Items.Add(item.Name + IT.D(16233) + AE.N(item.Q));
            }
        }

        private void AddClick(object sender, EventArgs e)
        {
            if (itemName.Text.Length == 0 || amount.Text.Length == 0)
            {
                return;
            }
            client.MH.Add(new ED.Entry(itemName.Text, AE.C(amount.Text)));
            changed = true;
            itemName.Text = amount.Text = "";
            Fill();
        }

        private void RemoveClick(object sender, EventArgs e)
        {
            if (list.SelectedIndex == -1)
            {
                return;
            }
            client.MH.RemoveAt(list.SelectedIndex);
            changed = true;
            Fill();
        }

        private void AmountKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !AE.S(amount.Text, e.KeyChar);
        }
    }
}
