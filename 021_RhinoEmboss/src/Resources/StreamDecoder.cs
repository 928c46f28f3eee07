using System.IO;

namespace Resources
{
    /// <summary>
    /// Reads an embedded payload: 021 is compiled into the Clayoo assembly, whose payload reader is
    /// ClayTools.PayloadReader, so each read goes there.
    /// </summary>
    internal static class StreamDecoder
    {
        internal static byte[] DecodeSafely(long key, Stream stream)
        {
            return ClayTools.PayloadReader.DecodeWithFallback((int)key, stream);
        }
    }
}
