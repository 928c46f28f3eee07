/*
 * Checks the core-module license, then passes the ClusterObject type to
 * ContentManager.SelectByType. The command returns Success regardless of that call's result. The
 * constructor keeps the instance Rhino creates in a static field read through Instance.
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
    /// Rhino keys the command on this Guid, so it has to stay distinct from every other command's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("ea0afac1-ac2d-4f14-bf77-26e8af6880e3")]
    public class SelCluster : Command
    {
        #region Private Fields

        private static SelCluster _instance;
        #endregion

        #region Constructors

        public SelCluster()
        {
            // Later constructions replace the stored reference; Instance is null until the first
            // one runs.
            _instance = this;
        }
        #endregion

        #region Properties

        public static SelCluster Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get
            {
                // Names come from two tables: the English one from RGLocalization.Common and the
                // localized one from RGLocalization.Localize.
                return RGLocalization.Common.comSelCluster;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelCluster;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // A missing core license prints this message and fails the command before any
                // selection call.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var clusters = ContentManager.SelectByType(typeof(ClusterObject));

            return Result.Success;
        }

        #endregion
    }
}
