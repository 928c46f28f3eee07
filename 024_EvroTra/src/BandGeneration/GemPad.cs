using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>
    /// The play field of the gem blocks board: 10 columns by 20 rows of unit cells in the XZ plane, each drawn as a
    /// copy of one cell mesh moved to its place.
    /// </summary>
    internal static class GemPad
    {
        internal const int Columns = 10;
        internal const int Rows = 20;
        internal const double Width = Columns;

        /// <summary>A unit cube, the drawing of one cell.</summary>
        internal static readonly Mesh Shape =
            Mesh.CreateFromBox(new Box(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), new Interval(0, 1)), 1, 1, 1);

        /// <summary>Moves the cell mesh to column i, row k.</summary>
        internal static readonly Transform[,] Transforms = CreateTransforms();

        static Transform[,] CreateTransforms()
        {
            var result = new Transform[Columns, Rows];
            for (var i = 0; i < Columns; i++)
                for (var k = 0; k < Rows; k++)
                    result[i, k] = Transform.Translation(i, 0, k);
            return result;
        }
    }
}
