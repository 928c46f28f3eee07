/*
 * Two Rhino commands build bevel outlines from open planar curves. BevelCmd asks for curves and a
 * thickness, passes each curve with that thickness to BevelSimple.BevelSimpleA, adds each non-null
 * result to the active document and then redraws. BevelVariableCmd hands its run over to a
 * UserControlBevel panel through the RhinoGold command manager. It also exposes two geometry
 * helpers: one sweeps a tapering tube along the curve and slices it with the curve's plane, and
 * the other tilts an offset copy of the curve. Each helper returns null when a step fails rather
 * than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;

using EvroTra.Geometry;
using EvroTra.Tools;

using RhinoGold;

namespace RhinoGold.Comandos.Drawing.Bevel
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("108dd339-2c51-416a-a9de-919281e9f547")]
    public class BevelCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command, or
        /// null before any construction.
        /// </summary>
        static BevelCmd _instance;
        public BevelCmd()
        {
            _instance = this;
        }


        public static BevelCmd Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        { 
            get { return RGLocalization.Common.comBevel; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comBevel; }
        }


        protected override void OnHelp()
        {
            // The RhinoGold help runs first, then the standard Rhino help behaviour.
            EvroTra.Tools.Help.RunHelp(); 
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ObjRef[] objRefs;
            

            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_plannar_open_curves, true, ObjectType.Curve, out objRefs);

            // The command stops here only when no array comes back from the selection.
            if (objRefs == null)
                return Result.Failure;


            // The thickness defaults to 1 and is offered as the default value; leaving the prompt
            // returns Cancel rather than Failure.
            double thinck = 1;

            if (RhinoGet.GetNumber(RGLocalization.Localize.sThickness, true, ref thinck) != Result.Success)
                return Result.Cancel;

            foreach (ObjRef objRef in objRefs)
            {
                Curve crv = objRef.Curve();

                // Curves for which BevelSimpleA gives null are skipped without a message, so the
                // command can succeed while adding nothing.
                Curve auxCurve = BevelSimple.BevelSimpleA(crv, thinck);                               
                if (auxCurve != null)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(auxCurve);                    
                }               
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

    }



    [System.Runtime.InteropServices.Guid("ef4164db-110e-406b-81a3-e568c7651d49")]
    [CommandTrackingInfo(HasUI=true)]
    public class BevelVariableCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command, or
        /// null before any construction.
        /// </summary>
        static BevelVariableCmd _instance;
        public BevelVariableCmd()
        {
            _instance = this;
        }


        public static BevelVariableCmd Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get { return RGLocalization.Common.comBevelVariable; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comBevelVariable; }
        }


        /// <summary>
        /// Needs an open, planar curve made of a single segment, and returns null otherwise. start
        /// and end act as diameters at the curve's two ends, e.g. start 2 and end 4 give section
        /// radii 1 and 2.
        /// </summary>
        public Curve BevelVaribleFromCurve(Curve curve, double start, double end)
        {
            if (curve == null)
                return null;

            if (curve.IsClosed)
                return null;

            Plane basePlane;
            if(! curve.TryGetPlane(out basePlane))
                return null;

            if (curve.DuplicateSegments().Length > 1)
                return null;

            {
                SweepOneRail sweep = new SweepOneRail();

                // Frames at the domain minimum and maximum, which are the curve's start and end,
                // so the circles are centred on the endpoints and stand across the curve.
                Plane[] planes = curve.GetPerpendicularFrames(new List<double>{ curve.Domain.Min, curve.Domain.Max });

                if (planes.Length != 2)
                    return null;

                Plane p0 = planes[0];
                Plane p1 = planes[1];

                Circle c0 = new Circle(p0, start/2);
                Circle c1 = new Circle(p1, end/2);


                NurbsCurve nc0 = c0.ToNurbsCurve();
                NurbsCurve nc1 = c1.ToNurbsCurve();

                List<Curve> circles_curves = new List<Curve> { nc0, nc1 };

                // Sweeping the two circles along the rail gives a tube that tapers from one
                // diameter to the other; anything other than exactly one brep is rejected.
                Brep[] breps = sweep.PerformSweep(curve, circles_curves);


                if (breps == null || breps.Length != 1)
                    return null;

                // cap the holes					
                var brep = breps[0].DuplicateBrep();
                // Capping the planar end disks closes the tube into a solid, as the boolean union
                // below needs.
                var brepcap = brep.CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                if (brepcap == null)
                {
                    return null;
                }


                // Spheres of the same radii round off the tube's two ends once they are unioned
                // into it.
                var sphere_0 = new Sphere(p0, start/2);
                var sphere_1 = new Sphere(p1, end/2);

                List<Brep> breps2 = new List<Brep> { brepcap, sphere_0.ToBrep(), sphere_1.ToBrep() };
                

                Brep[] unionBrep = Brep.CreateBooleanUnion(breps2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                if (unionBrep == null || unionBrep.Length != 1)
                    return null;


                Curve[] intCurve;
                Point3d[] intPoints;
                // Cutting the rounded solid with the curve's own plane yields its outline in that
                // plane. Several pieces are joined and kept only if they form one curve.
                if (Rhino.Geometry.Intersect.Intersection.BrepPlane(unionBrep[0], basePlane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out intCurve, out intPoints))
                {
                    if (intCurve == null)
                        return null;

                    if (intCurve.Length != 1)
                    {
                        var c = Curve.JoinCurves(intCurve);
                        if (c == null)
                            return null;

                        if (c.Length == 1)
                            return c[0];
                        return null;
                    }


                    return intCurve[0];
                }


                // Reached only when the intersection call reports failure: the unioned solid is
                // added to the active document and no curve is returned.
                RhinoDoc.ActiveDoc.Objects.AddBrep(unionBrep[0]);

                return null;
            }
        }


        /// <summary>
        /// Offsets the open planar curve by start on its plane with smooth corners, then rotates
        /// the offset about its own start point so that its end swings outward by the difference of
        /// the two values.
        /// </summary>
        public Curve OffsetVariable(Curve curve, double start, double end)
        {
            if (curve == null)
                return null;

            if (curve.IsClosed)
                return null;

            Plane basePlane;
            if (!curve.TryGetPlane(out basePlane))
                return null;
           
                      
            bool positive = true;
            double A = end;
            double B = start;
            if (A > B)
            {
                A = start;
                B = end;
                positive = false;
            }

            // delta is always the absolute difference of start and end, e.g. start 1 and end 3
            // give delta 2, while start 3 and end 1 also give 2.
            double delta = B - A;

            
            if (!positive) 
            {
                Curve[] offsetCurves = curve.Offset(basePlane, start, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, CurveOffsetCornerStyle.Smooth);

                if (offsetCurves == null || offsetCurves.Length != 1)
                    return null;

                Curve crv = offsetCurves[0].DuplicateCurve();

                // make the translation

                Vector3d vMove = new Vector3d(crv.PointAtEnd - curve.PointAtEnd);
                // Unit direction from the original end to the offset end, so moving by delta
                // pushes further away from the original curve.
                vMove.Unitize();

                Point3d p_n = crv.PointAtStart;
                Point3d p_m = crv.PointAtEnd;

                Point3d p_m2 = crv.PointAtEnd;
                p_m2.Transform(Transform.Translation(vMove * (delta)));


                Vector3d v0 = new Vector3d(p_m-p_n);
                Vector3d v1 = new Vector3d(p_m2-p_n);
                // The rotation turns the chord from the offset start toward its end onto the
                // direction toward the moved point. Rotation keeps lengths, so the new end lies on
                // that ray rather than exactly at p_m2.
                Transform trans = Transform.Rotation(v0, v1, p_n);
                crv.Transform(trans);
                

                return crv;
            }
            else
            {
                Curve[] offsetCurves = curve.Offset(basePlane, start, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, CurveOffsetCornerStyle.Smooth);

                if (offsetCurves == null || offsetCurves.Length != 1)
                    return null;

                Curve crv = offsetCurves[0].DuplicateCurve();

                // make the translation

                Vector3d vMove = new Vector3d(crv.PointAtEnd - curve.PointAtEnd);
                vMove.Unitize();

                Point3d p_n = crv.PointAtStart;
                Point3d p_m = crv.PointAtEnd;

                Point3d p_m2 = crv.PointAtEnd;
                p_m2.Transform(Transform.Translation(vMove * (delta)));


                Vector3d v0 = new Vector3d(p_m - p_n);
                Vector3d v1 = new Vector3d(p_m2 - p_n);
                Transform trans = Transform.Rotation(v0, v1, p_n);
                crv.Transform(trans);

               

                return crv;
            }


            
        }


        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The command manager runs the bevel panel; a true result maps to Success and any
            // other result to Failure.
            var res = RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlBevel>(new UserControlBevel(), false);
            return res == true ? Result.Success : Result.Failure;
        }

    }


}
