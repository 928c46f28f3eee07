/*
 * Lets the user pick surface objects and asks Geometry.ExtractPipe for a centre curve from each
 * one, adding each returned curve to the document. The licence check comes first, and only then
 * are analytics recorded and selection started. Objects where extraction reports failure or yields
 * no curve are skipped silently, so the command still returns Success when nothing was added.
 */
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using EvroTra.Tools;
using Command = Rhino.Commands.Command;
using Curve = Rhino.Geometry.Curve;

namespace RhinoGold.Comandos.Modelling.CenterPipe
{
    [System.Runtime.InteropServices.Guid("3cb05a72-2a2c-4a11-a065-24a142060a4e")]

    public class ExtractCenterPipe : Command
    {
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractCurvefromPipe; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractCurvefromPipe; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp(RhinoGoldPlugIn.HTMLPath + "/ExtractCenterCurve.htm");
            base.OnHelp();
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.theLicenser.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef[] objlist;
            var r = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.Surface, out objlist);

            // Only a null selection array ends the command with Failure; no view redraw happens on
            // that path.
            if (objlist == null)
            {
                return Result.Failure;
            }
            foreach (var brep in objlist)
            {

                Curve centerCurve = null;
                string message = null;
                // Both curve and message start null and are filled through ref; a true return with
                // a null curve is handled like a failure.
                if (!Geometry.ExtractPipe(brep.Geometry(), ref centerCurve, ref message)
                   || centerCurve == null)
                {
                    continue;
                }
                doc.Objects.AddCurve(centerCurve);
            }

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
