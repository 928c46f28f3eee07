/*
 * Draws an operation's preview geometry into a Rhino viewport during a display event, and releases
 * the control's component container on dispose. DrawPreview makes two independent checks on the
 * control's currentOperation. A profile-emboss operation showing gumballs gets either its inflate
 * curves or the control's profileCurve drawn. A highlighted operation gets its boundaries drawn,
 * as wireframes of a stamp's parent breps or as its open and nested polyline curves. Both blocks
 * can draw in the same pass, always in the operation's color.
 */
using Resources;
using Rhino.Display;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class OperationControl : UserControl, IDisposable
    {
        #region DrawOnViewport

        /// <summary>
        /// DrawOnViewport event: draws the operation preview
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Event data</param>
        private void DrawPreview(object sender, DrawEventArgs e)
        {
            // Show gumballs
            if (this.currentOperation is EmbossOperationByProfile)
            {
                // Gumball curves appear only when the operation requests them, and are drawn with
                // thickness 3 like every curve in this method.
                if (this.currentOperation.ShowGumballs)
                {
                    // Inflate curves
                    EmbossOperationByProfile thisOperation = this.currentOperation as EmbossOperationByProfile;
                    // With uniform inflation every stored inflate curve is drawn; otherwise only
                    // the single profile curve held by this control is drawn, and the operation's
                    // inflate curves are ignored.
                    if (thisOperation.InflateUniform)
                    {
                        // A null or empty InflateCurves list draws nothing for the gumball.
                        if (thisOperation.InflateCurves != null)
                        {
                            if (thisOperation.InflateCurves.Any())
                            {
                                foreach (Rhino.Geometry.Curve theCurve in thisOperation.InflateCurves)
                                {
                                    e.Display.DrawCurve(theCurve, thisOperation.Color, 3);
                                }
                            }
                        }
                    }
                    else
                    {
                        // profileCurve belongs to this control rather than to the operation; when
                        // it is null, nothing is drawn here.
                        if (this.profileCurve != null)
                        {
                            e.Display.DrawCurve(this.profileCurve, thisOperation.Color, 3);
                        }
                    }
                }
            }

            // Show boundaries in viewport when highlighted
            if (isHighlighted && this.currentOperation != null)
            {
                // Stamp operations are outlined by the wireframes of their parent breps; every
                // other operation is outlined by its own curves.
                if (this.currentOperation is StampOperation)
                {
                    // Draw parent breps
                    StampOperation stampOperation = this.currentOperation as StampOperation;
                    List<StampBrepObject> breps = stampOperation.GetParentObjects();
                    if (breps.Any())
                    {
                        foreach (Rhino.DocObjects.RhinoObject thisRhino in breps)
                        {
                            // Parent objects whose geometry is not a Brep fail the as-cast and are
                            // skipped.
                            Rhino.Geometry.Brep thisBrep = thisRhino.Geometry as Rhino.Geometry.Brep;
                            if (thisBrep != null)
                            {
                                e.Display.DrawBrepWires(thisBrep, stampOperation.Color);
                            }
                        }
                    }
                }
                else
                {
                    // Draw external wireframe
                    List<Rhino.Geometry.PolylineCurve> openCurves = this.currentOperation.GetOpenCurves();
                    // A null or empty list of open curves simply draws no external wireframe.
                    if (openCurves != null)
                    {
                        if (openCurves.Any())
                        {
                            foreach (Rhino.Geometry.PolylineCurve curve in openCurves)
                            {
                                e.Display.DrawCurve(curve, this.currentOperation.Color, 3);
                            }
                        }
                    }

                    // Each nesting level draws its top curve first, then its inside curves; a
                    // level whose InsideCurves is null or empty contributes only its top curve.
                    List<NestedCurvesOneLevel> nested = this.currentOperation.GetNestedCurves();
                    if (nested != null)
                    {
                        if (nested.Any())
                        {
                            foreach (NestedCurvesOneLevel nest in nested)
                            {
                                e.Display.DrawCurve(nest.TopCurve, this.currentOperation.Color, 3);
                                if (nest.InsideCurves != null)
                                {
                                    if (nest.InsideCurves.Any())
                                    {
                                        foreach (Rhino.Geometry.PolylineCurve insideCurve in nest.InsideCurves)
                                        {
                                            e.Display.DrawCurve(insideCurve, this.currentOperation.Color, 3);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion  // DrawOnViewport

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose (disposing is true), not
            // when called from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs in both cases, so the UserControl base class releases its own resources after
            // the components.
            base.Dispose(disposing);
        }

        #endregion  // Dispose
    }
}
