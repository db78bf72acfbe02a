namespace ZenleRex.TDD
{
    /// <summary>
    /// The kind of row a TaxListItem carries. No code names a kind, so none is listed.
    /// </summary>
    public enum TaxRowType
    {
    }
}
