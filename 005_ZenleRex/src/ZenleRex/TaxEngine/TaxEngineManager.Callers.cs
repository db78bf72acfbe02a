using System;
using System.ComponentModel;
using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the new-return interview (IG), its dialogs (GJ, OJ, JG) and the optimisers call on a
    /// return beyond the core: reads and writes by return id or by table object, the linked
    /// spouse return, the interview's steps, and the T1032 election both linked returns share.
    /// </summary>
    public partial class TaxEngineManager
    {
        /// <summary>What an empty cell of a column of this type reads as: 0 for numbers, "" otherwise.</summary>
        static object EmptyValue(Type type)
        {
            return type == typeof(string) || type == typeof(object) || !type.IsValueType ? (object)"" : Activator.CreateInstance(type);
        }

        void OnTablesChanged(object sender, CollectionChangeEventArgs e)
        {
            DataTable t = e.Element as DataTable;
            if (e.Action == CollectionChangeAction.Add && t != null)
            {
                t.ColumnChanged += OnColumnChanged;
            }
        }

        // T1032 is one election both spouses file: its amounts and description, entered or
        // optimised on one linked return, are the other's too. Who is the pensioner stays each
        // return's own (its check boxes are not copied).
        static readonly string[] T1032Election = { "L_C", "L_E", "L_E_1" };

        void MirrorToSpouse(DataColumnChangeEventArgs e)
        {
            if (Loading || !IsLinkedReturns || SpouseEngineMgr == null || e.Column.Table.TableName != "T1032"
                || Array.IndexOf(T1032Election, e.Column.ColumnName) < 0)
            {
                return;
            }
            DataTable t = SpouseEngineMgr.Data.T1032;
            object value = e.ProposedValue ?? DBNull.Value;
            if (t.Rows.Count > 0 && !Equals(t.Rows[0][e.Column.ColumnName], value))
            {
                t.Rows[0][e.Column.ColumnName] = value;
            }
        }

        // Reading and writing by return id or by table object.
        public int GetInt(int returnId, string table, string col)
        {
            return TaxApplication.EngineForId(returnId).GetInt(table, col);
        }

        public void SetData(int returnId, string table, string col, int row, object value)
        {
            TaxApplication.EngineForId(returnId).SetData(table, col, row, value);
        }

        public string GetString(DataTable table, DataColumn col)
        {
            return GetString(table.TableName, col.ColumnName, 0);
        }

        public void SetData(DataTable table, DataColumn col, object value)
        {
            SetData(table.TableName, col.ColumnName, value);
        }

        /// <summary>The filer has a spouse (UserInfo.Married checked); OJ then asks for the spouse's amount unless the returns are linked.</summary>
        public bool UV
        {
            get { return TaxFormProcessor.IsCheckedValue(GetData("UserInfo", "Married")); }
        }

        /// <summary>
        /// Creates the spouse's return, linked with this one and calculated by a processor of the
        /// same kind; gives its id (IG, when the spouse's return is to be prepared too).
        /// </summary>
        public int CV()
        {
            TaxEngineManager spouse = new TaxEngineManager();
            if (Processor != null)
            {
                Type kind = Processor.GetType();
                if (kind.GetConstructor(new[] { typeof(TaxEngineManager), typeof(int) }) != null)
                {
                    Activator.CreateInstance(kind, spouse, spouse.ReturnId);
                }
                else
                {
                    Activator.CreateInstance(kind, spouse, spouse.ReturnId, false);
                }
            }
            SpouseEngineMgr = spouse;
            IsLinkedReturns = true;
            spouse.SpouseEngineMgr = this;
            spouse.IsLinkedReturns = true;
            return spouse.ReturnId;
        }

        /// <summary>The province was chosen (IG): the return is calculated for it.</summary>
        public void RV()
        {
            RefreshReturn();
        }

        /// <summary>The entry of the province list for a stored province value (the list holds the values as text).</summary>
        public object RQ(object province)
        {
            return province == null ? null : province.ToString();
        }

        /// <summary>A page of the interview edits this form: the form is one of the return's forms.</summary>
        public void YG(string form)
        {
            AddFedForm(form);
        }

        /// <summary>A page of the interview edits this table: it gets its first row (a table the data set lacks is added).</summary>
        public void JG(string table)
        {
            DataTable t = data.FindTable(table) ?? data.Tables.Add(table);
            if (t.Rows.Count == 0)
            {
                t.Rows.Add(t.NewRow());
            }
        }

        /// <summary>The interview is over: the return is calculated with all it entered.</summary>
        public void XX()
        {
            RefreshReturn();
        }
    }
}
