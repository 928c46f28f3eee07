/*
 * Displays and edits a subdivision "clay" model as a Rhino custom mesh object. It keeps a cage
 * (ClayGeometry), a subdivided mesh (BaseMeshCache, from Subdivision.GetMesh) and a VertexMap that
 * the Rhino mesh builders fill in. Drawing runs OnDraw → DrawObject, which uses Rhino's default
 * drawing when preview is off and DrawCustom otherwise. DrawCustom first swaps the Rhino mesh
 * between the cage and subdivided versions to match the crease option, then draws vertices, edges,
 * faces or whole-object highlights according to the session's selection mode. Component selection
 * lives in a lazily created ClaySelectionTool, and hover lives in a FaceSelectionTool. The pick
 * and SetSelection paths select the Rhino object when component indices become selected, and
 * SetSelection also deselects it when they are cleared.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClayKernel;
using ClayKernel.Selection;
using ClayKernel.Symmetry;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Plane = Rhino.Geometry.Plane;
using Point = Rhino.Geometry.Point;
using SelectionMode = ClayKernel.SelectionMode;

#endregion

namespace ClayTools
{
    internal abstract class SubdivisionMeshObject : CustomMeshObject
    {
        #region Fields

        /// <summary>
        /// The VertexIds of the Rhino Mesh return by method ClayBase.GetRhinoMesh()
        /// </summary>
        internal int[] VertexMap;
        internal Color BaseColor;
        /// <summary>
        /// DrawMesh passes this to Attributes.DrawColor to choose the shaded surface colour.
        /// </summary>
        internal Guid MaterialId;
        /// <summary>
        /// ApplySmoothingLevel returns early while this is null, but UpdateMesh's non-Catmull
        /// branch and RebuildDisplayData dereference it directly, so it must be set before they
        /// run.
        /// </summary>
        protected ClaySubd Subdivision;
        /// <summary>
        /// DrawEdges and DrawEdgeSelection index EdgeLines, clay.CreaseEdges, clay.Edges and the
        /// selection flags with the same i, so these arrays share one edge ordering.
        /// </summary>
        protected ClayWireframe EdgeCache;
        /// <summary>
        /// Created on first use by most selection entry points; ApplySmoothingLevel sets it back to
        /// null so the next call builds a fresh tool for the replaced mesh.
        /// </summary>
        protected ClaySelectionTool Selection;
        /// <summary>
        /// SelectedFaceIndex == -1 means nothing is hovered; in vertex and edge modes that same
        /// index is compared against vertex or edge indices.
        /// </summary>
        protected FaceSelectionTool Hover;
        /// <summary>
        /// Owned here: rebuilt by RebuildDisplayData and disposed in Dispose.
        /// </summary>
        protected MeshEdgeBuffers SmoothDisplay;
        /// <summary>
        /// Passed to SmoothDisplay.Draw and then cleared after each smoothed draw; DrawVertices
        /// also clears it.
        /// </summary>
        protected bool RedrawPending;
        protected ClayBase BaseMeshCache;
        protected bool IsSmoothing;
        /// <summary>
        /// True after UpdateMesh's isCatmull branch, false after its BaseMeshCache branch;
        /// DrawCustom compares it with the crease option to decide whether the Rhino mesh must be
        /// rebuilt.
        /// </summary>
        protected bool UsingSmoothMesh;

        #endregion

        #region Properties

        internal abstract Clay ClayGeometry { get; set; }

        internal abstract Clay GetClay();

        internal abstract SymmetryInfo GetSymmetry();

        #endregion

        #region Abstract Methods

        internal abstract void TransformVertices(Transform xform, List<int> listSelect, bool bMorph = false);

        internal abstract void Rebuild(bool bSmooth = false);

        internal abstract bool HasSelectedVertices();

        internal abstract void Refresh();

        protected abstract void ProcessMesh(ref Mesh meshRhino);

        #endregion

        #region Constructors

        protected SubdivisionMeshObject() { }

        protected SubdivisionMeshObject(Mesh mesh) : base(mesh) { }

        #endregion

        #region Methods

        internal bool Smoothing
        {
            set
            {
                this.IsSmoothing = value;
            }
        }


        internal Line[] EdgeLines
        {
            get
            {
                // Requires EdgeCache to be assigned; there is no null check.
                return EdgeCache.EdgeLines;
            }
        }


        internal ClayBase BaseMesh
        {
            get
            {
                return BaseMeshCache;
            }
            set
            {
                this.BaseMeshCache = value;
            }
        }

        /// <summary>
        /// Called when the user picks anything within the boundary of the object.
        /// </summary>
        /// <param name="context"></param>
        public void PerformPick(PickContext context)
        {
            base.OnPick(context);
        }
        public bool AllVerticesSelected()
        {
            // GetSelection creates the selection tool when it is missing, so the check always
            // receives a non-null tuple.
            return ClayKernel.Selection.Selection.CheckAllSelected(ClayGeometry, GetSelection(), ClayooPlugIn.Session.State.CurrentSelectionMode);
        }

        /// <summary>
        /// Return the selected if there is one. Return null if no selection
        /// </summary>
        public virtual Tuple<List<int>, BitArray> GetSelectionData()
        {
            // Unlike GetSelection, this reports null instead of creating a tool when nothing has
            // been picked yet.
            return Selection == null ? null : new Tuple<List<int>, BitArray>(Selection.SelectedIndices, Selection.SelectionFlags);
        }

        internal Mesh BuildDisplayMesh()
        {
            // When BaseMesh is null the call is skipped, null is returned and VertexMap keeps its
            // previous contents.
            return BaseMesh?.GetRhinoMesh(out VertexMap);
        }

        internal void ApplySmoothingLevel(int smoothLevel)
        {
            if (Subdivision == null) return;
            // Order matters: the level is set first, so RebuildDisplayData regenerates BaseMesh
            // and SmoothDisplay at the new level before the Rhino mesh is replaced below.
            Subdivision.SetSmoothingLevel(smoothLevel);

            RebuildDisplayData();


            // With the crease option enabled the visible Rhino mesh is the subdivided one, so it
            // is swapped for the new base mesh and VertexMap is refreshed from it.
            if (ClayooPlugIn.Session.State.CreaseAngle == EnabledState.Enabled)
            {
                this.SetMesh(BaseMesh.GetRhinoMesh(out VertexMap));
                Selection = null; //reinitialize the component
            }
        }

        internal void PickVertices(PickContext context,
            PrimitiveKind selectionMode = PrimitiveKind.Cylinder)
        {
            // Creates the tool on first pick; PickObjects then updates SelectedIndices for the
            // given primitive kind.
            if (Selection == null) Selection = new ClaySelectionTool(this);
            Selection.PickObjects(context, selectionMode);

            // Selects the Rhino object when the pick left any indices selected; an empty result
            // does not deselect it here.
            if (Selection.SelectedIndices.Count > 0)
            {
                if (0 == IsSelected(false))
                {
                    this.Select(true);
                }
            }
        }

        internal void HoverVertices(PickContext context,
            PrimitiveKind selectionMode = PrimitiveKind.Cylinder)
        {
            if (Hover == null) Hover = new FaceSelectionTool(this);
            Hover.TryPick(context, selectionMode);
        }

        internal void ChangeSelectionMode(SelectionMode expandingMode, SelectionMode specialMode)
        {
            // The first call only creates the tool, so the passed modes are applied from the
            // second call onward.
            if (Selection == null) Selection = new ClaySelectionTool(this);
            else Selection.UpdateSelection(expandingMode, specialMode);
        }

        /// <summary>
        /// Method called when we select the top level component.
        /// </summary>
        internal virtual void SetSelection(List<int> listSelectVertex, BitArray bitArraySelectVertex, bool bRaisedByGH = false)
        {
            // A call raised with bRaisedByGH always discards the existing tool and starts from a
            // fresh one.
            if (Selection == null || bRaisedByGH)
            {
                Selection = new ClaySelectionTool(this);
            }


            // A null or empty list clears everything, whatever bit array is passed.
            if (listSelectVertex == null || listSelectVertex.Count == 0)
            {
                Selection.ClearSelection();
            }
            else if (bitArraySelectVertex == null)
            {
                // With no bit array, the tool builds its flags from the index list alone.
                Selection.SetSelection(listSelectVertex);
            }
            else if (bitArraySelectVertex.Count != Selection.SelectionFlags.Count)
            {
                // On a length mismatch, the incoming bits are copied into an array sized to the
                // tool's own flag count. Example: if the tool has 8 flags and 10 bits arrive, bits
                // 0–7 are copied; if 5 arrive, bits 5–7 stay false.
                var bitArrayParam = new BitArray(Selection.SelectionFlags.Count);
                for (int i = 0; i < bitArraySelectVertex.Count; i++)
                {
                    // Stops the copy when the incoming array is longer than the tool's, avoiding
                    // an out-of-range write.
                    if (i == bitArrayParam.Count) break;
                    bitArrayParam[i] = bitArraySelectVertex[i];
                }

                Selection.SetSelection(listSelectVertex, bitArrayParam);
            }
            else
            {
                Selection.SetSelection(listSelectVertex, bitArraySelectVertex);
            }


            // The object-level flag is synced only for objects that belong to a document.
            if (this.Document != null)
            {
                // Selects the object when indices arrive and it is unselected, and deselects it
                // when the list is empty and it is selected; otherwise it is left as is.
                bool bCurrentlySelected = (IsSelected(false) > 0);

                if (!bCurrentlySelected && listSelectVertex != null && listSelectVertex.Count > 0)
                {
                    this.Select(true);
                }
                else if (bCurrentlySelected)
                {
                    if (listSelectVertex == null || listSelectVertex.Count == 0)
                    {
                        this.Select(false);
                    }
                }
            }
        }

        /// <summary>
        /// Method called when we select the top level component.
        /// </summary>
        internal virtual void SetSelection(List<int> listSelectVertex, bool bRaisedByGH = false)
        {
            SetSelection(listSelectVertex, null, bRaisedByGH);
        }

        internal virtual void SetSelection(Tuple<List<int>, BitArray> selectTuple, bool bRaisedByGH = false)
        {
            // selectTuple must be non-null; its items are forwarded unchanged.
            SetSelection(selectTuple.Item1, selectTuple.Item2, bRaisedByGH);
        }

        internal virtual Tuple<List<int>, BitArray> GetSelection()
        {
            // Unlike GetSelectionData, this never returns null, because it creates the tool on
            // demand.
            if (Selection == null) Selection = new ClaySelectionTool(this);
            return new Tuple<List<int>, BitArray>(Selection.SelectedIndices, Selection.SelectionFlags);
        }

        internal void UpdateMesh(bool isCatmull, double angleSplitUnWeld = 5)
        {
            if (isCatmull)
            {
                int[] arrayId;
                // The cage mesh is built from ClayGeometry, and VertexMap is taken from this build
                // before Unweld runs.
                var meshTemp = ClayGeometry.GetRhinoMesh(out arrayId);
                this.VertexMap = arrayId;
                // Unweld splits vertices along edges whose adjacent faces meet at more than the
                // given angle; the default of 5 degrees becomes about 0.0873 radians.
                meshTemp.Unweld(RhinoMath.ToRadians(angleSplitUnWeld), true);
                // ProcessMesh lets the subclass adjust the mesh before SetMesh installs it as the
                // object's geometry.
                this.ProcessMesh(ref meshTemp);
                Mesh meshObject = this.SetMesh(meshTemp);
                UsingSmoothMesh = true;
            }
            else
            {
                // The subdivided mesh is generated only once and then reused until
                // RebuildDisplayData or the BaseMesh setter replaces it.
                if (BaseMeshCache == null) BaseMeshCache = Subdivision.GetMesh();
                int[] arrayVertexIdRhMeshLink;
                var meshTemp = BaseMeshCache.GetRhinoMesh(out arrayVertexIdRhMeshLink);
                this.VertexMap = arrayVertexIdRhMeshLink;
                this.ProcessMesh(ref meshTemp);
                Mesh meshObject = this.SetMesh(meshTemp);
                UsingSmoothMesh = false;
            }
        }

        protected virtual void RebuildDisplayData()
        {
            // Goes through the BaseMesh setter, which stores into BaseMeshCache, the field that is
            // then passed by ref below.
            BaseMesh = Subdivision.GetMesh();

            // The edge buffers are built from the subdivided mesh, the current smoothing level and
            // the cage's edge count.
            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, Subdivision.SmoothLevel,
                ClayGeometry.Edges.Length);
        }

        protected override void OnSelectionChanged()
        {
            if (ClayooPlugIn.Session.State.PreviewEnabled)
            {
                // The returned value is discarded; only the call itself happens here.
                this.HasSelectedVertices();
                // In preview mode, any other object of this type that is no longer selected in
                // Rhino has its component selection cleared before the gumball is unlocked.
                ClearUnselectedObjects();
                RefreshViewport();
            }
            // The base handler runs whether or not preview is enabled.
            base.OnSelectionChanged();
        }

        protected override void OnPicked(PickContext context, IEnumerable<ObjRef> pickedItems)
        {
            // With preview on, the pick result is swallowed and the base handler is not called.
            if (!ClayooPlugIn.Session.State.PreviewEnabled)
            {
                base.OnPicked(context, pickedItems);
                return;
            }
        }

        protected override IEnumerable<ObjRef> OnPick(PickContext context)
        {
            if (!ClayooPlugIn.Session.State.PreviewEnabled)
            {
                return base.OnPick(context);
            }

            // Frame mode and disabled preview both fall back to Rhino's whole-object picking.
            if (ClayooPlugIn.Session.State.FrameMode)
            {
                return base.OnPick(context);
            }

            if (Selection == null)
            {
                Selection = new ClaySelectionTool(this);
            }

            // Picks with a plane primitive and reports this object when anything was hit;
            // otherwise null is returned and no object is reported.
            bool bPicked = Selection.PickObjects(context, PrimitiveKind.Plane);
            return !bPicked ? null : new[] {new ObjRef(this.Id)};
        }

        protected override void Dispose(bool disposing)
        {
            if (SmoothDisplay != null) SmoothDisplay.Dispose();
            base.Dispose(disposing);
        }

        protected void RefreshViewport()
        {
            if (this.Document != null)
            {
                // This only unlocks the gumball, and only for objects in a document while preview
                // is on.
                if (ClayooPlugIn.Session.State.PreviewEnabled)
                {
                    GumballManager.GetInstance().SetLock(false);
                }
            }
        }

        private void ClearUnselectedObjects()
        {
            var enumerable = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            foreach (var clayObject in enumerable)
            {
                // An IsSelected result of 0 means unselected; the empty list passed below takes
                // SetSelection's clear path and deselects nothing new.
                if (clayObject.IsSelected(false) == 0)
                {
                    clayObject.SetSelection(new List<int>());
                }
            }
        }

        /// <summary>
        /// Actual drawing method called by OnDraw for the base class but also by other child class (for instance : the memory curve)
        /// </summary>
        internal void DrawMesh(DrawEventArgs e, EnabledState option)
        {
            // Draws the normal object first, then adds a shaded pass when the pipeline has shading
            // enabled.
            DrawObject(e, option);

            if (e.Display.DisplayPipelineAttributes.ShadingEnabled)
            {
                Color surfaceColor = this.Attributes.DrawColor(e.RhinoDoc, MaterialId);
                // ToArgb is compared because Color equality also compares the colour's name, so a
                // black built from ARGB values would not equal Color.Black. Black is replaced with
                // white.
                if (surfaceColor.ToArgb() == Color.Black.ToArgb()) surfaceColor = Color.White;
                DisplayMaterial material;

                // The "Ghosted" display mode gets the transparent material; every other shaded
                // mode gets the opaque one. The diffuse colour is then set on this new
                // DisplayMaterial.
                if (e.Display.DisplayPipelineAttributes.EnglishName == "Ghosted")
                {
                    material = new DisplayMaterial(ClayooPlugIn.Session.textureMapper.TransparentMaterial);
                }
                else
                {
                    material = new DisplayMaterial(ClayooPlugIn.Session.textureMapper.OpaqueMaterial);
                }

                material.Diffuse = surfaceColor;

                e.Display.DrawMeshShaded(this.MeshGeometry, material);
            }
        }


        protected override void OnDraw(DrawEventArgs e)
        {
            // The session crease option decides which mesh variant DrawCustom shows.
            DrawObject(e, ClayooPlugIn.Session.State.CreaseAngle);
        }

        protected void DrawBase(DrawEventArgs e)
        {
            base.OnDraw(e);
        }

        protected virtual void DrawCustom(DrawEventArgs e, EnabledState option)
        {
            Color drawColor = Attributes.DrawColor(e.RhinoDoc);

            // A rebuild happens only when the flag disagrees with the option. Example: option
            // Disabled with UsingSmoothMesh false calls UpdateMesh(true), which sets the flag to
            // true, so later frames skip the rebuild until the option changes.
            if (UsingSmoothMesh && option != EnabledState.Disabled ||
                !UsingSmoothMesh && option == EnabledState.Disabled)
            {
                UpdateMesh(option == EnabledState.Disabled);
            }

            // The current depth mode and z-bias are saved here and restored after the pops below,
            // so later drawing is unaffected by the neutral depth and camera-facing bias set here.
            DepthMode depthMode = e.Display.DepthMode;
            ZBiasMode biasMode = e.Display.ZBiasMode;
            e.Display.PushDepthTesting(true);
            e.Display.PushDepthWriting(true);
            e.Display.DepthMode = DepthMode.Neutral;
            e.Display.ZBiasMode = ZBiasMode.TowardsCamera;

            // Edge and vertex modes draw only cage lines or points. Face and object modes draw
            // their highlight, then either the cage edges (Disabled) or the smoothed edge buffers.
            if (ClayooPlugIn.Session.State.CurrentSelectionMode == SelectionMode.Edge)
            {
                DrawEdgeSelection(e, drawColor);
            }
            else if (ClayooPlugIn.Session.State.CurrentSelectionMode == SelectionMode.Vertex)
            {
                DrawVertices(e, drawColor);
            }
            else
            {
                if (ClayooPlugIn.Session.State.CurrentSelectionMode == SelectionMode.Face)
                {
                    DrawFaceSelection(e);
                }
                else
                {
                    DrawObjectSelection(e);
                }

                if (option == EnabledState.Disabled)
                {
                    DrawEdges(e, drawColor);
                }
                else
                {
                    // The edge buffers are built on first draw if nothing has created them yet.
                    if (SmoothDisplay == null) RebuildDisplayData();
                    SmoothDisplay?.Draw(RedrawPending, e.Display, drawColor, !HasDynamicTransform);
                    this.RedrawPending = false;
                }
            }

            e.Display.PopDepthTesting();
            e.Display.PopDepthWriting();
            e.Display.ZBiasMode = biasMode;
            e.Display.DepthMode = depthMode;
        }

        protected void DrawEdges(DrawEventArgs e, Color colorObject)
        {
            MeshDisplaySettings userSettings = ClayooPlugIn.Session.UserSettings;
            Clay clay = GetClay();

            // Colour precedence per edge is crease, then boundary (exactly one adjacent face),
            // then the object's draw colour.
            for (var i = 0; i < EdgeCache.EdgeLines.Length; i++)
            {
                if (clay.CreaseEdges[i])
                {
                    e.Display.DrawLine(EdgeCache.EdgeLines[i], userSettings.ColorCrease, userSettings.EdgeSize);
                }
                else if (clay.Edges[i].FacesAdj == 1)
                {
                    e.Display.DrawLine(EdgeCache.EdgeLines[i], userSettings.ColorBoundary, userSettings.EdgeSize);
                }
                else
                {
                    e.Display.DrawLine(EdgeCache.EdgeLines[i], colorObject, userSettings.EdgeSize);
                }
            }
        }

        private void DrawObject(DrawEventArgs e, EnabledState option)
        {
            // With preview off, Rhino's default drawing is used and none of the custom overlays
            // appear.
            if (ClayooPlugIn.Session.State.PreviewEnabled)
            {
                DrawCustom(e, option);
                return;
            }
            DrawBase(e);
        }

        private void DrawObjectSelection(DrawEventArgs e)
        {
            MeshDisplaySettings userSettings = ClayooPlugIn.Session.UserSettings;

            if (Selection != null)
            {
                if (Selection.SelectedIndices != null && Selection.SelectedIndices.Count > 0)
                {
                    // The whole mesh gets the selected material only when indices exist and the
                    // object itself is selected in Rhino.
                    if (IsSelected(false) > 0)
                        e.Display.DrawMeshShaded(MeshGeometry, userSettings.SelectedMaterial);
                }
            }
            // Any valid hover index shades the entire mesh with the hover material, on top of the
            // selection pass.
            if (Hover != null && Hover.SelectedFaceIndex != -1) e.Display.DrawMeshShaded(MeshGeometry, userSettings.OverMaterial);
        }

        private void DrawFaceSelection(DrawEventArgs e)
        {
            MeshDisplaySettings userSettings = ClayooPlugIn.Session.UserSettings;

            if (Selection != null)
            {
                // Only the faces listed in ResultIndices are shaded, rather than the whole mesh.
                if (Selection.ResultIndices != null && Selection.ResultIndices.Length != 0)
                    e.Display.DrawMeshShaded(MeshGeometry, userSettings.SelectedMaterial, Selection.ResultIndices);
            }
            if (Hover != null && Hover.SelectedFaceIndex != -1 && Hover.SelectedFaceElements != null)
                e.Display.DrawMeshShaded(MeshGeometry, userSettings.OverMaterial, Hover.SelectedFaceElements);
        }

        private void DrawVertices(DrawEventArgs e, Color colorObject)
        {
            MeshDisplaySettings userSettings = ClayooPlugIn.Session.UserSettings;
            DrawEdges(e, colorObject);

            RedrawPending = false;
            Clay clay = ClayGeometry;

            if (Selection != null)
            {
                // Per-vertex colours are used only when the flag count matches the cage's vertex
                // count; otherwise every vertex falls through to the default style below.
                if (Selection.SelectionFlags != null && Selection.SelectionFlags.Length == clay.Vertices.Length)
                {
                    for (int i = 0; i < clay.Vertices.Length; i++)
                    {
                        var vertexColor = userSettings.ColorDefault;
                        int vertexSize = userSettings.VertexSize;

                        if (Selection.SelectionFlags[i])
                        {
                            vertexColor = userSettings.ColorSelected;
                            vertexSize = userSettings.VertexSelectedSize;
                        }

                        // The hover check runs after the selection check, so a hovered vertex
                        // shows the hover colour and size even when it is selected.
                        if (Hover != null && Hover.SelectedFaceIndex != -1 && Hover.SelectedFaceIndex == i)
                        {
                            vertexColor = userSettings.ColorOver;
                            vertexSize = userSettings.VertexOverSize;
                        }
                        e.Display.DrawPoint((Point3d)clay.Vertices[i].Location, userSettings.VertexStyle, vertexSize,
                            vertexColor);
                    }

                    return;
                }
            }

            for (int i = 0; i < clay.Vertices.Length; i++)
                e.Display.DrawPoint((Point3d)clay.Vertices[i].Location, userSettings.VertexStyle, userSettings.VertexSize,
                    userSettings.ColorDefault);
        }

        private void DrawEdgeSelection(DrawEventArgs e, Color colorObject)
        {
            MeshDisplaySettings userSettings = ClayooPlugIn.Session.UserSettings;
            // All edges are drawn in their base colours first, so the selected and hovered lines
            // below are drawn over them.
            DrawEdges(e, colorObject);

            for (var i = 0; i < EdgeCache.EdgeLines.Length; i++)
            {
                if (Selection != null && Selection.SelectionFlags != null)
                {
                    // The length test skips edges beyond the flag array, which happens when the
                    // flags were sized for another element count.
                    if (Selection.SelectionFlags.Length > i &&
                        Selection.SelectionFlags[i])
                        e.Display.DrawLine(EdgeCache.EdgeLines[i], userSettings.ColorSelected,
                            userSettings.EdgeSelectedSize);
                }

                if (Hover != null && Hover.SelectedFaceIndex != -1 && Hover.SelectedFaceIndex == i)
                {
                    e.Display.DrawLine(EdgeCache.EdgeLines[i], userSettings.ColorOver, userSettings.EdgeOverSize);
                }
            }
        }

        #endregion

    }
}
