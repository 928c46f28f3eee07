/*
 * Pages of the user folder manager, with implicit values from General (0) to BailCurves (15) in
 * declaration order.
 */
namespace RhinoGold.UI.UserFolderManager
{
    public enum UserFolderManagerPages
    {
        General,
        Profiles,
        BaseCurves,
        ChannelProfiles,
        SecondRing,
        SideCurves,
        GemTemplates,
        UserGems,
        Scenarios,
        Textures,
        Tripods,
        SignetTopCurves,
        MillingStructures,
        LogosLayout,
        BackgroundLayout,
        BailCurves
    }
}
