namespace A
{
    /// <summary>
    /// Edition limit read by the form-list filter (CC): in the edition whose return type CC checks,
    /// only the first BQ selected forms are listed. Nothing in this build sets it, so that edition
    /// lists none.
    /// </summary>
    public static class HV
    {
        public static int BQ;
    }
}
