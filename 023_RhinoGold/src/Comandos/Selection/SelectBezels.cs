/*
 * Checks the core license, then passes the BezelObject type to ContentManager.SelectByType and
 * reports Success regardless of what that returns. The constructor keeps the Rhino-created
 * instance in a static field exposed as TheCommand.
 */
using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;


namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// This Guid is how Rhino tells the command apart, so it must not collide with another
    /// command's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("e3301103-2c43-4e6c-9529-88ae21ce30fd")]
    public class SelectBezels : Command
    {
        #region Private Fields

        private static SelectBezels _cmd;
        #endregion

        #region Constructors

        public SelectBezels()
        {
            // Overwritten by every construction; TheCommand is null until an instance exists.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectBezels TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name is drawn from RGLocalization.Common, and LocalName reads the
                // same key from RGLocalization.Localize.
                return RGLocalization.Common.comSelBezels;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelBezels;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // If the core license check fails, the message is printed and Failure is returned
                // before any selection.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var bezels = ContentManager.SelectByType(typeof(BezelObject));

            return Result.Success;
        }

        #endregion
    }
}
