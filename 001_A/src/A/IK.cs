namespace A
{
    // Stand-in: IK.K reads 001_A's encrypted string table, which is not part of the source. It
    // decodes nothing and returns a placeholder built from the number alone ("#" + number).
    internal static class IK
    {
        internal static string K(int number)
        {
            return "#" + number;
        }
    }
}
