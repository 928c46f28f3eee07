/*
 * Joins groups of mesh vertices to the vertices paired with them in a target index map by adding
 * strips of quad faces. With one division each group vertex is linked straight to its pair; with
 * more, evenly spaced new vertices are placed along each pair's segment first. Construction fixes
 * the source Clay, the selection and target maps and the vertex groups, which come from edge
 * connectivity or, when that finds none, from connected face groups. GetSubdividedGroups chooses a
 * path by division count, SetClosed must be called before it to have any effect, and GetResultClay
 * returns null until it has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using ClayKernel;
using ClayKernel.Selection;
using ClayKernel.Connectivity;
using Rhino.Geometry;
using ClayKernel.Operations;

namespace App.MeshSubdivision
{
    class LoopSubdivider
    {
        /// <summary>
        /// Entries of -1 mark unselected indices; any other value marks a selected one and is read
        /// as an index into the mesh.
        /// </summary>
        int[] selectionMap;
        /// <summary>
        /// Maps a vertex index to its paired vertex, with negative values meaning no pair; it is
        /// never written through, because BuildMultipleDivisions works on a copy.
        /// </summary>
        int[] targetMap;

        /// <summary>
        /// Ordered vertex loops used by BuildSingleDivision; quads are formed between consecutive
        /// entries.
        /// </summary>
        List<List<int>> vertexGroups;

        Clay clay;
        Clay resultClay;

        int divisions;
        int sideCount;

        /// <summary>
        /// When set, the quad that would join a group's last vertex back to its first is left out.
        /// </summary>
        bool closed;
        bool returnVertexGroups;

        /// <summary>
        /// uint.MaxValue is the default tag passed to Add.AddFaces for every new face.
        /// </summary>
        uint faceTag = uint.MaxValue;
        internal LoopSubdivider(Clay sourceClay, int[] selection, int[] targets,
            int divisionCount = 1, int sides = 4, uint tag = uint.MaxValue)
        {

            clay = sourceClay;
            selectionMap = selection;
            targetMap = targets;
            divisions = divisionCount;
            sideCount = sides;
            faceTag = tag;
            // Collects the positions of selected entries, not their values, as the input to
            // connectivity.
            List<int> vs = new List<int>();
            for (int i = 0; i < selection.Length; i++)
            {
                if (selectionMap[i] != (-1))
                {
                    vs.Add(i);
                }
            }
            EdgeConnectivity ce = new EdgeConnectivity(clay, vs);
            // No sorted edge groups means the selection did not form edge chains, so groups are
            // rebuilt from the faces touching the selected vertices.
            if (ce.SortedVerticesGroups.Count == 0)
            {
                BitArray vt;
                List<int> selvs = Selection.GetSelectedVertex(clay, SelectionMode.Edge, vs, out vt);
                List<int> selfs = Selection.GetSelectedGeometry(clay, SelectionMode.Face, selvs, out vt);
                vt = new BitArray(clay.Faces.Length);
                List<List<int>> faceGroups;
                // The returned list, not the out parameter, holds the face groups that are turned
                // back into vertex groups below.
                List<List<int>> adjface = Connectivity.GetConnectedFaceGroups(clay,
    out faceGroups, selfs, vt, clay.GetTag());
                vertexGroups = new List<List<int>>();
                foreach (var i in adjface)
                {
                    vertexGroups.Add(Selection.GetSelectedVertex(clay, SelectionMode.Face, i, out vt));
                }
            }
            else
            {
                vertexGroups = ce.SortedVerticesGroups;
            }
        }

        /// <summary>
        /// Skips all connectivity work and uses the single vertex group given by the caller.
        /// </summary>
        internal LoopSubdivider(Clay sourceClay, int[] selection, int[] targets,
            List<int> vertexGroup, int divisionCount = 1, int sides = 4, uint tag = uint.MaxValue)
        {
            clay = sourceClay;
            selectionMap = selection;
            targetMap = targets;
            divisions = divisionCount;
            sideCount = sides;
            faceTag = tag;
            vertexGroups = new List<List<int>>() { vertexGroup };
        }

        /// <summary>
        /// vertexGroupsResult and twoPoints are only read when divisions is not 1.
        /// </summary>
        internal List<List<int>> GetSubdividedGroups(bool vertexGroupsResult = false, bool twoPoints = false)
        {
            if (divisions == 1)
            {
                return BuildSingleDivision();
            }
            returnVertexGroups = vertexGroupsResult;

            return BuildMultipleDivisions(twoPoints);
        }

        internal void SetClosed(bool isClosed)
        {
            closed = isClosed;
        }

        internal Clay GetResultClay()
        {
            return resultClay;
        }

        /// <summary>
        /// Each group gives one quad per consecutive pair: group vertex, next group vertex, then
        /// the two paired targets in reverse. This makes a strip between the group and its targets.
        /// For an open group of 4, j1 wraps from 3 to 0, so 4 quads are made; when closed, only 3
        /// are made.
        /// </summary>
        List<List<int>> BuildSingleDivision()
        {
            List<List<List<int>>> faces = new List<List<List<int>>>();
            foreach (var i in vertexGroups)
            {
                List<List<int>> lf = new List<List<int>>();

                int width = i.Count;
                if (closed)
                {
                    width -= 1;
                }
                for (int j = 0; j < width; j++)
                {
                    int j1 = (j == i.Count - 1) ? 0 : j + 1;
                    int v1 = targetMap[i[j1]];
                    int v0 = targetMap[i[j]];
                    List<int> l = new List<int>();
                    l.Add(i[j]);
                    l.Add(i[j1]);
                    l.Add(v1);
                    l.Add(v0);
                    lf.Add(l);
                }
                faces.Add(lf);
            }

            // The new faces are added to the source Clay, and the flattened quad list is returned
            // so callers get every vertex index quad.
            resultClay = Add.AddFaces(clay, faces, faceTag);

            List<List<int>> rslt = new List<List<int>>();
            foreach (var i in faces)
            {
                rslt.AddRange(i);
            }

            return rslt;
        }

        /// <summary>
        /// For each selected edge, takes the first face beside it, counted once. It then maps that
        /// face's edges through selectionMap and sorts them into connected vertex groups.
        /// </summary>
        List<List<int>> GetTwoPointGroups(List<int> edges)//Two selection point methods.
        {
            List<List<int>> rslt = new List<List<int>>();
            List<int> vs = new List<int>();
            foreach (var i in edges)
            {
                // Only Faces[0] is read, so each edge adds just one neighbouring face.
                if (!vs.Contains(clay.Edges[i].Faces[0]))
                {
                    vs.Add(clay.Edges[i].Faces[0]);
                }
            }

            foreach (var i in vs)
            {
                List<int> ev = new List<int>();
                for (int j = 0; j < clay.Faces[i].CurrentEdges; j++)
                {
                    ev.Add(selectionMap[clay.Faces[i].Edges[j]]);
                }
                EdgeConnectivity f = new EdgeConnectivity(clay, ev);
                rslt.AddRange(f.SortedVerticesGroups);
            }

            return rslt;
        }

        /// <summary>
        /// Gathers every face beside the selected edges, splits them into connected face groups,
        /// and turns each group into sorted vertex groups through selectionMap.
        /// </summary>
        List<List<int>> GetCrossGroups(List<int> edges)//The selection is not for single edgeloops and cross selecting not for two selection points mode.
        {
            List<List<int>> rslt = new List<List<int>>();
            HashSet<int> fgroup = new HashSet<int>();
            List<List<int>> af;
            foreach (var i in edges)
            {
                for (int j = 0; j < clay.Edges[i].FacesAdj; j++)
                {
                    fgroup.Add(clay.Edges[i].Faces[j]);
                }
            }

            // Marks the gathered faces so that the connectivity search is limited to them.
            BitArray ba = new BitArray(clay.Faces.Length);
            foreach (var i in fgroup)
            {
                ba[i] = true;
            }

            Connectivity.GetConnectedFaceGroups(clay, out af,
                new List<int>(fgroup), ba, clay.GetTag());
            foreach (var i in af)
            {
                List<int> f = new List<int>();
                foreach (var j in i)
                {
                    f.Add(selectionMap[j]);

                }

                EdgeConnectivity ec = new EdgeConnectivity(clay, f);
                rslt.AddRange(ec.SortedVerticesGroups);
            }
            return rslt;
        }

        /// <summary>
        /// New vertices are written from the old vertex count upward; ofs advances by one for each
        /// interpolated point.
        /// </summary>
        List<List<int>> BuildMultipleDivisions(bool twoPoints)
        {
            int ofs = clay.Vertices.Length;
            int groupcount;
            // A closed loop reserves one extra rail slot, so BuildFaces can join the last side to
            // that slot instead of wrapping.
            if (closed)
            {
                groupcount = sideCount + 1;

            }
            else
            {
                groupcount = sideCount;
            }

            List<List<int>> vbgroup = new List<List<int>>(groupcount);
            for (int i = 0; i < groupcount; i++)
            {
                vbgroup.Add(new List<int>());
            }

            // Step along each rail: with 3 divisions, new points sit at 1/3 and 2/3 of the way.
            double f = 1.0 / divisions;

            int count = 0;
            int count1 = 0;
            List<int> selections = new List<int>();
            List<int> indices = new List<int>();
            // Keeps both the selected positions (indices) and their mapped values (selections),
            // because the group-finding paths each need a different one.
            for (int i = 0; i < selectionMap.Length; i++)
            {
                if (selectionMap[i] >= 0)
                {

                    selections.Add(selectionMap[i]);
                    indices.Add(i);
                    count++;
                }
            }

            List<List<List<int>>> faces = new List<List<List<int>>>();

            // A working copy of targetMap, so that two-point mode can clear used entries without
            // changing the field.
            int[] target = new int[targetMap.Length];
            for (int i = 0; i < targetMap.Length; i++)
            {
                target[i] = targetMap[i];
                if (targetMap[i] >= 0)
                {
                    count1++;
                }
            }

            List<List<int>> ban;
            if (twoPoints)
            {
                ban = GetTwoPointGroups(indices);
            }
            else if (count != count1 && !closed)//Not for vertices or edges selection
            {
                // Selected and targeted counts differ only for open selections that are not plain
                // vertex or edge loops, so face-based grouping is used here.
                ban = GetCrossGroups(indices);
            }
            else
            {
                EdgeConnectivity aa = new EdgeConnectivity(clay, selections);
                ban = aa.SortedVerticesGroups;
            }

            // Room is reserved for divisions-1 new vertices per rail, e.g. 4 sides and 3 divisions
            // gives 8 extra vertices; every vertex of every group may start a rail.
            int railSlots = 0;
            foreach (var b in ban)
            {
                railSlots += b.Count;
            }
            resultClay = new Clay(clay, 0, 0, Math.Max(groupcount, railSlots) * (divisions - 1));

            // Face tags are copied by index, because the new Clay is built from the source without
            // them.
            for (int i = 0; i < clay.Faces.Length; i++) { resultClay.Faces[i].Tag = clay.Faces[i].Tag; };

            int count3 = 0;
            for (int g = 0; g < ban.Count; g++)
            {
                List<int> group = new List<int>(ban[g]);
                List<List<int>> z = new List<List<int>>(groupcount);
                for (int i = 0; i < groupcount; i++)
                {
                    z.Add(new List<int>());
                }

                // Scans every paired vertex i and builds a rail when its target appears in the
                // current group.
                for (int i = 0; i < target.Length; i++)
                {
                    if (target[i] >= 0)
                    {

                        // Only the first matching entry is consumed, being set to -1, so a vertex
                        // listed twice in a group yields two rails over two passes.
                        bool eep = false;
                        for (int j = 0; j < ban[g].Count; j++)
                        {
                            if (ban[g][j] == target[i] && !eep)
                            {
                                ban[g][j] = -1;
                                eep = true;
                            }
                        }

                        if (eep)
                        {
                            int from = target[i];
                            // In two-point mode a target is used once in all groups; otherwise it
                            // stays available for later groups.
                            if (twoPoints)
                            {
                                target[i] = -1;
                            }
                            Point3f p = clay.Vertices[from].Location;
                            Point3f p1 = clay.Vertices[i].Location;
                            Line l = new Line(p, p1);
                            List<int> g0 = new List<int>();
                            g0.Add(from);
                            // Rail layout with divisions 3: target vertex, two new vertices, then
                            // vertex i, which gives 4 entries and 3 segments.
                            for (int j = 1; j < divisions; j++)
                            {
                                Point3d d = l.PointAt(j * f);
                                Point3f pf = new Point3f((float)d.X, (float)d.Y, (float)d.Z);
                                resultClay.Vertices[ofs] = new Vertex(pf);
                                g0.Add(ofs);
                                ofs++;
                            }
                            g0.Add(i);

                            // The rail takes the slot matching the target's position in the group,
                            // and slot 0 is used when the target is no longer found.
                            int eg = 0;
                            if (group.Contains(g0[0]))
                            {
                                eg = group.IndexOf(g0[0]);
                            }

                            z[eg] = g0;
                            // vbgroup grows on demand because the offset from earlier groups can
                            // pass the preallocated groupcount slots.
                            while (vbgroup.Count <= eg + count3)
                            {
                                vbgroup.Add(new List<int>());
                            }
                            vbgroup[eg + count3] = g0;
                            // Blanking the used position lets IndexOf find the next occurrence of
                            // the same vertex on a repeat pass.
                            group[eg] = -1;

                            // Re-examines the same i so that further occurrences of its target in
                            // this group also get rails; the loop moves on once no match is left.
                            i--;
                        }

                    }
                }

                // Advancing by the group length places the next group's rails after this one in
                // vbgroup, which grows when the rails need more than groupcount slots.
                count3 += group.Count;
                faces.Add(BuildFaces(z, groupcount));
            }

            // All groups' quads are added at once to the Clay that already holds the interpolated
            // vertices.
            resultClay = Add.AddFaces(resultClay, faces, faceTag);

            if (returnVertexGroups)
            {
                return vbgroup;
            }
            else
            {
                List<List<int>> rslt = new List<List<int>>();
                foreach (var i in faces)
                {
                    rslt.AddRange(i);
                }
                return rslt;
            }

        }

        /// <summary>
        /// Stitches neighbouring rails segment by segment into quads: two points from rail j, then
        /// the matching two from the next rail in reverse. Empty rail slots are skipped, and a
        /// following empty slot sends the quad back to rail 0. rails[0] sets the segment count and
        /// must be non-empty.
        /// </summary>
        List<List<int>> BuildFaces(List<List<int>> rails, int groupCount)
        {
            List<List<int>> rslt = new List<List<int>>();
            int vbsc;
            int c = 0;
            // When closed, vbsc equals sideCount, so j never reaches vbsc - c and the last side
            // joins the extra slot rather than rail 0.
            if (closed)
            {
                vbsc = groupCount - 1;

            }
            else
            {
                c = 1;
                vbsc = rails.Count;
            }
            // An open set with 4 rails and 2 divisions gives 2 segments by 4 rails, so 8 quads,
            // with rail 3 joined back to rail 0.
            for (int i = 0; i < rails[0].Count - 1; i++)
            {
                for (int j = 0; j < vbsc; j++)
                {
                    if (rails[j].Count > 0)
                    {
                        List<int> vs = new List<int>();
                        vs.Add(rails[j][i]);
                        vs.Add(rails[j][i + 1]);

                        // For open sets this is the last rail, which closes the strip around to
                        // rail 0.
                        if (j == (vbsc - c))
                        {
                            vs.Add(rails[0][i + 1]);
                            vs.Add(rails[0][i]);
                        }
                        else
                        {
                            if (rails[j + 1].Count == 0)
                            {
                                vs.Add(rails[0][i + 1]);
                                vs.Add(rails[0][i]);
                            }
                            else
                            {
                                vs.Add(rails[j + 1][i + 1]);
                                vs.Add(rails[j + 1][i]);
                            }

                        }
                        rslt.Add(vs);
                    }
                }
            }

            return rslt;
        }

    }
}
