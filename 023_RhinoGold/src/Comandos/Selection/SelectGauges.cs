/*
 * After checking the core license, hands the GaugeObject type to ContentManager.SelectByType and
 * returns Success whatever it gives. The constructor records the Rhino-created instance in a
 * static field read through TheCommand.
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
    /// Rhino uses this Guid to identify the command, so it must differ from every other command's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3acd3fdf-17b3-4fdd-b1e3-cad694fc67b1")]
    public class SelectGauges : Command
    {
        #region Private Fields

        private static SelectGauges _cmd;
        #endregion

        #region Constructors

        public SelectGauges()
        {
            // Overwritten by each new instance; TheCommand stays null until construction.
            _cmd = this;
        }
        #endregion

        #region Properties

        public static SelectGauges TheCommand
        {
            get { return _cmd; }
        }


        public override string EnglishName
        {
            get
            {
                // The English command name is taken from RGLocalization.Common, and the localized
                // one from RGLocalization.Localize.
                return RGLocalization.Common.comSelGauges;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelGauges;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // Without a core license, this message is printed and the command fails with
                // nothing selected.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var gauges = ContentManager.SelectByType(typeof(GaugeObject));

            return Result.Success;
        }

        #endregion
    }
}
