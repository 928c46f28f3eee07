/*
 * Mirrors user-picked objects across the plane of the active construction plane's X and Z axes.
 * Each original is kept and a mirrored copy is added. After a license check, RunCommand collects
 * the selection and builds the mirror plane from the active viewport's construction plane. It then
 * applies one shared transform to every selected object and redraws the views.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.DocObjects;
using RGLocalization;
using RhinoGold;

namespace RhinoGold.Comandos.Transform
{
    //--> Command for mirror X objects
    [Guid("cfed5282-7321-4d4e-b4d9-28e09a09b0dd")]
    public class MirrorXCmd : Command
    {
        static MirrorXCmd _TheCommand = null;

        //--> constructor
        public MirrorXCmd()
        {
            _TheCommand = this;
        }

        //--> the instance available to other objects
        public static MirrorXCmd Instance
        {
            get { return _TheCommand; }
        }

        //--> English command name
        public override string EnglishName
        {
            get { return Common.comMirrorX; }
        }

        //--> Localized command name
        public override string LocalName
        {
            get { return Localize.comMirrorX; }
        }

        //--> Run command
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckWebLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ObjRef[] objs;

            // A null or empty selection is covered by the check below, which ends the command with
            // Result.Nothing before any geometry is touched.
            Result res = Rhino.Input.RhinoGet.GetMultipleObjects(string.Format(Localize.sSelect__0__Objects, ""), false, ObjectType.AnyObject, out objs);

            if (objs == null || objs.Length < 1)
                return Result.Nothing;


            ConstructionPlane planea_const = doc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
            // The plane takes its X direction from the cplane Z axis and its Y direction from the
            // cplane X axis, so its normal is Z × X, the cplane Y axis. A point at cplane (2, 3,
            // 1) mirrors to (2, -3, 1).
            Plane planea = new Plane(planea_const.Plane.Origin, planea_const.Plane.ZAxis, planea_const.Plane.XAxis);

            Rhino.Geometry.Transform xform = Rhino.Geometry.Transform.Mirror(planea);

            foreach (ObjRef item in objs)
            {
                // Passing false keeps the original, so each pass adds a mirrored copy.
                Guid _idObj = RhinoDoc.ActiveDoc.Objects.Transform(item, xform, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

    }
}
