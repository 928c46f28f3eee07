/*
 * Sorts a clay mesh's edges into crease, boundary and interior index lists and hands them to an
 * EdgeRenderer, which does the drawing. The lists are built once, in the constructor, so later
 * changes to the edges or crease flags are not seen by this object.
 */
using System;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using ClayKernel;

namespace ClayTools
{
    class MeshEdgeBuffers : IDisposable
    {
        internal ClayBase mesh;
        int[] indexData;
        int[] indexCData;
        int[] indexEData;
        int indexDataSize = 0;
        int indexCDataSize = 0;
        int indexEDataSize = 0;

        int edgeSize = 0;
        int layer = 0;
        EdgeRenderer renderer;

        /// <summary>
        /// Keeps the mesh reference, creates the renderer over it and fills the renderer's index
        /// lists.
        /// </summary>
        internal MeshEdgeBuffers(ref ClayBase tb, int l, int numEdges)
        {
            mesh = tb;
            layer = l;
            edgeSize = numEdges;
            renderer = new EdgeRenderer(ref this.mesh);
            SetDrawData();
        }

        public void Dispose()
        {
            if (renderer != null) renderer.Dispose();
        }

        internal void Draw(bool ShowAllEdges, DisplayPipeline display, System.Drawing.Color EdgeColor, bool CustomTransform)
        {
            renderer.Draw(ShowAllEdges, display, EdgeColor, CustomTransform);
        }

        private void SetDrawData()
        {
            // The edge count doubles with each layer: 100 base edges at layer 2 give 100 * 4 = 400
            // edges, read from Edges[0] to Edges[399].
            int numEdges = edgeSize * (1 << layer);

            // Each list is sized for every edge, since any edge could fall into any group; the
            // sizes count indices, two per edge.
            indexData = new int[numEdges * 2];
            indexCData = new int[numEdges * 2];
            indexEData = new int[numEdges * 2];

            indexDataSize = 0;
            indexCDataSize = 0;
            indexEDataSize = 0;

            for (int i = 0; i < numEdges; i++)
            {
                int v1 = mesh.Edges[i].I;
                int v2 = mesh.Edges[i].J;

                // A crease flag wins over the boundary test; an edge with one adjacent face counts
                // as boundary, and any other as interior.
                if (mesh.CreaseEdges[i])// Crease
                {
                    indexCData[indexCDataSize++] = v1;
                    indexCData[indexCDataSize++] = v2;
                }
                else if (mesh.Edges[i].FacesAdj == 1)// Boundary
                {
                    indexEData[indexEDataSize++] = v1;
                    indexEData[indexEDataSize++] = v2;
                }
                else
                {
                    indexData[indexDataSize++] = v1;
                    indexData[indexDataSize++] = v2;
                }
            }

            renderer.BoundaryIndexCount = indexEDataSize;
            renderer.BoundaryIndices = indexEData;
            renderer.CreaseIndexCount = indexCDataSize;
            renderer.CreaseIndices = indexCData;
            renderer.InteriorIndexCount = indexDataSize;
            renderer.InteriorIndices = indexData;
        }
    }
}
