/*
 * After a core license check, passes the ChannelObject type to ContentManager.SelectByType and
 * reports Success whatever the result. The constructor stores the instance Rhino creates in a
 * static field that TheCommand returns.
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
    /// Rhino uses this Guid as the command's key, so it must stay different from any other
    /// command's Guid.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0f1fa0e4-4246-4d89-a901-d772918c851a")]
    public class SelectChannels : Command
    {
        #region Private Fields

        private static SelectChannels _cmd;
        #endregion

        #region Constructors

        public SelectChannels()
        {
            // Each construction overwrites the reference, so TheCommand yields the newest
            // instance, or null before any.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectChannels TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name is read from RGLocalization.Common, and the local one from
                // RGLocalization.Localize.
                return RGLocalization.Common.comSelChannels;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelChannels;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // A failed core license check prints this message and ends the command with
                // Failure before selecting.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var channels = ContentManager.SelectByType(typeof(ChannelObject));

            return Result.Success;
        }

        #endregion
    }
}
