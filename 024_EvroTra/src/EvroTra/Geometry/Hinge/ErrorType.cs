/*
 * Enumerates hinge error kinds; None is first, so zero-initialised values are None.
 */
namespace EvroTra.Geometry.Hinge
{
    public enum Errortype
    {
        None,
        Internal,
        Boolean,
        Plane,
        Males,
        RingParts,
    }
}
