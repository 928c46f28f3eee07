using System.IO;

namespace Embedded
{
    /// <summary>
    /// Decoder of the library embedded as "&lt;assembly&gt;&amp;". Neither the decoder nor the library
    /// ships, so nothing is decoded and no bytes come back.
    /// </summary>
    internal static class StreamHelper
    {
        internal static byte[] ReadDecoded(long key, Stream stream)
        {
            return null;
        }
    }
}
