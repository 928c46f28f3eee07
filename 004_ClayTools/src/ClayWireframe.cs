/*
 * Caches one Rhino line per clay edge, along with the edge's two vertex indices, so the wireframe
 * can be moved by a transform or rebuilt from the current vertex positions.
 */
using ClayKernel;
using Rhino.Geometry;

namespace ClayTools
{
    internal class ClayWireframe
    {
        internal ClayWireframe(ref ClayKernel.Clay clay)
        {
            this.Clay = clay;
            this.BuildLines();
        }

        internal void TransformLines(Transform transform)
        {
            for (int i = 0; i < this.EdgeLines.Length; i++)
            {
                // Each array element is transformed in place; the clay vertices stay where they
                // are.
                this.EdgeLines[i].Transform(transform);
            }
        }

        internal void UpdateLines()
        {
            for (int i = 0; i < this.EdgeLines.Length; i++)
            {
                // The endpoints are read from the vertex indices cached at build time, so the edge
                // count must not change after construction; this also discards any earlier
                // TransformLines.
                this.EdgeLines[i] = new Line(this.Clay.Vertices[this.edgeVertices[i * 2]].Location, this.Clay.Vertices[this.edgeVertices[i * 2 + 1]].Location);
            }
        }

        private void BuildLines()
        {
            this.edgeVertices = new int[this.Clay.Edges.Length * 2];
            this.EdgeLines = new Line[this.Clay.Edges.Length];
            for (int i = 0; i < this.Clay.Edges.Length; i++)
            {
                // The endpoints of edge i are stored at slots 2i and 2i+1.
                this.edgeVertices[i * 2] = this.Clay.Edges[i].I;
                this.edgeVertices[i * 2 + 1] = this.Clay.Edges[i].J;
                this.EdgeLines[i] = new Line(this.Clay.Vertices[this.Clay.Edges[i].I].Location, this.Clay.Vertices[this.Clay.Edges[i].J].Location);
            }
        }

        internal Line[] EdgeLines;

        internal ClayBase Clay;

        private int[] edgeVertices;
    }
}
