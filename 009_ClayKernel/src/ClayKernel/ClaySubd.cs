/*
 * Performs Catmull-Clark-style subdivision on a Clay mesh, keeping the unsubdivided primitive, the
 * current refined mesh and the number of steps applied. GoUp builds one finer level from the
 * current mesh. It sizes a new Clay, places face points, edge points and moved original vertices,
 * then splits each edge in two, adds inner edges from face points to edge points, and makes one
 * quad per face corner. Update, GoDown and SetSmoothingLevel reach a target level either by
 * calling GoUp repeatedly on the current mesh or by resetting to the primitive and rebuilding.
 * Because downward moves rebuild from the primitive, replacing it through SetBasicMesh changes
 * what the next rebuild produces.
 */
namespace ClayKernel
{
    using System.Linq;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Geometry.Intersect;
    using Rhino.Geometry.Collections;

    using Utils;
    using ClayKernel.Selection;

    public class ClaySubd
    {
        #region Fields & States

        /// <summary>
        /// mPrimitiveSurface is the level-0 source that each rebuild starts from; mClay is the mesh
        /// at mSmoothLevel steps above it.
        /// </summary>
        private ClayBase mPrimitiveSurface; //Original
        private Clay mClay; //Current
        /// <summary>
        /// Counts the GoUp calls applied since the last reset to the primitive; GetNewClayStruct
        /// and the edge Parent logic in GoUp both branch on whether it is zero.
        /// </summary>
        private int mSmoothLevel;
        
        public int SmoothLevel
        {
            get
            {
                return this.mSmoothLevel;
            }
        }

        #endregion

        #region Constructor
        //Constructor
        public ClaySubd(ref Clay basicMesh, ClaySubd other)
        {
            this.mPrimitiveSurface = basicMesh;


            // The level and refined mesh come from other, while later rebuilds start from
            // basicMesh rather than from other's primitive.
            this.mSmoothLevel = other.mSmoothLevel;

            //pick the recently subdivided mesh
            this.mClay = new Clay(other.mClay);
        }

        public ClaySubd(ref Clay basicMesh)
        {
            this.mPrimitiveSurface = basicMesh;

            // The level keeps its default of zero, matching a fresh copy of the primitive.
            this.mClay = new Clay(this.mPrimitiveSurface);
        }
        #endregion

        #region Primal Methods

        internal ClaySubd()
        {
        }

        public void Update(int smoothLevel)
        {
            // Resetting first makes the result independent of the current level: Update(2) yields
            // exactly two steps above the primitive.
            this.mSmoothLevel = 0;
            this.mClay = new Clay(this.mPrimitiveSurface);

            this.CalculateStep(smoothLevel);
        }

