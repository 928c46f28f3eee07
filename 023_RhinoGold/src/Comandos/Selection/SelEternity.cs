/*
 * Rhino command that checks the plug-in license and, if it passes, passes the Icons.EternityObject
 * type to ContentManager.SelectByType; a failed check prints a localized message and stops before
 * any selection call.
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
    [System.Runtime.InteropServices.Guid("03e05552-dd86-462e-bc54-8482d6c32d47")]
    public class SelEternity : Command
    {
        /// <summary>
        /// Null until Rhino constructs the command; the constructor overwrites it with each new
        /// instance.
        /// </summary>
        static SelEternity _instance;
        public SelEternity()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelEternity command.</summary>
        public static SelEternity Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelEternity; }
        }

        public override string LocalName
        {
            get { return Localize.comSelEternity; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            // The license check comes first, so an unlicensed run returns Failure without ever
            // calling SelectByType.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

           ContentManager.SelectByType(typeof(Icons.EternityObject));

            // Success is reported whatever SelectByType does, unless it throws.
            return Rhino.Commands.Result.Success;

        }
       
    }
}
