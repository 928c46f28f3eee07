namespace RhinoGold.Comandos
{
    /// <summary>
    /// Reader of the hidden string table the command panels name by id (StringTable.Get). No table ships with the
    /// project, so every id reads as empty.
    /// </summary>
    public static class StringTable
    {
        public static string Get(int id)
        {
            return string.Empty;
        }
    }
}
