using System;
using System.Drawing;
using EvroTra.Properties;
using Rhino.Geometry;

namespace EvroTra.Manufacturing.Nest
{
    /// <summary>
    /// Nests bounding boxes of packageble objects onto a packing surface.
    /// </summary>
    public class Nesting
    {
        /// <summary>
        /// Provides methods and properties for nesting rectangles 
        /// on a packing surface.
        /// </summary>
        private NestingBoundingContainer boundingContainer;
        private double packingSurfaceWidth;
        private double packingSurfaceHeight;
        private double distance;
        /// <summary>
        /// Initializes a new instance of the Nesting class to a
        /// packing surface that has the width specified by <paramref name="x"/> 
        /// and the height specified by <paramref name="y"/>.
        /// </summary>
        /// <param name="x">Packing surface width.</param>
        /// <param name="y">Packing surface height.</param>
        public Nesting(double x, double y)
        {
            // The area is truncated to whole units, so 100.7 becomes 100. The double values are
            // kept so that Reset rebuilds the same container.
            this.boundingContainer = new NestingBoundingContainer((int)Math.Truncate(x), (int)Math.Truncate(y));
            this.packingSurfaceWidth = x;
            this.packingSurfaceHeight = y;

            // The gap is zero until it is set.
            Distance = 0.0;
        }

        /// <summary>
        /// Gets or sets distance between objects and nest everytime.
        /// </summary>
        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        /// <summary>
        /// Removes all nested objects on a packing surface and free resources.
        /// </summary>
        public void Reset()
        {
            // A new container forgets all placed objects. The surface size stays the same.
            this.boundingContainer =
                new NestingBoundingContainer((int)Math.Truncate(packingSurfaceWidth), (int)Math.Truncate(packingSurfaceHeight));
        }

        /// <summary>
        /// Tries to nest a specified object on a packing surface.
        /// </summary>
        /// <param name="bboxObject">Object's bounding box.</param>
        /// <param name="transform">Translation transformation depended by
        /// object geometry and top left packaging point.</param>
        /// <returns>Trus if nested else is False.</returns>
        public bool TryToPlace(BoundingBox bboxObject, ref Transform transform)
        {
            // The box grows by Distance on each side in X and Y. The caller's box is a struct copy
            // and is unchanged.
            bboxObject.Inflate(Distance, Distance, 0.0);
            // Ceiling keeps the rectangle at least as large as the box. For example, 10.2 wide
            // with Distance 0.5 becomes 11.2, which rounds up to 12.
            int width = (int)Math.Ceiling(bboxObject.Max.X - bboxObject.Min.X);
            int height = (int)Math.Ceiling(bboxObject.Max.Y - bboxObject.Min.Y);

            System.Drawing.Point placement;
            var result = this.boundingContainer.TryContain(width, height, out placement);

            if (!result)
            {
                // Callers must check the return value, because the transform is Unset on failure.
                transform = Transform.Unset;
                return result;
            }

            // Calculate transformation amount for move to top left area.
            Transform moveAreaTopLeftTofPageTopLeft = Transform.Translation(
                -bboxObject.Min.X, -bboxObject.Min.Y, 0);

            // Calculate transformation amount for move to inner PackingAreaBoundary point.
            Transform moveToFit = Transform.Translation(
                placement.X, placement.Y, 0);

            // Moves the inflated box's minimum corner to the origin, then to the whole-unit
            // placement. Both are translations, so the order does not matter.
            transform = moveAreaTopLeftTofPageTopLeft * moveToFit;

            return true;
        }
    }
}
