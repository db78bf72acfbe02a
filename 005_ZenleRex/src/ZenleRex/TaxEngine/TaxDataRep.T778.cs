using System.Data;

namespace ZenleRex.TaxEngine
{
    public partial class TaxDataRep
    {
        public T778ListDataTable T778List { get { return (T778ListDataTable)Tables["T778List"]; } }
        public DependExpDataTable DependExp { get { return (DependExpDataTable)Tables["DependExp"]; } }

        /// <summary>
        /// The children whose care expenses form T778 can claim, built from the dependants by
        /// TaxApplication.MV (GRY's QQD rows).
        /// </summary>
        public class T778ListDataTable : TaxTable<T778ListRow>
        {
            public T778ListDataTable() : base(true) { }
        }

        public class T778ListRow : TaxRow
        {
            internal T778ListRow(DataRowBuilder b) : base(b) { }
            /// <summary>The dependant's name column (Dependant.name).</summary>
            public string name { get => S(); set => Set(value); }
            /// <summary>Date of birth, YYYYMMDD.</summary>
            public string dob { get => S(); set => Set(value); }
            /// <summary>First and last name, written while the child has care expenses left.</summary>
            public string fullName { get => S(); set => Set(value); }
            public string relat { get => S(); set => Set(value); }
            public double careExp { get => D(); set => Set(value); }
            public double careWeeks { get => D(); set => Set(value); }
            public bool IsnameNull() => IsNull("name");
        }

        /// <summary>Child-care expenses by child (GRY's GPG rows): paid, claimed and what remains.</summary>
        public class DependExpDataTable : TaxTable<DependExpRow>
        {
            public DependExpDataTable() : base(true) { }
        }

        public class DependExpRow : TaxRow
        {
            internal DependExpRow(DataRowBuilder b) : base(b) { }
            /// <summary>The child the expense is for, as the dependant's lname.</summary>
            public string lname { get => S(); set => Set(value); }
            public double Amount { get => D(); set => Set(value); }
            public double Claimed { get => D(); set => Set(value); }
            /// <summary>Amount less Claimed, never below zero (TaxApplication.PV writes it).</summary>
            public double Remaining { get => D(); set => Set(value); }
            public bool IslnameNull() => IsNull("lname");
            public bool IsAmountNull() => IsNull("Amount");
        }

        /// <summary>What the child-care list (TaxApplication.MV) copies from a dependant.</summary>
        public partial class DependantRow
        {
            public string name { get => S(); set => Set(value); }
            public double careExp { get => D(); set => Set(value); }
            public double careWeeks { get => D(); set => Set(value); }
            public bool IslnameNull() => IsNull("lname");
            public bool IscareExpNull() => IsNull("careExp");
            public bool IscareWeeksNull() => IsNull("careWeeks");
        }
    }
}
