/*
 * Runs selection operations over a ClayBase mesh: selecting everything, inverting, converting a
 * selection between vertices, edges and faces, growing and shrinking it, walking edge rings, and
 * collecting connected naked or crease edges. Each public method returns element indices for one
 * SelectionMode along with a BitArray that holds one bit per element of that mode. Most of them
 * take the current selection as a tuple of that list and bit array. Traversals mark visited
 * vertices, edges and faces by writing their Tag fields and comparing them against a value from
 * GetTag, so calls share and overwrite those marks on the surface. GetSelectedVertex maps any mode
 * to vertex indices and GetSelectedGeometry maps vertex indices to edges, faces or the object, so
 * the two can be chained to change modes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace ClayKernel.Selection
{
    /// <summary>
    /// Holds no fields; every method works only on its arguments. The ClayBase passed in is changed
    /// through the Tag fields of its elements, so two calls running at once on the same surface
    /// would overwrite each other's visit marks.
    /// </summary>
    public static class Selection
    {
        #region [  Select All  ]

        /// <summary>
        /// Select all components the specific mode.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="selectionCheck">Out array for indications.</param>
        /// <param name="selectionMode">Selection mode.</param>
        /// <returns></returns>
        public static List<int> SelectAll(ClayBase surface, out BitArray selectionCheck, SelectionMode selectionMode)
        {
            // Both outputs stay null when selectionMode matches none of the cases. Otherwise the
            // list holds 0 to n-1 and every bit is set. Object mode treats the whole surface as
            // the single index 0.
            List<int> items = null;
            selectionCheck = null;

            switch (selectionMode)
            {
                case SelectionMode.Object:
                    selectionCheck = new BitArray(1, true);
                    items = new List<int>(1) { 0 };
                    break;

                case SelectionMode.Face:
                    selectionCheck = new BitArray(surface.Faces.Length, true);
                    items = new List<int>(surface.Faces.Length);
                    // For a surface with 3 faces this yields items [0, 1, 2] and a BitArray of
                    // three true bits. The capacity passed to the list keeps it from regrowing
                    // while it fills.
                    for (int i = 0; i < surface.Faces.Length; i++) items.Add(i);
                    break;

                case SelectionMode.Edge:
                    selectionCheck = new BitArray(surface.Edges.Length, true);
                    items = new List<int>(surface.Edges.Length);
                    for (int i = 0; i < surface.Edges.Length; i++) items.Add(i);
                    break;

                case SelectionMode.Vertex:
                    selectionCheck = new BitArray(surface.Vertices.Length, true);
                    items = new List<int>(surface.Vertices.Length);
                    for (int i = 0; i < surface.Vertices.Length; i++) items.Add(i);
                    break;
            }
            return items;
        }
        #endregion

        #region [  Invert SelectList  ]

        /// <summary>
        /// Invertes selection.
        /// </summary>
        /// <param name="surface">ClayBase surface object.</param>
        /// <param name="tupleSelected">Current selection.</param>
        /// <param name="selectionCheck">Bitarray object.</param>
        /// <param name="selectionMode">Selection mode.</param>
        /// <returns></returns>
        public static List<int> SelectInvert(ClayBase surface, Tuple<List<int>, BitArray> tupleSelected, out BitArray selectionCheck,
            SelectionMode selectionMode)
        {
            // The output list and bit array are sized to the element count of the requested mode,
            // then filled by flipping the current bits one at a time. If the current bit array is
            // null, the result is an empty list with all bits clear.
            List<int> items = new List<int>(0);
            selectionCheck = null;

            switch (selectionMode)
            {
                case SelectionMode.Object:
                    items = new List<int>(1);
                    selectionCheck = new BitArray(1);
                    break;

                case SelectionMode.Face:
                    items = new List<int>(surface.Faces.Length);
                    selectionCheck = new BitArray(surface.Faces.Length);
                    break;

                case SelectionMode.Vertex:
                    items = new List<int>(surface.Vertices.Length);
                    selectionCheck = new BitArray(surface.Vertices.Length);
                    break;

                case SelectionMode.Edge:
                    items = new List<int>(surface.Edges.Length);
                    selectionCheck = new BitArray(surface.Edges.Length);
                    break;
            }

            // Only Item2 is read; Item1 is ignored. Item2 must be no longer than the element count
            // for the mode, since its indices address the new array. Example: Item2 = [true,
            // false, false] in face mode gives selectionCheck [false, true, true] and items [1,
            // 2]. In Object mode, [true] becomes [false] with no items.
            if (tupleSelected.Item2 != null)
                for (int i = 0; i < tupleSelected.Item2.Length; i++)
                {
                    selectionCheck[i] = (!(tupleSelected.Item2[i]));
                    if (selectionCheck[i])
                        items.Add(i);
                }
            return items;
        }
        #endregion

        #region [  Get Selected  ]

        /// <summary>
        /// Returns the vertices that are part of the selected mode.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="sel">Mode.</param>
        /// <param name="selectedItems">Selected items.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> GetSelectedVertex(ClayBase surface, SelectionMode sel, List<int> selectedItems, out BitArray selectionCheck)
        {
            // Returns the vertex indices touched by the selected items, with one bit set per
            // vertex. Face and Edge modes take a fresh tag from GetTag and skip any vertex whose
            // Tag is not below it, so a vertex shared by several selected faces or edges is listed
            // once.
            List<int> selected = new List<int>();
            selectionCheck = new BitArray(surface.Vertices.Length);
            uint tag = surface.GetTag();

            switch (sel)
            {
                case SelectionMode.Object:
                    // Object mode ignores the ids themselves. Any non-empty selection means the
                    // whole object, so every vertex is returned in index order.
                    if (selectedItems.Count != 0)
                        for (int i = 0; i < surface.Vertices.Length; i++)
                        {
                            selected.Add(i);
                            selectionCheck[i] = true;
                        }
                    break;

                case SelectionMode.Face:
                    foreach (int id in selectedItems)
                    {
                        // Face ids at or beyond the face count are skipped silently. Example:
                        // faces 0 and 1 sharing vertices 4 and 5 list 4 and 5 once, while face 0
                        // is being visited.
                        if (id < surface.Faces.Length)
                            foreach (int v in surface.Faces[id].Vertices)
                                if (surface.Vertices[v].Tag < tag)
                                {
                                    surface.Vertices[v].Tag = tag;
                                    selectionCheck[v] = true;
                                    selected.Add(v);
                                }
                    }
                    break;

                case SelectionMode.Edge:
                    foreach (int id in selectedItems)
                    {
                        // Both endpoints go through the same tag test. Example: selected edges
                        // (2,5) and (5,9) give [2, 5, 9], because vertex 5 is already tagged when
                        // the second edge is reached.
                        int i = surface.Edges[id].I;
                        int j = surface.Edges[id].J;

                        if (surface.Vertices[i].Tag < tag)
                        {
                            surface.Vertices[i].Tag = tag;
                            selected.Add(i);
                            selectionCheck[i] = true;
                        }
                        if (surface.Vertices[j].Tag < tag)
                        {
                            surface.Vertices[j].Tag = tag;
                            selected.Add(j);
                            selectionCheck[j] = true;
                        }
                    }
                    break;

                // Vertex mode passes the ids through unchanged, so duplicates in the input stay
                // duplicated in the list. Every id must be a valid vertex index, since it
                // addresses the bit array directly.
                case SelectionMode.Vertex:
                    for (int i = 0; i < selectedItems.Count; i++)
                    {
                        selected.Add(selectedItems[i]);
                        selectionCheck[selectedItems[i]] = true;
                    }
                    break;
            }
            return selected;
        }

        /// <summary>
        /// Returns the geometry selected.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="next">Selection mode.</param>
        /// <param name="selected">Current selected vertices Ids.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <param name="partial">Whether the geometry is partially selected.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> GetSelectedGeometry(ClayBase surface, SelectionMode next, List<int> selected, out BitArray selectionCheck, bool partial = false)
        {
            #region [  Checking Empty Selection  ]

            // The bit array is sized for the target mode before the empty check, so a null or
            // empty input still yields a correctly sized, all-clear array with an empty list. A
            // Vertex target returns the input list object itself, not a copy.
            selectionCheck = next == SelectionMode.Vertex ? new BitArray(surface.Vertices.Length) 
                                    : (next == SelectionMode.Face ? new BitArray(surface.Faces.Length)
                                    : (next == SelectionMode.Object ? new BitArray(1) : new BitArray(surface.Edges.Length)));

            if (selected == null || selected.Count == 0)
                return new List<int>();
            if (next == SelectionMode.Vertex)
                return selected;

            #endregion

            List<int> selectedGeo = new List<int>();

            switch (next)
            {
                case SelectionMode.Object:
                    // Any non-empty vertex selection selects the object as index 0.
                    if (selected.Count > 0)
                    {
                        selectionCheck[0] = true;
                        selectedGeo.Add(0);
                    }
                    break;

                case SelectionMode.Face:
                    {
                        // A face is reached once for every face edge that meets a selected vertex,
                        // and vertexCounter counts those visits. Each selected corner reaches the
                        // face through the two face edges meeting at it, so a face with n corners
                        // all selected reaches 2n visits: a quad needs 8 and a triangle 6. With
                        // partial set, the count is skipped and the first visit selects the face.
                        uint tag = surface.GetTag();
                        int[] vertexCounter = new int[surface.Faces.Length];

                        // The vertex tag check makes a repeated vertex id count once. Without it,
                        // a repeated vertex would add extra visits and could complete a face
                        // early.
                        foreach (int v in selected)
                            if (surface.Vertices[v].Tag < tag)
                            {
                                surface.Vertices[v].Tag = tag;

                                int[] edges = surface.Vertices[v].Edges;
                                for (int i = 0; i < surface.Vertices[v].CurrentEdges; i++)
                                {
                                    int e = edges[i];
                                    int[] faces = surface.Edges[e].Faces;
                                    for (int j = 0; j < surface.Edges[e].FacesAdj; j++)
                                    {
                                        int f = faces[j];
                                        if (!selectionCheck[f])
                                        {
                                            if (!partial)
                                            {
                                                // The test is exact equality, and once a face is
                                                // selected its bit blocks further visits, so later
                                                // increments never push past the target. Example: a
                                                // quad with three selected corners stops at 6 and is
                                                // not selected.
                                                if (++vertexCounter[f] != (surface.Faces[f].Vertices.Length * 2)) continue;
                                            }

                                            surface.Faces[f].Tag = tag;
                                            selectedGeo.Add(f);
                                            selectionCheck[f] = true;
                                        }
                                    }
                                }
                            }

                        break;
                    }
                case SelectionMode.Edge:
                    {
                        // An edge is met once from each of its selected endpoints, so
                        // vertexCounter reaches 2 only when both ends are selected. With partial
                        // set, one selected endpoint is enough. Edges already tagged in this pass
                        // are skipped, so each edge enters the list once.
                        uint tag = surface.GetTag();

                        int[] vertexCounter = new int[surface.Edges.Length];

                        for (int i = 0; i < selected.Count; i++)
                        {
                            int v = selected[i];
                            if (surface.Vertices[v].Tag < tag)
                            {
                                surface.Vertices[v].Tag = tag;

                                int[] edges = surface.Vertices[v].Edges;
                                for (int j = 0; j < surface.Vertices[v].CurrentEdges; j++)
                                    if (surface.Edges[edges[j]].Tag < tag)
                                    {
                                        if (!partial)
                                        {
                                            // Example: for selected vertices 3 and 7 joined by
                                            // edge 12, visiting 3 raises edge 12's count to 1 and
                                            // skips it, and visiting 7 raises it to 2 and selects
                                            // it.
                                            if (++vertexCounter[edges[j]] < 2) continue;
                                        }

                                        surface.Edges[edges[j]].Tag = tag;
                                        selectedGeo.Add(edges[j]);
                                        selectionCheck[edges[j]] = true;
                                    }
                            }
                        }
                    }
                    break;
            }
            return selectedGeo;
        }

        /// <summary>
        /// Returns the geometry selected.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="next">Selection mode.</param>
        /// <param name="selected">Current selected vertices Ids.</param>
        /// <param name="partial">Whether the geometry is partially selected.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static BitArray GetSelectedGeometry(ClayBase surface, SelectionMode next, BitArray selected, bool partial = false)
        {
            // Performs the same conversion as the list overload but is driven by a vertex bit
            // array. Vertices are scanned in index order and the result is returned only as bits.
            // selected must hold at least as many bits as the surface has vertices.
            BitArray selectionCheck = next == SelectionMode.Object ? new BitArray(1) : (next == SelectionMode.Face ? new BitArray(surface.Faces.Length) : new BitArray(surface.Edges.Length));

            switch (next)
            {
                case SelectionMode.Object:
                    // Object mode checks whether any vertex bit is set by enumerating the BitArray
                    // as booleans.
                    if (selected.Cast<bool>().Any(b => b))
                    {
                        selectionCheck[0] = true;
                    }
                    break;

                case SelectionMode.Face:
                    {
                        uint tag = surface.GetTag();
                        int[] vertexCounter = new int[surface.Faces.Length];

                        for (int v = 0; v < surface.Vertices.Length; v++)
                            if (selected[v])
                                if (surface.Vertices[v].Tag < tag)
                                {
                                    surface.Vertices[v].Tag = tag;

                                    int[] edges = surface.Vertices[v].Edges;
                                    for (int i = 0; i < surface.Vertices[v].CurrentEdges; i++)
                                    {
                                        int e = edges[i];
                                        int[] faces = surface.Edges[e].Faces;
                                        for (int j = 0; j < surface.Edges[e].FacesAdj; j++)
                                        {
                                            int f = faces[j];
                                            if (!selectionCheck[f])
                                            {
                                                if (!partial)
                                                {
                                                    // Face completion uses the same 2n visit count as
                                                    // the list overload. Example: a pentagon needs 10
                                                    // visits, one for each face edge at each of its five
                                                    // selected corners.
                                                    if (++vertexCounter[f] != surface.Faces[f].Vertices.Length * 2) continue;
                                                }

                                                surface.Faces[f].Tag = tag;
                                                selectionCheck[f] = true;
                                            }
                                        }
                                    }
                                }


                        break;
                    }

                case SelectionMode.Edge:
                    {
                        uint tag = surface.GetTag();

                        int[] vertexCounter = new int[surface.Edges.Length];

                        for (int v = 0; v < surface.Vertices.Length; v++)
                            if (selected[v])
                            {
                                if (surface.Vertices[v].Tag < tag)
                                {
                                    surface.Vertices[v].Tag = tag;

                                    int[] edges = surface.Vertices[v].Edges;
                                    for (int j = 0; j < surface.Vertices[v].CurrentEdges; j++)
                                        if (surface.Edges[edges[j]].Tag < tag)
                                        {
                                            if (!partial)
                                            {
                                                if (++vertexCounter[edges[j]] < 2) continue;
                                            }

                                            surface.Edges[edges[j]].Tag = tag;
                                            selectionCheck[edges[j]] = true;
                                        }
                                }
                            }
                    }
                    break;
            }

            return selectionCheck;
        }

        /// <summary>
        /// Returns the geometry selected with single vertices.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="next">Selection mode.</param>
        /// <param name="selected">Current selected vertices Ids.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <param name="singleVertex">Single selected vertices with no neigbours selected.</param>
        /// <param name="partial">Whether the geometry is partially selected.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> GetSelectedGeometry(ClayBase surface, SelectionMode next, List<int> selected, out BitArray selectionCheck, out List<int> singleVertex, bool partial = false)
        {
            #region [  Checking Empty Selection  ]

            // Also reports, in singleVertex, the selected vertices that end up in no completed
            // face or edge. singleVertex is never null. It is empty when the input is empty or the
            // target is Vertex.
            singleVertex = new List<int>();

            selectionCheck = next == SelectionMode.Vertex ? new BitArray(surface.Vertices.Length) : (next == SelectionMode.Face ? new BitArray(surface.Faces.Length) : (next == SelectionMode.Object ? new BitArray(1) : new BitArray(surface.Edges.Length)));

            if (selected == null || selected.Count == 0)
                return new List<int>();
            if (next == SelectionMode.Vertex)
                return selected;

            #endregion

            List<int> selectedGeo = new List<int>();
            // hasNeighbour records whether the current vertex itself completed a face or edge. A
            // face completes only at the last corner that visits it, so the earlier corners of
            // that face are first listed as single and taken out afterwards.
            bool hasNeighbour;

            switch (next)
            {
                case SelectionMode.Object:
                    if (selected.Count > 0)
                    {
                        selectionCheck[0] = true;
                        selectedGeo.Add(0);
                    }
                    break;

                case SelectionMode.Face:
                    {
                        uint tag = surface.GetTag();
                        hasNeighbour = false;
                        int[] vertexCounter = new int[surface.Faces.Length];

                        foreach (int v in selected)
                            if (surface.Vertices[v].Tag < tag)
                            {
                                surface.Vertices[v].Tag = tag;
                                hasNeighbour = false;

                                int[] edges = surface.Vertices[v].Edges;
                                for (int i = 0; i < surface.Vertices[v].CurrentEdges; i++)
                                {
                                    int e = edges[i];
                                    int[] faces = surface.Edges[e].Faces;
                                    for (int j = 0; j < surface.Edges[e].FacesAdj; j++)
                                    {
                                        int f = faces[j];
                                        if (!selectionCheck[f])
                                        {
                                            if (!partial)
                                            {
                                                if (++vertexCounter[f] != (surface.Faces[f].Vertices.Length * 2)) continue;
                                            }

                                            surface.Faces[f].Tag = tag;
                                            selectedGeo.Add(f);
                                            selectionCheck[f] = true;
                                            hasNeighbour = true;
                                        }
                                    }
                                }

                                // The flag is reset for each vertex, so a vertex that completes
                                // no face is added as single for now.
                                if (!hasNeighbour) singleVertex.Add(v);

                            }

                        // Removes every corner of each completed face from the single list.
                        // Example: with corners 1, 2, 3, 4 of a quad selected, 1, 2 and 3 are
                        // added as single while the count climbs, 4 completes the face, and this
                        // loop then removes 1, 2 and 3. List.Remove drops the first match, and the
                        // tag check means each vertex was added at most once.
                        foreach (int f in selectedGeo)
                            foreach (int fv in surface.Faces[f].Vertices)
                                singleVertex.Remove(fv);
                        break;
                    }
                case SelectionMode.Edge:
                    {
                        uint tag = surface.GetTag();

                        int[] vertexCounter = new int[surface.Edges.Length];

                        for (int i = 0; i < selected.Count; i++)
                        {
                            int v = selected[i];
                            // The flag is reset before the tag check, so a repeated vertex id that
                            // the tag skips is neither counted nor added as single again.
                            hasNeighbour = false;

                            if (surface.Vertices[v].Tag < tag)
                            {
                                surface.Vertices[v].Tag = tag;

                                int[] edges = surface.Vertices[v].Edges;
                                for (int j = 0; j < surface.Vertices[v].CurrentEdges; j++)
                                    if (surface.Edges[edges[j]].Tag < tag)
                                    {
                                        if (!partial)
                                        {
                                            if (++vertexCounter[edges[j]] < 2) continue;
                                        }

                                        surface.Edges[edges[j]].Tag = tag;
                                        selectedGeo.Add(edges[j]);
                                        selectionCheck[edges[j]] = true;
                                        hasNeighbour = true;
                                    }

                                if (!hasNeighbour) singleVertex.Add(v);
                            }
                        }

                        // Takes the endpoints of each selected edge back out of the single list.
                        // An edge completed by its second endpoint leaves the first endpoint
                        // listed until this loop runs. Example: for vertices 3 then 7 on edge 12,
                        // 3 is added as single, 7 completes edge 12, and 3 is removed here.
                        foreach (int e in selectedGeo)
                        {
                            Edge ed = surface.Edges[e];

                            singleVertex.Remove(ed.I);
                            singleVertex.Remove(ed.J);
                        }
                    }                  
                    break;
            }
            return selectedGeo;
        }
        #endregion

        #region [  Grow/Shrink methods  ]

        /// <summary>
        /// Returns the list of selected faces once growed.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="currentSelection">Current selection.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <param name="selectionMode">Selection mode.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> SetGrowSelection(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectionCheck, SelectionMode selectionMode)
        {
            // Grows the selection by adding every element adjacent to a selected one, using a
            // single fresh tag so that each element enters the list once. For an unmatched mode,
            // or Object mode with an empty selection, the bit array stays null and the list empty.
            List<int> items = new List<int>(0);
            selectionCheck = null;

            List<int> selection = currentSelection.Item1;
            uint tag = surface.GetTag();

            switch (selectionMode)
            {
                case SelectionMode.Object:
                    if (selection.Count > 0)
                    {
                        // In object mode, index 0 is added here, as SelectAll uses index 0
                        // for the object.
                        items.Add(0);
                        selectionCheck = new BitArray(1, true);
                    }
                    break;

                case SelectionMode.Face:
                    selectionCheck = new BitArray(surface.Faces.Length);

                    for (int v = 0; v < selection.Count; v++)
                    {
                        int face = selection[v];

                        // Face growth walks from each face to its corners, to the edges at each
                        // corner, then to the faces on those edges. It therefore adds faces that
                        // share only a vertex as well as those sharing an edge, and the selected
                        // face itself is reached through its own edges. Example: growing one
                        // interior quad of a regular quad grid gives the 3x3 block of 9 faces.
                        for (int p = 0; p < surface.Faces[face].Vertices.Length; p++)
                        {
                            int ver = surface.Faces[face].Vertices[p];

                            for (int e = 0; e < surface.Vertices[ver].CurrentEdges; e++)
                            {
                                int edg = surface.Vertices[ver].Edges[e];

                                for (int f = 0; f < surface.Edges[edg].FacesAdj; f++)
                                {
                                    int faceN = surface.Edges[edg].Faces[f];
                                    if (surface.Faces[faceN].Tag != tag)
                                    {
                                        surface.Faces[faceN].Tag = tag;
                                        items.Add(faceN);
                                        selectionCheck[faceN] = true;
                                    }
                                }
                            }
                        }
                    }

                    break;

                case SelectionMode.Edge:
                    selectionCheck = new BitArray(surface.Edges.Length);

                    for (int v = 0; v < selection.Count; v++)
                    {
                        int edge = selection[v];

                        // Each selected edge is added and tagged before its endpoints are scanned,
                        // so the scan cannot add it a second time. Every other edge at either
                        // endpoint then joins. Example: a grid edge whose two endpoints each have
                        // four edges grows to itself plus 6 edges.
                        items.Add(edge);

                        surface.Edges[edge].Tag = tag;
                        selectionCheck[edge] = true;

                        int vertI = surface.Edges[edge].I;
                        int vertJ = surface.Edges[edge].J;

                        List<int> verts = new List<int>(2);
                        verts.Add(vertI);
                        verts.Add(vertJ);

                        for (int p = 0; p < verts.Count; p++)
                        {
                            int ver = verts[p];

                            for (int e = 0; e < surface.Vertices[ver].CurrentEdges; e++)
                            {
                                int edg = surface.Vertices[ver].Edges[e];

                                if (surface.Edges[edg].Tag != tag)
                                {
                                    items.Add(edg);
                                    surface.Edges[edg].Tag = tag;
                                    selectionCheck[edg] = true;
                                }
                            }
                        }
                    }

                    break;

                case SelectionMode.Vertex:
                    selectionCheck = new BitArray(surface.Vertices.Length);

                    for (int v = 0; v < selection.Count; v++)
                    {
                        int vertex = selection[v];

                        items.Add(vertex);
                        selectionCheck[vertex] = true;
                        // The vertex is tagged first so that walking its edges, where it is one
                        // endpoint, does not add it again. Each edge then adds its other endpoint,
                        // giving the vertex plus its ring of direct neighbours.
                        surface.Vertices[vertex].Tag = tag;

                        

                        for (int e = 0; e < surface.Vertices[vertex].CurrentEdges; e++)
                        {
                            int edge = surface.Vertices[vertex].Edges[e];

                            int vertI = surface.Edges[edge].I;
                            int vertJ = surface.Edges[edge].J;

                            List<int> verts = new List<int>(2);
                            verts.Add(vertI);
                            verts.Add(vertJ);

                            for (int p = 0; p < verts.Count; p++)
                            {
                                int ver = verts[p];

                                if (surface.Vertices[ver].Tag != tag)
                                {
                                    
                                    items.Add(ver);
                                    selectionCheck[ver] = true;
                                    surface.Vertices[ver].Tag = tag;
                                }
                            }
                        }
                    }

                    break;
            }
            return items;
        }

        /// <summary>
        /// Returns the list of selected faces once shrinked.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="currentSelection">Current selection.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <param name="selectionMode">Selection mode.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> SetShrinkSelection(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectionCheck, 
            SelectionMode selectionMode)
        {
            List<int> items = new List<int>(0);
            selectionCheck = null;

            List<int> selection = currentSelection.Item1;

            // Every edge Tag is reset to 0 first because GetShrunkFace counts by incrementing edge
            // tags and treats exactly 2 as an edge shared by two selected faces. Stale tags from
            // earlier passes would upset that count. The reset also runs for the other modes.
            for (int i = 0; i < surface.Edges.Length; i++)
                surface.Edges[i].Tag = 0;
         

            switch (selectionMode)
            {
                case SelectionMode.Object:
                    if (selection.Count > 0)
                    {
                        items.Add(0);
                        selectionCheck = new BitArray(1, true);
                    }
                    break;

                case SelectionMode.Face:
                    // GetShrunkFace appends into items in place. The edge and vertex helpers
                    // return their result list, which is assigned back.
                    GetShrunkFace(surface, selection, items);
                    selectionCheck = new BitArray(surface.Faces.Length);
                    for (int i = 0; i < items.Count; i++)
                        selectionCheck[items[i]] = true;

                    break;

                case SelectionMode.Edge:
                    items = GetShrunkEdge(surface, selection, items);
                    selectionCheck = new BitArray(surface.Edges.Length);

                    for (int e = 0; e < items.Count; e++)
                        selectionCheck[items[e]] = true;
                    break;

                case SelectionMode.Vertex:
                    items = GetShrunkVert(surface, selection, items);
                    selectionCheck = new BitArray(surface.Vertices.Length);

                    for (int v = 0; v < items.Count; v++)
                        selectionCheck[items[v]] = true;
                    break;
            }
            return items;
        }

        #endregion

        #region [  Edge Ring methods  ]

        /// <summary>
        /// Returns the edges selection selection based on the double or single loop selection.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="currentSelection">Current selection.</param>
        /// <param name="selectionCheck">Changed selection.</param>
        /// <param name="selectionMode">Selection mode.</param>
        /// <returns>Changed selection if current selection Ids.</returns>
        public static List<int> SelectEdgeRingEdges(ClayBase surface, Tuple<List<int>, BitArray> currentSelection, out BitArray selectionCheck, SelectionMode selectionMode)
        {
            // Face mode seeds rings from the selected faces with direction UV and returns the
            // faces along them. Edge mode grows a ring from each selected edge and returns edges.
            // Other modes leave the list empty and the bit array null. The GetTag value here marks
            // processed edges for the whole call, while each ring gets its own vertex tag.
            List<int> items = new List<int>(0);
            selectionCheck = null;

            List<int> newSelection = new List<int>(0);
            uint totalEdges = surface.GetTag();

            switch (selectionMode)
            {
                case SelectionMode.Face:
                    List<int> selectedfaces = currentSelection.Item1;

                    // Because of the argument order, ring edges collect in newSelection and the
                    // resulting faces collect in items.
                    SelectEdgeRingFace(surface, selectedfaces, totalEdges, RingDirection.UV, newSelection, items);

                    selectionCheck = new BitArray(surface.Faces.Length);
                    for (int i = 0; i < items.Count; i++)
                        selectionCheck[items[i]] = true;

                    break;

                case SelectionMode.Edge:

                    List<int> selectedEdges = currentSelection.Item1;
                    // All selected edges are marked processed before any walk starts, so a ring
                    // that reaches another selected edge stops instead of walking it again.
                    for(int e = 0; e < selectedEdges.Count; e++)
                    {
                        int edge = selectedEdges[e];
                        surface.Edges[edge].Tag = totalEdges;
                    }

                    for (int e = 0; e < selectedEdges.Count; e++)
                    {
                        // A new vertex tag for each seed keeps rings from different seeds
                        // independent: a ring stops only on vertices it marked itself or on edges
                        // already processed.
                        uint tagVerts = surface.GetTag();

                        int edge = selectedEdges[e];

                        int vertI = surface.Edges[edge].I;
                        int vertJ = surface.Edges[edge].J;

                        surface.Vertices[vertI].Tag = tagVerts;
                        surface.Vertices[vertJ].Tag = tagVerts;

                        List<int> IS = new List<int>(0) { edge };

                        items.Add(edge);

                        // IS is used as a stack. Each SelectEdgeRing call pops the last edge and
                        // pushes the opposite edges it accepts, so the loop ends once no face
                        // offers a new edge. items gets the seed and then the ring edges in walk
                        // order.
                        while (IS.Count > 0)
                        {
                            SelectEdgeRing(surface, IS, items, tagVerts, totalEdges);
                        }
                    }
                    selectionCheck = new BitArray(surface.Edges.Length);
                    for (int i = 0; i < items.Count; i++)
                        selectionCheck[items[i]] = true;
                    break;

            }      
            return items;
        }

        /// <summary>
        /// Gets the faces to be selected by the defining direction by the user.
        /// </summary>
        /// <param name="surface">Clay surface.</param>
        /// <param name="selectedfaces">Selected IDs.</param>
        /// <param name="tagEdges">Tag for the processed edges.</param>
        /// <param name="idDirection">Direction</param>
        /// <param name="totalEdged">Selected edge IDs.</param>
        /// <param name="newSelection">Selected face IDs.</param>
        public static void SelectEdgeRingFace(ClayBase surface, List<int> selectedfaces, uint tagEdges, RingDirection idDirection, List<int> totalEdged, List<int> newSelection)
        {
            // Edges of all selected faces are marked processed before walking, so rings never run
            // back onto a selected face's own edges. Then, for each face, GetFaceIdEdges picks
            // which of its edges seed rings in the requested direction, and every seed starts a
            // walk with its own vertex tag.
            for (int i = 0; i < selectedfaces.Count; i++)
            {
                int f = selectedfaces[i];
                for (int v = 0; v < surface.Faces[f].CurrentEdges; v++)
                {
                    int ledge = surface.Faces[f].Edges[v];
                    surface.Edges[ledge].Tag = tagEdges;
                }
            }

            for (int i = 0; i < selectedfaces.Count; i++)
            {
                int f = selectedfaces[i];

                List<int> ids = GetFaceIdEdges(surface, f, idDirection);

                foreach (int h in ids)
                {
                    uint tagVert = surface.GetTag();

                    int vertI = surface.Edges[h].I;
                    int vertJ = surface.Edges[h].J;

                    surface.Vertices[vertI].Tag = tagVert;
                    surface.Vertices[vertJ].Tag = tagVert;

                    List<int> IS = new List<int>(0) { h };

                    totalEdged.Add(h);

                    while (IS.Count > 0)
                    {
                        SelectEdgeRing(surface, IS, totalEdged, tagVert, tagEdges, idDirection);
                    }
                }
            }

            #region [  Get Faces  ]

            // Collects the faces on both sides of every ring edge. tagF is new for each edge and
            // only stops one edge from adding the same face twice. The HashSet removes repeats
            // across edges, so the output order follows set enumeration, not walk order.
            HashSet<int> faces = new HashSet<int>();
            for (int i = 0; i < totalEdged.Count; i++)
            {
                uint tagF = surface.GetTag();

                int edge = totalEdged[i];
                for (int f = 0; f < surface.Edges[edge].FacesAdj; f++)
                {
                    int faceN = surface.Edges[edge].Faces[f];
                    if (surface.Faces[faceN].Tag != tagF)
                    {
                        faces.Add(faceN);
                        surface.Faces[faceN].Tag = tagF;
                    }
                }
            }

            foreach (int F in faces)
                newSelection.Add(F);

            #endregion
        }
        #endregion

        #region [  Edge Extensions  ]

        /// <summary>
        /// Select Naked edges in the Clay surface.
        /// </summary>
        /// <param name="clay">Clay surface.</param>
        /// <param name="selectCheck">Changed selection.</param>
        /// <returns>Returns the naked edges.</returns>
        public static List<int> SelectNakedEdges(ClayBase clay, out BitArray selectCheck)
        {
            // Treats an edge as naked when exactly one face uses it, so this returns the open
            // boundary of the surface in index order.
            List<int> selected = new List<int>(0);
            selectCheck = new BitArray(clay.Edges.Length);

            for (int i = 0; i < clay.Edges.Length; i++)
            {
                if (clay.Edges[i].FacesAdj == 1)
                {
                    selected.Add(i);
                    selectCheck[i] = true;
                }
            }
            return selected;
        }

        /// <summary>
        /// Select Naked edges in the Clay surface.
        /// </summary>
        /// <param name="clay">Clay surface.</param>
        /// <param name="currentSelection">Current selected vertices Ids.</param>
        /// <param name="selectCheck">Changed selection.</param>
        /// <returns>Returns the naked edges.</returns>
        public static List<int> SelectedNakedEdges(ClayBase clay, Tuple<List<int>, BitArray> currentSelection, out BitArray selectCheck)
        {
            List<int> selected = new List<int>();
            selectCheck = new BitArray(clay.Edges.Length);
            List<int> validateNakedEdge = new List<int>();

            // First checks whether the selection holds any naked edge. If it does, only the
            // boundary runs connected to selected naked edges are returned; otherwise the whole
            // boundary is. Non-naked selected edges never seed a walk. Seeds already reached by an
            // earlier seed's walk are skipped, so each connected run is collected once.
            foreach (int e in currentSelection.Item1)
                if (nakedEdge(clay, e))
                    validateNakedEdge.Add(e);

            if (validateNakedEdge.Count != 0)
            {
                foreach (int edge in currentSelection.Item1)
                    if (nakedEdge(clay, edge))
                        if (!selectCheck[edge])
                            selected = SelectEdgeRingEdges(clay, nakedEdge, selected, ref selectCheck, edge);

            }
            else
                selected = SelectNakedEdges(clay, out selectCheck);

            return selected;
        }

        /// <summary>
        /// Select Crease edges in the Clay surface.
        /// </summary>
        /// <param name="clay">Clay surface.</param>
        /// <param name="currentSelection">Current selected vertices Ids.</param>
        /// <param name="selectCheck">Changed selection.</param>
        /// <returns>Returns the Crease edges.</returns>
        public static List<int> SelectCreaseEdges(ClayBase clay, Tuple<List<int>, BitArray> currentSelection, bool crease, out BitArray selectCheck)
        {
            // The crease flag picks whether the walk follows edges whose CreaseEdges entry is set
            // or clear. Selected edges matching the flag seed walks over connected matching edges;
            // if none match, every matching edge on the surface is returned. Example: with crease
            // true and a selection of edges 2 and 9 where only 9 is a crease, the result is the
            // crease run through 9.
            selectCheck = new BitArray(clay.Edges.Length);
            List<int> selected = new List<int>(0);

            if (crease)
            {
                List<int> validateCrease = new List<int>();
                foreach (int e in currentSelection.Item1)
                {
                    if (clay.CreaseEdges[e] == true)
                    {
                        validateCrease.Add(e);
                    }
                }

                if (validateCrease.Count != 0)
                {
                    foreach (int e in validateCrease)
                        if (clay.CreaseEdges[e])
                            if (!selectCheck[e])
                                selected = SelectEdgeRingEdges(clay, creaseTest, selected, ref selectCheck, e);
                }
                else
                {
                    for (int i = 0; i < clay.CreaseEdges.Length; i++)
                    {
                        if (clay.CreaseEdges[i])
                        {
                            selected.Add(i);
                            selectCheck[i] = true;
                        }
                    }
                }
            }
            else
            {
                List<int> validateCrease = new List<int>();
                foreach (int e in currentSelection.Item1)
                {
                    if (clay.CreaseEdges[e] != true)
                    {
                        validateCrease.Add(e);
                    }
                }

                if (validateCrease.Count != 0)
                {
                    foreach (int e in validateCrease)
                        if (!clay.CreaseEdges[e])
                            if (!selectCheck[e])
                                selected = SelectEdgeRingEdges(clay, unCreaseTest, selected, ref selectCheck, e);

                }
                else
                {
                    for (int i = 0; i < clay.CreaseEdges.Length; i++)
                    {
                        if (clay.CreaseEdges[i] != true)
                        {
                            selected.Add(i);
                            selectCheck[i] = true;
                        }
                    }
                }
            }
            return selected;
        }

        private static List<int> SelectEdgeRingEdges(ClayBase surface, Func<ClayBase, int, bool> func, List<int> selected, ref BitArray selectCheck, int id)
        {
            List<int> newlist = new List<int>(selected);

            for (int v = 0; v < surface.Vertices[surface.Edges[id].I].CurrentEdges; v++)
            {
                int edge = surface.Vertices[surface.Edges[id].I].Edges[v];

                if (!selectCheck[edge])
                    if (func(surface, edge))
                    {
                        newlist.Add(edge);
                        selectCheck[edge] = true;

                        // Growing edge selection recursively.
                        newlist = SelectEdgeRingEdges(surface, func, newlist, ref selectCheck, edge);
                    }
            }

            for (int v = 0; v < surface.Vertices[surface.Edges[id].J].CurrentEdges; v++)
            {
                int edge = surface.Vertices[surface.Edges[id].J].Edges[v];

                if (!selectCheck[edge])
                    if (func(surface, edge))
                    {
                        newlist.Add(edge);
                        selectCheck[edge] = true;

                        // Growing edge selection recursively.
                        newlist = SelectEdgeRingEdges(surface, func, newlist, ref selectCheck, edge);
                    }
            }
            return newlist;
        }
        #endregion

        #region [  Other methods  ]        
        /// <summary>
        /// Checks if all the primitive's elements are selecteds.
        /// </summary>
        /// <param name="primitive"></param>
        /// <param name="getSelection"></param>
        /// <param name="selectionMode"></param>
        /// <returns></returns>
        public static bool CheckAllSelected(Clay primitive, Tuple<List<int>, BitArray> getSelection, SelectionMode selectionMode)
        {
            // Decides completeness by comparing the number of listed ids with the element count of
            // the mode. Object mode always counts as fully selected.
            switch (selectionMode)
            {
                case SelectionMode.Object:
                    return true;

                case SelectionMode.Face:
                    return (primitive.Faces.Length == getSelection.Item1.Count);

                case SelectionMode.Edge:
                    return (primitive.Edges.Length == getSelection.Item1.Count);

                case SelectionMode.Vertex:
                    return (primitive.Vertices.Length == getSelection.Item1.Count);
            }
            // Reached only when selectionMode matches no case.
            throw new ArgumentOutOfRangeException("Unhandled switch in SelectAll(): ");
        }

        /// <summary>
        /// Checks if all the primitive's elements are selecteds.
        /// </summary>
        /// <param name="clay">ClayBase surface.</param>
        /// <param name="selection">tuple selection.</param>
        /// <param name="selectionMode">Type of Selection.</param>
        /// <returns>True or false.</returns>
        public static bool CheckSelection(ClayBase clay, Tuple<List<int>, BitArray> selection, SelectionMode selectionMode)
        {
            // Checks only that the bit array length equals the current element count for the mode,
            // so a selection sized for a different element count is rejected. A null selection
            // gives false; Object mode gives true without looking at the bits.
            if (selection == null)
                return false;

            switch (selectionMode)
            {
                case SelectionMode.Object:
                    return true;

                case SelectionMode.Face:
                    if (clay.Faces.Length != selection.Item2.Count)
                        return false;
                    break;

                case SelectionMode.Edge:
                    if (clay.Edges.Length != selection.Item2.Count)
                        return false;
                    break;

                case SelectionMode.Vertex:
                    if (clay.Vertices.Length != selection.Item2.Count)
                        return false;
                    break;

                default:
                    throw new ArgumentOutOfRangeException("Unhandled switch in SelectAll(): ");
            }
            return true;
        }
        #endregion

        #region [  Private methods ]

        #region [  Edge Ring private methods  ]

        /// <summary>
        /// Returns the face's edges, minus those not wanted for the ring direction. Each edge's
        /// absolute change in Z is recorded in zfc in face edge order, so zfc[k] pairs with
        /// faceIds[k]. Directions other than UV and V return every edge.
        /// </summary>
        private static List<int> GetFaceIdEdges(ClayBase surface, int i, RingDirection dir)
        {
            double sumZ = 0;
            List<double> zfc = new List<double>();
            double sumX = 0;
            List<double> xfc = new List<double>();
            double sumY = 0;
            List<double> yfc = new List<double>();

            List<int> faceIds = new List<int>();

            for (int k = 0; k < surface.Faces[i].CurrentEdges; k++)
            {
                Edge e = surface.Edges[surface.Faces[i].Edges[k]];

                Point3f startV = surface.Vertices[e.I].Location;
                Point3f endV = surface.Vertices[e.J].Location;

                // The signed coordinates are compared, so an edge crossing an axis plane reads
                // its full change. For example, a Z change from -1 to 1 gives 2.
                float z = Math.Abs(startV.Z - endV.Z);
                sumZ += z;
                zfc.Add(z);

                float x = Math.Abs(startV.X - endV.X);
                sumX += x;
                xfc.Add(x);

                float y = Math.Abs(startV.Y - endV.Y);
                sumY += y;
                yfc.Add(y);

                faceIds.Add(surface.Faces[i].Edges[k]);
            }

            if (dir != RingDirection.UV && dir != RingDirection.V)
                return faceIds;

            // For faces with four or more edges, finds the edge with the largest Z change, taking
            // the first one on ties. V removes that edge and the one two places on. UV first steps
            // one place, so it removes the neighbouring pair and keeps the steepest pair. Example:
            // Z changes [0, 2, 0, 2] give steepest index 1; V removes edges 1 and 3 and keeps 0
            // and 2, while UV removes 2 and 0 and keeps 1 and 3.
            if (surface.Faces[i].CurrentEdges >= 4)
            {
                int id = 0;
                double maxVal = zfc[0];
                for (int y = 0; y < zfc.Count; y++)
                {
                    if (zfc[y] > maxVal)
                    {
                        id = y;
                        maxVal = zfc[y];
                    }
                }

                if (dir == RingDirection.UV)
                {
                    id++;
                    if (id > 3) id = 0;
                }
                faceIds.Remove(surface.Faces[i].Edges[id]);

                id += 2;
                if (id > 3)
                    id -= 4;
                faceIds.Remove(surface.Faces[i].Edges[id]);
                return faceIds;
            }

            // if triangle, get face ids;
            List<double> notFace = new List<double>();

            // Prunes triangles only for V, dropping every edge whose Z change matches another's
            // within 0.001; UV keeps all three. Example: Z changes [1, 1, 0.5] remove edges 0 and
            // 1 and keep edge 2. If all three match, none is left.
            switch (dir)
            {
                case RingDirection.V:
                    if (Math.Abs(zfc[0] - zfc[1]) < 0.001)
                    {
                        notFace.Add(faceIds[0]);
                        notFace.Add(faceIds[1]);
                    }
                    if (Math.Abs(zfc[2] - zfc[1]) < 0.001)
                    {
                        notFace.Add(faceIds[2]);
                        notFace.Add(faceIds[1]);
                    }
                    if (Math.Abs(zfc[0] - zfc[2]) < 0.001)
                    {
                        notFace.Add(faceIds[0]);
                        notFace.Add(faceIds[2]);
                    }
                    break;
            }
            // notFace holds edge ids as doubles, and each int id is converted for the comparison,
            // so matches are exact.
            faceIds.RemoveAll((c => notFace.Contains(c)));
            return faceIds;
        }

        /// <summary>
        /// Runs one step of a ring walk. It pops the last edge t off IS, looks at each face on t
        /// that has at most four edges, and pushes the edges accepted there. Faces with more than
        /// four edges end the ring on that side. Accepted edges are appended to newVectorEdges, and
        /// both the edge and its endpoints are marked so later steps reject them.
        /// </summary>
        private static void SelectEdgeRing(ClayBase surface, List<int> IS, List<int> newVectorEdges, uint tagVert, uint totalEdges, RingDirection dir = RingDirection.Unset)
        {
            int t = IS[IS.Count - 1];
            List<int> IS2 = new List<int>(0);

            for (int i = 0; i < surface.Edges[t].FacesAdj; i++)
            {
                int ind = surface.Edges[t].Faces[i];

                if (surface.Faces[ind].CurrentEdges <= 4)
                {
                    List<int> listToCheck;
                    Func<ClayBase, uint, uint, int, bool> func;
                    if (surface.Faces[ind].CurrentEdges == 3)
                    {
                        // With no direction, triangles end the ring. With UV they offer no edge
                        // either, since the list is empty. Only V continues through a triangle, to
                        // the edges GetFaceIdEdges keeps for it.
                        if (dir == RingDirection.Unset)
                            continue;

                        if (dir == RingDirection.UV)
                            listToCheck = new List<int>();
                        else
                            listToCheck = GetFaceIdEdges(surface, ind, dir);
                        func = isThreeSided;
                    }
                    else
                    {
                        // In a quad, the ring continues to the opposite edge, two places on from t
                        // in the face's edge array, wrapping at the edge count. Example: face
                        // edges [10, 11, 12, 13] entered through 11 give 13, and entered through
                        // 12 give 10.
                        func = isFourSided;
                        listToCheck = new List<int>();
                        List<int> sidesT = surface.Faces[ind].Edges.ToList();
                        int id = sidesT.FindIndex(x => x == t);
                        id += 2;
                        if (id >= surface.Faces[ind].CurrentEdges)
                            id = id - surface.Faces[ind].CurrentEdges;
                        listToCheck.Add(sidesT[id]);
                    }

                    foreach (int c in listToCheck)
                    {
                        // Each test returns false to mean accept. The four-sided test accepts only
                        // when neither endpoint carries this ring's vertex tag and the edge is not
                        // processed, so a ring stops when it closes on itself or meets an earlier
                        // ring or seed.
                        if (!func(surface, tagVert, totalEdges, c))
                        {
                            int edV = surface.Edges[c].I;
                            int edJ = surface.Edges[c].J;
                            IS2.Add(c);
                            newVectorEdges.Add(c);
                            surface.Vertices[edV].Tag = tagVert;
                            surface.Vertices[edJ].Tag = tagVert;
                            surface.Edges[c].Tag = totalEdges; // Processed  
                        }
                    }
                }
            }

            // The popped entry is removed only after scanning, and new edges go on the end, so the
            // next call continues from the most recently found edge.
            IS.RemoveAt(IS.Count - 1);
            for (int i = 0; i < IS2.Count; i++)
                IS.Add(IS2[i]);
        }

        /// <summary>
        /// Returns true, meaning reject, if either endpoint is already marked with this ring's tag
        /// or the edge is processed.
        /// </summary>
        private static bool isFourSided(ClayBase surface, uint tag, uint totalEdges, int adjE)
        {
            int edV = surface.Edges[adjE].I;
            int edJ = surface.Edges[adjE].J;


            if (surface.Vertices[edV].Tag != tag && surface.Vertices[edJ].Tag != tag &&
                surface.Edges[adjE].Tag != totalEdges)
                return false;
            return true;
        }

        /// <summary>
        /// Rejects only when both endpoints carry this ring's tag and the edge is processed. Any
        /// other edge of the triangle is accepted, including one that shares a vertex with the
        /// ring.
        /// </summary>
        private static bool isThreeSided(ClayBase surface, uint tag, uint totalEdges, int adjE)
        {
            int edV = surface.Edges[adjE].I;
            int edJ = surface.Edges[adjE].J;

            if (surface.Vertices[edV].Tag == tag && surface.Vertices[edJ].Tag == tag)
                return surface.Edges[adjE].Tag == totalEdges;
            return false;
        }

        /// <summary>
        /// Keeps a selected vertex only when every edge at it leads to a selected vertex, so the
        /// outer layer of the selection drops off. The selection is tagged first, so each
        /// neighbour's membership is a single tag comparison. Example: on a quad grid, a 3x3 vertex
        /// block shrinks to its centre vertex.
        /// </summary>
        private static List<int> GetShrunkVert(ClayBase surface, List<int> selection, List<int> items)
        {
            uint tag = surface.GetTag();

            // Tag Selection
            for (int i = 0; i < selection.Count; i++)
            {
                int vertId = selection[i];
                surface.Vertices[vertId].Tag = tag;
            } 

            for(int i = 0; i < selection.Count; i++)
            {
                int vertId = selection[i];
                bool non = true;

                for (int j = 0; j < surface.Vertices[vertId].CurrentEdges; j++)
                {
                    int edgeId = surface.Vertices[vertId].Edges[j];

                    int v1 = surface.Edges[edgeId].I;
                    int v2 = surface.Edges[edgeId].J;

                    // Both endpoints are tested. The vertex itself is one of them and is tagged,
                    // so in effect only the opposite end decides.
                    List<int> eS = new List<int>(0) { v1, v2 };

                    for (int v = 0; v < eS.Count; v++)
                    {
                        int ind = eS[v];
                        if (surface.Vertices[ind].Tag != tag)
                        { non = false; break; }
                    }

                    if (!non) break;
                }

                // non stays true for a vertex with no edges, so an isolated selected vertex
                // survives the shrink.
                if (non) items.Add(vertId);
            }
            return items;
        }

        /// <summary>
        /// Keeps a selected edge only when every edge at both of its endpoints is also selected.
        /// Example: when only the four edges around one grid vertex are selected, each has an outer
        /// endpoint with unselected edges, so none is kept.
        /// </summary>
        private static List<int> GetShrunkEdge(ClayBase surface, List<int> selection, List<int> items)
        {
            uint tag = surface.GetTag();

            // Tag Selection
            List<int> shrinkedEdges = new List<int>(0);
            for (int i = 0; i < selection.Count; i++)
            {
                int edge = selection[i];
                surface.Edges[edge].Tag = tag;
            }

            for (int i = 0; i < selection.Count; i++)
            {
                int edge = selection[i];

                int vertI = surface.Edges[edge].I;
                int vertJ = surface.Edges[edge].J;

                List<int> verts = new List<int>(0) { vertI, vertJ };

                bool non = true;
                for (int v = 0; v < verts.Count; v++)
                {
                    int curVert = verts[v];

                    for (int ve = 0; ve < surface.Vertices[curVert].CurrentEdges; ve++)
                    {
                        int edT = surface.Vertices[curVert].Edges[ve];
                        if (surface.Edges[edT].Tag != tag)
                        { non = false; break; }
                    }

                    if (!non) break;
                }

                if (non)
                    shrinkedEdges.Add(edge);
            }
            return shrinkedEdges;
        }

        /// <summary>
        /// Keeps a selected face only when every one of its edges is shared with another selected
        /// face. Each selected face adds one to the Tag of each of its edges, starting from the
        /// zeros set by SetShrinkSelection, and an edge is recorded when its count reaches exactly
        /// 2. Faces on the rim of the selection, and faces on naked edges, are dropped. Example: a
        /// 3x3 block of quads shrinks to the centre face.
        /// </summary>
        private static void GetShrunkFace(ClayBase surface, List<int> selection, List<int> items)
        {
            List<int> tempEdges = new List<int>(0);

            for (int i = 0; i < selection.Count; i++)
            {
                int face = selection[i];

                for (int f = 0; f < surface.Faces[face].Edges.Length; f++)
                {
                    int edXI = surface.Faces[face].Edges[f];
                    surface.Edges[edXI].Tag++;

                    // The check runs as the count passes 2, so an edge seen by three selected
                    // faces is still recorded once.
                    if (surface.Edges[edXI].Tag == 2)
                    {
                        tempEdges.Add(edXI);
                    }
                }
            }

            for (int j = 0; j < selection.Count; j++)
            {
                bool listClear = true;
                int face = selection[j];

                for (int t = 0; t < surface.Faces[face].Edges.Length; t++)
                {
                    int tempEdge = surface.Faces[face].Edges[t];

                    // tempEdges is a list, so each lookup scans it from the start.
                    if (!tempEdges.Contains(tempEdge))
                    {
                        listClear = false;
                        break;
                    }
                }

                if (listClear)
                    items.Add(face);
            }

        }
        #endregion

        #region [  Edge Extensions  ]

        /// <summary>
        /// These predicates serve the connected-edge walks: each takes the surface and an edge
        /// index and says whether the walk may include that edge.
        /// </summary>
        private static bool creaseTest(ClayBase clay, int edge) => clay.CreaseEdges[edge] == true ? true : false;

        private static bool unCreaseTest(ClayBase clay, int edge) => clay.CreaseEdges[edge] == false ? true : false;

        private static bool nakedEdge(ClayBase clay, int edge) => clay.Edges[edge].FacesAdj == 1 ? true : false;

        #endregion
        #endregion
    }
}
