using System.Collections.Generic;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    /// <summary>
    /// Pattern Studio's array of a curve: Rows by Columns copies in the XY plane, spaced by the curve's
    /// bounding box plus the paddings. Each copy is turned about its centre by RotationX degrees per
    /// column and RotationY degrees per row. BothSides repeats the array to the left of and below the
    /// original as well.
    /// </summary>
    public class Pattern
    {
        private readonly Curve _curve;

        public int Rows { get; set; }
        public int Columns { get; set; }
        public double RightPadding { get; set; }
        public double TopPadding { get; set; }
        public double RotationX { get; set; }
        public double RotationY { get; set; }
        public bool BothSides { get; set; }

        public Pattern(Curve curve, int rows, int columns, double rightPadding, double topPadding, double rotationX, double rotationY, bool bothSides)
        {
            _curve = curve.DuplicateCurve();
            Rows = rows;
            Columns = columns;
            RightPadding = rightPadding;
            TopPadding = topPadding;
            RotationX = rotationX;
            RotationY = rotationY;
            BothSides = bothSides;
        }

        /// <summary>The copies for the current parameters (the original's place is the copy at row 0, column 0).</summary>
        public List<Curve> Curves
        {
            get
            {
                var result = new List<Curve>();
                var box = _curve.GetBoundingBox(true);
                var stepX = box.Max.X - box.Min.X + RightPadding;
                var stepY = box.Max.Y - box.Min.Y + TopPadding;
                var first = BothSides ? 1 - Columns : 0;
                var firstRow = BothSides ? 1 - Rows : 0;
                for (var row = firstRow; row < Rows; row++)
                    for (var column = first; column < Columns; column++)
                    {
                        var copy = _curve.DuplicateCurve();
                        var angle = Rhino.RhinoMath.ToRadians(RotationX * column + RotationY * row);
                        if (angle != 0) copy.Transform(Rhino.Geometry.Transform.Rotation(angle, Vector3d.ZAxis, box.Center));
                        copy.Transform(Rhino.Geometry.Transform.Translation(new Vector3d(column * stepX, row * stepY, 0)));
                        result.Add(copy);
                    }
                return result;
            }
        }
    }
}
