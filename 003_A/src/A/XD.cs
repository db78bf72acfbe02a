using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// Shows one table (grid) of the current return as a page: the table's rows through the XSLT
    /// style sheet given, or as a plain table when none is given. The main window opens it for the
    /// engine (MainWindow.TG) with its forms view; the e-file wizard opens it with none.
    /// </summary>
    public class XD : Form
    {
        private WebBrowser Q;
        private C D;
        private string R;
        private string S;
        private EH N;

        public XD(string grid, string xslt, EH view)
        {
            R = grid;
            S = xslt;
            N = view;
            Q = new WebBrowser();
            D = new C();
            SuspendLayout();
            Q.Dock = DockStyle.Fill;
            Q.MinimumSize = new Size(20, 20);
            D.Dock = DockStyle.Bottom;
            D.BackColor = Color.DeepSkyBlue;
            D.BorderStyle = BorderStyle.FixedSingle;
            D.Size = new Size(640, 46);
            D.T = true;
            ClientSize = new Size(640, 480);
            Controls.Add(Q);
            Controls.Add(D);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = grid;
            Load += B;
            ResumeLayout(false);
        }

        private void B(object sender, EventArgs e)
        {
            Q.DocumentText = E();
        }

        // The page: the table written as XML and run through the style sheet, or listed as is.
        private string E()
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            DataTable table = engine == null ? null : engine[R];
            if (table == null)
            {
                return "<html><body></body></html>";
            }
            if (!string.IsNullOrEmpty(S))
            {
                StringWriter data = new StringWriter();
                table.WriteXml(data, XmlWriteMode.IgnoreSchema);
                XslCompiledTransform transform = new XslCompiledTransform();
                using (XmlReader sheet = XmlReader.Create(new StringReader(S)))
                {
                    transform.Load(sheet);
                }
                StringWriter page = new StringWriter();
                using (XmlReader input = XmlReader.Create(new StringReader(data.ToString())))
                {
                    transform.Transform(input, null, page);
                }
                return page.ToString();
            }
            StringBuilder html = new StringBuilder("<html><body><table border=\"1\"><tr>");
            foreach (DataColumn column in table.Columns)
            {
                html.Append("<th>").Append(WebUtility.HtmlEncode(column.ColumnName)).Append("</th>");
            }
            html.Append("</tr>");
            foreach (DataRow row in table.Rows)
            {
                html.Append("<tr>");
                foreach (DataColumn column in table.Columns)
                {
                    html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(row[column]))).Append("</td>");
                }
                html.Append("</tr>");
            }
            return html.Append("</table></body></html>").ToString();
        }
    }
}
