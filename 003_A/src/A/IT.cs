/*
 * Decodes length-prefixed strings from a byte table that is loaded once from an embedded resource,
 * so the rest of the program can fetch text by offset with IT.D.
 */
namespace A
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal class IT
    {
        internal static readonly byte[] V;
        internal readonly int Q;

        static IT()
        {
            if (V == null)
            {
                string assemblyRefString = "U3R1ZGlvVGF4JA==";
                byte[] bytes = System.Convert.FromBase64String(assemblyRefString);
                assemblyRefString = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream streamA = Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyRefString);
                V = MT.U(0x61L, streamA);
            }
        }

        /// <summary>
        /// Reads a 1, 2 or 4-byte high-byte-first length, chosen by the top two bits of the first
        /// byte, then decodes that many bytes as UTF-16 and interns the result. E.g. bytes 0x81
        /// 0x04 give (0x01 &lt;&lt; 8) | 0x04 = 260 bytes, which is 130 characters. Without a table
        /// it returns "#" plus the offset.
        /// </summary>
        internal static string D(int offset)
        {
            if (V == null) return "#" + offset;
            int length = 0;
            if ((V[offset] & 0x80) == 0)
            {
                length = V[offset];
                offset++;
            }
            else if ((V[offset] & 0x40) == 0)
            {
                length = (V[offset] & -129) << 8;
                length |= V[offset + 1];
                offset += 2;
            }
            else
            {
                length = (V[offset] & -193) << 0x18;
                length |= V[offset + 1] << 0x10;
                length |= V[offset + 2] << 8;
                length |= V[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            string str = Encoding.Unicode.GetString(V, offset, length);
            return string.Intern(str);
        }
    }
}
