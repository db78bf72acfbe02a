namespace A
{
    /// <summary>
    /// What the review of one past year found (XY.Q): V suggestions, Q suggestions with a notice,
    /// D no return of that year to compare with.
    /// </summary>
    public enum QY
    {
        V,
        Q,
        D
    }
}
