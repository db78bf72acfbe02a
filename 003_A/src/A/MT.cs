// Stand-in: the decryptor of the hidden-string table is not part of the source. It decrypts
// nothing and gives no table, so IT.D returns a placeholder built from the offset alone.
namespace A
{
    using System.IO;

    internal static class MT
    {
        internal static byte[] U(long key, Stream stream)
        {
            return null;
        }
    }
}
