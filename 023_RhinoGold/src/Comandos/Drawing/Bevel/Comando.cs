/*
 * Two Rhino commands that build outline curves around open planar curves. BevelCmd asks for curves
 * and a thickness, passes each curve to BevelSimpleA, and adds every non-null result to the active
 * document. BevelVariableCmd hands all interaction to a UserControlBevel form run through the
 * RhinoGold command manager. It also carries two helpers for variable-width outlines: one sweeps
 * circles along the curve, adds end spheres and slices the solid with the curve's plane; the other
 * offsets the curve and rotates the offset about its start. Both helpers return null as soon as a
 * step fails, and they read tolerance from the active document.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.DocObjects;
using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace RhinoGold.Comandos.Drawing.Bevel
{
    [System.Runtime.InteropServices.Guid("108dd339-2c51-416a-a9de-919281e9f547")]
    public class BevelCmd : Rhino.Commands.Command
    {

        /// <summary>
        /// Set by the constructor and returned by Instance; it stays null until Rhino builds the
        /// command.
        /// </summary>
        static BevelCmd _instance;
        public BevelCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }
        public static BevelCmd Instance
        {
            get
            {
                return _instance;
            }
        }

        public override string EnglishName
        {
            get
            {
                // The English name comes from RGLocalization.Common, while LocalName below uses
                // the translated RGLocalization.Localize table.
                return RGLocalization.Common.comBevel;
            }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBevel;
            }
        }

        protected override void OnHelp()
        {
            // Opens the plug-in's own help page before running the base behaviour.
            EvroTra.Tools.Help.RunHelp(RGLocalization.Help.opBevel_RhinoWiki);
            base.OnHelp();
        }

        /// <summary>
        /// Asks for open planar curves and a thickness, and adds a bevel curve for each selected curve.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            Rhino.DocObjects.ObjRef[] objFaces;
            // Only a null array stops the command here, and it is reported as Failure.
            Result rc = Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_plannar_open_curves, true, ObjectType.Curve, out objFaces);
            if (objFaces == null)
            {
                return Result.Failure;
            }
            // A value of 1 is offered as the default; cancelling or any other non-Success answer
            // ends the command with Cancel.
            double width = 1;
            if(RhinoGet.GetNumber(RGLocalization.Localize.sThickness,true, ref width)!= Result.Success)
            {
                return Result.Cancel;
            }
            
            foreach(ObjRef faceRef in objFaces)
            { 
                // Each curve is bevelled on its own, so a curve that yields null is skipped
                // without stopping the rest. Results go to RhinoDoc.ActiveDoc rather than to the
                // doc argument.
                Curve curve = EvroTra.Geometry.BevelSimple.BevelSimpleA(faceRef.Curve(),width);
                if (curve != null)
                {
                    Guid Curveid = RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
                }
            }
            // The views are redrawn once, after every curve has been added.
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }


    [System.Runtime.InteropServices.Guid("ef4164db-110e-406b-81a3-e568c7651d49")]
    public class BevelVariableCmd : Rhino.Commands.Command
    {

        static BevelVariableCmd _instance;
        public BevelVariableCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }
        public static BevelVariableCmd Instance
        {
            get
            {
                return _instance;
            }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBevelVariable;
            }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comBevelVariable;
            }
        }


        /// <summary>
        /// Treats start and end as diameters at the curve's two ends and halves them into radii;
        /// for example start 2 and end 4 give a radius of 1 at the start and 2 at the end.
        /// </summary>
        public Curve BevelVaribleFromCurve(Curve curve,double start,double end)
        {
            if (curve == null)
                return null;
            // Only open, planar, single-segment curves pass these guards; the plane is kept for
            // the final slice.
            if (curve.IsClosed)
                return null;
            Plane curvePlane;
            if (!curve.TryGetPlane(out curvePlane))
                return null;
            if (curve.DuplicateSegments().Length > 1)
                return null;

            var pipe = new SweepOneRail();
            // The frames at both ends of the domain are perpendicular to the curve, so the circles
            // built on them stand across the rail.
            Plane[] frames = curve.GetPerpendicularFrames(new List<double> { curve.Domain.Min, curve.Domain.Max });
            if (frames.Length != 2)
                return null;
            Plane plane0 = frames[0];
            Plane plane1 = frames[1];
            Circle circle0 = new Circle(plane0, start / 2);
            Circle circle1 = new Circle(plane1, end / 2);
            NurbsCurve curve0 = circle0.ToNurbsCurve();
            NurbsCurve curve1 = circle1.ToNurbsCurve();
            var section = new List<Curve> { curve0, curve1 };
            // Sweeping two sections along one rail gives a tube that tapers from the start radius
            // to the end radius; anything but exactly one brep is rejected.
            Brep[] breps = pipe.PerformSweep(curve, section);
            if (breps == null || breps.Length != 1)
                return null;
            Brep brep = breps[0].DuplicateBrep();
            // Capping the two planar circular ends closes the tube so that it can take part in the
            // Boolean union.
            Brep capped = brep.CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if(capped == null)
            {
                return null;
            }
            

            // Spheres of matching radius at each end round off the tube, so the slice gets rounded
            // tips.
            Sphere sphere0 = new Sphere(plane0, start / 2);
            Sphere sphere1 = new Sphere(plane1, end / 2);

            Brep[] union = Brep.CreateBooleanUnion(new List<Brep>() { capped, sphere0.ToBrep(), sphere1.ToBrep() }, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (union == null || union.Length != 1)
                return null;
            Curve[] intersections;
            Point3d[] intersectPoints;
            
            // Cutting the single united solid with the curve's own plane yields its outline in
            // that plane. One curve is returned as is; several are joined and accepted only when
            // they join into one.
            if (Rhino.Geometry.Intersect.Intersection.BrepPlane(union[0], curvePlane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out intersections, out intersectPoints))
            {

                if (intersections == null)
                {
                    return null;
                }
                if(intersections.Length != 1)
                {
                    // it should never be here
                    Curve[] res = Curve.JoinCurves(intersections);
                    if (res == null)
                        return null;
                    if (res.Length == 1)
                        return res[0];
                    return null;
                }
                else
                {
                    return intersections[0];
                }
            }
            else
            {
                // When the plane intersection reports failure, the united solid is added to the
                // document and the method returns null.
                Guid id = RhinoDoc.ActiveDoc.Objects.AddBrep(union[0]);
            }
            
            

            return null;
        }



        /// <summary>
        /// Offsets the curve by start, then rotates the offset about its start point so its end
        /// swings further out; diff is always the non-negative gap between start and end.
        /// </summary>
        public Curve OffsetVariable(Curve curve, double start, double end)
        {
            if (curve == null)
                return null;
            if (curve.IsClosed)
                return null;
            Plane curvePlane;
            if (!curve.TryGetPlane(out curvePlane))
                return null;

            bool reverse = true;
            double a = end;
            double b = start;
            // For example, start 1 and end 3 give reverse false and diff 2, while start 3 and end
            // 1 give reverse true and diff 2. Equal values take the reverse branch with diff 0.
            if(a > b)
            {
                a = start;
                b = end;
                reverse = false;
            }
            
            double diff = b - a;

            if (reverse == false)
            {
                // The sign of the distance picks the side of the curve, and the offset must
                // produce exactly one curve.
                Curve[] offsetCurves = curve.Offset(curvePlane,start,RhinoDoc.ActiveDoc.ModelAbsoluteTolerance,CurveOffsetCornerStyle.Round);
                if(offsetCurves == null || offsetCurves.Length!=1)
                {
                    return null;
                }
                Curve offsetted = offsetCurves[0].DuplicateCurve();
                // v0 is the unit direction from the original end to the offset end, which is the
                // outward offset direction at the end.
                Vector3d v0 = new Vector3d(offsetted.PointAtEnd - curve.PointAtEnd);
                bool ok = v0.Unitize();

                Point3d a0 = offsetted.PointAtStart;
                Point3d a1 = offsetted.PointAtEnd;
                Point3d b1 = offsetted.PointAtEnd;
                // b1 is the offset end pushed a further diff along v0.
                b1.Transform(Transform.Translation(v0 * diff));
                Vector3d v0_b0 = new Vector3d(a1 - a0);
                Vector3d v0_b1 = new Vector3d(b1 - a0);
                // The rotation turns the direction from a0 to a1 onto the direction from a0 to b1,
                // about a0. The start stays fixed, and the end keeps its distance from a0 while it
                // moves onto the ray towards b1.
                var transform = Transform.Rotation(v0_b0, v0_b1, a0);
                bool ok1 = offsetted.Transform(transform);

                return offsetted;
            }
            else
            {
                // The negative distance offsets to the opposite side; the rotation then widens the
                // end on that side in the same way.
                Curve[] offsetCurves = curve.Offset(curvePlane, -start, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, CurveOffsetCornerStyle.Round);
                if (offsetCurves == null || offsetCurves.Length != 1)
                {
                    return null;
                }
                Curve offsetted = offsetCurves[0].DuplicateCurve();
                Vector3d v0 = new Vector3d(offsetted.PointAtEnd - curve.PointAtEnd);
                v0.Unitize();

                Point3d a0 = offsetted.PointAtStart;
                Point3d a1 = offsetted.PointAtEnd;
                Point3d b1 = offsetted.PointAtEnd;
                b1.Transform(Transform.Translation(v0 * diff));
                Vector3d v0_b0 = new Vector3d(a1 - a0);
                Vector3d v0_b1 = new Vector3d(b1 - a0);
                var transform = Transform.Rotation(v0_b0, v0_b1, a0);
                bool ok1 = offsetted.Transform(transform);

                return offsetted;
            }
        }

        /// <summary>
        /// RunCommand is the called when the user enters the command name in Rhino.
        /// This is a command that will use a RhinoCommon form for interaction with the person
        /// running the command
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The form runs under the command's English name, and a false return from the command
            // manager gives Failure.
            if(!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlBevel>(new UserControlBevel(), this.EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }

}
