/*
 * Entry command for the head studio: if any selected object is a HeadObject, the selection is
 * passed to ContentManager for editing; otherwise HeadStudioElementsCtrl is run through
 * CommandManager.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra.Objects;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("fad6cb37-b851-436a-838d-411b7cfa02c3")]
    public class HeadStudio : Command
    {

        static HeadStudio _instance;
        public HeadStudio()
        {
            // The static Instance returns whichever HeadStudio was constructed last.
            _instance = this;
        }
        public static HeadStudio Instance { get { return _instance; } }

        public override string EnglishName { get { return Common.comHeadStudio; } }

        /// Return a string representing the localize name of the command.
        public override string LocalName { get { return Localize.comHeadStudio; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            bool isHeadObject = false;


            List<RhinoObject> list = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            foreach (RhinoObject obj in list)
            {

                // Once a HeadObject is seen the flag stays true, so one head anywhere in the
                // selection is enough; an empty selection leaves it false.
                isHeadObject = obj is HeadObject || isHeadObject ? true : false;
            }

            if (isHeadObject)
            {
                ContentManager.EditSelectedObjects();
                return Result.Success;
            }
            // A false result from CommandManager is reported as Cancel.
            return CommandManager.RunCommand(new HeadStudioElementsCtrl(), false) ? Result.Success : Result.Cancel;
        }
    }
}
