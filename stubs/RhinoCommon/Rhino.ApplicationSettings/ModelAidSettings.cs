// Stand-in for RhinoCommon's Rhino.ApplicationSettings.ModelAidSettings: the host's modelling aids (ortho, object snaps, gumball).
namespace Rhino.ApplicationSettings
{
    public static class ModelAidSettings
    {
        public static bool Ortho { get; set; }
        public static double OrthoAngle { get; set; } = 90.0;
        public static bool Osnap { get; set; }
        public static OsnapModes OsnapModes { get; set; } = OsnapModes.None;
        public static bool AutoGumballEnabled { get; set; } = true;
    }
}
