/*
 * Moves one picked object so that it sits on, and is turned to follow, the surface of a second
 * object at a point the user picks. The active construction plane, moved to the first object's
 * bounding-box centre, is the source plane. The target plane is built from the closest point and
 * normal on a mesh made from the second object. While the user picks, gp_DynamicDraw reads the
 * fields that RunCommand has set and previews the move. RunCommand then replaces the original with
 * a transformed copy.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Transform.OrientOnObject
{
     [System.Runtime.InteropServices.Guid("62243952-6279-4df5-b1f4-2fe0656a5803")]
    public class OrientOnObject : Command
    {
        /// <summary>
        /// Set by the constructor and exposed through TheCommand, so it holds the most recently
        /// constructed instance.
        /// </summary>
        static OrientOnObject _OrientOnObject;
        
        /// <summary>
        /// Written in RunCommand before the point pick and read by gp_DynamicDraw on each mouse
        /// move, so it must be set before the handler is attached.
        /// </summary>
        private Plane sourcePlane;
        private Mesh targetMesh;

        private RhinoObject objectToMove;
        private Rhino.Geometry.Transform finaltransform;

        public static OrientOnObject TheCommand { get { return _OrientOnObject; } }

        public override string EnglishName { get { return RGLocalization.Common.comOrientOnObject; } }
        public override string LocalName { get { return RGLocalization.Localize.comOrientOnObject; } }

        public OrientOnObject()
        {
            _OrientOnObject = this;
        }

        protected override void OnHelp()
        {
           EvroTra.Tools.Help.RunHelp();
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The license is checked before any prompt, so a failed check leaves the document
            // untouched.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseOk())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ObjRef obj_ref;
            var rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_object_to_move, false, ObjectType.AnyObject, out obj_ref);
            if (obj_ref == null)
                return Result.Failure;

            objectToMove = obj_ref.Object();

            // The construction plane keeps its axes but takes the bounding-box centre as its
            // origin, so that centre is the point that lands on the target and the plane's Z axis
            // turns to the surface normal.
            sourcePlane=RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            sourcePlane.Origin = objectToMove.Geometry.GetBoundingBox(false).Center;

            // Passing false unselects the first object before the second prompt.
            RhinoDoc.ActiveDoc.Objects.Select(obj_ref, false);

            ObjRef obj_to_rotate;
            rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_Object_to_orient, true, ObjectType.Surface | ObjectType.Brep | ObjectType.Mesh | ObjectType.Extrusion, out obj_to_rotate);
            if (obj_to_rotate == null)
                return Result.Failure;

            GeometryBase geom = obj_to_rotate.Geometry();

            // Extrusion derives from Surface in RhinoCommon, so this branch must come before the
            // Surface test or extrusions would take the Surface path.
            if (geom is Extrusion )
            {
                Extrusion extrusion =geom as Extrusion ;
                Brep brep = extrusion.ToBrep();
                // The meshes of all faces are appended into one mesh, so the constraint and the
                // closest-point search work on a single object.
                Mesh [] meshes = Mesh.CreateFromBrep(brep);
                targetMesh = new Mesh();
                foreach (Mesh m in meshes)
                    targetMesh.Append(m);

            }
            else if (geom is Surface)
            {
                Surface surface = obj_to_rotate.Surface();
                Brep brep = surface.ToBrep();
                Mesh[] meshes = Mesh.CreateFromBrep(brep);
                targetMesh = new Mesh();
                foreach (Mesh m in meshes)
                    targetMesh.Append(m);

            }
            else if (geom is Brep )
            {
                Mesh[] meshes = Mesh.CreateFromBrep(geom as Brep );
                targetMesh = new Mesh();
                foreach (Mesh m in meshes)
                    targetMesh.Append(m);
            }
            else if (geom is Mesh)
            {
                targetMesh = geom as Mesh ;
            }

            if (targetMesh == null)
                return Result.Failure;

            GetPoint getPoint = new GetPoint();
            getPoint.DynamicDraw += gp_DynamicDraw;
            getPoint.SetCommandPrompt(RGLocalization.Localize.sPick_a_point);

            // Picked points are held onto the target mesh.
            bool res = getPoint.Constrain(targetMesh, false);

            GetResult gr = getPoint.Get();

            if (gr != GetResult.Point)
                return Result.Failure;

            Point3d pickedPoint;
            Vector3d pickedNormal;
            // A maximum distance of 0 places no limit on the search; the returned normal gives the
            // target plane's Z axis.
            targetMesh.ClosestPoint(getPoint.Point(), out pickedPoint, out pickedNormal, 0);
            // For example, with the World XY plane, a centre at (1,2,3) and a pick at (10,0,0)
            // with normal +X, the centre moves to (10,0,0) and the world Z direction turns to +X.
            finaltransform = Rhino.Geometry.Transform.PlaneToPlane(sourcePlane, new Plane(pickedPoint, pickedNormal));

            getPoint.DynamicDraw -= gp_DynamicDraw;

            GeometryBase geomtomove = objectToMove.DuplicateGeometry();
            bool a=geomtomove.Transform(finaltransform);

            // If adding the copy fails, the command returns before the delete, so the original
            // object stays in place.
            if (RhinoDoc.ActiveDoc.Objects.Add(geomtomove, objectToMove.Attributes.Duplicate()) == Guid.Empty)
                return Result.Failure;

            bool ok = RhinoDoc.ActiveDoc.Objects.Delete(objectToMove, true);
 
            return Result.Success;
        }

        private void gp_DynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            // Each guard skips drawing until the state that RunCommand sets is ready.
            if (targetMesh == null)
                return;

            if (objectToMove == null)
                return;

            if (sourcePlane == Plane.Unset)
                return;

            Point3d pt;
            Vector3d normal;

            targetMesh.ClosestPoint(e.CurrentPoint, out pt, out normal, 0);

            Plane finalplane = new Plane(pt, normal);

            // The preview uses this transform; placement computes it again from the picked
            // point.
            finaltransform = Rhino.Geometry.Transform.PlaneToPlane(sourcePlane, finalplane);

            // The object is drawn with the transform applied for display only; its geometry is not
            // changed.
            e.Display.DrawObject(objectToMove, finaltransform);
        }
    }
}
