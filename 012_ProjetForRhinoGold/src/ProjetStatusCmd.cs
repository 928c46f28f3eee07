/*
 * Prints the printer's state to the command line. It needs a connection and returns Failure if one
 * cannot be made. GetDeviceStatus is called before GetDeviceState, and the state is written first.
 * A percentage follows only while printing, and any status code other than NO_ERROR_OCCURRED is
 * printed last.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("b3829810-788e-4bca-a183-d49fc6bd85d6")]
    public class ProjetStatusCmd : Rhino.Commands.Command
    {
		static ProjetStatusCmd _instance;
		public ProjetStatusCmd()
		{
			_instance = this;
		}

		///<summary>The only instance of the ProjetStatus command.</summary>
		public static ProjetStatusCmd Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return "ProjetStatus"; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                if (!RhinoProjetPlugIn.ConnectToProjet())
                    return Rhino.Commands.Result.Failure;
            }
            Projet1200 jet = RhinoProjetPlugIn.ProJet;
            GPEnum.ErrorCode err = jet.GetDeviceStatus();
            GPEnum.DeviceState state = jet.GetDeviceState();
            // Write adds no line break, so the percent text below lands on the same line as the
            // state; when not printing, the next output continues that line.
            RhinoApp.Write("Device State is {0}", state);

            if (state == GPEnum.DeviceState.DEVICE_STATE_PRINTING)
            {
                int pct = jet.GetPercentComplete();
                RhinoApp.WriteLine(string.Format("so how much?...{0}% complete", pct));
            }
            if (err != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                RhinoApp.WriteLine("Device Status otherwise returned: {0}", err);
            return Rhino.Commands.Result.Success;
		}
	}
}
