/*
 * Kinds of geometry a selection can target, from general types such as curves, meshes, breps and
 * points to jewellery items; Any is 0, and inserting a member renumbers all that follow.
 */
namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
    public enum GeometryType
    {
        Any,
        Curve,
        Mesh,
        Brep,
        Surface,
        Gem,
        GemAndCabochon,
        Image,
        Texture,
        Profile,
        BaseCurve,
        SignetTopCurve,
        BailCurve,
        SideCurve,
        SecondRing,
        ChannelProfile,
        MaterialMetal,
        MaterialGem,
        Prong,
        GemTemplate,
        Point,
        Shank,
        Pattern,
        SolidPattern
    }
}
