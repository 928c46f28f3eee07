/*
 * Lets the user pick any objects and adds a point object at the center of each pick's bounding
 * box. It then reports how many points were made and redraws. The same license check and analytics
 * logging run first, and help opens the "extract_multiples_centers" topic.
 */
using System;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;

namespace RhinoGold.Comandos.Drawing.ExtractMultiplesCenters
{

    [System.Runtime.InteropServices.Guid("43687b42-dec7-4dbe-bf79-91a94ce6ea72")]
    public class MultipleCenterCmd : Command
    {
        public MultipleCenterCmd()
        {
        }

        public override  string EnglishName
        {
            get { return RGLocalization.Common.comExtractMultipleCenter; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractMultipleCenter; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("extract_multiples_centers");
            base.OnHelp();
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            //License validation
            if (!RhinoGoldPlugIn.ThePlugin.License.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Cancel;
            }
            //Analytics
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            int nPoints = 0;
            Rhino.DocObjects.ObjRef[] objs;
            // The false argument means the user must pick at least one object, and the filter
            // allows every object type.
            Result result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, Rhino.DocObjects.ObjectType.AnyObject, out objs);
            // A null array, as when the pick is cancelled, ends the command with nothing added.
            if (objs == null)
            {
                return Rhino.Commands.Result.Cancel;
            }
            foreach (var objref in objs)
            {
                // The box is world-aligned, and Center is its midpoint. For example, a box from
                // (0,0,0) to (4,2,0) gives the point (2,1,0).
                BoundingBox bbox = objref.Geometry().GetBoundingBox(true);
                Guid rc = Rhino.RhinoDoc.ActiveDoc.Objects.AddPoint(bbox.Center);
                // The counter ends equal to the number of picked objects, one point for each.
                nPoints++;
            }

            Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sSeHanCreadoPuntos, nPoints);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
