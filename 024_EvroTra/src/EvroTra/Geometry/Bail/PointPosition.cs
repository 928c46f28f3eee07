namespace EvroTra.Geometry.Bail
{
    /// <summary>The extreme points of a bail's path curve, in the bail's plane.</summary>
    public enum PointPosition { Top, Bottom, Left, Right }
}
