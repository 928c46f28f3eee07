/*
 * A hidden command that creates a new PresetMakerControl on each run and hands it to the RhinoGold
 * command manager under the command's English name. The command returns Failure when the manager
 * reports that it could not run the control.
 */
using Rhino.Commands;

namespace RhinoGold.IXVANOR.PrivateTools.PresetMaker
{
    /// <summary>
    /// This command shows the Preset Maker control.
    /// </summary>
    [CommandStyle(Style.Hidden)]
    [System.Runtime.InteropServices.Guid("022073c8-6546-405c-b286-c860a6a373bc")]
    public class PresetMakerCmd : Rhino.Commands.Command
    {
		private static PresetMakerCmd _Instance;
		/// <summary>
		/// The constructor stores itself in the static field that Instance returns, replacing any
		/// earlier value.
		/// </summary>
		public PresetMakerCmd()
		{
            _Instance = this;
		}

        /// <summary>The only instance of the PresetMakerCmd command.</summary>
        public static PresetMakerCmd Instance
        {
            get { return _Instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comPresetMaker; }
        }

        #region Description
        public override string LocalName
        {
            get
            {
                
                return RGLocalization.Localize.comPresetMaker;
            }
        }
        #endregion
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            PresetMakerControl control = new PresetMakerControl();

            // EnglishName is passed along with the control. A false result from the manager
            // becomes Result.Failure, and Success is returned otherwise.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<PresetMakerControl>(control, EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }

            return Rhino.Commands.Result.Success;
        }
     
    }


    
}
