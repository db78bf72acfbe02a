namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a table of additional information that T1AdditionalInputManager sends (MainWindow.DY, MainWindow.YY):
    /// row 0 holds the title, the description and the column headers (the last one "Total"), each
    /// other row two labels and three amounts; a row with all cells empty is a spacer.
    /// </summary>
    public class JC : Form
    {
        private Label descriptionLabel;
        private DataGridView grid;
        private C buttonBar;

        public JC(string[,] info)
        {
            this.descriptionLabel = new Label();
            this.grid = new DataGridView();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.descriptionLabel.Dock = DockStyle.Top;
            this.descriptionLabel.Padding = new Padding(8);
            this.descriptionLabel.Size = new Size(560, 48);
            this.descriptionLabel.Text = info[0, 1];
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Dock = DockStyle.Fill;
            for (int column = 0; column < 5; column++)
            {
                this.grid.Columns.Add("c" + column, column < 2 ? "" : info[0, column]);
            }
            for (int row = 1; row < info.GetLength(0); row++)
            {
                this.grid.Rows.Add(info[row, 0], info[row, 1], info[row, 2], info[row, 3], info[row, 4]);
            }
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.T = true;
            this.buttonBar.E = true;
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.buttonBar);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = info[0, 0];
            this.ResumeLayout(false);
        }

        /// <summary>The same table, sent for one row of the form that asked for it.</summary>
        public JC(string[,] info, int row) : this(info)
        {
        }
    }
}
