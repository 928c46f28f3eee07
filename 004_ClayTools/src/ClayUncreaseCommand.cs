/*
 * Clears the crease flag on the selected edges of each selected clay object and replaces the
 * object with a rebuilt copy. The selection mode is forced to Edge and the gumball is disabled
 * while the objects are processed, then both are restored.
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

using ClayKernel.Selection;
using ClayKernel;
using System.Runtime.Remoting.Messaging;
using ClayKernel.Connectivity;

namespace ClayTools {

	[System.Runtime.InteropServices.Guid("830f6d41-834b-4ac1-af78-62669f8aff83")]
	[Triangulation.IxvanorCommandOptions(
		clayType: Triangulation.ClayType.BasicCommands,
		key: System.Windows.Forms.Keys.None
	)]
	public class ClayUncreaseCommand : ClayEditToOffCommand {

		public override string EnglishName {
			get => LocalizationGlobal.Localization.Common._ClayUncrease;
		}

		public override string LocalName {
			get => LocalizationGlobal.Localization.Localize._ClayUncrease;
		}

		/// <summary>
		/// Both early exits happen before the mode or gumball changes, so neither needs to restore
		/// them.
		/// </summary>
		protected override Rhino.Commands.Result RunCommand( Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode ) {

			if(base.RunCommand( doc, mode ) != Rhino.Commands.Result.Success) {
				return Rhino.Commands.Result.Failure;
			}

			var selectedClay = doc.Objects.GetSelectedObjects( false, false ).ToList();
			if(selectedClay.Count == 0) {
				RhinoApp.WriteLine( string.Format( LocalizationGlobal.Localization.Localize.sPlease_Select_at_least_one_edge_before_call_0_, LocalizationGlobal.Localization.Localize._ClayUncrease ) );
				return Result.Nothing;
			}

			// Saved so it can be put back after the loop.
			SelectionMode oldSelectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
			ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Edge;

			// Disabled around the loop and re-enabled after every object is processed.
			GumballManager.GetInstance().SetEnabled( false );

			foreach(var rhinoObject in selectedClay) {
				if(rhinoObject is SubdivisionMeshObject) {

					List<int> selectedGeometries = null;
					ClayKernel.Clay newClay = null;
					var currentClay = rhinoObject as SubdivisionMeshObject;

					// Ispeziona topologia corrente
					List<int> selectedInd = new List<int>( currentClay.GetSelection().Item1 );
					// These are copies, so reassigning them leaves the object's stored selection
					// unchanged.
					BitArray selectedSym = new BitArray( currentClay.GetSelection().Item2 );
					// The crease edits apply to this copy. The original object stays in the
					// document until Replace.
					newClay = new Clay( currentClay.ClayGeometry );

					if(ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Vertex && ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Edge) {
						selectedGeometries = Selection.GetSelectedVertex( newClay, ClayooPlugIn.Session.Options.CurrentSelectionMode, selectedInd, out selectedSym );
					}
					else if(ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex) {
						selectedGeometries = selectedInd;
					}

					if(ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Edge) {
						selectedInd = Selection.GetSelectedGeometry( newClay, SelectionMode.Edge, selectedGeometries, out selectedSym, false );
					}

					// Each index is used as an edge id into CreaseEdges.
					foreach(var i in selectedInd) {
						newClay.CreaseEdges[i] = false;
					}

					// Rebuilt with the session crease angle and smooth level and the original's
					// symmetry and attributes.
					SubdivisionMeshObject geom = ClayConverter.CreateClayObject( newClay, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, currentClay.GetSymmetry(), true );
					geom.Attributes = currentClay.Attributes.Duplicate();
					if(geom != null) {
						doc.Objects.Replace( new ObjRef( currentClay.Id ), geom );
						// Reapplies the same edge indices and symmetry bits, so the uncreased
						// edges stay selected on the replacement.
						geom.SetSelection( selectedInd, selectedSym, false );
					}

				}
			}

			GumballManager.GetInstance().SetEnabled( true );

			ClayooPlugIn.Session.Options.CurrentSelectionMode = oldSelectionMode;
			RhinoDoc.ActiveDoc.Views.Redraw();
			return Rhino.Commands.Result.Success;
		}

	}

}
