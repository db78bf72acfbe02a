using System.Data;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// Shows the current return's slips of one kind (JY): LoadSlipDefinition takes the slip's code
    /// (TSlipDefinitions) and lists the rows of the return's table for it, named after the code
    /// either as is ("T4", "RL1") or with the "User" prefix ("UserT4A"). Nothing is listed when
    /// the return has no such table.
    /// </summary>
    public class TaxSlipSetControl : UserControl
    {
        private DataGridView grid;

        public TaxSlipSetControl()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);
        }

        public void LoadSlipDefinition(string slip)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            DataTable table = null;
            if (engine != null)
            {
                table = engine[slip] ?? engine["User" + slip];
            }
            grid.DataSource = table;
        }
    }
}
