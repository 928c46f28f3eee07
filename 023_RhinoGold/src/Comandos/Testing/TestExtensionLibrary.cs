/*
 * Registers a command with a fixed, non-localized English name. RunCommand does nothing and always
 * reports Success, so running it only confirms that the command is registered.
 */
using DevComponents.DotNetBar;

using Rhino;
using Rhino.Commands;
using Rhino.UI;

using RhinoGold.UI.Forms;
using RhinoGold.UI.Controls;

using System;
using ExtensionLibrary;

namespace RhinoGold.Comandos.Testing
{
    [System.Runtime.InteropServices.Guid("c7c15614-6c68-4eaa-a0bf-83a1e661a7f6")]
    public class TestExtensionLibrary : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, which Instance returns. It is null until
        /// the constructor runs.
        /// </summary>
        static TestExtensionLibrary _instance;
        
        public TestExtensionLibrary()
        {
            _instance = this;
        }
        
        public static TestExtensionLibrary Instance
        {
            get { return _instance; }
        }
        
        public override string EnglishName
        {
            get { return "RhinoMain_TestExtensionLibrary"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return Result.Success;
        }
    }
}
