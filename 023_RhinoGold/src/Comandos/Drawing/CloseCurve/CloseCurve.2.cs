/*
 * Closes every open curve the user selects. A tangent-continuous blend is built from the curve's
 * start back around to its end, joined onto the curve, and the joined curve replaces the selected
 * object in the active document. The license check and the analytics call run before any
 * selection. Closed curves, null geometry, failed blends and joins that do not give exactly one
 * curve are all skipped without a message, and the loop moves on to the next reference.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using RGLocalization;
using EvroTra.Tools;
using System.Collections.Generic;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Drawing.CloseCurve
{
    /// <summary>
    /// Closes each selected open curve automatically
    /// with a tangent blend between its start and its end
    /// </summary>
    [System.Runtime.InteropServices.Guid("813e546c-b07f-492f-9a8c-9f6598f0680c")]
    public class CloseCurve : Command
    {
        #region Constructor

        public CloseCurve() { }

        #endregion Constructor

        public override string EnglishName
        {
            get
            {
                return Common.comCloseCurveTangent;
            }
        }
        public override string LocalName
        {
            get
            {
                return Localize.comCloseCurveTangent;
            }
        }

        protected override void OnHelp()
        {
            Help.RunHelp(Interfaz_Grafica.HelpRoutes.CloseCurve);
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // With an invalid license the command writes a message and stops before the selection
            // prompt, so no analytics entry is recorded.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef[] curve_refs;

            //pick a curve
            Result obj_res = RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves,
                false,
                ObjectType.Curve,
                out curve_refs);

            // Only a null reference array ends the command as Failure. The Result from
            // GetMultipleObjects is not consulted.
            if (curve_refs == null)
                return Result.Failure;

            foreach(ObjRef curve_ref in curve_refs)
            {
                Curve curve = curve_ref.Curve();

                if (curve != null)
                {
                    // Curves that are already closed are left untouched.
                    if (!curve.IsClosed)
                    {
                        // The blend runs from the curve's own start parameter to its own end
                        // parameter, with tangency at both ends. The first reverse flag is true
                        // and the second is false, so both end tangents point outward from the
                        // curve.
                        Curve new_curve = Curve.CreateBlendCurve(curve, curve.Domain.Min, true, BlendContinuity.Tangency, curve, curve.Domain.Max, false, BlendContinuity.Tangency);


                        if (new_curve != null)
                        {
                            Curve[] joined = Curve.JoinCurves(new List<Curve>() { curve, new_curve });

                            // Replacement happens only when the join gives a single curve. A
                            // result of two pieces means the blend did not connect, and that case
                            // is skipped.
                            if (joined != null && joined.Length == 1)
                            {
                                Curve new_joined_curve = joined[0];

                                if (new_joined_curve != null)
                                {
                                    bool replaced_ok = RhinoDoc.ActiveDoc.Objects.Replace(curve_ref, new_joined_curve);
                                }
                            }
                        }
                    }
                }
            }

            // The views are redrawn once, after all curves have been handled.
            RhinoDoc.ActiveDoc.Views.Redraw();

            // Success is returned even when no curve was replaced.
            return Result.Success;
        }
    }
}
