/*
 * Carries an angle and minimum and maximum edge lengths for meshing.
 */
namespace EvroTra
{
    public class MeshingParams
    {
        public double Angle;
        public double MaxEdgeLength;
        public double MinEdgeLength;
    }
}
