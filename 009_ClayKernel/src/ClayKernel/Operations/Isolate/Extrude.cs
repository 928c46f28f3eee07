/*
 * Extrudes a face selection of a Clay mesh into walls with optional intermediate floors, tapering
 * and creasing. The constructor isolates the selected faces, groups them into connected patches
 * and records one direction per patch, or per face in one-by-one mode. DoExtrude subdivides the
 * walls into param.Divisions rings, indexes the vertices of each layer and keeps an unmoved copy
 * in BaseClayDivisions. calculate rebuilds ResultClay from that copy and moves every layer along a
 * straight line, a curve or the face normals. The public setters change one parameter and call
 * calculate, which copies BaseClayDivisions, so they need DoExtrude to have run first.
 */
using Rhino.Collections;
using Rhino.Geometry;
using System.Collections.Generic;
using ClayKernel.Connectivity;
using ClayKernel.Selection;
using System;
using System.Collections.Concurrent;
using System.Collections;
using Utils;
using Rhino.Geometry.Intersect;
using Rhino;
using System.Linq;
using App.MeshSubdivision;

namespace ClayKernel.Operations.Isolate
{
    /// <summary>
    /// Holds the state of one extrusion so that distance, direction, path and taper can be edited
    /// repeatedly without redoing the isolation.
    /// </summary>
    public class Extrude
    {
        /// <summary>
        /// Mesh produced by the isolation step; centroids, face normals and the original edge and
        /// vertex counts are read from it.
        /// </summary>
        private Clay BaseClay;
        /// <summary>
        /// Copy of ResultClay taken after subdivision and creasing but before any vertex moves;
        /// calculate restarts from it, so repeated edits do not accumulate.
        /// </summary>
        private Clay BaseClayDivisions;
        private Clay ResultClay;

        /// <summary>
        /// Indices of the selected faces in the source mesh; IsFaceSelected holds the same set as a
        /// bit mask sized to the source face count.
        /// </summary>
        private List<int> FacesSelected;
        private BitArray IsFaceSelected;
        /// <summary>
        /// Maps a vertex index to its counterpart created by the isolation; -1 marks vertices
        /// without one.
        /// </summary>
        private int[] VertTranslate;
        /// <summary>
        /// Vertices of the selected faces in BaseClay; in one-by-one mode they are gathered face by
        /// face, so a vertex shared by two faces appears once per face.
        /// </summary>
        private List<int> selectedVertices;
        /// <summary>
        /// Maps each edge to its counterpart from the isolation, or -1; CreaseTop marks index i and
        /// CreaseBottom marks its target.
        /// </summary>
        private int[] EdgedTranslate;

        /// <summary>
        /// Connected patches of selected faces; directions, VertsNewPos and the layer sets all
        /// follow this order, or its flattened face order in one-by-one mode.
        /// </summary>
        private List<List<int>> Group;
        /// <summary>
        /// Patches reported through the out parameter of the same call; they size the new faces and
        /// decide whether DoExtrude builds anything.
        /// </summary>
        private List<List<int>> ConectedFacesGroup;
        /// <summary>
        /// Layer index from 0 to Divisions mapped to one vertex set per group or face; built by
        /// BuildLayerVertices and read by calculate.
        /// </summary>
        private Dictionary<int, List<HashSet<int>>> _selectedVertices;

        /// <summary>
        /// Per group or face, the direction computed for each vertex by VertexDirectionCalculator;
        /// calculate uses it to pull intermediate floors for the taper.
        /// </summary>
        private List<Dictionary<int, Vector3d>> VertsNewPos;

        /// <summary>
        /// When set, every selected face is extruded on its own instead of as part of its connected
        /// patch.
        /// </summary>
        private bool oneByOne;
        /// <summary>
        /// When set without one-by-one mode, vertices are offset along their adjacent face normals
        /// instead of being carried along a single path.
        /// </summary>
        private bool bynormals;

