using System.Drawing;
using Rhino.Display;

namespace ClayTools
{
    /// <summary>
    ///     An image item that shows one of two icons depending on its state.
    /// </summary>
    /// <remarks></remarks>
    internal class ToggleIconItem : ConditionalItem
    {
        /// <summary>
        /// Kept as its own copy because the base field is private; it is the same delegate the base
        /// class holds.
        /// </summary>
        private StateCheck stateCheck;
        private DisplayBitmap activeIcon;
        private DisplayBitmap inactiveIcon;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ToggleIconItem" /> class.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="rectangle">The rectangle of the item.</param>
        /// <param name="clickHandler">The handler called on click.</param>
        /// <param name="index">The index.</param>
        /// <param name="activeIcon">The icon shown when the item is active.</param>
        /// <param name="inactiveIcon">The icon shown when the item is inactive.</param>
        /// <param name="stateCheck">The check of the state.</param>
        /// <remarks></remarks>
        public ToggleIconItem(DisplayBitmap icon, Rectangle rectangle, ClickHandler clickHandler, int index, DisplayBitmap activeIcon, DisplayBitmap inactiveIcon, StateCheck stateCheck)
            : base(icon, rectangle, clickHandler, index, stateCheck)
        {
            this.stateCheck = stateCheck;
            this.activeIcon = activeIcon;
            this.inactiveIcon = inactiveIcon;
        }

        /// <summary>
        ///     Gets the icon matching the current state.
        /// </summary>
        public override DisplayBitmap ItemIcon
        {
            get
            {
                // The check runs on every read, so the icon follows the state without being
                // refreshed, and the icon given to the constructor is never returned here.
                if (stateCheck())
                {
                    return activeIcon;
                }
                return inactiveIcon;
            }
        }
    }
}
