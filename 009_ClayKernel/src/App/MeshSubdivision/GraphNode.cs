/*
 * Stores a mesh vertex's position and the indices of its adjacent vertices; the patch walkers read
 * these lists to step from edge to edge.
 */
namespace App.MeshSubdivision
{
    class GraphNode
    {
        internal System.Collections.Generic.List<int> Neighbors;
        internal Rhino.Geometry.Point3d Position;
        internal GraphNode(
        Rhino.Geometry.Point3d position)
        {
            Position =
            position;
            Neighbors =
            new System.Collections.Generic.List<int>(6);
        }
    }
}
