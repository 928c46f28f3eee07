/*
 * User control holding two bold title labels, a help text label and a DotNetBar switch for
 * analytics. The constructor builds the layout and then replaces the title texts with localized
 * ones. The Load event fills in the help text and sets the switch from the stored user setting.
 * After that, each switch change is copied into the public AnalyticsEnabled field, which the
 * hosting page reads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using SwitchButton = DevComponents.DotNetBar.Controls.SwitchButton;

namespace ClayTools
{
    public class UsageStatisticsControl : System.Windows.Forms.UserControl
    {
        #region Fields

        /// <summary>
        /// Starts false and changes only in the switch's ValueChanged handler. Nothing in this
        /// control writes it back to the user settings.
        /// </summary>
        public bool AnalyticsEnabled;
        private System.ComponentModel.IContainer components;
        private LabelX updateTitleLabel;
        private LabelX statisticsTitleLabel;
        private LabelX analyticsLabel;
        private SwitchButton analyticsSwitch;

        #endregion Fields

        #region Constructors

        public UsageStatisticsControl()
        {
            InitializeComponent();
            // Has to follow InitializeComponent, because the labels are created there and would
            // still be null before it.
            LocalizeLabels();
        }

        #endregion Constructors

        #region Methods

        private void LocalizeLabels()
        {
            // The <b> tags are LabelX text markup, so the titles render bold.
            statisticsTitleLabel.Text = "<b>" +
                    LocalizationGlobal.Localization.Localize.
                        sUnderstanding_Usage_Statistics + "</b>";
            updateTitleLabel.Text = "<b>" +
                    LocalizationGlobal.Localization.Localize.
                        sEnable_Updates_and_Usage_Statistics +
                    "</b>";
            // Stays empty until Load, which fills in the formatted help text.
            analyticsLabel.Text =
                string.Empty;
        }

        private void UsageStatisticsControl_Load(
            object sender,
            System.EventArgs e)
        {
            // The format items in the localized text are replaced with Environment.NewLine, which
            // splits the help text into lines.
            analyticsLabel.Text = string.Format(
                LocalizationGlobal.Localization.Localize.
                    sUsage_statistics_help_us_prioritize_the_features_and_improvements_we_should_work_on_etc,
                System.Environment.NewLine);
            // The switch starts from the stored Analytics user setting each time the control
            // loads.
            analyticsSwitch.Value =
                ClayooPlugIn.
                    Session.
                    UserSettings.Analytics;
        }

        private void analyticsSwitch_ValueChanged(object sender, System.EventArgs e)
        {
            AnalyticsEnabled =
                analyticsSwitch.Value;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it is
        /// not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions every control absolutely and anchors both title labels to stretch sideways.
        /// Layout stays suspended until all four controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            updateTitleLabel = new LabelX();
            statisticsTitleLabel = new LabelX();
            analyticsLabel = new LabelX();
            analyticsSwitch = new SwitchButton();

            SuspendLayout();
            //
            // labelXUpdate
            //
            updateTitleLabel.Anchor =
                (System.Windows.Forms.AnchorStyles.Top |
                 (System.Windows.Forms.AnchorStyles.Left |
                  System.Windows.Forms.AnchorStyles.Right));
            updateTitleLabel.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            updateTitleLabel.Location =
                new System.Drawing.Point(5, 7);
            updateTitleLabel.Name = "labelXUpdate";
            updateTitleLabel.Size =
                new System.Drawing.Size(288, 20);
            updateTitleLabel.TabIndex = 11;
            updateTitleLabel.Text = "<b>Statistics</b>";
            updateTitleLabel.TextLineAlignment =
                System.Drawing.StringAlignment.Near;
            //
            // labelXSea_Doc
            //
            statisticsTitleLabel.Anchor =
                (System.Windows.Forms.AnchorStyles.Top |
                 (System.Windows.Forms.AnchorStyles.Left |
                  System.Windows.Forms.AnchorStyles.Right));
            statisticsTitleLabel.BackgroundStyle.
                CornerType =
                    DevComponents.DotNetBar.eCornerType.Square;
            statisticsTitleLabel.Location =
                new System.Drawing.Point(5, 33);
            statisticsTitleLabel.Name = "labelXSea_Doc";
            statisticsTitleLabel.Size =
                new System.Drawing.Size(381, 20);
            statisticsTitleLabel.TabIndex = 10;
            statisticsTitleLabel.Text =
                "<b>SEAsy Doctor</b>";
            statisticsTitleLabel.TextLineAlignment =
                System.Drawing.StringAlignment.Near;
            //
            // labelXAnalytics
            //
            analyticsLabel.BackgroundStyle.
                CornerType =
                    DevComponents.DotNetBar.eCornerType.Square;
            analyticsLabel.Location =
                new System.Drawing.Point(5, 59);
            analyticsLabel.Name = "labelXAnalytics";
            analyticsLabel.Size =
                new System.Drawing.Size(381, 169);
            analyticsLabel.TabIndex = 9;
            analyticsLabel.Text =
                string.Empty;
            analyticsLabel.TextLineAlignment =
                System.Drawing.StringAlignment.Near;
            analyticsLabel.WordWrap = true;
            //
            // switchButton1
            //
            analyticsSwitch.BackgroundStyle.
                CornerType =
                    DevComponents.DotNetBar.eCornerType.Square;
            analyticsSwitch.Location =
                new System.Drawing.Point(307, 3);
            analyticsSwitch.Name = "switchButton1";
            analyticsSwitch.Size =
                new System.Drawing.Size(66, 22);
            analyticsSwitch.Style =
                DevComponents.DotNetBar.eDotNetBarStyle.
                    OfficeMobile2014;
            analyticsSwitch.TabIndex = 8;
            analyticsSwitch.ValueChanged +=
                analyticsSwitch_ValueChanged;
            //
            // Analytics
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode =
                System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(updateTitleLabel);
            Controls.Add(statisticsTitleLabel);
            Controls.Add(analyticsLabel);
            Controls.Add(analyticsSwitch);
            Name = "Analytics";
            Size =
                new System.Drawing.Size(421, 495);
            Load +=
                UsageStatisticsControl_Load;
            ResumeLayout(false);
        }

        #endregion Methods
    }
}
