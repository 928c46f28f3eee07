/*
 * Flattens the selected vertices of each selected subdivision clay object onto a plane that the
 * user picks. Clay editing is turned off while the plane is chosen. The plane picker is sized from
 * the bounding box of the first selected object's mesh. For each object, the vertices covered by
 * the current selection mode are moved by a planar projection on a new Clay. A rebuilt object that
 * keeps the original's attributes and symmetry then replaces it in the document. If no plane is
 * picked, the command ends with Nothing and changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Triangulation;

using System.Runtime.InteropServices;
using ClayKernel;
using ClayKernel.Selection;


namespace ClayTools
{
    [IxvanorCommandOptions(ClayType.Surface, Keys.None, Keys.None)]
    [System.Runtime.InteropServices.Guid("24c660b9-45db-4f53-b87a-c8d927b8127a")]
    public class ProjectToPlaneCommand : ClayEditToOffCommand
    {
        public ProjectToPlaneCommand()
        { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClayProjectToPlane; }
        }

        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClayProjectToPlane; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
                return Rhino.Commands.Result.Cancel;

            var clayoos = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

            if (clayoos.Count == 0)
            {
                RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.Any_Clayoo_object_is_selected_);
                return Rhino.Commands.Result.Failure;
            }

            ClayooPlugIn.Session.Options.IsClayEnabled = false;

            // Only the first object's bounding box sizes the picker, even when several objects are
            // selected.
            ProjectionPlanePicker bBox = new ProjectionPlanePicker(((Rhino.DocObjects.MeshObject)clayoos[0]).MeshGeometry.GetBoundingBox(false));
            bBox.PickProjectionPlane();

            // Clay editing is turned back on for this early exit as well as at the end of the
            // command.
            if (bBox.ProjectionPlane == Plane.Unset) 
            {
                ClayooPlugIn.Session.Options.IsClayEnabled = true;
                return Rhino.Commands.Result.Nothing;
            }

            // The mode is read once, so every object's selection is turned into vertices the same
            // way.
            ClayKernel.SelectionMode selectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;

            foreach (SubdivisionMeshObject clayoo in ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>())
            {
                var sel = clayoo.GetSelection().Item1;
                ClayKernel.Clay itemToHide = new ClayKernel.Clay(clayoo.ClayGeometry);

                System.Collections.BitArray ba;
                // The selection is converted to vertex indices according to the current mode. For
                // example, in a face mode each selected face contributes its corner vertices.
                List<int> vertices = Selection.GetSelectedVertex(clayoo.ClayGeometry, selectionMode, sel, out ba);
                // The planar projection moves each point along the plane normal onto the plane.
                // For example, with the world XY plane, a vertex at (2, 3, 5) goes to (2, 3, 0).
                Transform projection = Transform.PlanarProjection(bBox.ProjectionPlane);
                
                foreach(int vertex in vertices)
                {
                    itemToHide.Vertices[vertex].Location.Transform(projection);
                }

                SubdivisionMeshObject newMesh = 
                    ClayConverter.CreateClayObject(itemToHide, 
                   ClayooPlugIn.Session.Options.CreaseAngle, 
                    ClayooPlugIn.Session.UserSettings.SmoothLevel, clayoo.GetSymmetry(), true);

                 // The original's attributes are duplicated onto the new object, so properties
                 // such as layer and name carry over. The rebuilt object replaces the original
                 // through its id and is then selected.
                 newMesh.Attributes = clayoo.Attributes.Duplicate();
                 Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(clayoo.Id), newMesh);
                 newMesh.Select(false);
             }
            ClayooPlugIn.Session.Options.IsClayEnabled = true;

            return Rhino.Commands.Result.Success;
        }
    }
}
