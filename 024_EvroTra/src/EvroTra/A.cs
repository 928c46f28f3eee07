namespace EvroTra
{
    /// <summary>Reader of the assembly's hidden strings by id. No table ships with the project, so every id reads as empty.</summary>
    internal static class A
    {
        internal static string D(int id)
        {
            return string.Empty;
        }
    }
}
