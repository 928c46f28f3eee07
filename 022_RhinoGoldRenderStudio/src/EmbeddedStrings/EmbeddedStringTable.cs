namespace EmbeddedStrings
{
    /// <summary>
    /// Reader of the plug-in's hidden strings. No string table ships, so every id reads as empty.
    /// </summary>
    internal static class EmbeddedStringTable
    {
        internal static string ReadString(int id)
        {
            return string.Empty;
        }
    }
}
