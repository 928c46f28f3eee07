using System.Drawing;

namespace ClayTools
{
    /// <summary>
    /// The colours the gumballs and their handles are drawn with: the three axes as in the gizmo palette, hover
    /// and highlight states, guides and labels.
    /// </summary>
    internal static class GumballColors
    {
        internal static readonly Color XAxisColor = Color.Red;
        internal static readonly Color YAxisColor = Color.FromArgb(32, 250, 32);
        internal static readonly Color ZAxisColor = Color.Blue;
        internal static readonly Color HighlightColor = Color.Yellow;
        internal static readonly Color HoverColor = Color.Orange;
        internal static readonly Color IdleColor = Color.Gray;
        internal static readonly Color NormalColor = Color.DarkBlue;
        internal static readonly Color CenterColor = Color.White;
        internal static readonly Color CurveColor = Color.Black;
        internal static readonly Color Guide = Color.DimGray;
        internal static readonly Color Horizontal = Color.Red;
        internal static readonly Color HorizontalSelected = Color.Yellow;
        internal static readonly Color Vertical = Color.FromArgb(32, 250, 32);
        internal static readonly Color VerticalSelected = Color.Yellow;
        internal static readonly Color TranslucentColor = Color.LightGray;
        internal static readonly Color OpaqueColor = Color.Gray;
        internal static readonly Color GUMBALL_ARROW = Color.Orange;
        internal static readonly Color GUMBALL_HIGHLIGHT = Color.Yellow;
        internal static readonly Color GUMBALL_INFILL = Color.DarkGray;
        internal static readonly Color GUMBALL_TEXT_LABEL = Color.Black;
    }
}
