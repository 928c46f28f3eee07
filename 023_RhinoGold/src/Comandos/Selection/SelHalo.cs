/*
 * Rhino command for the EvroTra.Objects.HaloObject type: it checks the plug-in license, and only
 * when that passes calls ContentManager.SelectByType with that type and returns Success.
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
    /// <summary>
    /// Rhino takes the command's identity from this Guid, so changing it makes Rhino treat the
    /// command as a new one.
    /// </summary>
    [System.Runtime.InteropServices.Guid("036a7f94-e0e5-4a41-8592-7d3e396aa740")]
    public class SelHalo : Command
    {
        static SelHalo _instance;
        public SelHalo()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelHalo command.</summary>
        public static SelHalo Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelHalo; }
        }

        /// <summary>
        /// Name shown on the command line when Rhino runs in a language other than English, read
        /// from the Localize resources instead of Common.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comSelHalo; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // The list of RhinoObject returned here is held in os; the command reports Success
            // whatever it contains.
            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.HaloObject));

            return Rhino.Commands.Result.Success;

        }
       
    }
}
