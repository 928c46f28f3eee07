	/*
	 * Wraps a ClayKernel.Clay solid as a Rhino mesh object and keeps several caches in step with
	 * it: a subdivision, its base mesh, a wireframe and edge display buffers. The constructors and
	 * CopyFrom build these caches from the clay, and the transform, space-morph and Rebuild paths
	 * change the clay first and then regenerate the caches from it. Sub-object selection is kept
	 * in a ClaySelectionTool that is created lazily or rebuilt after geometry changes, and its
	 * indices are carried over each time. Refresh writes the clay into the mesh's user dictionary
	 * as binary XML.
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
	using Rhino;
	using Rhino.DocObjects;
	using Rhino.Geometry;
	using Rhino.UI;
	
	namespace ClayTools
	{
		internal sealed class ClayMesh : SubdivisionMeshObject
		{
			/// <summary>
			/// Every cache below is rebuilt from this clay, so any edit to it needs a later
			/// Rebuild, UpdateMesh or fresh ClaySubd to show.
			/// </summary>
			private ClayKernel.Clay clay;
	
			internal override ClayKernel.Clay ClayGeometry
			{
				get
				{
					return clay;
				}
				set
				{
					clay = value;
				}
			}
	
			public ClayMesh()
			{
			}
	
			/// <summary>
			/// Builds the subdivision at smoothLevel, then takes the base mesh from it, so the edge
			/// buffers are sized from that mesh and the clay's edge count.
			/// </summary>
			public ClayMesh(ClayKernel.Clay sourceClay, Mesh mesh, int[] vertexMap, int smoothLevel)
                : base(mesh)
			{
	            clay = sourceClay;
	            Subdivision = new ClayKernel.ClaySubd(ref clay);
	            Subdivision.SetSmoothingLevel(smoothLevel);
	            BaseMeshCache = Subdivision.GetMesh();
	            EdgeCache = new ClayWireframe(ref clay);
	            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, smoothLevel, clay.Edges.Length);
	            VertexMap = vertexMap;
			}
	
			internal ClayMesh(ClayMesh other)
				: base(other.MeshGeometry)
			{
				CopyFrom(other);
			}
	
			/// <summary>
			/// Reuses a subdivision that already exists instead of building one. On the NURBS path
			/// BaseMeshCache and SmoothDisplay are not set here; UpdateMesh(true, 5d) runs instead.
			/// </summary>
			internal ClayMesh(ClayKernel.Clay sourceClay, Mesh mesh, int[] vertexMap, int smoothLevel, ClayKernel.ClaySubd subdivision, bool isNurbsSubd)
                : base(mesh)
			{
	            clay = sourceClay;
	            Subdivision = subdivision;
	            EdgeCache = new ClayWireframe(ref clay);
	            if (!isNurbsSubd)
	            {
		            BaseMeshCache = Subdivision.GetMesh();
		            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, smoothLevel, clay.Edges.Length);
				}
	            else
	                UpdateMesh(isNurbsSubd, 5d);
	            // Left null on purpose; HasSelectedVertices creates the selection tool on first
	            // use.
	            Selection = null;
	            VertexMap = vertexMap;
			}
	
			public override string ShortDescription(bool plural)
			{
				if (plural)
					return StringResolver.ReadString(15045);
				else
					return StringResolver.ReadString(15020);
			}
	
			internal override ClayKernel.Clay GetClay()
			{
				return clay;
			}
	
			protected void CopyFrom(ClayMesh source)
			{
	            // Deep-copies the clay first, because the subdivision, wireframe and edge buffers
	            // below all take it by ref and must point at this object's copy, not the source's.
	            clay = new ClayKernel.Clay(source.clay);
	            if (source.BaseMeshCache != null)
	                BaseMeshCache = new ClayKernel.Clay(source.BaseMeshCache);
	            if (source.Subdivision != null)
	                Subdivision = new ClayKernel.ClaySubd(ref clay, source.Subdivision);
	            if (source.SmoothDisplay != null)
	                SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, ClayooPlugIn.Session.UserSettings.SmoothLevel, clay.Edges.Length);
	            EdgeCache = new ClayWireframe(ref clay);
	            VertexMap = (int[])source.VertexMap.Clone();
	            Selection = new ClaySelectionTool(this);
	            // Selection is copied by index, which relies on the copied clay keeping the
	            // source's face and vertex numbering.
	            SetSelection(source.GetSelection().Item1, source.GetSelection().Item2, false);
	            BaseColor = source.BaseColor;
			}
	
			protected override void OnDuplicate(RhinoObject source)
			{
				ClayMesh test = source as ClayMesh;
	            if (test != null)
	            {
	                CopyFrom(test);
	                Selection = new ClaySelectionTool(this);
	                Tuple<List<int>, BitArray> list = test.GetSelection();
	                SetSelection(list.Item1, list.Item2, false);
	            }

	            // Runs whether or not the source is a ClayMesh, so attributes are always
	            // duplicated.
	            Attributes = source.Attributes.Duplicate();

	            base.OnDuplicate(source);
			}
	
			protected override void OnTransform(Transform transform)
			{
				// Moves the clay itself, then regenerates the display caches from it.
				clay.Transform(transform);
	            Rebuild();
	            // A mirroring transform flips face winding, so vertex normals are computed again.
	            if (transform.SimilarityType == TransformSimilarityType.OrientationReversing)
	            {
	                clay.ComputeVerticesNormals();
	            }
	            // Takes the old selection before the tool is replaced, then applies it to the new
	            // tool.
	            Tuple<List<int>, BitArray> old = GetSelection();
	            Selection = new ClaySelectionTool(this);
	            SetSelection(old, false);
	            RefreshViewport();
				base.OnTransform(transform);
			}
	
			protected override void OnSpaceMorph(SpaceMorph morph)
			{
				// The base call morphs MeshGeometry first, and the first branch then reads its
				// vertices.
				base.OnSpaceMorph(morph);
				// When crease angle is in its default state, positions are copied from the morphed
				// mesh by index, so mesh vertex i must match clay vertex i. Otherwise each clay
				// vertex is morphed directly.
				if (ClayooPlugIn.Session.Options.CreaseAngle == default(EnabledState))
	            {
	                for (int i = 0; i < clay.Vertices.Length; i++)
	                {
	                    clay.Vertices[i].Location = base.MeshGeometry.Vertices[i];
	                }
	            }
	            else
	            {
	                for (int i = 0; i < clay.Vertices.Length; i++)
	                {
	                    clay.Vertices[i].Location = PointConverter.ToClayPoint(morph.MorphPoint((Point3d)clay.Vertices[i].Location));
	                }
	            }
	            // Saves the smoothing level before the subdivision is replaced, so the rebuilt one
	            // matches, e.g. level 2 stays 2.
	            int cachedSLevel = Subdivision.SmoothLevel;
	            Subdivision = new ClayKernel.ClaySubd(ref clay);
	            Subdivision.SetSmoothingLevel(cachedSLevel);

	            BaseMeshCache = Subdivision.GetMesh();
	            SmoothDisplay = new MeshEdgeBuffers(ref BaseMeshCache, cachedSLevel, clay.Edges.Length);

	            Rebuild();
			}
	
			internal override bool HasSelectedVertices()
			{
	            if (!ClayooPlugIn.Session.Options.SubObjectSelection)
	                return false;

	            if (Selection == null)
	                Selection = new ClaySelectionTool(this);
	            // An object that is not selected drops any sub-object selection it had.
	            if (IsSelected(false) == 0)
	            {
	                Selection.ClearSelection();
	                return false;
	            }
	            if (Selection.SelectedIndices.Count != 0)
	                return true;
	            List<int> selectionList;
	            BitArray test;
	            // In a group with a non-default selection mode, an empty selection with one bit
	            // per face is used; other cases select everything in the current mode.
	            if (HasGroups())
	            {
	                if (ClayooPlugIn.Session.Options.CurrentSelectionMode != default(SelectionMode))
	                {
	                    selectionList = new List<int>();
	                    test = new BitArray(clay.Faces.Length);
	                }
	                else
	                    selectionList = ClayKernel.Selection.Selection.SelectAll(clay, out test, ClayooPlugIn.Session.Options.CurrentSelectionMode);
				}
	            else
	                selectionList = ClayKernel.Selection.Selection.SelectAll(clay, out test, ClayooPlugIn.Session.Options.CurrentSelectionMode);
	            SetSelection(selectionList, test, false);
	            // Gives true even when the selection list set just above is empty.
	            return true;
			}
	
			internal bool HasGroups()
			{
				return Attributes.GroupCount > 0;
			}
	
			internal override void Refresh()
			{
	            // Binary XML keeps the serialized clay compact; the stream is disposed in the
	            // finally block even if serialization throws.
	            MemoryStream memoryStream = new MemoryStream();
	            try
	            {
	                XmlDictionaryWriter xmlWriter = XmlDictionaryWriter.CreateBinaryWriter(memoryStream);
	                DataContractSerializer serializer = new DataContractSerializer(typeof(ClayKernel.Clay));
	                serializer.WriteObject(xmlWriter, clay);
	                xmlWriter.Flush();
	                Byte[] buffer = memoryStream.ToArray();
	                var bSet = MeshGeometry.UserDictionary.Set(StringResolver.ReadString(14960), buffer);
	            }
	            finally
	            {
	                if (memoryStream != null)
	                    memoryStream.Dispose();
				}
	            // The type name is stored next to the data, presumably so a reader knows which
	            // type to deserialize.
	            bool b = MeshGeometry.SetUserString(StringResolver.ReadString(15072), typeof(ClayKernel.Clay).ToString());
	            MeshGeometry.SetUserString(StringResolver.ReadString(14938), StringResolver.ReadString(740));
			}
	
			internal override SymmetryInfo GetSymmetry()
			{
				return null;
			}
	
			internal override void TransformVertices(Transform xform, List<int> vertexIndices, bool rebuild = false)
			{
				// Callers can pass rebuild false to move several vertex sets and rebuild once at
				// the end.
				ClayGeometry.TransformVerts(xform, vertexIndices);
                if (rebuild)
                    Rebuild();
			}
	
			internal override void Rebuild(bool suspendSmoothing  = false)
			{
	            // Created lazily because some paths never set the wireframe.
	            if (EdgeCache == null)
	                EdgeCache = new ClayWireframe(ref clay);
	            EdgeCache.UpdateLines();
	            // With crease angle enabled, the subdivision is updated at the user's smooth level
	            // and the display data is rebuilt before the mesh; otherwise only UpdateMesh(true,
	            // 5d) runs.
	            if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
	            {
	                if (Subdivision == null)
	                    Subdivision = new ClayKernel.ClaySubd(ref clay);
	                Subdivision.Update(ClayooPlugIn.Session.UserSettings.SmoothLevel);
	                RebuildDisplayData();
					UpdateMesh(false, 5d);
                }
	            else
	                UpdateMesh(true, 5d);
	            RedrawPending = true;
	            // Smoothing can only be turned off here, never on.
	            IsSmoothing = IsSmoothing && !suspendSmoothing;
			}
	
			/// <summary>
			/// Adds two extra vertices at the clay's bounding-box max and min corners. For a box
			/// from (0,0,0) to (1,2,3), the points (1,2,3) and (0,0,0) are added.
			/// </summary>
			protected override void ProcessMesh(ref Mesh mesh)
			{
	            BoundingBox boundingBox = ClayGeometry.GetBoundingBox();
	            Point3d max = boundingBox.Max;
	            Point3d min = boundingBox.Min;
	            List<Point3d> listVertices = new List<Point3d>();

	            Point3d pt = new Point3d(max);
	            listVertices.Add(pt);
	            pt = new Point3d(min);
	            listVertices.Add(pt);
	            mesh.Vertices.AddVertices(listVertices);
			}
		}
	}
