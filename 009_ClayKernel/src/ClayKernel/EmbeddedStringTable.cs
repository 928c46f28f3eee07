namespace ClayKernel
{
    /// <summary>
    /// Reader of the library's hidden strings. No string table ships, so every id reads as empty.
    /// </summary>
    internal static class EmbeddedStringTable
    {
        internal static string ReadCompressedString(int id)
        {
            return string.Empty;
        }
    }
}
