/*
 * Selects mesh elements on the same plane as a picked one, in edge, face or vertex mode. Face does
 * the core work: it builds a plane from the first selected face and scans every face of the
 * surface, so disjoint regions on that plane are picked too. The edge and vertex paths collect the
 * distinct normals of the faces around the picked element and run Face once per normal. They then
 * set the edges or vertices of the returned faces into one shared bit array, which is read out as
 * an ascending index list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Rhino;
using Rhino.Geometry;

namespace ClayKernel.Selection
{
    public static class SelectCoplanar
    {
        public static List<int> Select(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, SelectionMode selectionMode, out BitArray selectCheck)
        {
            switch (selectionMode)
            {                
                case SelectionMode.Edge:                    
                    return SelectCoplanar.SelectEdgesCoplanar(surface, currentSelection, out selectCheck);
                case SelectionMode.Face:                
                    return SelectCoplanar.Face(surface, currentSelection, out selectCheck);
                // Any mode other than Edge and Face, not only Vertex, takes the vertex path.
                default:                
                    return SelectCoplanar.VertexCoplanar(surface, currentSelection, out selectCheck);                    
            }          
        }

        private static List<int> SelectEdgesCoplanar(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectCheck)
        {            
            selectCheck = new BitArray(surface.Edges.Length);
            List<int> result = new List<int>();            
            // Only the first selected edge is used, and the list must hold at least one index.
            int edgeID = currentSelection.Item1[0];
            List<Vector3d> planes = new List<Vector3d>();

            for (int i = 0; i < surface.Edges[edgeID].FacesAdj; i++)
            {
                uint sTag = surface.GetTag();
                int faceID = surface.Edges[edgeID].Faces[i];
                    
                Vector3f Normal = surface.GetFaceNormal(faceID, sTag, false);

                // The float normal is widened to double and matched by exact equality, so only
                // identical normals are skipped. Two faces whose normals differ slightly each run
                // a full scan.
                if (!planes.Contains(Normal))
                {
                    planes.Add(Normal);

                    // The shared selectCheck is written in place and handed back, so edges from
                    // every plane accumulate. For example, an edge on a crease between two faces
                    // with different normals gathers the edges of both planes.
                    BitArray newSelected = SelectCoplanar.SelectNeighbourEdges(surface, new Tuple<List<int>, BitArray>(new List<int>() { faceID }, new BitArray(surface.Faces.Length)), selectCheck);
                    selectCheck = newSelected;
                }                                      
            }

            // Reading bits in index order gives a sorted list with no duplicates, even when two
            // planes share an edge.
            for (int i = 0; i < selectCheck.Count; i++)
            {
                if (selectCheck[i])
                    result.Add(i);
            }

            return result;            
        }

        private static BitArray SelectNeighbourEdges(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, BitArray selectCheck)
        {
            BitArray _c;
            
            // Only the faces returned by the scan matter here, since Face builds its own bit array
            // in _c.
            foreach (int ID in SelectCoplanar.Face(surface, currentSelection, out _c))
            {
                for (int e = 0; e < surface.Faces[ID].CurrentEdges; e++)
                {
                    selectCheck[surface.Faces[ID].Edges[e]] = true;                    
                }
            }

            return selectCheck;
        }

        private static List<int> VertexCoplanar(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectCheck)
        {
            List<int> result = new List<int>();
            selectCheck = new BitArray(surface.Vertices.Length);

            // As with edges, only the first selected vertex seeds the search, and the list must
            // not be empty.
            int vertID = currentSelection.Item1[0];

            List<int> faces = surface.VertexConnectedFaces(vertID);

            List<Vector3d> planes = new List<Vector3d>();

            foreach (int faceID in faces)
            {
                uint sTag = surface.GetTag();                                
                Vector3f Normal = surface.GetFaceNormal(faceID, sTag, false);

                if(!planes.Contains(Normal))
                {
                    planes.Add(Normal);
                    // Mirrors the edge path: the vertices of every face on each distinct plane
                    // around the vertex are set in the shared array.
                    BitArray newSelected = SelectCoplanar.SelectNeighbourVertices(surface, new Tuple<List<int>, BitArray>(new List<int>() { faceID }, new BitArray(surface.Faces.Length)), selectCheck);
                    selectCheck = newSelected;
                }                
            }

            for (int i = 0; i < selectCheck.Count; i++)
            {
                if (selectCheck[i])
                    result.Add(i);
            }

            return result;
        }

        private static BitArray SelectNeighbourVertices(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, BitArray selectCheck)
        {
            BitArray _c;
            foreach (int ID in SelectCoplanar.Face(surface, currentSelection, out _c))
            {
                foreach (int v in surface.Faces[ID].Vertices)
                {
                    selectCheck[v] = true;
                }
            }

            return selectCheck;
        }

        private static List<int> Face(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectCheck)
        {            
            selectCheck = new BitArray(surface.Faces.Length);

            // The plane's origin (this face's first vertex) and the reference normal both come
            // from this one face.
            int faceID = currentSelection.Item1[0];
            uint sTag = surface.GetTag();

            Vector3f Normal = surface.GetFaceNormal(faceID, sTag, false);            
            Plane pl = new Plane(surface.Vertices[surface.Faces[faceID].Vertices[0]].Location, Normal);

            List<int> result = new List<int>();

            int k = 0;

            // Every face index is visited, including the reference face, which passes both tests.
            // IsParallelTo yields 1 only for same-direction normals and -1 for opposite ones, so a
            // face on the same plane pointing the other way is left out.
            while (k < surface.Faces.Length)
            {
                // A face passes only if its normal is parallel to the clicked face's normal within
                // the default angle tolerance and all its vertices lie on the reference plane;
                // parallel faces on other planes fail the vertex test.
                if (((Vector3d)Normal).IsParallelTo(surface.GetFaceNormal(k, sTag, false)) == 1)
                {
                    //Make sure vertices are on the plane
                    bool valid = true;

                    foreach (int v in surface.Faces[k].Vertices)
                    {
                        double plParam0, plParam1;
                        Point3f pt = surface.Vertices[v].Location;

                        //Projecting original vertices onto plane and compare proj point with original vertices
                        bool hit = pl.ClosestParameter((Point3d)pt, out plParam0, out plParam1);
                        Point3d proj = pl.PointAt(plParam0, plParam1);

                        // A vertex whose projection lies farther than the model's absolute
                        // tolerance from it rejects the face.
                        if (((Point3d)pt).DistanceTo(proj) > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                        {
                            valid = false;
                            break;
                        }                        
                    }

                    // Faces are added in ascending index order, matching the set bits of
                    // selectCheck.
                    if(valid)
                    {
                        selectCheck[k] = true;
                        result.Add(k);
                    }
                }

                k++;
            }

            return result;            
        }
    }
}
