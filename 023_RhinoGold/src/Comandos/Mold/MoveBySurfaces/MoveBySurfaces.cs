/*
 * Lets the user pick a source surface and then a target surface, checks that the two match, and
 * then moves or copies chosen objects by the transform that carries the source's corner frame onto
 * the target's. RunCommand collects the two surfaces in order, clearing the selection between
 * picks, and passes them to CompareSurfaces. That method compares the lengths of the mid-parameter
 * isocurves, the degrees and the domains of both surfaces. Only when all three checks pass does it
 * build a plane on each surface from three corners and apply the plane-to-plane transform to the
 * objects picked next.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Mold.MoveBySurfaces
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("11dbc2af-6bc4-4c31-bb24-2e91d2b53b21")]
    public class MoveBySurfaces : Command
    {
        /// <summary>
        /// Assigned by the constructor and returned by Instance.
        /// </summary>
        static MoveBySurfaces instance;

        public MoveBySurfaces()
        {
            instance = this;
        }

        ///<summary>Returns the only instance of the MoveBySurfaces command.</summary>
        public static MoveBySurfaces Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldMoveBySurfaces; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMoldMoveBySurfaces; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The license is checked before any prompt, so an invalid license ends the command
            // with Failure and nothing selected.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            GetObject go = new GetObject();
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_source_surface);
            go.GeometryFilter = ObjectType.Surface;
            // GetMultiple(1, 1) asks for exactly one surface, which is then read back as
            // go.Object(0); any result other than Cancel or Object skips the rest and still
            // returns Success.
            GetResult result = go.GetMultiple(1, 1);
            if (result == GetResult.Cancel) { return Result.Cancel; }
            else if (result == GetResult.Object)
            {
                // deselect all objects
                int deselectedCount = doc.Objects.UnselectAll();
                doc.Views.Redraw();

                GetObject go2 = new GetObject();
                go2.SetCommandPrompt(RGLocalization.Localize.sSelect_target_surface);
                // With preselection off, the target must be picked interactively and is never
                // taken from an existing selection.
                go2.EnablePreSelect(false, false);                
                go2.GeometryFilter = ObjectType.Surface;
                GetResult result2 = go2.GetMultiple(1, 1);

                // Cancelling this second pick returns Failure, whereas cancelling the first pick
                // returns Cancel.
                if (result2 == GetResult.Cancel) { return Result.Failure; }
                else if (result2 == GetResult.Object)
                {
                    doc.Objects.UnselectAll();
                    doc.Views.Redraw();
                    CompareSurfaces(go.Object(0), go2.Object(0));
                }                
            }
            return Result.Success;
        }

        private void CompareSurfaces(ObjRef sourceObjRef, ObjRef targetObjRef)
        {
            Rhino.Geometry.Surface sourceSurface = sourceObjRef.Surface();
            Rhino.Geometry.Surface targetSurface = targetObjRef.Surface();
            Rhino.Geometry.Interval sourceInterval1 = sourceSurface.Domain(0);
            Rhino.Geometry.Interval sourceInterval2 = sourceSurface.Domain(1);
            Rhino.Geometry.Interval targetInterval1 = targetSurface.Domain(0);
            Rhino.Geometry.Interval targetInterval2 = targetSurface.Domain(1);
            Point3d p1,p2,p3,p4,p5,p6;
            Vector3d[] v;
            // Each surface is sampled at the corners (uMin,vMin), (uMax,vMin) and (uMax,vMax);
            // these become the origin, x-axis point and y-direction point of the planes built
            // later. The derivative array is not used.
            sourceSurface.Evaluate(sourceInterval1.Min , sourceInterval2.Min , 0 , out p1 , out v);
            sourceSurface.Evaluate(sourceInterval1.Max , sourceInterval2.Min , 0 , out p2 , out v);
            sourceSurface.Evaluate(sourceInterval1.Max , sourceInterval2.Max, 0 , out p3 , out v);
            targetSurface.Evaluate(targetInterval1.Min , targetInterval2.Min , 0 , out p4 , out v);
            targetSurface.Evaluate(targetInterval1.Max , targetInterval2.Min , 0 , out p5 , out v);
            targetSurface.Evaluate(targetInterval1.Max , targetInterval2.Max, 0 , out p6 , out v);

            RhinoApp.WriteLine(RGLocalization.Localize.sComparing_surfaces___);
            
            double sourceDifx , sourceDify;
            sourceSurface.GetSurfaceSize(out sourceDifx, out sourceDify);
            double targetDifx , targetDify;
            targetSurface.GetSurfaceSize(out targetDifx , out targetDify);

            //Compare Degree
            double sourceDeg1 = sourceSurface.Degree(0);
            double sourceDeg2 = sourceSurface.Degree(1);
            double targetDeg1 = targetSurface.Degree(0);
            double targetDeg2 = targetSurface.Degree(1);

            // Compare iso curves
            Curve isoCurve0 = sourceSurface.IsoCurve(1 , sourceInterval1.Mid);
            Curve isoCurve1 = targetSurface.IsoCurve(1 , targetInterval1.Mid);
            Curve isoCurve2 = sourceSurface.IsoCurve(0 , sourceInterval2.Mid);
            Curve isoCurve3 = targetSurface.IsoCurve(0 , targetInterval2.Mid);
            double Lenght0 = isoCurve0.GetLength();
            double Lenght1 = isoCurve1.GetLength();
            double Lenght2 = isoCurve2.GetLength();
            double Lenght3 = isoCurve3.GetLength();
            bool isoCurve;
            // Each pair must agree within 0.001 in both directions, so lengths of 10.0 and 10.0005
            // pass while 10.0 and 10.002 fail; the non-short-circuit & evaluates every comparison.
            if (Lenght2 + 0.001 > Lenght3 &  Lenght3 + 0.001 > Lenght2 & Lenght0  + 0.001 > Lenght1 & Lenght1 + 0.001 > Lenght0)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_isocurve__OK_);
                isoCurve = true;
            }
            else
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_isocurve__Different_);
                isoCurve = false;
            }
            
            //Compare Degrees
            bool degree;
            // Degrees are whole numbers, so with any tolerance below 1 this test passes only when
            // both degrees are equal.
            if (Math.Abs(sourceDeg1 - targetDeg1) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance & Math.Abs(sourceDeg2 - targetDeg2) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_degree__OK_);
                degree = true;
            }
            else
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_degree__Different_);
                degree = false;
            }

            //Compare Domains
            bool domain;
            // Interval equality compares exact endpoints, so a target with domain [0,1] fails
            // against a source with [0,10] even when the shapes agree.
            if (sourceInterval1 == targetInterval1 & sourceInterval2 == targetInterval2)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_domain__OK_);
                domain = true;
            }
            else
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sChecking_domain__Different_);
                domain = false;
            }

            if (isoCurve & degree & domain)
            {
                Rhino.Geometry.Plane Plane1 = new Plane(p1 , p2 , p3);
                Rhino.Geometry.Plane Plane2 = new Plane(p4 , p5 , p6);
                // Objects keep their placement relative to the source's corner frame, carried onto
                // the target's frame.
                Transform transform = Transform.PlaneToPlane(Plane1 , Plane2);
                GetObject go = new GetObject();
                go.SetCommandPrompt(RGLocalization.Localize.sSelect_objects_to_move);
                go.EnablePreSelect(false , false);

                // The toggle starts at false, which means move; switching it to true makes copies
                // instead.
                OptionToggle copy = new OptionToggle(false , RGLocalization.Localize.sNO, RGLocalization.Localize.sYES);

                // Choosing the Copy option returns an option result and loops back, so the option
                // is cleared and added again before each prompt.
                while (true)
                {
                    go.ClearCommandOptions();
                    go.AddOptionToggle(RGLocalization.Localize.sCopy , ref copy);
                    // GetMultiple(1, 0) accepts any number of objects; pressing Enter with nothing
                    // picked returns Nothing and the command ends without changes.
                    GetResult result = go.GetMultiple(1 , 0);
                    if (result == GetResult.Nothing) { break; }
                    else if (result == GetResult.Cancel) { return; }
                    else if (result == GetResult.Object)
                    {
                        for (int i = 0; i < go.ObjectCount; i++)
                        {
                            var objRef = go.Object(i);
                            // The third argument is deleteOriginal: with Copy set to No the
                            // originals are replaced, and with Yes they stay and transformed
                            // copies are added.
                            var guid = RhinoDoc.ActiveDoc.Objects.Transform(objRef , transform , !copy.CurrentValue);
                        }
                        RhinoDoc.ActiveDoc.Views.Redraw();
                        return;
                    }
                }             
            }
            else RhinoApp.WriteLine(RGLocalization.Localize.sThe_surfaces_are_different__Is_not_possible_to_move_the_objects_);
        }
    }
}
