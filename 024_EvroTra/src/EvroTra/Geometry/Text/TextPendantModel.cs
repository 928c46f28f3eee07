using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry.Bail;
using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>
    /// Builds a text pendant from its parameters: the text plate (a block TextWidth wide, TextSize high and
    /// TextExtrusion deep in the pendant's plane, its middle set back by Curvature along the plane's Y axis) and one
    /// ring per bail at the bail's plane, joined into one body.
    /// </summary>
    public class TextPendantModel
    {
        public TextPendantParameters currentParameters = new TextPendantParameters();
        /// <summary>The pendant's joined body (one Brep when the build succeeded).</summary>
        public List<Brep> objectsDataJewel = new List<Brep>();
        public List<Brep> BailBreps = new List<Brep>();
        /// <summary>True once the current parameters have been built.</summary>
        public bool generateNew;

        /// <summary>The factor from TextWidth to the width the panel shows: the plate is built at TextWidth, so 1.</summary>
        public double GetScaleTransform() => 1.0;

        /// <summary>The pendant's width along the plane's X axis.</summary>
        public double GetMaxSize() => currentParameters.TextWidth * GetScaleTransform();

        public Plane GetBailPlane(int index) => currentParameters.BailParameters[index].Plane;

        public void SetBailPlane(int index, Plane plane) => currentParameters.BailParameters[index].Plane = plane;

        /// <summary>Marks the geometry out of date and rebuilds it.</summary>
        public void InvalidateGeometry()
        {
            generateNew = false;
            GenerateNewData(false);
        }

        public void UpdateGeometry() => GenerateNewData(false);

        /// <summary>Rebuilds the bails after the bail parameters changed.</summary>
        public void UpdateParameters()
        {
            BailBreps = currentParameters.BailParameters.Select(BuildBail).Where(b => b != null).ToList();
            GenerateNewData(false);
        }

        /// <summary>Builds the plate and the bails; onlyBails keeps the plate as it is.</summary>
        public void GenerateNewData(bool onlyBails)
        {
            var p = currentParameters;
            BailBreps = p.BailParameters.Select(BuildBail).Where(b => b != null).ToList();
            if (!onlyBails)
            {
                double w = Math.Max(0.01, p.TextWidth), h = Math.Max(0.01, p.TextSize), d = Math.Max(0.01, p.TextExtrusion);
                var plate = new Box(p.Plane, new Interval(-w / 2, w / 2), new Interval(-h / 2, h / 2), new Interval(0, d)).ToBrep();
                if (plate != null && Math.Abs(p.Curvature) > 1e-9)
                    plate.Transform(Transform.Translation(p.Plane.YAxis * -p.Curvature));
                var parts = new List<Brep>();
                if (plate != null) parts.Add(plate);
                parts.AddRange(BailBreps.Select(b => b.DuplicateBrep()));
                var joined = parts.Count > 0 ? Brep.JoinBreps(parts, 0.01) : null;
                objectsDataJewel = joined != null && joined.Length > 0 ? new List<Brep> { joined[0] } : parts.Take(1).ToList();
            }
            generateNew = true;
        }

        /// <summary>The bail's ring (of its shape and wire thickness, round its inner radius in the bail's plane), as the bails of the
        /// text pendant builder are made.</summary>
        static Brep BuildBail(RoundBailParameters bail)
        {
            if (bail == null || bail.thickness <= 0) return null;
            return BandGeneration.BailBrepFactory.CreateBail(bail);
        }
    }
}
