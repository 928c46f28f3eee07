/*
 * Checks the plugin license, then shows one modeless metal-price dialog owned by Rhino's main
 * window. It reuses that dialog while it is alive and replaces it once disposed. The constructor
 * stores the instance for the static Instance property.
 */
using System;

using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Jewellery.MetalPrices
{
  [System.Runtime.InteropServices.Guid("08ff249c-3ad7-414a-86fe-519d4ce2632a")]
  public class MetalPriceCmd : Command
  {
    public MetalPriceCmd()
    {
      theCommand = this;
    }


    private static MetalPriceCmd theCommand;
    public static MetalPriceCmd Instance
    { get { return theCommand; } }

    public override string EnglishName=>RGLocalization.Common.comMetalPrice;

    public override string LocalName=>RGLocalization.Localize.comMetalPrice;

    private MetalPriceDlg mMetalPriceDlg = null;

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
			if ( !RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
			{
				RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
				return Result.Failure;
			}

      // A disposed form can't be shown again, so the stale reference is cleared and a new dialog
      // is built below.
      if (mMetalPriceDlg != null)
      {
        if (mMetalPriceDlg.IsDisposed)
          mMetalPriceDlg = null;
      }

      if (mMetalPriceDlg == null)
        mMetalPriceDlg = new MetalPriceDlg();

      // An already visible dialog is left as it is.
      if (!mMetalPriceDlg.Visible)
        mMetalPriceDlg.Show(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

      return Result.Success;
    }


  }
}
