/*
 * Fills holes in subdivision clay objects by capping connected groups of naked edges, then swaps
 * each changed object in the document for a rebuilt one. RunCommand asks the Fill operation for
 * its options and switches the session selection mode while it works. It then visits every
 * subdivision object in the document. TryCollectFill groups one object's naked edges and, in edge
 * mode, keeps only the groups reached by the selection and fills them itself; otherwise RunCommand
 * fills all groups.
 */
namespace ClayTools {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ClayKernel;
    using ClayKernel.Connectivity;
    using ClayKernel.Selection;
    using ClayKernel.Operations;
    using LocalizationGlobal;
    using Localization = LocalizationGlobal.Localization;
    using Triangulation;
    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using Clay = ClayKernel.Clay;
    using SelectionMode = ClayKernel.SelectionMode;

    [Guid("9a217faa-125f-4205-b958-6c034906883a"), IxvanorCommandOptions(ClayType.Advanced, Keys.F, Keys.None)]
    public class ClayFillCommand : ClayEditToOffCommand {
        public ClayFillCommand() {
        }

        public override string EnglishName {
            get {
                return Localization.Common._ClayFill;
            }
        }

        public override string LocalName {
            get {
                return Localization.Localize._ClayFill;
            }
        }

        protected override Result RunCommand (RhinoDoc doc, RunMode mode) {
            if (base.RunCommand(doc, mode) != Result.Success) {
                return Result.Failure;
            }
            if (!ClayooPlugIn.Session.Options.IsClayEnabled) {
                return Result.Failure;
            }
            Fill fill = new Fill();
            // The earlier mode is saved so both the cancel exit and the normal exit can put it
            // back.
            SelectionMode selectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
            if (fill.Prompt(selectionMode)) {
                // A vertex selection becomes an edge selection and any other mode becomes object
                // mode; CollectTaggedGroups reads this to decide whether a group must touch a
                // selected edge.
                ClayooPlugIn.Session.Options.CurrentSelectionMode =
                    (selectionMode == SelectionMode.Vertex ? SelectionMode.Edge : SelectionMode.Object);
            }
            // A pick is offered only when the document holds no subdivision objects at all.
            if (doc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList().Count <= 0) {
                if (!ObjectSelector.PickObjects(Localization.Localize.Select_edges_and_press_Enter, 0, 0)) {
                    ClayooPlugIn.Session.Options.CurrentSelectionMode = selectionMode;
                    return Result.Nothing;
                }
            }

            using (IEnumerator<RhinoObject> enumerator = doc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    RhinoObject current = enumerator.Current;
                    Clay clay = null;
                    SubdivisionMeshObject clay2;
					List<List<int>> neeSelectedEdgeGourps = new List<List<int>>();
                    // A false result means edge mode is on but the object has no selected edge, so
                    // that object is left untouched.
                    if (TryCollectFill(current, fill, out clay2 , out neeSelectedEdgeGourps , out clay)) {
                        // With edge mode off, filledClay comes back null, so every naked-edge
                        // group of the object is filled here.
                        if (!fill.GetEdgeState()) {
							clay = Fill.GetFill(clay2.ClayGeometry, neeSelectedEdgeGourps);
                        }
                        if (clay != null) {
                            // The rebuilt object uses the session crease angle and smooth level,
                            // keeps the old symmetry, and replaces the old one by id with its
                            // attributes copied.
                            SubdivisionMeshObject obj2 = ClayConverter.CreateClayObject(clay, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, clay2.GetSymmetry(), true);
							obj2.Attributes = clay2.Attributes.Duplicate();
                            RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(clay2.Id), obj2);
                        }
                    }
                }
            }
            ClayooPlugIn.Session.Options.CurrentSelectionMode = selectionMode;
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

		/// <summary>
		/// Returns true when edge mode is on and the object has at least one selected edge, with
		/// filledClay then already holding the result, and when edge mode is off, with filledClay
		/// left null for the caller to fill every naked-edge group. nakedEdgeGroups is always set
		/// to every connected group of naked edges, whatever the return value.
		/// </summary>
		private static bool TryCollectFill (RhinoObject rhinoObject , Fill fill , out SubdivisionMeshObject clayObject , out List<List<int>> nakedEdgeGroups , out Clay filledClay) 
		{
			clayObject = null;
			filledClay = null;
			BitArray nakedEdges;
			SubdivisionMeshObject clay = rhinoObject as SubdivisionMeshObject;
			List<int> selectedEdge = clay.GetSelection().Item1;
			List<int> nakedEdge = Selection.SelectNakedEdges(clay.ClayGeometry, out nakedEdges);
			List<List<int>> neeEdgeGroup = Connectivity.GetConnectedSelectedGroups(clay.ClayGeometry, nakedEdge, Connectivity.ConnectionType.Edge);
			nakedEdgeGroups = neeEdgeGroup;

			if (fill.GetEdgeState()) {
				if (selectedEdge.Count > 0) {

					List<List<int>> realgroup = new List<List<int>>(0);

					uint tag = clay.ClayGeometry.GetTag();
					CollectTaggedGroups(selectedEdge, clay, tag ,neeEdgeGroup , realgroup);

					filledClay = Fill.GetFill(clay.ClayGeometry, realgroup);
					clayObject = clay;
					return true;
				}
			}
			clayObject = clay;
			// True when edge mode is off, so the caller fills all groups; false when edge mode is
			// on with nothing selected, so the object is skipped.
			return !fill.GetEdgeState();
		}

		/// <summary>
		/// Stamps each selected edge with tag, then adds each group that has an edge carrying that
		/// tag, once, thanks to the break. In object mode every non-empty group is added untested.
		/// For example, groups [[3,4],[7,8]] with edge 8 selected give [[7,8]] in edge mode, if
		/// edges 3 and 4 carry another tag.
		/// </summary>
		private static void CollectTaggedGroups (List<int> selectedEdges , SubdivisionMeshObject clayObject , uint tag  , List<List<int>> edgeGroups , List<List<int>> resultGroups) 
		{
			for (int i = 0; i < selectedEdges.Count; i++) {
				clayObject.ClayGeometry.Edges[selectedEdges[i]].Tag = tag;
			}
			for (int i = 0; i < edgeGroups.Count; i++)
			{
				for (int j = 0; j < edgeGroups[i].Count; j++) {
					if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Object) {
						if (clayObject.ClayGeometry.Edges[edgeGroups[i][j]].Tag != tag) {
							continue;
						}
						resultGroups.Add(edgeGroups[i]);
						break;
					}
					else {
						resultGroups.Add(edgeGroups[i]);
						break;
					}
				}
			}
		}
	}
}
