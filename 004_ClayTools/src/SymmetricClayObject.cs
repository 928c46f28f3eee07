/*
 * Keeps an editable clay (_clay) and a mirrored working clay (_symmetricClay) built from it across
 * the symmetry planes, which feeds the subdivision, wireframe, smooth edge buffers and Rhino mesh.
 * Rebuild is the central step: when symmetry is set and visible it mirrors a copy of the source
 * clay, rebuilds the caches and sets the mesh, and the transform and construction paths run
 * through it. Selections made on the mirrored geometry are folded back onto the real-time element
 * count by a modulo and, where a symmetry map exists, remapped through it. Refresh stores the clay
 * and symmetry info as binary XML in the mesh user dictionary, and DrawCustom draws extra copies
 * under each symmetry transform.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using ClayKernel;
using ClayKernel.Symmetry;
using LocalizationGlobal.Localization;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Color = System.Drawing.Color;

namespace ClayTools
{
    internal sealed class SymmetricClayObject : SubdivisionMeshObject
    {
        /// <summary>
        /// Symmetry settings read by rebuild, selection folding and drawing; Rebuild passes this
        /// field by ref to SymmetryProcessor.
        /// </summary>
        internal SymmetryInfo Symmetry;

        //RealTime Data
        private Clay _symmetricClay;
        /// <summary>
        /// Editable source geometry: transforms act on it, ClayGeometry exposes it, and each
        /// Rebuild re-mirrors from it.
        /// </summary>
        private Clay _clay;
        


        #region Constructors

        /// <summary>
        /// Sets no clay and no Symmetry, so both must be assigned before Rebuild, selection or
        /// drawing run, since those members read them.
        /// </summary>
        public SymmetricClayObject()
            : base()
        {
        
        }

        /// <summary>
        /// Both fields start as the same instance, so source and mirrored geometry are identical
        /// until Rebuild mirrors again; subdivision, wireframe and smooth buffers are built here at
        /// the given level.
        /// </summary>
        public SymmetricClayObject(Clay symmetricClay, Mesh mesh, int[] faceMap, int smoothLevel, SymmetryInfo symmInfo)
            : base(mesh)
        {
            _symmetricClay = symmetricClay;
            _clay = symmetricClay;
            Subdivision = new ClaySubd(ref _symmetricClay);
            Subdivision.SetSmoothingLevel(smoothLevel);
            // BaseMeshCache must exist before MeshEdgeBuffers is built, because it is passed to it
            // by ref below.
            BaseMeshCache = Subdivision.GetMesh();
            EdgeCache = new ClayWireframe(ref _symmetricClay);
            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, smoothLevel, _symmetricClay.Edges.Length);
            VertexMap = faceMap;
            Symmetry = new SymmetryInfo(symmInfo);
        }
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other"></param>
        internal SymmetricClayObject(SymmetricClayObject other)
            : base(other.MeshGeometry)
        {
            // The base constructor takes the other object's mesh; CopyFrom then rebuilds the clay,
            // caches, selection and symmetry from the other object.
            CopyFrom(other);
        }



        internal SymmetricClayObject(Clay symmetricClay, Mesh mesh, int[] faceMap, int smoothLevel,
            ClaySubd claySubd, bool buffering, SymmetryInfo symmInfo, bool draftMode)
            : base(mesh)
        {
            _symmetricClay = symmetricClay;
            _clay = symmetricClay;
            Symmetry = new SymmetryInfo(symmInfo);
            // Draft mode runs an unbuffered Rebuild, which also mirrors the clay; otherwise only
            // UpdateMesh runs, with buffering as given.
            if (draftMode)
            {
                Rebuild(false);
            }
            else
            {
                UpdateMesh(buffering, 5d);
            }
        }
        #endregion

        /// <summary>
        /// Returns the source clay, not the mirrored one; GetClay returns the mirrored one.
        /// </summary>
        internal override Clay ClayGeometry
        {
            get { return _clay; }
            set { _clay = value; }
        }


        public override string ShortDescription(bool plural)
        {
            if (!plural)
                return Localize.sClay_Symmetric_Object;

            return Localize.sClay_Symmetric_Objects;
        }


        //// General
        public override Tuple<List<int>, BitArray> GetSelectionData()
        {
            // With merged, visible symmetry the selection is folded onto real-time indices and
            // returned without the area-mode remapping that GetSelection applies.
            if (Symmetry.Merge && Symmetry.Visible)
            {
                return GetSymmetricCurrentSelectionFaces(true);
            }
            return base.GetSelectionData();
        }
        internal override Clay GetClay()
        {
            return _symmetricClay;
        }

        internal override bool HasSelectedVertices()
        {
            // Created lazily because Rebuild can leave Selection null after re-mirroring.
            Selection ??= new ClaySelectionTool(this);

            // An unselected object drops any element selection and reports none.
            if (IsSelected(false) == 0)
            {
                Selection.ClearSelection();
                return false;
            }
            if (Selection.SelectedIndices.Count != 0)
            {
                return true;
            }
            // The object is selected but no elements are, so every element of the mirrored clay in
            // the current selection mode is selected, and the method reports true.
            var faces = ClayKernel.Selection.Selection.SelectAll(_symmetricClay, out var faceRelativeSelectionbitArray,
                ClayooPlugIn.Session.Options.CurrentSelectionMode);
            SetSelection(faces, faceRelativeSelectionbitArray, false);
            return true;
        }

        //// Clay
        /// <summary>
        /// Clay serialization using dataContract.
        /// </summary>
        internal override void Refresh()
        {
            // Serializes the clay with DataContractSerializer into binary XML and stores the bytes
            // in the mesh user dictionary; Symmetry is then stored the same way, and two user
            // strings are set on the mesh.
            using var memStream = new MemoryStream();
            var dataContractSer = new DataContractSerializer((_symmetricClay).GetType());
            var writer = XmlDictionaryWriter.CreateBinaryWriter(memStream);

            dataContractSer.WriteObject(writer, _clay);
            writer.Flush();
            var bytes = memStream.ToArray();

            var _ = MeshGeometry.UserDictionary.Set(StringResolver.ReadString(14960), bytes);

            using var memStream2 = new MemoryStream();
            var dataContractSer2 = new DataContractSerializer(Symmetry.GetType());
            var writer2 = XmlDictionaryWriter.CreateBinaryWriter(memStream2);

            dataContractSer2.WriteObject(writer2, Symmetry);
            writer2.Flush();
            var bytes2 = memStream2.ToArray();
            var _2 = MeshGeometry.UserDictionary.Set(StringResolver.ReadString(14995), bytes2);
            var _3 = MeshGeometry.SetUserString(StringResolver.ReadString(14995), StringResolver.ReadString(14995));
            var _4 = MeshGeometry.SetUserString(StringResolver.ReadString(14938), StringResolver.ReadString(740));
        }

        internal override SymmetryInfo GetSymmetry()
        {
            return Symmetry;
        }

        /// <summary>
        /// Transformation.
        /// </summary>
        /// <param name="transform"></param>
        /// <param name="selection"></param>
        /// <param name="changePrivateTag"></param>
        internal override void TransformVertices(Transform transform, List<int> selection, bool changePrivateTag = false)
        {
            // Only the source clay moves; the mirrored clay and the mesh stay as they are unless
            // changePrivateTag triggers a Rebuild.
            _clay.TransformVerts(transform, selection);
            if (changePrivateTag)
            {
                Rebuild(false);
            }
        }

        /// <summary>
        /// Smoothes ClayObject regarding user preferences.
        /// </summary>
        internal override void Rebuild(bool buffering = false)
        {
            // A buffered rebuild turns smoothing off, which lets Symmetry.Merge take effect below.
            if (IsSmoothing && buffering)
                IsSmoothing = false;

            Mesh mesh;
            // The mirror runs on a copy, so _clay keeps only the user's half; merging is
            // suppressed while smoothing. Selection and Hover are cleared because their indices
            // refer to the previous mirrored topology, and Selection is recreated lazily by
            // GetSelection or HasSelectedVertices.
            if (Symmetry.Axis != SymmetryAxis.none && Symmetry.Visible)
            {
                var clayCopy = new Clay(_clay);
                var symmetric = new App.MeshSubdivision.SymmetryProcessor(clayCopy, ref Symmetry);
                var merge = Symmetry.Merge && !IsSmoothing;
                this._symmetricClay = symmetric.Apply(merge);
                EdgeCache = new ClayWireframe(ref _symmetricClay);
                Subdivision = new ClaySubd(ref _symmetricClay);
                Selection = null;
                Hover = null;
            }
            else if (_symmetricClay != _clay)
            {
                _symmetricClay = _clay;
                EdgeCache = new ClayWireframe(ref _symmetricClay);
                Subdivision = new ClaySubd(ref _symmetricClay);
                Selection = new ClaySelectionTool(this);
            }

            // Neither branch above may have run, for example on the first rebuild without
            // symmetry, so the wireframe is created here if missing.
            EdgeCache ??= new ClayWireframe(ref _symmetricClay);
            EdgeCache.UpdateLines();
            // With crease angle enabled the mesh comes from the subdivided base mesh at the user's
            // smooth level, plus the mirrored bounding points from ProcessMesh; otherwise it comes
            // straight from the mirrored clay and UpdateMesh runs buffered.
            if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
            {
                Subdivision ??= new ClaySubd(ref _symmetricClay);
                Subdivision.Update(ClayooPlugIn.Session.UserSettings.SmoothLevel);
                RebuildDisplayData();
                mesh = BaseMesh.GetRhinoMesh(out VertexMap);
                ProcessMesh(ref mesh);
                SetMesh(mesh);
            }
            else
            {
                mesh = _symmetricClay.GetRhinoMesh(out VertexMap);
                SetMesh(mesh);
                UpdateMesh(true, 5d);
            }
            // Passed to SmoothDisplay.Draw on the next draw.
            RedrawPending = true;
        }

        internal override Tuple<List<int>, BitArray> GetSelection()
        {
            Selection ??= new ClaySelectionTool(this);
            // Without merged, visible symmetry, the current indices are only mapped through the
            // symmetry map for the current mode.
            if (!Symmetry.Merge || !Symmetry.Visible)
            {
                return GetFacesAsPerSelectionAreaMode(Selection.SelectedIndices,
                    Selection.SelectionFlags);
            }

            return GetSymmetricCurrentSelectionFaces();
        }

        //// Graphical
        protected override void RebuildDisplayData()
        {
            // The smooth edge buffers are rebuilt at the subdivision's current level and sized by
            // the mirrored clay's edge count.
            BaseMesh = Subdivision.GetMesh();
            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, Subdivision.SmoothLevel, _symmetricClay.Edges.Length);
        }
        /// <summary>
        /// Mirrors the max and min corners of the source clay's bounding box across each symmetry
        /// plane and appends them to the mesh as vertices with no faces; two planes give four extra
        /// vertices. This extends the mesh's extents to the mirrored corners.
        /// </summary>
        protected override void ProcessMesh(ref Mesh mesh)
        {
            var box = ClayGeometry.GetBoundingBox();
            var max = box.Max;
            var min = box.Min;
            var mirrors = Symmetry.GetPlanes();
            var virtualPoints = new List<Point3d>();

            foreach (var transform in mirrors.Select(Transform.Mirror))
            {
                var p = new Point3d(max);
                p.Transform(transform);
                virtualPoints.Add(p);

                p = new Point3d(min);
                p.Transform(transform);
                virtualPoints.Add(p);
            }
            mesh.Vertices.AddVertices(virtualPoints);
        }

   
        /// <summary>
        /// New Clay instances are made before Subdivision and EdgeCache, which take _symmetricClay
        /// by ref, so the copy's caches are bound to its own clay and not the other object's.
        /// </summary>
        protected void CopyFrom(SymmetricClayObject other)
        {
            _symmetricClay = new Clay(other._symmetricClay);
            _clay = new Clay(other._clay);
            if (other.BaseMeshCache != null)
            {
                BaseMeshCache = new Clay(other.BaseMeshCache);
            }

            if (other.Subdivision != null)
            {
                Subdivision = new ClaySubd(ref _symmetricClay, other.Subdivision);
            }

            if (other.SmoothDisplay != null)
            {
                // Smooth buffers are rebuilt only when the other object had them and crease angle
                // is enabled, using the current user smooth level, not the other object's level.
                if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
                {
                    SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, ClayooPlugIn.Session.UserSettings.SmoothLevel, _symmetricClay.Edges.Length);
                }
            }

            EdgeCache = new ClayWireframe(ref _symmetricClay);
            VertexMap = (int[])other.VertexMap?.Clone();
            // The new selection tool must exist before SetSelection copies the other object's
            // indices and flags into it.
            Selection = new ClaySelectionTool(this);
            if (other.Selection != null)
            {
                SetSelection(other.Selection.SelectedIndices, other.Selection.SelectionFlags, false);
            }
            Symmetry = new SymmetryInfo(other.Symmetry);
        }

        /// <summary>
        /// For a symmetric source the raw selection copied by CopyFrom is replaced by the source's
        /// selection from GetSelection; any other source only has its attributes copied.
        /// </summary>
        protected override void OnDuplicate(RhinoObject source)
        {
            var sourceClayMesh = source as SymmetricClayObject;
            if (sourceClayMesh != null)
            {
                CopyFrom(sourceClayMesh);
                Selection = new ClaySelectionTool(this);
                var indices = sourceClayMesh.GetSelection();
                SetSelection(indices.Item1, indices.Item2, false);
            }
            Attributes = source.Attributes.Duplicate();
            base.OnDuplicate(source);
        }

        protected override void OnTransform(Transform transform)
        {
            // The source clay is transformed and Rebuild regenerates the mirrored clay from it.
            _clay.Transform(transform);
            Rebuild(false);
            if (transform.SimilarityType == TransformSimilarityType.OrientationReversing)
            {
                // A reflection flips face orientation, so the mirrored clay's vertex normals are
                // recomputed.
                _symmetricClay.ComputeVerticesNormals();
            }

            // GetSelection runs after Rebuild, which may have cleared Selection, so it starts from
            // a new tool in that case; the result is then stored in a fresh selection tool.
            var indices = GetSelection();
            Selection = new ClaySelectionTool(this);
            SetSelection(indices, false);
            RefreshViewport();
            base.OnTransform(transform);
        }

        protected override void DrawCustom(DrawEventArgs e, EnabledState d)
        {        
            // Mirrored copies are drawn when symmetry is visible and the object is smoothing,
            // symmetry is unmerged, or a smooth mesh is shown in the default state with merge on.
            if (Symmetry.Visible)
            {
                if ((IsSmoothing || !Symmetry.Merge ||
                     (UsingSmoothMesh && d == default(EnabledState) && Symmetry.Merge)))
                {
                    // The depth and z-bias modes are saved here and restored after the loop, while
                    // depth testing and writing are pushed and popped around it.
                    var depth = e.Display.DepthMode;
                    var bias = e.Display.ZBiasMode;
                    e.Display.PushDepthTesting(true);
                    e.Display.PushDepthWriting(true);
                    e.Display.DepthMode = DepthMode.Neutral;
                    e.Display.ZBiasMode = ZBiasMode.AwayFromCamera;
                    Color meshColor = Attributes.DrawColor(e.RhinoDoc);
                    // Each channel is raised by 25 and wrapped by modulo 255, for example R=100
                    // becomes 125.
                    var darkDiffused = Color.FromArgb(meshColor.A, (meshColor.R + 25) % 255,
                        (meshColor.G + 25) % 255, (meshColor.B + 25) % 255);
                    // Pure black is replaced by white, and the diffuse color becomes white minus
                    // 25 per channel, which is 230.
                    if (meshColor.ToArgb() == Color.Black.ToArgb())
                    {
                        meshColor = Color.FromArgb(255, 255, 255, 255);
                        darkDiffused = Color.FromArgb(meshColor.A, meshColor.R - 25, meshColor.G - 25, meshColor.B - 25);
                    }
                    // The opaque material is used when the display mode's English name equals the
                    // resolved string, the transparent one otherwise.
                    var shadedMaterial = e.Display.DisplayPipelineAttributes.EnglishName == StringResolver.ReadString(13932) ? new DisplayMaterial(ClayooPlugIn.Session.textureMapper.OpaqueMaterial) : new DisplayMaterial(ClayooPlugIn.Session.textureMapper.TransparentMaterial);
                    shadedMaterial.Diffuse = darkDiffused;
                    var wireColor = Attributes.DrawColor(e.RhinoDoc);
                    var isVirtualMesh = !HasDynamicTransform;
                    // Each transform is pushed before its wires and shaded mesh are drawn and
                    // popped after, so the copies do not stack transforms.
                    foreach (var transform in this.Symmetry.Transforms)
                    {
                        e.Display.PushModelTransform(transform);
                        if (e.Display.DisplayPipelineAttributes.MeshSpecificAttributes.ShowMeshWires)
                        {
                            // The default state draws the plain edge wireframe; any other state
                            // draws the smooth edge buffers, if present.
                            if (d == default(EnabledState))
                            {
                                DrawEdges(e, wireColor);
                            }
                            else
                            {
                                SmoothDisplay?.Draw(RedrawPending, e.Display,
                                    wireColor, isVirtualMesh);
                            }
                        }
                        if (e.Display.DisplayPipelineAttributes.ShadingEnabled)
                        {
                            e.Display.DrawMeshShaded(MeshGeometry, shadedMaterial);
                        }
                        e.Display.PopModelTransform();
                    }

                    e.Display.PopDepthTesting();
                    e.Display.PopDepthWriting();
                    e.Display.ZBiasMode = bias;
                    e.Display.DepthMode = depth;
                }
            }
            base.DrawCustom(e, d);
        }

        #region Private

        /// <summary>
        /// Computes the faces in the symmetric mesh at the preview stage.
        /// </summary>
        /// <returns></returns>
        private Tuple<List<int>, BitArray> GetSymmetricCurrentSelectionFaces(bool cacheEntry = false)
        {
            // With no selection tool there is nothing to fold, and null is returned.
            if (Selection == null) return null;

            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object)
            {
                return new Tuple<List<int>, BitArray>(Selection.SelectedIndices, Selection.SelectionFlags);
            }

            // Mirrored indices are folded onto this count. With a count of 100, indices 5 and 105
            // both become 5 and are added only once, the bit array guarding against duplicates.
            var realTimeFaceCount = GetRealTimeActualCount();

            var real = new BitArray(realTimeFaceCount, false);
            var faceList = new List<int>(realTimeFaceCount);
            foreach (var rawVirtualIndex in Selection.SelectedIndices)
            {
                //we get "actual" virtual index
                var virtualIndex = realTimeFaceCount > 0 ? rawVirtualIndex % realTimeFaceCount : rawVirtualIndex;
                if (!real[virtualIndex])
                {
                    faceList.Add(virtualIndex);
                    real[virtualIndex] = true;
                }
            }

            // The cache path returns the folded indices without mapping them through the symmetry
            // map.
            if (cacheEntry)
            {
                return new Tuple<List<int>, BitArray>(faceList, real);
            }

            return GetFacesAsPerSelectionAreaMode(faceList, real);
        }

        /// <summary>
        /// Takes the element count for the current selection mode from the symmetry map when it is
        /// positive, otherwise from the source clay. Any mode other than vertex or edge uses the
        /// face counts.
        /// </summary>
        private int GetRealTimeActualCount()
        {
            int realTimeFaceCount;
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex)
            {
                realTimeFaceCount = Symmetry.Map.VerticesCount > 0
                    ? Symmetry.Map.VerticesCount
                    : ClayGeometry.Vertices.Length;
            }
            else if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge)
            {
                realTimeFaceCount = Symmetry.Map.EdgesCount > 0
                    ? Symmetry.Map.EdgesCount
                    : ClayGeometry.Edges.Length;
            }
            else //Selection.SelectionMode.AnyFace
            {
                realTimeFaceCount = Symmetry.Map.FacesCount > 0
                    ? Symmetry.Map.FacesCount
                    : ClayGeometry.Faces.Length;
            }

            return realTimeFaceCount;
        }

        /// <summary>
        /// Object mode keeps only the first selection flag and the current indices. Vertex, edge
        /// and face modes go through EvaluateIndex with the matching map and source clay count, and
        /// any other mode throws.
        /// </summary>
        private Tuple<List<int>, BitArray> GetFacesAsPerSelectionAreaMode(List<int> indexInAreaMode, BitArray guardInAreaMode)
        {
            var mode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
            BitArray guard = null;
            List<int> indexList = null;
            switch (mode)
            {
                case SelectionMode.Object:
                    guard = new BitArray(1, Selection.SelectionFlags[0]);
                    indexList = Selection.SelectedIndices;
                    break;
                case SelectionMode.Vertex:
                    EvaluateIndex(out guard, out indexList, Symmetry.Map.VerticesMap,
                        ClayGeometry.Vertices.Length, indexInAreaMode, guardInAreaMode);
                    break;
                case SelectionMode.Edge:
                    EvaluateIndex(out guard, out indexList, Symmetry.Map.EdgesMap,
                        ClayGeometry.Edges.Length, indexInAreaMode, guardInAreaMode);
                    break;
                case SelectionMode.Face:
                    EvaluateIndex(out guard, out indexList, Symmetry.Map.FacesMap,
                        ClayGeometry.Faces.Length, indexInAreaMode, guardInAreaMode);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return new Tuple<List<int>, BitArray>(indexList, guard);
        }

        /// <summary>
        /// With a non-empty map, each index is replaced by its mapped value and flagged in a new
        /// bit array sized to the source count; with map[7] = 2, index 7 yields 2. With a null or
        /// empty map, the given list and bit array are returned unchanged.
        /// </summary>
        private void EvaluateIndex(out BitArray guard, out List<int> indexList, int[] map, int selectionTotalCount,
            List<int> indexesInAreaMode, BitArray guardInAreaMode)
        {
            if (map != null && map.Length > 0)
            {
                guard = new BitArray(selectionTotalCount, false);
                indexList = new List<int>(selectionTotalCount);
                foreach (var index in indexesInAreaMode)
                {
                    var localIndex = map[index];
                    indexList.Add(localIndex);
                    guard[localIndex] = true;
                }
            }
            else
            {
                guard = guardInAreaMode;
                indexList = indexesInAreaMode;
            }
        }

        #endregion
    }
}
