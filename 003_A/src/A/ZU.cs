namespace A
{
    /// <summary>
    /// The kind of a review suggestion (OU.V). It names the part of the return the suggestion is
    /// about; MD recalculates the matching table after applying it. DH and CH are notices that are
    /// never applied.
    /// </summary>
    public enum ZU
    {
        V,
        D,
        E,
        Q,
        S,
        B,
        N,
        U,
        C,
        Z,
        O,
        DH,
        CH
    }
}
