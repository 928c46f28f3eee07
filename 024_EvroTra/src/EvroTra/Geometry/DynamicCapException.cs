using System;
using RGLocalization;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Thrown when a rounded (dynamic) cap can't be built on a prong or cutter, typically because the cap is
    /// higher than the part it closes. ProngsMessage and CutterMessage are what the prong and cutter editors show the user.
    /// </summary>
    public class DynamicCapException : Exception
    {
        public DynamicCapException() : base(ProngsMessage) { }

        public DynamicCapException(string message) : base(message) { }

        public static string ProngsMessage => Localize.sDynamic_Cap_probably_won_t_work_with_this_curve_if_you_continue_you_can_get_invalid_surfaces;

        /// <summary>What the cutter editors show when the cutter's dynamic cap fails (the same warning).</summary>
        public static string CutterMessage => ProngsMessage;
    }
}
