using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

namespace ZenleRex
{
    /// <summary>
    /// The on-screen preview of the print dialog (GD): from the return's data as XML
    /// (ReturnData.Engine.EncodeData) it builds an HTML index of the return's filled-in values in
    /// ImageData. ProduceFullIndex returns true when the data could not be read; errorTextResult
    /// then says why.
    /// </summary>
    public class DocumentIndex
    {
        public string ImageData = "";
        public string errorTextResult = "";

        /// <summary>A table's filled-in values (neither empty nor 0) as a heading and an HTML table; "" when it has none.</summary>
        internal static string TableHtml(DataTable table)
        {
            StringBuilder rows = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn column in table.Columns)
                {
                    string value = Convert.ToString(row[column]);
                    if (value.Length > 0 && value != "0")
                    {
                        rows.Append("<tr><td>").Append(WebUtility.HtmlEncode(column.ColumnName)).Append("</td><td>")
                            .Append(WebUtility.HtmlEncode(value)).Append("</td></tr>");
                    }
                }
            }
            return rows.Length == 0 ? "" : "<h3>" + WebUtility.HtmlEncode(table.TableName) + "</h3><table>" + rows + "</table>";
        }

        public bool ProduceFullIndex(string data)
        {
            try
            {
                DataSet set = new DataSet();
                set.ReadXml(new StringReader(data));
                StringBuilder html = new StringBuilder(GD.HelpApprovalMessage);
                foreach (DataTable table in set.Tables)
                {
                    html.Append(TableHtml(table));
                }
                ImageData = html.Append(GD.HelpApprovalMessageFooter).ToString();
                return false;
            }
            catch (Exception e)
            {
                errorTextResult = GD.HelpApprovalMessage + "<p>" + WebUtility.HtmlEncode(e.Message) + "</p>" + GD.HelpApprovalMessageFooter;
                return true;
            }
        }
    }
}
