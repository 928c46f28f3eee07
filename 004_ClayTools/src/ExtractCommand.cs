/*
 * Copies or moves the face-selected parts of subdivision meshes into new document objects.
 * RunCommand checks that some mesh has a selection and asks whether to copy. It then walks every
 * subdivision mesh in the document and extracts each face-connected group of selected faces into a
 * new object, or the whole mesh in Object mode. The selections are stored in a list that matches
 * rhinoObjs index for index. When copy is declined, the later deletion step relies on that
 * matching to remove the extracted faces from the originals. Clay processing is switched off while
 * the document is edited and switched back on at the end.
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
	#region _ClayExtract
	[System.Runtime.InteropServices.Guid("7d1c9333-35c1-4d0c-b3ce-18da282fcf48")]
	[IxvanorCommandOptions(ClayType.None, Keys.None, Keys.None)]
	public class ExtractCommand: ClayEditToOffCommand
	{
		/// <summary>
		/// Objects created by the current run; the list is reset on each run and used afterwards to
		/// select the new objects and all their components.
		/// </summary>
		private List<SubdivisionMeshObject> extractedMeshes;

		#region Public Members

		public ExtractCommand() { }
		#endregion
		
		#region Public Properties

		public override string EnglishName
		{
			get { return Common._ClayExtract; }
		}
		public override string LocalName
		{
			get { return Localize._ClayExtract; }
		}
		#endregion

		#region Protected Members

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
			if (base.RunCommand(doc, mode) != Result.Success)
				return Result.Failure;

			if (!ClayooPlugIn.Session.Options.IsClayEnabled)
				return Result.Failure;

			// All subdivision meshes in the document are collected, not only the selected ones;
			// the test below looks at their component selections.
			List<RhinoObject> rhinoObjs = doc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList();
			bool noFacesSelected = true;
			foreach (var obj in rhinoObjs)
			{
				SubdivisionMeshObject mesh = obj as SubdivisionMeshObject;
				if (mesh != null)
				{
					if (mesh.GetSelection().Item1.Any())
					{
						noFacesSelected = false;
						break;
					}
				}
			}

			if (noFacesSelected)
			{
				RhinoApp.WriteLine(string.Format(Localize.sPlease_select_one_face, Localize._ClayExtract));
				return Result.Failure;
			}

			extractedMeshes = new List<SubdivisionMeshObject>();

			Rhino.Commands.Result rc;
			bool switchToComponentSelection = false;
			// The flag starts false, so accepting the default keeps it false and the original
			// faces are deleted later; choosing the other option keeps the originals.
			rc = RhinoGet.GetBool(Localize.sCopy, true, Localize.sNO, Localize.sYes, ref switchToComponentSelection);
			// Enter accepts the default (acceptNothing), so only a cancel or failure aborts.
			if (rc != Result.Success && rc != Result.Nothing)
				return rc;

			List<Tuple<List<int>, BitArray>> rhino_selected_faces = new List<Tuple<List<int>, BitArray>>();
			
			List<Guid> objectID = new List<Guid>();

			foreach (var item in rhinoObjs)
			{
				objectID.Add(item.Id);
				SubdivisionMeshObject mesh = item as SubdivisionMeshObject;
				rhino_selected_faces.Add(mesh.GetSelection());
				// Selected indices are split into groups joined through faces, so two separate
				// patches become two extracted objects in Face mode.
				var groupedVertices = ClayKernel.Connectivity.Connectivity.GetConnectedSelectedGroups(mesh.ClayGeometry, rhino_selected_faces.Last().Item1, ClayKernel.Connectivity.Connectivity.ConnectionType.Face);
				foreach (List<int> vertices in groupedVertices)
				{
					ClayKernel.Clay clayMesh = null;

					if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Face)
					{
						clayMesh = ClayKernel.Operations.Isolate.Extract.GetExtract(mesh.ClayGeometry, vertices);
					}
					else if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Object)
					{
						// In Object mode any selection on a mesh extracts all of its faces,
						// indices 0 to Faces.Length - 1, and the break below stops after the first
						// group so each mesh is copied only once.
						if (rhino_selected_faces.Last().Item1.Count > 0)
						{
							List<int> facesToExtrude = new List<int>(0);
							for (int i = 0; i < mesh.ClayGeometry.Faces.Length; i++)
							{
								facesToExtrude.Add(i);
							}
							clayMesh = ClayKernel.Operations.Isolate.Extract.GetExtract(mesh.ClayGeometry, facesToExtrude);
						}
					}

					if (clayMesh != null)
					{
						SubdivisionMeshObject newMeshGeometry = ClayConverter.CreateClayObject(
							clayMesh,
							ClayooPlugIn.Session.Options.CreaseAngle,
							ClayooPlugIn.Session.UserSettings.SmoothLevel,
							mesh.GetSymmetry(), true);

						doc.Objects.AddRhinoObject(newMeshGeometry, newMeshGeometry.MeshGeometry);
						extractedMeshes.Add(newMeshGeometry);
					}

					if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Object)
						break;
				}
			}

			// Clay processing stays off while selections and replacements change the document, and
			// it is switched back on before the redraw.
			ClayooPlugIn.Session.Options.IsClayEnabled = false;
			Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();

			GumballManager.GetInstance().SetEnabled(true);

			foreach (SubdivisionMeshObject mesh in extractedMeshes)
			{
				List<int> selection = new List<int>();
				Rhino.RhinoDoc.ActiveDoc.Objects.Select(mesh.Id);

				Tuple<List<int>, BitArray> currentSelection = mesh.GetSelection();
				// Every index in the new object's selection bit array is selected, so a bit array
				// of length 6 gives indices 0 to 5.
				for (int i = 0; i < currentSelection.Item2.Length; i++)
					selection.Add(i);
				mesh.SetSelection(selection, false);
			}

			if (!switchToComponentSelection)
			{
				// Index i pairs each stored selection with the object it was read from, because
				// both lists were filled in the same order.
				for (int i = 0; i < rhino_selected_faces.Count; i++)
				{
					Tuple<List<int>, BitArray> rhinoSelectedFaces = rhino_selected_faces[i];
					RhinoObject item = rhinoObjs[i];
					SubdivisionMeshObject mesh = item as SubdivisionMeshObject;

					if (mesh != null)
					{
						// The faces stored before extraction are deleted from the original mesh,
						// and the result replaces it in the document.
						ClayKernel.Clay processed = ClayKernel.Operations.Delete.DeleteSelection(mesh.ClayGeometry, rhinoSelectedFaces, ClayKernel.SelectionMode.Face);

						SubdivisionMeshObject newMeshGeometry = ClayConverter.CreateClayObject(processed,
							ClayooPlugIn.Session.Options.CreaseAngle,
							ClayooPlugIn.Session.UserSettings.SmoothLevel,
							mesh.GetSymmetry(), true);

						doc.Objects.Replace(new ObjRef(item), newMeshGeometry);
					}
				}
			}

			ClayooPlugIn.Session.Options.IsClayEnabled = true;

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			return Result.Success;
		}
		#endregion

	}
	#endregion
}
