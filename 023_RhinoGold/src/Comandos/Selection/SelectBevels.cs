/*
 * After a core license check, hands the BevelObject type to ContentManager.SelectByType and
 * returns Success whatever it yields. The constructor records the instance Rhino builds in a
 * static field, which TheCommand returns.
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
    /// Rhino uses this Guid as the command's identity, so it must be unique among commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3f3f257f-1b14-46da-900b-0690d7806b76")]
    public class SelectBevels : Command
    {
        #region Private Fields

        private static SelectBevels _cmd;
        #endregion

        #region Constructors

        public SelectBevels()
        {
            // Each new instance overwrites the field, so TheCommand gives the latest one, or null
            // before construction.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectBevels TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English command name is read from RGLocalization.Common, and the local name
                // from RGLocalization.Localize.
                return RGLocalization.Common.comSelBevels;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelBevels;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // Without a core license, the command writes this message and returns Failure
                // without selecting anything.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var bevels = ContentManager.SelectByType(typeof(BevelObject));

            return Result.Success;
        }

        #endregion
    }
}
