/*
 * Checks the core license, then passes the GemObject type to ContentManager.SelectByType and
 * reports Success regardless of the outcome. The constructor keeps the instance Rhino builds in a
 * static field exposed as Instance.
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
    /// Rhino keys the command on this Guid, so it has to stay unique among commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("dc200590-42df-471b-aea0-ce827817d887")]
    public class SelectGems : Command
    {
        #region Private Fields

        private static SelectGems _instance;
        #endregion

        #region Constructors

        public SelectGems()
        {
            // Each construction replaces the stored object, so Instance gives the newest one, or
            // null before any exist.
            _instance = this;
        }
        #endregion

        #region Properties

        public static SelectGems Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name is read from RGLocalization.Common, and LocalName from
                // RGLocalization.Localize under the same key.
                return RGLocalization.Common.comSelGems;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelGems;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // A failed core license check prints this message and returns Failure before
                // SelectByType runs.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var gems = ContentManager.SelectByType(typeof(GemObject));

            return Result.Success;
        }

        #endregion
    }
}
