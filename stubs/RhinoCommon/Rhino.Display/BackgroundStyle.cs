// Stand-in for RhinoCommon's Rhino.Display.BackgroundStyle: how a view's background is drawn.
namespace Rhino.Display
{
    public enum BackgroundStyle
    {
        SolidColor = 0,
        WallpaperImage = 1,
        Gradient = 2,
        Environment = 3
    }
}
