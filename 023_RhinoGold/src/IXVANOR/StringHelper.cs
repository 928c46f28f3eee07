// Hidden-string reader: the texts are kept encoded in the product; they are not decoded here.
namespace RhinoGold.IXVANOR
{
    internal static class StringHelper
    {
        /// <summary>The text of the id (empty: the hidden texts are not decoded).</summary>
        internal static string GetTranslation(uint id) => string.Empty;
    }
}
