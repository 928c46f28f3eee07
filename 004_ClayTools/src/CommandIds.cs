namespace ClayTools
{
    /// <summary>
    /// Help topics of the gizmo commands, as HelpLauncher opens them.
    /// </summary>
    internal static class CommandIds
    {
        internal const string CreateGizmoCylinderID = "CreateGizmoCylinder";
    }
}
