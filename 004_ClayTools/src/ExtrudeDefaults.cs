/*
 * Starts a clay extrude, either directly on selected edges or by opening an ExtrudeToolPanel for
 * face selections. RunCommand first opens the shared panel and checks what it already holds. An
 * open ExtrudeToolPanel is closed with true and an undo event is registered for its objects, which
 * ends the run. Any other panel is closed with false before a new extrude starts. In Edge mode,
 * DoEdgeExtrude runs the kernel edge extrusion on each selected mesh at once. Otherwise the
 * selection mode is forced to Face, checkSelectionIsLoop checks the selection, and a new panel is
 * added with DefaultDistance as its starting distance.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Collections;
using ClayKernel;
using AccountManager;
using Triangulation;

using Common = LocalizationGlobal.Localization.Common;
using Localize = LocalizationGlobal.Localization.Localize;

using Rhino.Geometry.Intersect;
using System.Windows.Forms;


namespace ClayTools
{
	[System.Runtime.InteropServices.Guid("9efc4e70-0f22-457a-a1e2-dc3f53b8d7da")]
	[CommandStyleAttribute(Style.ScriptRunner)]
	[IxvanorCommandOptions(ClayType.None, Keys.X, Keys.None)]
	public class ExtrudeDefaults: Command
	{
		public ExtrudeDefaults()
		{
		}

		
		/// <summary>
		/// Static, so its value carries over between runs and seeds CreaseSettings.Distance each
		/// time a panel is created; because it is internal, other code in the assembly can change
		/// it.
		/// </summary>
		internal static double DefaultDistance = 1.0;

		public override string EnglishName
		{
			get { return Common._ClayExtrude; }
		}
		public override string LocalName
		{
			get { return Localize._ClayExtrude; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
			// The shared clay checks run first, and any failure stops the command.
			if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)
				return Result.Failure;
			
			Rhino.UI.Panels.OpenPanel(new Guid(StringResolver.ReadString(809)));
			SharedPanel panel = SharedPanel.GetInstance();
			
			if (panel == null)
				return Result.Failure;
			
			bool needToCancel = false;

			if (panel.Controls.Count > 0)
			{
				ClayDialogPanel panelToClose = (ClayDialogPanel)panel.Controls[0];

				if (panelToClose != null)
				{
					ExtrudeToolPanel gui = panelToClose as ExtrudeToolPanel;
					if (gui != null)
					{
						// Running the command while an extrude panel is open finishes that panel.
						// ObjectUndoHandler.ShowObjectsOnUndo is registered as a custom undo event
						// for the panel's object ids, the panel is closed with true, and no new
						// extrude starts.
						bool eventSet = doc.AddCustomUndoEvent(StringResolver.ReadString(16395), 
							ObjectUndoHandler.ShowObjectsOnUndo, gui.GetObjectIds());
						gui.ClosePanel(true);
						return Result.Success;
					}
					else
						needToCancel = true;
				}
				else
				{
					needToCancel = true;
				}
			}

			if (needToCancel)
			{
				// A panel of another kind is closed with false, and the run continues to a new
				// extrude.
				ClayDialogPanel closeGUI = (ClayDialogPanel)panel.Controls[0];
				if (closeGUI != null)
				{
					closeGUI.ClosePanel(false);
				}
			}

			if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Edge)
			{
				return DoEdgeExtrude(doc);
			}
			else
			{
				// Any mode other than Edge is switched to Face before the selection is read.
				ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;

				List<SubdivisionMeshObject> selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
				if (selectedObjects.Count == 0 )
				{
					// With no mesh selected, the user is asked to pick faces; a cancelled pick
					// ends the command with Result.Nothing.
					if (!ObjectSelector.PickObjects(Localize.Select_faces, 0, 0))
					{
						return Result.Nothing;
					}
					selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
				}

				CreaseSettings settings = new CreaseSettings() { Distance = DefaultDistance };

				if (selectedObjects.Count > 1)
				{
					if (!checkSelectionIsLoop(selectedObjects))
						return Result.Failure;

					ExtrudeToolPanel gui = new ExtrudeToolPanel(doc, settings, selectedObjects);
					panel.Controls.Add(gui);
				}
				else
				{
					if (!checkSelectionIsLoop(selectedObjects))
						return Result.Failure;

					if (ClayKernel.Connectivity.Connectivity.GetConnectedFaceGroups(selectedObjects[0].ClayGeometry, out List<List<int>> groups
						, selectedObjects[0].GetSelection().Item1
						, selectedObjects[0].GetSelection().Item2
						, selectedObjects[0].ClayGeometry.GetTag()
						).Count > 1)
					{
						ExtrudeToolPanel gui = new ExtrudeToolPanel(doc, settings, selectedObjects);
						panel.Controls.Add(gui);
					}
					else
					{
						ExtrudeToolPanel gui = new ExtrudeToolPanel(doc, settings, selectedObjects);
						panel.Controls.Add(gui);
					}
				}
			}
			return Result.Success;
		}

		/// <summary>
		/// Prints a message and returns false if any selected face region on any mesh has a
		/// naked-edge group for which EdgeConnectivity finds no sorted edge group. A mesh whose
		/// selection covers every face is let through, because that case is skipped rather than
		/// rejected. GetConnectedFaceGroups is called for its outnakedEdges output; its returned
		/// groups are not used here.
		/// </summary>
		bool checkSelectionIsLoop(IEnumerable<SubdivisionMeshObject> meshObjs)
		{
			foreach (var mesh in meshObjs)
			{
				List<List<int>> outnakedEdges;
				List<List<int>> selectedGroups = ClayKernel.Connectivity.Connectivity.GetConnectedFaceGroups(mesh.ClayGeometry, out outnakedEdges
					, mesh.GetSelection().Item1
					, mesh.GetSelection().Item2
					, mesh.ClayGeometry.GetTag()
					);


				foreach (List<int> group in outnakedEdges)
				{
					ClayKernel.Operations.EdgeConnectivity ec = new ClayKernel.Operations.EdgeConnectivity(mesh.ClayGeometry, group);
					if (ec.SortedEdgesGroups.Count == 0)
					{
						if (mesh.GetSelection().Item1.Count == mesh.ClayGeometry.Faces.Length)
						{
							continue;
						}
						else
						{
							RhinoApp.WriteLine(string.Format(Localize.sSelection_must_be_loop));
							return false;
						}
					}
				}
			}

			return true;
		}
		/// <summary>
		/// Extrudes the selected edges of each selected mesh. If nothing is selected it prompts for
		/// a selection, and it ends with Nothing if the user cancels or still selects nothing.
		/// </summary>
		private Result DoEdgeExtrude(RhinoDoc doc)
		{
			List<SubdivisionMeshObject>  meshObjs = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

			if (meshObjs.Count == 0)
			{
				if (!ObjectSelector.PickObjects(Localize.Select_edges_and_press_Enter, 0, 0))
				{
					return Result.Nothing;
				}

				meshObjs = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

				if (meshObjs.Count == 0)
				{
					return Result.Nothing;
				}
			}
			 
			foreach (var mesh in meshObjs)
			{
				Tuple<List<int>, BitArray> rhinoSelectedFaces = mesh.GetSelection(); 
				// The extruder gets the mesh's whole component selection; DoExtrusion must run
				// before GetResult, which may return null, in which case the mesh is left
				// unchanged.
				ClayKernel.Operations.Isolate.ExtrudeEdges extrude = new ClayKernel.Operations.Isolate.ExtrudeEdges(mesh.ClayGeometry, rhinoSelectedFaces);
				extrude.DoExtrusion();

				ClayKernel.Clay processed = extrude.GetResult();
				if (processed != null)
				{
					SubdivisionMeshObject newMeshGeometry = ClayConverter.CreateClayObject(processed,
						ClayooPlugIn.Session.Options.CreaseAngle,
						ClayooPlugIn.Session.UserSettings.SmoothLevel, mesh.GetSymmetry(), true);
					
					doc.Objects.Replace(new ObjRef(mesh.Id), newMeshGeometry);
					// The extrusion's edge selection is set on the new object after it replaces
					// the old one, leaving the new edges selected.
					newMeshGeometry.SetSelection(extrude.GetEdgeSelection(), false);
				}
			}
			return Result.Success;
		}
	}
}
