/*
 * Turns each selected surface back into a curve by handing its geometry to
 * EvroTra.Tools.Geometry.ExtractPipe and adding the returned curve to the active document. The
 * command stops with Failure when the license check fails or when nothing is selected. Objects
 * that yield no curve are skipped without a message, and the views are redrawn once after the
 * whole loop.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using EvroTra.Tools;
using Rhino.DocObjects;
using EvroTra;

namespace RhinoGold.Comandos.Modelling.CenterPipe
{
    [System.Runtime.InteropServices.Guid("3cb05a72-2a2c-4a11-a065-24a142060a4e")]
    public class ExtractCenterPipe : Command
    {
         public ExtractCenterPipe()
        {
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractCurvefromPipe; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comExtractCurvefromPipe;
            }
        }
        protected override void OnHelp()
        {
            Help.RunHelp(ResourceStrings.StringTable2.ReadString(113882));
            base.OnHelp();
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.VerificarLicencia())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            ObjRef[] objref;
            var result_objs = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.Surface, out objref);
            // With no selection the array is null, and the command ends before any document
            // change.
            if (objref == null) { return Result.Failure; }
            foreach (var obj in objref)
            {
                
                Rhino.Geometry.Curve crv= null;
                string name = null;
                // ExtractPipe returns its success as a bool and fills crv and name through ref, so
                // the curve is added only when the call succeeds and also leaves a non-null curve.
                if (EvroTra.Tools.Geometry.ExtractPipe(obj.Geometry(), ref crv, ref name))
                {
                    if (crv != null)
                    {
                        var IdPreview = RhinoDoc.ActiveDoc.Objects.AddCurve(crv);
                    }
                }
            }
                                
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
