using System.IO;

namespace ClayTools
{
    /// <summary>
    /// Reader of StringResolver's hidden string table. The table's payload does not ship and no decoder is
    /// written: whatever the stream, the fallback table is all zeros, so every offset reads a zero length and
    /// StringResolver.ReadString returns string.Empty for every id.
    /// </summary>
    internal static class PayloadReader
    {
        internal static byte[] DecodeWithFallback(int key, Stream stream)
        {
            return new byte[1 << 16];
        }
    }
}
