/*
 * Orders boxed PointF values by X only or by Y only, using the non-generic IComparer interface
 * that sorts such as Array.Sort accept. Arguments that are not boxed PointF values fail at the
 * unboxing casts.
 */
using System;
using System.Drawing;
using System.Collections;


namespace RhinoEmboss.Kernel
{
    /// PointSort class
    public class PointSort: IComparer
    {
        ///  Mode to compare
        readonly Mode _mode;

        /// Comparison mode
        public enum Mode {
            /// Only x 
            X,
            /// Only y 
            Y
        };


        /// Constructor
        /// a mode
        public PointSort(Mode mode)
        {
            this._mode = mode;
        }

        /// Implements IComparer::Compare
        int IComparer.Compare(Object x, Object y)
        {
            PointF point1 = (PointF)(x);
            PointF point2 = (PointF)(y);

            // The other coordinate is ignored, so points with equal keys compare as 0 and may
            // appear in any order.
            if (_mode == Mode.X)
            {
                if (point1.X > point2.X)
                    return 1;
                if (point1.X < point2.X)
                    return -1;
                return 0;
            }
            else
            {
                if (point1.Y > point2.Y)
                    return 1;
                if (point1.Y < point2.Y)
                    return -1;
                return 0;
            }
        }
    }
}
