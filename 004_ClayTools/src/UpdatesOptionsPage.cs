/*
 * Places a UsageStatisticsControl inside Rhino's options dialog, sized to the area the dialog
 * gives. The analytics choice reaches the session only when the dialog applies. Without that, the
 * switch position stays local to the control.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;

namespace ClayTools
{
    internal class UpdatesOptionsPage : Rhino.UI.OptionsDialogPage
    {
        /// <summary>
        /// OnApply reads this control's AnalyticsEnabled field.
        /// </summary>
        private readonly UsageStatisticsControl statisticsControl = new UsageStatisticsControl();

        #region Constructors

        public UpdatesOptionsPage()
            : base(
                LocalizationGlobal.Localization.Localize.
                    sUpdate_and_statstics)
        {
        }

        #endregion Constructors

        #region Properties

        public override System.Windows.Forms.
            Control PageControl => statisticsControl;

        #endregion Properties

        #region Methods

        public override void OnCreateParent(nint hwndParent)
        {
        }

        public override void OnSizeParent(int cx, int cy)
        {
            statisticsControl.Height = cy;
            statisticsControl.Width = cx;
        }

        public override bool OnApply()
        {
            // AnalyticsEnabled follows the switch through its ValueChanged handler. Its value goes
            // to the session before the base apply runs.
            ClayooPlugIn.
                Session.
                SetAnalyticsEnabled(
                    statisticsControl.
                        AnalyticsEnabled);
            return base.OnApply();
        }

        #endregion Methods
    }
}