        /// <summary>
        /// One direction per group, or per face in one-by-one mode; the Direction property reads
        /// and writes only the first entry.
        /// </summary>
        private List<Vector3d> directions;
        private ExtrusionFaceParameters param;
        /// <summary>
        /// Count passed by the caller; a value below 2, with a single patch and no one-by-one mode,
        /// makes calculate use the direction vector at its own length.
        /// </summary>
        private int Operations;
        private bool byCurve = false;
        /// <summary>
        /// Set to the first group's centroid here, compared with the curve ends in SetByCurve and
        /// overwritten per group by calculate.
        /// </summary>
        private Point3d center;
        private Curve currentCurve;
        /// <summary>
        /// Taper amount; zero leaves floors and top vertices where the path puts them.
        /// </summary>
        private double coneValue = 0;

        /// <summary>
        /// Isolation runs first because the edge and vertex maps read right after it come from that
        /// step; FaceIsolate is used in one-by-one mode and Isolate otherwise.
        /// </summary>
        public Extrude(Clay source, List<int> faceSelection, bool oneByOne, int objects, bool bynormals)
        {
            Operations = objects;
            directions = new List<Vector3d>();
            this.oneByOne = oneByOne;
            this.bynormals = bynormals;
            FacesSelected = faceSelection;
            IsFaceSelected = new BitArray(source.Faces.Length);
            foreach (int i in FacesSelected)
                IsFaceSelected[i] = true;
            Isolate isolate;
            if (oneByOne)
                isolate = new FaceIsolate(source, FacesSelected, IsolateMode.Inner);
            else
                isolate = new Isolate(source, FacesSelected, IsolateMode.Inner);
            isolate.DoIsolate();
            BaseClay = isolate.GetResult();
            EdgedTranslate = isolate.EdgeNewEdge;
            VertTranslate = isolate.VertNewVert;
            List<List<int>> groups;
            // Group and ConectedFacesGroup both come from this one call on the source mesh.
            Group = Connectivity.Connectivity.GetConnectedFaceGroups(source, out groups, faceSelection, IsFaceSelected, source.GetTag());
            this.ConectedFacesGroup = groups;

            // Reads Group and BaseClay, so it runs after both are set.
            getNormals();
            BitArray selectedMask;
            if (this.oneByOne)
            {
                selectedVertices = new List<int>();
                foreach (int i in faceSelection)
                    selectedVertices.AddRange(Selection.Selection.GetSelectedVertex(BaseClay, SelectionMode.Face, new List<int>() { i }, out selectedMask));
            }
            else
                selectedVertices = Selection.Selection.GetSelectedVertex(BaseClay, SelectionMode.Face, FacesSelected, out selectedMask);
            // Only the first group's centroid is kept here; SetByCurve uses it to orient the
            // curve.
            center = GeometryExtensions.GetSelectionCentroid(BaseClay, Group[0], SelectionMode.Face);
            // Starts from the defaults of ExtrusionFaceParameters; DoExtrude reads Divisions,
            // Distance and the crease flags from it.
            param = new ExtrusionFaceParameters();
        }

        public Clay Result
        {
            get { return ResultClay; }
        }
        /// <summary>
        /// Only the first direction, so with several groups a user direction set through this
        /// property reaches only the first group.
        /// </summary>
        private Vector3d Direction { get { return directions[0]; } set { directions[0] = value; } }

