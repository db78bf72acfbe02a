namespace A
{
    /// <summary>
    /// The identity record the hub keeps in TaxApplication.N (GRY.cs); null until one is set, and
    /// while it is, TaxApplication.DH, YH, NH and WH throw. Its parts are read through DH (V),
    /// YH (Q), NH (D), CH/ZH (N) and WH (B).
    /// </summary>
    public class WJY
    {
        /// <summary>The identifier DH gives; TaxApplication.JH holds when it is one letter and four digits.</summary>
        public string V;
        public string Q;
        public string D;
        public TJY N;
        public int B;
    }

    /// <summary>The kind of the identity record (TaxApplication.CH/ZH); V when there is no record.</summary>
    public enum TJY
    {
        V
    }

    /// <summary>
    /// The mode TaxApplication.EH gives: V with an identity record, D in the e-filer product,
    /// Q otherwise.
    /// </summary>
    public enum YRY
    {
        V,
        D,
        Q
    }
}
