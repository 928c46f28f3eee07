// Stand-in for RhinoCommon's Rhino.Geometry.TextJustification: where a text sits on its anchor point.
namespace Rhino.Geometry
{
    [System.Flags]
    public enum TextJustification
    {
        None = 0,
        Left = 1,
        Center = 2,
        Right = 4,
        Bottom = 65536,
        Middle = 131072,
        Top = 262144,
        BottomLeft = Bottom | Left,
        BottomCenter = Bottom | Center,
        BottomRight = Bottom | Right,
        MiddleLeft = Middle | Left,
        MiddleCenter = Middle | Center,
        MiddleRight = Middle | Right,
        TopLeft = Top | Left,
        TopCenter = Top | Center,
        TopRight = Top | Right
    }
}
