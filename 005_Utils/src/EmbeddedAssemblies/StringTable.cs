namespace EmbeddedAssemblies
{
    /// <summary>
    /// Reader of the assembly's hidden strings. No payload ships with the project, so every id
    /// reads as an empty string.
    /// </summary>
    internal static class StringTable
    {
        public static string ReadString(int id)
        {
            return string.Empty;
        }
    }
}
