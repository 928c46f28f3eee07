namespace Embedded
{
    /// <summary>
    /// Reader of the hidden string table. The table is not shipped, so every id reads as an
    /// empty string.
    /// </summary>
    internal static class StringLookup
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
