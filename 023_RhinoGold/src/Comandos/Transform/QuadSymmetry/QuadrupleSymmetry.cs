/*
 * Makes four-way symmetric copies of user-picked objects around a center point on the active
 * construction plane. After a license check, RunCommand takes the selection and reads the active
 * view's construction plane. It asks for a center point or falls back to the plane's origin. It
 * then builds two mirrors, one flipping along the plane's X axis and one along its Y axis. Each
 * object gets an X-mirrored copy, a Y-mirrored copy, and that Y copy mirrored again in X, which
 * together fill the other three quadrants.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Input;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Transform.QuadSymmetry
{
    //--> Command for quadruple symmetry of objects
    [Guid("c77d362c-bec5-407b-98aa-82ab92cfe443")]
    public class QuadrupleSymmetry : Command
    {
        static QuadrupleSymmetry _thecommand = null;

        //--> constructor
        public QuadrupleSymmetry()
        {
            _thecommand = this;
        }

        //--> the instance available to other objects
        public static QuadrupleSymmetry TheCommand
        {
            get { return _thecommand; }
        }

        //--> English command name
        public override string EnglishName
        {
            get { return RGLocalization.Common.comQuadrupleSymmetry; }
        }

        //--> Localized command name
        public override string LocalName
        {
            get { return RGLocalization.Localize.comQuadrupleSymmetry; }
        }

        protected override void OnHelp()
        {
            // Opens this command's own help topic, then lets the base behavior run.
            EvroTra.Tools.Help.RunHelp("quadruple_symmetry");
            base.OnHelp();
        }

        //--> Run command
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckWebLicense())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ObjRef[] objrefs;
            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.AnyObject, out objrefs);
            // A null selection ends the command with Result.Failure.
            if (objrefs == null)
                return Result.Failure;

            RhinoView activeView = RhinoDoc.ActiveDoc.Views.ActiveView;
            if (null == activeView)
                return Result.Failure;

            Plane view_cplane = activeView.ActiveViewport.ConstructionPlane();

            Point3d point = new Point3d();
            GetPoint getPoint = new GetPoint();
            getPoint.SetCommandPrompt(RGLocalization.Localize.sSettheoriginpointorpressENTERtousetheCPlane);
            // Pressing Enter with no point is allowed and means the construction plane origin is
            // used as the center.
            getPoint.AcceptNothing(true);

            GetResult getResult = getPoint.Get();
            // Any prompt result other than success, such as a cancel, ends the command with that
            // result before any object changes.
            if (getPoint.CommandResult() != Result.Success)
                return getPoint.CommandResult();

            if (getResult == GetResult.Nothing)
                point = view_cplane.Origin;

            if (getResult == GetResult.Point)
                point = getPoint.Point();

            // Mirror takes a point on the mirror plane and the plane's normal, so this flips along
            // the cplane X axis through the center. With the center at the cplane origin, (2, 3)
            // maps to (-2, 3), and mirrorY maps it to (2, -3).
            Rhino.Geometry.Transform mirrorX = Rhino.Geometry.Transform.Mirror(point, view_cplane.XAxis);
            Rhino.Geometry.Transform mirrorY = Rhino.Geometry.Transform.Mirror(point, view_cplane.YAxis);

            foreach (var objref in objrefs)
            {
                var originalID = objref.ObjectId;
                var mirrorNewID = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(originalID, mirrorX, false);
                // This copy is made with history recording, and its id feeds the next line.
                var mirrorDirectNewID = Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(originalID, mirrorY);
                // Mirroring the Y copy in X gives (-2, -3) in the example above, a half turn about
                // the center. Together with the original, that makes four objects for each
                // selected one.
                var mirrorNewXID = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(mirrorDirectNewID, mirrorX, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
