/*
 * Runs the auto-connect curve command: it checks the plug-in license, logs the command for
 * analytics, passes the whole document to EvroTra.Tools.Geometry.AutoConnect, prints the two
 * counts that call returns, and redraws the views. The constructor records the instance in a
 * static field, so TheCommand reads back the instance.
 */
namespace RhinoGold.Comandos.Drawing.AutoConnect
{
    [System.Runtime.InteropServices.Guid("be70a325-29c8-45ea-9025-574fdc360387")]
    public class AutoConnect : Rhino.Commands.Command
    {
        private static AutoConnect _theCommand;

        public AutoConnect()
        {
            // TheCommand stays null until this constructor has run once, and then returns the most
            // recently constructed instance.
            _theCommand = this;
        }

        ///<summary>The one and only instance of this command</summary>
        public static AutoConnect TheCommand
        {
            get { return _theCommand; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comAutoconnect; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comAutoconnect; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            //License validation
            if (!RhinoGoldPlugIn.ThePlugin.License.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                // Returning here skips the analytics call, so only licensed runs are recorded.
                return Rhino.Commands.Result.Cancel;
            }
            //Analytics
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            //Perform auto connect
            int numberofconnections, thenumberoflines;
            // The helper does the actual joining over the whole document, with no selection step,
            // and writes back the number of connections made and the number of lines involved.
            EvroTra.Tools.Geometry.AutoConnect(doc, out numberofconnections, out thenumberoflines);
            // The arguments go to the format string in order: connections fill slot 0 and lines
            // fill slot 1.
            Rhino.RhinoApp.WriteLine(RGLocalization.Localize.s0__curves_joined_to__1_, numberofconnections, thenumberoflines);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }

    }
}
