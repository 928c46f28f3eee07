/*
 * Deletes the selected part of each clay object in the document and replaces the object with the
 * result. Whole objects are removed in object mode or when every vertex is selected; otherwise the
 * selected sub-elements go through the kernel's delete operation. In vertex mode, a face spanning
 * the ring of edges around each selected vertex is first added when that ring is fully interior.
 * ExecuteClayCheck holds the whole flow and is static, so RunCommand only forwards to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Geometry.Collections;
using Rhino.Geometry;

using ClayKernel;
using ClayKernel.Connectivity;
using ClayKernel.Operations;

namespace ClayTools {

	[System.Runtime.InteropServices.Guid("14537ec1-ad11-4d1f-a98f-a5fe2172c8a6")]
	[Triangulation.IxvanorCommandOptions(
		clayType: Triangulation.ClayType.BasicCommands,
		key: System.Windows.Forms.Keys.None
	)]
	public class ClayDeleteCommand : ClayEditToOffCommand {

		public override string EnglishName {
			get => LocalizationGlobal.Localization.Common._ClayDelete;
		}

		public override string LocalName {
			get => LocalizationGlobal.Localization.Localize._ClayDelete;
		}
		/// <summary>
		/// Returns Failure without touching the document when the base check fails or clay is
		/// disabled. It returns Success even when nothing was selected, after a redraw.
		/// </summary>
		internal static Rhino.Commands.Result ExecuteClayCheck( Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode ) {

			if(ClayEditToOffCommand.ExecuteClayCheck( doc, mode ) != Rhino.Commands.Result.Success) {
				return Rhino.Commands.Result.Failure;
			}

			if(!ClayooPlugIn.Session.Options.IsClayEnabled) {
				return Rhino.Commands.Result.Failure;
			}

			foreach(var item in doc.Objects.GetSelectedObjects( false, false )) {

				// Selected objects that are not clay come back null and are skipped.
				SubdivisionMeshObject current = ClayConverter.ToClayObject( item );
				if(current != null) {

					Tuple<List<int>, BitArray> selectedTopologyEdge = current.GetSelection();

					if(ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object || current.AllVerticesSelected()) {

						// A whole-object delete happens only when the stored selection list holds
						// at least one index.
						if(selectedTopologyEdge.Item1.Count > 0) {
							Rhino.RhinoDoc.ActiveDoc.Objects.Delete( current, true );
						}

					} else {

						// df is passed by ref, so the clay with filled rings replaces it before
						// DeleteSelection runs.
						Clay df = current.ClayGeometry;
						if(ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex)
							CloseFacesAroundVertices( ref df, selectedTopologyEdge.Item1 );

						// The rebuilt object keeps the session crease angle and smooth level and
						// the original's symmetry.
						SubdivisionMeshObject geom = ClayConverter.CreateClayObject( ClayKernel.Operations.Delete.DeleteSelection( df, selectedTopologyEdge, ClayooPlugIn.Session.Options.CurrentSelectionMode ), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, current.GetSymmetry(), true );
						geom.Attributes = current.Attributes.Duplicate();
						Rhino.RhinoDoc.ActiveDoc.Objects.Replace( new ObjRef( current.Id ), geom );

						// Deselects the original id once its geometry has been replaced.
						doc.Objects.Select( current.Id, false, false, false );
					}
				}
			}


			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			return Rhino.Commands.Result.Success;
		}

		protected override Rhino.Commands.Result RunCommand( Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode ) {
			return ExecuteClayCheck( doc, mode );
		}

		/// <summary>
		/// For each vertex, gathers the edges of its surrounding faces that do not touch it, and
		/// fills that ring with one face. For example, an interior vertex where four quads meet
		/// gives four faces, each with two edges off the vertex, so eight ring edges.
		/// </summary>
		private static void CloseFacesAroundVertices( ref ClayKernel.Clay clay, IEnumerable<int> vertexIds ) {

			#region flood fill tag
			foreach(var vertId in vertexIds) {

				// A fresh tag marks this vertex's faces, and the same tag is passed to AddFaces
				// for the new face.
				uint tag = clay.GetTag();
				List<int> borders = new List<int>();
				int[] edges = clay.Vertices[vertId].Edges;
				for(int eid = 0; eid < clay.Vertices[vertId].CurrentEdges; eid++) {

					int edgeId = edges[eid];
					Edge edge = clay.Edges[edgeId];
					int[] faces = edge.Faces;
					for(int fid = 0; fid < edge.FacesAdj; fid++) {

						int faceId = faces[fid];
						Face face = clay.Faces[faceId];
						face.Tag = tag;
						var fEdges = face.Edges;
						for(int eid2 = 0; eid2 < face.CurrentEdges; eid2++) {
							int fEdgeId = fEdges[eid2];
							// Each face is reached once through each of its edges at the vertex,
							// so without this check its ring edges would be listed more than once.
							if(!borders.Contains( fEdgeId )) {
								if(clay.Edges[fEdgeId].I != vertId) {
									if(clay.Edges[fEdgeId].J != vertId) {
										borders.Add( fEdgeId );
									}
								}
							}
						}

					}

				}


				// The ring is filled only when each of its edges already has more than one adjacent
				// face. This skips vertices that lie on an open border.
				bool ringClosed = true;
				foreach(int borderId in borders) {
					if(clay.Edges[borderId].FacesAdj <= 1) ringClosed = false;
				}
				if(ringClosed) {
					// Orders the ring edges into a connected loop under a new tag before they
					// become the boundary of the added face.
					List<int> cEdges = Connectivity.SortConnectedEdges( clay, borders, true, clay.GetTag() );
					clay = Add.AddFaces( clay, new List<List<List<int>>>() { new List<List<int>>() { cEdges } }, tag );
				}

			}
			#endregion

		}

	}

}
