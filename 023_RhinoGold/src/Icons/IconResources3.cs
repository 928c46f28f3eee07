using System.Drawing;

namespace Icons
{
    /// <summary>
    /// Command icons. The artwork is not available: each member is a blank (transparent) placeholder
    /// image of the icon size.
    /// </summary>
    internal static class IconResources3
    {
        /// <summary>The blank icon shown when there is nothing to preview.</summary>
        internal static Bitmap ICO_F6_BLANK => new Bitmap(32, 32);
    }
}
