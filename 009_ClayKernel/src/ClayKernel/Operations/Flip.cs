/*
 * Reverses the winding of the selected faces on a copy of the Clay, which flips their orientation
 * while the first vertex of each face stays in place.
 */
using System.Collections.Generic;
using Rhino.Geometry;

namespace ClayKernel.Operations
{
    public static class Flip
    {
        public static Clay GetFlip(Clay clayObj, List<int> currentSelection)
        {
            List<int> faceCurrentIndex = currentSelection;
            Clay result = new Clay(clayObj);

            for (int i = 0; i < faceCurrentIndex.Count; i++)
            {
                int facesGotProcess = faceCurrentIndex[i];
                Face faceCurrent = result.Faces[facesGotProcess];

                Face faceTemp = new Face(faceCurrent);
                int[] edgeHold = new int[faceCurrent.Edges.Length];
                int[] vertexHold = new int[faceCurrent.Vertices.Length];

                // Only the first CurrentEdges entries are reversed, so edges e0,e1,e2,e3 become
                // e3,e2,e1,e0.
                for (int j = faceCurrent.CurrentEdges - 1, k = 0; j >= 0; j--, k++)
                {
                    edgeHold[k] = faceCurrent.Edges[j];
                }
                vertexHold[0] = faceCurrent.Vertices[0];
                // Vertex 0 is kept and the rest run backwards, so a,b,c,d becomes a,d,c,b.
                for (int j = 1, k = faceCurrent.Vertices.Length - 1; k > 0; j++, k--)
                {
                    vertexHold[j] = faceCurrent.Vertices[k];
                }

                faceTemp.Edges = edgeHold;
                faceTemp.Vertices = vertexHold;
                result.Faces[facesGotProcess] = new Face(faceTemp);
            }
            return result;
        }
    }
}
