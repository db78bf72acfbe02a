namespace A
{
    /// <summary>
    /// The result of the review of one past year: V identifies the year (the SHA-256 of its text
    /// in hex, as MD computes it), Q is what was found and D the suggestions (an OU list, read
    /// through TU.N).
    /// </summary>
    public class XY
    {
        public string V;
        public QY Q;
        public object D;
    }
}
