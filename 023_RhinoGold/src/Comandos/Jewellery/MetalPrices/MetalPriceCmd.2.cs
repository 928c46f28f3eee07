/*
 * Runs a Rhino command that, after a license check, shows a modeless metal price dialog. The
 * dialog is kept in a field between runs, so later runs reuse it unless it has been disposed.
 */
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.MetalPrices
{
    [System.Runtime.InteropServices.Guid("08ff249c-3ad7-414a-86fe-519d4ce2632a")]
    public class MetalPriceCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently created command object, or
        /// null before one exists.
        /// </summary>
        static MetalPriceCmd _instance;
        MetalPriceDlg _dlgMetalPrice;
        public MetalPriceCmd()
        {
            _instance = this;
        }
        public static MetalPriceCmd Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName { get { return RGLocalization.Common.comMetalPrice; } }
        public override string LocalName { get { return RGLocalization.Localize.comMetalPrice; } }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Without a valid license the command stops before recording analytics or creating a
            // dialog.
            if (!RhinoGoldPlugIn.ThePlugin.oAccountConfig.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);
            // A modeless form closed by the user is disposed, so the stale reference is dropped
            // and a new dialog is built.
            if (_dlgMetalPrice != null && _dlgMetalPrice.IsDisposed)
            {
                _dlgMetalPrice = null;
            }
            if (_dlgMetalPrice == null)
            {
                _dlgMetalPrice = new MetalPriceDlg();
            }
            // If the dialog is already open, the run leaves it as it is and still reports success.
            if (!_dlgMetalPrice.Visible)
            {
                _dlgMetalPrice.Show(Rhino.RhinoApp.MainWindow());
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
