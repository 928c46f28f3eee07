using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// The prongs of a row of gems: one prong between each pair of neighbouring gems (where their girdles
    /// meet) and one beyond each end, all of one radius, reaching Height above and HeightUnderGirdle below
    /// the girdle, with an optional cap and profile. While enabled they are drawn in the viewports (with the
    /// distance between neighbouring prongs when ShowProngDistance is set). Every change raises OnChange.
    /// </summary>
    public class ProngInLineSet : IDisposable
    {
        private readonly List<ProngInLineParams> gems;
        private List<Prong> prongs = new List<Prong>();
        private bool enabled;
        private double radius = 0.4;
        private double height = double.NaN;
        private double heightUnderGirdle = double.NaN;
        private double capHeight;
        private RGCurve baseCurve;
        private bool rotateEnds;

        public event EventHandler OnChange;
        public event EventHandler<ProngsInLineEventArgs> OnChangeOneOfThemDiameters;
        public event EventHandler<ProngsInLineEventArgs> OnChangeOneOfThemHeight;
        public event EventHandler<ProngsInLineEventArgs> OnChangeOneOfThemHeightUnderGirdle;

        public ProngInLineSet(List<ProngInLineParams> gems)
        {
            this.gems = gems ?? new List<ProngInLineParams>();
            DisplayMaterial = new DisplayMaterial(Color.Goldenrod);
            Compute();
        }

        /// <summary>Rebuilds a set from a snapshot taken by GetRestoreParams.</summary>
        public ProngInLineSet(List<ProngsInLineRestoreParam> snapshot)
            : this(GemsOf(snapshot))
        {
            ProngsInLineRestoreParam first = snapshot?.FirstOrDefault();
            if (first == null) return;
            radius = first.ProngDiameter / 2.0;
            height = first.ProngHeight;
            heightUnderGirdle = first.ProngHeightUnderGirdle;
            capHeight = first.CapHeight;
            ShowProngDistance = first.ShowProngDistance;
            baseCurve = first.BaseCurve;
            rotateEnds = first.Rotate;
            Compute();
            Enable(first.Enable);
        }

        private static List<ProngInLineParams> GemsOf(List<ProngsInLineRestoreParam> snapshot)
        {
            var result = new List<ProngInLineParams>();
            if (snapshot == null) return result;
            foreach (ProngsInLineRestoreParam step in snapshot)
            {
                if (step.Gem1 != null && !result.Contains(step.Gem1)) result.Add(step.Gem1);
                if (step.Gem2 != null && !result.Contains(step.Gem2)) result.Add(step.Gem2);
            }
            return result;
        }

        public DisplayMaterial DisplayMaterial { get; set; }
        public bool ShowProngDistance { get; set; }

        public List<Prong> GetProngs() => new List<Prong>(prongs);

        public void SetProngRadius(double diameter) { radius = diameter / 2.0; Changed(); }
        public void SetProngHeight(double value) { height = value; Changed(); }
        public void SetProngHeightUnderGirdle(double value) { heightUnderGirdle = value; Changed(); }
        public void SetCapHeight(double value) { capHeight = value; Changed(); }
        public void SetRotationEnds(bool rotate) { rotateEnds = rotate; Changed(); }

        /// <summary>Sets the prongs' profile; a cap higher than the prong with a profile throws DynamicCapException.</summary>
        public void SetProngBaseCurve(RGCurve curve)
        {
            baseCurve = curve;
            if (curve != null && capHeight > 0 && prongs.Any(p => capHeight > p.Parameters.TableHeight))
                throw new DynamicCapException();
            Changed();
        }

        /// <summary>A snapshot of the set: one entry per pair of neighbouring gems, each with the set's values.</summary>
        public List<ProngsInLineRestoreParam> GetRestoreParams()
        {
            var result = new List<ProngsInLineRestoreParam>();
            for (int i = 0; i + 1 < gems.Count || (i == 0 && gems.Count == 1); i++)
                result.Add(new ProngsInLineRestoreParam
                {
                    Gem1 = gems[i],
                    Gem2 = i + 1 < gems.Count ? gems[i + 1] : gems[i],
                    Enable = enabled,
                    ProngDiameter = radius * 2.0,
                    ProngHeight = height,
                    ProngHeightUnderGirdle = heightUnderGirdle,
                    CapHeight = capHeight,
                    ShowProngDistance = ShowProngDistance,
                    BaseCurve = baseCurve,
                    Rotate = rotateEnds,
                });
            return result;
        }

        public void Enable(bool enable)
        {
            if (enabled == enable) return;
            enabled = enable;
            if (enable)
            {
                DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            }
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        private void Changed()
        {
            Compute();
            OnChange?.Invoke(this, EventArgs.Empty);
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>The prongs' planes: between neighbouring girdles, and half a gem beyond each end.</summary>
        private void Compute()
        {
            var result = new List<Prong>();
            for (int i = 0; i <= gems.Count; i++)
            {
                ProngInLineParams a = i > 0 ? gems[i - 1] : null, b = i < gems.Count ? gems[i] : null;
                if (a == null && b == null) continue;
                Plane plane;
                double top, bottom;
                if (a != null && b != null)
                {
                    Vector3d dir = b.Plane.Origin - a.Plane.Origin;
                    dir.Unitize();
                    Point3d middle = a.Plane.Origin + dir * (a.GemX / 2.0 + (b.Plane.Origin.DistanceTo(a.Plane.Origin) - a.GemX / 2.0 - b.GemX / 2.0) / 2.0);
                    plane = new Plane(middle, (a.Plane.ZAxis + b.Plane.ZAxis) / 2.0);
                    top = Math.Max(a.Height, b.Height);
                    bottom = Math.Max(a.HeightUnderGirdle, b.HeightUnderGirdle);
                }
                else
                {
                    ProngInLineParams end = a ?? b;
                    ProngInLineParams next = a != null ? (gems.Count > 1 ? gems[gems.Count - 2] : null) : (gems.Count > 1 ? gems[1] : null);
                    Vector3d dir = next == null ? end.Plane.XAxis : end.Plane.Origin - next.Plane.Origin;
                    dir.Unitize();
                    plane = new Plane(end.Plane.Origin + dir * (end.GemX / 2.0 + radius), end.Plane.ZAxis);
                    if (rotateEnds) plane.Rotate(Math.PI / 2.0, plane.ZAxis);
                    top = end.Height;
                    bottom = end.HeightUnderGirdle;
                }
                if (!double.IsNaN(height)) top = height;
                if (!double.IsNaN(heightUnderGirdle)) bottom = heightUnderGirdle;
                result.Add(new Prong(new ProngParameters(plane, top, bottom, radius, capHeight, baseCurve)));
            }
            prongs = result;
        }

        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (Prong prong in prongs)
                if (prong.Brep() != null) e.IncludeBoundingBox(prong.Brep().GetBoundingBox(false));
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            for (int i = 0; i < prongs.Count; i++)
            {
                if (prongs[i].Brep() != null) e.Display.DrawBrepShaded(prongs[i].Brep(), DisplayMaterial);
                if (ShowProngDistance && i > 0)
                {
                    Point3d p0 = prongs[i - 1].Parameters.PlaneProng.Origin, p1 = prongs[i].Parameters.PlaneProng.Origin;
                    e.Display.Draw2dText(string.Format("{0:0.00}", p0.DistanceTo(p1)), Color.Black, (p0 + p1) / 2.0, true, 12);
                }
            }
        }

        public void Dispose()
        {
            Enable(false);
            OnChange = null;
            OnChangeOneOfThemDiameters = null;
            OnChangeOneOfThemHeight = null;
            OnChangeOneOfThemHeightUnderGirdle = null;
        }
    }
}
