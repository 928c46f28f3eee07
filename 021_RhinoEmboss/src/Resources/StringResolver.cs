namespace Resources
{
    /// <summary>
    /// The emboss tools' hidden strings: 021 is compiled into the Clayoo assembly, whose one string
    /// reader is ClayTools.StringResolver, so each read goes there.
    /// </summary>
    internal static class StringResolver
    {
        internal static string GetString(int offset)
        {
            return ClayTools.StringResolver.ReadString(offset);
        }
    }
}
