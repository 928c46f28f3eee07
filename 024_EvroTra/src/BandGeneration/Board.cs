/*
 * Models a block-stacking grid as filled cells indexed [column, row], with a parallel grid of
 * display materials and a Rhino mesh built from both. Rotate, Translate2 and Combine each produce
 * a new Board through the private constructor, which rebuilds the mesh, while RemoveRow edits the
 * arrays in place. Pieces come from RandomShape via GetGemOfType and are placed by
 * AlignStructureVertical. Collides tests them against another board and Combine merges them, after
 * which FullRows and RemoveRow clear completed rows. Grid size and cell geometry come from GemPad,
 * which all boards share.
 */
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BandGeneration
{
    internal class Board
    {
        /// <summary>
        /// Filled cells indexed [column, row], sized GemPad.Columns by GemPad.Rows; the setter is
        /// private but the array itself is edited in place by RemoveRow.
        /// </summary>
        internal bool[,] Structure { get; private set; }
        /// <summary>
        /// Material per cell, parallel to Structure; empty cells hold null, which OverlayColors and
        /// FirstColor rely on.
        /// </summary>
        internal DisplayMaterial[,] Colors { get; private set; }
        /// <summary>
        /// Rotates the filled cells a quarter turn about the Y axis and returns a new board,
        /// leaving this one unchanged. Cells are treated as points (column, 0, row), so the
        /// rotation keeps them in the X-Z plane. At least one cell must be filled, since gem[0] is
        /// read unconditionally.
        /// </summary>
        internal Board Rotate()
        {
            var duplicate = new Board(GemPad.Columns, GemPad.Rows);
            var points = GetStructurePoints();

            var gem = new List<Point3d>(points);
            // The whole rotated piece takes the material of the first filled cell in column-major
            // order, so a multi-coloured board comes out single-coloured.
            var gemColor = Colors[(int)gem[0].X, (int)gem[0].Z];

            // Gem padding starts at 0,0. There are no negative gem coordinate space.

            // Shift positions without change to structure.
            const double RightAngle = Math.PI / 2;
            // The pivot is the centroid rounded to whole cells: for the Square piece, (0,0),
            // (1,0), (0,1) and (1,1) average to (0.5, 0, 0.5), and Math.Round's default
            // round-half-to-even gives the pivot (0, 0, 0).
            var gemPivot = GetStructureCenter(gem);
            for (var i = 0; i < gem.Count; i++)
            {
                var shiftedPoint = new Point3d(gem[i]);
                shiftedPoint.Transform(Transform.Rotation(RightAngle, Vector3d.YAxis, gemPivot));
                gem[i] = shiftedPoint;
            }
            // The box is measured once, after rotation, and all four corrections below read these
            // same bounds rather than the already shifted points.
            var boundingBox = new BoundingBox(gem);

            // Shift positions to within 0,0 boundaries
            if (boundingBox.Min.X < 0)
            {
                // A negative minimum X moves every point right by its magnitude; for example,
                // Min.X = -2 shifts all cells by +2 columns.
                for (var i = 0; i < gem.Count; i++)
                {
                    var shiftedPoint = new Point3d(gem[i]);
                    shiftedPoint.Transform(
                        Transform.Translation(new Vector3d(Math.Abs(boundingBox.Min.X), 0, 0)));
                    gem[i] = shiftedPoint;
                }
            }
            if (boundingBox.Min.Z < 0)
            {
                for (var i = 0; i < gem.Count; i++)
                {
                    var shiftedPoint = new Point3d(gem[i]);
                    shiftedPoint.Transform(
                        Transform.Translation(new Vector3d(0, 0, Math.Abs(boundingBox.Min.Z))));
                    gem[i] = shiftedPoint;
                }
            }
            // A maximum at or past the last column shifts left by Columns - round(Max.X) - 1; with
            // 10 columns and Max.X = 11 that is -2, which puts the rightmost cell at column 9.
            if (boundingBox.Max.X >= GemPad.Columns)
            {
                for (var i = 0; i < gem.Count; i++)
                {
                    var shiftedPoint = new Point3d(gem[i]);
                    shiftedPoint.Transform(
                        Transform.Translation(
                            new Vector3d(GemPad.Columns - (int)Math.Round(boundingBox.Max.X) - 1, 0, 0)));
                    gem[i] = shiftedPoint;
                }
            }
            // Same correction for rows, bringing the highest row index back to Rows - 1.
            if (boundingBox.Max.Z >= GemPad.Rows)
            {
                for (var i = 0; i < gem.Count; i++)
                {
                    var shiftedPoint = new Point3d(gem[i]);
                    shiftedPoint.Transform(
                        Transform.Translation(new Vector3d(0, 0, GemPad.Rows - (int)Math.Round(boundingBox.Max.Z) - 1)));
                    gem[i] = shiftedPoint;
                }
            }

            // Define structure data in gem.
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    // Rebuilds the grid by testing every cell position against the moved points
                    // using Point3d equality.
                    var comparePoint = new Point3d(i, 0, k);
                    if (gem.Contains(comparePoint))
                    {
                        duplicate.Structure[i, k] = true;
                        duplicate.Colors[i, k] = gemColor;
                    }
                    else
                    {
                        duplicate.Structure[i, k] = false;
                    }
                }
            }

            return duplicate;
        }
        /// <summary>
        /// Creates a board with every cell empty and every material null; used by Empty and as
        /// Rotate's target.
        /// </summary>
        private Board(int x, int y) : this(new bool[x, y], new DisplayMaterial[x, y]) { }

        /// <summary>
        /// Color a gem structure.
        /// </summary>
        /// <param name="structure">Structure where true indicates center of gem voxel.</param>
        private static DisplayMaterial[,] ColorizeStructure(bool[,] structure, Color color)
        {
            var gemColors = new DisplayMaterial[GemPad.Columns, GemPad.Rows];
            // One material instance is shared by every filled cell.
            var gemColorOption = new DisplayMaterial(color);

            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    gemColors[i, k] = structure[i, k] ? gemColorOption : null;
                }
            }

            return gemColors;
        }
        /// <summary>
        /// Builds one of the seven pieces in the grid's low-index cells, colours it by type, and
        /// moves it with AlignStructureVertical. A type not matched by the switch leaves the grid
        /// empty.
        /// </summary>
        private static Board GetGemOfType(BlockType type)
        {
            var structure = new bool[GemPad.Columns, GemPad.Rows];
            switch (type)
            {
                case BlockType.Square:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[0, 1] = true;
                    structure[1, 1] = true;
                    break;
                case BlockType.Tri:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[2, 0] = true;
                    structure[1, 1] = true;
                    break;
                case BlockType.L:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[0, 1] = true;
                    structure[0, 2] = true;
                    break;
                case BlockType.LReverse:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[1, 1] = true;
                    structure[1, 2] = true;
                    break;
                case BlockType.S:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[1, 1] = true;
                    structure[2, 1] = true;
                    break;
                case BlockType.SReverse:
                    structure[0, 1] = true;
                    structure[1, 1] = true;
                    structure[1, 0] = true;
                    structure[2, 0] = true;
                    break;
                case BlockType.Line:
                    structure[0, 0] = true;
                    structure[1, 0] = true;
                    structure[2, 0] = true;
                    structure[3, 0] = true;
                    break;
            }

            var colors = ColorizeStructure(structure, ColorFromType(type));
            var gem = new Board(structure, colors);

            return gem.AlignStructureVertical();
        }
        /// <summary>
        /// Maps each piece type to its fixed display colour; any other value gets Black.
        /// </summary>
        private static Color ColorFromType(BlockType type)
        {
            switch (type)
            {
                case BlockType.Square: return Color.DarkOliveGreen;
                case BlockType.Tri: return Color.DarkOrchid;
                case BlockType.L: return Color.SaddleBrown;
                case BlockType.LReverse: return Color.RoyalBlue;
                case BlockType.S: return Color.Maroon;
                case BlockType.SReverse: return Color.OrangeRed;
                case BlockType.Line: return Color.Goldenrod;
                default: return Color.Black;
            }
        }
        /// <summary>
        /// Returns a new board with every filled cell moved x columns and z rows, or this same
        /// instance when the move is refused. The move is allowed only if the highest filled column
        /// stays below Columns, the lowest filled column stays at or above 0, and the lowest filled
        /// row stays at or above 0. On an empty board all three helpers return 0, so the test then
        /// depends on x and z alone.
        /// </summary>
        internal Board Translate2(int x, int z)
        {
            var leftColumn = LastFilledColumn();
            var topRow = FirstFilledRow();
            var rightColumn = FirstFilledColumn();

            var canTranslate = leftColumn + x < GemPad.Columns && rightColumn + x >= 0 && topRow + z >= 0;

            if (!canTranslate) return this;

            var structureOriginal = new bool[GemPad.Columns, GemPad.Rows];
            var colorsOriginal = new DisplayMaterial[GemPad.Columns, GemPad.Rows];
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    if (Structure[i, k])
                    {
                        // Cells are written at their shifted index into fresh arrays; cells that
                        // are not filled keep their default false and null.
                        structureOriginal[i + x, k + z] = true;
                        colorsOriginal[i + x, k + z] = Colors[i, k];
                    }
                }
            }

            return new Board(structureOriginal, colorsOriginal);
        }
        /// <summary>
        /// Places a newly built piece. The x terms cancel, so the horizontal shift is always
        /// Columns / 2 - 1; for example, 10 columns gives 4. z moves the highest filled row to
        /// index Rows - 1: with 20 rows and a piece ending at row 1, z = 18.
        /// </summary>
        private Board AlignStructureVertical()
        {
            var leftColumn = LastFilledColumn();
            var bottomRow = LastFilledRow();

            var x = leftColumn / 2;
            var centerPositionX = x + GemPad.Columns / 2 - x - 1; // Center length left to right.

            var z = GemPad.Rows - bottomRow - 1;

            return Translate2(centerPositionX, z);
        }
        /// <summary>
        /// Combined mesh of all filled cells, built once in the constructor; RemoveRow does not
        /// rebuild it.
        /// </summary>
        internal Mesh Mesh { get; private set; }
        /// <summary>
        /// Keeps both arrays as given, without copying, and builds the display mesh from Structure;
        /// every board-producing method except RemoveRow passes through here.
        /// </summary>
        private Board(bool[,] structure, DisplayMaterial[,] colors)
        {
            Structure = structure;
            Colors = colors;
            // Build mesh
            Mesh = new Mesh();
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    if (!Structure[i, k]) continue;
                    // Each filled cell adds a copy of GemPad.Shape moved by that cell's transform,
                    // so the shared shape itself is not changed here.
                    var mesh = GemPad.Shape.DuplicateMesh();
                    mesh.Transform(GemPad.Transforms[i, k]);
                    Mesh.Append(mesh);
                }
            }

            // Shifts the assembled mesh by the offset that centres the whole grid on a fixed point,
            // so a board's display position follows its cells' grid indices.
            Point3d meshCorrectedLocation = new Point3d(GemPad.Width - 2, 0, 3);
            // The grid's extent comes from the first and last cells' bounding boxes, so it covers
            // the full grid whichever cells are filled.
            var gridBox = GemPad.Shape.GetBoundingBox(GemPad.Transforms[0, 0]);
            gridBox.Union(GemPad.Shape.GetBoundingBox(GemPad.Transforms[GemPad.Columns - 1, GemPad.Rows - 1]));
            Mesh.Translate(meshCorrectedLocation - gridBox.Center);
        }

        /// <summary>
        /// RandomShape casts an index from 0 to 6 to this enum, so the declaration order and member
        /// count decide which shapes it can return.
        /// </summary>
        private enum BlockType
        {
            Square,
            Tri,
            L,
            LReverse,
            S,
            SReverse,
            Line
        }
        /// <summary>
        /// Returns a fresh empty board on every access.
        /// </summary>
        internal static Board Empty => new Board(GemPad.Columns, GemPad.Rows);
        /// <summary>
        /// True when any cell is filled in both boards.
        /// </summary>
        internal bool Collides(Board distance)
        {
            return StructureCornerIntersection(Structure, distance.Structure);
        }
        /// <summary>
        /// Merges the other board into a new one: a cell is filled if either board fills it, and
        /// where both have a material, this board's wins. Overlapping cells are merged without
        /// error; Collides is the separate test for them.
        /// </summary>
        internal Board Combine(Board gem)
        {
            var gemStructure = gem.Structure;
            bool[,] structure = StructurePlusIntersection(gemStructure);
            DisplayMaterial[,] gemColors = OverlayColors(gem.Colors);
            return new Board(structure, gemColors);
        }

        private DisplayMaterial[,] OverlayColors(DisplayMaterial[,] gemColors)
        {
            var materials = new DisplayMaterial[GemPad.Columns, GemPad.Rows];
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    // This board's material takes precedence; the other board's is used only where
                    // this one is null.
                    if (Colors[i, k] != null)
                        materials[i, k] = Colors[i, k];
                    else if (gemColors[i, k] != null)
                        materials[i, k] = gemColors[i, k];
                }
            }

            return materials;
        }

        private bool[,] StructurePlusIntersection(bool[,] gemStructure)
        {
            var structure = new bool[GemPad.Columns, GemPad.Rows];
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    structure[i, k] = Structure[i, k] || gemStructure[i, k];
                }
            }

            return structure;
        }

        /// <summary>
        /// Picks one of the BlockType values uniformly through Random.Next, whose upper bound is
        /// exclusive, then builds that piece.
        /// </summary>
        internal static Board RandomShape()
        {
            var random = new Random();
            var value = random.Next(Enum.GetValues(typeof(BlockType)).Length);
            return GetGemOfType((BlockType)value);
        }

        /// <summary>
        /// Edits this board in place: each row from rowIndex to Rows - 2 takes the cells and
        /// materials of the row with the next higher index, so the row at rowIndex is overwritten.
        /// Rows below rowIndex are untouched, and Mesh is not rebuilt.
        /// </summary>
        internal void RemoveRow(int rowIndex)
        {
            for (var i = rowIndex; i < GemPad.Rows - 1; i++)
            {
                for (var l = 0; l < GemPad.Columns; l++)
                {
                    Structure[l, i] = Structure[l, i + 1];
                    Colors[l, i] = Colors[l, i + 1];
                }
            }
        }

        /// <summary>
        /// Lists the rows in which every column is filled, highest index first, or returns null
        /// rather than an empty list when there are none. The descending order lets RemoveRow be
        /// applied in list order: it only rewrites rows at or above its index, so the remaining
        /// lower indices stay valid.
        /// </summary>
        internal List<int> FullRows()
        {
            var rowsClearable = new List<int>();
            for (var row = 0; row < GemPad.Rows; row++)
            {
                var countCleared = 0;
                for (var column = 0; column < GemPad.Columns; column++)
                {
                    if (Structure[column, row])
                        countCleared++;
                }
                if (countCleared == GemPad.Columns)
                    rowsClearable.Add(row);
            }

            return !rowsClearable.Any()
                ? null
                : rowsClearable.OrderByDescending(x => x).ToList();
        }
        /// <summary>
        /// Returns the filled cells in column-major order as points (column, 0, row); Rotate's
        /// colour choice depends on this order.
        /// </summary>
        private IEnumerable<Point3d> GetStructurePoints()
        {
            var points = new List<Point3d>();
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    if (Structure[i, k])
                        points.Add(new Point3d(i, 0, k));
                }
            }

            return points;
        }
        /// <summary>
        /// Averages the points and rounds each coordinate to a whole number; the collection must be
        /// non-empty because the sum is divided by its count.
        /// </summary>
        private static Point3d GetStructureCenter(IReadOnlyCollection<Point3d> points)
        {
            var average = points.Aggregate(Point3d.Origin, (current, point) => current + point) / points.Count;
            return new Point3d((int)Math.Round(average.X, 0), (int)Math.Round(average.Y, 0), (int)Math.Round(average.Z, 0));
        }
        /// <summary>
        /// Reports whether any [i, k] is true in both grids, returning at the first match.
        /// </summary>
        private static bool StructureCornerIntersection(bool[,] structureA, bool[,] structureB)
        {
            for (var i = 0; i < GemPad.Columns; i++)
            {
                for (var k = 0; k < GemPad.Rows; k++)
                {
                    if (structureA[i, k] && structureB[i, k])
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Lowest row index containing a filled cell; returns 0 for an empty board, which cannot be
        /// told apart from a piece in row 0.
        /// </summary>
        internal int FirstFilledRow()
        {
            for (var row = 0; row < GemPad.Rows; row++)
            {
                for (var column = 0; column < GemPad.Columns; column++)
                {
                    if (Structure[column, row])
                        return row;
                }
            }
            return 0;
        }
        /// <summary>
        /// Highest row index containing a filled cell, scanning downward from Rows - 1; returns 0
        /// when the board is empty.
        /// </summary>
        internal int LastFilledRow()
        {
            for (var row = GemPad.Rows - 1; row >= 0; row--)
            {
                for (var column = 0; column < GemPad.Columns; column++)
                {
                    if (Structure[column, row])
                        return row;
                }
            }
            return 0;
        }
        /// <summary>
        /// Lowest column index containing a filled cell, or 0 when the board is empty; Translate2
        /// uses it as its lower horizontal bound and stores it as rightColumn.
        /// </summary>
        internal int FirstFilledColumn()
        {
            for (var column = 0; column < GemPad.Columns; column++)
            {
                for (var row = 0; row < GemPad.Rows; row++)
                {
                    if (Structure[column, row])
                    {
                        return column;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the first non-null material, scanning dimension 0 then dimension 1 over the
        /// array's own bounds, or null when every cell is empty.
        /// </summary>
        internal DisplayMaterial FirstColor()
        {
            var arrRow = Colors;
            var firstRow = arrRow.GetUpperBound(0);
            var secondRow = arrRow.GetUpperBound(1);
            for (var i = arrRow.GetLowerBound(0); i <= firstRow; i++)
            {
                for (var j = arrRow.GetLowerBound(1); j <= secondRow; j++)
                {
                    var color = arrRow[i, j];
                    if (color != null)
                        return color;
                }
            }
            return null;
        }

        /// <summary>
        /// Highest column index containing a filled cell, or 0 when the board is empty; Translate2
        /// and AlignStructureVertical store it as leftColumn.
        /// </summary>
        internal int LastFilledColumn()
        {
            for (var column = GemPad.Columns - 1; column >= 0; column--)
            {
                for (var row = GemPad.Rows - 1; row >= 0; row--)
                {
                    if (Structure[column, row])
                    {
                        return column;
                    }
                }
            }
            return 0;
        }
    }
}
