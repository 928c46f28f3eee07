namespace Arion
{
    /// <summary>
    /// Reader of the hidden string table. The table is not shipped, so every id reads as an
    /// empty string.
    /// </summary>
    internal static class StringPool
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
