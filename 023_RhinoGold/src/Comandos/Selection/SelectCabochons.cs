/*
 * Verifies the core license, then hands the CabochonObject type to ContentManager.SelectByType,
 * and returns Success whatever that call gives back. The instance Rhino constructs is kept in a
 * static field and read through TheCommand.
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
    /// Rhino identifies the command by this Guid, so it has to be unique across commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("c293d09d-aca6-414b-bd9e-56f6fbf449fe")]
    public class SelectCabochons : Command
    {
        #region Private Fields

        private static SelectCabochons _cmd;
        #endregion

        #region Constructors

        public SelectCabochons()
        {
            // Later instances replace earlier ones here; before construction, TheCommand returns
            // null.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectCabochons TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name comes from RGLocalization.Common and the localized name from
                // RGLocalization.Localize, under matching keys.
                return RGLocalization.Common.comSelCabochons;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelCabochons;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // With no core license, the command prints this message and fails without calling
                // SelectByType.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var cabs = ContentManager.SelectByType(typeof(CabochonObject));

            return Result.Success;
        }

        #endregion
    }
}
