/*
 * Rhino command that, given a passing plug-in license check, hands EvroTra.Objects.ProngObject to
 * ContentManager.SelectByType; the result is Failure after a failed check and Success otherwise.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.RhinoGoldSystem.Log;

using RGLocalization;


namespace RhinoGold.Comandos.Selection
{
    [System.Runtime.InteropServices.Guid("e668a98a-6e67-4163-b55c-03648b3fdaa5")]
    public class SelectProngs : Command
    {
        /// <summary>
        /// Assigned in the constructor, so Instance returns null until Rhino has created the
        /// command and then returns the most recent instance.
        /// </summary>
        static SelectProngs _instance;
        public SelectProngs()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectProngs command.</summary>
        public static SelectProngs Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelProngs; }
        }

        /// <summary>
        /// LocalName comes from Localize while EnglishName comes from Common, so the two names can
        /// differ by language.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comSelProngs; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                // The message text comes from the Localize resources, so it follows the user's
                // language.
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            ContentManager.SelectByType(typeof(EvroTra.Objects.ProngObject));

            return Rhino.Commands.Result.Success;

        }
       
    }
}
