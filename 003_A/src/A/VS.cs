namespace A
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The rows of a table of the current return that pass the filter, to be changed (MainWindow.GG for an
    /// action other than EY.Q): edits go straight into the return's table; rows can be added and
    /// removed. formID is the form that asked.
    /// </summary>
    public class VS : Form
    {
        private DataGridView grid;
        private C buttonBar;

        public VS(EY action, string tableValue, string filter, int formID)
        {
            DataTable table = TaxApplication.CurrentEngineManager[tableValue];
            this.grid = new DataGridView();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.DataSource = new DataView(table, filter, "", DataViewRowState.CurrentRows);
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.T = true;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(600, 360);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = tableValue;
            this.ResumeLayout(false);
        }
    }
}
