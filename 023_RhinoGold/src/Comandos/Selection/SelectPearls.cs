/*
 * Rhino command for EvroTra.Objects.PearlObject: after the license check passes it calls
 * ContentManager.SelectByType with that type and returns Success; on a failed check it writes a
 * localized license message and returns Failure.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;

using RhinoGold.RhinoGoldSystem.Content;

using RGLocalization;


namespace RhinoGold.Comandos.Selection
{
    [System.Runtime.InteropServices.Guid("9c4e14ed-e0cd-4a0f-a8ea-f8ad29b4c0c9")]
    public class SelectPearls : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, exposed as TheCommand rather than
        /// Instance; it is null before Rhino creates the command.
        /// </summary>
        static SelectPearls _instance;
        public SelectPearls()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectPearls command.</summary>
        public static SelectPearls TheCommand
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelPearls; }
        }

        public override string LocalName
        {
            get { return Localize.comSelPearls; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
          
            // Checked on every run, before any selection call.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.PearlObject));

            // Returned even when the list from SelectByType is empty.
            return Rhino.Commands.Result.Success;

        }
       
    }
}
