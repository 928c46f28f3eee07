using System.IO;

namespace ElementsStart.Resources
{
    /// <summary>
    /// Decoder of the hidden string table ("ElementsStart$"). Neither the decoder nor the table
    /// ships, so nothing is decoded: the table handed back holds only zero length prefixes, and
    /// every offset the readers use (the largest is 4664) reads as an empty string.
    /// </summary>
    internal static class StreamHelper
    {
        internal static byte[] c7cbfbf835519bf75629992459129a550(int key, Stream stream)
        {
            return new byte[ushort.MaxValue + 1];
        }
    }
}
