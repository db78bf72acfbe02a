// Stand-in: VNY.D reads the engine's encrypted string table (namespace A's build), which is not
// part of the source. It decodes nothing and returns a placeholder built from the number alone
// ("#" + number).
namespace A
{
    internal static class VNY
    {
        internal static string D(int number)
        {
            return "#" + number;
        }
    }
}
