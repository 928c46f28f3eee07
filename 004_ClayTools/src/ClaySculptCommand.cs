/*
 * Rhino command that opens or closes a mesh sculpting session held in the shared panel. When the
 * panel is empty, it asks for objects and merges them into one mesh, meshing any Breps. It then
 * hides the originals, hands the mesh and their ids to a new SculptTool, adds a SculptPanel and
 * activates the tool. When the panel already holds a ClayDialogPanel, it records a custom undo
 * event with that panel's object ids and closes the panel instead. The static helpers let the redo
 * callback flip the panel and the object visibility back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino.Input;
using Rhino.UI;
using Rhino.DocObjects;
using Triangulation;
using Clayoo;
using System.Windows.Forms;
using Clayoo.UI.Sculpt;

namespace ClayTools
{
	/// <summary>
	/// ScriptRunner is required for the RhinoApp.RunScript call below. DoNotRepeat keeps the
	/// command from repeating on Enter.
	/// </summary>
	[CommandStyle(Style.ScriptRunner | Style.DoNotRepeat | Style.NotUndoable)]
	[System.Runtime.InteropServices.Guid("3dc3632f-d38b-4ead-8bbb-23d087f683cb")]
	[IxvanorCommandOptions(ClayType.ClayMesh, Keys.None)]
	public class ClaySculptCommand : Rhino.Commands.Command
	{
		static ClaySculptCommand s_instance;

		public ClaySculptCommand()
		{
			ClaySculptCommand.Instance = this;
		}

		///<summary>The only instance of the ClaySculptCommand command.</summary>
		public static ClaySculptCommand Instance
		{
			get { return s_instance; }
			private set { s_instance = value; }
		}

		/// <summary>
		/// These are the ids of the objects picked for the current session. The list is static so
		/// the static visibility helpers and the undo callback share it. It is cleared and refilled
		/// on each successful selection.
		/// </summary>
		private static List<Guid> m_objectIds = new List<Guid>(); 

		public override string EnglishName
		{
			get { return Localization.Common.comClaySculpt; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize.comClaySculpt;
			}
		}

		/// <summary>
		/// The callback acts only on events created by redo and ignores plain undo. It flips
		/// ToolActive, then makes the panel and the objects follow the new value: active shows a
		/// SculptPanel and hides the picked objects, inactive closes the panel and shows them.
		/// </summary>
		internal static void OnCustomUndo(object sender, CustomUndoEventArgs e)
		{
			if (e.CreatedByRedo)
			{
				ClayooPlugIn.Session.SculptTool.ToolActive = !ClayooPlugIn.Session.SculptTool.ToolActive;
				SetSculptPanelVisible(ClayooPlugIn.Session.SculptTool.ToolActive);
				SetObjectsVisible(!ClayooPlugIn.Session.SculptTool.ToolActive);
			}
		}
		
		/// <summary>
		/// The first ClayDialogPanel in the shared panel is always closed with ClosePanel(false). A
		/// new SculptPanel is added only when bValue is true. If the shared panel is null, nothing
		/// happens.
		/// </summary>
		internal static void SetSculptPanelVisible(bool bValue)
		{
			var pDlg = SharedPanel.GetInstance();
			if (pDlg != null)
			{
				if (pDlg.Controls.Count > 0)
				{
					ClayDialogPanel pClaySculptLayout = pDlg.Controls[0] as ClayDialogPanel;
					if(pClaySculptLayout != null)
						pClaySculptLayout.ClosePanel(false);
				}

			}
			if (bValue && pDlg != null)
			{
				SculptPanel pClaySculptLayout = new SculptPanel();
				pDlg.Controls.Add(pClaySculptLayout);
			}
		}

		/// <summary>
		/// Works on RhinoDoc.ActiveDoc, not on a passed document. The bool results of Show and Hide
		/// are discarded, so an id that fails does not stop the loop.
		/// </summary>
		internal static void SetObjectsVisible(bool bValue)
		{
			foreach (var item in m_objectIds)
			{
				if (bValue)
				{
					var b = RhinoDoc.ActiveDoc.Objects.Show(item, true);
				}
				else
				{
					var b = RhinoDoc.ActiveDoc.Objects.Hide(item, true);
				}
			}
		}


		/// <summary>
		/// Returns Failure when the pick is cancelled or when the shared panel is still missing
		/// after the panel is opened.
		/// </summary>
		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{

			// With a session open, this run only closes it below, so no objects are asked for.
			if ((SharedPanel.GetInstance()?.Controls.Count ?? 0) == 0 && ClayMehGet() == false)
				return Rhino.Commands.Result.Failure;
			
	
			// This runs after the object pick, so a cancelled pick returns before any panel is
			// opened.
			Rhino.UI.Panels.OpenPanel(new Guid("8268bd8f-73ab-47e3-8b60-cd9f8d82bc63"));

			var pDlg = SharedPanel.GetInstance();
			if (pDlg == null)
				return Rhino.Commands.Result.Failure;
			if (pDlg.Controls.Count > 0)
			{
				ClayDialogPanel pClaySculptLayout = (ClayDialogPanel)pDlg.Controls[0];
				if (pClaySculptLayout != null)
				{
					// The undo record carries the panel's object ids, so
					// ObjectUndoHandler.ShowObjectsOnUndo receives them when the user undoes.
					doc.AddCustomUndoEvent("ClaySculpt", ObjectUndoHandler.ShowObjectsOnUndo, pClaySculptLayout.GetObjectIds());
					pClaySculptLayout.ClosePanel(true);
					return Rhino.Commands.Result.Success;
				}
			}

			// In Japanese sessions the _ClaySculptOperations script also runs, without echo,
			// before the SculptPanel is built.
			if(ClayooPlugIn.Session.Options.IsJapanese)
				RhinoApp.RunScript("_ClaySculptOperations", false);

			SculptPanel tClaySculptLayout = new SculptPanel();
			pDlg.Controls.Add(tClaySculptLayout);

			// SculptOperations.StartSculptOperation checks this flag, together with the
			// SculptPanel just added, before any scale, smooth, translate or twist operation can
			// start.
			ClayooPlugIn.Session.SculptTool.ToolActive = true;

			// If the utility window reports hidden it is toggled, otherwise ShowUtilityWindow is
			// called. Both are skipped when there is no panel host.
			if (ClayooPlugIn.Session.ClayPanelHost != null)
			{
				if (!ClayooPlugIn.Session.ClayPanelHost.IsUtilityWindowVisible)
					ClayooPlugIn.Session.ClayPanelHost.ToggleUtilityWindow();
				else
					ClayooPlugIn.Session.ClayPanelHost.ShowUtilityWindow();
			}

			doc.Views.ActiveView.Redraw();

			return Rhino.Commands.Result.Success;
		}

		/// <summary>
		/// Asks for objects, merges their geometry into one mesh and starts a new SculptTool with
		/// it. Returns false only when no ObjRef array comes back.
		/// </summary>
		private bool ClayMehGet()
		{
			Rhino.DocObjects.ObjRef[] objRs;
			RhinoGet.GetMultipleObjects(Localization.Localize.sSelect_objects, false, Rhino.DocObjects.ObjectType.AnyObject, out objRs);
			
			// A null array, as on cancel, returns false before the SculptTool, the ids or the
			// gumball are touched.
			if (objRs == null)
				return false;

			// The new tool replaces the session's previous SculptTool on each successful pick.
			ClayooPlugIn.Session.SculptTool = new SculptTool();

			var meshes = new Rhino.Geometry.Mesh();


			// The list is cleared so it holds only this selection. Objects from an earlier session
			// are no longer shown or hidden by SetObjectsVisible.
			m_objectIds.Clear();
			foreach (var item in objRs)
			{
				var mesh = item.Geometry() as Rhino.Geometry.Mesh;
				// A valid mesh is appended as it is. Anything else is tried as a Brep and meshed
				// with Mesh.CreateFromBrep's default settings, and every mesh in the result is
				// appended. An object that yields neither adds no geometry, but its id is still
				// tracked.
				if (mesh != null && mesh.IsValid == true)
				{
					meshes.Append(item.Mesh());
				}
				else
				{
					var brep = item.Brep();
					if (brep != null)
					{
						var msh = Rhino.Geometry.Mesh.CreateFromBrep(brep);
						if (msh != null)
						{
							foreach (var m in msh)
							{
								meshes.Append(m);
							}
						}
					}
				}

				// Sculpting starts with the gumball off. The check runs once per picked object but
				// takes effect at most once.
				var gumball = GumballManager.GetInstance();
				if (gumball.Enabled)
				{
					gumball.SetEnabled(false);
				}
				
				m_objectIds.Add(item.ObjectId);
			}
			
			// Hides every picked object, including those that added no geometry.
			SetObjectsVisible(false);

			// Example: picking one mesh and one Brep that meshes into 3 pieces gives one mesh
			// built from 4 appends, passed with 2 ids.
			ClayooPlugIn.Session.SculptTool.LoadMesh(meshes, m_objectIds);
			return true;
		}
	}
}
