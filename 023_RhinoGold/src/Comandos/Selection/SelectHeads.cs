/*
 * Verifies the core license, then hands the HeadObject type to ContentManager.SelectByType and
 * returns Success whatever that call yields. The instance Rhino constructs is held in a static
 * field and read through Instance.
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
    /// This Guid is Rhino's identity for the command, so it must not be reused by another command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("f7225e2e-36c1-4cda-a362-563193d4763d")]
    public class SelectHeads : Command
    {
        #region Private Fields

        private static SelectHeads _instance;
        #endregion

        #region Constructors

        public SelectHeads()
        {
            // Later constructions overwrite this; Instance returns null until one has run.
            _instance = this;
        }
        #endregion

        #region Properties

        public static SelectHeads Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name comes from RGLocalization.Common and the localized name from
                // RGLocalization.Localize.
                return RGLocalization.Common.comSelHeads;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelHeads;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // With no core license, the command prints this and fails without attempting a
                // selection.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var heads = ContentManager.SelectByType(typeof(HeadObject));

            return Result.Success;
        }

        #endregion
    }
}