        /// <summary>
        /// Builds the subdivided walls, indexes the layer vertices, computes per-vertex directions
        /// and creases, then stores the unmoved copy and applies the current distance. The mesh is
        /// left unbuilt when no connected group exists.
        /// </summary>
        public void DoExtrude()
        {
            if (ConectedFacesGroup.Count > 0)
            {
                int newFaces;
                if (oneByOne)
                    newFaces = FacesSelected.Count * BaseClay.Faces[0].CurrentEdges;
                else
                {
                    // Otherwise the count is the summed size of all connected patches, e.g.
                    // patches of 5 and 3 faces give 8.
                    newFaces = ConectedFacesGroup[0].Count;
                    if (ConectedFacesGroup.Count > 1)
                        for (int i = 1; i < ConectedFacesGroup.Count; i++)
                            newFaces += ConectedFacesGroup[i].Count;
                }
                LoopSubdivider extruder = new LoopSubdivider(BaseClay, EdgedTranslate, VertTranslate, param.Divisions, newFaces, 4294967295);
                // Each returned side face is a list of four vertex indices; BuildLayerVertices
                // reads positions 0 and 3 as one ring and 1 and 2 as the next.
                List<List<int>> sideFaces = extruder.GetSubdividedGroups(false, oneByOne);
                ResultClay = extruder.GetResultClay();
                _selectedVertices = BuildLayerVertices(sideFaces, out HashSet<Edge> allEdges);

                // Copy of the vertex map in which -1 entries become 0, since the array starts
                // zeroed and only non-negative targets are written.
                int[] selectedVerticesPos = new int[VertTranslate.Length];
                for (int i = 0; i < VertTranslate.Length; i++)
                    if (VertTranslate[i] >= 0)
                        selectedVerticesPos[i] = VertTranslate[i];

                VertsNewPos = new List<Dictionary<int, Vector3d>>();

                // Directions are computed on ResultClay per face in one-by-one mode and per group
                // otherwise, so VertsNewPos lines up with the l index used in calculate.
                if (oneByOne)
                    using (List<List<int>>.Enumerator g = Group.GetEnumerator())
                        while (g.MoveNext())
                            foreach (int face in g.Current)
                            {
                                VertexDirectionCalculator d = new VertexDirectionCalculator(ResultClay, new List<int>() { face }, selectedVerticesPos);
                                d.ComputeDirections();
                                VertsNewPos.Add(d.Directions);
                            }
                else
                    using (List<List<int>>.Enumerator g = Group.GetEnumerator())
                        while (g.MoveNext())
                        {
                            VertexDirectionCalculator d = new VertexDirectionCalculator(ResultClay, g.Current, selectedVerticesPos);
                            d.ComputeDirections();
                            VertsNewPos.Add(d.Directions);
                        }

                if (param.CreaseWall)
                {
                    int originalEdges = BaseClay.Edges.Length;
                    int finalEdges = ResultClay.Edges.Length;
                    if (param.Divisions == 1)
                        for (int i = originalEdges; i < finalEdges; i++)
                            ResultClay.CreaseEdges[i] = true;
                    else
                        for (int i = originalEdges; i < finalEdges; i++)
                        {
                            bool beCrease = false;
                            foreach (Edge st in allEdges)
                                if (st.I == ResultClay.Edges[i].I && st.J == ResultClay.Edges[i].J)
                                {
                                    beCrease = true;
                                    break;
                                }
                            if (beCrease)
                                ResultClay.CreaseEdges[i] = true;
                        }
                }

                // Both flags together mark the edges with an isolation counterpart and those
                // counterparts; each flag alone marks one side.
                if (param.CreaseTop && param.CreaseBottom)
                {
                    for (int i = 0; i < EdgedTranslate.Length; i++)
                        if (EdgedTranslate[i] != -1)
                        {
                            ResultClay.CreaseEdges[i] = true;
                            ResultClay.CreaseEdges[EdgedTranslate[i]] = true;
                        }
                }
                else if (param.CreaseTop)
                {
                    for (int i = 0; i < EdgedTranslate.Length; i++)
                        if (EdgedTranslate[i] != -1)
                            ResultClay.CreaseEdges[i] = true;
                }
                else if (param.CreaseBottom)
                    for (int i = 0; i < EdgedTranslate.Length; i++)
                        if (EdgedTranslate[i] != -1)
                            ResultClay.CreaseEdges[EdgedTranslate[i]] = true;
            }

            // Taken before any vertex is moved, so calculate can restart from it.
            BaseClayDivisions = new Clay(ResultClay);

            // Applies the stored distance, which moves the layers for the first time.
            SetDistance(param.Distance);
        }
        /// <summary>
        /// Subdivision is part of the built mesh, so changing the count reruns all of DoExtrude,
        /// rebuilding layers and creases.
        /// </summary>
        public void SetDivisions(int newDivisions)
        {
            param.Divisions = newDivisions;
            DoExtrude();
        }
        public void SetDistance(double distance)
        {
            // In curve mode the first direction is rescaled to the new length, keeping its
            // orientation; e.g. (0,0,2) with distance 5 becomes (0,0,5). Both branches store the
            // distance before recomputing.
            if (byCurve)
            {
                Vector3d unitDirection = Direction;
                unitDirection.Unitize();
                Direction = unitDirection * distance;
                param.Distance = distance;

                calculate();

            }
            else
            {
                param.Distance = distance;
                calculate();
            }
        }
        /// <summary>
        /// The distance becomes the vector's length, so the offset matches the vector itself.
        /// </summary>
        public void SetDirection(Vector3d newDirection)
        {
            Direction = newDirection;
            param.Distance = newDirection.Length;
            calculate();
        }
        public void SetByCurve(bool byCurve, Curve curve = null)
        {
            this.byCurve = byCurve;
            if (byCurve)
            {
                currentCurve = curve;
                // Reverses the curve when its end is nearer the first group's centroid than its
                // start, so the path begins at the faces. Passing true needs a curve, since its
                // end points are read at once.
                if (center.DistanceTo(currentCurve.PointAtEnd) < center.DistanceTo(currentCurve.PointAtStart))
                    currentCurve.Reverse();
            }
            calculate();
        }
        /// <summary>
        /// Changes only the taper; floors and top move by multiples of coneValue/(Divisions+1) on
        /// the next calculate.
        /// </summary>
        public void SetConic(double coneValue)
        {
            this.coneValue = coneValue;
            calculate();
        }

