using System.Drawing;
using Rhino.Display;

namespace ClayTools
{
    /// <summary>
    ///     An image item whose state is given by a check.
    /// </summary>
    /// <remarks></remarks>
    internal class ConditionalItem : ImageItem
    {
        /// <summary>
        /// Called again on each check, so the state always reflects the current conditions and is
        /// never cached.
        /// </summary>
        private StateCheck stateCheck;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ConditionalItem" /> class.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="rectangle">The rectangle of the item.</param>
        /// <param name="clickHandler">The handler called on click.</param>
        /// <param name="index">The index.</param>
        /// <param name="stateCheck">The check of the state.</param>
        /// <remarks></remarks>
        public ConditionalItem(DisplayBitmap icon, Rectangle rectangle, ClickHandler clickHandler, int index, StateCheck stateCheck)
            : base(icon, rectangle, clickHandler, index)
        {
            this.stateCheck = stateCheck;
        }

        /// <summary>
        ///     Evaluates whether the item is active.
        /// </summary>
        /// <returns><c>true</c> if the item is active.</returns>
        public bool EvaluateActive()
        {
            // Throws when the item was made without a state check.
            return stateCheck();
        }

        /// <summary>
        /// Returns true when the item is to be shown as active.
        /// </summary>
        public delegate bool StateCheck();
    }
}
