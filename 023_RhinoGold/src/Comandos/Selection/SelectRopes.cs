/*
 * Rhino command for EvroTra.Objects.RopeObject: it first checks the plug-in license, then calls
 * ContentManager.SelectByType with that type and returns Success, or prints a localized license
 * message and returns Failure.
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
    [System.Runtime.InteropServices.Guid("ac954d66-0938-4819-b607-20fce88d55ea")]
    public class SelectRopes : Command
    {
        /// <summary>
        /// Null until Rhino constructs the command; each construction replaces it with the new
        /// instance.
        /// </summary>
        static SelectRopes _instance;
        public SelectRopes()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectRopes command.</summary>
        public static SelectRopes Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelRopes; }
        }

        /// <summary>
        /// Localized command name read from Localize; EnglishName above uses Common instead.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comSelRopes; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.RopeObject));

            // Success does not depend on how many objects SelectByType returned, including none.
            return Rhino.Commands.Result.Success;

        }
       
    }
}
