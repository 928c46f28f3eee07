namespace Assets
{
    /// <summary>
    /// Reader of the plug-in's second hidden-string table. No table ships, so every id reads as empty.
    /// </summary>
    internal static class StringLookup
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }

        internal static string GetString(int id)
        {
            return string.Empty;
        }

        internal static string c3d1ac3aa55fa61604090dd3d95ce3abe(int id)
        {
            return string.Empty;
        }
    }
}