        public void GoUp()
        {
            int numFaces = this.mClay.Faces.Length;
            int numEdges = this.mClay.Edges.Length;
            int numVertex = this.mClay.Vertices.Length;

            uint tagFaces = this.mClay.GetTag();

            // The new arrays are laid out so that indices [0, V) hold moved original vertices, [V,
            // V+F) face points and [V+F, V+F+E) edge points.
            Clay newClay = this.GetNewClayStruct();

            //number of vertices previously created
            int verticesCount = this.mClay.Vertices.Length;
            int edgeCount = 0;

            for (int index = 0; index < numFaces; index++)
            {
                // The face point of face index sits at V + index, so later steps find it without a
                // lookup.
                newClay.Vertices[verticesCount + index] =
                    new Vertex(this.mClay.GetFaceCenter(index, tagFaces));
            }

            //temporal array to store the adjacency of the vertices 
            int[] vertexAdjacency = new int[verticesCount];

            // edgeCount is reused here as the base index of the edge points, V+F, not as a counter
            // of edges.
            edgeCount = verticesCount + numFaces;
            for (int index = 0; index < numEdges; index++)
            {
                Edge edge = this.mClay.Edges[index];
                Point3f newPt = new Point3f();
                int[] tempFaces = this.mClay.Edges[index].Faces;

                Point3f vtx1 = this.mClay.Vertices[edge.I].Location;
                Point3f vtx2 = this.mClay.Vertices[edge.J].Location;

                // Boundary edges (one adjacent face) and crease edges get a plain midpoint and add
                // one to the boundary count of both endpoints; that count later picks the vertex
                // rule.
                if (this.mClay.Edges[index].FacesAdj == 1 || this.mClay.CreaseEdges[index] == true)
                {
                    newPt = new Point3f((vtx1.X + vtx2.X) / 2,
                                       (vtx1.Y + vtx2.Y) / 2,
                                       (vtx1.Z + vtx2.Z) / 2);
                    vertexAdjacency[edge.J]++;
                    vertexAdjacency[edge.I]++;
                }
                else
                {
                    // An interior edge averages its two endpoints with the face points of its two
                    // adjacent faces; endpoints (0,0,0) and (2,0,0) with face points (1,1,0) and
                    // (1,-1,0) give (1,0,0).
                    Point3f nFace1 = newClay.Vertices[verticesCount + tempFaces[0]].Location;
                    Point3f nFace2 = newClay.Vertices[verticesCount + tempFaces[1]].Location;

                    newPt = new Point3f((nFace1.X + nFace2.X + vtx1.X + vtx2.X) / 4f,
                                        (nFace1.Y + nFace2.Y + vtx1.Y + vtx2.Y) / 4f,
                                        (nFace1.Z + nFace2.Z + vtx1.Z + vtx2.Z) / 4f);
                }

                newClay.Vertices[edgeCount + index] = new Vertex(newPt);
            }
            #region CORE
            for (int vtxIndex = 0; vtxIndex < numVertex; vtxIndex++)
            {
                Point3f vtxLoc = this.mClay.Vertices[vtxIndex].Location;
                Point3f finalPt = new Point3f();

                // A vertex touching at most one boundary or crease edge moves to (F + 2R +
                // (n-3)V)/n, with n its edge count, F the mean of its adjacent face points and R
                // the mean of its edge midpoints; for n = 4 this is (F + 2R + V)/4.
                if (vertexAdjacency[vtxIndex] <= 1)
                {
                    Point3f F = new Point3f();
                    int validCount = 0;
                    foreach (int t in this.mClay.VertexConnectedFaces(vtxIndex, this.mClay.GetTag()))
                    {
                        F.X += newClay.Vertices[verticesCount + t].Location.X;
                        F.Y += newClay.Vertices[verticesCount + t].Location.Y;
                        F.Z += newClay.Vertices[verticesCount + t].Location.Z;
                        validCount++;
                    }

                    F.X /= validCount;
                    F.Y /= validCount;
                    F.Z /= validCount;

                    // R uses plain midpoints of the old edges, not the edge points computed above.
                    Point3f R = new Point3f();
                    for (int vta = 0; vta < this.mClay.Vertices[vtxIndex].CurrentEdges; vta++)
                    {
                        Edge edge = this.mClay.Edges[this.mClay.Vertices[vtxIndex].Edges[vta]];
                        Point3f newPt = new Point3f((this.mClay.Vertices[edge.I].Location.X + this.mClay.Vertices[edge.J].Location.X) / 2,
                                                     (this.mClay.Vertices[edge.I].Location.Y + this.mClay.Vertices[edge.J].Location.Y) / 2,
                                                     (this.mClay.Vertices[edge.I].Location.Z + this.mClay.Vertices[edge.J].Location.Z) / 2);
                        R.X += newPt.X;
                        R.Y += newPt.Y;
                        R.Z += newPt.Z;
                    }

                    R.X /= this.mClay.Vertices[vtxIndex].CurrentEdges;
                    R.Y /= this.mClay.Vertices[vtxIndex].CurrentEdges;
                    R.Z /= this.mClay.Vertices[vtxIndex].CurrentEdges;

                    int m1 = (int)this.mClay.Vertices[vtxIndex].CurrentEdges - 3;

                    finalPt.X = (F.X + 2 * R.X + m1 * vtxLoc.X) / this.mClay.Vertices[vtxIndex].CurrentEdges;
                    finalPt.Y = (F.Y + 2 * R.Y + m1 * vtxLoc.Y) / this.mClay.Vertices[vtxIndex].CurrentEdges;
                    finalPt.Z = (F.Z + 2 * R.Z + m1 * vtxLoc.Z) / this.mClay.Vertices[vtxIndex].CurrentEdges;
                }
                else if (vertexAdjacency[vtxIndex] == 2)
                {
                    // A vertex with exactly two boundary or crease edges is placed at the mean of
                    // itself and the edge points of those edges, which are their midpoints, so (m1
                    // + m2 + V)/3.
                    Point3f E = new Point3f();
                    int validCount = 0;

                    for (int vta = 0; vta < this.mClay.Vertices[vtxIndex].CurrentEdges; vta++)
                    {
                        int edgeIndex = this.mClay.Vertices[vtxIndex].Edges[vta];
                        if (this.mClay.CreaseEdges[edgeIndex] == true || this.mClay.Edges[edgeIndex].FacesAdj == 1)
                        {
                            E.X += newClay.Vertices[edgeCount + edgeIndex].Location.X;
                            E.Y += newClay.Vertices[edgeCount + edgeIndex].Location.Y;
                            E.Z += newClay.Vertices[edgeCount + edgeIndex].Location.Z;
                            validCount++;
                        }
                    }

                    E.X += vtxLoc.X;
                    E.Y += vtxLoc.Y;
                    E.Z += vtxLoc.Z;
                    validCount += 1;

                    finalPt.X = E.X / validCount;
                    finalPt.Y = E.Y / validCount;
                    finalPt.Z = E.Z / validCount;
                }
                else if (vertexAdjacency[vtxIndex] > 2)
                {
                    // Three or more boundary or crease edges mark a corner, which keeps its
                    // position.
                    finalPt = new Point3f(vtxLoc.X, vtxLoc.Y, vtxLoc.Z);
                }
                newClay.Vertices[vtxIndex] = new Vertex(finalPt);
            }
            #endregion
            #region CreateEdges+FaceEdges
            // On the first step each half records the index of the edge it came from; on later
            // steps it inherits that edge's Parent, so Parent refers back to a level-0 edge.
            bool updateParentEdges = (this.mSmoothLevel == 0);
            for (int index = 0; index < numEdges; index++)
            {
                int folded = index * 2;
                int foldedZ = (index * 2) + 1;

                newClay.Edges[folded] = new Edge(this.mClay.Edges[index].I, edgeCount + index);
                newClay.Vertices[this.mClay.Edges[index].I].AddEdge(folded);
                newClay.Vertices[edgeCount + index].AddEdge(folded);
                newClay.Edges[folded].Parent = updateParentEdges ? index : this.mClay.Edges[index].Parent;

                newClay.Edges[foldedZ] = new Edge(this.mClay.Edges[index].J, edgeCount + index);
                newClay.Edges[foldedZ].Parent = updateParentEdges ? index : this.mClay.Edges[index].Parent;
                newClay.Vertices[this.mClay.Edges[index].J].AddEdge(foldedZ);
                newClay.Vertices[edgeCount + index].AddEdge(foldedZ);

                // Crease flags pass to both halves, so a crease stays sharp on later steps; other
                // halves keep the new mesh's default flag.
                if (this.mClay.CreaseEdges[index] == true)
                {
                    newClay.CreaseEdges[folded] = true;
                    newClay.CreaseEdges[foldedZ] = true;
                }
            }
            #endregion
            #region Faces

            // Inner edges follow the 2E split halves in face order, one for each side of each old
            // face.
            int accEdges = numEdges * 2;
            int edgesCounter = 0;
            int mFaceCount = 0;
            for (int index = 0; index < numFaces; index++)
            {
                int[] faceEdges = new int[this.mClay.Faces[index].CurrentEdges];
                for (int vta = 0; vta < this.mClay.Faces[index].CurrentEdges; vta++)
                {
                    int currentEdge = accEdges + edgesCounter++;

                    //new innner edges (from pt to cent)
                    int edgeIndex = this.mClay.Faces[index].Edges[vta];
                    faceEdges[vta] = currentEdge;
                    // Each inner edge joins the face point to the edge point of one side, and
                    // faceEdges keeps their indices by side for the quads built below.
                    Edge innerEdge = new Edge(verticesCount + index, edgeCount + edgeIndex);
                    newClay.Edges[currentEdge] = innerEdge;
                    newClay.Vertices[verticesCount + index].AddEdge(currentEdge);
                    newClay.Vertices[edgeCount + edgeIndex].AddEdge(currentEdge);
                }

                Face face = this.mClay.Faces[index];
                // A face with no Parent supplies its own index, so quads at every level record the
                // level-0 face they descend from.
                int currentParent = (this.mClay.Faces[index].Parent == -1) ? index : this.mClay.Faces[index].Parent;
                for (int vta = 0; vta < face.Vertices.Length; vta++)
                {
                    int newface = mFaceCount++;

                    int prev = vta - 1;
                    if (vta == 0)
                    {
                        prev = face.Vertices.Length - 1;
                    }

                    // The quad for corner vta runs through the corner vertex, the edge point of
                    // side vta, the face point and the edge point of side prev, where prev wraps
                    // to the last side when vta is 0.
                    int[] newRefVertex =
                    {
                        face.Vertices[vta],
                        edgeCount+face.Edges[vta],
                        verticesCount+index,
                        edgeCount+face.Edges[prev]
                    };

                    int q1, q2;

                    int edge1index = (face.Edges[vta] * 2);
                    Edge edgeData = newClay.Edges[edge1index];

                    // Of the halves 2k and 2k+1, the one touching the corner vertex is this quad's
                    // outer edge; the other half belongs to the quad at the neighbouring corner.
                    if (edgeData.I == face.Vertices[vta] || edgeData.J == face.Vertices[vta])
                    {
                        q1 = edge1index;
                    }
                    else
                    {
                        q1 = edge1index + 1;
                    }

                    int edge2index = (face.Edges[prev] * 2);
                    edgeData = newClay.Edges[edge2index];

                    if (edgeData.I == face.Vertices[vta] || edgeData.J == face.Vertices[vta])
                    {
                        q2 = edge2index;
                    }
                    else
                    {
                        q2 = edge2index + 1;
                    }

                    int[] newRefEdges =
                    {
                        q1,
                        faceEdges[vta],
                        faceEdges[prev],
                        q2

                    };

                    // Registering the new face on all four of its edges builds the edge-to-face
                    // adjacency that the next GoUp reads through FacesAdj and Faces.
                    newClay.Edges[q1].AddFaceIndex(newface);
                    newClay.Edges[faceEdges[vta]].AddFaceIndex(newface);
                    newClay.Edges[faceEdges[prev]].AddFaceIndex(newface);
                    newClay.Edges[q2].AddFaceIndex(newface);

                    Face newFace = new Face(newRefVertex, newRefEdges, this.mClay.Faces[index].Parent);
                    newClay.Faces[newface] = newFace;
                    // The Parent passed to the constructor is overwritten here with currentParent.
                    newFace.Parent = currentParent;
                }
            }
            #endregion
            // The mesh is swapped only after the new one is complete, so every step above reads
            // the previous level.
            this.mClay = newClay;
            this.mSmoothLevel++;
        }

