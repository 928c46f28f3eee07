/*
 * After a core license check, passes the PaveObject type to ContentManager.SelectByType and
 * returns Success whatever that call returns. The constructor keeps the instance Rhino creates in
 * a static field exposed as TheCommand.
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
    /// Rhino uses this Guid as the command's key, so it must differ from any other command's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("db800060-dd7d-4669-a24d-e4ace3a0410a")]
    public class SelectPaves : Command
    {
        #region Private Fields

        private static SelectPaves _cmd;
        #endregion

        #region Constructors

        public SelectPaves()
        {
            // Replaced by every construction; TheCommand is null until an instance exists.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectPaves TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name is read from RGLocalization.Common, and the local one from
                // RGLocalization.Localize.
                return RGLocalization.Common.comSelPaves;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelPaves;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // A missing core license prints this message and ends the command with Failure
                // before selecting.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var paves = ContentManager.SelectByType(typeof(PaveObject));

            return Result.Success;
        }

        #endregion
    }
}
