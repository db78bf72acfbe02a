namespace A
{
    using System.Windows.Forms;

    /// <summary>
    /// The guide ReturnInterview's province page shows for some province choices (ReturnInterview.TI adds it to panel MD and
    /// calls D). The guide's text is not part of the source; D docks the guide in its panel.
    /// </summary>
    public class IN : UserControl
    {
        public void D()
        {
            this.Dock = DockStyle.Fill;
        }
    }
}
