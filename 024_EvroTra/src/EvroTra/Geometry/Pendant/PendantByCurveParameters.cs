using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry.Bail;
using Rhino.Geometry;

namespace EvroTra.Geometry.Pendant
{
    /// <summary>A pendant made from closed curves: the outlines and holes (with their document ids), its height and wall thickness, and its bails.</summary>
    [Serializable]
    public class PendantByCurveParameters
    {
        public PendantByCurveParameters()
        {
            Curves = new List<Curve>();
            CurvesIds = new List<Guid>();
            Holes = new List<Curve>();
            HolesIds = new List<Guid>();
            Bails = new List<RoundBailParameters>();
            Height = 1.0;
            Thickness = 1.0;
        }

        public PendantByCurveParameters(PendantByCurveParameters other)
        {
            Curves = other.Curves.Select(c => c.DuplicateCurve()).ToList();
            CurvesIds = new List<Guid>(other.CurvesIds);
            Holes = other.Holes.Select(c => c.DuplicateCurve()).ToList();
            HolesIds = new List<Guid>(other.HolesIds);
            Bails = other.Bails.Select(b => new RoundBailParameters(b)).ToList();
            Height = other.Height;
            Thickness = other.Thickness;
        }

        public List<Curve> Curves { get; set; }
        public List<Guid> CurvesIds { get; set; }
        public List<Curve> Holes { get; set; }
        public List<Guid> HolesIds { get; set; }
        public List<RoundBailParameters> Bails { get; set; }
        /// <summary>How far the pendant is extruded from its curves' plane.</summary>
        public double Height { get; set; }
        /// <summary>The wall thickness between two nested outlines.</summary>
        public double Thickness { get; set; }
    }
}
