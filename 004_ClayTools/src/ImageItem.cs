using System.Drawing;
using Rhino.Display;
using Rhino.UI;

namespace ClayTools
{
    /// <summary>
    ///     A clickable image item drawn in the viewport.
    /// </summary>
    /// <remarks></remarks>
    internal class ImageItem
    {
        /// <summary>
        /// Position of the item in its set of icons, given by the code that creates it.
        /// </summary>
        public int Index;
        public bool IsHovered;
        private ClickHandler clickHandler;
        private readonly DisplayBitmap icon;
        /// <summary>
        /// The screen area checked for hover, which can be moved after construction.
        /// </summary>
        private Rectangle itemRectangle;
        /// <summary>
        /// This is never assigned, so Command always returns null.
        /// </summary>
        private readonly string command;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImageItem" /> class.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="rectangle">The rectangle of the item.</param>
        /// <param name="clickHandler">The handler called on click.</param>
        /// <param name="index">The index.</param>
        /// <remarks></remarks>
        public ImageItem(DisplayBitmap icon, Rectangle rectangle, ClickHandler clickHandler, int index)
        {
            this.icon = icon;
            ItemRectangle = rectangle;
            this.clickHandler = clickHandler;
            Index = index;
            IsHovered = false;
        }

        /// <summary>
        ///     Gets the icon of the item.
        /// </summary>
        public virtual DisplayBitmap ItemIcon
        {
            get { return icon; }
        }

        /// <summary>
        ///     Gets or sets the rectangle of the item.
        /// </summary>
        public Rectangle ItemRectangle
        {
            get { return itemRectangle; }
            set { itemRectangle = value; }
        }

        /// <summary>
        ///     Gets the command of the item.
        /// </summary>
        public string Command
        {
            get { return command; }
        }

        /// <summary>
        ///     Called when the item is clicked.
        /// </summary>
        /// <param name="e">The mouse event data.</param>
        public void OnClick(MouseCallbackEventArgs e)
        {
            // Throws when the item was made without a click handler.
            clickHandler(e);
        }

        /// <summary>
        ///     Updates whether the mouse is over the item.
        /// </summary>
        /// <param name="point">The mouse position.</param>
        internal void UpdateHover(Point point)
        {
            IsHovered = IsInside(ItemRectangle, point);
        }

        /// <summary>
        /// The edges count as outside, so a point on the border is not hovered; Right and Bottom
        /// are themselves already outside the rectangle.
        /// </summary>
        private bool IsInside(Rectangle rectangle, Point point)
        {
            return point.X > rectangle.Left && point.X < rectangle.Right
                && point.Y > rectangle.Top && point.Y < rectangle.Bottom;
        }

        /// <summary>
        /// Takes the viewport mouse event of the click.
        /// </summary>
        public delegate void ClickHandler(MouseCallbackEventArgs e);
    }
}