        /// <summary>
        /// Adds one selection normal per face in one-by-one mode or per group otherwise, in Group
        /// order, so directions[l] matches the group loop in calculate.
        /// </summary>
        private void getNormals()
        {
            foreach (List<int> list in Group)
            {
                if (oneByOne)
                    for (int i = 0; i < list.Count; i++)
                        directions.Add(GeometryExtensions.GetSelectionNormal(BaseClay, new List<int>() { list[i] }, SelectionMode.Face));
                else
                    directions.Add(GeometryExtensions.GetSelectionNormal(BaseClay, list, SelectionMode.Face));
            }
        }
        /// <summary>
        /// Returns, for each layer from 0 to Divisions, one vertex set per group or face, and
        /// collects into allEdges the side-face edges that cross between rings. Layer 0 holds the
        /// VertTranslate counterparts of the selected face vertices and the last layer the face
        /// vertices themselves; intermediate layers are found by walking the side faces and
        /// matching each ring against a neighbouring layer. Each intermediate set is stored at the
        /// index of the set it matched, so index l names the same group on every layer; a slot with
        /// no match stays empty.
        /// </summary>
        private Dictionary<int, List<HashSet<int>>> BuildLayerVertices(List<List<int>> sideFaces, out HashSet<Edge> allEdges)
        {
            // Key = Division,
            // Value = Lista
            // Item = Conjunto de vertices
            allEdges = new HashSet<Edge>();
            Dictionary<int, List<HashSet<int>>> holder = new Dictionary<int, List<HashSet<int>>>();

            List<HashSet<int>> firstHolder = new List<HashSet<int>>();
            if (oneByOne)
            {
                foreach (List<int> list in Group)
                    foreach (int i in list)
                    {
                        HashSet<int> vertices = new HashSet<int>();
                        foreach (int v in ResultClay.Faces[i].Vertices)
                            vertices.Add(VertTranslate[v]);
                        firstHolder.Add(vertices);
                    }
            }
            else
                foreach (List<int> list in Group)
                {
                    HashSet<int> vertices = new HashSet<int>();
                    foreach (int i in list)
                        foreach (int v in ResultClay.Faces[i].Vertices)
                            vertices.Add(VertTranslate[v]);
                    firstHolder.Add(vertices);
                }
            // firstHolder corresponde a cada cara del base
            holder.Add(0, firstHolder);


            // Last layer: the raw vertex indices of the same faces, one set per face or per group.
            List<HashSet<int>> ultHolder = new List<HashSet<int>>();
            if (oneByOne)
                foreach (List<int> list in Group)
                    foreach (int v in list)
                        ultHolder.Add(new HashSet<int>(ResultClay.Faces[v].Vertices));
            else
                foreach (List<int> list in Group)
                {
                    HashSet<int> vertices = new HashSet<int>();
                    foreach (int v in list)
                        foreach (int v2 in ResultClay.Faces[v].Vertices)
                            vertices.Add(v2);
                    ultHolder.Add(vertices);
                }
            // ultHolder corresponde a cada cara del resultado final

            // Aqui se agregan las aristas de todas las caras generadas a allEdges para usarlas mas adelante
            foreach (List<int> list in sideFaces)
            {
                // Stores the 0-1 and 3-2 edges with the smaller index first, so both orientations
                // of an edge give the same pair.
                Edge e;
                if (list[0] > list[1])
                    e = new Edge(list[1], list[0]);
                else
                    e = new Edge(list[0], list[1]);
                allEdges.Add(e);
                if (list[3] > list[2])
                    e = new Edge(list[2], list[3]);
                else
                    e = new Edge(list[3], list[2]);
                allEdges.Add(e);
            }

            List<int> superiorVerticesOG = new List<int>();
            // auxV counts consecutive side faces that belong to a group's first ring (position 0
            // not greater than position 1 and below BaseClay's vertex count); when the run breaks,
            // its length is stored as that group's per-ring face count.
            int auxV = 0;
            // Este for selecciona cada vertice inferior de cada cara, pasando a auxV = 1 cuando ya no es mas menor a sus vertices siguientes
            for (int i = 0; i < sideFaces.Count; i++)
            {
                if (sideFaces[i][0] <= sideFaces[i][1]) // Asi se evitan duplicados debido a que o el vertice es el que solo la mira hacia abajo, o ambos
                    if (sideFaces[i][0] < BaseClay.Vertices.Length)
                    { // Asi se evitan los vertices centrales
                        auxV++;
                        continue;
                    }
                if (auxV != 0)
                {
                    superiorVerticesOG.Add(auxV);
                    // Jumps over the remaining rings of that group. E.g. Divisions 3 and a run of
                    // 4 ending at index 4: i becomes 4+4*2-1 = 11, then 12 after the loop step,
                    // the first side face of the next group.
                    i = i + auxV * (param.Divisions - 1) - 1;
                    auxV = 0;
                }
            }
            // Intermediate layers are built only when at least one run was found; otherwise the
            // dictionary holds just layers 0 and Divisions.
            if (superiorVerticesOG.Count != 0)
                // Si "Divisions" = 4 entonces primero iteraria # "superiorVerticesOG.Count" veces por cada una de las divisiones pero empezando de 1.
                for (int d = 1; d < param.Divisions; d++)
                {
                    List<HashSet<int>> Lh = new List<HashSet<int>>();
                    int v = 0; //Lleva la cuenta de los vertices hasta determinada division para poder calcular de manera correcta la siguiente
                    // One slot per face in one-by-one mode or per group otherwise, created empty
                    // so matches can be written by index.
                    int count = oneByOne ? FacesSelected.Count : Group.Count;

                    for (int i = 0; i < count; i++)
                        Lh.Add(new HashSet<int>());
                    for (int i = 0; i < count; i++)
                    {
                        HashSet<int> collection = new HashSet<int>();
                        HashSet<int> collection2 = new HashSet<int>();
                        // n is the number of side faces of this group on one ring: face 0's edge
                        // count in one-by-one mode, otherwise the run length found above.
                        int n = oneByOne ? BaseClay.Faces[0].CurrentEdges : superiorVerticesOG[i];// cuantas caras tendria k en este momento
                        int j;
                        for (j = 0; j < n; j++)
                        {
                            // Index of the j-th side face of ring d for this group, with v
                            // counting vertices of earlier groups. With Divisions 3 and n 4, group
                            // 0 ring 1 reads 4..7 and group 1 (v 4) reads 16..19.
                            List<int> lista = sideFaces[d * (oneByOne ? BaseClay.Faces[0].CurrentEdges : n) + param.Divisions * v + j];
                            collection.Add(lista[0]);
                            collection.Add(lista[3]);
                            collection2.Add(lista[1]);
                            collection2.Add(lista[2]);
                        }
                        // On the last intermediate ring the next ring is the final layer, so the
                        // slot is the final-layer set sharing exactly n vertices with collection2.
                        if (d == param.Divisions - 1)
                        { // Para el ultimo si se ha llegado al final
                            for (int k2 = 0; k2 < ultHolder.Count; k2++)
                            { // Esto es para comprobar si coincide con alguna de las caras reales
                                int valor = 0;

                                foreach (int vert in collection2)
                                    foreach (int c in ultHolder[k2])
                                        if (vert == c)
                                            valor++;

                                if (valor == n)
                                {
                                    Lh[k2] = collection;
                                    // Moving k2 past the end stops the search at the first match.
                                    k2 = ultHolder.Count;
                                }
                            }

                        }
                        else
                        {
                            // Collects positions 0 and 3 of side faces that contain a vertex of
                            // this ring and lack some vertex of the next; the previous layer's set
                            // sharing exactly n vertices with that collection decides the slot.
                            HashSet<int> closedHolder = new HashSet<int>();
                            foreach (List<int> item in sideFaces)
                                foreach (int vert in collection)
                                    foreach (int c in collection2)
                                        if (item.Contains(vert))
                                            if (!item.Contains(c))
                                            {
                                                closedHolder.Add(item[0]);
                                                closedHolder.Add(item[3]);
                                            }

                            for (int k2 = 0; k2 < holder[d - 1].Count; k2++)
                            {
                                int valor = 0;
                                foreach (int vert in holder[d - 1][k2])
                                    foreach (int c in closedHolder)
                                        if (vert == c)
                                            valor++;
                                if (valor == n)
                                {
                                    Lh[k2] = collection;
                                    k2 = holder[d - 1].Count; // para que rompa el for
                                    break;
                                }
                            }

                        }
                        // Advances past this group's vertices: face 0's vertex count in one-by-one
                        // mode, otherwise n.
                        v += oneByOne ? BaseClay.Faces[0].Vertices.Length : n;
                    }
                    holder.Add(d, Lh);
                }
            // With no runs only keys 0 and Divisions exist, which calculate detects as a count of
            // 2.
            holder.Add(param.Divisions, ultHolder);
            return holder;
        }

