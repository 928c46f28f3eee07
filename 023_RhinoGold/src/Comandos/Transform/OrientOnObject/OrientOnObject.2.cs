/*
 * Moves one selected object so that the active construction plane, recentred on the object's
 * bounding-box center, lands on a point picked on a second object, with the plane's Z axis along
 * the surface normal there. RunCommand collects both objects and merges the target into a single
 * mesh. It then runs a point pick constrained to that mesh while Gp_DynamicDraw previews the moved
 * object. The transformed copy is added with the original's attributes and the original is
 * deleted. The fields _Plane, _mesh, _rhObj and _Xform are shared with the draw handler, so they
 * are set before the pick starts.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Transform.OrientOnObject
{
    [System.Runtime.InteropServices.Guid("62243952-6279-4df5-b1f4-2fe0656a5803")]
    public class OrientOnObject : Rhino.Commands.Command
    {
        private static OrientOnObject _theCommand;
        private Plane _Plane;
        private Mesh _mesh;
        private RhinoObject _rhObj;
        private Rhino.Geometry.Transform _Xform;

        public OrientOnObject()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently built instance.
            _theCommand = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static OrientOnObject TheCommand
        {
            get { return _theCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comOrientOnObject; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comOrientOnObject; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("OrientObjectToSurface");
            base.OnHelp();

        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license check runs before the analytics call, so a refused run is not recorded.
            if (!RhinoGoldPlugIn.ThePlugin.EvroTra.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef objRef;
            Result rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_object_to_move, false, ObjectType.AnyObject, out objRef);
            // Cancellation is decided from the returned reference alone; rc is not inspected.
            if (objRef == null) return Result.Cancel;
            _rhObj = objRef.Object();
            // The axes come from the active view's construction plane, and only the origin is
            // moved to the bounding-box center, so that center is the point placed on the target.
            _Plane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            // The ref local edits the _Plane field itself, not a copy of it.
            ref Plane plane = ref _Plane;
            Point3d center = _rhObj.Geometry.GetBoundingBox(false).Center;
            plane.Origin = center;


            bool Selected = Rhino.RhinoDoc.ActiveDoc.Objects.Select(objRef, false);

            ObjRef mesh_ref;
            ObjectType filter = ObjectType.Surface | ObjectType.PolysrfFilter | ObjectType.Mesh | ObjectType.Extrusion;
            rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_Object_to_orient, true, filter, out mesh_ref);
            // Because this pick accepts nothing, pressing Enter leaves mesh_ref null and the
            // command cancels here.
            if (mesh_ref == null) return Result.Cancel;
            GeometryBase geo = mesh_ref.Geometry();
            // Extrusions and surfaces go through ToBrep, because CreateFromBrep takes a Brep.
            // Every resulting mesh piece is appended into one mesh, so closest-point queries cover
            // all faces.
            if (geo is Extrusion)
            {
                Mesh[] mesh = Mesh.CreateFromBrep((geo as Extrusion).ToBrep());
                _mesh = new Mesh();
                foreach (Mesh m in mesh) _mesh.Append(m);
            }
            else if (geo is Surface)
            {
                Mesh[] mesh = Mesh.CreateFromBrep(mesh_ref.Surface().ToBrep());
                _mesh = new Mesh();
                foreach (Mesh m in mesh) _mesh.Append(m);
            }
            else if (geo is Brep)
            {
                Mesh[] mesh = Mesh.CreateFromBrep(geo as Brep);
                _mesh = new Mesh();
                foreach (Mesh m in mesh) _mesh.Append(m);

            }
            else if (geo is Mesh)
            {
                _mesh = geo as Mesh;
            }



            if (_mesh == null) return Result.Cancel;
            GetPoint gp = new GetPoint();
            gp.DynamicDraw += Gp_DynamicDraw;
            gp.SetCommandPrompt(RGLocalization.Localize.sPick_a_point);
            // Constraining to the mesh keeps each picked point on the target.
            bool con = gp.Constrain(_mesh, false);
            Rhino.Input.GetResult gr = gp.Get();
            if (gr != Rhino.Input.GetResult.Point) return Result.Cancel;
            gp.DynamicDraw -= Gp_DynamicDraw;

            Point3d pick_cp;
            Vector3d pick_cn;
            // A maximum distance of 0.0 places no limit on the search. Both the point and its
            // normal are needed to build the target plane.
            _mesh.ClosestPoint(gp.Point(), out pick_cp, out pick_cn, 0.0);
            // For example, the object's center maps to pick_cp and the construction plane's Z axis
            // turns to pick_cn.
            _Xform = Rhino.Geometry.Transform.PlaneToPlane(_Plane, new Plane(pick_cp, pick_cn));
            GeometryBase new_geometry = _rhObj.DuplicateGeometry();
            new_geometry.Transform(_Xform);

            // The copy is added before the original is deleted, so a failed add leaves the
            // original in place.
            Guid id = Rhino.RhinoDoc.ActiveDoc.Objects.Add(new_geometry, _rhObj.Attributes.Duplicate());
            if (id == Guid.Empty) return Result.Failure;
            bool del = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(_rhObj, true);



            return Result.Success;
        }

        private void Gp_DynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            if (_mesh == null) return;
            if (_rhObj == null) return;
            // This guard skips the preview until RunCommand has assigned a plane.
            if (_Plane == Plane.Unset) return;

            Rhino.Geometry.Point3d cp;
            Vector3d cn;
            int i = _mesh.ClosestPoint(e.CurrentPoint, out cp, out cn, 0.0);
            Plane target = new Plane(cp, cn);
            // This transform is only for the preview; the final transform is recomputed the same
            // way from the accepted point.
            _Xform = Rhino.Geometry.Transform.PlaneToPlane(_Plane, target);
            // The object is drawn through the transform without changing its stored geometry.
            e.Display.DrawObject(_rhObj, _Xform);
        }
    }
}
