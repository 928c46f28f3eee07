namespace ResourceStrings
{
    /// <summary>
    /// Reader of the hidden string table the tools name under this namespace (ids are offsets into an embedded table).
    /// No table ships with the project, so every id reads as empty.
    /// </summary>
    public static class StringTable2
    {
        public static string ReadString(int id)
        {
            return string.Empty;
        }
    }
}
