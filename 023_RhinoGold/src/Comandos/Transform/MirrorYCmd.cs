/*
 * Mirrors user-picked objects across the plane of the active construction plane's Y and Z axes.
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
    //--> Command for mirror Y objects
    [Guid("59d0aa50-2d6e-4c05-a656-78b0410d9b72")]
    public class MirrorYCmd : Command
    {
        static MirrorYCmd _TheCommand = null;

        //--> constructor
        public MirrorYCmd()
        {
            _TheCommand = this;
        }

        //--> the instance available to other objects
        public static MirrorYCmd Instance
        {
            get { return _TheCommand; }
        }

        //--> English command name
        public override string EnglishName
        {
            get { return Common.comMirrorY; }
        }

        //--> Localized command name
        public override string LocalName
        {
            get { return Localize.comMirrorY; }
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
            // The plane takes its X direction from the cplane Y axis and its Y direction from the
            // cplane Z axis, so its normal is Y × Z, the cplane X axis. A point at cplane (2, 3,
            // 1) mirrors to (-2, 3, 1).
            Plane planea = new Plane(planea_const.Plane.Origin, planea_const.Plane.YAxis, planea_const.Plane.ZAxis);

            Rhino.Geometry.Transform xform = Rhino.Geometry.Transform.Mirror(planea);

            foreach (ObjRef item in objs)
            {
                // Passing false keeps the original, so each pass adds a mirrored copy.
                Guid _idObj = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(item, xform, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

    }
}
