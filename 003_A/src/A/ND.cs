namespace A
{
    /// <summary>
    /// A client's participation data on GJ's page: V says the client takes part; R, U, C and Q are
    /// the four amounts DJ edits, and S, Z and D record that R, U and the pair C/Q have been set
    /// (GJ fills defaults only for amounts not yet set).
    /// </summary>
    public class ND
    {
        public bool V;
        public bool S;
        public bool Z;
        public bool D;
        public double R;
        public double U;
        public double C;
        public double Q;

        public ND Copy()
        {
            return (ND)MemberwiseClone();
        }
    }
}
