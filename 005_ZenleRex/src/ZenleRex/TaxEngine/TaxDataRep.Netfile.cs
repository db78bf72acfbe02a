using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The federal tables and columns the NetFile XML (TaxFormProcessor), the T1135 and the Quebec
    /// checks read, added to the data set of TaxDataRep.cs in the same way.
    /// </summary>
    public partial class TaxDataRep
    {
        public RL1DataTable RL1 { get { return (RL1DataTable)Tables["RL1"]; } }
        public FS8DataTable FS8 { get { return (FS8DataTable)Tables["FS8"]; } }
        public FS10DataTable FS10 { get { return (FS10DataTable)Tables["FS10"]; } }
        public NST224DataTable NST224 { get { return (NST224DataTable)Tables["NST224"]; } }
        public NST225DataTable NST225 { get { return (NST225DataTable)Tables["NST225"]; } }
        public T1170DataTable T1170 { get { return (T1170DataTable)Tables["T1170"]; } }
        public T777SDataTable T777S { get { return (T777SDataTable)Tables["T777S"]; } }
        public TL2DataTable TL2 { get { return (TL2DataTable)Tables["TL2"]; } }
        public T2091DataTable T2091 { get { return (T2091DataTable)Tables["T2091"]; } }
        public UserT3DataTable UserT3 { get { return (UserT3DataTable)Tables["UserT3"]; } }
        public EfileInfoDataTable EfileInfo { get { return (EfileInfoDataTable)Tables["EfileInfo"]; } }
        public T1135DataTable T1135 { get { return (T1135DataTable)Tables["T1135"]; } }
        public T1135_AT1DataTable T1135_AT1 { get { return (T1135_AT1DataTable)Tables["T1135_AT1"]; } }
        public T1135_AT2DataTable T1135_AT2 { get { return (T1135_AT2DataTable)Tables["T1135_AT2"]; } }
        public T1135_AT3DataTable T1135_AT3 { get { return (T1135_AT3DataTable)Tables["T1135_AT3"]; } }
        public T1135_AT4DataTable T1135_AT4 { get { return (T1135_AT4DataTable)Tables["T1135_AT4"]; } }
        public T1135_AT5DataTable T1135_AT5 { get { return (T1135_AT5DataTable)Tables["T1135_AT5"]; } }
        public T1135_AT6DataTable T1135_AT6 { get { return (T1135_AT6DataTable)Tables["T1135_AT6"]; } }
        public T1135_AT7DataTable T1135_AT7 { get { return (T1135_AT7DataTable)Tables["T1135_AT7"]; } }

        /// <summary>Adds columns named by the hidden-string table (cells the code reads by number).</summary>
        static void AddHidden(DataTable t, System.Type type, params int[] numbers)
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

        /// <summary>Quebec RL-1 slips (Seq pairs one with the T4 of the same Seq).</summary>
        public class RL1DataTable : TaxTable<RL1Row>
        {
            public RL1DataTable() : base(true) { }
        }

        public class RL1Row : TaxRow
        {
            internal RL1Row(DataRowBuilder b) : base(b) { }
            public int Seq { get => IsNull("Seq") ? 0 : (int)this["Seq"]; set => Set(value); }
            public double LineA { get => D(); set => Set(value); }
        }

        /// <summary>Schedule 8 (CPP/QPP): CPT30 election dates, YYYYMMDD.</summary>
        public class FS8DataTable : TaxTable<FS8Row>
        {
        }

        public class FS8Row : TaxRow
        {
            internal FS8Row(DataRowBuilder b) : base(b) { }
            public string CPT30dt1 { get => S(); set => Set(value); }
            public string CPT30dt2 { get => S(); set => Set(value); }
            public bool IsCPT30dt1Null() => IsNull("CPT30dt1");
            public bool IsCPT30dt2Null() => IsNull("CPT30dt2");
        }

        /// <summary>Schedule 10; its override box and amount have hidden names.</summary>
        public class FS10DataTable : TaxTable<FS10Row>
        {
            public FS10DataTable() { AddHidden(this, typeof(string), 15277); AddHidden(this, typeof(double), 15543); }
        }

        public class FS10Row : TaxRow
        {
            internal FS10Row(DataRowBuilder b) : base(b) { }

        }

        /// <summary>Provincial tax rate on net income (line W, as a fraction).</summary>
        public class NST224DataTable : TaxTable<NST224Row>
        {
        }

        public class NST224Row : TaxRow
        {
            internal NST224Row(DataRowBuilder b) : base(b) { }
            public double L62300 { get => D(); set => Set(value); }
        }

        /// <summary>Provincial surtax rate (line X, as a fraction).</summary>
        public class NST225DataTable : TaxTable<NST225Row>
        {
        }

        public class NST225Row : TaxRow
        {
            internal NST225Row(DataRowBuilder b) : base(b) { }
            public double L62250 { get => D(); set => Set(value); }
        }

        public class T1170DataTable : TaxTable<T1170Row>
        {
        }

        public class T1170Row : TaxRow
        {
            internal T1170Row(DataRowBuilder b) : base(b) { }
            public double L6822 { get => D(); set => Set(value); }
            public double L6824 { get => D(); set => Set(value); }
        }

        /// <summary>Employment expenses (COVID-19 simplified T777S).</summary>
        public class T777SDataTable : TaxTable<T777SRow>
        {
        }

        public class T777SRow : TaxRow
        {
            internal T777SRow(DataRowBuilder b) : base(b) { }
            public double L9939 { get => D(); set => Set(value); }
            public double L8810 { get => D(); set => Set(value); }
            public double L9270 { get => D(); set => Set(value); }
            public double L9945 { get => D(); set => Set(value); }
            public double L9368 { get => D(); set => Set(value); }
        }

        /// <summary>Meals and lodging of transport employees, up to three.</summary>
        public class TL2DataTable : TaxTable<TL2Row>
        {
            public TL2DataTable() : base(true) { }
        }

        public class TL2Row : TaxRow
        {
            internal TL2Row(DataRowBuilder b) : base(b) { }
            public double L8523 { get => D(); set => Set(value); }
            public double L9200 { get => D(); set => Set(value); }
            public double L8528 { get => D(); set => Set(value); }
        }

        /// <summary>Principal residence designations.</summary>
        public class T2091DataTable : TaxTable<T2091Row>
        {
            public T2091DataTable() : base(true) { }
        }

        public class T2091Row : TaxRow
        {
            internal T2091Row(DataRowBuilder b) : base(b) { }
            public double L9954 { get => D(); set => Set(value); }
            public string L9955 { get => S(); set => Set(value); }
            public int L9956 { get => IsNull("L9956") ? 0 : (int)this["L9956"]; set => Set(value); }
            public string Street { get => S(); set => Set(value); }
            public string Prov { get => S(); set => Set(value); }
            public string PC { get => S(); set => Set(value); }
            public string City { get => S(); set => Set(value); }
            public string Cntry { get => S(); set => Set(value); }
            public bool IsL9955Null() => IsNull("L9955");
            public bool IsStreetNull() => IsNull("Street");
            public bool IsProvNull() => IsNull("Prov");
            public bool IsPCNull() => IsNull("PC");
            public bool IsCityNull() => IsNull("City");
            public bool IsCntryNull() => IsNull("Cntry");
        }

        /// <summary>Questions on trust income (T3): one row per year, the answers in the other columns.</summary>
        public class UserT3DataTable : TaxTable<UserT3Row>
        {
            public UserT3DataTable() : base(true) { }
        }

        public class UserT3Row : TaxRow
        {
            internal UserT3Row(DataRowBuilder b) : base(b) { }
            public int taxYear { get => IsNull("taxYear") ? 0 : (int)this["taxYear"]; set => Set(value); }
            public string ProvinceCode { get => S(); set => Set(value); }
        }

        /// <summary>Filer data of the EFILE product.</summary>
        public class EfileInfoDataTable : TaxTable<EfileInfoRow>
        {
        }

        public class EfileInfoRow : TaxRow
        {
            internal EfileInfoRow(DataRowBuilder b) : base(b) { }
            public string EfilerName { get => S(); set => Set(value); }
        }

        /// <summary>T1135 simple method: columns Col{category}{Desc,Country,Cost,EOY,Income,Capital,Proceeds}{slot 1-4}.</summary>
        public class T1135DataTable : TaxTable<T1135Row>
        {
            public T1135DataTable()
            {
                // Categories 1 to 7, slots 1 to 4 of the simple method.
                for (int c = 1; c <= 7; c++)
                {
                    for (int slot = 1; slot <= 4; slot++)
                    {
                        Columns.Add("Col" + c + "Desc" + slot, typeof(string));
                        Columns.Add("Col" + c + "Country" + slot, typeof(string));
                        foreach (string f in new[] { "Cost", "EOY", "Income", "Capital", "Proceeds" })
                        {
                            Columns.Add("Col" + c + f + slot, typeof(double)).DefaultValue = 0.0;
                        }
                    }
                }
            }
        }

        public class T1135Row : TaxRow
        {
            internal T1135Row(DataRowBuilder b) : base(b) { }

        }

        /// <summary>T1135 detailed tables, one per category (AT1 funds ... AT7 Canadian-held property), all with the columns of T1135_ATRow; a NULL amount is an empty cell.</summary>
        public abstract class T1135_ATRow : TaxRow
        {
            protected T1135_ATRow(DataRowBuilder b) : base(b) { }
            public string Desc { get => S(); set => Set(value); }
            public string Code { get => S(); set => Set(value); }
            public double Col1 { get => D(); set => Set(value); }
            public double Col2 { get => D(); set => Set(value); }
            public double Col3 { get => D(); set => Set(value); }
            public double Col4 { get => D(); set => Set(value); }
            public double Col5 { get => D(); set => Set(value); }
            public int isPrinted { get => IsNull("isPrinted") ? 0 : (int)this["isPrinted"]; set => Set(value); }
            public bool IsDescNull() => IsNull("Desc");
            public bool IsCodeNull() => IsNull("Code");
            public bool IsCol2Null() => IsNull("Col2");
            public bool IsCol3Null() => IsNull("Col3");
            public bool IsCol4Null() => IsNull("Col4");
            public bool IsCol5Null() => IsNull("Col5");
        }

        public class T1135_AT1DataTable : TaxTable<T1135_AT1Row>
        {
            public T1135_AT1DataTable() : base(true) { }
        }

        public class T1135_AT1Row : T1135_ATRow
        {
            internal T1135_AT1Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT2DataTable : TaxTable<T1135_AT2Row>
        {
            public T1135_AT2DataTable() : base(true) { }
        }

        public class T1135_AT2Row : T1135_ATRow
        {
            internal T1135_AT2Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT3DataTable : TaxTable<T1135_AT3Row>
        {
            public T1135_AT3DataTable() : base(true) { }
        }

        public class T1135_AT3Row : T1135_ATRow
        {
            internal T1135_AT3Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT4DataTable : TaxTable<T1135_AT4Row>
        {
            public T1135_AT4DataTable() : base(true) { }
        }

        public class T1135_AT4Row : T1135_ATRow
        {
            internal T1135_AT4Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT5DataTable : TaxTable<T1135_AT5Row>
        {
            public T1135_AT5DataTable() : base(true) { }
        }

        public class T1135_AT5Row : T1135_ATRow
        {
            internal T1135_AT5Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT6DataTable : TaxTable<T1135_AT6Row>
        {
            public T1135_AT6DataTable() : base(true) { }
        }

        public class T1135_AT6Row : T1135_ATRow
        {
            internal T1135_AT6Row(DataRowBuilder b) : base(b) { }
        }

        public class T1135_AT7DataTable : TaxTable<T1135_AT7Row>
        {
            public T1135_AT7DataTable() : base(true) { }
        }

        public class T1135_AT7Row : T1135_ATRow
        {
            internal T1135_AT7Row(DataRowBuilder b) : base(b) { }
        }

        public partial class UserInfoRow
        {
            public string StreetNumb { get => S(); set => Set(value); }
            public string StreetName { get => S(); set => Set(value); }
            public string PoBox { get => S(); set => Set(value); }
            public string RR { get => S(); set => Set(value); }
            public string City { get => S(); set => Set(value); }
            public string PostalCode { get => S(); set => Set(value); }
            public string ProvTerr { get => S(); set => Set(value); }
            public string t_prov { get => S(); set => Set(value); }
            public string PhoneHome { get => S(); set => Set(value); }
            public string PhoneWork { get => S(); set => Set(value); }
            public string BtelNo { get => S(); set => Set(value); }
            public string HtelNo { get => S(); set => Set(value); }
            public string by_email { get => S(); set => Set(value); }
            public string Language { get => S(); set => Set(value); }
            public string CareOf { get => S(); set => Set(value); }
            public string Initial { get => S(); set => Set(value); }
            public string AdrCh { get => S(); set => Set(value); }
            public string Ar { get => S(); set => Set(value); }
            public string MovDt { get => S(); set => Set(value); }
            public string MaritalStatus { get => S(); set => Set(value); }
            public string mIs { get => S(); set => Set(value); }
            public string SpouseDOB { get => S(); set => Set(value); }
            public string SpouseFirstName { get => S(); set => Set(value); }
            public string SpouseLastName { get => S(); set => Set(value); }
            public string SpouseSelfEmployed { get => S(); set => Set(value); }
            public double SpouceNetIncome { get => D(); set => Set(value); }
            public double SpouceUCCB { get => D(); set => Set(value); }
            public double SpouceUCCR { get => D(); set => Set(value); }
            public double PostBankruptInc { get => D(); set => Set(value); }
            public string t1_CitizenTyp { get => S(); set => Set(value); }
            public string t1_ONelection { get => S(); set => Set(value); }
            public bool IsStreetNumbNull() => IsNull("StreetNumb");
            public bool IsStreetNameNull() => IsNull("StreetName");
            public bool IsPoBoxNull() => IsNull("PoBox");
            public bool IsRRNull() => IsNull("RR");
            public bool IsPhoneHomeNull() => IsNull("PhoneHome");
            public bool IsPhoneWorkNull() => IsNull("PhoneWork");
            public bool IsCareOfNull() => IsNull("CareOf");
            public bool IsInitialNull() => IsNull("Initial");
            public bool IsAdrChNull() => IsNull("AdrCh");
            public bool IsMovDtNull() => IsNull("MovDt");
            public bool IsSpouseDOBNull() => IsNull("SpouseDOB");
            public bool IsSpouseFirstNameNull() => IsNull("SpouseFirstName");
            public bool IsSpouseLastNameNull() => IsNull("SpouseLastName");
            public bool IsSpouseSelfEmployedNull() => IsNull("SpouseSelfEmployed");
            public bool IsDateOfDeathNull() => IsNull("DateOfDeath");
        }

        public partial class UserIncomeRow
        {
            public double L101 { get => D(); set => Set(value); }
            public double L10105 { get => D(); set => Set(value); }
            public double L10116 { get => D(); set => Set(value); }
            public double cptdisab { get => D(); set => Set(value); }
            public double ccptdet { get => D(); set => Set(value); }
            public double cpi4execc { get => D(); set => Set(value); }
            public double prqalleg { get => D(); set => Set(value); }
            public double cspcpall { get => D(); set => Set(value); }
            public double Line141 { get => D(); set => Set(value); }
            public double Line143 { get => D(); set => Set(value); }
            public double Line162 { get => D(); set => Set(value); }
            public double Line164 { get => D(); set => Set(value); }
            public double Line166 { get => D(); set => Set(value); }
            public double Line168 { get => D(); set => Set(value); }
            public double Line168N { get => D(); set => Set(value); }
            public double Line170 { get => D(); set => Set(value); }
            public double BkruptAdj { get => D(); set => Set(value); }
            public string ForeignProperty { get => S(); set => Set(value); }
        }

        public partial class NetfileRow
        {
            public string AFRdt { get => S(); set => Set(value); }
            public string MYtax { get => S(); set => Set(value); }
            public string IndAct { get => S(); set => Set(value); }
            public string L490 { get => S(); set => Set(value); }
            public string L178 { get => S(); set => Set(value); }
            public string L179 { get => S(); set => Set(value); }
            public string concubinage85 { get => S(); set => Set(value); }
            public string DeadTaxtInd { get => S(); set => Set(value); }
            public double L5522 { get => D(); set => Set(value); }
            public double L5773 { get => D(); set => Set(value); }
            public double L371 { get => D(); set => Set(value); }
            public bool IsAFRdtNull() => IsNull("AFRdt");
            public bool IsMYtaxNull() => IsNull("MYtax");
            public bool IsIndActNull() => IsNull("IndAct");
            public bool IsL490Null() => IsNull("L490");
        }

        public partial class DependantRow
        {
            public bool Issin_dNull() => IsNull("sin_d");
        }

        public partial class T4Row
        {
            public string prleleg { get => S(); set => Set(value); }
            public double cpretadj { get => D(); set => Set(value); }
        }

    }
}