        public void GoDown()
        {
            // Level 1 returns straight to the primitive, higher levels rebuild from the primitive
            // up to one step lower, and level 0 is left unchanged.
            if (this.mSmoothLevel == 1)
            {
                this.mSmoothLevel = 0;
                this.mClay = (Clay)this.mPrimitiveSurface;
            }
            else
            {
                if (this.mSmoothLevel > 0)
                {
                    int targetLev = this.mSmoothLevel - 1;

                    this.mSmoothLevel = 0;
                    this.mClay = (Clay)this.mPrimitiveSurface;
                    this.CalculateStep(targetLev);
                }
            }
        }

        /// <summary>
        /// Set Smoothing Level
        /// </summary>
        /// <param name="lev">Specified level</param>
        public void SetSmoothingLevel(int lev)
        {
            // Raising the level adds only the missing steps on top of the current mesh, so going
            // from 1 to 3 runs two GoUp calls; lowering rebuilds from the primitive, and an equal
            // level changes nothing.
            if (lev > this.mSmoothLevel)
            {
                int targetLev = lev - this.mSmoothLevel;
                this.CalculateStep(targetLev);
            }

            if (lev < this.mSmoothLevel)
            {
                int targetLev = lev;

                this.mSmoothLevel = 0;
                this.mClay = (Clay)this.mPrimitiveSurface;
                this.CalculateStep(targetLev);
            }
        }

