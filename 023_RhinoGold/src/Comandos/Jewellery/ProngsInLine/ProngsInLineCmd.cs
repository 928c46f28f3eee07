/*
 * Registers a Rhino command whose run builds a UserControlProngsInLine, passes it to
 * CommandManager.RunCommand, and returns Success when that call returns true and Failure
 * otherwise.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using Rhino.DocObjects;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.ProngsInLine
{
    /// <summary>
    /// The Guid attribute gives this command a fixed identifier.
    /// </summary>
    [System.Runtime.InteropServices.Guid("83d81bbd-d617-42df-a424-4e8722d89400")]
    public class ProngsInLineCmd : Command
    {
        /// <summary>
        /// Only the constructor sets this, so Instance returns the most recently constructed
        /// command, or null before any has been built.
        /// </summary>
        static ProngsInLineCmd _instance;

        public ProngsInLineCmd() 
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProngsInLineCmd command.</summary>
        public static ProngsInLineCmd Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// English command name
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comProngsInLine; }
        }

        /// <summary>
        /// Local command name.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comProngsInLine; }
        }

        /// <summary>
        /// Each run builds a fresh UserControlProngsInLine; doc and mode are not used here.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //start the process.
            if (!CommandManager.RunCommand<UserControlProngsInLine>(new UserControlProngsInLine()))
            {
                return Rhino.Commands.Result.Failure;
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
