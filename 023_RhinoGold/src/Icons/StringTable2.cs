namespace Icons
{
    /// <summary>
    /// Reader of the plug-in's hidden string table (ids are offsets into an embedded table). No table ships with the
    /// project, so every id reads as empty.
    /// </summary>
    public static class StringTable2
    {
        public static string ReadString(int id)
        {
            return string.Empty;
        }

        /// <summary>The name of an interface kept in the hidden table; it reads as empty like the strings.</summary>
        public static string GetInterfaceName()
        {
            return string.Empty;
        }
    }
}
