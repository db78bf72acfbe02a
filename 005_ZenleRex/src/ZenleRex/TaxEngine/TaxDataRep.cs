using System;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The typed data set of one return. Each nested *DataTable class is one table, named after the
    /// class; its columns are the public properties of its row class (double columns start at 0,
    /// text columns at null). Only the tables and columns the engine and its callers read and write
    /// are here.
    /// </summary>
    public partial class TaxDataRep : DataSet
    {
        public TaxDataRep()
        {
            DataSetName = "TaxDataRep";
            foreach (Type t in typeof(TaxDataRep).GetNestedTypes())
            {
                if (!t.IsAbstract && !t.IsGenericTypeDefinition && typeof(DataTable).IsAssignableFrom(t))
                {
                    Tables.Add((DataTable)Activator.CreateInstance(t));
                }
            }
        }

        /// <summary>Gives every single-row table its one row, as a new return has.</summary>
        public void NewReturn()
        {
            foreach (DataTable t in Tables)
            {
                ITaxTable tt = t as ITaxTable;
                if (tt != null && !tt.MultiRow && t.Rows.Count == 0)
                {
                    t.Rows.Add(t.NewRow());
                }
            }
        }

        public interface ITaxTable
        {
            bool MultiRow { get; }
        }

        public abstract class TaxTable<TRow> : DataTable, ITaxTable where TRow : DataRow
        {
            readonly bool multiRow;

            protected TaxTable(bool multiRow = false)
            {
                this.multiRow = multiRow;
                TableName = GetType().Name.Replace("DataTable", "");
                // The row's properties, its base rows' too (T1135_ATRow), but not DataRow's own.
                foreach (PropertyInfo p in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.DeclaringType == typeof(DataRow)) continue;
                    DataColumn c = Columns.Add(p.Name, p.PropertyType);
                    if (p.PropertyType == typeof(double))
                    {
                        c.DefaultValue = 0.0;
                    }
                }
            }

            public bool MultiRow { get { return multiRow; } }

            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            public DataColumn Col([CallerMemberName] string property = null)
            {
                return Columns[property.Substring(0, property.Length - "Column".Length)];
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataTable CreateInstance()
            {
                return (DataTable)Activator.CreateInstance(GetType());
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
            }
        }

        /// <summary>Row base: a null cell reads as 0 or "" (see TaxDatabase.ThrowDb*NullExp).</summary>
        public abstract class TaxRow : DataRow
        {
            protected TaxRow(DataRowBuilder builder) : base(builder) { }

            protected double D([CallerMemberName] string col = null)
            {
                try { return (double)this[col]; }
                catch (InvalidCastException e) { return TaxDatabase.ThrowDbDblNullExp(e); }
            }

            protected string S([CallerMemberName] string col = null)
            {
                try { return (string)this[col]; }
                catch (InvalidCastException e) { return TaxDatabase.ThrowDbStrNullExp(e); }
            }

            protected void Set(object value, [CallerMemberName] string col = null) { this[col] = value ?? DBNull.Value; }
        }

        public UserInfoDataTable UserInfo { get { return (UserInfoDataTable)Tables["UserInfo"]; } }
        public UserIncomeDataTable UserIncome { get { return (UserIncomeDataTable)Tables["UserIncome"]; } }
        public UserNetIncomeDataTable UserNetIncome { get { return (UserNetIncomeDataTable)Tables["UserNetIncome"]; } }
        public UserTaxableIncomeDataTable UserTaxableIncome { get { return (UserTaxableIncomeDataTable)Tables["UserTaxableIncome"]; } }
        public UserFederalTaxDataTable UserFederalTax { get { return (UserFederalTaxDataTable)Tables["UserFederalTax"]; } }
        public UserFedWorkSheetDataTable UserFedWorkSheet { get { return (UserFedWorkSheetDataTable)Tables["UserFedWorkSheet"]; } }
        public UserTaxResultDataTable UserTaxResult { get { return (UserTaxResultDataTable)Tables["UserTaxResult"]; } }
        public NetfileDataTable Netfile { get { return (NetfileDataTable)Tables["Netfile"]; } }
        public P428DataTable P428 { get { return (P428DataTable)Tables["P428"]; } }
        public FS5DataTable FS5 { get { return (FS5DataTable)Tables["FS5"]; } }
        public UserSchedule2DataTable UserSchedule2 { get { return (UserSchedule2DataTable)Tables["UserSchedule2"]; } }
        public UserSchedule9DataTable UserSchedule9 { get { return (UserSchedule9DataTable)Tables["UserSchedule9"]; } }
        public T1032DataTable T1032 { get { return (T1032DataTable)Tables["T1032"]; } }
        public DependantDataTable Dependant { get { return (DependantDataTable)Tables["Dependant"]; } }
        public T4DataTable T4 { get { return (T4DataTable)Tables["T4"]; } }
        public UserT4ADataTable UserT4A { get { return (UserT4ADataTable)Tables["UserT4A"]; } }
        public MedItemsDataTable MedItems { get { return (MedItemsDataTable)Tables["MedItems"]; } }

        public class UserInfoDataTable : TaxTable<UserInfoRow>
        {
            public DataColumn EntryDateColumn { get { return Col(); } }
            public DataColumn DepartureDateColumn { get { return Col(); } }
            public DataColumn DateOfBankruptColumn { get { return Col(); } }
        }

        public partial class UserInfoRow : TaxRow
        {
            internal UserInfoRow(DataRowBuilder b) : base(b) { }
            public string FirstName { get => S(); set => Set(value); }
            public string LastName { get => S(); set => Set(value); }
            public int SIN { get => IsNull("SIN") ? 0 : (int)this["SIN"]; set => Set(value); }
            /// <summary>Date of birth, YYYYMMDD.</summary>
            public string DOB { get => S(); set => Set(value); }
            /// <summary>Province of residence on December 31 (two-letter symbol, e.g. "ON").</summary>
            public string Prov { get => S(); set => Set(value); }
            public string Married { get => S(); set => Set(value); }
            public string LinkedReturn { get => S(); set => Set(value); }
            public int SpouseSIN { get => IsNull("SpouseSIN") ? 0 : (int)this["SpouseSIN"]; set => Set(value); }
            /// <summary>Entry, departure and bankruptcy dates, MMDD in 2020.</summary>
            public string EntryDate { get => S(); set => Set(value); }
            public string DepartureDate { get => S(); set => Set(value); }
            public string DateOfBankrupt { get => S(); set => Set(value); }
            public string DateOfDeath { get => S(); set => Set(value); }
            public bool IsEntryDateNull() => IsNull("EntryDate");
            public bool IsDepartureDateNull() => IsNull("DepartureDate");
            public bool IsLinkedReturnNull() => IsNull("LinkedReturn");
        }

        public class UserIncomeDataTable : TaxTable<UserIncomeRow> { }

        public partial class UserIncomeRow : TaxRow
        {
            internal UserIncomeRow(DataRowBuilder b) : base(b) { }
            public double Line101 { get => D(); set => Set(value); }
            public double Line104 { get => D(); set => Set(value); }
            public double Line127 { get => D(); set => Set(value); }
            public double Line150 { get => D(); set => Set(value); }
            /// <summary>Income from Canada (5292) and abroad (5293) of a new resident; N are the copies the share uses.</summary>
            public double L5292 { get => D(); set => Set(value); }
            public double L5292N { get => D(); set => Set(value); }
            public double L5293 { get => D(); set => Set(value); }
            public double L5293N { get => D(); set => Set(value); }
            public double L5263 { get => D(); set => Set(value); }
            public double L5263N { get => D(); set => Set(value); }
            public double L5267 { get => D(); set => Set(value); }
            public double L5267N { get => D(); set => Set(value); }
        }

        public class UserNetIncomeDataTable : TaxTable<UserNetIncomeRow> { }

        public partial class UserNetIncomeRow : TaxRow
        {
            internal UserNetIncomeRow(DataRowBuilder b) : base(b) { }
            public double Line207 { get => D(); set => Set(value); }
            public double Line208 { get => D(); set => Set(value); }
            public double Line212 { get => D(); set => Set(value); }
            public double Line213 { get => D(); set => Set(value); }
            public double Line232 { get => D(); set => Set(value); }
            public double Line232_9 { get => D(); set => Set(value); }
            public double Line233 { get => D(); set => Set(value); }
            public double Line234 { get => D(); set => Set(value); }
            public double Line236 { get => D(); set => Set(value); }
        }

        public class UserTaxableIncomeDataTable : TaxTable<UserTaxableIncomeRow> { }

        public class UserTaxableIncomeRow : TaxRow
        {
            internal UserTaxableIncomeRow(DataRowBuilder b) : base(b) { }
            public double Line257 { get => D(); set => Set(value); }
            public double Line260 { get => D(); set => Set(value); }
        }

        public class UserFederalTaxDataTable : TaxTable<UserFederalTaxRow>
        {
            public DataColumn Line330_TFColumn { get { return Col(); } }
            public DataColumn Line330_TPColumn { get { return Col(); } }
        }

        public class UserFederalTaxRow : TaxRow
        {
            internal UserFederalTaxRow(DataRowBuilder b) : base(b) { }
            public double Line1 { get => D(); set => Set(value); }
            public double Line2_1 { get => D(); set => Set(value); }
            public double Line2_2 { get => D(); set => Set(value); }
            public double Line2_3 { get => D(); set => Set(value); }
            public double Line2_4 { get => D(); set => Set(value); }
            public double Line2_5 { get => D(); set => Set(value); }
            public double Line3_1 { get => D(); set => Set(value); }
            public double Line3_2 { get => D(); set => Set(value); }
            public double Line3_3 { get => D(); set => Set(value); }
            public double Line3_4 { get => D(); set => Set(value); }
            public double Line3_5 { get => D(); set => Set(value); }
            public double Line4_1 { get => D(); set => Set(value); }
            public double Line4_2 { get => D(); set => Set(value); }
            public double Line4_3 { get => D(); set => Set(value); }
            public double Line4_4 { get => D(); set => Set(value); }
            public double Line4_5 { get => D(); set => Set(value); }
            public double Line6_1 { get => D(); set => Set(value); }
            public double Line6_2 { get => D(); set => Set(value); }
            public double Line6_3 { get => D(); set => Set(value); }
            public double Line6_4 { get => D(); set => Set(value); }
            public double Line6_5 { get => D(); set => Set(value); }
            public double Line7_1 { get => D(); set => Set(value); }
            public double Line7_2 { get => D(); set => Set(value); }
            public double Line7_3 { get => D(); set => Set(value); }
            public double Line7_4 { get => D(); set => Set(value); }
            public double Line7_5 { get => D(); set => Set(value); }
            public double Line8_1 { get => D(); set => Set(value); }
            public double Line8_2 { get => D(); set => Set(value); }
            public double Line8_3 { get => D(); set => Set(value); }
            public double Line8_4 { get => D(); set => Set(value); }
            public double Line8_5 { get => D(); set => Set(value); }
            public double Line8 { get => D(); set => Set(value); }
            public double Line300 { get => D(); set => Set(value); }
            public double Line301 { get => D(); set => Set(value); }
            public double Line303 { get => D(); set => Set(value); }
            public double Line304 { get => D(); set => Set(value); }
            public double Line305 { get => D(); set => Set(value); }
            public double Line307 { get => D(); set => Set(value); }
            public double Line308 { get => D(); set => Set(value); }
            public double Line310 { get => D(); set => Set(value); }
            public double Line312 { get => D(); set => Set(value); }
            public double Line313 { get => D(); set => Set(value); }
            public string Line313_1 { get => S(); set => Set(value); }
            public double L31350 { get => D(); set => Set(value); }
            public double Line314 { get => D(); set => Set(value); }
            public double Line316 { get => D(); set => Set(value); }
            public double Line317 { get => D(); set => Set(value); }
            public double Line318 { get => D(); set => Set(value); }
            public string Line318_1 { get => S(); set => Set(value); }
            public double Line319 { get => D(); set => Set(value); }
            public double Line323 { get => D(); set => Set(value); }
            public double Line324 { get => D(); set => Set(value); }
            public double Line324_1 { get => D(); set => Set(value); }
            public double Line326 { get => D(); set => Set(value); }
            public double Line330 { get => D(); set => Set(value); }
            public double Line330_1 { get => D(); set => Set(value); }
            public double Line330_2 { get => D(); set => Set(value); }
            public double Line330_A { get => D(); set => Set(value); }
            public double Line330_A2 { get => D(); set => Set(value); }
            public double Line330_V { get => D(); set => Set(value); }
            public double Line330_V2 { get => D(); set => Set(value); }
            public double Line330_M { get => D(); set => Set(value); }
            public double Line330_M2 { get => D(); set => Set(value); }
            public double Line330_O { get => D(); set => Set(value); }
            public double Line330_D { get => D(); set => Set(value); }
            public double Line330QC { get => D(); set => Set(value); }
            public double Line330_TF { get => D(); set => Set(value); }
            public double Line330_TP { get => D(); set => Set(value); }
            public double Line330_FS { get => D(); set => Set(value); }
            public double Line330_PS { get => D(); set => Set(value); }
            public string L330_AO { get => S(); set => Set(value); }
            public string L330_AO2 { get => S(); set => Set(value); }
            public double Line331 { get => D(); set => Set(value); }
            public double Line332 { get => D(); set => Set(value); }
            public double Line335 { get => D(); set => Set(value); }
            public double Line338 { get => D(); set => Set(value); }
            public double Line349 { get => D(); set => Set(value); }
            public double Line350 { get => D(); set => Set(value); }
            public double Line352 { get => D(); set => Set(value); }
            public string Line352_1 { get => S(); set => Set(value); }
            public double Line352_2 { get => D(); set => Set(value); }
            public double Line362 { get => D(); set => Set(value); }
            public string Line362_1 { get => S(); set => Set(value); }
            public double Line363 { get => D(); set => Set(value); }
            public string Line363_1 { get => S(); set => Set(value); }
            public double Line367 { get => D(); set => Set(value); }
            public double Line369 { get => D(); set => Set(value); }
            public double Line375 { get => D(); set => Set(value); }
            public double Line376 { get => D(); set => Set(value); }
            public double Line378 { get => D(); set => Set(value); }
            public double Line395 { get => D(); set => Set(value); }
            public string Line395_1 { get => S(); set => Set(value); }
            public double Line398 { get => D(); set => Set(value); }
            public double Line406 { get => D(); set => Set(value); }
            public double Tot1 { get => D(); set => Set(value); }
            public bool IsLine313_1Null() => IsNull("Line313_1");
            public bool IsLine318_1Null() => IsNull("Line318_1");
            public bool IsL330_AONull() => IsNull("L330_AO");
            public bool IsL330_AO2Null() => IsNull("L330_AO2");
            public bool IsLine352_1Null() => IsNull("Line352_1");
            public bool IsLine362_1Null() => IsNull("Line362_1");
            public bool IsLine363_1Null() => IsNull("Line363_1");
            public bool IsLine395_1Null() => IsNull("Line395_1");
        }

        public class UserFedWorkSheetDataTable : TaxTable<UserFedWorkSheetRow>
        {
            public DataColumn Line316_7Column { get { return Col(); } }
        }

        public class UserFedWorkSheetRow : TaxRow
        {
            internal UserFedWorkSheetRow(DataRowBuilder b) : base(b) { }
            /// <summary>Basic personal amount (line 300) and age amount (line 301), worked out by GJ and DJ.</summary>
            public double Line300_9 { get => D(); set => Set(value); }
            public double Line301_6 { get => D(); set => Set(value); }
            public double Line313 { get => D(); set => Set(value); }
            public double Line316_7 { get => D(); set => Set(value); }
        }

        public class UserTaxResultDataTable : TaxTable<UserTaxResultRow> { }

        public class UserTaxResultRow : TaxRow
        {
            internal UserTaxResultRow(DataRowBuilder b) : base(b) { }
            public double Line435 { get => D(); set => Set(value); }
            public double Line437 { get => D(); set => Set(value); }
            public double Line484 { get => D(); set => Set(value); }
            public double Line485 { get => D(); set => Set(value); }
        }

        public class NetfileDataTable : TaxTable<NetfileRow> { }

        public partial class NetfileRow : TaxRow
        {
            internal NetfileRow(DataRowBuilder b) : base(b) { }
            public string RL90P { get => S(); set => Set(value); }
            public double L308 { get => D(); set => Set(value); }
            public double L5031 { get => D(); set => Set(value); }
        }

        public class P428DataTable : TaxTable<P428Row> { }

        public class P428Row : TaxRow
        {
            internal P428Row(DataRowBuilder b) : base(b) { }
            public double L5860_1 { get => D(); set => Set(value); }
        }

        public class FS5DataTable : TaxTable<FS5Row>
        {
            public DataColumn L305FNColumn { get { return Col(); } }
            public DataColumn L305LNColumn { get { return Col(); } }
            public DataColumn L305CLColumn { get { return Col(); } }
            public DataColumn L307TColumn { get { return Col(); } }
            public DataColumn L304L5Column { get { return Col(); } }
            public DataColumn L331TColumn { get { return Col(); } }
        }

        public class FS5Row : TaxRow
        {
            internal FS5Row(DataRowBuilder b) : base(b) { }
            /// <summary>Line 305 (eligible dependant): first and last name, claim.</summary>
            public string L305FN { get => S(); set => Set(value); }
            public string L305LN { get => S(); set => Set(value); }
            public double L305CL { get => D(); set => Set(value); }
            public double L307T { get => D(); set => Set(value); }
            public double L304L5 { get => D(); set => Set(value); }
            public double L331T { get => D(); set => Set(value); }
            public double L5110 { get => D(); set => Set(value); }
            public bool IsL305FNNull() => IsNull("L305FN");
        }

        public class UserSchedule2DataTable : TaxTable<UserSchedule2Row>
        {
            public DataColumn Line9Column { get { return Col(); } }
        }

        public class UserSchedule2Row : TaxRow
        {
            internal UserSchedule2Row(DataRowBuilder b) : base(b) { }
            public double Line9 { get => D(); set => Set(value); }
        }

        public class UserSchedule9DataTable : TaxTable<UserSchedule9Row> { }

        public class UserSchedule9Row : TaxRow
        {
            internal UserSchedule9Row(DataRowBuilder b) : base(b) { }
            public double Claim { get => D(); set => Set(value); }
            public double ToSp { get => D(); set => Set(value); }
            public double FromSp { get => D(); set => Set(value); }
            public double ToNextY { get => D(); set => Set(value); }
            public double FromLastY { get => D(); set => Set(value); }
        }

        public class T1032DataTable : TaxTable<T1032Row> { }

        public partial class T1032Row : TaxRow
        {
            internal T1032Row(DataRowBuilder b) : base(b) { }
            public double L_C { get => D(); set => Set(value); }
            public double L_D { get => D(); set => Set(value); }
            public double L_E { get => D(); set => Set(value); }
            public string L_E_1 { get => S(); set => Set(value); }
            public bool IsL_E_1Null() => IsNull("L_E_1");
        }

        public class DependantDataTable : TaxTable<DependantRow>
        {
            public DependantDataTable() : base(true) { }
        }

        public partial class DependantRow : TaxRow
        {
            internal DependantRow(DataRowBuilder b) : base(b) { }
            public string fname { get => S(); set => Set(value); }
            public string lname { get => S(); set => Set(value); }
            /// <summary>Date of birth, YYYYMMDD.</summary>
            public string dob { get => S(); set => Set(value); }
            /// <summary>Address when the dependant does not live with the filer.</summary>
            public string addr { get => S(); set => Set(value); }
            public string relat { get => S(); set => Set(value); }
            public string infirm { get => S(); set => Set(value); }
            public string sin_d { get => S(); set => Set(value); }
            public double TuiTr { get => D(); set => Set(value); }
            public string TuiTrCl { get => S(); set => Set(value); }
            public double TuiTr_p { get => D(); set => Set(value); }
            public string TuiTr_pCl { get => S(); set => Set(value); }
            public bool IsdobNull() => IsNull("dob");
            public bool IsaddrNull() => IsNull("addr");
            public bool IsfnameNull() => IsNull("fname");
            public bool IsinfirmNull() => IsNull("infirm");
            public bool IsrelatNull() => IsNull("relat");
            public bool IsTuiTrNull() => IsNull("TuiTr");
            public bool IsTuiTrClNull() => IsNull("TuiTrCl");
            public bool IsTuiTr_pNull() => IsNull("TuiTr_p");
            public bool IsTuiTr_pClNull() => IsNull("TuiTr_pCl");
        }

        public class T4DataTable : TaxTable<T4Row>
        {
            public T4DataTable() : base(true) { }
            public DataColumn Line85Column { get { return Col(); } }
        }

        public partial class T4Row : TaxRow
        {
            internal T4Row(DataRowBuilder b) : base(b) { }
            public int Seq { get => IsNull("Seq") ? 0 : (int)this["Seq"]; set => Set(value); }
            public double Line14 { get => D(); set => Set(value); }
            public double Line16 { get => D(); set => Set(value); }
            public double Line17 { get => D(); set => Set(value); }
            public double Line18 { get => D(); set => Set(value); }
            public double Line22 { get => D(); set => Set(value); }
            public double Line55 { get => D(); set => Set(value); }
            public double Line85 { get => D(); set => Set(value); }
        }

        public class UserT4ADataTable : TaxTable<UserT4ARow>
        {
            public UserT4ADataTable() : base(true) { }
            public DataColumn Line135Column { get { return Col(); } }
        }

        public class UserT4ARow : TaxRow
        {
            internal UserT4ARow(DataRowBuilder b) : base(b) { }
            public double Line135 { get => D(); set => Set(value); }
        }

        public class MedItemsDataTable : TaxTable<MedItemsRow>
        {
            public MedItemsDataTable() : base(true) { }
        }

        public class MedItemsRow : TaxRow
        {
            internal MedItemsRow(DataRowBuilder b) : base(b) { }
            public string Desc { get => S(); set => Set(value); }
            public double Amount { get => D(); set => Set(value); }
        }
    }
}
