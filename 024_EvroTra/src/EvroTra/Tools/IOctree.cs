using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>An item an <see cref="Octree{T}"/> can hold: it has a bounding box.</summary>
    public interface IOctree
    {
        BoundingBox GetBoundingBox(bool accurate, bool forceRecompute);

        /// <summary>Whether the line hits the item, and at what parameter along it.</summary>
        bool Intersect(Line line, out double lineParameter);
    }
}
