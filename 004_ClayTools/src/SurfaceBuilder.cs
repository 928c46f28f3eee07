/*
 * Builds clay geometry with RhinoCommon: a closed one-face surface from a point loop, a quad mesh
 * sampled from a surface, and a vase made of rectangle profiles placed around a circular rail. The
 * three static methods share no state and can be called in any order. The surface and vase methods
 * read the active Rhino document or build clay kernel objects, so they need a running Rhino
 * session.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino.Geometry;
using Clayoo.Kernel.Geometry.BaseGeometry;
using Rhino;
using ClayKernel;

namespace ClayTools
{
    public class SurfaceBuilder
    {
        public static void CreateSurfaceFromPoints(List<Point3d> points, out ClayooSurface surface)
        {
            if (points == null)
            {
                throw new ArgumentNullException(StringResolver.ReadString(15156));
            }   
            List<int> vertexIndices;
            Point3d firstPoint = points[0];
            // The loop is closed only if the last point lies farther than the model tolerance from
            // the first. The closing point is appended to the caller's own list.
            if (firstPoint.DistanceTo(points[points.Count - 1]) > Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                points.Add(points[0]);
            }
            surface = new ClayooSurface();
            // Vertices are added with a 0.0 tolerance. The returned indices are used in order as
            // the single face's outline.
            vertexIndices = surface.Vertices.AddPoints(points, 0.0);
            surface.Faces.AddFaceByVertices(vertexIndices);
        }

        /// <summary>
        /// Splits the normalized domain into uCount by vCount cells. Each cell adds four new
        /// vertices, so vertices are not shared with neighbouring cells. If either count is zero,
        /// the loops never run and the mesh stays empty.
        /// </summary>
        public static void ConvertSurfaceToMesh(Surface surface, int uCount, int vCount, out Mesh mesh)
        {
            mesh = new Mesh();

            if (surface == null)
            {
                return;
            }

            NurbsSurface nurbs = surface.ToNurbsSurface();
            int uDivisions = uCount;
            int vDivisions = vCount;
            Interval uDomain = nurbs.Domain(0);
            Interval vDomain = nurbs.Domain(1);
            // Steps are fractions of the unit interval. For example, uCount = 4 gives steps of
            // 0.25, so cell i spans 0.25·i to 0.25·(i+1).
            double uStep = 1.0 / uDivisions;    
            double vStep = 1.0 / vDivisions;    
            for (int i = 0; i < uDivisions; i++)
            {
                for (int j = 0; j < vDivisions; j++)
                {   
                    double u0 = i * uStep, v0 = j * vStep;    
                    double u1 = (i + 1) * uStep, v1 = (j + 1) * vStep;    
                    // ParameterAt maps a normalized 0 to 1 value into the surface's real domain,
                    // so the step math works for any domain. Corners go (u0,v0), (u0,v1), (u1,v1),
                    // (u1,v0), which gives a consistent winding for every quad.
                    int n1 = mesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u0), vDomain.ParameterAt(v0)));
                    int n2 = mesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u0), vDomain.ParameterAt(v1)));
                    int n3 = mesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u1), vDomain.ParameterAt(v1)));
                    int n4 = mesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u1), vDomain.ParameterAt(v0)));
                    mesh.Faces.AddFace(n1, n2, n3, n4);
                }
            }
        }

        internal static void CreateClayVase(ShapeDimensions dimensions
            , out Clay clay, out Plane[] planes, out Curve[] profiles)
        {
            // -- 1 -- 参数检查
            if (dimensions == null)
            {
                throw new ArgumentNullException(StringResolver.ReadString(15169));
            }

            List<Plane> planeList = new List<Plane>();
            List<Curve> curveList = new List<Curve>();
            // The rail is a circle of radius Diameter/2 through the XZ plane. For example,
            // Diameter = 100 puts it through (0,0,50), (50,0,0) and (0,0,-50), the origins of the
            // three profile planes below.
            Circle railCircle = new Circle(Plane.WorldZX, dimensions.Diameter / 2.0);
            railCircle.Rotate(RhinoMath.ToRadians(180.0), Vector3d.YAxis);
            // Each rectangle is centred on x and starts at y = 0. For example, TopX = 40 and TopY
            // = 10 give x from -20 to 20 and y from 0 to 10.
            Rectangle3d topRect = new Rectangle3d(Plane.WorldXY
                , new Interval(-(dimensions.TopX / 2.0), (dimensions.TopX / 2.0)),
                new Interval(0.0, dimensions.TopY));

            Rectangle3d middleRect = new Rectangle3d(Plane.WorldXY
                , new Interval(-(dimensions.MiddleX / 2.0), (dimensions.MiddleX / 2.0)),
                new Interval(0.0, dimensions.MiddleY));

            Rectangle3d bottomRect = new Rectangle3d(Plane.WorldXY
                , new Interval(-(dimensions.BottomX / 2.0), (dimensions.BottomX / 2.0)),
                new Interval(0.0, dimensions.BottomY));

            Plane topPlane = Plane.WorldYZ;
            topPlane.Origin= new Point3d(0.0, 0.0, dimensions.Diameter / 2.0);
            // Negating x keeps this centred rectangle's shape but reverses its winding before it
            // is placed.
            topRect.Transform(Transform.Mirror(Plane.WorldXY.Origin, Vector3d.XAxis));

            //外：2
            Plane outerPlane = Plane.WorldXY;
            outerPlane.Rotate(-RhinoMath.ToRadians(90.0), outerPlane.Normal);
            outerPlane.Origin = new Point3d(dimensions.Diameter / 2.0, 0.0, 0.0);

            //底面
            Plane bottomPlane = Plane.WorldYZ;
            bottomPlane.Origin = new Point3d(0.0, 0.0, -(dimensions.Diameter / 2.0));
            bottomPlane.Rotate(RhinoMath.ToRadians(180.0), bottomPlane.Normal);

            // Rectangles are drawn on WorldXY and then mapped onto their planes, so each profile's
            // local x/y follows that plane's axes.
            topRect.Transform(Transform.PlaneToPlane(Plane.WorldXY, topPlane));
            middleRect.Transform(Transform.PlaneToPlane(Plane.WorldXY, outerPlane));
            bottomRect.Transform(Transform.PlaneToPlane(Plane.WorldXY, bottomPlane));

            planeList.Add(topPlane);
            planeList.Add(outerPlane);
            planeList.Add(bottomPlane);

            SweepOneRail sweep = new SweepOneRail();
            sweep.ClosedSweep = false;

            //顶，中，底
            Polyline topPolyline = topRect.ToPolyline();
            Polyline middlePolyline = middleRect.ToPolyline();
            Polyline bottomPolyline = bottomRect.ToPolyline();
            curveList.Add(new PolylineCurve(topPolyline));
            curveList.Add(new PolylineCurve(middlePolyline));
            curveList.Add(new PolylineCurve(bottomPolyline));
            middlePolyline.Transform(Transform.Mirror(Plane.WorldXY.Origin, Vector3d.XAxis));

            List<Curve> sweepProfiles = new List<Curve>();

            NurbsCurve railCurve = railCircle.ToNurbsCurve();
            // Rebuilds the rail with 15 control points at degree 3, keeping end tangents, before
            // sweeping.
            railCurve = railCurve.Rebuild(15, 3, true);
            List<Curve> isoCurves = new List<Curve>();

            // A rectangle polyline has five points and four sides, so i runs over each side.
            // Matching sides of the bottom, middle and top profiles are swept together.
            for (int i = 0; i < 4; i++)
            {
                sweepProfiles.Clear();
                NurbsCurve bottomSegment = bottomPolyline.SegmentAt(i).ToNurbsCurve();
                NurbsCurve middleSegment = middlePolyline.SegmentAt(i).ToNurbsCurve();
                NurbsCurve topSegment = topPolyline.SegmentAt(i).ToNurbsCurve();
                sweepProfiles.Add(bottomSegment);
                sweepProfiles.Add(middleSegment);
                sweepProfiles.Add(topSegment);
                Brep[] sweptBreps = sweep.PerformSweep(railCurve, sweepProfiles);

                // Only a sweep that returns exactly one Brep is processed further.
                if (sweptBreps.Length == 1)
                {
                    // Only the first and third sides are used for edge curves.
                    if (i == 0 || i == 2)
                    {
                        NurbsSurface sweptSurface = sweptBreps[0].Faces[0].ToNurbsSurface();
                        double vMin = sweptSurface.Domain(1).Min;
                        double vMax = sweptSurface.Domain(1).Max;
                        // IsoCurve with direction 0 follows u at the fixed v. At vMin and vMax
                        // this gives the two boundary curves of the swept face.
                        Curve isoMin = sweptSurface.IsoCurve(0, vMin);
                        Curve isoMinMirror = isoMin.DuplicateCurve();
                        isoMinMirror.Transform(Transform.Mirror(Plane.WorldYZ));

                        Curve isoMax = sweptSurface.IsoCurve(0, vMax);
                        Curve isoMaxMirror = isoMax.DuplicateCurve();
                        isoMaxMirror.Transform(Transform.Mirror(Plane.WorldYZ));

                        // Each boundary curve is joined with its mirror across the YZ plane, and
                        // the first joined result is kept.
                        Curve[] joinedMin = Curve.JoinCurves(new List<Curve>() { isoMin, isoMinMirror });
                        Curve[] joinedMax = Curve.JoinCurves(new List<Curve>() { isoMax, isoMaxMirror });
                        isoCurves.Add(joinedMin[0]);
                        isoCurves.Add(joinedMax[0]);
                    }
                }


            }

            // The returned clay comes from the dimensions alone. The planes and profiles returned
            // with it are the three placed planes and the rectangle curves recorded above.
            clay = new RingClayBuilder2(dimensions).GetClay();
            planes = planeList.ToArray();
            profiles = curveList.ToArray();
        }

    }
}
