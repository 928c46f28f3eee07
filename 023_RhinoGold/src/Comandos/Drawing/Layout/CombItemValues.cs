using System.Drawing;

namespace RhinoGold.Comandos.Drawing.Layout
{
    /// <summary>
    /// The page size (in millimetres, portrait) a page-size combo item carries in its Tag.
    /// </summary>
    public class CombItemValues
    {
        private readonly float mWidth;
        private readonly float mHeight;

        public CombItemValues(float width, float height)
        {
            mWidth = width;
            mHeight = height;
        }

        /// <summary>
        /// The page size; landscape swaps the sides.
        /// </summary>
        public SizeF GetValues(bool landscape) =>
            landscape ? new SizeF(mHeight, mWidth) : new SizeF(mWidth, mHeight);
    }
}
