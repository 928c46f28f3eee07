/*
 * Moves or copies user-chosen objects so they sit on a target surface the way they sat on a source
 * surface. RunCommand checks the license, asks for one source surface and one target surface, then
 * passes both to HandleObjects. HandleObjects compares the two surfaces by the lengths of their
 * middle isocurves, by their degrees in each direction and by their domains, and prints a line for
 * each check. Only when all three checks agree does it build a plane from three corner points of
 * each surface. It then applies the plane-to-plane transform to objects picked in a loop, where a
 * Copy toggle chooses between moving and duplicating.
 */
namespace RhinoGold.Comandos.Mold.MoveBySurfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Rhino.Commands;
    using Rhino;
    using Rhino.Input.Custom;
    using Rhino.DocObjects;
    using Rhino.Input;
    using Rhino.Geometry;

    [Guid("11dbc2af-6bc4-4c31-bb24-2e91d2b53b21")]
    public class MoveBySurfaces : Command
    {
        private static MoveBySurfaces _instance;

        public MoveBySurfaces()
        {
            // Each construction replaces the static instance, so Instance returns the most
            // recently created command object.
            _instance = this;
        }

        public static MoveBySurfaces Instance
        {
            get { return _instance; }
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
            if (!RhinoGoldPlugIn.ThePlugin.LicenseSystemCore.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            var go = new GetObject();
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_source_surface);
            go.GeometryFilter = ObjectType.Surface;

            // Minimum and maximum are both 1, so exactly one surface is taken.
            GetResult res = go.GetMultiple(1, 1);
            if (res == GetResult.Cancel)
                return Result.Cancel;

            if (res == GetResult.Object)
            {
                // Clears the source selection so it does not carry over into the target pick.
                doc.Objects.UnselectAll();
                doc.Views.Redraw();


                var go2 = new Rhino.Input.Custom.GetObject();
                go2.SetCommandPrompt(RGLocalization.Localize.sSelect_target_surface);
                // Pre-selection is disabled, so the target must be picked fresh at this prompt.
                go2.EnablePreSelect(false, false);
                go2.GeometryFilter = ObjectType.Surface;

                GetResult res2 = go2.GetMultiple(1, 1);
                // Cancelling at this second step returns Failure, while cancelling the first step
                // returns Cancel.
                if (res2 == GetResult.Cancel)
                    return Result.Failure;

                if (res2 == GetResult.Object)
                {
                    doc.Objects.UnselectAll();
                    doc.Views.Redraw();

                    HandleObjects(go.Object(0), go2.Object(0));
                }
            }
            // Any other get result falls through to Success without moving anything.
            return Result.Success;
        }

        void HandleObjects(Rhino.DocObjects.ObjRef ro, Rhino.DocObjects.ObjRef ro2)
        {
            var srfSource = ro.Surface();
            var srfTarget = ro2.Surface();

            // Domain(0) is the u interval and Domain(1) is the v interval.
            Interval dS01 = srfSource.Domain(0);
            Interval dS02 = srfSource.Domain(1);

            Interval dT01 = srfTarget.Domain(0);
            Interval dT02 = srfTarget.Domain(1);

            Point3d p1, p2, p3, p4, p5, pt6;
            Vector3d[] v = null; //não importa p/ nós...

            // Samples three corners of each surface: (umin,vmin), (umax,vmin) and (umax,vmax). The
            // same corner order is used on both surfaces, so the planes built from them
            // correspond. The derivative count is 0, so v receives no derivatives.
            srfSource.Evaluate(dS01.Min, dS02.Min, 0, out p1, out v);
            bool b1 = srfSource.Evaluate(dS01.Max, dS02.Min, 0, out p2, out v);
            bool b2 = srfSource.Evaluate(dS01.Max, dS02.Max, 0, out p3, out v);

            bool b3 = srfTarget.Evaluate(dT01.Min, dT02.Min, 0, out p4, out v);
            srfTarget.Evaluate(dT01.Max, dT02.Min, 0, out p5, out v);
            bool b4 = srfTarget.Evaluate(dT01.Max, dT02.Max, 0, out pt6, out v);

            Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sComparing_surfaces___);

            double sizeSrfSource01;
            double sizeSrfSource02;
            bool atualizado1 = srfSource.GetSurfaceSize(out sizeSrfSource01, out sizeSrfSource02);

            double sizeSrfTarget01;
            double sizeSrfTarget02;
            bool atualizado2 = srfTarget.GetSurfaceSize(out sizeSrfTarget01, out sizeSrfTarget02);

            int degree01Source = srfSource.Degree(0);
            int degree02Source = srfSource.Degree(1);

            int degree01Target = srfTarget.Degree(0);
            int degree02Target = srfTarget.Degree(1);


            // IsoCurve(1, dS01.Mid) runs in the v direction at the middle u value, and IsoCurve(0,
            // ...) runs in the u direction at the middle v value.
            Curve ciSource01 = srfSource.IsoCurve(1, dS01.Mid);
            Curve ciTarget01 = srfTarget.IsoCurve(1, dT01.Mid);

            Curve ciSource02 = srfSource.IsoCurve(0, dS02.Mid);
            Curve ciTarget02 = srfTarget.IsoCurve(0, dT02.Mid);

            double lenCiSource01 = ciSource01.GetLength();
            double lenCiTarget01 = ciTarget01.GetLength();

            double lenCiSource02 = ciSource02.GetLength();
            double lenCiTarget02 = ciTarget02.GetLength();



            bool isoCur = false; ;
            // Each pair of lengths must differ by less than 0.001, tested in both directions. For
            // example, 10.0005 against 10.0 passes, but 10.002 against 10.0 fails because 10.0 +
            // 0.001 is not greater than 10.002.
            if (lenCiSource02 + 0.001 > lenCiTarget02 &&
                lenCiTarget02 + 0.001 > lenCiSource02 &&
                lenCiSource01 + 0.001 > lenCiTarget01 &&
                lenCiTarget01 + 0.001 > lenCiSource01)
            {

                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_isocurve__OK_);
                isoCur = true;
            }
            else
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_isocurve__Different_);
            }

            bool degree = false;
            // Degrees are integers, so when the model tolerance is below 1 this check passes only
            // for equal degrees.
            if (Math.Abs(degree01Source - degree01Target) < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance &&
                Math.Abs(degree02Source - degree02Target) < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_degree__OK_);
                degree = true;
            }
            else
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_degree__Different_);
            }

            bool domain = false;
            // Interval equality compares both endpoints, so two surfaces with the same shape but
            // differently parameterized domains fail this check.
            if (dS01 == dT01 && dS02 == dT02)
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_domain__OK_);
                domain = true;
            }
            else
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sChecking_domain__Different_);
            }

            if (isoCur && degree && domain)
            {

                // Plane(origin, xPoint, yPoint) puts the origin at the first corner and points the
                // x axis toward the second; the third corner fixes the y side.
                Plane plane = new Plane(p1, p2, p3);

                Plane plane2 = new Plane(p4, p5, pt6);



                // Maps the source corner frame onto the target frame, so each object's position
                // relative to the source corners is kept relative to the target corners.
                Transform xform = Transform.PlaneToPlane(plane, plane2);

                GetObject go3 = new GetObject();
                go3.SetCommandPrompt(RGLocalization.Localize.sSelect_objects_to_move);

                go3.EnablePreSelect(false, false);

                // The default of false means objects are moved; switching it to yes copies them.
                OptionToggle copy = new OptionToggle(false, RGLocalization.Localize.sNO, RGLocalization.Localize.sYES);

                // Loops so that picking the Copy option, which returns an option result rather
                // than objects, prompts again with the updated toggle.
                for (; ; )
                {
                    // Options are cleared and added again on each pass so the toggle is never
                    // registered twice.
                    go3.ClearCommandOptions();
                    go3.AddOptionToggle(RGLocalization.Localize.sCopy, ref copy);
                    // At least one object is required, and 0 as the maximum means there is no
                    // upper limit.
                    GetResult res = go3.GetMultiple(1, 0);

                    if (res == GetResult.Nothing)
                        return;
                    else if (res == GetResult.Cancel)
                        return;
                    else if (res == GetResult.Object)
                    {

                        for (int i = 0; i < go3.ObjectCount; i++)
                        {
                            var obj_ref = go3.Object(i);
                            // The third argument is deleteOriginal: true moves the object, while
                            // false keeps the original and adds a transformed copy.
                            Rhino.RhinoDoc.ActiveDoc.Objects.Transform(obj_ref, xform, !copy.CurrentValue); 

                        }
                        // A single batch of objects ends the loop.
                        break;
                    }
                }

                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
            else
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThe_surfaces_are_different__Is_not_possible_to_move_the_objects_);
            }
        }
    }
}
