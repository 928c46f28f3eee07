namespace Icons
{
    /// <summary>
    /// Reader of the hidden table of interface names beside StringTable2. No table ships with the project, so the name
    /// reads as empty.
    /// </summary>
    public static class InterfaceTable
    {
        public static string GetInterfaceName()
        {
            return string.Empty;
        }
    }
}
