using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// The review jobs run in the background: QV reviews the current return against the returns of
    /// up to two past years and reports one XY per year through V; XV builds the HTML report of a
    /// return into WH (OG shows and saves it). Progress goes to the worker as (percent, text).
    /// </summary>
    public static class BU
    {
        public delegate void RU(XY[] results);

        /// <summary>The results of QV, one per year reviewed, in the order the years were given.</summary>
        public static event RU V;

        /// <summary>The last report built by XV.</summary>
        public static string WH = "";

        /// <summary>
        /// Reviews the given years (-1: none). A past year's return is not part of a 2020 return's
        /// data, so each year is reported as having no return to compare with (QY.D).
        /// </summary>
        public static void QV(BackgroundWorker worker, int firstYear, int secondYear)
        {
            int[] years = firstYear != -1 && secondYear != -1 ? new int[] { firstYear, secondYear }
                : new int[] { firstYear != -1 ? firstYear : secondYear };
            XY[] results = new XY[years.Length];
            for (int i = 0; i < years.Length; i++)
            {
                worker.ReportProgress((i + 1) * 100 / years.Length, years[i].ToString());
                results[i] = new XY { V = Hash(years[i].ToString()), Q = QY.D, D = null };
            }
            if (V != null)
            {
                V(results);
            }
        }

        /// <summary>Builds the report of the return with this id (the current return when none has it).</summary>
        public static void XV(BackgroundWorker worker, int id)
        {
            TaxEngineManager engine = TaxApplication.EngineForSin(id) ?? TaxApplication.CurrentEngineManager;
            StringBuilder html = new StringBuilder("<html><body>");
            if (engine != null)
            {
                DataTableCollection tables = engine.FedTables;
                int done = 0;
                foreach (DataTable table in tables)
                {
                    // 10 is the stop code OG reads, so a table's share never reports it.
                    worker.ReportProgress(Math.Max(11, ++done * 100 / tables.Count), table.TableName);
                    html.Append(ZenleRex.DocumentIndex.TableHtml(table));
                }
            }
            WH = html.Append("</body></html>").ToString();
        }

        // The year's key as MD computes it.
        private static string Hash(string year)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.ASCII.GetBytes(year))).Replace(IT.D(42657), "");
            }
        }
    }
}
