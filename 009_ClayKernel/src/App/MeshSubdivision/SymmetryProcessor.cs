/*
 * Enforces mirror symmetry on a clay mesh across the world planes chosen in a SymmetryInfo. Apply
 * first moves every vertex lying within the threshold of a symmetry plane onto that plane, then
 * selects the geometry around those vertices. With clamping it deletes the faces touching them,
 * and with merging it mirrors the clay once per symmetry transform and welds the copies together.
 * Whenever elements are treated as removed, the info's SymmetryMap is rebuilt so that new indices
 * can be traced back to the element counts recorded at construction. The selection lists are
 * sorted before any deletion because the index remapping depends on ascending order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClayKernel;
using ClayKernel.Operations;
using ClayKernel.Symmetry;
using RhinoCommon = Rhino.Geometry;

namespace App.MeshSubdivision {
    internal class SymmetryProcessor {
        Clay clayReference;
        SymmetryInfo info;
        List<Clay> claysToMerge;
        /// <summary>
        /// Element counts of the clay as passed in. They stay fixed while clayReference is
        /// replaced, and they serve as the original counts when building index maps.
        /// </summary>
        int FacesCount;
        int EdgesCount;
        int VerticesCount;
        IEnumerable<RhinoCommon.Plane> XSymetryPlanes;
        /// <summary>
        /// One bit array per symmetry plane, in GetPlanes order, indexed by vertex.
        /// </summary>
        List<BitArray> pointsOnPlane;
        List<int> selectedEdges;
        List<int> allSelectedEdges;
        List<int> SelectedFaces;
        /// <summary>
        /// Vertex flags returned by the face selection; clamping uses them to choose which faces to
        /// delete.
        /// </summary>
        BitArray allSelectedVertices;

        /// <param name="info">If it has one or more reflections, it modifies the SymmetryMap.</param>
        internal SymmetryProcessor(Clay clay, ref SymmetryInfo info) {
            this.clayReference = clay;
            this.FacesCount = clay.Faces.Length;
            this.EdgesCount = clay.Edges.Length;
            this.VerticesCount = clay.Vertices.Length;
            // The info object is shared with the caller, so the map written by ReAssignDeleteInfo
            // is visible there too.
            this.info = info;
        }

        internal SymmetryMap Map {
            get { return info.Map; }
        }

        internal Clay Result {
            get { return clayReference; }
        }

        /// <param name="merge">If true, mirrors the clay and merges the geometry.</param>
        internal Clay Apply(bool merge = false) {
            XSymetryPlanes = info.GetPlanes();
            // With no axis flags there are no planes, and the clay is returned untouched.
            if (XSymetryPlanes.Any()) {
                //get all the vertices lying on the symetry planes
                FindAllVerticesInPlanes();
                SelectEdgesAndFaces();
                // Clamping runs before mirroring, so the copies are made from the already trimmed
                // clay.
                if (info.Clamp) {
                    ClampSymmetricClay();
                }
                if (merge) {
                    MirrorAllClays();
                    MergeClays();
                }
            }
            return clayReference;

        }

        private void SelectEdgesAndFaces() {
            this.allSelectedEdges = new List<int>();
            // Fills the list with the index of every vertex flagged on any plane; a vertex lying
            // on two planes is added twice.
            foreach (BitArray item in pointsOnPlane) {
                for (int i = 0; i < item.Length; i++) {
                    if (item[i])
                        allSelectedEdges.Add(i);
                }
            }
            // The edge and face selections are both derived from the same index list; only the
            // face call keeps the resulting vertex flags.
            selectedEdges = ClayKernel.Selection.Selection.GetSelectedGeometry(clayReference, SelectionMode.Edge, allSelectedEdges, out _, false);
            this.SelectedFaces = ClayKernel.Selection.Selection.GetSelectedGeometry(clayReference, SelectionMode.Face, allSelectedEdges, out allSelectedVertices, false);
            // Sorted ascending because FindMap walks the removed indices with a single forward
            // pointer.
            this.SelectedFaces.Sort();
            allSelectedEdges.Sort();
            selectedEdges.Sort();
        }

        private void MergeClays() {
            Merge merge;
            if (!info.Clamp) {
                // Without clamping the map is still rebuilt, treating the selected faces and edges
                // as removed and no vertices.
                var removed = new Tuple<List<int>, List<int>, List<int>>(SelectedFaces, selectedEdges, new List<int>());
                ReAssignDeleteInfo(removed);
            }
            merge = new Merge(claysToMerge.ToArray());
            merge.MergeSurfaces(info.Merge);
            // The merged clay replaces the reference, so Result returns the welded mesh.
            clayReference = merge.Result;
        }

        private void ClampSymmetricClay() {
            // Deletes the faces attached to the selected vertices. The removed lists hold deleted
            // faces, edges and vertices in Item1, Item2 and Item3, the order that
            // ReAssignDeleteInfo reads them.
            clayReference = Delete.DeleteFacesWithParts(clayReference, allSelectedVertices, out var removed);
            if (removed != null) {
                ReAssignDeleteInfo(removed);
                // Pruning keeps the selections consistent with the geometry left after deletion.
                selectedEdges.RemoveAll(removed.Item2.Contains);
                allSelectedEdges.RemoveAll(removed.Item3.Contains);
                SelectedFaces.RemoveAll(removed.Item1.Contains);
            }
        }

        private void ReAssignDeleteInfo(Tuple<List<int>, List<int>, List<int>> removed) {
            int[] facesMap = null, edgesMap = null, verticesMap = null;
            // A fresh map replaces the old one. Each index map stays null when the element count
            // is unchanged or nothing was reported removed.
            info.Map = new SymmetryMap();
            info.Map.FacesCount = FacesCount - removed.Item1.Count;
            info.Map.EdgesCount = EdgesCount - removed.Item2.Count;
            info.Map.VerticesCount = VerticesCount - removed.Item3.Count;
            if (FacesCount != clayReference.Faces.Length) {
                if (removed.Item1.Count != 0) {
                    facesMap = FindMap(removed.Item1, FacesCount, info.Map.FacesCount);
                }
            }

            if (EdgesCount != clayReference.Edges.Length) {
                if (removed.Item2.Count != 0) {
                    edgesMap = FindMap(removed.Item2, EdgesCount, info.Map.EdgesCount);
                }
            }
            if (VerticesCount != clayReference.Vertices.Length) {
                if (removed.Item3.Count != 0) {
                    verticesMap = FindMap(removed.Item3, VerticesCount, info.Map.VerticesCount);
                }
            }
            info.Map.VerticesMap = verticesMap;
            info.Map.FacesMap = facesMap;
            info.Map.EdgesMap = edgesMap;

        }

        /// <summary>
        /// Returns each surviving element's index from before removal; removed must be ascending
        /// without duplicates. Example: initialCount 5 and removed [1, 3] give currentCount 3 and
        /// the array [0, 2, 4]. Returns null when the count did not drop.
        /// </summary>
        private int[] FindMap(List<int> removed, int initialCount, int currentCount) {
            int[] array = null;
            if (initialCount > currentCount) {
                array = new int[currentCount];
                int j = 0, l = 0;
                for (int i = 0; i < initialCount; i++) {
                    if (l < removed.Count && removed[l] == i) {
                        l++;
                        continue;
                    }
                    array[j++] = i;
                }
            }
            return array;
        }

        private void FindAllVerticesInPlanes() {
            pointsOnPlane = new List<BitArray>(3);
            foreach (var item in XSymetryPlanes) {
                pointsOnPlane.Add(GetVerticesOnPlane(item, info.Threshold));
            }
        }

        /// <param name="threshold">Max distance from the vertex to the plane</param>
        private BitArray GetVerticesOnPlane(RhinoCommon.Plane plane, double threshold) {
            BitArray verticesOnSimmetryPlane = new BitArray(clayReference.Vertices.Length, false);
            // Each vertex within the threshold is projected onto the plane, so a mirrored copy
            // puts that vertex at the same location and the halves meet exactly.
            RhinoCommon.Transform planarProjection = RhinoCommon.Transform.PlanarProjection(plane);
            for (int i = 0; i < clayReference.Vertices.Length; i++) {
                var vertice = clayReference.Vertices[i].Location;
                // The test is strict, so a vertex at exactly the threshold distance is not
                // flagged.
                if (Math.Abs(plane.DistanceTo(vertice)) < threshold) {
                    verticesOnSimmetryPlane[i] = true;
                    // Location is a field of the vertex, so transforming it changes the clay's
                    // vertex in place.
                    clayReference.Vertices[i].Location.Transform(planarProjection);
                }
            }
            return verticesOnSimmetryPlane;
        }

        /// <summary>
        /// Collects the clay and one mirrored copy for each symmetry transform.
        /// </summary>
        private void MirrorAllClays() {
            this.claysToMerge = new List<Clay>(4);
            var transforms = info.GetTransforms().GetEnumerator();
            // The original clay is the first entry, followed by one copy per transform.
            this.claysToMerge.Add(clayReference);
            while (transforms.MoveNext()) {
                var current = transforms.Current;
                var clay = new Clay(clayReference);
                clay.Transform(current);
                // A reflection flips orientation, so windings are reversed to keep the copy's
                // faces oriented consistently with the original.
                if (current.SimilarityType == Rhino.Geometry.TransformSimilarityType.OrientationReversing) {
                    clay.ReverseFaceWindings();
                }
                claysToMerge.Add(clay);
            }
        }
    }
}
