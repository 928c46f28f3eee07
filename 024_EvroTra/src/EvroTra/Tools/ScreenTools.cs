/*
 * Computes the display scaling factor as the screen's horizontal DPI divided by the 96 DPI
 * baseline.
 */
using System;
using System.Drawing;

namespace EvroTra.Tools
{
    /// <summary>
    /// ScreenTools
    /// </summary>
    public static class ScreenTools
    {
       private const float screenDpi = 96f;
       /// <summary>
       /// Gets Scaling factor
       /// </summary>
       public static float GetScalingFactorFromCurrentPixelDensity()
    {
        float scalingFactor;
        using (var g = Graphics.FromHwnd(IntPtr.Zero))
        {
            scalingFactor = g.DpiX;
            // For example, 144 DPI gives 144 / 96 = 1.5, and 96 DPI gives 1.0.
            scalingFactor /= screenDpi;
        }
            return scalingFactor;
        }
    }
}
