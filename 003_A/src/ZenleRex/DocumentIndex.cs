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

        public bool ProduceFullIndex(string data)
        {
            try
            {
                DataSet set = new DataSet();
                set.ReadXml(new StringReader(data));
                StringBuilder html = new StringBuilder(GD.HelpApprovalMessage);
                foreach (DataTable table in set.Tables)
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
                    if (rows.Length > 0)
                    {
                        html.Append("<h3>").Append(WebUtility.HtmlEncode(table.TableName)).Append("</h3><table>").Append(rows).Append("</table>");
                    }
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
