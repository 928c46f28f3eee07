namespace ClayTools
{
    /// <summary>
    /// Texts of the undo steps the commands record (the plain words of each key).
    /// </summary>
    internal static class LocalString
    {
        internal const string RestoreControl = "Restore control";
    }
}