        /// <summary>
        /// Moves the vertices of each group or face: builds a path, divides it into Divisions
        /// segments with perpendicular frames, tapers the inner floors and the top, then offsets
        /// either along face normals or by mapping frame 0 onto each later frame. Starting from
        /// BaseClayDivisions makes the result depend only on the current parameters.
        /// </summary>
        void calculate()
        {
            ResultClay = new Clay(BaseClayDivisions);
            List<List<int>> groups = new List<List<int>>();

            // In one-by-one mode each face becomes its own group, matching the per-face order of
            // directions, VertsNewPos and the layer sets.
            if (oneByOne)
                using (List<List<int>>.Enumerator g = Group.GetEnumerator())
                    while (g.MoveNext())
                        foreach (int i in g.Current)
                            groups.Add(new List<int>() { i });
            else
                groups = Group;

            for (int l = 0; l < groups.Count; l++)
            {
                // Overwrites center with this group's centroid, which is also what a later
                // SetByCurve compares against.
                center = GeometryExtensions.GetSelectionCentroid(BaseClay, groups[l], SelectionMode.Face);
                Curve normal;
                if (byCurve)
                    normal = currentCurve;
                else
                {
                    Line normalLine;
                    // A zero direction or zero distance gives a default degenerate line when
                    // offsetting by normals; otherwise calculate returns at once, leaving this and
                    // every later group at their unmoved positions.
                    if (directions[l] != new Vector3d(0, 0, 0))
                        if (param.Distance != 0)
                        {
                            Vector3d aux = new Vector3d();
                            // With a single patch, no one-by-one mode and Operations below 2, the
                            // direction is used at its own length as set by SetDirection;
                            // otherwise it is scaled by the distance.
                            if (1 == Group.Count && !oneByOne && Operations < 2)
                                aux = directions[l];
                            else
                                aux = directions[l] * param.Distance;
                            normalLine = new Line(center, aux);
                        }
                        else if (bynormals)
                            normalLine = new Line();
                        else
                            return;
                    else if (bynormals)
                        normalLine = new Line();
                    else
                        return;
                    normal = new LineCurve(normalLine);
                }
                // Divides into Divisions segments including both ends, giving Divisions+1 frames:
                // frame 0 at the faces and frame i at layer i.
                double[] division = normal.DivideByCount(param.Divisions, true);
                Plane[] frames = normal.GetPerpendicularFrames(division);

                Dictionary<int, Tuple<int, int>> cornerHolder = new Dictionary<int, Tuple<int, int>>(); // Int 1 point on the main curve, int two number of floor
                // Taper step: coneValue 2 and Divisions 3 give 0.5, so floor 1 uses parameter 0.5,
                // floor 2 uses 1 and the top moves 1.5.
                double coneDivision = coneValue / Convert.ToDouble(param.Divisions + 1);
                if (frames != null)
                    for (int i = 1; i < frames.Length - 1; i++)
                    { // por cada potencial piso
                        // A count of 2 means only layers 0 and Divisions exist, so there are no
                        // floors to taper.
                        if (_selectedVertices.Count != 2)
                        {
                            //los vertices del piso
                            foreach (int i2 in _selectedVertices[i][l])
                                foreach (KeyValuePair<int, Vector3d> item in VertsNewPos[l])
                                {
                                    // item is the vertex and normal

                                    if (VertTranslate[item.Key] != -1)
                                    {
                                        // A floor vertex is paired with the first non-zero
                                        // direction entry whose translated vertex has the same
                                        // location; the pair and floor number go into cornerHolder
                                        // and the vertex is pulled back along that direction.
                                        if (ResultClay.Vertices[i2].Location == ResultClay.Vertices[VertTranslate[item.Key]].Location)
                                            if (item.Value != new Vector3d(0, 0, 0))
                                            {
                                                cornerHolder.Add(i2, new Tuple<int, int>(item.Key, i));
                                                Line lineCorrecter = new Line(ResultClay.Vertices[i2].Location, -item.Value);
                                                Point3d tempPoint = lineCorrecter.PointAt(i * coneDivision);
                                                Point3f point = new Point3f((float)tempPoint.X, (float)tempPoint.Y, (float)tempPoint.Z);
                                                ResultClay.Vertices[i2].Location = point;
                                                break;
                                            }
                                    }
                                }
                        }
                    }

                // Top vertices move away from the group centroid, or toward it for a negative
                // coneValue, by Divisions*coneDivision along the unit centroid-to-vertex
                // direction.
                if (frames != null)
                    foreach (int i in groups[l])
                        foreach (int v in ResultClay.Faces[i].Vertices)
                            if (selectedVertices.Contains(v))
                            {
                                Vector3d newSituation = (Point3d)ResultClay.Vertices[v].Location - center;
                                newSituation.Unitize();
                                Line calculator = new Line(ResultClay.Vertices[v].Location, newSituation);
                                Point3d housePoint = calculator.PointAt(((frames.Length - 1) * coneDivision));
                                ResultClay.Vertices[v].Location = new Point3f(Convert.ToSingle(housePoint.X), Convert.ToSingle(housePoint.Y), Convert.ToSingle(housePoint.Z));
                            }

                // Each vertex collects the base normals of its adjacent faces in the group, keyed
                // with the parallel-vector comparer so near-parallel normals count as one entry.
                if (bynormals && !oneByOne)
                {
                    uint tag = BaseClay.GetTag();
                    Dictionary<int, Dictionary<Vector3d, int>> matchingVerts = new Dictionary<int, Dictionary<Vector3d, int>>();

                    foreach (int i2 in Group[l])
                    {
                        Vector3f tempVector = BaseClay.GetFaceNormal(i2, tag, false);
                        foreach (int i in ResultClay.Faces[i2].Vertices)
                        {
                            if (matchingVerts.ContainsKey(i))
                            {
                                if (matchingVerts[i].ContainsKey(tempVector))
                                    matchingVerts[i][tempVector]++;
                                else
                                    matchingVerts[i].Add(tempVector, 1);
                            }
                            else
                            {
                                matchingVerts.Add(i, new Dictionary<Vector3d, int>(new ParallelVectorsComparer(0.3141592653589793)));
                                matchingVerts[i].Add(tempVector, 1);
                            }
                        }
                    }

                    foreach (KeyValuePair<int, Dictionary<Vector3d, int>> item in matchingVerts)
                    {
                        // El item refiere a los vertices pero esta en ese diccionario por la razon de que vertices similares pueden posser distintos items
                        Vector3d total = new Vector3d();
                        Vector3d normalQuerida = new Vector3d();
                        // Three or more distinct normals: the vertex goes to the intersection of
                        // three of its face planes, each shifted by the distance along its normal;
                        // if they do not meet, total stays zero and the vertex keeps its place.
                        if (item.Value.Count > 2)
                        {
                            int count = 0;
                            Plane[] planes = new Plane[3];
                            foreach (KeyValuePair<Vector3d, int> i in item.Value)
                            {
                                if (count < 3)
                                {
                                    Point3f pointPlane = ResultClay.Vertices[item.Key].Location;
                                    pointPlane.Transform(Transform.Translation(i.Key * param.Distance));
                                    planes[count] = new Plane((Point3d)pointPlane, i.Key);
                                    count++;
                                }
                            }
                            if (Intersection.PlanePlanePlane(planes[0], planes[1], planes[2], out Point3d connection))
                                total = connection - (Point3d)ResultClay.Vertices[item.Key].Location;
                        }
                        else
                        {

                            // One or two normals: total is their sum, lengthened to
                            // distance/cos(angle) so its projection on the last normal equals the
                            // distance; two perpendicular normals give 45 degrees and about 1.41
                            // times the distance, a single normal exactly the distance.
                            foreach (KeyValuePair<Vector3d, int> i in item.Value)
                            {
                                total += i.Key;
                                normalQuerida = i.Key;
                            }
                            double angle = Vector3d.VectorAngle(total, normalQuerida);
                            // Scaling is skipped at a right angle, where the cosine would be zero.
                            if (angle != Math.PI / 2)
                            {
                                total.Unitize();
                                total *= param.Distance / Math.Cos(angle);
                            }
                        }

                        ResultClay.Vertices[item.Key].Location.Transform(Transform.Translation(new Vector3d(total)));
                        // Floor vertices paired with this vertex follow by the fraction
                        // floor/Divisions; with 3 divisions, floor 1 moves a third of total.
                        foreach (KeyValuePair<int, Tuple<int, int>> i in cornerHolder)
                            if (i.Value.Item1 == item.Key)
                            {
                                double value = i.Value.Item2 * 1d / (frames.Length - 1);
                                ResultClay.Vertices[i.Key].Location.Transform(Rhino.Geometry.Transform.Translation(new Vector3d(total) * value));
                            }
                    }
                }
                else if (frames != null)
                {
                    // Path mode: layer i is carried by the transform from frame 0 to frame i, and
                    // along a curve it is also projected onto frame i's plane, flattening it
                    // across the path. Layers missing from the dictionary get an empty list.
                    for (int i = 1; i < frames.Length; i++)
                    {
                        ResultClay.TransformVerts(Transform.PlaneToPlane(frames[0], frames[i]), _selectedVertices.ContainsKey(i) ? _selectedVertices[i][l].ToList() : new List<int>() { });
                        if (byCurve)
                            ResultClay.TransformVerts(Transform.PlanarProjection(frames[i]), _selectedVertices.ContainsKey(i) ? _selectedVertices[i][l].ToList() : new List<int>() { });
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the stored curve so the layers run the other way along it, then recomputes;
        /// needs a curve from SetByCurve.
        /// </summary>
        public void FlipCurve()
        {
            currentCurve.Reverse();
            calculate();
        }
    }
}
