/*
 * Runs a Rhino command that checks the license, then asks the user to pick any number of objects
 * of any type. For each picked object it adds a point at the center of that object's bounding box.
 * Once every point is added, it prints how many points were added and redraws the views.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Geometry;
using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;

using RhinoGold.Properties;

namespace RhinoGold.Comandos.Drawing.ExtractMultiplesCenters
{
    [Guid("43687b42-dec7-4dbe-bf79-91a94ce6ea72")]
    public class MultipleCenterCmd : Command
    {
        public MultipleCenterCmd() { }

        public override string EnglishName
        { get { return RGLocalization.Common.comExtractMultipleCenter; } }

        public override string LocalName
        { get { return RGLocalization.Localize.comExtractMultipleCenter; } }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Common.cHelpExtractMultipleCenter);
            base.OnHelp();
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            bool fueLicenciaOK = RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsLicensed();
            if (!fueLicenciaOK)
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }


            // Counts one point for each selected object.
            var numPoints = 0;
            ObjRef[] obj;
            // Passing false for acceptNothing means an empty selection is not accepted as an
            // answer.
            var result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.AnyObject, out obj);

            if (obj == null) return Rhino.Commands.Result.Failure;

            foreach (var currentObj in obj)
            {
                // Passing true requests an accurate, tight box. Its center is the midpoint of the
                // min and max corners, so a box from (0,0,0) to (4,2,0) gives (2,1,0).
                BoundingBox bbox = currentObj.Geometry().GetBoundingBox(true);
                // Points are added to the active document rather than the doc parameter, and the
                // id returned by AddPoint is not kept.
                RhinoDoc.ActiveDoc.Objects.AddPoint(bbox.Center);
                numPoints++;
            }



            // Reports numPoints as the {0} argument of the localized message.
            RhinoApp.WriteLine(string.Format(RGLocalization.Localize.sSeHanCreadoPuntos,numPoints));
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }


    }
}
