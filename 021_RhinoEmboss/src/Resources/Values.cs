namespace Resources
{
    /// <summary>
    /// User-dictionary keys that mark an object as an emboss relief (and the operation it belongs to).
    /// </summary>
    internal static class Values
    {
        internal const string IsEmbossObject = "IsEmbossObject";
        internal const string IsEmbossObjectWithOperation = "IsEmbossObjectWithOperation";
    }
}
