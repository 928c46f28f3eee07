namespace RhinoGold.Comandos.Manufacturing
{
    /// <summary>The help pages of the manufacturing tools.</summary>
    internal static class RGTopics
    {
        internal const string _4_manufacuring_Organize_3D = "Wiki-Ingles/Manufacturing-Organize-3D";
    }
}
