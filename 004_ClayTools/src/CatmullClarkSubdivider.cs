/*
 * Subdivides a mesh of triangles and quads by one level. It writes flat xyz coordinates and
 * four-index faces, where -1 marks the absent fourth corner of a triangle. SubdivideMesh sizes the
 * target arrays. ComputeVertexPositions then smooths each source vertex into the same index of the
 * output array. BuildQuadTopology next appends edge points and quad face points after those
 * vertices and writes the child faces. A helper instance made inside BuildQuadTopology holds the
 * state shared by its calls: the next free output slot, and a per-edge table so each edge point is
 * created once and reused by the face on the other side.
 */
using System.Collections.Generic;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// Holds the state for one topology pass; the point-computing methods read and advance it in
    /// the order BuildQuadTopology calls them.
    /// </summary>
    public class CatmullClarkSubdivider
    {
        /// <summary>
        /// Source context the per-edge tables below were read from; it is only assigned in the
        /// constructor.
        /// </summary>
        ModelContext cSourceTIScheme;

        /// <summary>
        /// Source vertex coordinates, three floats per vertex, addressed as index * 3.
        /// </summary>
        float[] vpoints;
        /// <summary>
        /// One value per edge; 1 or 3 and above makes the edge point a plain midpoint, and any
        /// other value blends in the opposite corners of the adjacent faces.
        /// </summary>
        List<uint> vtags;
        /// <summary>
        /// Output coordinate array that new edge and face points are written into, in the same xyz
        /// layout as vpoints.
        /// </summary>
        float[] newFacePoints;
        /// <summary>
        /// Next free output vertex index. It starts at the source vertex count so new points land
        /// after the smoothed original vertices, and each new point takes it and post-increments
        /// it.
        /// </summary>
        int fpInsert;
        /// <summary>
        /// Per-edge record of the created point: 0 means none yet, otherwise the output index plus
        /// one, so a freshly zeroed array reads as all empty.
        /// </summary>
        int[] gNewVertex;

        /// <summary>
        /// Leaves every field unset; the Compute methods need the two-argument constructor.
        /// </summary>
        public CatmullClarkSubdivider()
        {
        }

        /// <summary>
        /// Binds the source tables of context to the output array facePoints, which must be large
        /// enough for every point appended, as SubdivideMesh sizes it.
        /// </summary>
        public CatmullClarkSubdivider(ModelContext context,
            float[] facePoints)
        {
            cSourceTIScheme = context;
            newFacePoints = facePoints;
            vpoints = cSourceTIScheme.host.surfaces.Positions;
            vtags = cSourceTIScheme.host.meshes.GetEdgeUseCounts();
            fpInsert = context.host.surfaces.GetVertexCount();
            // One zeroed slot per edge, meaning no edge point has been created yet.
            gNewVertex = new int[context.host.meshes.GetEdgeCount()];
        }

        /// <summary>
        /// Edge point for triangle edge a-b, with c the triangle's third corner and fpindex the
        /// edge index. The first call for an edge allocates an output slot and records it; a later
        /// call from the neighbouring face reuses that slot. Returns the output vertex index.
        /// </summary>
        public int ComputeLoopEdgePoint(int a, int b, int c, int fpindex)
        {
            float[] pnts = this.vpoints;
            List<uint> tags = this.vtags;
            float[] fpoints = this.newFacePoints;
            int[] vfp = this.gNewVertex;

            int ia = 3 * a;
            int ib = 3 * b;
            int ic = 3 * c;

            // Decodes the stored index plus one, so -1 means this edge has no point yet.
            int vnid = vfp[fpindex] - 1;

            int ia_new;
            if (vnid != -1)
            {
                ia_new = vnid;
            }
            else
            {
                ia_new = fpInsert++;
            }

            int iter_new = 3 * ia_new;
            uint tag = tags[fpindex];
            if (tag == 1 || tag >= 3)          // edge vertex
            {
                // A midpoint is complete after its first call, so later calls only return the
                // stored index.
                if (vnid != -1)
                {
                    return ia_new;
                }
                else
                {
                    vfp[fpindex] = ia_new + 1;    // set to index + 1
                    fpoints[iter_new] = 0.5f * (pnts[ia] + pnts[ib]);
                    fpoints[iter_new + 1] = 0.5f * (pnts[ia + 1] + pnts[ib + 1]);
                    fpoints[iter_new + 2] = 0.5f * (pnts[ia + 2] + pnts[ib + 2]);
                }
            }
            else
            {
                // 1/8, 3/8, 3/8
                if (vnid == -1)
                {
                    // The first face on an interior edge writes 3/8 of each end plus 1/8 of its
                    // own opposite corner, and the other face's call adds its 1/8. For example,
                    // ends at x=0 and x=2 with opposite corners at x=1 give 0.75 + 0.125 = 0.875,
                    // then 1.0.
                    vfp[fpindex] = ia_new + 1;    // set to index + 1
                    fpoints[iter_new] = (0.125f * pnts[ic] +
                        0.375f * (pnts[ia] + pnts[ib]));
                    fpoints[iter_new + 1] = (0.125f * pnts[ic + 1] +
                        0.375f * (pnts[ia + 1] + pnts[ib + 1]));
                    fpoints[iter_new + 2] = (0.125f * pnts[ic + 2] +
                        0.375f * (pnts[ia + 2] + pnts[ib + 2]));
                }
                else
                {
                    // Runs on a later visit only; the stored value is partial until both faces
                    // sharing the edge have called.
                    fpoints[iter_new] += 0.125f * pnts[ic];
                    fpoints[iter_new + 1] += 0.125f * pnts[ic + 1];
                    fpoints[iter_new + 2] += 0.125f * pnts[ic + 2];
                }
            }

            return ia_new;
        }

        /// <summary>
        /// Same scheme as ComputeLoopEdgePoint for quad edge a-b, where c and d are the quad's
        /// other two corners, weighted 1/16 each per face.
        /// </summary>
        public int ComputeCatmullEdgePoint(int a, int b, int c, int d, int fpindex)
        {
            float[] pnts = this.vpoints;
            List<uint> tags = this.vtags;
            float[] fpoints = this.newFacePoints;
            int[] vfp = this.gNewVertex;

            int ia = 3 * a;
            int ib = 3 * b;
            int ic = 3 * c;
            int id = 3 * d;

            int vnid = vfp[fpindex] - 1;

            int ia_new;
            if (vnid != -1)
            {
                ia_new = vnid;
            }
            else
            {
                ia_new = fpInsert++;
            }

            int iter_new = 3 * ia_new;
            uint tag = tags[fpindex];
            if (tag == 1 || tag >= 3)          // edge vertex
            {
                if (vnid != -1)
                {
                    return ia_new;
                }
                else
                {
                    vfp[fpindex] = ia_new + 1;    // set to index + 1
                    fpoints[iter_new] = 0.5f * (pnts[ia] + pnts[ib]);
                    fpoints[iter_new + 1] = 0.5f * (pnts[ia + 1] + pnts[ib + 1]);
                    fpoints[iter_new + 2] = 0.5f * (pnts[ia + 2] + pnts[ib + 2]);
                }
            }
            else
            {
                // 1/16, 1/16, 3/8, 3/8
                if (vnid == -1)
                {
                    vfp[fpindex] = ia_new + 1;    // set to index + 1
                    // Per face the weights are 3/8 each for a and b and 1/16 each for c and d.
                    // After the second face adds its pair, the total is 3/8 + 3/8 + 4/16 = 1.
                    fpoints[iter_new] = (0.0625f * (pnts[ic] + pnts[id]) +
                        0.375f * (pnts[ia] + pnts[ib]));
                    fpoints[iter_new + 1] = (0.0625f * (pnts[ic + 1] + pnts[id + 1]) +
                        0.375f * (pnts[ia + 1] + pnts[ib + 1]));
                    fpoints[iter_new + 2] = (0.0625f * (pnts[ic + 2] + pnts[id + 2]) +
                        0.375f * (pnts[ia + 2] + pnts[ib + 2]));
                }
                else
                {
                    // The base and the added share come from whichever method each face calls. An
                    // edge between a triangle and a quad therefore also gets weights summing to 1:
                    // 3/4 + 1/8 + 1/8.
                    fpoints[iter_new] += 0.0625f * (pnts[ic] + pnts[id]);
                    fpoints[iter_new + 1] += 0.0625f * (pnts[ic + 1] + pnts[id + 1]);
                    fpoints[iter_new + 2] += 0.0625f * (pnts[ic + 2] + pnts[id + 2]);
                }
            }

            return ia_new;
        }

        /// <summary>
        /// Face point of a quad: the plain average of its four corners. It always takes a new slot
        /// because no other face shares it.
        /// </summary>
        public int ComputeFacePoint(int a, int b, int c, int d)
        {
            int ia = a * 3;
            int ib = b * 3;
            int ic = c * 3;
            int id = d * 3;

            float[] nfpoints = this.newFacePoints;
            float[] pnts = this.vpoints;

            int cpindex = fpInsert++;
            int pos_cp = cpindex * 3;
            nfpoints[pos_cp] = 0.25f * (pnts[ia] + pnts[ib] + pnts[ic] + pnts[id]);
            nfpoints[pos_cp + 1] = 0.25f * (pnts[ia + 1] + pnts[ib + 1] + pnts[ic + 1] + pnts[id + 1]);
            nfpoints[pos_cp + 2] = 0.25f * (pnts[ia + 2] + pnts[ib + 2] + pnts[ic + 2] + pnts[id + 2]);

            return cpindex;
        }

        /// <summary>
        /// Allocates the target arrays, fills them and refreshes target. The position array has
        /// room for one point per source vertex, per edge and per face.
        /// </summary>
        public ModelContext SubdivideMesh(ModelContext source,
            ModelContext target)
        {
            float[] newDstVPntCoords = new float[(source.host.surfaces.GetVertexCount() +
                source.host.meshes.GetEdgeCount() +
                source.host.curves.GetFaceCount()) * 3];
            target.host.surfaces.Positions = newDstVPntCoords;

            // 16 ints per source face: four child faces of four corners each.
            int[] newDstFFVIndices = new int[source.host.curves.GetFaceCount() * 4 * 4];
            target.host.curves.SetQuadIndices(newDstFFVIndices);

            // Smoothed original vertices keep their indices 0..V-1, and BuildQuadTopology appends
            // edge and face points after them.
            ComputeVertexPositions(source, target.host.surfaces.Positions);
            BuildQuadTopology(source,
                target.host.surfaces.Positions,
                target.host.curves.GetQuadIndices());
            // Called only once both positions and indices are written.
            target.Refresh();

            return target;
        }

        /// <summary>
        /// Fills positions only: BuildQuadTopology receives null and skips every index write, but
        /// still appends edge and face points to newPositions, which must be sized as in
        /// SubdivideMesh.
        /// </summary>
        public void Subdivide(ModelContext source, float[] newPositions, float[] reserved1, float[] reserved2)
        {
            ComputeVertexPositions(source, newPositions);
            BuildQuadTopology(source, newPositions,
                null);
        }

        // Computes the new coordinates of the vertices
        public void ComputeVertexPositions(ModelContext source,
            float[] newPositions)
        {

            float[] pnts = source.host.surfaces.Positions; // point position vector
            // Four ints per face; a negative fourth entry marks a triangle.
            int[] ffv = source.host.curves.GetQuadIndices();
            List<uint> vt = source.host.meshes.GetEdgeUseCounts();
            // One edge index per face corner: entry k is the edge from corner k to the next
            // corner, with the last used corner wrapping to corner 0.
            int[] vc = source.host.meshes.adjacency;
            // Non-zero marks a boundary vertex.
            uint[] vertFacesNE = source.host.surfaces.GetBoundaryFlags();
            uint[] vertEdgesNE = source.host.surfaces.GetAdjacencyRanges();
            uint[] vertNE = source.host.surfaces.GetNeighborList();
            // Each vertex has a (start, count) pair here into vertENeighbours, the list of faces
            // around it; vertEdgesNE and vertNE do the same for neighbouring vertices.
            uint[] vertFNeighbours = source.host.surfaces.GetIndexRanges();
            uint[] vertENeighbours = source.host.surfaces.GetFlatIndices();
            // True when every face is a triangle; interior vertices then use Loop weights only.
            bool repNFVT = source.host.curves.AreAllFacesTriangles();

            int nvert = source.host.surfaces.GetVertexCount();
            for (int i = 0; i < nvert; i++)
            {
                int pos = i * 3;

                double fx = 0.0;
                double fy = 0.0;
                double fz = 0.0;

                int npntc = 0;
                int neindex = 0;
                int npindex = 0;
                uint vfstart, vfnum, vfend;
                double gamma, delta;
                uint vestart, venum, veend;

                // Boundary vertices are smoothed only along edges whose vt value is 1.
                if (vertFacesNE[i] != 0)    // an edge vertex
                {
                    uint encs = vertFNeighbours[i * 2];
                    uint encnum = encs + vertFNeighbours[i * 2 + 1];
                    neindex = (int)encs;
                    for (; neindex < encnum; neindex++)
                    {
                        int eindex = (int)vertENeighbours[neindex] * 4;
                        int v0 = ffv[eindex];
                        int v1 = ffv[eindex + 1];
                        int v2 = ffv[eindex + 2];
                        int v3 = ffv[eindex + 3];

                        npindex = -1;
                        // For the corner equal to i, the edge entering it and the edge leaving it
                        // are checked, and a boundary edge contributes its other end. Only the
                        // first one found in each face is counted.
                        if (v0 == i)
                        {
                            // For corner 0, the entering edge sits in the last used slot: 3 for
                            // quads, 2 for triangles. Its other end is v3 or v2.
                            int indv0 = (v3 < 0) ? eindex + 2 : eindex + 3;
                            int n0 = vc[indv0];

                            if (vt[vc[eindex]] == 1)
                            {
                                npindex = v1;
                            }
                            else if (vt[n0] == 1)
                            {
                                npindex = (v3 < 0) ? v2 : v3;
                            }
                        }
                        else if (v1 == i)
                        {
                            if (vt[vc[eindex]] == 1)
                            {
                                npindex = v0;
                            }
                            else if (vt[vc[eindex + 1]] == 1)
                            {
                                npindex = v2;
                            }
                        }
                        else if (v2 == i)
                        {
                            if (vt[vc[eindex + 1]] == 1)
                            {
                                npindex = v1;
                            }
                            else if (vt[vc[eindex + 2]] == 1)
                            {
                                npindex = (v3 < 0) ? v0 : v3;
                            }
                        }
                        else if (v3 == i)
                        {
                            if (vt[vc[eindex + 2]] == 1)
                            {
                                npindex = v2;
                            }
                            else if (vt[vc[eindex + 3]] == 1)
                            {
                                npindex = v0;
                            }
                        }

                        // A value of -1 means this face has no boundary edge at i.
                        if (npindex >= 0)
                        {
                            npindex *= 3;
                            fx += pnts[npindex];
                            fy += pnts[npindex + 1];
                            fz += pnts[npindex + 2];
                            npntc++;
                        }
                    }

                    // With fewer than two boundary neighbours, the vertex keeps its old position.
                    if (npntc < 2)
                    {
                        newPositions[pos] = pnts[pos];
                        newPositions[pos + 1] = pnts[pos + 1];
                        newPositions[pos + 2] = pnts[pos + 2];
                        continue;
                    }

                    // 3/4 goes to the vertex and 1/4 is shared by the neighbours, 1/8 each when
                    // there are two. For example, vertex x=1 with neighbours at 0 and 4 gives 0.75
                    // + 0.5 = 1.25.
                    gamma = 0.25 / npntc;
                    delta = 0.75;

                    newPositions[pos] = (float)(pnts[pos] * delta + fx * gamma);
                    newPositions[pos + 1] = (float)(pnts[pos + 1] * delta + fy * gamma);
                    newPositions[pos + 2] = (float)(pnts[pos + 2] * delta + fz * gamma);
                }
                else
                {
                    {
                        // Interior vertex: fx..fz become the sum of all edge neighbours, and vfnum
                        // is the valence.
                        vfstart = vertEdgesNE[i * 2];
                        vfnum = vertEdgesNE[i * 2 + 1];
                        vfend = vfstart + vfnum;

                        for (neindex = (int)vfstart; neindex < vfend; neindex++)
                        {
                            npindex = (int)vertNE[neindex] * 3;
                            fx += pnts[npindex];
                            fy += pnts[npindex + 1];
                            fz += pnts[npindex + 2];
                        }

                        if (repNFVT)
                        {
                            // Loop weights; each case sums to 1: valence 6 gives 6/16 + 10/16, and
                            // valence 3 gives 9/16 + 7/16.
                            if (vfnum == 6)
                            {
                                gamma = 1.0 / 16.0;
                                delta = 0.625;
                            }
                            else if (vfnum == 3)
                            {
                                gamma = 3.0 / 16.0;
                                delta = 7.0 / 16.0;
                            }
                            else
                            {
                                // For other valences, 3/8 is shared by n neighbours and 5/8 stays
                                // on the vertex; for example, n=4 gives 3/32 each.
                                gamma = 3.0 / (8.0 * vfnum);
                                delta = 5.0 / 8.0;
                            }

                            newPositions[pos] = (float)(pnts[pos] * delta + fx * gamma);
                            newPositions[pos + 1] = (float)(pnts[pos + 1] * delta + fy * gamma);
                            newPositions[pos + 2] = (float)(pnts[pos + 2] * delta + fz * gamma);
                        }
                        else
                        {
                            double ex = 0.0;
                            double ey = 0.0;
                            double ez = 0.0;
                            double weight1 = 0;

                            // A second walk over the faces around i: each quad contributes the
                            // corner diagonal to i, triangles are skipped, and venum counts the
                            // quads.
                            vestart = vertFNeighbours[i * 2];
                            veend = vestart + vertFNeighbours[i * 2 + 1];
                            venum = 0;
                            for (neindex = (int)vestart; neindex < veend; neindex++)
                            {
                                int eindex = (int)vertENeighbours[neindex] * 4;

                                if (ffv[eindex + 3] < 0)
                                {
                                    continue;
                                }

                                venum++;
                                int v0 = ffv[eindex];
                                int v1 = ffv[eindex + 1];
                                int v2 = ffv[eindex + 2];
                                int v3 = ffv[eindex + 3];
                                int iter_find = 0;

                                // The diagonal corner is two steps round the quad; the final else
                                // takes i to be v3.
                                if (v0 == i)
                                {
                                    iter_find = v2 * 3;
                                }
                                else if (v1 == i)
                                {
                                    iter_find = v3 * 3;
                                }
                                else if (v2 == i)
                                {
                                    iter_find = v0 * 3;
                                }
                                else
                                {
                                    iter_find = v1 * 3;
                                }

                                ex += pnts[iter_find];
                                ey += pnts[iter_find + 1];
                                ez += pnts[iter_find + 2];
                            }

                            // With all quads, each edge neighbour gets 1.5/n², each diagonal gets
                            // 0.25/n², and the vertex keeps 1 - 1.75/n. For n=4 that is 3/32, 1/64
                            // and 9/16, which the branch hard-codes.
                            if (venum == (veend - vestart))  // all adjacent faces are quads
                            {
                                if (vfnum == 4)
                                {
                                    delta = 9.0 / 16.0;
                                    gamma = 3.0 / 32.0;
                                    weight1 = 1.0 / 64.0;
                                }
                                else
                                {
                                    gamma = 1.5 / (vfnum * vfnum);
                                    weight1 = 0.25 / (vfnum * vfnum);
                                    delta = 1.0 - (gamma + weight1) * vfnum;
                                }

                                newPositions[pos] = (float)(pnts[pos] * delta + fx * gamma + ex * weight1);
                                newPositions[pos + 1] = (float)(pnts[pos + 1] * delta + fy * gamma + ey * weight1);
                                newPositions[pos + 2] = (float)(pnts[pos + 2] * delta + fz * gamma + ez * weight1);
                            }
                            else if (venum == 0) // all adjacent faces are Tri's
                            {
                                // No quads around i: the same Loop weights as in the all-triangle
                                // mesh case.
                                if (vfnum == 6)
                                {
                                    gamma = 1.0 / 16.0;
                                    delta = 0.625;
                                }
                                else if (vfnum == 3)
                                {
                                    gamma = 3.0 / 16.0;
                                    delta = 7.0 / 16.0;
                                }
                                else
                                {
                                    gamma = 3.0 / (8.0 * vfnum);
                                    delta = 5.0 / 8.0;
                                }

                                newPositions[pos] = (float)(pnts[pos] * delta + fx * gamma);
                                newPositions[pos + 1] = (float)(pnts[pos + 1] * delta + fy * gamma);
                                newPositions[pos + 2] = (float)(pnts[pos + 2] * delta + fz * gamma);
                            }
                            else  // mixed adjacent faces... 
                            {
                                // Mixed faces use relative weights of 1 for the vertex, 1/2 per
                                // neighbour and 1/4 per quad diagonal, normalised by their total.
                                // For example, valence 5 with 2 quads gives a total of 4, so 1/4,
                                // 1/8 and 1/16.
                                delta = 1.0 / (1.0 + vfnum * 0.5 + venum * 0.25);
                                gamma = delta * 0.5;
                                weight1 = delta * 0.25;
                                newPositions[pos] = (float)(pnts[pos] * delta + fx * gamma + ex * weight1);
                                newPositions[pos + 1] = (float)(pnts[pos + 1] * delta + fy * gamma + ey * weight1);
                                newPositions[pos + 2] = (float)(pnts[pos + 2] * delta + fz * gamma + ez * weight1);
                            }
                        }
                    }
                }
            }
        }

        // Generate the new vertices of the subdivided surface
        public int[] BuildQuadTopology(ModelContext context,
            float[] newPositions,
            int[] quadIndices)
        {
            // Source faces and per-corner edge indices; new edge and face points are computed from
            // source positions and appended to newPositions.
            int[] pntIndices = context.host.curves.GetQuadIndices();
            int[] newfaceinfo = context.host.meshes.adjacency;

            // A fresh helper for this pass: its fpInsert and gNewVertex start empty, so new points
            // are numbered from the source vertex count in face order.
            CatmullClarkSubdivider computer = new CatmullClarkSubdivider(context, newPositions);
            int nface = context.host.curves.GetFaceCount();
            for (int ii = 0; ii < nface; ii++)
            {
                // Four entries per source face in both pntIndices and newfaceinfo.
                int id = ii * 4;

                int v0 = pntIndices[id];
                int v1 = pntIndices[id + 1];
                int v2 = pntIndices[id + 2];
                int v3 = pntIndices[id + 3];

                int nn0;
                int nn1;
                int nn2;
                int nn3;
                int cp;
                // Insert new Vertices
                if (v3 >= 0) // is a quad
                {
                    // Edge k runs from corner k to corner k+1, with the remaining two corners as
                    // the 1/16 pair. An edge already met in an earlier face returns that face's
                    // index.
                    nn0 = computer.ComputeCatmullEdgePoint(v0, v1, v2, v3, newfaceinfo[id + 0]);
                    nn1 = computer.ComputeCatmullEdgePoint(v1, v2, v3, v0, newfaceinfo[id + 1]);
                    nn2 = computer.ComputeCatmullEdgePoint(v2, v3, v0, v1, newfaceinfo[id + 2]);
                    nn3 = computer.ComputeCatmullEdgePoint(v3, v0, v1, v2, newfaceinfo[id + 3]);
                    // The face point is allocated after this quad's four edge points.
                    cp = computer.ComputeFacePoint(v0, v1, v2, v3);
                    if (quadIndices != null && quadIndices.Length > 0)
                    {
                        // Each source face owns 16 output slots, starting at ii * 16.
                        id *= 4;

                        // The children are [v0,nn0,cp,nn3], [nn0,v1,nn1,cp], [cp,nn1,v2,nn2] and
                        // [nn3,cp,nn2,v3].
                        quadIndices[id + 1] = quadIndices[id + 4] = nn0;
                        quadIndices[id + 6] = quadIndices[id + 9] = nn1;
                        quadIndices[id + 11] = quadIndices[id + 14] = nn2;
                        quadIndices[id + 3] = quadIndices[id + 12] = nn3;

                        quadIndices[id + 2] = quadIndices[id + 7]
                             = quadIndices[id + 8] = quadIndices[id + 13] = cp;

                        quadIndices[id] = v0;
                        quadIndices[id + 5] = v1;
                        quadIndices[id + 10] = v2;
                        quadIndices[id + 15] = v3;
                    }
                }
                else   // is a triangle
                {
                    // Triangles get no face point; each edge point uses the triangle's opposite
                    // corner as its 1/8 weight.
                    nn0 = computer.ComputeLoopEdgePoint(v0, v1, v2, newfaceinfo[id]);
                    nn1 = computer.ComputeLoopEdgePoint(v1, v2, v0, newfaceinfo[id + 1]);
                    nn2 = computer.ComputeLoopEdgePoint(v2, v0, v1, newfaceinfo[id + 2]);
                    if (quadIndices != null && quadIndices.Length > 0)
                    {
                        id *= 4;

                        // Four child triangles with -1 as the fourth index: the centre
                        // [nn0,nn1,nn2] and the corners [v0,nn0,nn2], [nn0,v1,nn1] and
                        // [nn1,v2,nn2].
                        quadIndices[id] = quadIndices[id + 5] = quadIndices[id + 8] = nn0;

                        quadIndices[id + 1] = quadIndices[id + 10]
                             = quadIndices[id + 12] = nn1;

                        quadIndices[id + 2] = quadIndices[id + 6]
                             = quadIndices[id + 14] = nn2;

                        quadIndices[id + 3] = quadIndices[id + 7]
                             = quadIndices[id + 11] = quadIndices[id + 15] = -1;

                        quadIndices[id + 4] = v0;
                        quadIndices[id + 9] = v1;
                        quadIndices[id + 13] = v2;
                    }
                }
            }

            // Returns the per-edge table, where each entry is the new point's index plus one, or 0
            // if no face visited that edge.
            return computer.gNewVertex;
        }
    }
}
