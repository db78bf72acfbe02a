using System;
using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The part of TaxFormProcessor every form processor uses: its return (engMgr), the row it
    /// works on, and the value helpers. (TaxFormProcessor.cs and TaxFormProcessor.ProvincialNetfile.cs hold the NetFile/T1135 parts.)
    /// </summary>
    public abstract partial class TaxFormProcessor
    {
        protected TaxEngineManager engMgr;
        /// <summary>The row of this return in its single-row tables.</summary>
        protected int rowId;

        /// <summary>2020 is a leap year.</summary>
        public static float NumberOfDaysInYear = 366f;

        protected TaxFormProcessor(TaxEngineManager mgr, int row)
        {
            engMgr = mgr;
            rowId = row;
        }

        // Reading cells. A null cell reads as "" or 0.
        protected string GetString(DataRow row, string col)
        {
            return row == null || row.IsNull(col) ? "" : row[col].ToString();
        }

        protected string GetString(DataRow row, DataColumn col)
        {
            return GetString(row, col.ColumnName);
        }

        protected string GetString(DataTable table, DataColumn col)
        {
            return GetString(table.Rows.Count > rowId ? table.Rows[rowId] : null, col.ColumnName);
        }

        protected string GetString(string table, string col)
        {
            return engMgr.GetString(table, col, rowId);
        }

        protected string GetString(string table, string col, int row)
        {
            return engMgr.GetString(table, col, row);
        }

        protected double GetValue(DataTable table, string col)
        {
            return engMgr.GetValue(table.TableName, col, rowId);
        }

        protected double GetValue(DataTable table, DataColumn col)
        {
            return engMgr.GetValue(table.TableName, col.ColumnName, rowId);
        }

        protected double GetValue(DataTable table, string col, int row)
        {
            return engMgr.GetValue(table.TableName, col, row);
        }

        protected double GetValue(string table, string col)
        {
            return engMgr.GetValue(table, col, rowId);
        }

        protected double GetValue(string table, string col, int row)
        {
            return engMgr.GetValue(table, col, row);
        }

        protected int GetInt(string table, string col)
        {
            return engMgr.GetInt(table, col, rowId);
        }

        protected int GetInt(string table, string col, int row)
        {
            return engMgr.GetInt(table, col, row);
        }

        protected int GetInt(DataTable table, string col)
        {
            return engMgr.GetInt(table.TableName, col, rowId);
        }

        protected double GetMultiValue(DataTable table, DataColumn col)
        {
            return engMgr.GetMultiValue(table.TableName, col.ColumnName);
        }

        protected double GetMultiValue(DataTable table, string col)
        {
            return engMgr.GetMultiValue(table.TableName, col);
        }

        protected double GetMultiValue(string table, string col)
        {
            return engMgr.GetMultiValue(table, col);
        }

        /// <summary>The total of an itemised table (its Amount column).</summary>
        protected double GetDetailedAmount(DataTable table)
        {
            return GetMultiValue(table, "Amount");
        }

        // Checkboxes hold "True"/"False" (or a number); an empty cell is unchecked.
        public static bool IsCheckedValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            string s = value.ToString().Trim();
            bool b;
            double d;
            return bool.TryParse(s, out b) ? b : double.TryParse(s, out d) && d != 0;
        }

        protected bool IsChecked(object value)
        {
            return IsCheckedValue(value);
        }

        protected bool IsChecked(string value)
        {
            return IsCheckedValue(value);
        }

        protected bool IsChecked(DataRow row, string col)
        {
            return IsCheckedValue(row[col]);
        }

        protected bool IsChecked(DataTable table, string col)
        {
            return engMgr.IsChecked(table.TableName, col);
        }

        protected bool IsChecked(string table, string col)
        {
            return engMgr.IsChecked(table, col);
        }

        // Amount helpers (instance members: QuebecTaxProcessor.Line449AndSchedules.cs calls them through this.); amounts within half a cent count as equal.
        protected const double Epsilon = 0.005;

        protected bool Zero(double a) { return Math.Abs(a) < Epsilon; }
        protected bool Nzero(double a) { return !Zero(a); }
        protected bool ZeroDol(double a) { return Math.Abs(a) < 0.5; }
        protected bool NzeroDol(double a) { return !ZeroDol(a); }
        protected bool DblEqual(double a, double b) { return Zero(a - b); }
        protected bool DblGreater(double a, double b) { return a - b >= Epsilon; }
        protected bool DblGtEq(double a, double b) { return a - b > -Epsilon; }

        /// <summary>a - b, not below 0.</summary>
        protected double Sub(double a, double b) { return a > b ? a - b : 0; }

        /// <summary>a * b rounded to the cent (half away from zero), worked in decimal.</summary>
        protected double DolMultiply(double a, double b)
        {
            return (double)Math.Round((decimal)a * (decimal)b, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Luhn (mod 10) check of a number such as a SIN.</summary>
        protected static bool CheckMod10(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                char c = number[number.Length - 1 - i];
                if (!char.IsDigit(c))
                {
                    return false;
                }
                int d = (c - '0') * (i % 2 == 1 ? 2 : 1);
                sum += d > 9 ? d - 9 : d;
            }
            return sum % 10 == 0;
        }

        protected static bool CheckMod10(int number)
        {
            return CheckMod10(number.ToString());
        }
    }
}
