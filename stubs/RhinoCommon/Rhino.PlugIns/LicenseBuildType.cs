// Stand-in for RhinoCommon's Rhino.PlugIns.LicenseBuildType: the kind of build a licence is asked for.
namespace Rhino.PlugIns
{
    public enum LicenseBuildType
    {
        Unspecified = 0,
        Release = 100,
        Evaluation = 200,
        Beta = 300,
    }
}
