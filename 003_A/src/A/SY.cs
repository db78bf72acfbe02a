namespace A
{
    using System.Net;
    using System.Text;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The list of the current return's forms. N gives it as the page MainWindow's RG viewer shows and
    /// prints (MainWindow.TJ).
    /// </summary>
    public class SY
    {
        public static string N()
        {
            StringBuilder page = new StringBuilder();
            page.Append("<html><body><h3>").Append(WebUtility.HtmlEncode(IT.D(19007))).Append("</h3><ul>");
            foreach (string form in TaxApplication.CurrentEngineManager.GetFedForms())
            {
                page.Append("<li>").Append(WebUtility.HtmlEncode(form)).Append("</li>");
            }
            page.Append("</ul></body></html>");
            return page.ToString();
        }
    }
}
