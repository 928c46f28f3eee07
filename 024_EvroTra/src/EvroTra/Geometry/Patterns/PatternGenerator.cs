using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Patterns
{
    /// <summary>
    /// Holds the area a pattern is laid out on: Start takes a surface (or curves) and reports its boundary curves;
    /// SetGeneratedGeometry takes the pattern laid out over them and reports it. Each step raises SelectionChanged.
    /// </summary>
    public class PatternGenerator
    {
        public enum PatternChangeKind
        {
            Curves,
            Objects
        }

        public class PatternChangedArgs : EventArgs
        {
            public PatternChangedArgs(PatternChangeKind step)
            {
                StepOfDetection = step;
            }

            public PatternChangeKind StepOfDetection { get; private set; }
        }

        readonly RhinoDoc doc;

        public PatternGenerator(RhinoDoc doc)
        {
            this.doc = doc;
        }

        public event EventHandler<PatternChangedArgs> SelectionChanged;

        /// <summary>True while the curves are still being picked.</summary>
        public bool IsSelecting { get; private set; }
        public List<Curve> Curves { get; private set; }
        public List<GeometryBase> Objects { get; private set; } = new List<GeometryBase>();

        /// <summary>Takes the area: a brep's outer and hole boundaries, or a curve; reports the curves.</summary>
        public void Start(GeometryBase geometry)
        {
            IsSelecting = true;
            var curves = new List<Curve>();
            var brep = geometry != null ? Brep.TryConvertBrep(geometry) : null;
            if (brep != null)
            {
                var edges = brep.DuplicateNakedEdgeCurves(true, true);
                if (edges != null && edges.Length > 0) curves.AddRange(Curve.JoinCurves(edges));
            }
            else if (geometry is Curve)
                curves.Add((Curve)geometry);
            Curves = curves;
            IsSelecting = false;
            SelectionChanged?.Invoke(this, new PatternChangedArgs(PatternChangeKind.Curves));
        }

        public void SetGeneratedGeometry(List<GeometryBase> geometry)
        {
            Objects = geometry ?? new List<GeometryBase>();
            SelectionChanged?.Invoke(this, new PatternChangedArgs(PatternChangeKind.Objects));
        }

        /// <summary>Drops the area and the laid out pattern.</summary>
        public void Release()
        {
            IsSelecting = false;
            Curves = null;
            Objects = new List<GeometryBase>();
        }
    }
}
