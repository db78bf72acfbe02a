namespace A
{
    using System.Windows.Forms;

    /// <summary>
    /// The guide ReturnInterview's province page shows for some province choices (ReturnInterview.TI adds it to panel MD and
    /// calls S). The guide's text is not part of the source; S docks the guide in its panel.
    /// </summary>
    public class GG : UserControl
    {
        public void S()
        {
            this.Dock = DockStyle.Fill;
        }
    }
}
