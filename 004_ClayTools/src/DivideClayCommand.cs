/*
 * Splits faces of subdivision clay objects and puts the divided geometry back into the document.
 * RunCommand turns the gumball off and chooses a strategy from the session's selection mode. Face
 * mode sends the selection through DivideSelectedEdges. Any other mode sends it through
 * DivideSelectedFaces, which tries a closed face loop, then a face strip cut through edge
 * midpoints, then consolidated UV lines. When nothing is selected, either path falls back to
 * interactive point picking. Every branch turns a kernel division result into a new object and
 * swaps it for the original through ObjRef on the old Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Triangulation;
using ClayKernel;
using ClayKernel.Operations.Division;
using Rhino.DocObjects;
using Rhino.Geometry;
using ClayKernel.Connectivity;
using ClayKernel.Selection;

namespace ClayTools
{
    [Triangulation.IxvanorCommandOptions(ClayType.Clay, System.Windows.Forms.Keys.D, System.Windows.Forms.Keys.None)]
    [System.Runtime.InteropServices.Guid("bb04c6e7-a6e2-4e47-9887-9c8539ebf7a6")]
    public class DivideClayCommand : ClayEditToOffCommand
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command.
        /// </summary>
        private static DivideClayCommand instance; // static main object
        public DivideClayCommand()
        {
            instance = this;
        }
        public static DivideClayCommand Instance { get { return instance; } }  // quick acces to static object
        public override string EnglishName { get { return LocalizationGlobal.Localization.Common._ClayDivide; } }
        public override string LocalName { get { return LocalizationGlobal.Localization.Localize._ClayDivide; } }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Any non-success result from the base command, not just a failure, makes this command
            // report Failure before anything is changed.
            if (base.RunCommand(doc, mode) != Result.Success) return Result.Failure;

            // The gumball stays off for the whole division and is switched back on after the
            // chosen branch returns.
            GumballManager.GetInstance().SetEnabled(false);

            // This writes back into the session options, so an edge selection mode stays switched
            // to vertex mode after the command ends.
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge)
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Vertex;
            }

            Result result;

            // when edge
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge)
            {
                result = DivideByPickedPoints(doc);
            }
            // when face
            else if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
            {
                result = DivideSelectedEdges(doc);
            }
            else
            {
                // Vertex mode, and any mode other than face, divides the selection as faces.
                result = DivideSelectedFaces(doc, mode);
            }

            // Every branch ends with the document selection cleared, including branches that
            // replaced no object.
            doc.Objects.UnselectAll();

            GumballManager.GetInstance().SetEnabled(true);

            return result;
        }

        /// <summary>
        /// Processes each selected object in turn. A closed face loop or a strip of two or more
        /// faces is divided at once. Other faces only add UV division lines. The UV lines are
        /// applied only when no object was divided by the loop or strip branches, so a mixed
        /// selection drops them.
        /// </summary>
        private Result DivideSelectedFaces(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            List<DivisionUvParameters> uvParameters = new List<DivisionUvParameters>();

            // Dict with list of selected indices and bitarray of the selection
            Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>> selections = new Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>>();

            // all selected elements to divide
            System.Collections.Generic.List<SubdivisionMeshObject> selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            // With nothing selected, the user picks division points interactively instead.
            if (selectedObjects.Count == 0)
            {
                return DivideWithoutSelection(doc);
            }

            foreach (SubdivisionMeshObject selectedObject in selectedObjects)
            {
                // Dictionary.Add throws if the same object appears twice in the selected list.
                selections.Add(selectedObject, selectedObject.GetSelection());
            }

            bool divided = false;
            foreach (var entry in selections)
            {
                // Item1 holds the selected face indices; Item2 is a mask indexed by face index,
                // tested below with neighbour indices.
                Tuple<List<int>, BitArray> selection = entry.Key.GetSelection();
                Clay clay = entry.Key.ClayGeometry;

                // decide what to do
                if (IsWholeFaceLoop(clay, selection))
                {
                    // A closed loop is handed to the kernel in one call with both the index list
                    // and the mask.
                    ClayKernel.Operations.Division.DivideFaceLoop faceLoop = new ClayKernel.Operations.Division.DivideFaceLoop(clay, ClayKernel.Connectivity.LoopAnalysis.ClosedLoop, selection.Item1, selection.Item2);
                    faceLoop.DoDivide();
                    SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(faceLoop.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, entry.Key.GetSymmetry(), true);
                    newObject.Attributes = entry.Key.Attributes.Duplicate();
                    bool replaced = doc.Objects.Replace(new Rhino.DocObjects.ObjRef(entry.Key.Id), newObject);
                    divided = true;
                    continue;
                }
                else if (IsFaceStrip(clay, selection))
                {
                    // A single face that passes the strip test falls through to the UV branch
                    // below.
                    if (selection.Item1.Count > 1)
                    {
                        System.Collections.Generic.List<ClayKernel.Operations.Division.DivisionParameters> divisionParameters = new System.Collections.Generic.List<ClayKernel.Operations.Division.DivisionParameters>();

                        Dictionary<int, System.Collections.Generic.List<int>> breakEdges = new Dictionary<int, System.Collections.Generic.List<int>>();
                        // For each selected face, the break edges are the edges it shares with a
                        // selected neighbour. In a strip A-B-C, B gets two edges (shared with A
                        // and with C) while the ends A and C get one each.
                        foreach (int faceIndex in selection.Item1)
                        {
                            breakEdges.Add(faceIndex, new List<int>());

                            List<int> adjacentFaces = ClayKernel.Connectivity.Connectivity.GetAdjacentFaces(clay, faceIndex);
                            List<int> selectedNeighbours = new List<int>();
                            for (int i = 0; i < adjacentFaces.Count; i++)
                            {
                                if (selection.Item2[adjacentFaces[i]])
                                {
                                    selectedNeighbours.Add(adjacentFaces[i]);
                                }
                            }

                            for (int slot = 0; slot < clay.Faces[faceIndex].CurrentEdges; slot++)
                            {
                                int edgeIndex = clay.Faces[faceIndex].Edges[slot];
                                foreach (int neighbourIndex in selectedNeighbours)
                                {
                                    // An edge counts as shared when the neighbour's edge list
                                    // holds the same edge index in any of its used slots.
                                    for (int neighbourSlot = 0; neighbourSlot < clay.Faces[neighbourIndex].CurrentEdges; neighbourSlot++)
                                    {
                                        if (clay.Faces[neighbourIndex].Edges[neighbourSlot] == edgeIndex)
                                        {
                                            breakEdges[faceIndex].Add(edgeIndex);
                                        }
                                    }
                                }
                            }
                        }

                        foreach (var faceEdges in breakEdges)
                        {
                            // End faces of the strip have only one shared edge, so the edge
                            // opposite it is taken as the second break edge.
                            if (faceEdges.Value.Count == 1)
                            {
                                int secondEdge;
                                // find second break edge
                                int firstSlot = 0;
                                // The last slot holding the shared edge wins; if none matches,
                                // slot 0 is used.
                                for (int slot = 0; slot < clay.Faces[faceEdges.Key].CurrentEdges; slot++)
                                {
                                    if (clay.Faces[faceEdges.Key].Edges[slot] == faceEdges.Value[0])
                                    {
                                        firstSlot = slot;
                                    }
                                }

                                // The opposite slot is half the edge count away, wrapping around.
                                // For a quad with the shared edge in slot 3: 3+2=5 is at least 4,
                                // so slot 1 is used. Slot 0 gives slot 2. For a five-edge face,
                                // integer division gives a half of 2, so slot 1 pairs with slot 3.
                                int halfEdgeCount = clay.Faces[faceEdges.Key].CurrentEdges / 2;

                                if ((firstSlot + halfEdgeCount) >= clay.Faces[faceEdges.Key].CurrentEdges)
                                {
                                    secondEdge = clay.Faces[faceEdges.Key].Edges[firstSlot - halfEdgeCount];
                                }
                                else
                                {
                                    secondEdge = clay.Faces[faceEdges.Key].Edges[firstSlot + halfEdgeCount];
                                }

                                faceEdges.Value.Add(secondEdge);
                            }
                        }

                        // parameters list
                        foreach (var faceBreakEdges in breakEdges)
                        {
                            DivisionParameters parameters = new DivisionParameters();
                            parameters.Clay = clay;

                            // Only the first two break edges of each face are used. Cutting every
                            // face at the midpoints of both edges makes the cut run continuously
                            // along the strip, because neighbouring faces share those midpoints.
                            parameters.EdgeIndex1 = faceBreakEdges.Value[0];
                            parameters.PBreak1 = SelectionGeometry.GetEdgeMidpoint(clay, parameters.EdgeIndex1);
                            parameters.EdgeIndex2 = faceBreakEdges.Value[1];
                            parameters.PBreak2 = SelectionGeometry.GetEdgeMidpoint(clay, parameters.EdgeIndex2);

                            // set new line divided
                            divisionParameters.Add(parameters);
                        }

                        // All faces of the strip are divided together in one kernel operation on
                        // the same clay.
                        ClayKernel.Operations.Division.DivideMultipleFacesByPoints multipleDivision = new ClayKernel.Operations.Division.DivideMultipleFacesByPoints(clay, divisionParameters);
                        multipleDivision.DoDivide();
                        SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(multipleDivision.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, entry.Key.GetSymmetry(), true);
                        newObject.Attributes = entry.Key.Attributes.Duplicate();
                        bool replaced = doc.Objects.Replace(new Rhino.DocObjects.ObjRef(entry.Key.Id), newObject);
                        divided = true;
                        continue;
                    }
                }

                // add for uv
                foreach (int selectedIndex in selection.Item1)
                {
                    // Faces for which no UV line can be derived return null and are skipped. The
                    // object Id is stored on each line so the lines can be grouped back by object
                    // after consolidation.
                    DivisionUvParameters uvLine = ClayKernel.Operations.Division.DivideUV.GetUVDivisionLines(entry.Key.ClayGeometry, selectedIndex);

                    if (uvLine != null)
                    {
                        uvLine.ObjectKey = entry.Key.Id;
                        uvParameters.Add(uvLine);
                    }
                }
            }
            // only uv
            if (!divided)
            {
                // When no UV line was produced either, the selection is cleared and the whole
                // command runs again. With an empty selection the rerun reaches the interactive
                // point division, and its result is what this call returns.
                if (uvParameters.Count == 0)
                {
                    doc.Objects.UnselectAll();
                    return RunCommand(doc, mode);
                }
                GumballManager.GetInstance().SetEnabled(false);
                // Lines from every selected object are consolidated together, and the consolidated
                // list replaces the raw one.
                UvLineConsolidator consolidator = new UvLineConsolidator(uvParameters);
                consolidator.GetDivisionParams();
                uvParameters = consolidator.Lines;


                Dictionary<System.Guid, Tuple<Clay, List<DivisionUvParameters>>> divisionsByObject = new Dictionary<Guid, Tuple<Clay, List<DivisionUvParameters>>>();
                // divide and create new solids
                foreach (DivisionUvParameters uvParameter in uvParameters)
                {
                    // Lines whose consolidated direction is Nothing add no division.
                    if (uvParameter.Direction == DivisionUvParameters.DivisionDirection.Nothing)
                    {
                        continue;
                    }

                    if (!divisionsByObject.ContainsKey(uvParameter.ObjectKey))
                    {
                        // Objects are looked up by Id in the active document, not the doc passed
                        // in. Each object's geometry is captured once, when its first line is
                        // seen.
                        SubdivisionMeshObject clayObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(uvParameter.ObjectKey) as SubdivisionMeshObject;
                        if (clayObject != null)
                        {
                            divisionsByObject.Add(uvParameter.ObjectKey, new Tuple<Clay, List<DivisionUvParameters>>(clayObject.ClayGeometry, new List<DivisionUvParameters>()));
                        }
                    }

                    divisionsByObject[uvParameter.ObjectKey].Item2.Add(uvParameter);
                }
                foreach (var divisionEntry in divisionsByObject)
                {
                    SubdivisionMeshObject clayObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(divisionEntry.Key) as SubdivisionMeshObject;
                    if (clayObject != null)
                    {
                        // Each object gets a single DivideUV with all of its lines, so it is
                        // replaced once.
                        ClayKernel.Operations.Division.DivideUV uvDivision = new ClayKernel.Operations.Division.DivideUV(divisionEntry.Value.Item1, divisionEntry.Value.Item2);
                        uvDivision.DoDivide();
                        SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(uvDivision.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, clayObject.GetSymmetry(), true);
                        bool replaced = doc.Objects.Replace(new Rhino.DocObjects.ObjRef(divisionEntry.Key), newObject);
                    }
                }
            }

            // Success is returned whether the loop, strip or UV branches did the division.
            return Result.Success;
        }


        /// <summary>
        /// Treats each object's selected indices as edge indices. When every selected edge lies in
        /// the edge ring grown from the first one and there are at least two, the ring is divided
        /// across. Otherwise the selected edges are divided directly.
        /// </summary>
        private Result DivideSelectedEdges(Rhino.RhinoDoc doc)
        {
            // Dict with list of selected indices and bitarray of the selection
            Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>> selections = new Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>>();

            // all selected elements to divide
            System.Collections.Generic.List<SubdivisionMeshObject> selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            if (selectedObjects.Count == 0)
            {
                return DivideWithoutSelection(doc);
            }

            foreach (SubdivisionMeshObject selectedObject in selectedObjects)
            {
                selections.Add(selectedObject, selectedObject.GetSelection());
            }

            foreach (var entry in selections)
            {
                Tuple<List<int>, BitArray> selection = entry.Value;
                Clay clay = entry.Key.ClayGeometry;

                // The mask is sized to the edge count with only the start edge set.
                // SelectEdgeRingEdges overwrites edgeMask through its out parameter.
                BitArray edgeMask = new BitArray(clay.Edges.Length);
                System.Collections.Generic.List<int> startEdges = new System.Collections.Generic.List<int>() { selection.Item1[0] };
                edgeMask[startEdges[0]] = true;

                List<int> ringEdges = ClayKernel.Selection.Selection.SelectEdgeRingEdges(entry.Key.ClayGeometry, Tuple.Create(startEdges, edgeMask), out edgeMask, SelectionMode.Face);
                // Except gives the selected edges missing from the ring. For selection {5, 9} and
                // ring {5, 7, 9}, nothing remains, so the ring path is taken.
                if (selection.Item1.Except(ringEdges).ToList().Count == 0)
                {
                    if (selection.Item1.Count > 1)
                    {
                        PointDivisionCommand divisionCommand = new PointDivisionCommand(new List<Clay>() { entry.Key.ClayGeometry }, new List<System.Collections.Generic.List<int>>() { selection.Item1 });

                        // If parameter collection fails, this object stays unchanged and the loop
                        // moves to the next one.
                        if (!divisionCommand.CollectDivisionParameters())
                        {
                            continue;
                        }

                        // A null or empty parameter list also leaves the object unchanged, and the
                        // continue below skips the direct edge division.
                        if (divisionCommand.DivisionParameters?.Count > 0)
                        {
                            var multipleDivision = new ClayKernel.Operations.Division.DivideMultipleFacesByPoints(entry.Key.ClayGeometry, divisionCommand.DivisionParameters);
                            multipleDivision.DoDivide();

                            SubdivisionMeshObject dividedObject = ClayConverter.CreateClayObject(multipleDivision.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, entry.Key.GetSymmetry(), true);
                            dividedObject.Attributes = entry.Key.Attributes.Duplicate();
                            doc.Objects.Replace(new Rhino.DocObjects.ObjRef(entry.Key.Id), dividedObject);
                        }
                        continue;
                    }
                }

                // Reached for a single selected edge or for edges that do not all belong to one
                // ring.
                ClayKernel.Operations.Division.DivideEdges edgeDivision = new ClayKernel.Operations.Division.DivideEdges(entry.Key.ClayGeometry, selection.Item1);
                edgeDivision.DoDivide();

                SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(edgeDivision.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, entry.Key.GetSymmetry(), true);
                newObject.Attributes = entry.Key.Attributes.Duplicate();
                doc.Objects.Replace(new Rhino.DocObjects.ObjRef(entry.Key.Id), newObject);

            }

            return Result.Success;
        }

        /// <summary>
        /// Lets the user define a division across all clay objects in the document. Only the object
        /// at the reported surface index is replaced. Failure is returned when collection fails or
        /// yields no parameters.
        /// </summary>
        private Result DivideWithoutSelection(Rhino.RhinoDoc doc)
        {
            // all elements to divide
            System.Collections.Generic.List<SubdivisionMeshObject> clayObjects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);

            // The clays list is built in the same order as clayObjects, so SurfaceIndex addresses
            // both lists.
            System.Collections.Generic.List<Clay> clays = new System.Collections.Generic.List<Clay>();
            foreach (var clayObject in clayObjects)
            {
                clays.Add(clayObject.ClayGeometry);
            }
            // No edge lists are given, so the division points come entirely from what the command
            // collects.
            PointDivisionCommand divisionCommand = new PointDivisionCommand(clays, null);

            if (divisionCommand.CollectDivisionParameters())
            {
                if (divisionCommand.DivisionParameters?.Count > 0)
                {
                    var multipleDivision = new ClayKernel.Operations.Division.DivideMultipleFacesByPoints(clays[divisionCommand.SurfaceIndex], divisionCommand.DivisionParameters);
                    multipleDivision.DoDivide();

                    var targetObject = clayObjects[divisionCommand.SurfaceIndex];
                    SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(multipleDivision.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, targetObject.GetSymmetry(), true);
                    doc.Objects.Replace(new Rhino.DocObjects.ObjRef(targetObject.Id), newObject);
                    return Result.Success;
                }
                return Result.Failure;
            }
            return Result.Failure;
        }


        /// <summary>
        /// Lets the user pick points to cut faces segment by segment on one object. The first pick
        /// only sets a start point. Each later pick divides from the previous point to the new one
        /// and replaces the object straight away, until a pick fails.
        /// </summary>
        private Result DivideByPickedPoints(Rhino.RhinoDoc doc)
        {
            var parameters = new DivisionParameters();

            // all elements to divide
            System.Collections.Generic.List<SubdivisionMeshObject> clayObjects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);

            var clays = new System.Collections.Generic.List<Clay>();

            for (int i = 0; i < clayObjects.Count; i++)
            {
                clays.Add(clayObjects[i].ClayGeometry);
            }

            DivisionEdgePicker edgePicker = new DivisionEdgePicker(clays, parameters, QualityLevel.Medium);

            // A failed first pick returns Failure, while a successful pick that leaves the
            // parameters null returns Nothing.
            if (!edgePicker.TryPickDivision(ref parameters))
            {
                return Result.Failure;
            }
            if (parameters == null)
            {
                return Result.Nothing;
            }

            // The first pick is copied into the second endpoint, so the next pick treats it as the
            // start of the first segment.
            parameters.IsVertex2 = parameters.IsVertex1;
            parameters.VertexIndex2 = parameters.VertexIndex1;
            parameters.EdgeIndex2 = parameters.EdgeIndex1;
            parameters.PBreak2 = parameters.PBreak1;

            // The object chosen by the first pick is the target of every later replacement.
            int surfaceIndex = edgePicker.SurfaceIndex;
            // remaining instructions executed in loop
            while (true)
            {
                // Later pickers work only on the clay carried in the parameters, which after each
                // division is the divided result.
                edgePicker = new DivisionEdgePicker(parameters.Clay, parameters, QualityLevel.Medium);
                // Ending the picking sequence is the normal exit and reports Success with whatever
                // segments were already applied.
                if (!edgePicker.TryPickDivision(ref parameters))
                {
                    doc.Objects.UnselectAll();
                    return Result.Success;
                }

                ClayKernel.Operations.Division.DivideFaceByPoints divideEdges = new ClayKernel.Operations.Division.DivideFaceByPoints(parameters);

                divideEdges.DoDivide();

                // The result parameters carry the divided clay and the state needed to chain the
                // next segment from the last point.
                parameters = divideEdges.GetParametersResult();

                var targetObject = clayObjects[surfaceIndex];
                SubdivisionMeshObject newObject = ClayConverter.CreateClayObject(parameters.Clay, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, targetObject.GetSymmetry(), true);
                newObject.Attributes = targetObject.Attributes.Duplicate();
                doc.Objects.Replace(new Rhino.DocObjects.ObjRef(targetObject.Id), newObject);
            }
        }

        /// <summary>
        /// Counts how many selected neighbours each selected face has. With fewer than three faces
        /// every face must have exactly one. With three or more, at least count minus two faces
        /// must have exactly two, leaving room for the two ends. A four-face strip A-B-C-D passes
        /// because B and C match (2 &gt;= 2). A face with more selected neighbours than expected,
        /// as in a T-shape, fails at once. A single face has no selected neighbour and fails.
        /// </summary>
        private bool IsFaceStrip(ClayKernel.Clay clay, System.Tuple<System.Collections.Generic.List<int>, System.Collections.BitArray> selection)
        {
            var expectedNeighbours = selection.Item1.Count < 3 ? 1 : 2;

            int requiredFaces = selection.Item1.Count < 3 ? selection.Item1.Count : selection.Item1.Count - 2;
            int matchingFaces = 0;
            foreach (var faceIndex in selection.Item1)
            {
                var adjacentFaces = ClayKernel.Connectivity.Connectivity.GetAdjacentFaces(clay, faceIndex);
                int selectedNeighbours = 0;

                foreach (var adjacentFace in adjacentFaces)
                {
                    if (selection.Item2[adjacentFace])
                    {
                        selectedNeighbours++;
                    }
                }

                if (selectedNeighbours == expectedNeighbours)
                {
                    matchingFaces++;
                    continue;
                }
                else if (selectedNeighbours > expectedNeighbours)
                {
                    return false;
                }
            }

            if (matchingFaces >= requiredFaces)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the kernel's loop analysis of the whole selection reports a closed loop.
        /// </summary>
        private bool IsWholeFaceLoop(ClayKernel.Clay clay, System.Tuple<System.Collections.Generic.List<int>, System.Collections.BitArray> selection)
        {
            if (ClayKernel.Connectivity.Connectivity.CheckFaceLoop(clay, selection, uint.MaxValue) == ClayKernel.Connectivity.LoopAnalysis.ClosedLoop)
            {
                return true;
            }
            return false;
        }
    }
}
