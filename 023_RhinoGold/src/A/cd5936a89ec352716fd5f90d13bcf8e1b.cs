namespace A
{
    /// <summary>
    /// The plug-in's hidden-string reader for the macros and keys it builds at run time (A.cd5936...c3d1ac...(offset)).
    /// Its string payload is not part of the project: every id reads as an empty string.
    /// </summary>
    internal static class cd5936a89ec352716fd5f90d13bcf8e1b
    {
        internal static string c3d1ac3aa55fa61604090dd3d95ce3abe(int id)
        {
            return string.Empty;
        }
    }
}
