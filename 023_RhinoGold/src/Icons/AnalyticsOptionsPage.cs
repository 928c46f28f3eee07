/*
 * Wraps a PanelAnalyticsControl as a Rhino options dialog page whose title comes from the
 * localization table.
 */
using System.Windows.Forms;
using Rhino.UI;
using RGLocalization;
namespace Icons
{
    class AnalyticsOptionsPage : Rhino.UI.OptionsDialogPage
    {
        /// <summary>
        /// Created once per page, so PageControl hands Rhino the same instance on every call.
        /// </summary>
        private readonly RhinoGold.UI.Settings.PanelAnalyticsControl control =
            new RhinoGold.UI.Settings.PanelAnalyticsControl();

        public AnalyticsOptionsPage() : base(Localize.sUpdates_and_Stadistics)
        {
        }

        public override System.Windows.Forms.Control PageControl
        {
            get
            {
                return control;
            }
        }
    }
}
