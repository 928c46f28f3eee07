/*
 * Checks the core license, then hands the CutterObject type to ContentManager.SelectByType,
 * returning Success regardless of its result. The constructor keeps the Rhino-created instance in
 * a static field available as TheCommand.
 */
using System;

using Rhino;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Geometry;

using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;

using RGLocalization;


namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// Rhino keys this command on the Guid, so it must not match any other command's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("952f4d26-115c-4f71-9a81-6d500a97ef18")]
    public class SelectCutters : Command
    {
        #region Private Fields

        private static SelectCutters _cmd;
        #endregion

        #region Constructors

        public SelectCutters()
        {
            // Replaced by every new instance; TheCommand is null until one is built.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectCutters TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // Common and Localize resolve through the RGLocalization using directive, giving
                // the English and local names respectively.
                return Common.comSelCutters;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comSelCutters;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // Without the core license, the message is written and Failure returned before any
                // selection takes place.
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var cutters = ContentManager.SelectByType(typeof(CutterObject));

            return Result.Success;
        }

        #endregion
    }
}
