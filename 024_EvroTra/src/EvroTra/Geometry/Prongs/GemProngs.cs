using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Objects;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// The prongs set around one gem: ProngsNumber prongs spaced along the gem's girdle outline (or at the preset's
    /// positions), each built from a copy of the template parameters and moved GemInside percent in toward the gem.
    /// </summary>
    public class GemProngs : IDisposable
    {
        /// <summary>Raised when the prongs of a gem are edited (for example from a gumball), with their parameters.</summary>
        public static event EventHandler<ProngParametersArgs> ProngsModified;

        readonly IGem gem;
        ProngParameters template;
        readonly List<Prong> prongs = new List<Prong>();
        bool gumballsEnabled;

        public GemProngs(ProngParameters parameters, int prongsNumber, IGem gem)
        {
            this.gem = gem;
            template = parameters.Duplicate();
            var positions = Enumerable.Range(0, Math.Max(0, prongsNumber)).Select(i => (double)i / Math.Max(1, prongsNumber)).ToList();
            Build(positions, null);
        }

        /// <summary>Prongs on gem laid out like another gem's (the parameters GetAllProngParameters gave), each moved onto this gem.</summary>
        public GemProngs(IGem gem, ProngParametersArgs layout)
        {
            this.gem = gem;
            var list = layout?.Parameters ?? new List<ProngParameters>();
            template = list.Count > 0 ? list[0].Duplicate() : ProngParameters.DefaultParameters;
            prongs.Clear();
            foreach (var source in list)
            {
                var p = source.Duplicate();
                Place(p);
                prongs.Add(new Prong(p));
            }
        }

        /// <summary>True while one of this gem's prong gumballs is being dragged.</summary>
        public bool OnGumball { get; private set; }

        Curve Outline => gem?.GetProngsCurve() ?? gem?.GetCurve();

        void Build(List<double> positions, List<double> orientations)
        {
            prongs.Clear();
            for (int i = 0; i < positions.Count; i++)
            {
                var p = template.Duplicate();
                p.PositionOnCurve = positions[i];
                if (orientations != null && i < orientations.Count) p.Orientation = orientations[i];
                Place(p);
                prongs.Add(new Prong(p));
            }
        }

        /// <summary>Sets the prong's plane: on the outline at its position, moved GemInside percent toward the gem centre.</summary>
        void Place(ProngParameters p)
        {
            var outline = Outline;
            if (outline == null || gem == null) return;
            var gemPlane = gem.GetPlane();
            var t = outline.Domain.ParameterAt(p.PositionOnCurve - Math.Floor(p.PositionOnCurve));
            var point = outline.PointAt(t);
            var toCentre = gemPlane.Origin - point;
            point += toCentre * (p.GemInside / 100.0);
            p.PlaneProng = new Plane(point, gemPlane.XAxis, gemPlane.YAxis);
            p.GemCurve = outline.DuplicateCurve();
        }

        void Rebuild()
        {
            foreach (var prong in prongs)
            {
                Place(prong.Parameters);
                prong.ComputeProng();
            }
        }

        /// <summary>The parameters of every prong, in order.</summary>
        public ProngParametersArgs GetAllProngParameters() =>
            new ProngParametersArgs { Num = prongs.Count, Parameters = prongs.Select(p => p.Parameters.Duplicate()).ToList() };

        /// <summary>The last prong's parameters; gumballNumber is its index (-1 without prongs).</summary>
        public ProngParameters GetLastParameters(out int gumballNumber)
        {
            gumballNumber = prongs.Count - 1;
            return prongs.Count > 0 ? prongs[prongs.Count - 1].Parameters.Duplicate() : template.Duplicate();
        }

        /// <summary>Applies the sizes of parameters to every prong (keeping their places and the shape); copies the shape too when withShape.</summary>
        public void SetNewParams(ProngParameters parameters, bool withShape)
        {
            template.TableHeight = parameters.TableHeight;
            template.PavillionHeight = parameters.PavillionHeight;
            template.RadiusTop = parameters.RadiusTop;
            template.RadiusMid = parameters.RadiusMid;
            template.RadiusBottom = parameters.RadiusBottom;
            template.SmoothCap = parameters.SmoothCap;
            template.CapHeight = parameters.CapHeight;
            template.GemInside = parameters.GemInside;
            if (withShape) template.Shape = parameters.Shape;
            foreach (var prong in prongs)
            {
                var p = prong.Parameters;
                p.TableHeight = template.TableHeight;
                p.PavillionHeight = template.PavillionHeight;
                p.RadiusTop = template.RadiusTop;
                p.RadiusMid = template.RadiusMid;
                p.RadiusBottom = template.RadiusBottom;
                p.SmoothCap = template.SmoothCap;
                p.CapHeight = template.CapHeight;
                p.GemInside = template.GemInside;
                if (withShape) p.Shape = template.Shape;
            }
            Rebuild();
        }

        /// <summary>Takes the parameters another gem's prongs were edited to (same count: each prong's own, else the sizes).</summary>
        public void SetNewParams(ProngParametersArgs e)
        {
            if (e?.Parameters == null || e.Parameters.Count == 0) return;
            if (e.Parameters.Count == prongs.Count)
            {
                for (int i = 0; i < prongs.Count; i++) prongs[i].Parameters = e.Parameters[i].Duplicate();
                Rebuild();
            }
            else
                SetNewParams(e.Parameters[0], true);
        }

        public void SetNewShape(RGCurve shape)
        {
            template.Shape = shape;
            foreach (var prong in prongs) prong.Parameters.Shape = shape;
            Rebuild();
        }

        public void SetNewPositionOnCurve(int index, double position)
        {
            if (index < 0 || index >= prongs.Count) return;
            prongs[index].Parameters.PositionOnCurve = position;
            Rebuild();
        }

        /// <summary>Respaces the prongs evenly with the new count.</summary>
        public void SetNewProngNumber(int number)
        {
            Build(Enumerable.Range(0, Math.Max(0, number)).Select(i => (double)i / Math.Max(1, number)).ToList(), null);
        }

        /// <summary>Moves the prongs gemInside percent toward the gem centre.</summary>
        public void UpdateProngsCurve(double gemInside)
        {
            template.GemInside = gemInside;
            foreach (var prong in prongs) prong.Parameters.GemInside = gemInside;
            Rebuild();
        }

        public void EnableGumballs(bool enable) => gumballsEnabled = enable;

        /// <summary>The box around the prongs.</summary>
        public BoundingBox GetBoundingBox(bool accurate)
        {
            var box = BoundingBox.Empty;
            foreach (var prong in prongs)
            {
                var brep = prong.Brep();
                if (brep != null) box.Union(brep.GetBoundingBox(accurate));
            }
            return box;
        }

        public void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            foreach (var prong in prongs)
            {
                var brep = prong.Brep();
                if (brep != null) e.IncludeBoundingBox(brep.GetBoundingBox(false));
            }
        }

        public void DrawConduit(DrawEventArgs e, DisplayMaterial material)
        {
            foreach (var prong in prongs)
            {
                var brep = prong.Brep();
                if (brep != null) e.Display.DrawBrepShaded(brep, material);
            }
        }

        /// <summary>One document object per prong, belonging to the gem.</summary>
        public List<ProngObject> GetProngObjects() =>
            prongs.Where(p => p.Brep() != null).Select(p => new ProngObject(p.Brep().DuplicateBrep(), p.Parameters.Duplicate(), gem?.GetId() ?? Guid.Empty)).ToList();

        public void Dispose()
        {
            gumballsEnabled = false;
            prongs.Clear();
        }
    }
}
