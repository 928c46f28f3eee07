/*
 * Flips the faces of each selected subdivision clay object and swaps it in the document for the
 * rebuilt result. In object mode any selection on an object widens to all of its faces. In face
 * mode only the selected indices go to Flip.GetFlip, and edge and vertex modes leave objects
 * unchanged.
 */
namespace ClayTools {
    using System;
    using ClayKernel;
    using ClayKernel.Operations;
    using LocalizationGlobal;
    using Localization = LocalizationGlobal.Localization;
    using Triangulation;
    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using ClayKernel.Selection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using SelectionMode = ClayKernel.SelectionMode;

    [Guid("73ec647a-26af-408c-852e-73b14f922e99"), IxvanorCommandOptions(ClayType.Advanced, Keys.F, Keys.Shift)]
    public class ClayFlipCommand : ClayEditToOffCommand {
        public ClayFlipCommand() {
        }

        public override string EnglishName {
            get {
                return Localization.Common._ClayFlip;
            }
        }

        public override string LocalName {
            get {
                return Localization.Localize._ClayFlip;
            }
        }

        protected override Result RunCommand (RhinoDoc doc, RunMode mode) {
            if (base.RunCommand(doc, mode) != Result.Success) {
                return Result.Failure;
            }
            // Only objects that are already selected are visited; the command never prompts for a
            // pick.
            using (List<SubdivisionMeshObject>.Enumerator enumerator = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>().GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    SubdivisionMeshObject current = enumerator.Current;
                    List<int> item = current.GetSelection().Item1;
                    switch (ClayooPlugIn.Session.Options.CurrentSelectionMode) {
                        case SelectionMode.Object:
                        {
                            // For example, an object with four faces and one selected item is
                            // flipped with indices [0, 1, 2, 3]; with nothing selected, the empty
                            // list is passed as it is.
                            if (item.Count > 0) {
                                item = new List<int>(0);
                                for (int i = 0; i < current.ClayGeometry.Faces.Length; i++)
                                {
                                    item.Add(i);
                                }
                            }
                            // The replacement is rebuilt with the session crease angle and smooth
                            // level and keeps the object's symmetry. It takes over the old
                            // object's id with duplicated attributes.
                            SubdivisionMeshObject clay2 = ClayConverter.CreateClayObject(
                                Flip.GetFlip(current.ClayGeometry, item),
                                ClayooPlugIn.Session.Options.CreaseAngle,
                                ClayooPlugIn.Session.UserSettings.SmoothLevel,
                                current.GetSymmetry(), true);
                            clay2.Attributes = current.Attributes.Duplicate();
                            Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(current.Id), clay2);
                            break;
                        }
                        case SelectionMode.Face:
                        {
                            SubdivisionMeshObject clay3 = ClayConverter.CreateClayObject(
                                Flip.GetFlip(current.ClayGeometry, item),
                                ClayooPlugIn.Session.Options.CreaseAngle,
                                ClayooPlugIn.Session.UserSettings.SmoothLevel,
                                current.GetSymmetry(), true);
                            clay3.Attributes = current.Attributes.Duplicate();
                            Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(current.Id), clay3);
                            break;
                        }
                        case SelectionMode.Edge:
                            break;
                        case SelectionMode.Vertex:
                            break;
                    }
                }
            }
            // This runs even when no object changed, so the command always ends with an empty
            // selection. It reports Success in every case once base.RunCommand has passed.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
