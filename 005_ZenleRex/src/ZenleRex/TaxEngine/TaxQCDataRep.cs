using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The Quebec data set of one return (TP-1 and its schedules), made as TaxDataRep is: each
    /// nested *DataTable class is one table named after the class, its columns are the public
    /// properties of its row class. A return keeps it in TaxDatabase.ProvincialDataDb, so the
    /// manager finds its tables by name too. Only the tables and columns the Quebec code reads and
    /// writes are here. Columns whose names the code reads through the hidden-string table
    /// (A.OB.Z) are added under the name OB.Z gives.
    /// </summary>
    public partial class TaxQCDataRep : DataSet
    {
        public TaxQCDataRep()
        {
            DataSetName = "TaxQCDataRep";
            foreach (Type t in typeof(TaxQCDataRep).GetNestedTypes())
            {
                if (!t.IsAbstract && typeof(DataTable).IsAssignableFrom(t))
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
                TaxDataRep.ITaxTable tt = t as TaxDataRep.ITaxTable;
                if (tt != null && !tt.MultiRow && t.Rows.Count == 0)
                {
                    t.Rows.Add(t.NewRow());
                }
            }
        }

        /// <summary>Adds text columns named by the hidden-string table (checkboxes the code reads by number).</summary>
        static void AddHidden(DataTable t, Type type, params int[] numbers)
        {
            foreach (int n in numbers)
            {
                DataColumn c = t.Columns.Add(global::A.OB.Z(n), type);
                if (type == typeof(double))
                {
                    c.DefaultValue = 0.0;
                }
            }
        }

        /// <summary>Row base with whole-number columns (a null cell reads as 0).</summary>
        public abstract class QCRow : TaxDataRep.TaxRow
        {
            protected QCRow(DataRowBuilder builder) : base(builder) { }

            protected int I([CallerMemberName] string col = null)
            {
                return IsNull(col) ? 0 : (int)this[col];
            }
        }

        public TP_DDataTable TP_D { get { return (TP_DDataTable)Tables["TP_D"]; } }
        public TP_D449DataTable TP_D449 { get { return (TP_D449DataTable)Tables["TP_D449"]; } }
        public TP_D148DataTable TP_D148 { get { return (TP_D148DataTable)Tables["TP_D148"]; } }
        public TP_ADataTable TP_A { get { return (TP_ADataTable)Tables["TP_A"]; } }
        public TP_A_ADataTable TP_A_A { get { return (TP_A_ADataTable)Tables["TP_A_A"]; } }
        public TP_A_BDataTable TP_A_B { get { return (TP_A_BDataTable)Tables["TP_A_B"]; } }
        public TP_A_CDataTable TP_A_C { get { return (TP_A_CDataTable)Tables["TP_A_C"]; } }
        public TP_BDataTable TP_B { get { return (TP_BDataTable)Tables["TP_B"]; } }
        public TP_CDataTable TP_C { get { return (TP_CDataTable)Tables["TP_C"]; } }
        public TP_EDataTable TP_E { get { return (TP_EDataTable)Tables["TP_E"]; } }
        public TP_GDataTable TP_G { get { return (TP_GDataTable)Tables["TP_G"]; } }
        public TP_GRDataTable TP_GR { get { return (TP_GRDataTable)Tables["TP_GR"]; } }
        public TP_LDataTable TP_L { get { return (TP_LDataTable)Tables["TP_L"]; } }
        public TP_MDataTable TP_M { get { return (TP_MDataTable)Tables["TP_M"]; } }
        public TP_NDataTable TP_N { get { return (TP_NDataTable)Tables["TP_N"]; } }
        public TP_PDataTable TP_P { get { return (TP_PDataTable)Tables["TP_P"]; } }
        public TP_P1DataTable TP_P1 { get { return (TP_P1DataTable)Tables["TP_P1"]; } }
        public TP_QDataTable TP_Q { get { return (TP_QDataTable)Tables["TP_Q"]; } }
        public LM53DataTable LM53 { get { return (LM53DataTable)Tables["LM53"]; } }
        public LM_3_MDataTable LM_3_M { get { return (LM_3_MDataTable)Tables["LM_3_M"]; } }
        public TP64_3DataTable TP64_3 { get { return (TP64_3DataTable)Tables["TP64_3"]; } }
        public VD358DataTable VD358 { get { return (VD358DataTable)Tables["VD358"]; } }
        public TP1029_SADataTable TP1029_SA { get { return (TP1029_SADataTable)Tables["TP1029_SA"]; } }
        public TP1029_BFDataTable TP1029_BF { get { return (TP1029_BFDataTable)Tables["TP1029_BF"]; } }
        public QC_NETFILEDataTable QC_NETFILE { get { return (QC_NETFILEDataTable)Tables["QC_NETFILE"]; } }

        /// <summary>TP-1, the Quebec return.</summary>
        public class TP_DDataTable : TaxDataRep.TaxTable<TP_DRow> { }

        public class TP_DRow : QCRow
        {
            internal TP_DRow(DataRowBuilder b) : base(b) { }
            /// <summary>Date of the change of marital status, YYYYMMDD.</summary>
            public string Line13 { get => S(); set => Set(value); }
            public string Line37 { get => S(); set => Set(value); }
            public double Line51 { get => D(); set => Set(value); }
            public string L60 { get => S(); set => Set(value); }
            public string L75 { get => S(); set => Set(value); }
            public string L94 { get => S(); set => Set(value); }
            public double Line97 { get => D(); set => Set(value); }
            public double Line101 { get => D(); set => Set(value); }
            public int Line106 { get => I(); set => Set(value); }
            public double Line139 { get => D(); set => Set(value); }
            public int Line149 { get => I(); set => Set(value); }
            public int Line153 { get => I(); set => Set(value); }
            public double Line154 { get => D(); set => Set(value); }
            public int Line206 { get => I(); set => Set(value); }
            /// <summary>The SIN of the person line 224 concerns.</summary>
            public int Line224 { get => I(); set => Set(value); }
            public int Line249 { get => I(); set => Set(value); }
            public double Line275 { get => D(); set => Set(value); }
            public int Line277 { get => I(); set => Set(value); }
            public int Line286 { get => I(); set => Set(value); }
            public double Line290 { get => D(); set => Set(value); }
            public int Line296 { get => I(); set => Set(value); }
            public double Line361 { get => D(); set => Set(value); }
            public double Line385 { get => D(); set => Set(value); }
            public double Line390 { get => D(); set => Set(value); }
            public double Line391 { get => D(); set => Set(value); }
            public string Line437 { get => S(); set => Set(value); }
            public double Line438 { get => D(); set => Set(value); }
            /// <summary>Code of line 449 (kept as entered for some codes, else worked out by CLA).</summary>
            public int Line449 { get => I(); set => Set(value); }
            public int Line449N { get => I(); set => Set(value); }
            public double Line455 { get => D(); set => Set(value); }
            public double Line460 { get => D(); set => Set(value); }
            public int Line461 { get => I(); set => Set(value); }
            public double Line474 { get => D(); set => Set(value); }
            public double Line475 { get => D(); set => Set(value); }
            public double Line476 { get => D(); set => Set(value); }
            public double Line477 { get => D(); set => Set(value); }
            public string email { get => S(); set => Set(value); }
            public string L550 { get => S(); set => Set(value); }
            public string L551 { get => S(); set => Set(value); }
            public string Sex { get => S(); set => Set(value); }
            public bool IsLine13Null() => IsNull("Line13");
            public bool IsLine37Null() => IsNull("Line37");
            public bool IsLine437Null() => IsNull("Line437");
            public bool IsemailNull() => IsNull("email");
            public bool IsL550Null() => IsNull("L550");
            public bool IsL551Null() => IsNull("L551");
            public bool IsSexNull() => IsNull("Sex");
        }

        /// <summary>Worksheet of line 449 (QuebecTaxProcessor.CLA); its situation boxes have hidden names.</summary>
        public class TP_D449DataTable : TaxDataRep.TaxTable<TP_D449Row>
        {
            public TP_D449DataTable()
            {
                AddHidden(this, typeof(string), 26601, 14761, 26612, 4013, 14688, 4036, 26625, 26638, 5356, 7178, 14748, 14735,
                    26651, 26660, 26669, 26678, 26687, 26696, 26705, 26714, 26723, 26732, 26741, 26750,
                    24424, 26759, 7119, 26772, 26785, 26798, 22600, 14425, 26811,
                    26824, 26833, 26842, 26851, 26860, 26869, 26878, 26887, 26896, 26905, 26914, 26923);
            }
        }

        public class TP_D449Row : QCRow
        {
            internal TP_D449Row(DataRowBuilder b) : base(b) { }
            public string Line28 { get => S(); set => Set(value); }
            public string L44Ov { get => S(); set => Set(value); }
            public double Line36 { get => D(); set => Set(value); }
            public double Line37 { get => D(); set => Set(value); }
            public double Line40 { get => D(); set => Set(value); }
            public double Line41 { get => D(); set => Set(value); }
            public double Line42 { get => D(); set => Set(value); }
            public double Line44 { get => D(); set => Set(value); }
            public double Line46 { get => D(); set => Set(value); }
            public double Line48 { get => D(); set => Set(value); }
            public double Line60 { get => D(); set => Set(value); }
            public double Line61 { get => D(); set => Set(value); }
            public double Line62 { get => D(); set => Set(value); }
            public double Line74 { get => D(); set => Set(value); }
            public double Line75 { get => D(); set => Set(value); }
            public double Line76 { get => D(); set => Set(value); }
            public double Line77 { get => D(); set => Set(value); }
            public double Line77A1 { get => D(); set => Set(value); }
            public double Line77A2 { get => D(); set => Set(value); }
            public double Line77B1 { get => D(); set => Set(value); }
            public double Line77B2 { get => D(); set => Set(value); }
            public double Line78 { get => D(); set => Set(value); }
            public double Line78A1 { get => D(); set => Set(value); }
            public double Line78A2 { get => D(); set => Set(value); }
            public double Line78B1 { get => D(); set => Set(value); }
            public double Line78B2 { get => D(); set => Set(value); }
            public double Line79 { get => D(); set => Set(value); }
            public double Line79A1 { get => D(); set => Set(value); }
            public double Line79A2 { get => D(); set => Set(value); }
            public double Line79B1 { get => D(); set => Set(value); }
            public double Line79B2 { get => D(); set => Set(value); }
            public double Line80 { get => D(); set => Set(value); }
            public double Line81 { get => D(); set => Set(value); }
            public double Line81A1 { get => D(); set => Set(value); }
            public double Line81A2 { get => D(); set => Set(value); }
            public double Line81B1 { get => D(); set => Set(value); }
            public double Line81B2 { get => D(); set => Set(value); }
            public double Line82 { get => D(); set => Set(value); }
            public double Line82B1 { get => D(); set => Set(value); }
            public double Line82B2 { get => D(); set => Set(value); }
            public double Line83 { get => D(); set => Set(value); }
            public double Line83A1 { get => D(); set => Set(value); }
            public double Line83A2 { get => D(); set => Set(value); }
            public double Line83B1 { get => D(); set => Set(value); }
            public double Line83B2 { get => D(); set => Set(value); }
            public double Line84 { get => D(); set => Set(value); }
            public double Line85 { get => D(); set => Set(value); }
            public double Line86 { get => D(); set => Set(value); }
            public double Line87 { get => D(); set => Set(value); }
            public double Line88 { get => D(); set => Set(value); }
            public double Line88_1 { get => D(); set => Set(value); }
            public double Line88_2 { get => D(); set => Set(value); }
            public double Line89 { get => D(); set => Set(value); }
            public double Line90 { get => D(); set => Set(value); }
            public double Line91 { get => D(); set => Set(value); }
            public double Line92 { get => D(); set => Set(value); }
            public double Line93 { get => D(); set => Set(value); }
            public double Line94 { get => D(); set => Set(value); }
            public double Line95 { get => D(); set => Set(value); }
            public double Line95_1 { get => D(); set => Set(value); }
            public double Line95_2 { get => D(); set => Set(value); }
            public double Line96 { get => D(); set => Set(value); }
            public double Line97 { get => D(); set => Set(value); }
            public double Line98 { get => D(); set => Set(value); }
            /// <summary>Display cells of the married branch.</summary>
            public double L771 { get => D(); set => Set(value); }
            public double L781 { get => D(); set => Set(value); }
            public double L791 { get => D(); set => Set(value); }
            public double L801 { get => D(); set => Set(value); }
            public double L811 { get => D(); set => Set(value); }
            public double L821 { get => D(); set => Set(value); }
            public double L831 { get => D(); set => Set(value); }
            public bool IsLine28Null() => IsNull("Line28");
            public bool IsL44OvNull() => IsNull("L44Ov");
        }

        public class TP_D148DataTable : TaxDataRep.TaxTable<TP_D148Row> { }

        public class TP_D148Row : QCRow
        {
            internal TP_D148Row(DataRowBuilder b) : base(b) { }
            public double Line7 { get => D(); set => Set(value); }
        }

        /// <summary>Schedule A (dependants): lines 10 and 100 name up to two persons each.</summary>
        public class TP_ADataTable : TaxDataRep.TaxTable<TP_ARow> { }

        public class TP_ARow : QCRow
        {
            internal TP_ARow(DataRowBuilder b) : base(b) { }
            public string L10_1 { get => S(); set => Set(value); }
            public string L10_2 { get => S(); set => Set(value); }
            public string L100_1 { get => S(); set => Set(value); }
            public string L100_2 { get => S(); set => Set(value); }
            public bool IsL10_1Null() => IsNull("L10_1");
            public bool IsL10_2Null() => IsNull("L10_2");
            public bool IsL100_1Null() => IsNull("L100_1");
            public bool IsL100_2Null() => IsNull("L100_2");
        }

        /// <summary>Schedule A, part A: minor children (one row each).</summary>
        public class TP_A_ADataTable : TaxDataRep.TaxTable<TP_A_ARow>
        {
            public TP_A_ADataTable() : base(true) { }
        }

        public class TP_A_ARow : QCRow
        {
            internal TP_A_ARow(DataRowBuilder b) : base(b) { }
            public string Fname { get => S(); set => Set(value); }
            public string Lname { get => S(); set => Set(value); }
            /// <summary>Date of birth, YYYYMMDD.</summary>
            public string Dob { get => S(); set => Set(value); }
            public int Csin { get => I(); set => Set(value); }
            public string Rel { get => S(); set => Set(value); }
            public double Line7 { get => D(); set => Set(value); }
            public double Line10 { get => D(); set => Set(value); }
            public double Line12 { get => D(); set => Set(value); }
            public double Line14 { get => D(); set => Set(value); }
            public double Line16 { get => D(); set => Set(value); }
            public double Line18 { get => D(); set => Set(value); }
            public double Line21 { get => D(); set => Set(value); }
            public bool IsFnameNull() => IsNull("Fname");
            public bool IsLnameNull() => IsNull("Lname");
            public bool IsDobNull() => IsNull("Dob");
        }

        /// <summary>Schedule A, part B: adult children who are students.</summary>
        public class TP_A_BDataTable : TaxDataRep.TaxTable<TP_A_BRow>
        {
            public TP_A_BDataTable() : base(true) { }
        }

        public class TP_A_BRow : QCRow
        {
            internal TP_A_BRow(DataRowBuilder b) : base(b) { }
            public string Fname { get => S(); set => Set(value); }
            public string Lname { get => S(); set => Set(value); }
            public string Dob { get => S(); set => Set(value); }
            public bool IsFnameNull() => IsNull("Fname");
            public bool IsLnameNull() => IsNull("Lname");
            public bool IsDobNull() => IsNull("Dob");
        }

        /// <summary>Schedule A, part C: other dependants.</summary>
        public class TP_A_CDataTable : TaxDataRep.TaxTable<TP_A_CRow>
        {
            public TP_A_CDataTable() : base(true) { }
        }

        public class TP_A_CRow : QCRow
        {
            internal TP_A_CRow(DataRowBuilder b) : base(b) { }
            public string Fname { get => S(); set => Set(value); }
            public string Lname { get => S(); set => Set(value); }
            public string Dob { get => S(); set => Set(value); }
            public int Csin { get => I(); set => Set(value); }
            public string Rel { get => S(); set => Set(value); }
            public string Line150 { get => S(); set => Set(value); }
            public double Line40 { get => D(); set => Set(value); }
            public double Line41 { get => D(); set => Set(value); }
            public double Line42 { get => D(); set => Set(value); }
            public double Line44 { get => D(); set => Set(value); }
            public double Line46 { get => D(); set => Set(value); }
            public double Line48 { get => D(); set => Set(value); }
            public double Line50 { get => D(); set => Set(value); }
            public double Line52 { get => D(); set => Set(value); }
            public double Line54 { get => D(); set => Set(value); }
            public bool IsFnameNull() => IsNull("Fname");
            public bool IsLnameNull() => IsNull("Lname");
            public bool IsDobNull() => IsNull("Dob");
        }

        public class TP_BDataTable : TaxDataRep.TaxTable<TP_BRow> { }

        public class TP_BRow : QCRow
        {
            internal TP_BRow(DataRowBuilder b) : base(b) { }
            public double Line301 { get => D(); set => Set(value); }
        }

        public class TP_CDataTable : TaxDataRep.TaxTable<TP_CRow> { }

        public class TP_CRow : QCRow
        {
            internal TP_CRow(DataRowBuilder b) : base(b) { }
            public double Line387 { get => D(); set => Set(value); }
        }

        public class TP_EDataTable : TaxDataRep.TaxTable<TP_ERow> { }

        public class TP_ERow : QCRow
        {
            internal TP_ERow(DataRowBuilder b) : base(b) { }
            public double Line31 { get => D(); set => Set(value); }
            public string L33 { get => S(); set => Set(value); }
        }

        public class TP_GDataTable : TaxDataRep.TaxTable<TP_GRow> { }

        public class TP_GRow : QCRow
        {
            internal TP_GRow(DataRowBuilder b) : base(b) { }
            public double Line1110 { get => D(); set => Set(value); }
        }

        public class TP_GRDataTable : TaxDataRep.TaxTable<TP_GRRow> { }

        public class TP_GRRow : QCRow
        {
            internal TP_GRRow(DataRowBuilder b) : base(b) { }
            public string L391_2 { get => S(); set => Set(value); }
            public double L391_4 { get => D(); set => Set(value); }
            public double L391_11 { get => D(); set => Set(value); }
        }

        /// <summary>Schedule L.</summary>
        public class TP_LDataTable : TaxDataRep.TaxTable<TP_LRow> { }

        public class TP_LRow : QCRow
        {
            internal TP_LRow(DataRowBuilder b) : base(b) { }
            public string L1006 { get => S(); set => Set(value); }
            public double Line12 { get => D(); set => Set(value); }
            public double Line12_1 { get => D(); set => Set(value); }
            public double Line12_2 { get => D(); set => Set(value); }
            public double Line13 { get => D(); set => Set(value); }
            public double Line14 { get => D(); set => Set(value); }
            public double Line15 { get => D(); set => Set(value); }
            public double Line15_1 { get => D(); set => Set(value); }
            public double Line15_2 { get => D(); set => Set(value); }
            public double Line16 { get => D(); set => Set(value); }
            public double Line22 { get => D(); set => Set(value); }
            public double Line22_1 { get => D(); set => Set(value); }
            public double Line22_2 { get => D(); set => Set(value); }
            public double Line23 { get => D(); set => Set(value); }
            public double Line24 { get => D(); set => Set(value); }
            public double Line25 { get => D(); set => Set(value); }
            public double Line25_1 { get => D(); set => Set(value); }
            public double Line25_2 { get => D(); set => Set(value); }
            public double Line26 { get => D(); set => Set(value); }
            public double Line27 { get => D(); set => Set(value); }
            public double Line28 { get => D(); set => Set(value); }
            public double Line29 { get => D(); set => Set(value); }
            public double Line29_2 { get => D(); set => Set(value); }
            public double Line34 { get => D(); set => Set(value); }
            public double Line40 { get => D(); set => Set(value); }
            /// <summary>PINs of lines 22 and 25.</summary>
            public string L221 { get => S(); set => Set(value); }
            public string L251 { get => S(); set => Set(value); }
            public bool IsL221Null() => IsNull("L221");
            public bool IsL251Null() => IsNull("L251");
        }

        /// <summary>Schedule M; two amounts and two override boxes have hidden names.</summary>
        public class TP_MDataTable : TaxDataRep.TaxTable<TP_MRow>
        {
            public TP_MDataTable()
            {
                AddHidden(this, typeof(double), 28528, 28541);
                AddHidden(this, typeof(string), 28554, 28569);
            }
        }

        public class TP_MRow : QCRow
        {
            internal TP_MRow(DataRowBuilder b) : base(b) { }
            public double Line46 { get => D(); set => Set(value); }
            public double Line48 { get => D(); set => Set(value); }
            public double Line52 { get => D(); set => Set(value); }
            public double Line60 { get => D(); set => Set(value); }
            public double Line62 { get => D(); set => Set(value); }
        }

        /// <summary>Schedule N; one box has a hidden name.</summary>
        public class TP_NDataTable : TaxDataRep.TaxTable<TP_NRow>
        {
            public TP_NDataTable()
            {
                AddHidden(this, typeof(string), 28584);
            }
        }

        public class TP_NRow : QCRow
        {
            internal TP_NRow(DataRowBuilder b) : base(b) { }
            public double Line10 { get => D(); set => Set(value); }
            public double Line14 { get => D(); set => Set(value); }
            public double Line16 { get => D(); set => Set(value); }
            public double Line18 { get => D(); set => Set(value); }
            public double Line20 { get => D(); set => Set(value); }
            public double Line22 { get => D(); set => Set(value); }
            public double Line24 { get => D(); set => Set(value); }
            public double Line32 { get => D(); set => Set(value); }
            public double Line34 { get => D(); set => Set(value); }
            public double Line36 { get => D(); set => Set(value); }
            public double Line40 { get => D(); set => Set(value); }
            public double Line70 { get => D(); set => Set(value); }
            public double Line80 { get => D(); set => Set(value); }
        }

        /// <summary>Schedule P (spouse: name on lines 50, SIN on 51).</summary>
        public class TP_PDataTable : TaxDataRep.TaxTable<TP_PRow> { }

        public class TP_PRow : QCRow
        {
            internal TP_PRow(DataRowBuilder b) : base(b) { }
            public string Line50_1 { get => S(); set => Set(value); }
            public string Line50_2 { get => S(); set => Set(value); }
            public int Line51 { get => I(); set => Set(value); }
            public double Line56 { get => D(); set => Set(value); }
            public double Line57 { get => D(); set => Set(value); }
            public double Line58 { get => D(); set => Set(value); }
            public bool IsLine51Null() => IsNull("Line51");
            public bool IsLine57Null() => IsNull("Line57");
            public bool IsLine58Null() => IsNull("Line58");
        }

        public class TP_P1DataTable : TaxDataRep.TaxTable<TP_P1Row> { }

        public class TP_P1Row : QCRow
        {
            internal TP_P1Row(DataRowBuilder b) : base(b) { }
            public double Line43 { get => D(); set => Set(value); }
        }

        public class TP_QDataTable : TaxDataRep.TaxTable<TP_QRow> { }

        public class TP_QRow : QCRow
        {
            internal TP_QRow(DataRowBuilder b) : base(b) { }
            public string cqcal { get => S(); set => Set(value); }
        }

        public class LM53DataTable : TaxDataRep.TaxTable<LM53Row> { }

        public class LM53Row : QCRow
        {
            internal LM53Row(DataRowBuilder b) : base(b) { }
            public double Line1 { get => D(); set => Set(value); }
            public double Line2 { get => D(); set => Set(value); }
            public double Line3 { get => D(); set => Set(value); }
            public double Line4 { get => D(); set => Set(value); }
            public double Line5 { get => D(); set => Set(value); }
            public double Line6 { get => D(); set => Set(value); }
            /// <summary>A percent: 25 means 25%.</summary>
            public double Line7 { get => D(); set => Set(value); }
            public double Line8 { get => D(); set => Set(value); }
        }

        public class LM_3_MDataTable : TaxDataRep.TaxTable<LM_3_MRow> { }

        public class LM_3_MRow : QCRow
        {
            internal LM_3_MRow(DataRowBuilder b) : base(b) { }
            public string L77 { get => S(); set => Set(value); }
            public string L515 { get => S(); set => Set(value); }
            public string L516 { get => S(); set => Set(value); }
            public string L517 { get => S(); set => Set(value); }
            public bool IsL515Null() => IsNull("L515");
            public bool IsL516Null() => IsNull("L516");
            public bool IsL517Null() => IsNull("L517");
        }

        /// <summary>TP-64.3, one row per filer: row 0 "F", row 1 "M".</summary>
        public class TP64_3DataTable : TaxDataRep.TaxTable<TP64_3Row>
        {
            public TP64_3DataTable() : base(true) { }
        }

        public class TP64_3Row : QCRow
        {
            internal TP64_3Row(DataRowBuilder b) : base(b) { }
            public string TP64_3_DT1 { get => S(); set => Set(value); }
            public string TP64_3_DT2 { get => S(); set => Set(value); }
            public string Line61 { get => S(); set => Set(value); }
            public string Gst1 { get => S(); set => Set(value); }
            public string Gst2 { get => S(); set => Set(value); }
            public bool IsGst1Null() => IsNull("Gst1");
            public bool IsGst2Null() => IsNull("Gst2");
        }

        /// <summary>VD-358; multi-row: a row is there when the return has the form.</summary>
        public class VD358DataTable : TaxDataRep.TaxTable<VD358Row>
        {
            public VD358DataTable() : base(true) { }
        }

        public class VD358Row : QCRow
        {
            internal VD358Row(DataRowBuilder b) : base(b) { }
            public string Gst { get => S(); set => Set(value); }
            public bool IsGstNull() => IsNull("Gst");
        }

        public class TP1029_SADataTable : TaxDataRep.TaxTable<TP1029_SARow> { }

        public class TP1029_SARow : QCRow
        {
            internal TP1029_SARow(DataRowBuilder b) : base(b) { }
            public double Line30 { get => D(); set => Set(value); }
            public double Line32 { get => D(); set => Set(value); }
            public double Line46 { get => D(); set => Set(value); }
            public double Line48 { get => D(); set => Set(value); }
        }

        public class TP1029_BFDataTable : TaxDataRep.TaxTable<TP1029_BFRow> { }

        public class TP1029_BFRow : QCRow
        {
            internal TP1029_BFRow(DataRowBuilder b) : base(b) { }
            public string clcyvc { get => S(); set => Set(value); }
        }

        public class QC_NETFILEDataTable : TaxDataRep.TaxTable<QC_NETFILERow> { }

        public class QC_NETFILERow : QCRow
        {
            internal QC_NETFILERow(DataRowBuilder b) : base(b) { }
            public int FC { get => I(); set => Set(value); }
        }
    }

    /// <summary>
    /// The Revenu Quebec slips (relevés) of a NetFile transmission: which table and column each
    /// slip value came from (QuebecTaxProcessor.FilterReleves blanks them).
    /// </summary>
    public partial class QCNetfileDS : DataSet
    {
        public QCNetfileDS()
        {
            DataSetName = "QCNetfileDS";
            Tables.Add(new RelevesDataTable());
        }

        public RelevesDataTable Releves { get { return (RelevesDataTable)Tables["Releves"]; } }

        public class RelevesDataTable : TaxDataRep.TaxTable<RelevesRow>
        {
            public RelevesDataTable() : base(true) { }
        }

        public class RelevesRow : TaxDataRep.TaxRow
        {
            internal RelevesRow(DataRowBuilder b) : base(b) { }
            public string _Table { get => S(); set => Set(value); }
            public string Col { get => S(); set => Set(value); }
        }
    }
}
