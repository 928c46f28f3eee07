// Stand-in for RhinoCommon's Rhino.Geometry.BrepFace: a face of a brep. The stand-in keeps no surface for it, so no
// face is recognised as a sphere.
namespace Rhino.Geometry
{
    public class BrepFace
    {
        public bool TryGetSphere(out Sphere sphere)
        {
            sphere = new Sphere();
            return false;
        }
    }
}
