/*
 * Rhino command tied to EvroTra.Objects.Support.SupportObject: it checks the plug-in license, then
 * calls ContentManager.SelectByType with that type and returns Success; a failed check writes a
 * localized message and returns Failure.
 */
using System;
using System.Collections.Generic;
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
    [System.Runtime.InteropServices.Guid("cb4d381e-772a-4122-ac63-30367af692b5")]
    public class SelectSupports : Command
    {
        /// <summary>
        /// Set by the constructor; TheCommand returns null until Rhino has created the command.
        /// </summary>
        static SelectSupports _instance;
        public SelectSupports()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectSupports command.</summary>
        public static SelectSupports TheCommand
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelSupports; }
        }

        public override string LocalName
        {
            get { return Localize.comSelSupports; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            // Checked before anything else, so no selection call happens without a license.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // The command's result does not depend on the list returned here.
            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.Support.SupportObject));

            return Rhino.Commands.Result.Success;

        }
       
    }
}
