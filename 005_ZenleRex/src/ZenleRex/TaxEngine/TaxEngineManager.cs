using System;
using System.Collections.Generic;
using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The engine and data of one return (OHX in 003_A, TRY in namespace A, PST in 001_A): the
    /// return's data set, reading and writing its cells, and recalculation by its processor.
    /// </summary>
    public partial class TaxEngineManager
    {
        readonly TaxDatabase data = new TaxDatabase();
        readonly Dictionary<string, TaxFormProcessor> processors = new Dictionary<string, TaxFormProcessor>();
        readonly List<string> fedForms = new List<string>();
        int suspended;

        /// <summary>A new return: one row in each single-row table, registered with TaxApplication.</summary>
        public TaxEngineManager() : this(true)
        {
        }

        /// <summary>A new return; one that is not registered (the empty return) has ReturnId -1.</summary>
        internal TaxEngineManager(bool register)
        {
            data.NewReturn();
            foreach (DataTable t in data.Tables)
            {
                t.ColumnChanged += OnColumnChanged;
            }
            // Tables added later (a name the UI writes that the data set lacks) are watched too.
            data.Tables.CollectionChanged += OnTablesChanged;
            ReturnId = register ? TaxApplication.NV(this) : -1;
            EnableInMemDbNotification = true;
        }

        public class ProcessColumnChangedEventArgs : EventArgs
        {
            public string tableName;
            public string columnName;
            public int row;
            public object newValue;
        }

        /// <summary>Raised for every cell change while EnableInMemDbNotification is on.</summary>
        public event EventHandler<ProcessColumnChangedEventArgs> ProcessColumnChanged;

        void OnColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MirrorToSpouse(e);
            if (EnableInMemDbNotification && ProcessColumnChanged != null)
            {
                ProcessColumnChanged(this, new ProcessColumnChangedEventArgs { tableName = e.Column.Table.TableName, columnName = e.Column.ColumnName, row = e.Column.Table.Rows.IndexOf(e.Row), newValue = e.ProposedValue });
            }
        }

        public TaxDatabase Data { get { return data; } }
        public TaxDatabase DataCache { get { return data; } }
        public DataTableCollection FedTables { get { return data.GetFedTables(); } }
        public DataTable this[string table] { get { return data.FindTable(table); } }

        public int ReturnId { get; internal set; }
        /// <summary>The return's calculator; it sets itself here when built.</summary>
        public TaxProcessor Processor { get; set; }
        public bool Loading { get; set; }
        public bool EnableInMemDbNotification { get; set; }
        public string EntryTableName { get; set; }
        public string EntryColumnName { get; set; }
        public int EntryColIndex { get; set; }
        public string CurrentForm { get; set; }

        TaxDataRep.UserInfoRow Info { get { return data.UserInfo[0]; } }

        public string ProvSymbol { get { return Info.Prov; } }
        public int SIN { get { return Info.SIN; } set { Info.SIN = value; } }
        public bool IsBankrupt { get { return Info.DateOfBankrupt.Length > 0; } }
        public bool IsDead { get { return Info.DateOfDeath.Length > 0; } }

        /// <summary>The last day before the bankruptcy (DateOfBankrupt is MMDD in 2020).</summary>
        public DateTime PreBankruptDate
        {
            get
            {
                string d = Info.DateOfBankrupt;
                return new DateTime(2020, Convert.ToInt32(d.Substring(0, 2)), Convert.ToInt32(d.Substring(2, 2))).AddDays(-1);
            }
        }

        /// <summary>Age at the end of 2020 from UserInfo.DOB (YYYYMMDD); 0 when no date is given.</summary>
        public int UserAge()
        {
            string dob = Info.DOB;
            return dob.Length >= 4 ? 2020 - Convert.ToInt32(dob.Substring(0, 4)) : 0;
        }

        // Linked spouse return.
        public TaxEngineManager SpouseEngineMgr { get; private set; }
        public bool IsLinkedReturns
        {
            get { return data.IsLinkedReturn; }
            set { data.IsLinkedReturn = value; }
        }
        public int SpouseReturnId { get { return SpouseEngineMgr != null ? SpouseEngineMgr.ReturnId : -1; } }

        /// <summary>Links this return with the open return of the spouse whose SIN is given.</summary>
        public void LinkReturns(int sin)
        {
            SpouseEngineMgr = TaxApplication.EngineForSin(sin);
            IsLinkedReturns = SpouseEngineMgr != null;
        }

        public void UnlinkReturns()
        {
            SpouseEngineMgr = null;
            IsLinkedReturns = false;
        }

        // Reading.
        DataRow Row(string table, int row)
        {
            DataTable t = data.FindTable(table);
            if (t == null || row >= t.Rows.Count)
            {
                return null;
            }
            return t.Rows[row < 0 ? 0 : row];
        }

        public object GetData(string table, string col)
        {
            return GetData(table, col, 0);
        }

        /// <summary>
        /// The value of a cell. An empty cell reads as 0 in a number column and "" in any other; a
        /// table, column or row the data set lacks reads as "".
        /// </summary>
        public object GetData(string table, string col, int row)
        {
            DataRow r = Row(table, row);
            if (r == null || !r.Table.Columns.Contains(col))
            {
                return "";
            }
            return r.IsNull(col) ? EmptyValue(r.Table.Columns[col].DataType) : r[col];
        }

        public object GetData(int returnId, string table, string col)
        {
            return TaxApplication.EngineForId(returnId).GetData(table, col);
        }

        public object GetPrintData(string table, string col)
        {
            return GetData(table, col);
        }

        public string GetString(string table, string col)
        {
            return GetString(table, col, 0);
        }

        public string GetString(string table, string col, int row)
        {
            object v = GetData(table, col, row);
            return v == null ? "" : v.ToString();
        }

        public string GetString(DataTable table, string col)
        {
            return GetString(table.TableName, col, 0);
        }

        public double GetValue(string table, string col)
        {
            return GetValue(table, col, 0);
        }

        public double GetValue(string table, string col, int row)
        {
            object v = GetData(table, col, row);
            double d;
            return v != null && double.TryParse(v.ToString(), out d) ? d : 0.0;
        }

        public double GetValue(DataTable table, string col)
        {
            return GetValue(table.TableName, col, 0);
        }

        public double GetValue(DataTable table, DataColumn col)
        {
            return GetValue(table.TableName, col.ColumnName, 0);
        }

        public int GetInt(string table, string col)
        {
            return GetInt(table, col, 0);
        }

        public int GetInt(string table, string col, int row)
        {
            return (int)GetValue(table, col, row);
        }

        /// <summary>The sum of a column over all rows of a (multi-row) table.</summary>
        public double GetMultiValue(string table, string col)
        {
            DataTable t = data.FindTable(table);
            double sum = 0;
            for (int i = 0; t != null && i < t.Rows.Count; i++)
            {
                sum += GetValue(table, col, i);
            }
            return sum;
        }

        public double GetMultiValue(DataTable table, string col)
        {
            return GetMultiValue(table.TableName, col);
        }

        public double GetMultiValue(DataTable table, DataColumn col)
        {
            return GetMultiValue(table.TableName, col.ColumnName);
        }

        public bool IsChecked(string table, string col)
        {
            return TaxFormProcessor.IsCheckedValue(GetData(table, col));
        }

        public int RowCount(string table)
        {
            DataTable t = data.FindTable(table);
            return t == null ? 0 : t.Rows.Count;
        }

        public bool IsMultiRowTable(string table)
        {
            TaxDataRep.ITaxTable t = data.FindTable(table) as TaxDataRep.ITaxTable;
            return t != null && t.MultiRow;
        }

        // Writing. Rows missing up to the index are added; a change recalculates the return unless
        // processing is suspended or the return is loading.
        public void SetData(string table, string col, object value)
        {
            SetData(table, col, 0, value);
        }

        public void SetData(int returnId, string table, string col, object value)
        {
            TaxApplication.EngineForId(returnId).SetData(table, col, value);
        }

        public void SetData(string table, string col, int row, object value)
        {
            Store(table, col, row, value);
            if (suspended == 0 && !Loading)
            {
                Recalculate();
            }
        }

        void Store(string table, string col, int row, object value)
        {
            DataTable t = TaxDataRep.FindOrAddColumn(data, table, col).Table;
            if (row < 0)
            {
                row = 0;
            }
            while (t.Rows.Count <= row)
            {
                t.Rows.Add(t.NewRow());
            }
            Type type = t.Columns[col].DataType;
            t.Rows[row][col] = value == null || value is string && ((string)value).Length == 0 && type != typeof(string)
                ? (type == typeof(double) ? (object)0.0 : DBNull.Value)
                : type == typeof(object) ? value : Convert.ChangeType(value, type);
        }

        /// <summary>Sets a cell and recalculates even while processing is suspended.</summary>
        public void ForceColumnChange(string table, string col, int row, object value)
        {
            Store(table, col, row, value);
            Recalculate();
        }

        public void SuspendProcessing()
        {
            suspended++;
        }

        public void ResumeProcessing()
        {
            if (suspended > 0 && --suspended == 0)
            {
                Recalculate();
            }
        }

        /// <summary>Recalculates the return after a table changed (also while suspended).</summary>
        public void RefreshTable(string table)
        {
            Recalculate();
        }

        public void RefreshTable(string table, string col)
        {
            Recalculate();
        }

        public void RefreshReturn()
        {
            Recalculate();
        }

        /// <summary>After a change to a table both linked returns read, the spouse's return is recalculated too.</summary>
        public void RefreshIfLinkedReturn(string table)
        {
            if (IsLinkedReturns && SpouseEngineMgr != null)
            {
                SpouseEngineMgr.RefreshTable(table);
            }
        }

        void Recalculate()
        {
            if (Processor != null)
            {
                Processor.ProcessReturn();
                TaxApplication.EndProcessing(this);
            }
        }

        // Form processors and the forms of the return.
        public void AddProcessor(string form, int row, TaxFormProcessor processor)
        {
            processors[form + "#" + row] = processor;
        }

        public TaxFormProcessor GetProcessor(string form, int row)
        {
            TaxFormProcessor p;
            return processors.TryGetValue(form + "#" + row, out p) ? p : null;
        }

        public void AddFedForm(string name)
        {
            if (!fedForms.Contains(name))
            {
                fedForms.Add(name);
            }
        }

        public void RemoveFedForm(string name)
        {
            fedForms.Remove(name);
        }

        public IEnumerable<string> GetFedForms()
        {
            return fedForms;
        }

        public void ReportError(TaxEngineSeverity severity, MSGID id)
        {
            TaxApplication.XV(severity, id);
        }

        public void ReportError1(TaxEngineSeverity severity, MSGID id, string arg)
        {
            TaxApplication.XV(TaxEngineNLS.ErrorMessage1(id, arg), severity);
        }
    }
}
