using System.Data;

namespace ZenleRex.TaxEngine
{
    public partial class TaxDataRep
    {
        public T778ListDataTable T778List { get { return (T778ListDataTable)Tables["T778List"]; } }

        /// <summary>The children whose care expenses form T778 can claim, built from the dependants.</summary>
        public class T778ListDataTable : TaxTable<T778ListRow>
        {
            public T778ListDataTable() : base(true) { }
        }

        public class T778ListRow : TaxRow
        {
            internal T778ListRow(DataRowBuilder b) : base(b) { }
            public string fname { get => S(); set => Set(value); }
            public string lname { get => S(); set => Set(value); }
            /// <summary>Date of birth, YYYYMMDD.</summary>
            public string dob { get => S(); set => Set(value); }
        }
    }
}
