/*
 * Treats two Rhino vectors as equal when IsParallelTo reports same-direction parallel within an
 * angle tolerance, by default pi/10 radians.
 */
using Rhino.Geometry;
using System.Collections.Generic;

namespace Utils
{
    public class ParallelVectorsComparer : IEqualityComparer<Vector3d>
    {
        double _angleTol;

        public ParallelVectorsComparer(double tolerance = System.Math.PI / 10.0)
        {
            _angleTol = tolerance;
        }

        public bool Equals(Vector3d v1, Vector3d v2)
        {
            return v1.IsParallelTo(v2, _angleTol) >= 1;
        }

        public int GetHashCode(Vector3d v)
        {
            // Every vector gets the same hash, so hashed collections decide equality through
            // Equals alone.
            return this.GetHashCode();
        }
    }
}
