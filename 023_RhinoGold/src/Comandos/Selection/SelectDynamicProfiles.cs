/*
 * Verifies the core license, then passes the DynamicProfileObject type to
 * ContentManager.SelectByType. The command reports Success whatever that call returns. The
 * instance Rhino constructs is stored in a static field and exposed through TheCommand.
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
    /// Rhino identifies the command by this Guid, which therefore has to be unique among commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("eea03da4-43a7-46a8-8a23-613547b493cf")]
    public class SelectDynamicProfiles : Command
    {
        #region Private Fields

        private static SelectDynamicProfiles _cmd;
        #endregion

        #region Constructors

        public SelectDynamicProfiles()
        {
            // Each construction overwrites this, so TheCommand returns the latest instance, or
            // null before the first.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectDynamicProfiles TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name comes from RGLocalization.Common, and LocalName reads the same
                // key from RGLocalization.Localize.
                return RGLocalization.Common.comSelDynamicProfiles;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelDynamicProfiles;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // If the core license is missing, the command prints this and fails before
                // SelectByType is called.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var profiles = ContentManager.SelectByType(typeof(DynamicProfileObject));

            return Result.Success;
        }

        #endregion
    }
}
