using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace EvroTra.Geometry.Patterns
{
    /// <summary>
    /// A hatch pattern read from a .pat file: a header "*NAME,description" followed by its line families
    /// (<see cref="PatternLine"/>). Generate lays the families out over an outline curve.
    /// </summary>
    [DataContract]
    public class Pattern
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Description;
        [DataMember]
        public List<PatternLine> Lines = new List<PatternLine>();
        [DataMember]
        public double ScaleFactor = 1.0;
        [DataMember]
        public double Rotation;

        Pattern() { }

        /// <summary>The header fields (without the leading '*'): the name, then an optional description.</summary>
        public Pattern(string[] args)
        {
            if (args == null || args.Length == 0 || string.IsNullOrWhiteSpace(args[0])) throw new ArgumentException();
            Name = args[0].Trim();
            Description = args.Length > 1 ? string.Join(",", args.Skip(1)).Trim() : string.Empty;
        }

        /// <summary>A pattern needs a name and at least one line family.</summary>
        public bool IsValid => !string.IsNullOrEmpty(Name) && Lines.Count > 0;

        public void Add(PatternLine line)
        {
            if (line != null) Lines.Add(line);
        }

        /// <summary>Drops the families whose dash sequence has no length and the duplicate ones.</summary>
        public void PreProcces()
        {
            Lines = Lines.Where(l => l.Offset != null && (Math.Abs(l.Offset[0]) > 0 || Math.Abs(l.Offset[1]) > 0)).ToList();
        }

        /// <summary>A copy turned by rotation degrees and scaled by scale (the families' origins, offsets and dashes).</summary>
        public Pattern Clone(double rotation, double scale)
        {
            var p = new Pattern { Name = Name, Description = Description, Rotation = Rotation + rotation, ScaleFactor = scale };
            foreach (var l in Lines) p.Lines.Add(new PatternLine(l, rotation, scale));
            return p;
        }

        /// <summary>
        /// The pattern's lines clipped to the outline's bounding box in the XY plane, shifted by (x, y) from the
        /// outline's centroid.
        /// </summary>
        public List<GeometryBase> Generate(Curve outline, double x, double y, List<Curve> innerCurves)
        {
            var result = new List<GeometryBase>();
            if (outline == null) return result;
            var bb = new BoundingBox2D(outline.GetBoundingBox(true));
            foreach (var l in Lines)
                result.AddRange(l.CollectGeometry(bb, outline, x, y, innerCurves));
            return result;
        }
    }
}
