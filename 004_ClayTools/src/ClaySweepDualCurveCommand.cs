/*
 * Sets up a two-rail clay sweep inside the shared panel. ExecuteOnPanel asks SelectRails for two
 * path curves followed by any number of profile curves. SelectRails gathers these picks into a
 * PairedRail and accepts them only when both closure checks pass; on success it hides the picked
 * objects. ExecuteOnPanel then adds a Sweep2RailsPanel built from the rails. RunCommand only hands
 * over to RunWithPanel with that panel type.
 */
using System;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Triangulation;
using System.Windows.Forms;
namespace ClayTools
{
    [
        System.Runtime.InteropServices.Guid("136761d6-301c-4c32-80a0-ea838b4392f7"),
        IxvanorCommandOptions(ClayType.IXVANOR, Keys.None, Keys.None)
    ]
    public class ClaySweepDualCurveCommand : PanelCommandBase
    {
        public ClaySweepDualCurveCommand()
        {
        }
        #region Overrides
        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySweep2; }
        }
        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySweep2; }
        }
        #endregion

        #region ClayCommand Overrides
        protected override Rhino.Commands.Result ExecuteOnPanel(SharedPanel panel)
        {
            // Clears the current selection so the pick prompts that follow start with nothing
            // selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            PairedRail rails;
            // rails is still null if a path-curve pick failed, so there is nothing to show again.
            // Once both path curves exist, any later failure calls ShowObjects before returning
            // Failure.
            if (!SelectRails(out rails))
            {
                if (rails == null)
                    return Rhino.Commands.Result.Failure;

                rails.ShowObjects(RhinoDoc.ActiveDoc);
                return Rhino.Commands.Result.Failure;
            }

            Sweep2RailsPanel sweepPanel = new Sweep2RailsPanel(RhinoDoc.ActiveDoc, rails);
            panel.Controls.Add(sweepPanel);

            return Result.Success;
        }

        private bool SelectRails(out PairedRail rails)
        {
            rails = null;

            ObjRef objRef;
            if (RhinoGet.GetOneObject("Select path curve 1", false, ObjectType.Curve, out objRef) != Result.Success)
                return false;

            double firstParameter;
            // CurveParameter also returns the parameter at the picked point, and each path curve
            // is paired with its own parameter in the PairedRail.
            Curve firstCurve = objRef.CurveParameter(out firstParameter);

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            if (RhinoGet.GetOneObject("Select path curve 2", false, ObjectType.Curve, out objRef) != Result.Success)
                return false;

            double secondParameter;
            Curve secondCurve = objRef.CurveParameter(out secondParameter);
            
            rails = new PairedRail(firstCurve, firstParameter, secondCurve, secondParameter);

            // Each pass is an optional pick, so pressing Enter (Result.Nothing) or returning no
            // object ends the loop. Any other non-success result, such as Cancel, returns false
            // with rails already built. The prompt changes once rails.curves holds at least one
            // entry.
            bool done = false;
            while (!done)
            {
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                ObjRef clayRef;
                Result rc;
                if (rails.curves.Count >= 1)
                    rc = RhinoGet.GetOneObject("Select the Clayoo object that you want to extrude", true, ObjectType.Curve, out clayRef);
                else
                    rc = RhinoGet.GetOneObject("Select the Clayoo object (profile section that is perpendicular to the curves)", true, ObjectType.Curve, out clayRef);

                if (rc != Result.Success && rc != Result.Nothing)
                    return false;
                if (rc == Result.Nothing || clayRef == null)
                {
                    done = true;
                }
                else
                {
                    rails.AddObject(clayRef);
                }
            }
            // Both CheckCurveClosure and IsMixedClosure must pass. If either fails, the
            // invalid-curves message is printed and the objects stay visible.
            if (rails.CheckCurveClosure())
            {
                if (rails.IsMixedClosure())
                {
                    rails.HideObjects(RhinoDoc.ActiveDoc);
                    return true;
                }
            }
            RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sInvalid_curves_selected);
            return false;
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            return RunWithPanel<Sweep2RailsPanel>(doc, mode, true);
        }
        #endregion
    }
}
