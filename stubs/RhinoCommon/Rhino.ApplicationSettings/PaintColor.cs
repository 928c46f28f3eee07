// Stand-in for RhinoCommon's Rhino.ApplicationSettings.PaintColor: the parts of the host's user interface that have a colour.
namespace Rhino.ApplicationSettings
{
    public enum PaintColor
    {
        NormalStart = 0,
        NormalEnd = 1,
        NormalBorder = 2,
        HotStart = 3,
        HotEnd = 4,
        HotBorder = 5,
        PressedStart = 6,
        PressedEnd = 7,
        PressedBorder = 8,
        TextEnabled = 9,
        TextDisabled = 10,
        MouseOverControlStart = 11,
        MouseOverControlEnd = 12,
        MouseOverControlBorder = 13,
        ActiveCaption = 14,
        InactiveCaption = 15,
        PanelBackground = 16,
        ActiveViewportTitle = 17,
        InactiveViewportTitle = 18,
    }
}
