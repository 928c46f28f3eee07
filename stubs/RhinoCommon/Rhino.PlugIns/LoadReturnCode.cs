// Stand-in for the CAD host SDK's Rhino.PlugIns.LoadReturnCode: what PlugIn.OnLoad answers.
namespace Rhino.PlugIns
{
    public enum LoadReturnCode
    {
        Success = 1,
        ErrorShowDialog = 0,
        ErrorNoDialog = -1
    }
}
