namespace A
{
    // Stand-in: L.Z reads 002_ZenleRexForms' encrypted string table, which is not part of the
    // source. It decodes nothing and returns a placeholder built from the number alone ("#" + number).
    internal static class L
    {
        internal static string Z(int number)
        {
            return "#" + number;
        }
    }
}
