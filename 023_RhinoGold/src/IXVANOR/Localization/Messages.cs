// Hidden-string table: the messages are kept encoded in the product; they are not decoded here.
namespace RhinoGold.IXVANOR.Localization
{
    internal static class Messages
    {
        /// <summary>The distance label drawn while a curve area is edited (empty: the hidden texts are not decoded).</summary>
        internal static string LbMessage104270 => string.Empty;
    }
}
