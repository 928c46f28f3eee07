/*
 * Sets up a single-rail clay sweep inside the shared panel. ExecuteOnPanel asks SelectRail for one
 * path curve and any number of profile curves, gathered into a RailSet. If the curve closure check
 * passes, SelectRail hides the picked objects and ExecuteOnPanel adds a ClaySweepControl built
 * from the rails. If selection fails after the rail exists, the objects are shown again.
 * RunCommand only routes through RunWithPanel with that control type.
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
        System.Runtime.InteropServices.Guid("3f5143a5-ed8c-4708-9b86-4d395eb01aa3"),
        IxvanorCommandOptions(ClayType.IXVANOR, Keys.None, Keys.None)
    ]
    public class ClaySweepSingleCurveCommand : PanelCommandBase
    {
        public ClaySweepSingleCurveCommand()
        {
        }
        #region Overrides
        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySweep1; }
        }
        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySweep1; }
        }
        #endregion

        #region ClayCommand Overrides
        protected override Rhino.Commands.Result ExecuteOnPanel(SharedPanel panel)
        {
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            RailSet rails;
            // A null rails means the path-curve pick itself failed. Otherwise ShowObjects is
            // called on the partly built set before returning Failure.
            if (!SelectRail(out rails))
            {
                if (rails == null)
                    return Rhino.Commands.Result.Failure;

                rails.ShowObjects(RhinoDoc.ActiveDoc);
                return Rhino.Commands.Result.Failure;
            }

            ClaySweepControl sweepControl = new ClaySweepControl(rails);
            panel.Controls.Add(sweepControl);

            return Result.Success;
        }

        private bool SelectRail(out RailSet rails)
        {
            rails = null;

            ObjRef objRef;
            if (RhinoGet.GetOneObject("Select the path curve", false, ObjectType.Curve, out objRef) != Result.Success)
                return false;
            double parameter;
            // The parameter at the picked point is kept together with the curve in the new
            // RailSet.
            Curve curve = objRef.CurveParameter(out parameter);
            rails = new RailSet(curve, parameter);

            bool done = false;
            // Profile picks are optional: Enter (Result.Nothing) or no object finishes the loop.
            // Any other non-success result returns false. The prompt text changes after the first
            // curve is in rails.curves.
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
            // Only CheckCurveClosure is required here. SelectRails also requires IsMixedClosure.
            if (rails.CheckCurveClosure())
            {
                rails.HideObjects(RhinoDoc.ActiveDoc);
                return true;
            }
            RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sInvalid_curves_selected);
            return false;
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            return RunWithPanel<ClaySweepControl>(doc, mode, true);
        }
        #endregion
    }
}
