namespace A
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The clients GJ's page lists. A removed client (Client.AH) keeps its slot with empty names,
    /// and GJ lists only clients that have a name.
    /// </summary>
    public class ED : CollectionBase
    {
        public Client this[int index]
        {
            get { return (Client)List[index]; }
        }

        public void Add(Client client)
        {
            List.Add(client);
        }

        /// <summary>One client: GJ reads and writes the fields by the names below.</summary>
        public class Client
        {
            public string firstName = "";
            public string lastName = "";
            /// <summary>Birth date, yyyyMMdd.</summary>
            public string B = "";
            /// <summary>Identification number, nine digits or empty.</summary>
            public string Z = "";
            /// <summary>Income option code.</summary>
            public string O = "";
            /// <summary>Tax office.</summary>
            public string EH = "";
            /// <summary>Registration number.</summary>
            public string UH = "";
            public bool P;
            public bool HH;
            public bool L;
            public bool FH;
            public bool ZH;
            public bool GH;
            public bool QH;
            public bool W;
            /// <summary>Flat tax amounts (January and November).</summary>
            public double K;
            public double T;
            /// <summary>Reported deductions, and the copy kept with them.</summary>
            public double C;
            public double E;
            public double YH;
            public double JH;
            public double VH;
            public double XH;
            public double DH;
            /// <summary>The five deduction amounts and the two extra ones of the RJ dialog.</summary>
            public double RH;
            public double SH;
            public double NH;
            public double BH;
            public double CH;
            public double A;
            public double M;
            public ND KH = new ND();
            /// <summary>The client's items; the page shows the sum of their amounts Q.</summary>
            public List<Entry> MH = new List<Entry>();

            /// <summary>Removes the client: every field goes back to empty, and the slot stays.</summary>
            public void AH()
            {
                Client empty = new Client();
                foreach (System.Reflection.FieldInfo field in typeof(Client).GetFields())
                {
                    field.SetValue(this, field.GetValue(empty));
                }
            }

            public Client Copy()
            {
                Client copy = (Client)MemberwiseClone();
                copy.KH = KH.Copy();
                copy.MH = new List<Entry>();
                foreach (Entry item in MH)
                {
                    copy.MH.Add(new Entry(item.Name, item.Q));
                }
                return copy;
            }
        }

        /// <summary>One item of a client: a description and its amount Q.</summary>
        public class Entry
        {
            public string Name;
            public double Q;

            public Entry(string name, double amount)
            {
                Name = name;
                Q = amount;
            }
        }
    }
}
