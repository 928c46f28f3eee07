/*
 * Holds the settings for a row of prongs between two gems and compares two such sets field by
 * field. The == operator checks the fields in order and returns false at the first one that
 * differs; != is defined as its negation, so the two operators always agree. Doubles count as
 * equal within 0.001, and the base curve is matched only by its Name.
 */
using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    public class ProngsInLineRestoreParam
    {
        /// <summary>
        /// This is an absolute tolerance for the double fields: 1.0 and 1.0009 count as equal,
        /// while 1.0 and 1.002 do not.
        /// </summary>
        private const double Tolerance = 0.001;
        public ProngInLineParams Gem1;
        public ProngInLineParams Gem2;
        public bool Enable;
        public Plane Plane;
        public Plane PlaneProng;
        public double ProngDiameter;
        public double ProngHeight;
        public double ProngHeightUnderGirdle;
        public double CapHeight;
        public bool ShowProngDistance;
        public double Xd;
        public double Yd;
        public RGCurve BaseCurve;
        public bool Rotate;

        public static bool operator ==(ProngsInLineRestoreParam param1, ProngsInLineRestoreParam param2)
        {
            // The object casts keep these null checks from calling this operator again. Two nulls
            // are equal; exactly one side null gives false.
            if ((object)param1 == (object)param2) return true;
            if ((object)param1 == null || (object)param2 == null) return false;
            // Gem parameters are compared with the inequality operator of ProngInLineParams.
            if (param1.Gem1 != param2.Gem1) return false;
            if (param1.Gem2 != param2.Gem2) return false;
            // Простые переменные проверяем
            if (param1.Enable != param2.Enable) return false;
            if (param1.Plane != param2.Plane) return false;
            if (param1.PlaneProng != param2.PlaneProng) return false;
            if (Math.Abs(param1.ProngDiameter - param2.ProngDiameter) > Tolerance) return false;
            if (Math.Abs(param1.ProngHeight - param2.ProngHeight) > Tolerance) return false;
            if (Math.Abs(param1.ProngHeightUnderGirdle - param2.ProngHeightUnderGirdle) > Tolerance) return false;
            if (Math.Abs(param1.CapHeight - param2.CapHeight) > Tolerance) return false;
            if (param1.ShowProngDistance != param2.ShowProngDistance) return false;
            if (Math.Abs(param1.Xd - param2.Xd) > Tolerance) return false;
            if (Math.Abs(param1.Yd - param2.Yd) > Tolerance) return false;
            // A curve on only one side makes the sets differ. When both sides have a curve, only
            // their names are compared, so two different curves with the same name count as equal.
            if (param1.BaseCurve == null && param2.BaseCurve != null) return false;
            if (param1.BaseCurve != null && param2.BaseCurve == null) return false;
            if (param1.BaseCurve != null && param2.BaseCurve != null && param1.BaseCurve.Name != param2.BaseCurve.Name) return false;
            if (param1.Rotate != param2.Rotate) return false;

            return true;
        }

        public static bool operator != (ProngsInLineRestoreParam param1, ProngsInLineRestoreParam parm2)
        {
            // Negating == keeps the same null rules.
            return !(param1 == parm2);
        }

    }
}
