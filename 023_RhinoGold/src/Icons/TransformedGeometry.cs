/*
 * Pairs a list of Rhino geometries with a transform and an integer index in one mutable holder;
 * the constructor stores the given list reference without copying it.
 */
using System.Collections.Generic;
using Rhino.Geometry;

namespace Icons
{
    internal class TransformedGeometry
    {
        internal List<GeometryBase> Geometries;
        internal Transform Transform;
        internal int Index;
        internal TransformedGeometry (int index, Transform transform, List<GeometryBase> geometries)
        {
            this.Index = index;
            this.Transform = transform;
            this.Geometries = geometries;
        }
    }
}
