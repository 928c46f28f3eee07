using Rhino.Geometry;
using Rhino;

namespace IxsaRex
{
    /// <summary>
    /// Holds no geometry members yet, only an empty constructor.
    /// </summary>
    public class GeometryTools
    {
        public GeometryTools()
        {

        }
    }
}
