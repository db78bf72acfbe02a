using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Tables and columns the engine's callers read and write (the e-file wizard's foreign address,
    /// the catalogues' business and farming slots, the filing replies, the pension split), and the
    /// cells the data set gains when a value is written under a name it lacks.
    /// </summary>
    public partial class TaxDataRep
    {
        /// <summary>
        /// The column of a cell; a table or column the data set lacks is added (the column holds any
        /// value), so what the UI writes under such a name is kept, saved and read back. A return's
        /// provincial tables are searched too (TaxDatabase.FindTable).
        /// </summary>
        public static DataColumn FindOrAddColumn(DataSet data, string table, string column)
        {
            DataTable t = data is TaxDatabase ? ((TaxDatabase)data).FindTable(table) : data.Tables[table];
            if (t == null)
            {
                t = data.Tables.Add(table);
            }
            return t.Columns.Contains(column) ? t.Columns[column] : t.Columns.Add(column, typeof(object));
        }

        public ForeignAddressDataTable ForeignAddress { get { return (ForeignAddressDataTable)Tables["ForeignAddress"]; } }
        public Window15DataTable Window15 { get { return (Window15DataTable)Tables["Window15"]; } }
        public Window16DataTable Window16 { get { return (Window16DataTable)Tables["Window16"]; } }
        public Window17DataTable Window17 { get { return (Window17DataTable)Tables["Window17"]; } }
        public FileHistoryDataTable FileHistory { get { return (FileHistoryDataTable)Tables["FileHistory"]; } }

        /// <summary>The filer's address outside Canada (JG in 003_A): its kind, and the US or other-country parts.</summary>
        public class ForeignAddressDataTable : TaxTable<ForeignAddressRow>
        {
            public DataColumn IndicatorColumn { get { return Col(); } }
            public DataColumn StateColumn { get { return Col(); } }
            public DataColumn StNameColumn { get { return Col(); } }
            public DataColumn CityColumn { get { return Col(); } }
            public DataColumn CountryCodeColumn { get { return Col(); } }
            public DataColumn ZipCodeColumn { get { return Col(); } }
            public DataColumn ZipCodeExtColumn { get { return Col(); } }
        }

        public class ForeignAddressRow : TaxRow
        {
            internal ForeignAddressRow(DataRowBuilder b) : base(b) { }
            public string Indicator { get => S(); set => Set(value); }
            public string State { get => S(); set => Set(value); }
            public string StName { get => S(); set => Set(value); }
            public string City { get => S(); set => Set(value); }
            public string CountryCode { get => S(); set => Set(value); }
            public string ZipCode { get => S(); set => Set(value); }
            public string ZipCodeExt { get => S(); set => Set(value); }
        }

        /// <summary>
        /// Gross business (GOSRUMBUS) and professional/artistic (GOSRUMART) amounts of the farming
        /// (Window15, one row per slot), CAIS (Window16) and business (Window17, one row per slot)
        /// statements; the catalogues choose how many pages to print from them.
        /// </summary>
        public class Window15DataTable : TaxTable<Window15Row>
        {
            public Window15DataTable() : base(true) { }
        }

        public class Window16DataTable : TaxTable<Window16Row> { }

        public class Window17DataTable : TaxTable<Window17Row>
        {
            public Window17DataTable() : base(true) { }
        }

        public class Window15Row : TaxRow
        {
            internal Window15Row(DataRowBuilder b) : base(b) { }
            public double GOSRUMBUS { get => D(); set => Set(value); }
            public double GOSRUMART { get => D(); set => Set(value); }
        }

        public class Window16Row : TaxRow
        {
            internal Window16Row(DataRowBuilder b) : base(b) { }
            public double GOSRUMBUS { get => D(); set => Set(value); }
            public double GOSRUMART { get => D(); set => Set(value); }
        }

        public class Window17Row : TaxRow
        {
            internal Window17Row(DataRowBuilder b) : base(b) { }
            public double GOSRUMBUS { get => D(); set => Set(value); }
            public double GOSRUMART { get => D(); set => Set(value); }
        }

        /// <summary>The replies to the return's transmissions (NXT.MC's filehistory): one row a reply.</summary>
        public class FileHistoryDataTable : TaxTable<FileHistoryRow>
        {
            public FileHistoryDataTable() : base(true) { }
        }

        public class FileHistoryRow : TaxRow
        {
            internal FileHistoryRow(DataRowBuilder b) : base(b) { }
            public int AssessmentYear { get => IsNull("AssessmentYear") ? 0 : (int)this["AssessmentYear"]; set => Set(value); }
            public int FileSequence { get => IsNull("FileSequence") ? 0 : (int)this["FileSequence"]; set => Set(value); }
            public string FileDate { get => S(); set => Set(value); }
            public string Identifier { get => S(); set => Set(value); }
            public string FileContents { get => S(); set => Set(value); }
            public string FileType { get => S(); set => Set(value); }
        }

        public partial class T1032Row
        {
            /// <summary>This return's filer is the pension transferee (checked) / the pensioner (checked).</summary>
            public string T1033WhoDesignated_EQUALS_Main { get => S(); set => Set(value); }
            public string T1032WhoDesignated_EQUALS_MainReturn { get => S(); set => Set(value); }
        }

        public partial class UserIncomeRow
        {
            /// <summary>Pension income (line 115), and the elected split-pension amount received (line 116, T1032).</summary>
            public double Line115 { get => D(); set => Set(value); }
            public double Line116 { get => D(); set => Set(value); }
        }

        public partial class UserNetIncomeRow
        {
            /// <summary>Deduction for the elected split-pension amount given (line 210, T1032).</summary>
            public double Line210 { get => D(); set => Set(value); }
        }
    }
}
