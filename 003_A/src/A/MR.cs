namespace A
{
    /// <summary>
    /// The two flat tax amounts of a client of GJ's page (its button "take from the child sheet"): K is the
    /// January amount, T the November one. An empty box counts as 0.
    /// </summary>
    public class MR : AR
    {
        public MR() : base(277066, 276084, 277108)
        {
        }
    }
}
