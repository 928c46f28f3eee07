// Stand-in for RhinoCommon's Rhino.RhinoMath: the host's numeric constants and helpers.
using System;

namespace Rhino
{
    public static class RhinoMath
    {
        public const double UnsetValue = -1.23432101234321e+308;
        public const float UnsetSingle = -1.234321e+38f;
        public const double ZeroTolerance = 2.3283064365386963e-10;
        public const double SqrtEpsilon = 1.490116119385000000e-8;
        public const double TwoPI = 2.0 * Math.PI;

        public static bool IsValidDouble(double x) => x != UnsetValue && !double.IsInfinity(x) && !double.IsNaN(x);
        public static bool IsValidSingle(float x) => x != UnsetSingle && !float.IsInfinity(x) && !float.IsNaN(x);
        public static double ToRadians(double degrees) => degrees * Math.PI / 180.0;
        public static double ToDegrees(double radians) => radians * 180.0 / Math.PI;
        /// <summary>The value limited to the two bounds, given in either order (as the host's).</summary>
        public static double Clamp(double value, double bound1, double bound2) => Math.Max(Math.Min(bound1, bound2), Math.Min(Math.Max(bound1, bound2), value));
        public static int Clamp(int value, int bound1, int bound2) => Math.Max(Math.Min(bound1, bound2), Math.Min(Math.Max(bound1, bound2), value));
        public static bool EpsilonEquals(double x, double y, double epsilon) => Math.Abs(x - y) <= epsilon;
    }
}
