// Stand-in: PZ.Z reads the part's encrypted string table, which is not part of the source. It
// decodes nothing and returns a placeholder built from the number alone ("#" + number).
namespace A
{
    internal static class PZ
    {
        internal static string Z(int number)
        {
            return "#" + number;
        }
    }
}
