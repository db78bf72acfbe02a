/*
 * Keeps a DataSet copy of one user's stored values for a data index, feeds it into the TaxModel,
 * and writes edits back to the UserDataStore. The full constructor fills the UserInventory table
 * and loads each table in one of two ways: directly, or by spreading name-value rows across mapped
 * tables. It then pushes every non-null value into the model and accepts changes, so only later
 * edits count. OnTaxChange records each model edit into the matching cached row, and CacheEdits
 * commits those rows per table through PushRow, which picks insert, update or delete and adds
 * inventory rows. The static name tables are built on the first read of MapTable and must exist
 * before any load or commit.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Global
{
	/// <summary>
	/// Holds one cache per model. Row state in m_Values is the only record of what still has to be
	/// written back, so any AcceptChanges call decides what CacheEdits will later send.
	/// </summary>
	internal class UserValueCache
	{
        #region Hash Tables

        /// <summary>
        /// Maps a cached table name to the table name used when writing rows to the store. Several
        /// sources can share one target, and a few map to themselves. Built once by the MapTable
        /// getter.
        /// </summary>
        private static Hashtable mapTable;
        /// <summary>
        /// Maps a target table name to its source names, built from mapTable. When several sources
        /// share a target, their names are joined with a StringTable separator string.
        /// ApplyNameValues expands the joined value with SplitTableNames.
        /// </summary>
        private static Hashtable reverseMapTable;
        /// <summary>
        /// Read by PushRow. A table listed here is paired with another table whose row at the same
        /// position can keep an otherwise empty row from being treated as a removal. The MapTable
        /// getter creates it with no entries.
        /// </summary>
        private static Hashtable deleteMapTable;
        /// <summary>
        /// Tables whose values never put their name into ReferenceTables, however non-empty those
        /// values are.
        /// </summary>
        private static Hashtable unreferencedTables;
        /// <summary>
        /// Tables for which a non-empty string also counts as a real value when PushValuesToModel
        /// and PushRow test for emptiness. Holds a single name.
        /// </summary>
        private static Hashtable defTextTable;
        /// <summary>
        /// Maps a cached table name to the name PushValuesToModel uses against the model. Every
        /// entry maps to one of the two index-column names held in indexCols.
        /// </summary>
        private static Hashtable remapTableNames;
        /// <summary>
        /// Tables loaded straight into their typed table and committed as name-value tables:
        /// PushTable gets the DataTable itself, and InsertRow, UpdateRow and DeleteRow get no table
        /// name.
        /// </summary>
        private static StringCollection indexedTables;
        /// <summary>
        /// Only these two names trigger the CO-to-group-prefix substitution in OnTaxChange.
        /// </summary>
        private static StringCollection indexCols;
        /// <summary>
        /// creator is 1, modifyer 2 and remover 3. PushRow turns them into InsertRow, UpdateRow and
        /// DeleteRow calls on the store. It can change modifyer into remover, or drop a creator
        /// entirely, when the row is all empty.
        /// </summary>
        private enum MethodType { creator = 1, modifyer, remover };
        #endregion

        #region Members
        /// <summary>
        /// Gets the model dataset for user data
        /// </summary>
        private UserDataStore DataList;
        /// <summary>
        /// Model that receives the loaded values and raises the TaxChange events this cache
        /// records. Both constructors attach OnTaxChange to it.
        /// </summary>
        private TaxModel m_Model;
        /// <summary>
        /// Gets the data set to containing all user values
        /// </summary>
        private ZenleRex.TaxEngine2020.ZenleRexDB m_Values;
        /// <summary>
        /// Gets the table containg all the custom data for the 
        /// user.  This is kind of a static object that contains
        /// information about the user's value in relation to
        /// an instance that has no corisponding table in the user's
        /// instance data set
        /// </summary>
        private ZenleRex.TaxEngine2020.ZenleRexDB.UserInventoryDataTable m_Inventory;
        /// <summary>
        /// Scratch dataset whose NameValue table is cleared and reused for every non-indexed table
        /// during loading.
        /// </summary>
        private ZenleRex.TaxEngine2020.TransientDb m_TmpDb;
        /// <summary>
        /// Next UserInventoryID to hand out when PushRow adds an inventory row. It starts one above
        /// the largest loaded ID and rises by one per added row.
        /// </summary>
        private int userInventoryID;
        /// <summary>
        /// Holds the last valid index that was in the dataset
        /// if the index does not change that data set does not need to be updated.
        /// </summary>
        private int curHoldIndex;
        /// <summary>
        /// Holds the current data collection index in the model.
        /// This value can be set to access the model's data
        /// collections when needed.
        /// </summary>
        private int curDataIndex;
        /// <summary>
        /// Gets whether the model is out of step with the cached values.
        /// This is set to true when a change arrives for a branch other
        /// than the current data index.
        /// </summary>
        private bool isModelInvalid;
        /// <summary>
        /// Backs ReferenceTables: names of cached tables holding at least one non-empty value. Each
        /// PushValuesToModel replaces it with a new collection.
        /// </summary>
        private StringCollection m_IndexedTables;
        /// <summary>
        /// Backs DirtyModels: the distinct ModelSection instances touched by PushValuesToModel.
        /// Only the full constructor creates it.
        /// </summary>
        private System.Collections.Generic.List<ModelSection> changedModels;
        #endregion
		/// <summary>
		/// Builds a cache loaded from the store for dataIndex. The order is fixed: static tables,
		/// inventory, next ID, table loads, push to model, accept, then subscribe.
		/// </summary>
		public UserValueCache(TaxModel model, UserDataStore userData, int dataIndex)
		{
            // Reading MapTable builds the static name tables on first use. LoadTables below
            // depends on them, so this read has to come before it.
            Hashtable tables = UserValueCache.MapTable;
            isModelInvalid = false;
            m_Model = model;

            DataList = userData;
            // Both indexes start equal. The DataIndex setter therefore rewrites nothing, and
            // CacheEdits takes the per-table path until the index changes.
            curDataIndex = dataIndex;
            curHoldIndex = dataIndex;

            m_TmpDb = new ZenleRex.TaxEngine2020.TransientDb();
            m_Values = new ZenleRex.TaxEngine2020.ZenleRexDB();
            m_Inventory = m_Values.UserInventory;

            // Loads this index's inventory rows; LoadTables then uses them to decide which tables
            // get loaded.
            DataList.FillDataTable(m_Inventory, curDataIndex);

            // Finds the largest UserInventoryID and starts one above it: IDs 0, 3 and 5 give 6,
            // and an empty inventory gives 1. Each inventory row needs a non-null integer ID here,
            // because the value is unboxed directly.
            userInventoryID = 0;
            System.Collections.IEnumerator values_1 = m_Inventory.Rows.GetEnumerator();
            try
            {
                while (values_1.MoveNext())
                {
                    int tmpInt = (int)((DataRow)values_1.Current)["UserInventoryID"];
                    if (tmpInt > userInventoryID)
                    {
                        userInventoryID = tmpInt;
                    }
                }
            }
            finally {
                if (values_1 is IDisposable)
                    ((IDisposable)values_1).Dispose();
            }
            userInventoryID++;

            LoadTables();

            m_IndexedTables = new StringCollection();
            changedModels = new System.Collections.Generic.List<ModelSection>();
            // PushValuesToModel copies the loaded values into the model. The AcceptChanges call
            // after it marks everything loaded, including rows FindOrAddRow added, as unchanged,
            // so IsSaveNeeded and CacheEdits only see later edits.
            PushValuesToModel();
            m_Values.AcceptChanges();

            // Subscribing only after the push means any TaxChange raised while values were being
            // pushed is not recorded back into the cache.
            m_Model.TaxChange += new TaxModel.TaxChangeEventHandler(OnTaxChange);
		}

        /// <summary>
        /// Builds a model-only instance with no store and index -1, loading nothing. changedModels
        /// is left null, so DirtyModels returns null. While UserData is null, CacheEdits and
        /// RevertEdits return true without writing. Once a store is set, CacheEdits sees
        /// curHoldIndex -1 and does a full RevertEdits pass.
        /// </summary>
        public UserValueCache(TaxModel model)
        {
            isModelInvalid = false;
            m_Model = model;

            DataList = null;
            curDataIndex = -1;
            curHoldIndex = -1;

            m_TmpDb = new ZenleRex.TaxEngine2020.TransientDb();
            m_Values = new ZenleRex.TaxEngine2020.ZenleRexDB();
            m_Inventory = m_Values.UserInventory;

            userInventoryID = 0;

            m_Model.TaxChange += new TaxModel.TaxChangeEventHandler(OnTaxChange);

            this.m_IndexedTables = new StringCollection();
            // Builds the static tables in case this is the first instance created.
            Hashtable tables = UserValueCache.MapTable;
        }

        /// <summary>
        /// Lazily builds every static lookup table the first time it is read, then returns
        /// mapTable. The null check on mapTable is the only guard, so the other static fields stay
        /// null until something reads this property.
        /// </summary>
        private static Hashtable MapTable
        {
            get
            {
                if (mapTable != null)
                {
                    return mapTable;
                }
                mapTable = new Hashtable();
                reverseMapTable = new Hashtable();
                deleteMapTable = new Hashtable();
                indexedTables = new StringCollection();
                unreferencedTables = new Hashtable();
                defTextTable = new Hashtable();

                indexCols = new StringCollection();
                // indexCols holds the two index-column names that remapTableNames maps onto and
                // that OnTaxChange checks.
                int tmp = UserValueCache.indexCols.Add("TerritoryUserID");
                tmp = UserValueCache.indexCols.Add("LevyUserID");

                remapTableNames = new Hashtable();
                // Each cached table listed here is pushed to the model under an index-column name
                // instead of its own name.
                remapTableNames.Add(StringTable.Get(28881), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(28920), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29277), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29413), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29450), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29528), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29613), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29591), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29650), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29716), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(29992), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(30645), "TerritoryUserID");
                remapTableNames.Add(StringTable.Get(28892), "LevyUserID");
                remapTableNames.Add(StringTable.Get(28931), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29301), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29424), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29461), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29539), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29624), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29602), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29674), "LevyUserID");
                remapTableNames.Add(StringTable.Get(29727), "LevyUserID");
                remapTableNames.Add(StringTable.Get(30003), "LevyUserID");
                remapTableNames.Add(StringTable.Get(30656), "LevyUserID");

                // Only this table also treats a non-empty string as a real value.
                defTextTable.Add(StringTable.Get(4254), null);

                // Hashtable.Add throws on a duplicate key, so each name here must be distinct, as
                // in the other Hashtables filled in this getter.
                unreferencedTables.Add("Project", null);
                unreferencedTables.Add(StringTable.Get(6938), null);
                unreferencedTables.Add(StringTable.Get(6974), null);
                unreferencedTables.Add(StringTable.Get(6700), null);
                unreferencedTables.Add(StringTable.Get(5886), null);
                unreferencedTables.Add(StringTable.Get(5928), null);
                unreferencedTables.Add(StringTable.Get(16887), null);
                unreferencedTables.Add(StringTable.Get(16801), null);
                unreferencedTables.Add(StringTable.Get(30597), null);
                unreferencedTables.Add(StringTable.Get(3561), null);
                unreferencedTables.Add(StringTable.Get(3713), null);
                unreferencedTables.Add(StringTable.Get(3769), null);
                unreferencedTables.Add(StringTable.Get(8893), null);
                unreferencedTables.Add(StringTable.Get(14574), null);
                unreferencedTables.Add(StringTable.Get(3518), null);
                unreferencedTables.Add(StringTable.Get(6184), null);
                unreferencedTables.Add(StringTable.Get(6660), null);
                unreferencedTables.Add(StringTable.Get(5244), null);
                unreferencedTables.Add(StringTable.Get(4987), null);
                unreferencedTables.Add(StringTable.Get(161), null);
                unreferencedTables.Add(StringTable.Get(15099), null);
                unreferencedTables.Add(StringTable.Get(30127), null);
                unreferencedTables.Add(StringTable.Get(1313), null);
                unreferencedTables.Add(StringTable.Get(146), null);
                unreferencedTables.Add(StringTable.Get(15114), null);
                unreferencedTables.Add(StringTable.Get(30157), null);
                unreferencedTables.Add(StringTable.Get(1287), null);
                unreferencedTables.Add(StringTable.Get(120), null);
                unreferencedTables.Add(StringTable.Get(30049), null);
                unreferencedTables.Add(StringTable.Get(7951), null);
                unreferencedTables.Add(StringTable.Get(176), null);
                unreferencedTables.Add(StringTable.Get(30198), null);

                // StringCollection allows duplicates and only Contains reads it, so a repeated
                // name has no effect.
                UserValueCache.indexedTables.Add("Project");
                UserValueCache.indexedTables.Add("Crop");
                UserValueCache.indexedTables.Add("AgRate");
                UserValueCache.indexedTables.Add("CompleteProjectCount");
                UserValueCache.indexedTables.Add(StringTable.Get(403806));
                UserValueCache.indexedTables.Add("UndoLevyRow");
                UserValueCache.indexedTables.Add("UndoBranchRow");
                UserValueCache.indexedTables.Add(StringTable.Get(30807));
                UserValueCache.indexedTables.Add(StringTable.Get(29120));
                UserValueCache.indexedTables.Add(StringTable.Get(29143));
                UserValueCache.indexedTables.Add(StringTable.Get(29048));
                UserValueCache.indexedTables.Add(StringTable.Get(16834));
                UserValueCache.indexedTables.Add(StringTable.Get(29258));
                UserValueCache.indexedTables.Add(StringTable.Get(17218));
                UserValueCache.indexedTables.Add(StringTable.Get(16949));
                UserValueCache.indexedTables.Add(StringTable.Get(17016));
                UserValueCache.indexedTables.Add(StringTable.Get(16834));
                UserValueCache.indexedTables.Add(StringTable.Get(17201));
                UserValueCache.indexedTables.Add(StringTable.Get(17148));
                UserValueCache.indexedTables.Add(StringTable.Get(17169));
                UserValueCache.indexedTables.Add(StringTable.Get(17035));

                // Each key is a source name and each value the target name used when writing back.
                mapTable.Add(StringTable.Get(6938), StringTable.Get(403833));
                mapTable.Add(StringTable.Get(6974), StringTable.Get(403833));
                mapTable.Add(StringTable.Get(6700), StringTable.Get(403833));
                mapTable.Add(StringTable.Get(5886), StringTable.Get(403833));
                mapTable.Add(StringTable.Get(5928), StringTable.Get(403854));
                mapTable.Add(StringTable.Get(16887), StringTable.Get(403854));
                mapTable.Add(StringTable.Get(16801), StringTable.Get(403854));
                mapTable.Add(StringTable.Get(120), StringTable.Get(403865));
                mapTable.Add(StringTable.Get(30049), StringTable.Get(403865));
                mapTable.Add(StringTable.Get(7951), StringTable.Get(403876));
                mapTable.Add(StringTable.Get(30064), StringTable.Get(403891));
                mapTable.Add(StringTable.Get(30079), StringTable.Get(403891));
                mapTable.Add(StringTable.Get(161), StringTable.Get(403902));
                mapTable.Add(StringTable.Get(15099), StringTable.Get(403902));
                mapTable.Add(StringTable.Get(30127), StringTable.Get(403902));
                mapTable.Add(StringTable.Get(1313), StringTable.Get(403902));
                mapTable.Add(StringTable.Get(146), StringTable.Get(403913));
                mapTable.Add(StringTable.Get(15114), StringTable.Get(403913));
                mapTable.Add(StringTable.Get(30157), StringTable.Get(403913));
                mapTable.Add(StringTable.Get(1287), StringTable.Get(403913));
                mapTable.Add(StringTable.Get(4837), StringTable.Get(4837));
                mapTable.Add(StringTable.Get(7344), StringTable.Get(4837));
                mapTable.Add(StringTable.Get(15791), StringTable.Get(403924));
                mapTable.Add(StringTable.Get(30172), StringTable.Get(403924));
                mapTable.Add(StringTable.Get(30185), StringTable.Get(403924));
                mapTable.Add(StringTable.Get(176), StringTable.Get(403933));
                mapTable.Add(StringTable.Get(30198), StringTable.Get(403933));
                mapTable.Add(StringTable.Get(21370), StringTable.Get(403942));
                mapTable.Add(StringTable.Get(8160), StringTable.Get(8160));
                mapTable.Add(StringTable.Get(17106), StringTable.Get(8160));
                mapTable.Add(StringTable.Get(1361), StringTable.Get(403951));
                mapTable.Add(StringTable.Get(1436), StringTable.Get(403951));
                mapTable.Add(StringTable.Get(30580), StringTable.Get(403962));
                mapTable.Add(StringTable.Get(5694), StringTable.Get(403962));
                mapTable.Add(StringTable.Get(5972), StringTable.Get(403973));
                mapTable.Add(StringTable.Get(5848), StringTable.Get(403986));
                mapTable.Add(StringTable.Get(16922), StringTable.Get(403997));
                mapTable.Add(StringTable.Get(5553), StringTable.Get(404008));
                mapTable.Add(StringTable.Get(6184), StringTable.Get(404019));
                mapTable.Add(StringTable.Get(6660), StringTable.Get(404038));
                mapTable.Add(StringTable.Get(5244), StringTable.Get(404057));
                mapTable.Add(StringTable.Get(30939), StringTable.Get(404076));
                mapTable.Add(StringTable.Get(3617), StringTable.Get(3630));
                mapTable.Add(StringTable.Get(3461), StringTable.Get(404087));
                mapTable.Add(StringTable.Get(30597), StringTable.Get(404094));
                mapTable.Add(StringTable.Get(3561), StringTable.Get(404105));
                mapTable.Add(StringTable.Get(3713), StringTable.Get(404118));
                mapTable.Add(StringTable.Get(3769), StringTable.Get(404127));
                mapTable.Add(StringTable.Get(4180), StringTable.Get(5453));
                mapTable.Add(StringTable.Get(8893), StringTable.Get(404134));
                mapTable.Add(StringTable.Get(14574), StringTable.Get(404145));
                mapTable.Add(StringTable.Get(3518), StringTable.Get(3550));
                mapTable.Add(StringTable.Get(4896), StringTable.Get(403942));

                // Builds the inverse map. A target seen once gets its single source name, and each
                // further source for the same target is appended after the StringTable separator.
                // With sources A and B for target T, the entry for T becomes A, the separator,
                // then B. The order follows Hashtable key order, which is not defined.
                foreach (object sourceName in mapTable.Keys)
                {
                    string targetName = mapTable[sourceName] as string;
                    if (!reverseMapTable.Contains(targetName))
                    {
                        reverseMapTable.Add(targetName, sourceName);
                    }
                    else
                    {
                        string joined = reverseMapTable[targetName]?.ToString() + StringTable.Get(404156) + (string)sourceName;
                        reverseMapTable[targetName] = joined;
                    }
                }
                return mapTable;
            }
        }

        #region Loading

        /// <summary>
        /// Loads one table for curDataIndex. A table in indexedTables is filled directly into its
        /// typed table in m_Values. Any other table is read as name-value rows into the shared
        /// scratch table, then spread across the mapped cached tables by ApplyNameValues. Any
        /// exception is swallowed, so a failing table keeps whatever rows it got and LoadTables
        /// carries on.
        /// </summary>
        private void LoadTable(string tableName)
        {
            try
            {
                if (UserValueCache.indexedTables.Contains(tableName))
                {
                    DataTable modelTable = m_Values.Tables[tableName];
                    this.DataList.FillDataTable(modelTable, this.curDataIndex);
                }
                else
                {
                    DataTable my_table = m_TmpDb.NameValue;
                    // The scratch table is shared by every call, so it has to be emptied first or
                    // the previous table's rows would be applied again.
                    my_table.Rows.Clear();
                    DataList.FillDataTable(tableName, this.curDataIndex, my_table);
                    ApplyNameValues(tableName, my_table);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// If the inventory holds a row with UserInventoryID 0, only the tables named by inventory
        /// rows are loaded, one LoadTable per row, so a repeated name loads twice. Otherwise every
        /// table in m_Values is tried, whether or not the store has data for it.
        /// </summary>
        private void LoadTables()
        {
            if (m_Inventory.Select("UserInventoryID=0").GetLength(0) > 0)
            {
                System.Collections.IEnumerator values_1 = m_Inventory.Rows.GetEnumerator();
                try
                {
                    while (values_1.MoveNext())
                    {
                        string tableName = ((DataRow)values_1.Current)["TableName"] as string;
                        this.LoadTable(tableName);
                    }
                }
                finally {
                    if (values_1 is IDisposable)
                        ((IDisposable)values_1).Dispose();
                }
            }
            else
            {
                System.Collections.IEnumerator values_2 = m_Values.Tables.GetEnumerator();
                try
                {
                    while (values_2.MoveNext())
                    {
                        DataTable aTable = (DataTable)values_2.Current;
                        this.LoadTable(aTable.TableName);
                    }
                }
                finally {
                    if (values_2 is IDisposable)
                        ((IDisposable)values_2).Dispose();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Splits a joined source-name string on semicolons and keeps empty pieces: A;B gives A and
        /// B, and an empty string gives one empty entry.
        /// </summary>
        private StringCollection SplitTableNames(string tableName)
        {
            string[] tables = tableName.Split(new char[] { ';' });
            StringCollection tableCol = new StringCollection();
            foreach (string aTable in tables)
            {
                int tmp = tableCol.Add(aTable);
            }
            return tableCol;
        }

        /// <summary>
        /// Returns the row that receives one name-value entry. The candidate tables are tried in
        /// order, and the first that exists in m_Values and has a column called name is used. In
        /// it, the first row with the given AllGenID, and UserInventoryID when the table has that
        /// column, is returned, or a new row is added. Returns null when no candidate has the
        /// column, and the caller then drops the value.
        /// </summary>
        private DataRow FindOrAddRow(StringCollection tables, int AllGenID, int branchID, string name)
        {
            System.Collections.Specialized.StringEnumerator values_1 = tables.GetEnumerator();
            try
            {
                while (values_1.MoveNext())
                {
                    string tableName = values_1.Current;
                    DataTable elTable = m_Values.Tables[tableName];
                    if (elTable != null)
                    {
                        if (elTable.Columns.Contains(name))
                        {
                            bool containsBranch = elTable.Columns.Contains("UserInventoryID");
                            // For example, AllGenID 4 and branch 2 in a table with UserInventoryID
                            // give the filter AllGenID=4 AND UserInventoryID=2.
                            string qStr = "AllGenID=" + AllGenID.ToString();
                            if (containsBranch)
                            {
                                qStr += " AND UserInventoryID=" + branchID.ToString();
                            }
                            DataRow[] rows = elTable.Select(qStr);
                            if (rows.GetLength(0) == 0)
                            {
                                DataRow newRow = elTable.NewRow();
                                newRow["AllGenID"] = AllGenID;
                                // A branch of -1 leaves UserInventoryID null on the new row.
                                if (containsBranch && branchID != -1)
                                {
                                    newRow["UserInventoryID"] = branchID;
                                }
                                elTable.Rows.Add(newRow);
                                return newRow;
                            }
                            return rows[0];
                        }
                    }
                }
            }
            finally {
                if (values_1 is IDisposable)
                    ((IDisposable)values_1).Dispose();
            }
            return null;
        }

        /// <summary>
        /// Writes each scratch name-value row into a cached table. The candidate tables are the
        /// sources reverseMapTable lists for tableName, or tableName alone when it is not a target.
        /// In each scratch row, Name holds the branch ID, Table holds the target column name, and
        /// ValueType picks the typed field to read.
        /// </summary>
        private void ApplyNameValues(string tableName, DataTable my_table)
        {
            System.Collections.Specialized.StringCollection tables;
            if (!UserValueCache.reverseMapTable.Contains(tableName))
            {
                tables = new StringCollection();
                tables.Add(tableName);
            }
            else
            {
                tables = SplitTableNames(UserValueCache.reverseMapTable[tableName] as string);
            }
            System.Collections.IEnumerator values_1 = my_table.Rows.GetEnumerator();
            try
            {
                while (values_1.MoveNext())
                {
                    ZenleRex.TaxEngine2020.TransientDb.NameValueRow nvr = ((DataRow)values_1.Current) as ZenleRex.TaxEngine2020.TransientDb.NameValueRow;
                    // A null Name means the value is not tied to a branch, so -1 is passed on.
                    int branchID = -1;
                    if (!nvr.IsNameNull())
                    {
                        branchID = nvr.Name;
                    }
                    DataRow aRow = FindOrAddRow(tables, nvr.AllGenID, branchID, nvr.Table);
                    if (aRow != null)
                    {
                        // Rows with a null Value field are skipped entirely, even when a typed
                        // field is filled. The target row has still been found or added by then.
                        if (!nvr.IsValueNull())
                        {
                            // ValueType 1 is int, 2 is double and 3 is string. A null typed field
                            // writes 0, 0.0 or an empty string instead, and any other ValueType
                            // writes nothing.
                            switch (nvr.ValueType)
                            {
                                case 2:
                                    if (!nvr.IsDoubleValueNull())
                                    {
                                        aRow[nvr.Table] = nvr.DoubleValue;
                                    }
                                    else
                                    {
                                        aRow[nvr.Table] = 0.0;
                                    }
                                    break;
                                case 1:
                                    if (!nvr.IsIntValueNull())
                                    {
                                        aRow[nvr.Table] = nvr.IntValue;
                                    }
                                    else
                                    {
                                        aRow[nvr.Table] = 0;
                                    }
                                    break;
                                case 3:
                                    if (!nvr.IsStringValueNull())
                                    {
                                        aRow[nvr.Table] = nvr.StringValue;
                                    }
                                    else
                                    {
                                        aRow[nvr.Table] = "";
                                    }
                                    break;
                            }
                            // Accepting each row straight away keeps loaded values from counting
                            // as edits.
                            aRow.AcceptChanges();
                        }
                    }
                }
            }
            finally {
                if (values_1 is IDisposable)
                    ((IDisposable)values_1).Dispose();
            }
        }

        /// <summary>
        /// Copies every non-null cached value into the model under RemovalLock, which the outer
        /// finally always releases. For each value it records the ModelSection touched in
        /// changedModels. Unless the table is in unreferencedTables, it also adds the table to
        /// ReferenceTables once any of its values is non-empty.
        /// </summary>
        private void PushValuesToModel()
        {
            this.m_Model.RemovalLock();
            try
            {
                m_IndexedTables = new StringCollection();
                System.Collections.IEnumerator values_1 = m_Values.Tables.GetEnumerator();
                try
                {
                    while (values_1.MoveNext())
                    {
                        DataTable aTable = (DataTable)values_1.Current;
                        // Tables with a UserInventoryID column are branch-specific, and their rows
                        // are set per branch.
                        bool indexedTable = aTable.Columns.Contains("UserInventoryID");
                        int inventoryID = -1;
                        // containsTable starts true for unreferenced tables, so they are never
                        // listed. It also turns true once a table is added, so each name appears
                        // at most once.
                        bool containsTable = UserValueCache.unreferencedTables.Contains(aTable.TableName);
                        string tableName = aTable.TableName;
                        // A remapped table is set in the model under its index-column name; the
                        // cached name is still used for the reference checks below.
                        if (UserValueCache.remapTableNames.ContainsKey(tableName))
                        {
                            tableName = UserValueCache.remapTableNames[tableName] as string;
                        }
                        // A null model table lets every column through. Otherwise only columns the
                        // model table has are pushed, which can include AllGenID and
                        // UserInventoryID themselves.
                        DataTable modelTable = this.m_Model.GetTable(tableName);
                        System.Collections.IEnumerator values_2 = aTable.Rows.GetEnumerator();
                        try
                        {
                            while (values_2.MoveNext())
                            {
                                DataRow aRow = (DataRow)values_2.Current;
                                if (indexedTable)
                                {
                                    // A row with a null UserInventoryID falls back to the
                                    // unindexed SetValue below.
                                    inventoryID = aRow.IsNull("UserInventoryID") ? -1 : (int)aRow["UserInventoryID"];
                                }
                                System.Collections.IEnumerator values_3 = aTable.Columns.GetEnumerator();
                                try
                                {
                                    while (values_3.MoveNext())
                                    {
                                        DataColumn aColumn = (DataColumn)values_3.Current;
                                        if (!aRow.IsNull(aColumn.ColumnName))
                                        {
                                            if (modelTable == null || modelTable.Columns.Contains(aColumn.ColumnName))
                                            {
                                                if (indexedTable && inventoryID != -1)
                                                {
                                                    this.m_Model.SetValue(tableName, aColumn.ColumnName, inventoryID, aRow[aColumn.ColumnName]);
                                                }
                                                else
                                                {
                                                    this.m_Model.SetValue(tableName, aColumn.ColumnName, aRow[aColumn.ColumnName]);
                                                }
                                                // Unindexed tables ask GetModel with inventoryID -1.
                                                ModelSection changedModel = this.m_Model.GetModel(tableName, inventoryID);
                                                if (changedModel != null)
                                                {
                                                    bool isUnique = false;
                                                    // The comparison is by reference. isUnique becomes
                                                    // true when this exact instance is already in the
                                                    // list, and only then is adding skipped.
                                                    System.Collections.Generic.List<ModelSection>.Enumerator values_4 = changedModels.GetEnumerator();
                                                    try
                                                    {
                                                        while (values_4.MoveNext())
                                                        {
                                                            if ((object)values_4.Current == changedModel)
                                                            {
                                                                isUnique = true;
                                                            }
                                                        }
                                                    }
                                                    finally {
                                                        if (values_4 is IDisposable)
                                                            ((IDisposable)values_4).Dispose();
                                                    }
                                                    if (!isUnique)
                                                    {
                                                        changedModels.Add(changedModel);
                                                    }
                                                }
                                                if (!containsTable)
                                                {
                                                    // With testEmptyText false, strings and other
                                                    // non-numeric values count as empty, so only a
                                                    // non-zero int or double marks the table. In a
                                                    // defTextTable table, a non-empty string counts as
                                                    // well. Example: a table whose only value is the
                                                    // string abc is not listed, while one holding int 3
                                                    // is.
                                                    if (!IsEmptyValue(aRow[aColumn.ColumnName], UserValueCache.defTextTable.Contains(aTable.TableName)))
                                                    {
                                                        m_IndexedTables.Add(aTable.TableName);
                                                        containsTable = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                finally {
                                    if (values_3 is IDisposable)
                                        ((IDisposable)values_3).Dispose();
                                }
                            }
                        }
                        finally {
                            if (values_2 is IDisposable)
                                ((IDisposable)values_2).Dispose();
                        }
                    }
                }
                finally {
                    if (values_1 is IDisposable)
                        ((IDisposable)values_1).Dispose();
                }
            }
            finally
            {
                this.m_Model.RemovalUnlock();
            }
        }

        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Returns the live collection. Each PushValuesToModel replaces it, so a reference a caller
        /// keeps can go stale.
        /// </summary>
        public StringCollection ReferenceTables
        {
            get { return m_IndexedTables; }
        }

        /// <summary>
        /// Returns the live list, which only grows as sections are added; nothing here clears it.
        /// </summary>
        public System.Collections.Generic.List<ModelSection> DirtyModels
        {
            get { return changedModels; }
        }

        /// <summary>
        /// Setting a value other than curHoldIndex rewrites AllGenID on every cached row that has
        /// one, so the rows can be written back under the new index. The writes mark unchanged rows
        /// Modified, and the next CacheEdits then does a full rewrite. curHoldIndex moves only in
        /// CacheEdits or RevertEdits, so until then each such set rewrites the rows again.
        /// </summary>
        public int DataIndex
        {
            get { return this.curDataIndex; }
            set
            {
                this.curDataIndex = value;
                if (curHoldIndex != this.curDataIndex)
                {
                    System.Collections.IEnumerator values_1 = m_Values.Tables.GetEnumerator();
                    try
                    {
                        while (values_1.MoveNext())
                        {
                            DataTable aTable = (DataTable)values_1.Current;
                            System.Collections.IEnumerator values_2 = aTable.Rows.GetEnumerator();
                            try
                            {
                                while (values_2.MoveNext())
                                {
                                    DataRow aRow = (DataRow)values_2.Current;
                                    if (!aRow.IsNull("AllGenID"))
                                    {
                                        aRow["AllGenID"] = this.curDataIndex;
                                    }
                                }
                            }
                            finally {
                                if (values_2 is IDisposable)
                                    ((IDisposable)values_2).Dispose();
                            }
                        }
                    }
                    finally {
                        if (values_1 is IDisposable)
                            ((IDisposable)values_1).Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Gets the model dataset for user data
        /// </summary>
        public UserDataStore UserData
        {
            // Returns the store used for loading and all write-backs; null means the cache has no
            // store.
            get { return DataList; }
            // Setting a store on a model-only instance lets CacheEdits write, starting with a full
            // RevertEdits pass because the held index is still -1.
            set { DataList = value; }
        }

        /// <summary>
        /// True when any cached table, the inventory included, holds an added, modified or deleted
        /// row.
        /// </summary>
        public bool IsSaveNeeded
        {
            get { return m_Values.HasChanges(); }
        }

        /// <summary>
        /// Passes the levy to the store's ChangeLevyBranch and does nothing without a store.
        /// CacheEdits calls it with the held index before a full rewrite.
        /// </summary>
        public void ChangeLevy(int levy)
        {
            if (DataList != null)
            {
                DataList.ChangeLevyBranch(levy);
            }
        }

        /// <summary>
        /// Appends the non-empty rows of the given model's tables to the matching cached tables as
        /// new rows. It matches by table name, with a fallback to the CO-prefixed name. Always
        /// returns true. The appended rows are Added, so a later commit inserts them.
        /// </summary>
        public bool PushEdit(TaxModel model)
        {
            System.Collections.IEnumerator values_1 = m_Values.Tables.GetEnumerator();
            try
            {
                while (values_1.MoveNext())
                {
                    DataTable aTable = (DataTable)values_1.Current;
                    DataTable chartTable = model.GetTable(aTable.TableName);
                    if (chartTable == null)
                    {
                        // A cached table missing from the model is retried under the CO name only
                        // when its first two characters equal GroupChar. Replace swaps every
                        // occurrence, so with GroupChar XY the name XYRate becomes CORate.
                        // Substring needs table names of at least two characters.
                        string start = model.GroupChar;
                        if (!aTable.TableName.Substring(0, 2).Equals(start))
                        {
                            continue;
                        }
                        string chartTableName = aTable.TableName.Replace(start, "CO");
                        chartTable = model.GetTable(chartTableName);
                        if (chartTable == null)
                        {
                            continue;
                        }
                    }
                    System.Collections.IEnumerator values_2 = chartTable.Rows.GetEnumerator();
                    try
                    {
                        while (values_2.MoveNext())
                        {
                            DataRow aRow = (DataRow)values_2.Current;
                            // A model row is copied only if a column other than AllGenID holds a
                            // non-zero number or non-empty text. sameRow staying true means the
                            // row has nothing worth copying.
                            bool sameRow = true;
                            for (int cols = 0; cols < chartTable.Columns.Count; cols++)
                            {
                                if (!chartTable.Columns[cols].ColumnName.Equals("AllGenID"))
                                {
                                    if (!IsEmptyValue(aRow[cols], true))
                                    {
                                        sameRow = false;
                                        break;
                                    }
                                }
                            }
                            if (!sameRow)
                            {
                                DataRow newRow = aTable.NewRow();
                                // New rows take the model's current branch as AllGenID, not this
                                // cache's DataIndex.
                                newRow["AllGenID"] = model.CurrentBranchID;
                                for (int cols = 0; cols < aTable.Columns.Count; cols++)
                                {
                                    if (!aTable.Columns[cols].ColumnName.Equals("AllGenID"))
                                    {
                                        // UserInventoryID is copied as it is, even when empty, and
                                        // the model row must have that column.
                                        if (aTable.Columns[cols].ColumnName.Equals("UserInventoryID"))
                                        {
                                            newRow[cols] = aRow[aTable.Columns[cols].ColumnName];
                                        }
                                        else
                                        {
                                            // Other columns are copied only when the model row has
                                            // them and the value is not empty; the rest stay null.
                                            if (aRow.Table.Columns.Contains(aTable.Columns[cols].ColumnName))
                                            {
                                                if (!IsEmptyValue(aRow[aTable.Columns[cols].ColumnName], true))
                                                {
                                                    newRow[cols] = aRow[aTable.Columns[cols].ColumnName];
                                                }
                                            }
                                        }
                                    }
                                }
                                // Rows are appended without looking for an existing row, so
                                // calling this again adds another copy.
                                aTable.Rows.Add(newRow);
                            }
                        }
                    }
                    finally {
                        if (values_2 is IDisposable)
                            ((IDisposable)values_2).Dispose();
                    }
                }
            }
            finally {
                if (values_1 is IDisposable)
                    ((IDisposable)values_1).Dispose();
            }
            return true;
        }

        /// <summary>
        /// Writes every row of the cache to the store as an insert, whatever its row state, then
        /// marks the current index as held. Returns true without writing when there is no store or
        /// nothing changed, and false without writing while isModelInvalid is set. Tables other
        /// than CompleteProjectCount go under their mapped names. CompleteProjectCount goes last as
        /// a name-value table, with per-row errors swallowed.
        /// </summary>
        public bool RevertEdits(bool cacheImport)
        {
            if (DataList == null || !m_Values.HasChanges())
                return true;
            if (isModelInvalid)
                return false;
            bool status = false;
            System.Collections.IEnumerator values_1 = m_Values.Tables.GetEnumerator();
            try
            {
                while (values_1.MoveNext())
                {
                    DataTable aTable = (DataTable)values_1.Current;
                    // status is reset per table, so PushRow calls PushTable on that table's first
                    // row.
                    status = false;

                    if (!aTable.TableName.Equals("CompleteProjectCount"))
                    {
                        string tableName = aTable.TableName;
                        bool isIndexedTable = UserValueCache.indexedTables.Contains(tableName);
                        // Reading MapTable here also ensures the static tables exist before
                        // mapTable is indexed.
                        if (UserValueCache.MapTable.ContainsKey(aTable.TableName))
                        {
                            tableName = (string)UserValueCache.mapTable[aTable.TableName];
                        }

                        System.Collections.IEnumerator values_2 = aTable.Rows.GetEnumerator();
                        try
                        {
                            while (values_2.MoveNext())
                            {
                                System.Data.DataRow aRow = (DataRow)values_2.Current;
                                // With creator, PushRow skips rows that are all empty, so only
                                // rows holding data are inserted.
                                status = PushRow(aRow, status, tableName, isIndexedTable, UserValueCache.MethodType.creator);
                            }
                        }
                        finally {
                            if (values_2 is IDisposable)
                                ((IDisposable)values_2).Dispose();
                        }
                    }
                }
            }
            finally {
                if (values_1 is IDisposable)
                    ((IDisposable)values_1).Dispose();
            }

            // The dataset must contain CompleteProjectCount; the lookup result is used without a
            // null check.
            DataTable nvTable = m_Values.Tables["CompleteProjectCount"];
            status = false;
            System.Collections.IEnumerator values_3 = nvTable.Rows.GetEnumerator();
            try
            {
                while (values_3.MoveNext())
                {
                    DataRow nvRow = (DataRow)values_3.Current;
                    try
                    {
                        status = PushRow(nvRow, status, nvTable.TableName, true, UserValueCache.MethodType.creator);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            finally {
                if (values_3 is IDisposable)
                    ((IDisposable)values_3).Dispose();
            }
            // Without cacheImport the row states are kept, so IsSaveNeeded stays true and a later
            // CacheEdits still sees the same changes.
            if (cacheImport)
            {
                m_Values.AcceptChanges();
            }
            // From here on, CacheEdits takes the per-table path until DataIndex moves again.
            curHoldIndex = this.curDataIndex;
            return true;
        }

        /// <summary>
        /// Writes one cached row to the store and returns the status flag, which is true once
        /// PushTable has run for this table. An all-empty row, ignoring AllGenID and
        /// UserInventoryID, is dropped when being created, turned into a delete when modified, and
        /// kept as a delete when removed. A paired deleteMapTable row that still holds data stops
        /// that handling. Before the write, the inventory gets a row for tableName if it has none.
        /// </summary>
        private bool PushRow(DataRow nvRow, bool status, string tableName, bool isNameValueTable, UserValueCache.MethodType updateIndex)
        {
            DataTable nvTable = nvRow.Table;
            UserValueCache.MethodType methodType = updateIndex;

            bool removeRow = true;
            // Example: a row holding only AllGenID 4 and the double 0.000001 is empty, while a row
            // holding the text x is not.
            for (int i = 0; i < nvTable.Columns.Count; i++)
            {
                if (!nvTable.Columns[i].ColumnName.Equals("AllGenID"))
                {
                    if (!nvTable.Columns[i].ColumnName.Equals("UserInventoryID"))
                    {
                        if (!IsEmptyValue(nvRow[i], true))
                        {
                            removeRow = false;
                            break;
                        }
                    }
                }
            }
            if (removeRow)
            {
                if (UserValueCache.deleteMapTable.Contains(nvTable.TableName))
                {
                    string mapTableName = (string)UserValueCache.deleteMapTable[nvTable.TableName];
                    // The paired row is found by position, so both tables must keep rows in the
                    // same order and the paired table needs at least as many rows.
                    int mapRowIndex = nvTable.Rows.IndexOf(nvRow);
                    DataTable mapNvTable = nvRow.Table.DataSet.Tables[mapTableName];
                    DataRow mapNvRow = mapNvTable.Rows[mapRowIndex];
                    for (int i = 0; i < mapNvTable.Columns.Count; i++)
                    {
                        if (!mapNvTable.Columns[i].ColumnName.Equals("AllGenID"))
                        {
                            if (!IsEmptyValue(mapNvRow[i], isNameValueTable || UserValueCache.defTextTable.Contains(tableName)))
                            {
                                removeRow = false;
                                break;
                            }
                        }
                    }
                }
                if (removeRow)
                {
                    // An empty modified row becomes a delete, and an empty new row returns here
                    // without touching the store.
                    if (methodType == UserValueCache.MethodType.modifyer)
                    {
                        methodType = UserValueCache.MethodType.remover;
                    }
                    else
                    {
                        if (updateIndex != UserValueCache.MethodType.remover)
                        {
                            return status;
                        }
                    }
                }
            }
            // A failed PushTable leaves status false, so the next row of the same table tries
            // again. The current row is still written below.
            if (!status)
            {
                try
                {
                    if (isNameValueTable)
                    {
                        DataList.PushTable(nvTable);
                    }
                    else
                    {
                        DataList.PushTable(tableName);
                    }
                    status = true;
                }
                catch (System.Exception)
                {
                }
            }
            // Each table written gets an inventory row carrying the next ID and the current index.
            // This is what makes a later LoadTables load it; the inventory table itself is
            // skipped.
            if (!tableName.Equals(m_Inventory.TableName))
            {
                // The name is quoted inside the filter string, so a table name must not contain a
                // single quote.
                if (m_Inventory.Select("TableName='" + tableName + "'").GetLength(0) == 0)
                {
                    DataRow newRow = m_Inventory.NewRow();
                    newRow["AllGenID"] = this.curDataIndex;
                    newRow["TableName"] = tableName;
                    newRow["UserInventoryID"] = userInventoryID++;
                    m_Inventory.Rows.Add(newRow);
                }
            }
            // Name-value tables pass the row alone, and other tables pass the mapped name with the
            // row.
            if (isNameValueTable)
            {
                switch (methodType)
                {
                    case UserValueCache.MethodType.creator:
                        DataList.InsertRow(nvRow);
                        break;
                    case UserValueCache.MethodType.modifyer:
                        DataList.UpdateRow(nvRow);
                        break;
                    case UserValueCache.MethodType.remover:
                        DataList.DeleteRow(nvRow);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                bool saving_field_table = false;
                switch (methodType)
                {
                    case UserValueCache.MethodType.creator:
                        // When InsertRow sets saving_field_table, the same row is also sent as an
                        // update right after.
                        DataList.InsertRow(tableName, nvRow, out saving_field_table);
                        if (saving_field_table)
                        {
                            DataList.UpdateRow(tableName, nvRow);
                        }
                        break;
                    case UserValueCache.MethodType.modifyer:
                        DataList.UpdateRow(tableName, nvRow);
                        break;
                    case UserValueCache.MethodType.remover:
                        DataList.DeleteRow(tableName, nvRow);
                        break;
                }
            }
            return status;
        }

        /// <summary>
        /// Commits pending changes to the store. While the held and current indexes match, each
        /// changed table is committed row by row, and UndoLevyRow then UndoBranchRow are deferred
        /// until all others are done. If the index was never held (-1) or has moved, a full
        /// RevertEdits rewrite runs instead. The finally block runs on every exit, early returns
        /// included, so CompleteProjectCount is always committed last and curHoldIndex always
        /// becomes the current index.
        /// </summary>
        public bool CacheEdits()
        {
            bool status = false;
            try
            {
                if (DataList == null || !m_Values.HasChanges())
                {
                    return true;
                }
                if (isModelInvalid)
                {
                    // Returns false here, although the finally block still tries to commit
                    // CompleteProjectCount.
                    return false;
                }
                if (curHoldIndex == -1)
                {
                    status = this.RevertEdits(true);
                    return status;
                }

                // After DataIndex moved, the rows already carry the new AllGenID. ChangeLevy
                // switches the store to the held index, then every row is rewritten as an insert.
                if (curHoldIndex != this.curDataIndex)
                {
                    this.ChangeLevy(curHoldIndex);
                    status = this.RevertEdits(true);
                    return status;
                }

                // The two undo tables are held back so their rows reach the store after every
                // other table's rows.
                DataTable tempUndoLevyRow = null;
                DataTable tempUndoBranchRow = null;

                System.Collections.IEnumerator values_1 = m_Values.Tables.GetEnumerator();
                try
                {
                    while (values_1.MoveNext())
                    {
                        DataTable aTable = (DataTable)values_1.Current;
                        if (!aTable.TableName.Equals("CompleteProjectCount"))
                        {
                            if (aTable.TableName.Equals("UndoLevyRow"))
                            {
                                tempUndoLevyRow = aTable;
                                continue;
                            }
                            if (aTable.TableName.Equals("UndoBranchRow"))
                            {
                                tempUndoBranchRow = aTable;
                                continue;
                            }
                            CommitTable(aTable);
                        }
                    }
                }
                finally {
                    if (values_1 is IDisposable)
                        ((IDisposable)values_1).Dispose();
                }

                // Errors from the two undo tables are swallowed. Errors from the other tables
                // propagate once the finally block has run.
                try
                {
                    if (tempUndoLevyRow != null)
                    {
                        CommitTable(tempUndoLevyRow);
                    }
                    if (tempUndoBranchRow != null)
                    {
                        CommitTable(tempUndoBranchRow);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                try
                {
                    // Runs even after an exception or early return; its own errors are swallowed.
                    CommitTable(m_Values.Tables["CompleteProjectCount"]);
                }
                catch (System.Exception)
                {
                }
                curHoldIndex = this.curDataIndex;
            }
            return true;
        }

        /// <summary>
        /// Sends one table's pending changes to the store: removals first, then added and modified
        /// rows, each accepted after it is written so a later commit skips it. status is shared by
        /// both passes, so PushTable runs at most once per call once it succeeds. Whether the table
        /// is name-value is judged on its own name, before mapping.
        /// </summary>
        private void CommitTable(DataTable aTable)
        {
            bool status = false;
            string tableName = aTable.TableName;
            bool isNameValueTable = UserValueCache.indexedTables.Contains(tableName);
            if (UserValueCache.MapTable.ContainsKey(aTable.TableName))
            {
                tableName = (string)UserValueCache.mapTable[aTable.TableName];
            }

            // deal with deleted rows
            System.Data.DataTable deletedRows = aTable.GetChanges(System.Data.DataRowState.Deleted);
            // GetChanges returns null when the table has no deleted rows, hence the check.
            if (deletedRows != null)
            {
                System.Collections.IEnumerator values_1 = deletedRows.Rows.GetEnumerator();
                try
                {
                    while (values_1.MoveNext())
                    {
                        System.Data.DataRow aRow = (DataRow)values_1.Current;
                        if (aRow.RowState != System.Data.DataRowState.Unchanged)
                        {
                            if (aRow.RowState == System.Data.DataRowState.Deleted)
                            {
                                status = PushRow(aRow, status, tableName, isNameValueTable, UserValueCache.MethodType.remover);
                            }
                            aRow.AcceptChanges();
                        }
                    }
                }
                finally {
                    if (values_1 is IDisposable)
                        ((IDisposable)values_1).Dispose();
                }
            }

            // Deal with added & modified rows
            System.Collections.IEnumerator values_2 = aTable.Rows.GetEnumerator();
            try
            {
                while (values_2.MoveNext())
                {
                    DataRow aRow = (DataRow)values_2.Current;
                    if (aRow.RowState != System.Data.DataRowState.Unchanged)
                    {
                        // AllGenID is stamped with the current DataIndex before the write, so each
                        // row is saved under the index it now belongs to.
                        aRow["AllGenID"] = this.DataIndex;
                        switch (aRow.RowState)
                        {
                            case System.Data.DataRowState.Added:
                                status = PushRow(aRow, status, tableName, isNameValueTable, UserValueCache.MethodType.creator);
                                break;
                            case System.Data.DataRowState.Modified:
                                status = PushRow(aRow, status, tableName, isNameValueTable, UserValueCache.MethodType.modifyer);
                                break;
                            case System.Data.DataRowState.Deleted:
                                status = PushRow(aRow, status, tableName, isNameValueTable, UserValueCache.MethodType.remover);
                                break;
                        }
                        // Accepting after each push makes the row Unchanged, so the same change is
                        // not sent twice.
                        aRow.AcceptChanges();
                    }
                }
            }
            finally {
                if (values_2 is IDisposable)
                    ((IDisposable)values_2).Dispose();
            }
        }

        /// <summary>
        /// Adds a row keyed by AllGenID and, unless branchID is -1, by UserInventoryID. It stays
        /// Added until committed.
        /// </summary>
        private DataRow AddRow(DataTable aTable, int AllGenID, int branchID)
        {
            DataRow aRow = aTable.NewRow();
            aRow["AllGenID"] = AllGenID;
            if (branchID != -1)
            {
                aRow["UserInventoryID"] = branchID;
            }
            aTable.Rows.Add(aRow);
            return aRow;
        }

        /// <summary>
        /// Open interval of 0.00001 either side of b: with b 0, the value 0.000009 matches and
        /// 0.00001 does not.
        /// </summary>
        private bool IsNearlyEqual(double a, double b)
        {
            return a > b - 0.00001 && a < b + 0.00001;
        }

        /// <summary>
        /// Decides emptiness by runtime type: an Int32 is empty at 0, and a Double within 0.00001
        /// of 0. Anything else, DBNull included, is empty when testEmptyText is false. When it is
        /// true, a value is empty only if its text is empty: DBNull and empty strings are empty,
        /// but a decimal 0 or a bool false is not. val must not be null, since GetType is called on
        /// it.
        /// </summary>
        private bool IsEmptyValue(object val, bool testEmptyText)
        {
            string typeName = val.GetType().ToString();
            switch (typeName)
            {
                case "System.Int32":
                    return (int)val == 0;
                case "System.Double":
                    return IsNearlyEqual((double)val, 0.0);
                default:
                    break;
            }
            if (testEmptyText)
            {
                return val.ToString().Length == 0;
            }
            return true;
        }

        /// <summary>
        /// Copies the changed column from the model into the row, using the branch-specific
        /// GetValue unless BranchID is -1.
        /// </summary>
        private void CopyModelValue(DataRow modelRow, TaxModel.TaxChangeEvent change)
        {
            if (change.BranchID != -1)
            {
                modelRow[change.TableText] = m_Model.GetValue(change.tableName, change.TableText, change.BranchID);
            }
            else
            {
                modelRow[change.TableText] = m_Model.GetValue(change.tableName, change.TableText);
            }
        }

        /// <summary>
        /// Mirrors one model edit into the cached row for the current index. Only changes whose
        /// table and column exist in m_Values are recorded, and only while the model's current
        /// branch equals DataIndex. Otherwise isModelInvalid is set, and CacheEdits and RevertEdits
        /// return false while it stays set.
        /// </summary>
        private void OnTaxChange(object sender, TaxModel.TaxChangeEvent change)
        {
            string tableName = change.tableName;
            if (UserValueCache.indexCols.Contains(tableName))
            {
                // Only a change named after one of the two index-column names gets the CO part
                // swapped for the model's group prefix.
                tableName = tableName.Replace("CO", m_Model.GroupChar);
            }
            if (m_Values.Tables.Contains(tableName))
            {
                DataTable modelTable = m_Values.Tables[tableName];
                if (modelTable.Columns.Contains(change.TableText))
                {
                    int modelID = m_Model.CurrentBranchID;
                    if (m_Model.CurrentBranchID != this.DataIndex)
                    {
                        this.isModelInvalid = true;
                        return;
                    }
                    try
                    {
                        // Emptiness is tested with the branch-specific GetValue, even when
                        // BranchID is -1.
                        bool isEmpty = IsEmptyValue(m_Model.GetValue(change.tableName, change.TableText, change.BranchID), true);
                        bool indexed = change.BranchID != -1;
                        string qStr = String.Format("AllGenID={0}", modelID);

                        DataRow[] foundRows = modelTable.Select(qStr);
                        // No row exists yet for this index. An empty value is ignored, and
                        // anything else adds a row holding it, which marks the table as changed.
                        if (foundRows.GetLength(0) == 0)
                        {
                            if (isEmpty)
                            {
                                return;
                            }
                            DataRow newRow = AddRow(modelTable, modelID, change.BranchID);
                            if (indexed)
                            {
                                newRow[change.TableText] = m_Model.GetValue(change.tableName, change.TableText, change.BranchID);
                            }
                            else
                            {
                                newRow[change.TableText] = m_Model.GetValue(change.tableName, change.TableText);
                            }
                            return;
                        }

                        // A branch change looks for the row with the same UserInventoryID. An
                        // existing row is updated even with an empty value, and PushRow later
                        // turns it into a delete if the whole row is empty.
                        if (indexed)
                        {
                            foreach (DataRow aRow in foundRows)
                            {
                                if (!aRow.IsNull("UserInventoryID"))
                                {
                                    if ((int)aRow["UserInventoryID"] == change.BranchID)
                                    {
                                        // modify existing row at a specifix ID
                                        CopyModelValue(aRow, change);
                                        return;
                                    }
                                }
                            }
                            if (isEmpty)
                            {
                                return;
                            }

                            // Create a row at a specifix ID
                            DataRow creationRow = AddRow(modelTable, modelID, change.BranchID);
                            creationRow[change.TableText] = m_Model.GetValue(change.tableName, change.TableText, change.BranchID);
                            return;
                        }
                        // an indexed field in a the model table but not a branch specific table 
                        else
                        {
                            // An unindexed change updates only when exactly one row matches the
                            // index; with several matching rows the change is not recorded.
                            if (change.BranchID == -1 && foundRows.GetLength(0) == 1)
                            {
                                // modified existing row in an unindexed table that is NOT a branch table
                                DataRow editRow = foundRows[0];
                                CopyModelValue(editRow, change);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        #endregion
    }
}
