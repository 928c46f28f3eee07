namespace AccountManager.Licensing
{
    /// <summary>
    /// Reader of the hidden string table. The table is not shipped, so every id reads as an
    /// empty string.
    /// </summary>
    internal static class StringResources
    {
        internal static string ReadString(int id)
        {
            return string.Empty;
        }
    }
}
