using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A gem in the document: its placement plane, its girdle width and its heights along the plane's Z.</summary>
    public interface IGem
    {
        System.Guid GetId();
        Plane GetPlane();
        double GetX();
        double GetZ();
        double GetGirdleZ();
        Curve GetCurve();
        string GetTemplateName();
        /// <summary>The curve prongs are placed along: the girdle outline.</summary>
        Curve GetProngsCurve();
    }
}
