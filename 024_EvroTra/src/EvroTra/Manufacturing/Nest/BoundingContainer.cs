using System;
using System.Drawing;
using EvroTra.Properties;

namespace EvroTra.Manufacturing.Nest
{
    /// <summary>
    /// Provides methods and properties for finding free space for a specified 
    /// rectangle on a specified packing surface.
    /// </summary>
    public abstract class BoundingContainer
    {
        /// <summary>
        /// Packing area size in whole units. It is not validated here, and it is fixed for the
        /// container's lifetime.
        /// </summary>
        private readonly int packingAreaWidth;
        private readonly int packingAreaHeight;

        /// <returns>
        /// True if found free space, else is False and <paramref name="placement"/> point is (0,0).
        /// </returns>
        public abstract bool TryContain(
            int rectangleWidth, int rectangleHeight, out Point placement);
        /// <summary>
        /// Initializes base class with a new instance of the BoundingContainer class to 
        /// packing area that has the width specified <paramref name="packingAreaWidth"/>
        /// and the height specified <paramref name="packingAreaHeight"/>.
        /// </summary>
        /// <param name="packingAreaWidth">Packing area width, is greater than or equals 0.</param>
        /// <param name="packingAreaHeight">Packing area height, is greater than or equals 0.</param>
        protected BoundingContainer(int packingAreaWidth, int packingAreaHeight)
        {
            this.packingAreaWidth = packingAreaWidth;
            this.packingAreaHeight = packingAreaHeight;
        }

        /// <param name="rectangleWidth">Rectangle width.</param>
        /// <param name="rectangleHeight">Rectangle height.</param>
        /// <returns>
        /// Placement point in bounded container.
        /// </returns>
        /// <exception cref="ArithmeticException">Thrown when <see cref="TryContain"/> method is False.</exception>
        public virtual Point Container(int rectangleWidth, int rectangleHeight)
        {
            Point placement;
            // Container is the throwing form of TryContain, for callers that treat missing space
            // as an error.
            if (!this.TryContain(rectangleWidth, rectangleHeight, out placement))
            {
                // Failure to find space surfaces as an ArithmeticException carrying a resource
                // message.
                throw new ArithmeticException(ManufacturingNestRes.ErrorMsgCanNotFindFreeSpace);
            }
            return placement;
        }

        /// <summary>
        /// Derived classes read the area size through these two properties.
        /// </summary>
        protected int PackingAreaWidth {get { return packingAreaWidth; }}

        protected int PackingAreaHeight {get { return packingAreaHeight; }}
    }
}
