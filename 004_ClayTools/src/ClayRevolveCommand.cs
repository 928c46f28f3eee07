/*
 * Starts a panel-hosted revolve. RunCommand hands off to RunWithPanel with RevolveOptionsPanel,
 * and ExecuteOnPanel asks for one curve. From that curve it builds a RadialPattern on the world XY
 * plane and adds an options panel driving it to the shared panel.
 */
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Triangulation;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("a8acd8c4-fd1c-4ec5-940d-1b1764ec4783")]
    [IxvanorCommandOptions(ClayType.NotSpecific, Keys.None, Keys.None)]
    public class ClayRevolveCommand : PanelCommandBase
    {
        public override string EnglishName => Common._ClayRevolve;
        public override string LocalName => Localize._ClayRevolve;

        protected override Result ExecuteOnPanel(SharedPanel custom)
        {
            ObjRef ofr;
            // The return value of GetOneObject is not checked. A missing reference or a non-curve
            // geometry is caught by the two null checks that follow, and either ends with Failure.
            RhinoGet.GetOneObject(Localize.sSelect_a_Curve, false, ObjectType.Curve, out ofr);
            if(ofr == null)
                return Result.Failure;
            var curve = ofr.Curve();
            if(curve== null)
                return Result.Failure;

            RadialPattern geologyCommand = new RadialPattern(curve, Plane.WorldXY);

            RevolveOptionsPanel control = new RevolveOptionsPanel(RhinoDoc.ActiveDoc, geologyCommand);
            custom.Controls.Add(control);
            return Result.Success;
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<RevolveOptionsPanel>(doc, mode, true);
        }
    }
}
