// Stand-in for the CAD host SDK's Rhino.UI.StatusBar: the status bar's progress meter, kept as plain values
// (the host shows no status bar). Parameter names are the ones the plug-ins pass.
namespace Rhino.UI
{
    public static class StatusBar
    {
        static bool s_shown;
        static int s_lower;
        static int s_upper;
        static int s_position;

        /// <summary>Shows the meter at its lower limit; 1 when shown, 0 when the limits are empty.</summary>
        public static int ShowProgressMeter(int lowerLimit, int upperLimit, string label, bool bShowPercentText, bool bShowCancelButton)
        {
            if (upperLimit <= lowerLimit)
                return 0;
            s_lower = lowerLimit;
            s_upper = upperLimit;
            s_position = lowerLimit;
            s_shown = true;
            return 1;
        }

        /// <summary>Moves the meter to the position (or by it when not absolute), kept within the limits; returns the new position.</summary>
        public static int UpdateProgressMeter(int position, bool bAbsolute)
        {
            if (!s_shown)
                return 0;
            int next = bAbsolute ? position : s_position + position;
            s_position = next < s_lower ? s_lower : next > s_upper ? s_upper : next;
            return s_position;
        }

        public static void HideProgressMeter()
        {
            s_shown = false;
        }

        /// <summary>The host has no message pane; nothing to clear.</summary>
        public static void ClearMessagePane()
        {
        }
    }
}
