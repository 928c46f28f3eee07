using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Parameters of one transversal cutter: its profile curve fitted to a width and height, moved in Z
    /// and rotated in its plane; <see cref="FinalCurve"/> is the fitted profile on <see cref="Plane"/>.
    /// </summary>
    public class CutterInLineTransversalParameters
    {
        public CutterInLineTransversalParameters(Curve profileCurve, double width, double height, double moveZ, double rotation, double length)
        {
            ProfileCurve = profileCurve;
            Width = width;
            Height = height;
            MoveZ = moveZ;
            Rotation = rotation;
            Length = length;
            Plane = Plane.WorldXY;
        }

        public Curve ProfileCurve { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double MoveZ { get; set; }

        /// <summary>Rotation in the cutter plane, in degrees.</summary>
        public double Rotation { get; set; }

        public double Length { get; set; }

        public bool Closed { get; set; }

        /// <summary>The library curve the profile comes from.</summary>
        public RGCurve RGProfileCurve { get; set; }

        /// <summary>Size across the row (the height of the profile).</summary>
        public double YSize => Height;

        public Plane Plane { get; set; }

        /// <summary>The profile fitted to the width and height and placed on the plane (set by <see cref="ReComputeCurve"/>).</summary>
        public Curve FinalCurve { get; private set; }

        /// <summary>Fits the profile into a Width x Height box centred on the plane origin, moves it MoveZ along the plane's Y axis and rotates it.</summary>
        public void ReComputeCurve()
        {
            FinalCurve = null;
            if (ProfileCurve == null) return;
            var curve = ProfileCurve.DuplicateCurve();
            var bbox = curve.GetBoundingBox(true);
            double sx = bbox.Max.X - bbox.Min.X, sy = bbox.Max.Y - bbox.Min.Y;
            curve.Transform(Transform.Translation(-(Vector3d)bbox.Center));
            curve.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? Width / sx : 1, sy > 0 ? Height / sy : 1, 1));
            curve.Transform(Transform.Translation(0, MoveZ, 0));
            curve.Transform(Transform.Rotation(Rhino.RhinoMath.ToRadians(Rotation), Vector3d.ZAxis, Point3d.Origin));
            curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane));
            FinalCurve = curve;
        }

        public CutterInLineTransversalParameters Duplicate()
        {
            var copy = (CutterInLineTransversalParameters)MemberwiseClone();
            copy.ProfileCurve = ProfileCurve?.DuplicateCurve();
            copy.FinalCurve = FinalCurve?.DuplicateCurve();
            return copy;
        }
    }
}
