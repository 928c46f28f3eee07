/*
 * Registers a split-shank command that reuses the cathedral ring panel. The constructor stores the
 * instance in a static field, and Instance returns it. RunCommand builds a
 * CathedralRingUserControl with its constructor argument set to true. It passes that control to
 * CommandManager.RunCommand and returns Success or Failure from the outcome.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    using System;

    using global::RhinoGold.Comandos;
    using global::RhinoGold.RhinoGoldSystem.Content;
    using global::RhinoGold.UI.Controls;

    using RhinoGold.Comandos.Jewellery.CathedralRing;

    [System.Runtime.InteropServices.Guid("7e989ccd-c253-4785-aadb-7968ed050a3a")]
    [CommandTrackingInfo]
    [CommandVersion(6)]
    public class SplitShankCmd : Rhino.Commands.Command
    {
        static SplitShankCmd _splitshank;
        public SplitShankCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // constructed command, or null before any exists.
            _splitshank = this;
        }
        /// <summary>
        /// The only instance of this command.
        /// </summary>
        public static SplitShankCmd Instance
        {
            get { return _splitshank; }
        }
        /// <summary>
        /// The English name of the command.
        /// </summary>
        public override string EnglishName => RGLocalization.Common.comSplitShank;
        public override string LocalName => RGLocalization.Localize.comSplitShank;

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The cathedral ring control is reused here, constructed with true as its argument.
            CathedralRingUserControl ctrlCathedralRing = new CathedralRingUserControl(true);

            if (CommandManager.RunCommand<CathedralRingUserControl>(ctrlCathedralRing, true))
            {
                return Rhino.Commands.Result.Success;
            }

            // This is reached whenever CommandManager.RunCommand returns false.
            return Rhino.Commands.Result.Failure;
        }

    }
}
