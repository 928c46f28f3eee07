// Stand-in for RhinoCommon's Rhino.PlugIns.ValidateResult: a product key validator's answer.
namespace Rhino.PlugIns
{
    public enum ValidateResult
    {
        ErrorShowMessage = 0,
        ErrorHideMessage = 1,
        Success = 2,
    }
}
