namespace BandGeneration
{
    /// <summary>
    /// Reader of the assembly's hidden string table. No table ships with the project, so every id reads as empty.
    /// </summary>
    internal static class StringTable
    {
        public static string Get(int id)
        {
            return string.Empty;
        }

        public static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
