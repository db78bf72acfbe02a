namespace A
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Shows the rows of a table of the current return that pass the filter (a DataView row
    /// filter), read only (MainWindow.GG for the action EY.Q). formID is the form that asked.
    /// </summary>
    public class ZD : Form
    {
        private DataGridView grid;
        private C buttonBar;

        public ZD(string tableValue, string filter, int formID)
        {
            DataTable table = TaxApplication.CurrentEngineManager[tableValue];
            this.grid = new DataGridView();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ReadOnly = true;
            this.grid.DataSource = new DataView(table, filter, "", DataViewRowState.CurrentRows);
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.T = true;
            this.buttonBar.E = true;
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
