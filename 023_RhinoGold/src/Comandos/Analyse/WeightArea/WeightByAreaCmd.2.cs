using Rhino;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Analyse.WeightArea
{
    [System.Runtime.InteropServices.Guid("b2ce7a1d-c58d-411d-8482-f433900bdc94")]
    public class WeightByAreaCmd : Command
    {
        #region [Fields]
        /// <summary>
        /// The only instance of the WeightByAreaCmd command.
        /// </summary>
        private static WeightByAreaCmd _instance;
        #endregion

        #region [Constructor]
        /// <summary>
        /// Initializes a new instance of the <see cref="WeightByAreaCmd"/> class.
        /// </summary>
        public WeightByAreaCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance of the WeightByAreaCmd command.
        /// </summary>
        public static WeightByAreaCmd Instance
        {
            // Null until Rhino has constructed the command.
            get { return _instance; }
        }
        #endregion

        #region [Property]
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comWeightByArea; }
        }

        /// <summary>
        /// Gets the local precieved name. 
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comWeightByArea; }
        }
        #endregion

        #region [Methods]
        /// <summary>
        /// Runs the command.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //Verify plugin license
            if (!RhinoGoldPlugIn.ThePlugin.theLicenseMng.LicenseIsValid())
            {
                // With an invalid licence the command stops here, before any analytics are
                // recorded or any panel is touched.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            //Add to analytics
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);
            //Get current panel
            PanelCommands theCtrl = PanelCommands.GetCurrentControl();
            // Without a current command panel there is nowhere to host the control, so the run
            // fails.
            if (theCtrl == null) { return Result.Failure; }
            //Check controls from stucture
            MainRhinoGoldUserControl actual = null;
            if (theCtrl.Controls.Count > 0)
            {
                // The cast throws if the first child is not a MainRhinoGoldUserControl, so the
                // panel must only ever hold controls of that base type.
                actual = (MainRhinoGoldUserControl)theCtrl.Controls[0];
                if (actual != null)
                {
                    // The control already shown, including an existing WeightByAreaCtrl, is killed
                    // before any new one is added.
                    actual.KillControl(true);
                }
            }
            // A fresh WeightByAreaCtrl is added only when the panel was empty or held another
            // control, so running the command while the weight panel is open only kills it.
            if (actual == null || !(actual is WeightByAreaCtrl))
            {
                // The panel is opened by a fixed id before the control is added to it.
                Rhino.UI.Panels.OpenPanel(new Guid("4D21DF6E-DF4D-421e-B3E0-3DFDD63D6471"));
                theCtrl.Controls.Add(new WeightByAreaCtrl());
            }
            return Result.Success;
        }
        #endregion
    }
}
