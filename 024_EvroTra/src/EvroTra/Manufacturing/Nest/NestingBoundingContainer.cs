using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvroTra.Manufacturing.Nest
{
    /// <summary>
    /// Provides methods and properties for nesting rectangles 
    /// on a packing surface.
    /// </summary>
    public class NestingBoundingContainer : BoundingContainer
    {
        /// <summary>
        /// Current search window. It starts at 1x1 and grows by doubling up to the area size. It is
        /// kept between calls, so later rectangles start from the last window that worked.
        /// </summary>
        private int packingPointWidth, packingPointHeight;
        /// <summary>
        /// Every placed rectangle. A new rectangle must not intersect any of them.
        /// </summary>
        private readonly List<Rectangle> filledArea;
        /// <summary>
        /// Candidate corners, sorted by X+Y ascending so that points nearest the origin are tried
        /// first. The list starts with the origin.
        /// </summary>
        private readonly List<Point> topRightPackingPoints;

        /// <summary>
        /// Initializes a new instance of the NestingBoundingContainer
        /// class to packing area that has the width specified
        /// by <paramref name="packingAreaWidth"/> and the height specified by 
        /// <paramref name="packingAreaHeight"/>.
        /// </summary>
        /// <param name="packingAreaWidth">Packing area width, greater than or equals 0.</param>
        /// <param name="packingAreaHeight">Packing area height, greater than or equals 0.</param>
        public NestingBoundingContainer(int packingAreaWidth, int packingAreaHeight)
            : base(packingAreaWidth, packingAreaHeight)
        {
            filledArea = new List<Rectangle>();

            topRightPackingPoints = new List<Point>();
            topRightPackingPoints.Add(new Point(0, 0));

            // The default packing point width and height is 1.
            // If free space is not found, the packing point size is doubled.
            packingPointWidth = 1;
            packingPointHeight = 1;
        }

        /// <returns>
        /// True if found free space, else is False and <paramref name="placement"/>
        /// Point value is (0,0).
        /// </returns>
        public override bool TryContain(
            int rectangleWidth, int rectangleHeight, out Point placement)
        {
            // Searches with the current window and widens it until a candidate fits or the window
            // equals the area.
            int extremum = this.ExtremumPointColumn(
                rectangleWidth,
                rectangleHeight,
                packingPointWidth,
                packingPointHeight);

            if (extremum== -1)
            {
                placement = new Point(0, 0);
                return false;
            }

            placement = topRightPackingPoints[extremum];
            // Slides the rectangle left or down to close gaps.
            this.NormalizedContainment(ref placement, rectangleWidth, rectangleHeight);

            // Above filled area contained bottom left placement.
            if ((placement.X + rectangleWidth > topRightPackingPoints[extremum].X) &&
                (placement.Y + rectangleHeight > topRightPackingPoints[extremum].Y))
            {
                topRightPackingPoints.RemoveAt(extremum);
            }

            // Adds the right and top corners of the placed rectangle. For example, 10x5 placed at
            // (0,0) adds (10,0) and (0,5).
            this.AddTopRightPackingPoint(new Point(placement.X + rectangleWidth, placement.Y));
            this.AddTopRightPackingPoint(new Point(placement.X, placement.Y + rectangleHeight));

            filledArea.Add(new Rectangle(placement.X, placement.Y, rectangleWidth, rectangleHeight));
            return true;
        }

        /// <summary>
        /// Normalizes contains point, move its near to area may be it can
        /// toch bottom or left sides.
        /// </summary>
        /// <param name="place">Rectangle placement point is reference in area.</param>
        /// <param name="rectangleWidth">Rectangle width.</param>
        /// <param name="rectangleHeight">Rectangle height.</param>
        private void NormalizedContainment(
            ref Point place, int rectangleWidth, int rectangleHeight)
        {
            // Move rectangle to left.
            Rectangle toCheck = new Rectangle(place.X, place.Y, rectangleWidth, rectangleHeight);
            // x keeps the last free X. The loop steps one unit at a time and stops at the first
            // overlap or at the area edge.
            int x = place.X;
            while (CanPlace(ref toCheck, PackingAreaWidth, PackingAreaHeight))
            {
                x = toCheck.X;
                toCheck.X -= 1;
            }

            // Move rectangle to bottom.
            toCheck.X = place.X;
            // The Y slide starts again from the original X, so the two slides are tested
            // independently.
            int y = place.Y;
            while (CanPlace(ref toCheck, PackingAreaWidth, PackingAreaHeight))
            {
                y = toCheck.Y;
                toCheck.Y -= 1;
            }

            // Only the longer slide is applied, so the result stays a position already tested as
            // free. Ties go to Y. For example, slides of 3 in X and 5 in Y move only Y.
            if (place.X - x > place.Y - y)
                place.X = x;
            else
                place.Y = y;
        }

        /// <summary>
        /// Finds free space for packaging.
        /// </summary>
        /// <param name="width">Packaging rectangle width.</param>
        /// <param name="height">Packaging rectangle height.</param>
        /// <param name="packingPointWidth">Packing point width is greater than 0.</param>
        /// <param name="packingPointHeight">Packing point height is greater than 0.</param>
        /// <returns>Horizontal point in collection.</returns>
        /// <remarks>
        /// Method compute search both smaller and bigger values 
        /// changing width and height on <see cref="double"/> scale.
        /// </remarks>
        private int ExtremumPointColumn(
            int width, int height, int packingPointWidth, int packingPointHeight)
        {
            // Candidates are checked against the window rather than the whole area, so early
            // rectangles pack near the origin.
            int x = this.FindPackingPointIndex(width, height, packingPointWidth, packingPointHeight);

            // If horizontal point is not found then packing cannot process.
            if (x != -1)
            {
                this.packingPointWidth = packingPointWidth;
                this.packingPointHeight = packingPointHeight;
                return x;
            }

            // Each step doubles one side, capped at the area size. For an area of 10x4 the window
            // goes 1x1, 2x1, 2x2, 4x2, 4x4, 8x4, 10x4.
            bool bigWidth = packingPointWidth < PackingAreaWidth;
            bool bigHeight = packingPointHeight < PackingAreaHeight;
            bool bigScaleSize = !bigWidth || packingPointHeight < packingPointWidth;

            if (bigHeight && bigScaleSize)
            {
                return this.ExtremumPointColumn(
                    width, height, packingPointWidth, Math.Min(packingPointHeight * 2, PackingAreaHeight));
            }

            if (bigWidth)
            {
                return this.ExtremumPointColumn(
                    width, height, Math.Min(packingPointWidth * 2, PackingAreaWidth), packingPointHeight);
            }

            // -1 is returned once the window equals the area and nothing fits.
            return -1;
        }

        /// <param name="width">Packaging rectangle width.</param>
        /// <param name="height">Packaging rectangle height.</param>
        /// <param name="packingPointWidth">Packing point width is greater than 0.</param>
        /// <param name="packingPointHeight">Packing point height is greater than 0.</param>
        /// <returns>-1 if not found point, else is >= 0.</returns>
        private int FindPackingPointIndex(
            int width, int height, int packingPointWidth, int packingPointHeight)
        {
            Rectangle toCheck = new Rectangle(0, 0, width, height);

            // The first fitting candidate in sort order wins.
            for (int i = 0; i < topRightPackingPoints.Count; i++)
            {
                toCheck.X = topRightPackingPoints[i].X;
                toCheck.Y = topRightPackingPoints[i].Y;

                if (CanPlace(ref toCheck, packingPointWidth, packingPointHeight))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <param name="area">Area to placing.</param>
        /// <param name="packingPointWidth">Packing point width is greater than 0.</param>
        /// <param name="packingPointHeight">Packing point height is greater than 0.</param>
        /// <returns>True if can place, else is False.</returns>
        private bool CanPlace(
            ref Rectangle area, int packingPointWidth, int packingPointHeight)
        {
            // Right is X+Width and Bottom is Y+Height, so a rectangle may end exactly on the
            // limit.
            if (area.X < 0 ||
                area.Y < 0 ||
                area.Right > packingPointWidth ||
                area.Bottom > packingPointHeight)
            {
                return false;
            }

            for (int i = 0; i < filledArea.Count; i++)
            {
                // IntersectsWith is false for rectangles that only share an edge, so neighbours
                // may touch.
                if (filledArea[i].IntersectsWith(area))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds top right packing point to a collection.
        /// </summary>
        /// <param name="point">Location point to add.</param>
        private void AddTopRightPackingPoint(Point point)
        {
            // Only X+Y is compared, so points with equal sums have no fixed order. A missing
            // point's complement gives the insertion index. Duplicates are kept.
            var index = this.topRightPackingPoints.BinarySearch(point, new BinarySearchPointComparer());

            if (index < 0)
            {
                index = ~index;
            }

            this.topRightPackingPoints.Insert(index, point);
        }

        private class BinarySearchPointComparer : IComparer<Point>
        {
            public int Compare(Point left, Point right)
            {
                // For example, (3,4) against (5,1) gives 7-6=1, so (5,1) sorts first.
                return left.X + left.Y - (right.X + right.Y);
            }
            public static readonly BinarySearchPointComparer Comparer = new BinarySearchPointComparer();
        }
    }
}