        #endregion
        #region Private Method

        /// <summary>
        /// Get the number of current Faces
        /// </summary>
        /// <returns></returns>
        public int GetNumFaces()
        {
            // Returns 0 for an instance made by the parameterless constructor, which never sets a
            // mesh.
            return (this.mClay == null) ? 0 : this.mClay.Faces.Length;
        }

        public void SetBasicMesh(ref Clay mPrimitiveSurface)
        {
            // Only the primitive changes; mClay and the level stay as they are until the next
            // rebuild.
            this.mPrimitiveSurface = mPrimitiveSurface;
        }

        public Clay GetMesh()
        {
            return this.mClay;
        }

        /// <summary>
        /// Set Sudbivision Steps
        /// </summary>
        /// <param name="steps"></param>
        public void CalculateStep(int steps)
        {
            // Each step reads the mesh left by the previous one, so steps run in order, and zero
            // or negative counts do nothing.
            for (int i = 0; i < steps; i++)
            {
                this.GoUp();
            }
        }

        private Clay GetNewClayStruct()
        {
            // Every old vertex, face and edge yields one new vertex; for a cube 8 + 6 + 12 gives
            // 26.
            int newVerticesCount = this.mClay.Vertices.Length + this.mClay.Faces.Length + this.mClay.Edges.Length;
            int newFacesCount = 0;

            // After the first step GoUp has produced only quads, so four new faces per face is
            // exact; before it, each face corner yields one face.
            if (this.mSmoothLevel == 0)
            {
                for (int i = 0; i < this.mClay.Faces.Length; i++)
                {
                    //Because the type of face could be QUAD (4 edges) or TRIANGLES (3 Edges)
                    newFacesCount += this.mClay.Faces[i].Vertices.Length;
                }
            }
            else
            {
                newFacesCount = this.mClay.Faces.Length * 4;
            }

            // Each new face brings one inner edge and each old edge splits in two; a cube gives 24
            // faces and 24 + 24 = 48 edges.
            int newEdgesCount = newFacesCount + (this.mClay.Edges.Length * 2);
            return new Clay(newFacesCount, newVerticesCount, newEdgesCount);
        }


        #endregion
    }
}
