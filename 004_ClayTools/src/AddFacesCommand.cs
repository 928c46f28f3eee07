/*
 * Adds faces to subdivision clay meshes from the current component selection, then puts each
 * edited object back into the document. In Edge mode, every selected mesh gets faces built from
 * its selected indices. In Vertex mode, the user clicks a closed chain of vertices, which
 * CollectVertexLoop gathers through a VertexSnapPicker, and one face is built over that chain. In
 * both modes the kernel result is rebuilt with the session crease angle, the smooth level and the
 * source mesh's symmetry before it is passed to Objects.Replace. Face mode changes nothing but
 * still redraws and reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Collections;
using ClayKernel;
using Triangulation;

using Common = LocalizationGlobal.Localization.Common;
using Localize = LocalizationGlobal.Localization.Localize;

using AccountManager;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino.Geometry.Collections;
using Rhino.DocObjects.Tables;


namespace ClayTools
{
	#region _ClayAddFace
	[System.Runtime.InteropServices.Guid("7a2385d2-ad96-44fd-b3d5-b9a8a8e2839a")]
	[IxvanorCommandOptions(ClayType.None, Keys.A, Keys.None)]
	public class AddFacesCommand: ClayEditToOffCommand
	{
		#region Public Members

		public AddFacesCommand() { }

		public override string EnglishName
		{
			get { return Common._ClayAddFace; }
		}
		public override string LocalName
		{
			get { return Localize._ClayAddFace; }
		}
		#endregion

		#region Protected Members

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
			// The base command must succeed first; any other result it returns is reported as
			// Failure rather than passed on.
			if (base.RunCommand(doc, mode) != Result.Success)
				return Result.Failure;
			
			ClayKernel.SelectionMode selectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;

			List<SubdivisionMeshObject> passMeshes = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

			ClayKernel.ClayBase clayMesh = null;

			switch (selectionMode)
			{
				case ClayKernel.SelectionMode.Edge:
					{
						foreach (SubdivisionMeshObject mesh in passMeshes)
						{
							Tuple<List<int>, BitArray> selection = mesh.GetSelection();
							clayMesh = ClayKernel.Operations.Add.AddFaces(mesh.ClayGeometry, selection.Item1);

							if (clayMesh != null)
							{
								SubdivisionMeshObject newMeshGeometry = ClayConverter.CreateClayObject(
								(ClayKernel.Clay)clayMesh,
								ClayooPlugIn.Session.Options.CreaseAngle,
								ClayooPlugIn.Session.UserSettings.SmoothLevel,
								mesh.GetSymmetry(), true);
								// Item1 holds the selected component indices, and the same list is
								// applied again to the rebuilt object so the selection survives
								// the replace.
								newMeshGeometry.SetSelection(selection.Item1, false);
								bool ok = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(mesh.Id), newMeshGeometry);
							}
						}
					}
					break;
				case ClayKernel.SelectionMode.Vertex:
					{
						// The gumball stays off while vertices are picked and is turned back on
						// both when the pick is cancelled and after the edit.
						GumballManager.GetInstance().SetEnabled(false);
						if(passMeshes.Count == 0)
						{
							// With no mesh selected, candidate objects are gathered with
							// GetObjects(false) so a vertex can still be picked.
							passMeshes = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
						}

						if (passMeshes.Count != 0)
						{
							VertexSnapPicker fpt = new VertexSnapPicker(SelectionMode2.Nothing);
							if (!fpt.PickVertexWithSource(out int vertexId, out SubdivisionMeshObject passMesh))
							{
								GumballManager.GetInstance().SetEnabled(true);
								return Result.Nothing;
							}

							List<int> connected = CollectVertexLoop(passMesh, vertexId);
							// A face needs at least three corners: clicking A, B, C and then A
							// again gives [A, B, C], which passes; a shorter chain leaves clayMesh
							// null, so nothing is replaced.
							if (connected.Count > 2)
							{
								// AddFaces takes a list of target groups, each a list of loops;
								// here a single group holds the one picked loop.
								List<List<List<int>>> allTargets = new List<List<List<int>>>()
								{
									new List<List<int>>() { connected }
								};
								clayMesh = ClayKernel.Operations.Add.AddFaces(passMesh.ClayGeometry, allTargets, uint.MaxValue);
							}

							if (clayMesh != null)
							{
								SubdivisionMeshObject newMeshGeometry = ClayConverter.CreateClayObject(
								clayMesh as ClayKernel.Clay,
								ClayooPlugIn.Session.Options.CreaseAngle,
								ClayooPlugIn.Session.UserSettings.SmoothLevel,
								passMesh.GetSymmetry(), true );
								bool ok = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(passMesh.Id), newMeshGeometry);
							}
						}

						GumballManager.GetInstance().SetEnabled(true);
					}
					break;
				case ClayKernel.SelectionMode.Face:
				default:
					break;
			}

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			return Result.Success;
		}


		/// <summary>
		/// Returns the vertex chain the user clicks, starting at startVertex or, when that is -1,
		/// at the first selected index, so that case needs a non-empty selection. Each pick is
		/// appended until the user clicks a vertex already in the chain, which closes the loop and
		/// is not added twice. Cancelling a pick unselects all objects and returns the chain
		/// gathered so far, which the caller uses only if it has more than two vertices.
		/// </summary>
		List<int> CollectVertexLoop(SubdivisionMeshObject mesh, int startVertex = -1)
		{
			List<int> loopVertices = new List<int>();
			Tuple<List<int>, BitArray> selection = mesh.GetSelection();
			int currentVertex = (startVertex != -1) ? startVertex : selection.Item1[0];
			
			loopVertices.Add(currentVertex);
			VertexSnapPicker picker = new VertexSnapPicker(
				mesh.ClayGeometry
				, currentVertex
				, SelectionMode2.Single
				);

			bool searching = true;
			while (searching)
			{
				if (!picker.PickVertex(out currentVertex))
				{
					Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
					return loopVertices;
				}
				else if (loopVertices.Contains(currentVertex))
				{
					searching = false;
				}
				else
				{
					loopVertices.Add(currentVertex);
				}
			}
			return loopVertices;
		}

		#endregion
	}
	#endregion
}
