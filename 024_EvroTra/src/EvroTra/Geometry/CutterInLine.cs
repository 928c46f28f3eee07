using System;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// One cutter of a row of cutters in line, set on a gem plane: the profile curve fitted to a start
    /// section (XStart x YStart, at the gem plane moved Z along its normal) and an end section
    /// (XEnd x YEnd, Long below it), lofted into a solid and turned by Rotation around the normal.
    /// The All events ask the row to copy this cutter's value to the others; the single events report
    /// one edge change.
    /// </summary>
    public class CutterInLine : IDisposable
    {
        private Plane gemPlane;
        private Curve curve;
        private double xStart, xEnd, yStart, yEnd, z, length, rotation, bendZ;
        private DisplayMaterial material = new DisplayMaterial(Color.Purple);
        private bool enabled = true;

        public CutterInLine(Plane plane, double xSize, Curve cutterCurve)
        {
            gemPlane = plane;
            curve = cutterCurve?.DuplicateCurve();
            xStart = xEnd = xSize;
            yStart = yEnd = xSize;
            length = xSize;
            Compute();
        }

        /// <summary>The plane of the gem the cutter is built on.</summary>
        public Plane GetCutterPlane() => gemPlane;

        public event EventHandler OnModifyAllStartX;
        public event EventHandler OnModifyAllStartY;
        public event EventHandler OnModifyAllEndX;
        public event EventHandler OnModifyAllEndY;
        public event EventHandler OnModifyAllLong;
        public event EventHandler OnModifyAllZ;
        public event EventHandler OnModifyAllRotation;
        public event EventHandler OnModifyAllBend;
        public event EventHandler<OneCutterOnlineChange> OnModifyStartX;
        public event EventHandler<OneCutterOnlineChange> OnModifyStartY;
        public event EventHandler<OneCutterOnlineChange> OnModifyEndX;
        public event EventHandler<OneCutterOnlineChange> OnModifyEndY;

        /// <summary>The cutter's solid, or null when it could not be built.</summary>
        public Brep CutterBrep { get; private set; }

        /// <summary>The profile curve (the cutter keeps its own copy).</summary>
        public Curve Curve
        {
            get { return curve; }
            set { curve = value?.DuplicateCurve(); Compute(); }
        }

        public double GetXStart() => xStart;
        public double GetXEnd() => xEnd;
        public double GetYStart() => yStart;
        public double GetYEnd() => yEnd;
        public double GetZ() => z;
        public double GetLong() => length;
        public double GetRotation() => rotation;
        public double GetBendZ() => bendZ;

        public void SetXStart(double value) { xStart = value; Compute(); }
        public void SetXEnd(double value) { xEnd = value; Compute(); }
        public void SetYStart(double value) { yStart = value; Compute(); }
        public void SetYEnd(double value) { yEnd = value; Compute(); }
        public void SetZ(double value) { z = value; Compute(); }
        public void SetLong(double value) { length = value; Compute(); }
        public void SetRotation(double degrees) { rotation = degrees; Compute(); }
        public void SetBendZ(double value) { bendZ = value; Compute(); }

        public void SetMaterial(DisplayMaterial mat)
        {
            if (mat != null) material = mat;
        }

        /// <summary>Turns the gem plane around its normal.</summary>
        public void RotateGemPlane(double degrees)
        {
            gemPlane.Rotate(RhinoMath.ToRadians(degrees), gemPlane.ZAxis);
            Compute();
        }

        public void Enable(bool enable)
        {
            enabled = enable;
        }

        public void OnDrawForeground(DrawEventArgs e)
        {
        }

        public void PostDrawObjects(DrawEventArgs e)
        {
            if (!enabled || CutterBrep == null || e == null) return;
            e.Display.DrawBrepShaded(CutterBrep, material);
        }

        public void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            if (!enabled || CutterBrep == null || e == null) return;
            e.IncludeBoundingBox(CutterBrep.GetBoundingBox(false));
        }

        public void Dispose()
        {
            enabled = false;
        }

        private void Compute()
        {
            CutterBrep = null;
            if (curve == null) return;
            var plane = new Plane(gemPlane);
            plane.Rotate(RhinoMath.ToRadians(rotation), plane.ZAxis);
            plane.Translate(plane.ZAxis * z);
            var start = Section(plane, xStart, yStart);
            var endPlane = new Plane(plane);
            endPlane.Translate(-plane.ZAxis * length + plane.XAxis * bendZ);
            var end = Section(endPlane, xEnd, yEnd);
            if (start == null || end == null) return;
            var lofts = Brep.CreateFromLoft(new[] { start, end }, Point3d.Unset, Point3d.Unset, LoftType.Normal, false);
            CutterBrep = lofts != null && lofts.Length > 0 ? lofts[0] : null;
        }

        private Curve Section(Plane plane, double width, double height)
        {
            var section = curve.DuplicateCurve();
            var bbox = section.GetBoundingBox(true);
            double sx = bbox.Max.X - bbox.Min.X, sy = bbox.Max.Y - bbox.Min.Y;
            section.Transform(Transform.Translation(-(Vector3d)bbox.Center));
            section.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? width / sx : 1, sy > 0 ? height / sy : 1, 1));
            section.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return section;
        }
    }
}
