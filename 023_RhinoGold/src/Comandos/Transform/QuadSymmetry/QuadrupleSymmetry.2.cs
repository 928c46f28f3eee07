/*
 * Reflects selected objects across two perpendicular planes through a chosen centre. After the
 * license check and analytics entry, the user selects objects, then picks a centre point or
 * presses Enter to use the active construction plane's origin. The construction plane's X and Y
 * axes serve as the two mirror normals. Each selected object is put through three chained
 * history-aware transforms built from those two mirrors.
 */
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;

using EvroTra.Tools;
using System;

namespace RhinoGold.Comandos.Transform.QuadSymmetry
{
    [System.Runtime.InteropServices.Guid("c77d362c-bec5-407b-98aa-82ab92cfe443")]
    public class QuadrupleSymmetry : Rhino.Commands.Command
    {
        static QuadrupleSymmetry _TheCommand;
        public QuadrupleSymmetry()
        {
            _TheCommand = this;
        }

        public static QuadrupleSymmetry TheCommand
        {
            get { return _TheCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comQuadrupleSymmetry; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comQuadrupleSymmetry; }

        }

        protected override void OnHelp()
        {
            Help.RunHelp("2093");
            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.evroTra.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef[] objrefs;
            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.AnyObject, out objrefs);


            // Unlike the mirror commands, a null selection here returns Failure. An empty array
            // still passes, and the loop below then does nothing.
            if (objrefs == null)
                return Rhino.Commands.Result.Failure;

            Rhino.Display.RhinoView view = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView;

            if (view == null) return Rhino.Commands.Result.Failure;

            Rhino.Geometry.Plane plane = view.ActiveViewport.ConstructionPlane();
            Rhino.Geometry.Point3d origin = new Rhino.Geometry.Point3d();

            Rhino.Input.Custom.GetPoint GetOrigin = new GetPoint();
            GetOrigin.SetCommandPrompt(RGLocalization.Localize.sSettheoriginpointorpressENTERtousetheCPlane);
            // Accepting Enter lets the Nothing result select the cplane origin below.
            GetOrigin.AcceptNothing(true);
            Rhino.Input.GetResult getPointResult = GetOrigin.Get();

            // A cancel or any other non-success result is returned as is, before origin is used.
            if (GetOrigin.CommandResult() != Rhino.Commands.Result.Success)
                return GetOrigin.CommandResult();

            // Any result other than Nothing or Point leaves origin at the (0, 0, 0) it was created
            // with.
            if (getPointResult == GetResult.Nothing)
            {
                origin = plane.Origin;
            }

            if (getPointResult == GetResult.Point)
            {
                origin = GetOrigin.Point();
            }

            // Transform.Mirror takes a point and a normal: xform1 negates cplane X and xform2
            // negates cplane Y. For a point at cplane (2, 3, 1) relative to origin, they give (-2,
            // 3, 1) and (2, -3, 1).
            Rhino.Geometry.Transform mirror_xform1 = Rhino.Geometry.Transform.Mirror(origin, plane.XAxis);
            Rhino.Geometry.Transform mirror_xform2 = Rhino.Geometry.Transform.Mirror(origin, plane.YAxis);

            foreach (ObjRef obRef in objrefs)
            {
                Guid id1 = obRef.ObjectId;
                Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(id1, mirror_xform1);
                // The second mirror is applied to id1 again rather than to the first call's
                // result, and the id it returns is kept for the next step.
                Guid id2 = Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(id1, mirror_xform2);
                // Applying xform1 to the second step's object reflects it a second time; a point
                // at (2, -3, 1) ends at (-2, -3, 1).
                Guid id3 = Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(id2, mirror_xform1);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
