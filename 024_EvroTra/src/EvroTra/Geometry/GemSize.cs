using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// The measures of a gem in mm: girdle and table widths along X and Y, and the heights of crown, girdle and
    /// pavilion. Unset measures are 0.
    /// </summary>
    [Serializable]
    public class GemSize
    {
        public double XGirdle { get; set; }
        public double YGirdle { get; set; }
        public double XTable { get; set; }
        public double YTable { get; set; }
        public double ZCrown { get; set; }
        public double ZGirdle { get; set; }
        public double ZPavillion { get; set; }

        public bool IsUnset()
        {
            return XGirdle <= 0 || YGirdle <= 0;
        }

        /// <summary>Scales every measure so the girdle width along X becomes <paramref name="xGirdle"/>; an unset size takes it as a round girdle.</summary>
        public bool SetSize(double xGirdle)
        {
            if (xGirdle <= 0) return false;
            if (IsUnset()) XGirdle = YGirdle = xGirdle;
            Scale(xGirdle / XGirdle, xGirdle / XGirdle);
            return true;
        }

        /// <summary>Scales the measures along X by the new X girdle and along Y by the new Y girdle; heights follow X.</summary>
        public bool SetSize(double xGirdle, double yGirdle)
        {
            if (xGirdle <= 0 || yGirdle <= 0 || XGirdle <= 0 || YGirdle <= 0) return false;
            Scale(xGirdle / XGirdle, yGirdle / YGirdle);
            return true;
        }

        public bool SetSize(GemSize size)
        {
            if (size == null) return false;
            XGirdle = size.XGirdle; YGirdle = size.YGirdle; XTable = size.XTable; YTable = size.YTable;
            ZCrown = size.ZCrown; ZGirdle = size.ZGirdle; ZPavillion = size.ZPavillion;
            return true;
        }

        void Scale(double fx, double fy)
        {
            XGirdle *= fx; XTable *= fx;
            YGirdle *= fy; YTable *= fy;
            ZCrown *= fx; ZGirdle *= fx; ZPavillion *= fx;
        }

        public GemSize Duplicate()
        {
            var copy = new GemSize();
            copy.SetSize(this);
            return copy;
        }
    }
}
