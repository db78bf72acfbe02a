namespace A
{
    using System.Windows.Forms;

    public partial class MainWindow : Form, PY, UY
    {
        /// <summary>
        /// Shows what MainWindow.QS is asked for (a form the engine or the return list names, or the
        /// section a return was left on): a section of the return tab when one of its buttons has
        /// that text, else the form in the views, whose name the return list then shows.
        /// </summary>
        private static class ZY
        {
            public static void B(MainWindow window, object sender, string value)
            {
                foreach (Control control in window.TV.Controls)
                {
                    if (control is YNY && control.Text == value)
                    {
                        window.TB(control, null);
                        return;
                    }
                }
                window.EX(value);
                window.NH.WH(value);
            }
        }
    }
}
