/*
 * Edits a clay object through a working copy: the source's selection is split into groups, and
 * faces or edges are moved or extruded on the working object, which is often replaced by a new
 * object built from an extrusion result. Groups come from connectivity or, when GumballManager
 * reports multiple gumballs, from connectivity plus grouping by per-element average normal. Each
 * group keeps its elements, its moved vertices and lazily created face and edge extrusion slots in
 * parallel lists. Per-group calls expect group order: group 0 starts from the source geometry,
 * later groups build on the working geometry, and the last group finishes the selection updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.DocObjects;
using System.Collections;
using ClayKernel.Operations.Isolate;
using ClayKernel.Connectivity;
using Utils;
using ClayKernel.Selection;
using ClayKernel;
namespace ClayTools
{
    class ClayEditSession
    {
        /// <summary>
        /// Base for rebuilds: group 0 extrusions and the duplicates made for resets start from this
        /// object.
        /// </summary>
        internal SubdivisionMeshObject SourceObject;

        /// <summary>
        /// Replaced outright, not changed in place, by extrusion and reset methods, so it must be
        /// read again after those calls.
        /// </summary>
        internal SubdivisionMeshObject WorkingObject;


        /// <summary>
        /// Selected element indices plus their bit mask, taken from the source; UpdateSelection
        /// later rebuilds it from the concatenated group lists.
        /// </summary>
        private System.Tuple<System.Collections.Generic.List<int>, System.Collections.BitArray> _selection;
        /// <summary>
        /// Edge selection data; ResolveEdgeSelection maps it onto the working clay when its mask is
        /// longer than that clay's edge count.
        /// </summary>
        private System.Tuple<System.Collections.Generic.List<int>, System.Collections.BitArray> _edgeSelection;
        /// <summary>
        /// Element indices of each group; index i here matches index i in the vertex, bit and
        /// extrusion lists.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<int>> _selectionGroups;
        /// <summary>
        /// Per-group masks from Selection.GetSelectedVertex, filled only when groups are built by
        /// normal.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.BitArray> _groupEdgeBits;
        /// <summary>
        /// Vertices each group moves; an extrusion replaces a group's entry with the vertices of
        /// the newly created elements.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<int>> _groupVertices;
        /// <summary>
        /// One slot per group, null until that group is extruded; a non-null slot makes later calls
        /// reuse the extrusion instead of extruding again.
        /// </summary>
        private System.Collections.Generic.List<ClayKernel.Operations.Isolate.Extrude> _extrusions;
        private System.Collections.Generic.List<ClayKernel.Operations.Isolate.ExtrudeEdges> _edgeExtrusions;
        /// <summary>
        /// When true, face transforms start from a new object constructed from the source rather
        /// than adding to the current working object.
        /// </summary>
        bool _duplicateAttributes;

        /// <summary>
        /// Both selections are captured before grouping because the group builders read _selection;
        /// the working copy is made afterwards from the source.
        /// </summary>
        internal ClayEditSession(SubdivisionMeshObject source, bool duplicateAttributes)
        {
            SourceObject = source;
            _selection = source.GetSelection();
            _edgeSelection = source.GetSelectionData();
            if (GumballManager.IsMultipleGumball)
            {
                BuildNormalGroups(source.ClayGeometry);
            }
            else
            {
                BuildSelectionGroups();
            }

            WorkingObject = ClayConverter.DuplicateClayObject(SourceObject);
            _duplicateAttributes = duplicateAttributes;
        }

        /// <summary>
        /// Returns the edge selection in the index space of the working object's clay. With
        /// symmetry, a stored mask longer than the clay's edge count (half of it when Merge is set)
        /// means the stored indices must be remapped; for example Merge with 40 clay edges gives a
        /// limit of 20, so a 24-entry mask triggers remapping. Otherwise the stored list is
        /// returned unchanged.
        /// </summary>
        public System.Collections.Generic.List<int> ResolveEdgeSelection()
        {
            ClayKernel.Clay clay = WorkingObject.GetClay();
            if (WorkingObject.GetSymmetry() != null)
            {
                if (WorkingObject.GetSymmetry().Merge
                    ? (clay.Edges.Length / 2 < _edgeSelection.Item2.Length)
                    : (clay.Edges.Length < _edgeSelection.Item2.Length))
                {
                    // Collects remapped edges; the mask sized to the clay's edge count is filled,
                    // but only the list is returned.
                    Tuple<List<int>, BitArray> edgeTuple = new Tuple<List<int>, BitArray>(new List<int>(), new BitArray(clay.Edges.Length));
                    
                    foreach (int selectedEdgeIdx in _edgeSelection.Item1)
                    {
                        // Endpoint positions come from ClayGeometry while the search runs over
                        // GetClay's vertices; this position lookup is what ties the two index
                        // spaces together.
                        Point3f p0 = WorkingObject.ClayGeometry.Vertices[WorkingObject.ClayGeometry.Edges[selectedEdgeIdx].I].Location;
                        Point3f p1 = WorkingObject.ClayGeometry.Vertices[WorkingObject.ClayGeometry.Edges[selectedEdgeIdx].J].Location;
                        
                        // If an endpoint position has no exact match, its index stays -1 and the
                        // edge is skipped.
                        int vertIndex = -1, vertJIndex = -1;
                        // A vertex matching p0 is never tested against p1, and a later match
                        // overwrites an earlier one, so the last vertex at each position wins.
                        for (int i = 0; i < clay.Vertices.Length; i++)
                        {
                            if (p0 == clay.Vertices[i].Location)
                                vertIndex = i;
                            else if (p1 == clay.Vertices[i].Location)
                                vertJIndex = i;
                        }
                        if (vertIndex < 0 || vertJIndex < 0)
                            continue;
                        List<int> vertIEdges = new List<int>();
                        List<int> vertJEdges = new List<int>();

                        // Only the first CurrentEdges entries of each vertex's edge array are
                        // read.
                        for (int i = 0; i < clay.Vertices[vertIndex].CurrentEdges; i++)
                        {
                            vertIEdges.Add(clay.Vertices[vertIndex].Edges[i]);
                        }

                        for (int i = 0; i < clay.Vertices[vertJIndex].CurrentEdges; i++)
                        {
                            vertJEdges.Add(clay.Vertices[vertJIndex].Edges[i]);
                        }
                        // The remapped edge is the first edge index both endpoint vertices share;
                        // the break keeps at most one edge per selected edge.
                        foreach (int edgeIndex in vertJEdges)
                        {
                            if (vertIEdges.Where(id => id == edgeIndex).Any())
                            {

                                edgeTuple.Item1.Add(edgeIndex);
                                edgeTuple.Item2[edgeIndex] = true;
                                break;
                            }
                        }
                    }

                    return edgeTuple.Item1;
                }
            }
            return _edgeSelection.Item1;
        }
     
        /// <summary>
        /// Moves every group's vertices in one call, flagged as the final transform. With
        /// duplication on, the working object is first rebuilt as a new object constructed from the
        /// source, with duplicated attributes and the source Id as MaterialId.
        /// </summary>
        internal void TransformFaces(Transform transform)
        {
            if (_duplicateAttributes)
            {
                if (SourceObject is ClayMesh)
                {
                    WorkingObject = new ClayMesh(SourceObject as ClayMesh);
                } else
                {
                    WorkingObject = new SymmetricClayObject(SourceObject as SymmetricClayObject);

                }
                WorkingObject.Attributes = SourceObject.Attributes.Duplicate();
                WorkingObject.MaterialId = SourceObject.Id;
            }

            List<int> verts = new List<int>();
            // Group vertex lists are concatenated as they are, so a vertex in more than one group
            // appears more than once.
            foreach (List<int> item in _groupVertices)
            {
                verts.AddRange(item);
            }


            WorkingObject.TransformVertices(transform, verts, true);
        }
        /// <summary>
        /// Moves one group per call and expects groups in order: with duplication on, group 0
        /// restarts the working object from the source without copying attributes, later groups add
        /// to it, and only the last group passes true as the final flag, e.g. with 3 groups only
        /// groupIndex 2 does.
        /// </summary>
        internal void TransformFaces(Transform transform, int groupIndex)
        {
            if( _duplicateAttributes) {
                if (groupIndex == 0)
                {
                    if (SourceObject is ClayMesh)
                    {
                        WorkingObject = new ClayMesh(SourceObject as ClayMesh);
                    }
                    else
                    {
                        WorkingObject = new SymmetricClayObject(SourceObject as SymmetricClayObject);

                    }
                }
            }
            WorkingObject.TransformVertices(transform, _groupVertices[groupIndex], _groupVertices.Count - 1 == groupIndex);
        }

        internal void TransformEdges(Transform transform)
        {
            // The full selection is extruded once from the source geometry, using the first
            // group's slot, and moved with the transform.
            if (_edgeExtrusions.Count > 0)
            {
                // Slot 0 then holds the extrusion of the whole selection, so later calls only move
                // its vertices.
                TransformEdges(SourceObject.ClayGeometry, transform, 0, _selection);
            }
            // The working object is rebuilt after its clay vertices were moved directly, and the
            // selection is regenerated from the updated group lists.
            WorkingObject.Rebuild(false);
            UpdateSelection();
        }


        /// <summary>
        /// Per-group edge move. A later group not yet extruded starts from the working geometry, so
        /// it builds on earlier groups' extrusions; group 0 and already extruded groups pass the
        /// source geometry.
        /// </summary>
        internal void TransformEdges(Transform transform, int groupIndex)
        {
            ClayKernel.Clay clay;
            if (groupIndex > 0 && groupIndex < _edgeExtrusions.Count && _edgeExtrusions[groupIndex] == null)
                clay = WorkingObject.ClayGeometry;
            else
                clay = SourceObject.ClayGeometry;

            // Reads _groupEdgeBits[groupIndex], which has an entry per group only when groups were
            // built by normal.
            TransformEdges(clay, transform, groupIndex, new Tuple<List<int>, BitArray>(_selectionGroups[groupIndex], _groupEdgeBits[groupIndex]));

            WorkingObject.Rebuild(false);
            // After the last group, the element lists of all groups are merged into _edgeSelection
            // with a mask of the previous mask's length, and the working object's selection is set
            // from the resolved edge list.
            if (_selectionGroups.Count - 1 == groupIndex)
            {
                BitArray edgeArray = new BitArray(_edgeSelection.Item2.Length);
                List<int> verts = new List<int>();
                foreach (List<int> item in _selectionGroups)
                {
                    verts.AddRange(item);
                }
                // These are the groups' element lists, which an edge extrusion replaces with the
                // indices of its new edges.
                foreach (int i in verts)
                {
                    edgeArray[i] = true;
                }
                _edgeSelection = new Tuple<List<int>, BitArray>(verts, edgeArray);
                WorkingObject.SetSelection(ResolveEdgeSelection(), false);
            }
            if (groupIndex == _selectionGroups.Count - 1)
            {
                UpdateSelection();
            }

        }
        /// <summary>
        /// Extrudes every group along one direction. Group 0 extrudes from the source geometry and
        /// each later group from the working geometry left by the previous iteration; on repeat
        /// calls the existing extrusions are reused and only receive the new direction. Attributes
        /// are copied from the source each time.
        /// </summary>
        internal void ExtrudeAlongDirection(Vector3d direction)
        {
            for (int i = 0; i < _extrusions.Count; i++)
            {
                if (i > 0)
                {
                    if (_extrusions[i] == null)
                    {
                        _extrusions[i] = new Extrude(WorkingObject.ClayGeometry, _selectionGroups[i], false, 1, false);
                        _extrusions[i].DoExtrude();
                    }
                }
                if (_extrusions[i] == null)
                {
                    _extrusions[i] = new Extrude(SourceObject.ClayGeometry, _selectionGroups[i], false, 1, false);
                    _extrusions[i].DoExtrude();
                }
                _extrusions[i].SetDirection(direction);
                // The working object is replaced on every iteration; after the loop it is built
                // from the last group's Result.
                WorkingObject = ClayConverter.CreateClayObject(_extrusions[i].Result,
                    ClayooPlugIn.Session.Options.CreaseAngle,
                    ClayooPlugIn.Session.UserSettings.SmoothLevel, 
                    SourceObject.GetSymmetry(), true);
                WorkingObject.Attributes = SourceObject.Attributes.Duplicate();
                WorkingObject.MaterialId = SourceObject.Id;
            }
        }
        /// <summary>
        /// Extrudes one group from the current working geometry and rebuilds the working object
        /// from it, keeping the working object's attributes rather than the source's. The group's
        /// vertices are then recomputed against the new geometry so later moves reach the extruded
        /// elements. A negative index does nothing.
        /// </summary>
        internal void ExtrudeGroup(int groupIndex)
        {
            if (groupIndex >= 0)
            {
                _extrusions[groupIndex] = new Extrude(WorkingObject.ClayGeometry, _selectionGroups[groupIndex], false, 1, false);
                _extrusions[groupIndex].DoExtrude();
                ObjectAttributes temp = WorkingObject.Attributes.Duplicate();
                WorkingObject = ClayConverter.CreateClayObject(_extrusions[groupIndex].Result,
                    ClayooPlugIn.Session.Options.CreaseAngle,
                    ClayooPlugIn.Session.UserSettings.SmoothLevel, 
                    SourceObject.GetSymmetry(), true);
                WorkingObject.Attributes = temp;
                WorkingObject.MaterialId = SourceObject.Id;
                BitArray temp2;
                List<int> vertices = Selection.GetSelectedVertex(
                    WorkingObject.ClayGeometry, ClayooPlugIn.Session.Options.CurrentSelectionMode,
                    _selectionGroups[groupIndex],
                    out temp2);
                _groupVertices[groupIndex] = vertices;
            }
        }
        /// <summary>
        /// Applies one transform per group, matched by index, with the final flag false; a list
        /// whose count differs from the number of groups is ignored entirely.
        /// </summary>
        internal void ApplyGroupTransforms(List<Transform> transforms)
        {
            if (transforms.Count != _groupVertices.Count)
                return;

            for (int i = 0; i < transforms.Count; i++)
            {
                WorkingObject.TransformVertices(transforms[i], _groupVertices[i], false);
            }
        }
        internal void ApplySmoothing()
        { 
            WorkingObject.ApplySmoothingLevel(ClayooPlugIn.Session.UserSettings.SmoothLevel);
        }
        /// <summary>
        /// Re-targets the session to a new source, rebuilding both selections, the groups and the
        /// working copy as the constructor does; the duplicate-attributes flag keeps its value.
        /// </summary>
        internal void Initialize(SubdivisionMeshObject source)
        {
            SourceObject = source;
            _selection = SourceObject.GetSelection();
            _edgeSelection = SourceObject.GetSelectionData();
            _extrusions = new List<Extrude>();
            _edgeExtrusions = new List<ExtrudeEdges>();
            if (GumballManager.IsMultipleGumball)
            {
                BuildNormalGroups(source.ClayGeometry);
            }
            else
            {
                BuildSelectionGroups();
            }
            WorkingObject = ClayConverter.DuplicateClayObject(SourceObject);
        }

        /// <summary>
        /// Discards all extrusions: the working object becomes a new duplicate of the source and
        /// each group gets empty face and edge slots again. In Object or Vertex mode there are no
        /// selection groups, so both slot lists stay empty.
        /// </summary>
        internal void ResetExtrusions()
        {
            WorkingObject = ClayConverter.DuplicateClayObject(SourceObject);
            _edgeExtrusions = new List<ExtrudeEdges>();
            _extrusions = new List<Extrude>();
            for (int i = 0; i < _selectionGroups.Count; i++)
            {
                _extrusions.Add(null);
                _edgeExtrusions.Add(null);
            }
        }
        internal void SetDuplicateAttributes(bool duplicateAttributes)
        {
            _duplicateAttributes = duplicateAttributes;
        }
        /// <summary>
        /// Creates the group's edge extrusion on first use from the given geometry and edge
        /// selection, replaces the working object with the result, and makes the new edges the
        /// group's elements and the source of its vertices. Every call, first or not, then moves
        /// the group's vertices in the working geometry by the transform.
        /// </summary>
        private void TransformEdges(ClayKernel.Clay clay, Transform transform, int groupIndex, Tuple<System.Collections.Generic.List<int>, BitArray> edgeSelection)
        {
            if (_edgeExtrusions[groupIndex] == null)
            {
                _edgeExtrusions[groupIndex] = new ExtrudeEdges(clay, edgeSelection);
                _edgeExtrusions[groupIndex].DoExtrusion();
                WorkingObject = ClayConverter.CreateClayObject(_edgeExtrusions[groupIndex].GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, 
                    SourceObject.GetSymmetry(), false);
                WorkingObject.Attributes = SourceObject.Attributes.Duplicate();
                WorkingObject.MaterialId = SourceObject.Id;

                // select newly created edges.
                _edgeSelection = _edgeExtrusions[groupIndex].GetEdgeSelection();
                WorkingObject.SetSelection(_edgeSelection, true);
                _selectionGroups[groupIndex] = _edgeSelection.Item1;
                BitArray temp;
                _groupVertices[groupIndex] = Selection.GetSelectedVertex(
                    WorkingObject.ClayGeometry, ClayooPlugIn.Session.Options.CurrentSelectionMode,
                    _edgeSelection.Item1,
                    out temp);
            }
            WorkingObject.ClayGeometry.TransformVerts(
                transform,
                _groupVertices[groupIndex]);
        }
        /// <summary>
        /// Groups the selection by connectivity for the single-gumball case. Object and Vertex
        /// modes keep one vertex list and create no groups or extrusion slots. Face mode groups
        /// connected faces and other modes group elements joined by edges; each group then gets its
        /// vertices and a null face and edge slot, while _groupEdgeBits stays empty.
        /// </summary>
        private void BuildSelectionGroups()
        {
            _selectionGroups = new List<List<int>>();
            _groupEdgeBits = new List<BitArray>();
            _groupVertices = new List<List<int>>();
            _edgeExtrusions = new List<ExtrudeEdges>();
            _extrusions = new List<Extrude>();
            BitArray temp;
            ClayKernel.Clay clay = SourceObject.ClayGeometry;

            List<int> verts = Selection.GetSelectedVertex(
                            clay,
                            ClayooPlugIn.Session.Options.CurrentSelectionMode,
                            _selection.Item1,
                            out temp);
            if( ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object ||
                ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex)
            {
                _groupVertices.Add(verts);
                return;
            } 
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
            {
                _selectionGroups = Connectivity.GetConnectedFaceGroups(
                    clay,
                    out _groupVertices,
                    _selection.Item1,
                    _selection.Item2,
                    clay.GetTag());
                // The vertex lists returned with the face groups are discarded and recomputed
                // below with GetSelectedVertex, so every mode derives vertices the same way.
                _groupVertices.Clear();
            } else 
                _selectionGroups = Connectivity.GetConnectedSelectedGroups(clay, _selection.Item1, Connectivity.ConnectionType.Edge);

            for (int i = 0; i < _selectionGroups.Count; i++)
            {
                verts = Selection.GetSelectedVertex(
                            clay,
                            ClayooPlugIn.Session.Options.CurrentSelectionMode,
                            _selectionGroups[i],
                            out temp);
                _groupVertices.Add(verts);
                _extrusions.Add(null);
                _edgeExtrusions.Add(null);
            }
        }
        /// <summary>
        /// Groups for the multiple-gumball case: the selection is split into connected groups,
        /// face-connected in Face mode and edge-connected otherwise, and each of those is split
        /// again by the average normal of each element. Every normal bucket becomes its own group
        /// with its vertices, mask and empty extrusion slots, so connected regions whose normals
        /// the comparer does not equate get separate gumballs.
        /// </summary>
        private void BuildNormalGroups(ClayKernel.ClayBase clay)
        {
            _selectionGroups = new List<List<int>>();
            _groupEdgeBits = new List<BitArray>();
            _groupVertices = new List<List<int>>();
            _edgeExtrusions = new List<ExtrudeEdges>();
            _extrusions = new List<Extrude>();

            List<int> existingVerts = _selection.Item1;

            // Dictionary keys are matched through this comparer built with tolerance Math.PI / 10,
            // so a bucket's key is the first normal that entered it and later normals the comparer
            // equates join that bucket.
            ParallelVectorsComparer parallelVectorsComparer = new ParallelVectorsComparer(Math.PI / 10);
            List<Dictionary<Vector3d, List<int>>> edgeFaces = new List<Dictionary<Vector3d, List<int>>>();


            List<List<int>> fullGroupVertices = ClayKernel.Connectivity.Connectivity.GetConnectedSelectedGroups(clay, existingVerts,
                    ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face ? Connectivity.ConnectionType.Face : Connectivity.ConnectionType.Edge);
            edgeFaces.Clear();

            foreach (List<int> groupVertices in fullGroupVertices)
            {
                edgeFaces.Add(new Dictionary<Vector3d, List<int>>(parallelVectorsComparer));
                int currentEdgeFace = edgeFaces.Count - 1;
                foreach (int nodeIdx in groupVertices)
                {
                    // Each element's normal is averaged over a one-element list.
                    Vector3d vertNormal = SelectionGeometry.GetAverageNormal(clay, new List<int>() { nodeIdx });
                    Vector3d normal = vertNormal;

                    if (edgeFaces[currentEdgeFace].ContainsKey(normal))
                    {
                        edgeFaces[currentEdgeFace][normal].Add(nodeIdx);
                    } else 
                    {
                        edgeFaces[currentEdgeFace].Add(normal, new List<int>() { nodeIdx });
                    }
                }
            }

            // Buckets are visited per connected group, so group order follows connection order and
            // then each dictionary's enumeration order.
            foreach (Dictionary<Vector3d, List<int>> groupWithSameNormal in edgeFaces)
            {
                foreach (KeyValuePair<Vector3d, List<int>> group in groupWithSameNormal)
                {
                    BitArray temp;
                    List<int> verts = Selection.GetSelectedVertex(
                        clay,
                        ClayooPlugIn.Session.Options.CurrentSelectionMode,
                        group.Value,
                        out temp);
                    _groupVertices.Add(verts);
                    _selectionGroups.Add(group.Value);
                    _groupEdgeBits.Add(temp);
                    _extrusions.Add(null);
                    _edgeExtrusions.Add(null);
                }
            }
        }

        /// <summary>
        /// Rebuilds _selection as all group element lists concatenated, paired with a new BitArray
        /// sized to the working clay's edge count and left with every bit false.
        /// </summary>
        private void UpdateSelection()
        {
            List<int> verts = new List<int>();
            BitArray temp = new BitArray(WorkingObject.GetClay().Edges.Length);
            foreach (List<int> item in _selectionGroups)
            {
                verts.AddRange(item);
            }
            _selection = new Tuple<List<int>, BitArray>(verts, temp);
        }
    }
}
